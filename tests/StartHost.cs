using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using selvalin;

namespace Tests
{
    // The program's start in a process of its own, run by StartTests from a folder of its own:
    // the program keeps probe.xml and err.log in Application.StartupPath, the folder of the running
    // exe, and ends itself (Environment.Exit) when a prompt is cancelled. It builds MAIN through its
    // constructor, answers the modal dialogs of the start as a user would, and prints what it saw
    // as key=value lines.
    //   args: "preset:<lang>" writes the language choice first (no languageSelect), "choose:<switch>"
    //   turns that switch on in languageSelect, "cancel" cancels the folder prompt, "login:<user>:<pass>;..."
    //   signs in with these in turn, "close" closes the trial notice instead of going on.
    public static class StartHost
    {
        static string[] arguments;
        static readonly List<string> dialogs = new List<string>();
        static readonly HashSet<Form> answered = new HashSet<Form>();
        static int attempt;

        [STAThread]
        public static int Main(string[] args)
        {
            arguments = args;
            string preset = Arg("preset:");
            if (preset != null)
                Registry.CurrentUser.CreateSubKey(@"SOFTWARE\SolleRex2015WORLD").SetValue("lang", preset);

            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate { Answer(); };
            timer.Start();

            MAIN main = new MAIN(true);
            Print("language", clsCommon.LANGUAGE_TYPE.ToString());
            Print("registry", Registry.CurrentUser.OpenSubKey(@"SOFTWARE\SolleRex2015WORLD").GetValue("lang"));
            Print("mdbpoint", MdbHelper.mdbConn.mdbpoint);
            Print("user_num", MdbHelper.mdbConn.user_num);

            main.Show();
            for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(20); }
            Print("date", main.Datetimepicker.DateTime.ToString("yyyy-MM-dd"));
            Print("label", Find(main, "label1").Text);
            Print("menu", string.Join("|", main.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text)));
            Print("columns", string.Join("|", ((ListView)Find(main, "Listview_main")).Columns.Cast<ColumnHeader>().Select(c => c.Text)));
            foreach (ListViewItem item in ((ListView)Find(main, "Listview_main")).Items)
                Print("slip", Row(item));
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f is BillAlert))
                foreach (ListViewItem item in ((ListView)Find(form, "Listview_bill")).Items)
                    Print("bill", Row(item));

            main.Close();
            Print("closed", main.IsDisposed);
            Print("dialogs", string.Join(",", dialogs));
            return 0;
        }

        static string Arg(string prefix)
        {
            string arg = arguments.FirstOrDefault(a => a.StartsWith(prefix));
            return arg == null ? null : arg.Substring(prefix.Length);
        }

        static void Print(string key, object value)
        {
            Console.WriteLine(key + "=" + value);
            Console.Out.Flush();
        }

        static string Row(ListViewItem item)
        {
            return string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
        }

        static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true)[0];
        }

        // Answers each modal dialog once: the language choice, the trial notice ("continue with the
        // trial"), message boxes (Yes or OK) and the folder prompt (OK on the folder it offers, or
        // Cancel).
        static void Answer()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!form.Visible || answered.Contains(form)) continue;
                string name = form.GetType().Name;
                if (form is languageSelect)
                {
                    ((DevExpress.XtraEditors.ToggleSwitch)Find(form, Arg("choose:"))).IsOn = true;
                    ((Button)Find(form, "simpleButton1")).PerformClick();
                }
                else if (form is SAIMESSAGE)
                {
                    if (Arg("close") != null) form.Close();
                    else ((Button)Find(form, "Btn_left")).PerformClick();
                }
                else if (form.GetType() == typeof(Form))
                {
                    string[] login = Arg("login:").Split(';')[attempt++].Split(':');
                    TextBox[] boxes = form.Controls.OfType<TextBox>().ToArray();
                    boxes[0].Text = login[0];
                    boxes[1].Text = login[1];
                    name = "login:" + form.Text;
                    form.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                }
                else if (name == "MessageBoxForm")
                {
                    name += ":" + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    form.Controls.OfType<Button>().First(b => b.Text == "Yes" || b.Text == "OK").PerformClick();
                }
                else if (name == "DialogForm")
                    form.DialogResult = Arg("cancel") != null ? DialogResult.Cancel : DialogResult.OK;
                else continue;
                answered.Add(form);
                dialogs.Add(name);
            }
        }
    }
}
