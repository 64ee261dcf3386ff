using System;
using System.Windows.Forms;

namespace selvalin
{
    /// <summary>
    ///This class wraps the standard ListView control and adds support for the 
    ///WM_LBUTTONDBLCLK message and the Dbl-Click event.
    /// </summary>
    public class MyListView : System.Windows.Forms.ListView
    {
        // this is constant value for the WM_LBUTTONDBLCLK message
        const int WM_LBUTTONDBLCLK = 0x203;

        protected override void WndProc(ref Message m)
        {
            // Any exception from base handling or from DoubleClick handlers is discarded here and
            // never reaches the caller.
            try
            {
                // Base handling runs first, so DoubleClick is raised only after the control has
                // processed the message itself.
                base.WndProc(ref m);

                //if the message is for the left button being double clicked

                if (m.Msg == WM_LBUTTONDBLCLK)
                {
                    //raise the DoubleClick event
                    this.OnDoubleClick(new EventArgs());
                }
            }
            catch
            {}
        }
    }
}
