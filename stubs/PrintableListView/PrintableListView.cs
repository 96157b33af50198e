// Stand-in for the outside control PrintableListView.PrintableListView: a ListView that prints
// its rows under a title and a subtitle, through a print preview or straight to the printer.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PrintableListView
{
	public class PrintableListView : ListView
	{
		private PrintDocument m_doc = new PrintDocument();
		private int m_row;

		public string Title { get; set; } = "";
		public string SubTitle { get; set; } = "";
		/// <summary>Scales the table down to the page width when it is wider.</summary>
		public bool FitToPage { get; set; }
		/// <summary>PrintPreview prints at once, showing no dialog.</summary>
		public bool NO_PrintDiag { get; set; }

		public PrintableListView()
		{
			m_doc.BeginPrint += (s, e) => m_row = 0;
			m_doc.PrintPage += PrintPage;
		}

		public void PrintPreview()
		{
			m_doc.DocumentName = Title;
			if (NO_PrintDiag)
			{
				m_doc.Print();
				return;
			}
			using (PrintPreviewDialog dlg = new PrintPreviewDialog())
			{
				dlg.Document = m_doc;
				dlg.ShowDialog();
			}
		}

		private void PrintPage(object sender, PrintPageEventArgs e)
		{
			Graphics g = e.Graphics;
			Rectangle m = e.MarginBounds;
			int width = 0;
			foreach (ColumnHeader ch in Columns) width += ch.Width;
			float scale = (FitToPage && width > m.Width) ? (float)m.Width / width : 1f;

			float y = m.Top;
			using (Font titleFont = new Font(Font.FontFamily, 16, FontStyle.Bold))
			using (Font headFont = new Font(Font, FontStyle.Bold))
			{
				if (m_row == 0)
				{
					g.DrawString(Title, titleFont, Brushes.Black, m.Left, y);
					y += titleFont.GetHeight(g) + 4;
					if (!string.IsNullOrEmpty(SubTitle))
					{
						g.DrawString(SubTitle, Font, Brushes.Black, m.Left, y);
						y += Font.GetHeight(g) + 8;
					}
				}

				g.TranslateTransform(m.Left, y);
				g.ScaleTransform(scale, scale);
				float lineH = headFont.GetHeight(g) + 4;
				float bottom = (m.Bottom - y) / scale;

				DrawRow(g, headFont, 0, lineH, i => Columns[i].Text);
				g.DrawLine(Pens.Black, 0, lineH, width, lineH);
				float ry = lineH + 2;
				while (m_row < Items.Count && ry + lineH <= bottom)
				{
					ListViewItem item = Items[m_row];
					DrawRow(g, Font, ry, lineH, i => i < item.SubItems.Count ? item.SubItems[i].Text : "");
					ry += lineH;
					m_row++;
				}
				g.ResetTransform();
			}
			e.HasMorePages = m_row < Items.Count;
		}

		private void DrawRow(Graphics g, Font font, float y, float h, Func<int, string> text)
		{
			float x = 0;
			for (int i = 0; i < Columns.Count; i++)
			{
				if (Columns[i].Width > 0)
					g.DrawString(text(i), font, Brushes.Black, new RectangleF(x + 2, y, Columns[i].Width - 4, h));
				x += Columns[i].Width;
			}
		}
	}
}
