using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Mono.Data.Sqlite;
using selvalin;

namespace Tests
{
    // 003 in this process, started as the program starts: probe.xml beside the test host (a minimal one,
    // or the program's own default) names a fresh copy of the shipped office.mdb, the shipped settings files (config*.xml) lie beside it, the language is the one already chosen (Korean when none is), the
    // trial notice is answered "continue with the trial", then MAIN's own constructor runs. Screens open
    // through MAIN.Menu_click as its menu opens them; Opened<T> finds the window. Query and Execute reach
    // the test's office.mdb.
    sealed class Selvalin : IDisposable
    {
        public readonly string Mdb;
        public readonly MAIN Main;
        readonly string dir = Path.Combine(Path.GetTempPath(), "selvalin_" + Path.GetRandomFileName());

        /// <param name="before">SQL run on the fresh office.mdb before the start, e.g. rows the test needs.</param>
        public Selvalin(params string[] before) : this(false, before) { }

        /// <param name="defaultProbe">true: no probe.xml before the start, so the program writes its own
        /// default one (print, preview and tran settings), which names Data/office.mdb beside it (that
        /// folder goes at Dispose, with what the program left in it).</param>
        public Selvalin(bool defaultProbe, params string[] before)
        {
            Directory.CreateDirectory(dir);
            Mdb = defaultProbe ? Path.Combine(Application.StartupPath, "Data", "office.mdb") : Path.Combine(dir, "office.mdb");
            Directory.CreateDirectory(Path.GetDirectoryName(Mdb));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "office.mdb"), Mdb, true);
            foreach (string sql in before) Execute(sql);
            foreach (string config in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "config*.xml"))
                File.Copy(config, Path.Combine(Application.StartupPath, Path.GetFileName(config)), true);
            if (defaultProbe) File.Delete(Path.Combine(Application.StartupPath, "probe.xml"));
            else File.WriteAllText(Path.Combine(Application.StartupPath, "probe.xml"),
                "<probe><basic><select>1</select></basic><office num=\"1\" name=\"Company\">" + Mdb + "</office></probe>");
            RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\SolleRex2015WORLD");
            if (key.GetValue("lang") == null) key.SetValue("lang", "kor");
            key.Close();
            Main = Start();
        }

        /// <summary>MAIN's constructor as the program runs it, the trial notice answered "continue with
        /// the trial"; the main window shown.</summary>
        public static MAIN Start()
        {
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (SAIMESSAGE notice in Application.OpenForms.OfType<SAIMESSAGE>().Where(f => f.Visible).ToArray())
                        ((Button)notice.Controls.Find("Btn_left", true)[0]).PerformClick();
                };
                timer.Start();
                MAIN main = new MAIN(true);
                main.Show();
                return main;
            }
        }

        /// <summary>The newest open window of type T (a screen that MAIN or another screen opened).</summary>
        public static T Opened<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>Opens the screen of a menu code as MAIN's menu does and returns it.</summary>
        public T Open<T>(string code) where T : Form
        {
            Main.Menu_click(code);
            Application.DoEvents();
            return Opened<T>();
        }

        public DataTable Query(string sql, params object[] values)
        {
            using (var conn = Connect(sql, values, out SqliteCommand cmd))
            {
                var table = new DataTable();
                table.Load(cmd.ExecuteReader());
                return table;
            }
        }

        public void Execute(string sql, params object[] values)
        {
            using (Connect(sql, values, out SqliteCommand cmd)) cmd.ExecuteNonQuery();
        }

        SqliteConnection Connect(string sql, object[] values, out SqliteCommand cmd)
        {
            var conn = new SqliteConnection("Data Source=" + Mdb);
            conn.Open();
            cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return conn;
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != Main).ToArray()) form.Dispose();
            Main.Dispose();
            Directory.Delete(dir, true);
            if (!Mdb.StartsWith(dir)) Directory.Delete(Path.GetDirectoryName(Mdb), true);
            // What the run left is finalized here, not on Mono's finalizer thread while the next test
            // draws or makes a web browser (see EtaxSmsTests).
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }

    // A screen's own handlers and fields, reached as the tests drive them.
    static class Screens
    {
        // A fault inside the method is thrown as it is.
        public static object Call(object target, string method, params object[] args)
        {
            try { return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        // A handler called as its button or menu calls it: the form as sender, EventArgs.Empty (null
        // for other event arguments); a method of no parameters with none.
        public static object Call(object target, string method)
        {
            ParameterInfo[] p = target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetParameters();
            return p.Length == 0 ? Call(target, method, new object[0]) : Call(target, method, target, p[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null);
        }

        public static T Get<T>(object target, string field)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(target);
            }
            throw new MissingFieldException(field);
        }

        // How many rows of an editor's opened list (Mono's own list window) draw something.
        public static int RowsDrawn(Control edit)
        {
            ComboBox box = edit.Controls.OfType<ComboBox>().Single();
            box.DroppedDown = true;
            Control list = (Control)typeof(ComboBox).GetField("listbox_ctrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            var image = new System.Drawing.Bitmap(list.ClientSize.Width, list.ClientSize.Height);
            list.DrawToBitmap(image, list.ClientRectangle);
            box.DroppedDown = false;
            return Enumerable.Range(0, box.Items.Count).Count(i => Enumerable.Range(i * box.ItemHeight + 2, box.ItemHeight - 4)
                .Any(y => Enumerable.Range(2, image.Width - 4).Any(x => image.GetPixel(x, y) != image.GetPixel(image.Width - 3, y))));
        }

        // Chooses the row of MULTISEARCH's result list that shows text, as a double click does.
        public static void Pick(MULTISEARCH m, string text)
        {
            var lv = Get<ListView>(m, "Listview_result");
            lv.Items.Cast<ListViewItem>().First(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(x => x.Text == text)).Selected = true;
            Call(m, "Listview_result_DoubleClick", lv, EventArgs.Empty);
        }
    }
}
