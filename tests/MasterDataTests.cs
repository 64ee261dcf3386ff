using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using selvalin;
using Xunit;
using Xunit.Abstractions;

namespace Tests
{
    // Issue 9: the master-data lists of INPUTBASIC and their entry dialogs, the carry-over screens,
    // the lookup dialog MULTISEARCH and the list's print preview, opened from MAIN's menu and driven
    // through their own handlers.
    [Collection("Application.StartupPath")]
    public class MasterDataTests
    {
        readonly ITestOutputHelper output;
        public MasterDataTests(ITestOutputHelper output) { this.output = output; }

        // Runs each action once, on the next window of its type that shows while a handler waits in
        // its ShowDialog (the action runs inside that dialog's own message loop).
        sealed class OnShow : IDisposable
        {
            readonly Timer timer = new Timer { Interval = 100 };
            readonly List<Func<Form, bool>> actions = new List<Func<Form, bool>>();
            readonly HashSet<Form> done = new HashSet<Form>();
            public readonly List<string> Stuck = new List<string>();
            readonly DateTime end = DateTime.Now.AddSeconds(25);

            public OnShow()
            {
                timer.Tick += delegate
                {
                    if (DateTime.Now > end)
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                        {
                            Stuck.Add(f.GetType().Name + " '" + f.Text + "'");
                            f.Dispose();
                        }
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !done.Contains(f)).ToArray())
                        foreach (var act in actions.ToArray())
                            if (act(f)) { actions.Remove(act); break; }
                };
                timer.Start();
            }

            public OnShow Do<T>(Action<T> act) where T : Form
            {
                actions.Add(f =>
                {
                    if (!(f is T)) return false;
                    done.Add(f);
                    // Outside the tick, so that the timer ticks on in a dialog the action opens.
                    f.BeginInvoke(new Action(() =>
                    {
                        try { act((T)f); }
                        catch (Exception e) { Stuck.Add(e.ToString()); }
                    }));
                    return true;
                });
                return this;
            }

            public void Dispose() { timer.Dispose(); }
        }

        static object Get(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
        }

        static T Get<T>(object o, string name) { return (T)Get(o, name); }

        // Calls a form's own handler (a button's Click, a menu's handler) as its control calls it.
        static void Call(object o, string handler, EventArgs e = null)
        {
            MethodInfo m = o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            var p = m.GetParameters();
            if (e == null && p[1].ParameterType == typeof(EventArgs)) e = EventArgs.Empty;
            m.Invoke(o, new object[] { o, e });
        }

        string ErrLog()
        {
            string log = Path.Combine(Application.StartupPath, "err.log");
            return File.Exists(log) ? File.ReadAllText(log) : "";
        }

        void ClearLog()
        {
            File.Delete(Path.Combine(Application.StartupPath, "err.log"));
        }

        // The rows the list shows.
        static List<System.Data.DataRow> Rows(Form list, string view = "gviewMain")
        {
            var grid = Get<DevExpress.XtraGrid.Views.Grid.GridView>(list, view);
            return Enumerable.Range(0, grid.RowCount).Select(i => grid.GetDataRow(i)).ToList();
        }

        // Focuses the list's row whose column holds the value, as a click on it does.
        static void Pick(Form list, string column, string value)
        {
            var grid = Get<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gviewMain");
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(i => grid.GetDataRow(i)[column].ToString() == value);
        }

        static string Dump(System.Data.DataTable t)
        {
            return string.Join("\n", t.Rows.Cast<System.Data.DataRow>().Select(r => string.Join(",", r.ItemArray)));
        }

        void Report(Dialogs dialogs, OnShow show)
        {
            output.WriteLine("shown: " + string.Join("|", dialogs.Shown));
            output.WriteLine("stuck: " + string.Join("|", show.Stuck));
            output.WriteLine(string.Join("\n", ErrLog().Split('\n').Where(l => l.Contains("Exception") || l.Contains("at selvalin")).Where(l => !l.Contains("SYSCHECK"))));
        }

        [Fact]
        public void Employees()
        {
            ClearLog();
            using (var dialogs = new Dialogs())
            using (var app = new Selvalin())
            using (var show = new OnShow())
            {
                var list = app.Open<INPUTBASIC>("basic_02");
                show.Do<INPUTUPART>(part =>
                {
                    Get<Control>(part, "Textbox_part_num").Text = "P01";
                    Get<Control>(part, "Textbox_partname").Text = "영업부";
                    Call(part, "Button_input_Click");
                }).Do<INPUTUSER>(user =>
                {
                    Call(user, "Button_addpart_Click");
                    Get<Control>(user, "Textbox_u_num").Text = "E01";
                    Get<Control>(user, "Textbox_uname").Text = "김철수";
                    Get<DevExpress.XtraEditors.LookUpEdit>(user, "Combobox_part_num").ItemIndex = 0;
                    var rights = Get<DevExpress.XtraTreeList.TreeList>(user, "Treeview_main2");
                    foreach (TreeNode n in All(rights.Nodes.Cast<TreeNode>())) if ((string)n.Tag == "basic_03" || (string)n.Tag == "total_02") n.Checked = false;
                    Call(user, "Button_input_Click");
                });
                Get<DevExpress.XtraBars.BarItem>(list, "BarButtonAdd").PerformClick();
                output.WriteLine(Dump(app.Query("select ucode, uname, part_num, ulevel from Users")));
                output.WriteLine(Dump(app.Query("select * from Part")));
                output.WriteLine("list: " + string.Join("|", Rows(list).Select(r => string.Join(",", r.ItemArray))));
                // edit
                string seen = null;
                show.Do<INPUTUSER>(user =>
                {
                    var rights = Get<DevExpress.XtraTreeList.TreeList>(user, "Treeview_main2");
                    seen = string.Join(",", All(rights.Nodes.Cast<TreeNode>()).Where(n => !n.Checked).Select(n => n.Tag)) + " name=" + Get<Control>(user, "Textbox_uname").Text + " part=" + Get<DevExpress.XtraEditors.LookUpEdit>(user, "Combobox_part_num").Text;
                    Get<Control>(user, "Textbox_uphone").Text = "02-123-4567";
                    Call(user, "Button_input_Click");
                });
                Pick(list, "ucode", "E01");
                Get<DevExpress.XtraBars.BarItem>(list, "BarButtonModify").PerformClick();
                output.WriteLine("edit saw: " + seen);
                output.WriteLine(Dump(app.Query("select ucode, uname, uphone, ulevel from Users")));
                // search
                Get<Control>(list, "Textbox_search").Text = "김철";
                Call(list, "Button_search_Click");
                output.WriteLine("search: " + Rows(list).Count);
                Get<Control>(list, "Textbox_search").Text = "없는";
                Call(list, "Button_search_Click");
                output.WriteLine("search none: " + Rows(list).Count);
                Call(list, "Button_search_all_Click");
                // mistake: empty name
                show.Do<INPUTUSER>(user =>
                {
                    Get<Control>(user, "Textbox_u_num").Text = "E02";
                    Call(user, "Button_input_Click");
                    output.WriteLine("after mistake visible: " + user.Visible);
                    user.Close();
                });
                Get<DevExpress.XtraBars.BarItem>(list, "BarButtonAdd").PerformClick();
                // delete
                dialogs.Answer = "Yes";
                Pick(list, "ucode", "E01");
                Get<DevExpress.XtraBars.BarItem>(list, "BarButtonDelete").PerformClick();
                output.WriteLine("after delete: " + Dump(app.Query("select ucode from Users")) + " list " + Rows(list).Count);
                Report(dialogs, show);
            }
        }

        // Adds one row through the list's add button and the dialog, edits it, searches, deletes.
        void ListJob(string code, string before, Action<Form> fill, string keyColumn, string key, Action<Form> edit, string check, string search)
        {
            ClearLog();
            using (var dialogs = new Dialogs())
            using (var app = new Selvalin(before == null ? new string[0] : new[] { before }))
            using (var show = new OnShow())
            {
                try {
                var list = app.Open<INPUTBASIC>(code);
                show.Do<Form>(d => { output.WriteLine("add dialog " + d.GetType().Name); fill(d); });
                if (code == "basic_03") Get<DevExpress.XtraBars.BarItem>(list, "btnNew").PerformClick();
                else Get<DevExpress.XtraBars.BarItem>(list, "BarButtonAdd").PerformClick();
                output.WriteLine(Dump(app.Query(check)));
                output.WriteLine("bar " + Get<StatusBarPanel>(list, "Bar_now").Text + " open " + string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Visible ? "+" : "-"))));
                output.WriteLine("list: " + string.Join("|", Rows(list).Select(r => string.Join(",", r.ItemArray))));
                Call(list, "Button_search_Click");
                var dtt = Get<System.Data.DataTable>(list, "dt");
                output.WriteLine("dt: " + dtt.Rows.Count + " " + string.Join(",", dtt.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName)) + " grid " + Rows(list).Count);
                if (edit != null)
                {
                    show.Do<Form>(d => { output.WriteLine("edit dialog " + d.GetType().Name); edit(d); });
                    Pick(list, keyColumn, key);
                    Get<DevExpress.XtraBars.BarItem>(list, "BarButtonModify").PerformClick();
                    output.WriteLine("edited: " + Dump(app.Query(check)));
                    output.WriteLine("list: " + string.Join("|", Rows(list).Select(r => string.Join(",", r.ItemArray))));
                }
                Get<Control>(list, "Textbox_search").Text = search;
                Call(list, "Button_search_Click");
                output.WriteLine("search: " + Rows(list).Count);
                Get<Control>(list, "Textbox_search").Text = "zzz";
                Call(list, "Button_search_Click");
                output.WriteLine("search none: " + Rows(list).Count);
                Call(list, "Button_search_all_Click");
                dialogs.Answer = "Yes";
                Pick(list, keyColumn, key);
                Get<DevExpress.XtraBars.BarItem>(list, "BarButtonDelete").PerformClick();
                output.WriteLine("after delete: " + Dump(app.Query(check)) + " list " + Rows(list).Count);
                } finally {
                Report(dialogs, show);
                }
            }
        }

        [Fact]
        public void Partners()
        {
            ListJob("basic_04", null, d =>
            {
                Get<Control>(d, "Textbox_o_num").Text = "C01";
                Get<Control>(d, "Textbox_onames").Text = "한빛상사";
                Get<DevExpress.XtraEditors.ComboBoxEdit>(d, "Combobox_otype").SelectedIndex = 1;
                Get<Control>(d, "Textbox_phone").Text = "02-555-0101";
                Call(d, "Button_input_Click");
            }, "ocode", "C01", d =>
            {
                output.WriteLine("loaded " + Get<Control>(d, "Textbox_onames").Text + " " + Get<DevExpress.XtraEditors.ComboBoxEdit>(d, "Combobox_otype").Text);
                Get<Control>(d, "Textbox_ofax").Text = "02-555-0102";
                Call(d, "Button_input_Click");
            }, "select ocode, onames, otype, ophone, ofax, use_type from Office", "한빛");
        }

        [Fact]
        public void Cards()
        {
            ListJob("basic_05", null, d =>
            {
                Get<Control>(d, "Textbox_ba_num").Text = "K01";
                Get<Control>(d, "Textbox_baname").Text = "국민카드";
                Get<Control>(d, "Textbox_baamount").Text = "2.5";
                Call(d, "Button_input_Click");
            }, "bacode", "K01", d =>
            {
                output.WriteLine("loaded " + Get<Control>(d, "Textbox_baname").Text);
                Get<Control>(d, "Textbox_baamount").Text = "3";
                Call(d, "Button_input_Click");
            }, "select * from Card", "국민");
        }

        [Fact]
        public void Items()
        {
            ListJob("basic_06", null, d =>
            {
                Get<Control>(d, "Textbox__num").Text = "I01";
                Get<DevExpress.XtraEditors.ComboBoxEdit>(d, "Combobox_igname1").Text = "운영비";
                Get<Control>(d, "Textbox_iuname").Text = "사무용품";
                Call(d, "button1_Click");
            }, "icode", "I01", d =>
            {
                output.WriteLine("loaded " + Get<Control>(d, "Textbox_iuname").Text);
                Get<Control>(d, "Textbox_iuname").Text = "소모품";
                Call(d, "button1_Click");
            }, "select num, icode, igname, iuname, itype, iuact, irelative from Item", "소모");
        }

        [Fact]
        public void Banks()
        {
            ListJob("basic_07", null, d =>
            {
                Get<Control>(d, "Textbox_ba_num").Text = "B01";
                Get<Control>(d, "Textbox_baname").Text = "국민은행";
                Get<Control>(d, "Textbox_banumber").Text = "123-45-678";
                Call(d, "Button_input_Click");
            }, "bacode", "B01", d =>
            {
                output.WriteLine("loaded " + Get<Control>(d, "Textbox_banumber").Text);
                Get<Control>(d, "Textbox_person").Text = "홍길동";
                Call(d, "Button_input_Click");
            }, "select * from Bank", "국민");
        }

        [Fact]
        public void Products()
        {
            ListJob("basic_03", null, d =>
            {
                var category = new OnShow();
                category.Do<INPUTPPART>(c =>
                {
                    Get<Control>(c, "Textbox_c_num").Text = "G01";
                    Get<Control>(c, "Textbox_cname").Text = "문구";
                    Call(c, "Button_input_Click");
                });
                Call(d, "Button_add_num_Click");
                category.Dispose();
                Get<Control>(d, "Textbox_p_num").Text = "A001";
                Get<Control>(d, "Textbox_pname").Text = "볼펜";
                Get<Control>(d, "Textbox_pstandard").Text = "0.5mm";
                Get<Control>(d, "Textbox_psale_price").Text = "1000";
                Call(d, "Button_input_Click");
                output.WriteLine("dr " + d.DialogResult + " vis " + d.Visible);
            }, "pcode", "A001", d =>
            {
                output.WriteLine("loaded " + Get<Control>(d, "Textbox_pname").Text);
                Get<Control>(d, "Textbox_pretail_price").Text = "1200";
                Call(d, "Button_input_Click");
            }, "select pcode, pname, c_num, pstandard, psale_price, pretail_price, pstatus from Products", "볼펜");
        }

        [Fact]
        public void BillCarryOver()
        {
            ListJob("basic_11", "insert into Office (ocode, onames, otype, use_type) values ('C01', '한빛상사', 2, '0')", d =>
            {
                var search = new OnShow();
                search.Do<MULTISEARCH>(m =>
                {
                    var lv = Get<ListView>(m, "Listview_result");
                    output.WriteLine("found " + lv.Items.Count);
                    if (lv.Items.Count > 0) lv.Items[0].Selected = true;
                    Call(m, "Listview_result_DoubleClick");
                });
                Call(d, "button3_Click");
                search.Dispose();
                Get<Control>(d, "Textbox_number").Text = "가나12345678";
                Get<Control>(d, "Textbox_price").Text = "500000";
                Call(d, "Button_ok_Click");
            }, "number", "가나12345678", d =>
            {
                output.WriteLine("loaded " + Get<Control>(d, "Textbox_oname").Text + " " + Get<Control>(d, "Textbox_price").Text);
                Get<Control>(d, "Textbox_price").Text = "600000";
                Call(d, "Button_ok_Click");
            }, "select * from Call", "가나12345678");
        }

        [Fact]
        public void DebtCarryOver()
        {
            ListJob("basic_12", "insert into Office (ocode, onames, otype, use_type) values ('C01', '한빛상사', 2, '0'); insert into Item (icode, igname, iuname, itype, iuact, irelative) values ('D01', '외상매출', '외상매출금', 2, 2, 2)", d =>
            {
                var search = new OnShow();
                search.Do<MULTISEARCH>(m =>
                {
                    var lv = Get<ListView>(m, "Listview_result");
                    output.WriteLine("groups " + lv.Items.Count + ": " + string.Join("|", lv.Items.Cast<ListViewItem>().Select(i => string.Join(",", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text)))));
                    if (lv.Items.Count > 0) lv.Items[0].Selected = true;
                    Call(m, "Listview_result_DoubleClick");
                }).Do<MULTISEARCH>(m =>
                {
                    var lv = Get<ListView>(m, "Listview_result");
                    output.WriteLine("related " + lv.Items.Count);
                    if (lv.Items.Count > 0) lv.Items[0].Selected = true;
                    Call(m, "Listview_result_DoubleClick");
                });
                Call(d, "button3_Click");
                Call(d, "button4_Click");
                search.Dispose();
                Get<Control>(d, "Textbox_price").Text = "300000";
                Call(d, "Button_ok_Click");
            }, "num", "1", d =>
            {
                output.WriteLine("loaded " + Get<Control>(d, "Textbox_gname").Text + " " + Get<Control>(d, "Textbox_iname").Text + " " + Get<Control>(d, "Textbox_price").Text);
                Get<Control>(d, "Textbox_price").Text = "350000";
                Call(d, "Button_ok_Click");
            }, "select * from Inout", "외상");
        }

        static IEnumerable<TreeNode> All(IEnumerable<TreeNode> nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in All(n.Nodes.Cast<TreeNode>())) yield return c;
            }
        }
    }
}
