/*
 * Owner-draw handlers for Windows Forms ListView and TabControl events, which the calling form
 * forwards along with extra arguments. List headers are left to the default renderer, sub-items
 * get a selection-dependent background, and tabs are painted with fixed colors and a bold font for
 * the selected page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace selretec
{
    public class SELRIBEX_CONTROL
    {
        public void listView_Common_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e, SolidBrush brushDEL)
        {
            ListView lv = (ListView)sender;

            e.DrawDefault = true;
        }

        public void listView_Common_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
        }

        public void listView_Common_DrawSubItem(object sender, DrawListViewSubItemEventArgs e, Brush textColor)
        {
            ListView lv = (ListView)sender;

            // Selection is tested by item index, so every sub-item of a selected row gets the
            // highlight; BackColor must be set before DrawBackground for the fill to use it.
            if (lv.SelectedIndices.Contains(e.ItemIndex))
            {
                e.SubItem.BackColor = SystemColors.MenuHighlight;
            }
            else
            {
                e.SubItem.BackColor = Color.White;
            }

            e.DrawBackground();
            e.DrawText();
        }
        
        public void SelectionMarking_ListView(object sender, MouseEventArgs e)
        {

        }

        public void tabControl_List_DrawItemSetColor(int id)
        {
        }

        public void tabControl_List_DrawItem(object sender, DrawItemEventArgs e, int offset)
        {
            TabControl tabs = (TabControl)sender;

            try
            {
                Font strTabFont;
                Brush BackFillColor, TextColor;

                // Selected tab: bold copy of the event font, blue fill, shared white brush; other
                // tabs: event font, gray fill, new black brush.
                if (e.Index == tabs.SelectedIndex)
                {
                    strTabFont = new Font(e.Font, FontStyle.Bold);
                    BackFillColor = new SolidBrush(Color.FromArgb(64, 128, 160));
                    TextColor = Brushes.White;
                }
                else
                {
                    strTabFont = e.Font;
                    BackFillColor = new SolidBrush(Color.FromArgb(196, 197, 191));
                    TextColor = new SolidBrush(Color.Black);
                }

                string strTitle = tabs.TabPages[e.Index].Text;
                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Center;

                e.Graphics.FillRectangle(BackFillColor, e.Bounds);

                Rectangle strRect = e.Bounds;
                // Moves the text 3 pixels down while keeping the bottom edge; strFormat centers it
                // horizontally.
                strRect = new Rectangle(strRect.X, strRect.Y + 3, strRect.Width, strRect.Height - 3);
                e.Graphics.DrawString(strTitle, strTabFont, TextColor, strRect, strFormat);

                strFormat.Dispose();
                // Only objects created here are disposed: Brushes.White is shared and e.Font
                // belongs to the event, so neither may be disposed.
                if (e.Index == tabs.SelectedIndex)
                {
                    strTabFont.Dispose();
                    BackFillColor.Dispose();
                }
                else
                {
                    BackFillColor.Dispose();
                    TextColor.Dispose();
                }
            }
            catch (Exception error)
            {
                // Drawing failures are shown in a message box instead of propagating out of the
                // paint handler.
                MessageBox.Show(error.Message, "Error Occured", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
