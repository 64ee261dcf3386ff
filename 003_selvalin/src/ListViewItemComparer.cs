/*
 * Orders ListViewItem objects by the text of one column, in ascending or descending order. Each
 * comparer first moves rows with the summary back color to the end. It then compares the column as
 * integers after removing commas, or with culture-sensitive String.Compare if they don't parse. A
 * failed parse sets a per-instance flag, so that instance compares as text from then on.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace selvalin
{
    public class ListViewItemComparerASC : IComparer
    {
        /// <summary>
        /// Index into SubItems, where 0, the default, is the item's own text; it must be valid for
        /// every compared item.
        /// </summary>
        int col;
        /// <summary>
        /// Set on the first failure and never reset, so only a new comparer tries numeric order
        /// again.
        /// </summary>
        bool notint=false;
        public ListViewItemComparerASC()
        {
            col = 0;
        }
        public ListViewItemComparerASC(int column)
        {
            col = column;
        }
        /// <summary>
        /// Strips commas only: "1,234" becomes "1234", but "1,234.5" becomes "1234.5", which
        /// ToInt32 rejects.
        /// </summary>
        private string decom(string aa)
        {
            return aa.Replace(",", "");
        }
        public int Compare(object x, object y)
        {
            // Highlighted summary rows have back color (247, 247, 247) and sort after the other
            // rows, whichever side they are on; two summary rows are equal.
            if (((System.Windows.Forms.ListViewItem)(y)).BackColor == System.Drawing.Color.FromArgb(247, 247, 247))
                return (((System.Windows.Forms.ListViewItem)(x)).BackColor == System.Drawing.Color.FromArgb(247, 247, 247)) ? 0 : -1;
            if (((System.Windows.Forms.ListViewItem)(x)).BackColor == System.Drawing.Color.FromArgb(247, 247, 247))
                return 1;
            try
            {
                if (notint==false)
                {
                    // "1,234" parses to 1234 and "987" to 987, so the result is positive and
                    // "1,234" sorts after "987"; String.Compare would put it first.
                    return System.Convert.ToInt32(decom(((System.Windows.Forms.ListViewItem)(x)).SubItems[col].Text)).CompareTo(System.Convert.ToInt32(decom(((System.Windows.Forms.ListViewItem)(y)).SubItems[col].Text)));
                }
                else
                    return String.Compare(((System.Windows.Forms.ListViewItem)(x)).SubItems[col].Text, ((System.Windows.Forms.ListViewItem)(y)).SubItems[col].Text);
            }
            catch
            {
                // Catches any exception, such as a FormatException or OverflowException from
                // ToInt32; this pair and every later pair are compared as text.
                notint = true;
                return String.Compare(((System.Windows.Forms.ListViewItem)(x)).SubItems[col].Text, ((System.Windows.Forms.ListViewItem)(y)).SubItems[col].Text);
            }
        }
    }
    public class ListViewItemComparerDESC : IComparer
    {
        private int col;
        bool notint = false;
        public ListViewItemComparerDESC()
        {
            col = 0;
        }
        public ListViewItemComparerDESC(int column)
        {
            col = column;
        }
        private string decom(string aa)
        {
            return aa.Replace(",", "");
        }
        public int Compare(object x, object y)
        {
            // Highlighted summary rows have back color (247, 247, 247) and sort after the other
            // rows, whichever side they are on; two summary rows are equal.
            if (((System.Windows.Forms.ListViewItem)(y)).BackColor == System.Drawing.Color.FromArgb(247, 247, 247))
                return (((System.Windows.Forms.ListViewItem)(x)).BackColor == System.Drawing.Color.FromArgb(247, 247, 247)) ? 0 : -1;
            if (((System.Windows.Forms.ListViewItem)(x)).BackColor == System.Drawing.Color.FromArgb(247, 247, 247))
                return 1;
            try
            {
                if (notint == false)
                {
                    // The operands are swapped compared with the ascending comparer, so that larger
                    // numbers come first.
                    return System.Convert.ToInt32(decom(((System.Windows.Forms.ListViewItem)(y)).SubItems[col].Text)).CompareTo(System.Convert.ToInt32(decom(((System.Windows.Forms.ListViewItem)(x)).SubItems[col].Text)));
                }
                else
                    return String.Compare(((System.Windows.Forms.ListViewItem)(y)).SubItems[col].Text, ((System.Windows.Forms.ListViewItem)(x)).SubItems[col].Text);
            }
            catch
            {
                // Same sticky fallback as the ascending comparer, with the operands swapped so
                // text order is reversed too.
                notint = true;
                return String.Compare(((System.Windows.Forms.ListViewItem)(y)).SubItems[col].Text, ((System.Windows.Forms.ListViewItem)(x)).SubItems[col].Text);
            }
        }
    }
}
