/*
 * A DataGrid that keeps both scroll bars out of view and turns Enter into Tab. The constructor
 * hides the bars and subscribes a handler that hides them again whenever the vertical bar becomes
 * visible.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace selvalin
{
    public class MyDataGrid : DataGrid
    {
        public MyDataGrid()
        {
            this.VertScrollBar.Location = new Point(0, 0);
            this.HorizScrollBar.Location = new Point(0, 0);
            this.VertScrollBar.Size = new Size(0, 0);
            this.HorizScrollBar.Size = new Size(0, 0);
            this.VertScrollBar.Visible = false;
            this.HorizScrollBar.Visible = false;
            this.VertScrollBar.Hide();
            this.HorizScrollBar.Hide();
            this.VertScrollBar.VisibleChanged += new EventHandler(this.ShowScrollBars);
        }
        private void ShowScrollBars(Object sender, EventArgs e)
        {
            // The check skips the hidden case, so the Hide call below, which raises VisibleChanged
            // again with Visible false, does not recurse.
            if (this.VertScrollBar.Visible == true)
            {
                this.VertScrollBar.Location = new Point(0, 0);
                this.VertScrollBar.Size = new Size(0, 0);
                this.VertScrollBar.Hide();
                this.HorizScrollBar.Hide();
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.WParam.ToInt32() == (int)Keys.Enter) //如果监听到回车
            {
                // Queues a Tab keystroke; returning true marks Enter as handled, so the base grid
                // never processes it.
                System.Windows.Forms.SendKeys.Send("{Tab}");
                return true;

            }
            return base.ProcessCmdKey(ref msg, keyData);

        }
    }

}
