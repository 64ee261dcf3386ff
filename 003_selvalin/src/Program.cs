/*
 * Runs the WinForms app only if no other process holds a mutex named after the product. It applies
 * the vs2010 skin and tells the main form whether it was launched with the single argument
 * ApplicationRun.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;


namespace selvalin
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            bool isFirstInstance = true;
            if (args.Length == 1 && args[0] == "ApplicationRun")
            {
                isFirstInstance = false;
            }

            try
            {
                bool ret;
                // ret is true only when this call created the mutex; a second copy gets false and
                // shows the message instead.
                Mutex m = new Mutex(true, Application.ProductName, out ret);
                if (ret)
                {
                    UserLookAndFeel.Default.SkinName = "vs2010";
                    UserLookAndFeel.Default.UseDefaultLookAndFeel = false;
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new MAIN(isFirstInstance));
                    // Runs after the main form closes, so the name stays held while the app runs.
                    m.ReleaseMutex();
                }
                else
                {
                    MessageBox.Show("This program is already running.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
