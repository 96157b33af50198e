using System;
using System.Windows.Forms;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace SystemEnvInfo
{
    /// <summary>
    /// Saves what a list view shows as an Excel workbook (.xlsx): one sheet, a header row from the
    /// columns, then one row per item with its subitems' text.
    /// </summary>
    public class ExcelAuto
    {
        /// <summary>
        /// Writes the workbook to path; when visible is true, the saved file is then opened in the
        /// spreadsheet program.
        /// </summary>
        public void CreateExcelFile(string path, string sheetName, ListView listView, bool visible)
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = document.AddWorkbookPart();
                workbookPart.Workbook = new Workbook();
                WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                SheetData sheetData = new SheetData();
                worksheetPart.Worksheet = new Worksheet(sheetData);

                Row header = new Row();
                foreach (ColumnHeader column in listView.Columns)
                {
                    header.Append(TextCell(column.Text));
                }
                sheetData.Append(header);

                foreach (ListViewItem item in listView.Items)
                {
                    Row row = new Row();
                    foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                    {
                        row.Append(TextCell(subItem.Text));
                    }
                    sheetData.Append(row);
                }

                // Excel allows at most 31 characters in a sheet name.
                string name = sheetName.Length > 31 ? sheetName.Substring(0, 31) : sheetName;
                Sheets sheets = workbookPart.Workbook.AppendChild(new Sheets());
                sheets.Append(new Sheet { Id = workbookPart.GetIdOfPart(worksheetPart), SheetId = 1U, Name = name });
                workbookPart.Workbook.Save();
            }

            if (visible)
            {
                System.Diagnostics.Process.Start(path);
            }
        }

        private static Cell TextCell(string text)
        {
            return new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(text ?? "")) };
        }
    }
}
