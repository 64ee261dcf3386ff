// Stand-in for DevExpress.DataAccess's wait form with a Cancel button: shown while a database list
// loads; Cancel cancels the load through the hook it was given and closes the form.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.DataAccess.Wizard.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace DevExpress.DataAccess.UI.Native
{
    public enum WaitFormCommand { SetWaitFormObject }

    public class WaitFormWithCancel : XtraForm
    {
        CancellationTokenHook hook;

        public WaitFormWithCancel()
        {
            Text = "Please wait";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 80);
            var cancel = new Button { Text = "Cancel", Location = new Point(170, 45) };
            cancel.Click += (s, e) => { if (hook != null) hook.Cancel(); Close(); };
            Controls.Add(new Label { Text = "Loading...", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(cancel);
        }

        public ShowFormOnTopMode ShowOnTopMode
        {
            get { return TopMost ? ShowFormOnTopMode.AboveAll : ShowFormOnTopMode.Default; }
            set { TopMost = value == ShowFormOnTopMode.AboveAll; }
        }

        public void ProcessCommand(Enum command, object argument)
        {
            if (command.Equals(WaitFormCommand.SetWaitFormObject)) hook = (CancellationTokenHook)argument;
        }
    }
}
