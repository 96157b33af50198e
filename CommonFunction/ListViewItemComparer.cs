/*
 * Orders ListView items by one column's text with String.Compare, and negates the result for
 * Descending, so SortOrder.None sorts ascending. An item with fewer subitems than the column index
 * compares as empty text.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace CommonFunction
{
    /// <summary>
    /// Sorts ListView rows on one column's text, in the given order.
    /// </summary>
    public class ListViewItemComparer : IComparer
    {
        private int col;
        private SortOrder order;

        public ListViewItemComparer(int column, SortOrder order)
        {
            col = column;
            this.order = order;
        }

        public int Compare(object x, object y)
        {
            int result = String.Compare(ColumnText((ListViewItem)x), ColumnText((ListViewItem)y));
            return order == SortOrder.Descending ? -result : result;
        }

        private string ColumnText(ListViewItem item)
        {
            return col < item.SubItems.Count ? item.SubItems[col].Text : "";
        }
    }
}
