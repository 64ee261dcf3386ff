/*
 * Drives the program's master-data screens from test code. Each test starts a Selvalin on a
 * database seeded by optional SQL and opens a screen by its menu code. It queues actions with
 * OnShow for the dialogs that a later click or handler call brings up, then runs buttons and
 * handlers through reflection. Results are compared as grid rows and SQL query rows, each joined
 * by commas. Dialogs supplies the Answer given to message boxes and records them in Shown. Every
 * test that deletes err.log first ends with NothingLogged, which checks that no exception from the
 * program's own namespace was written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using selvalin;
using Xunit;

using static Tests.Dialogs;
using static Tests.Screens;

namespace Tests
{
    // The master-data lists of INPUTBASIC with their entry dialogs, the carry-over screens,
    // the lookup dialog MULTISEARCH and the list's print preview, opened from MAIN's menu and driven
    // through their own buttons and handlers on what a user types in.
    [Collection("Application.StartupPath")]
    public class MasterDataTests
    {
        /// <summary>
        /// Reads a form's member by its field name as a Control, so text boxes, lookups and combo
        /// boxes from either control library are handled alike.
        /// </summary>
        static Control Box(object form, string field) { return Get<Control>(form, field); }

        /// <summary>
        /// OnKeyPress is protected on Control, so it can only be reached through reflection; it is
        /// looked up once and reused for every character typed.
        /// </summary>
        static readonly MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);

        // Types into a box as the keyboard does: the text, and a KeyPress for each character (the
        // dialogs mark themselves edited on it, and ask before closing unsaved).
        static void Type(object form, string field, string text)
        {
            // Setting Text alone raises no KeyPress, so each character is replayed after it:
            // typing "E01" sets the text once and makes three KeyPress calls.
            Control box = Box(form, field);
            box.Text = text;
            foreach (char c in text) onKeyPress.Invoke(box, new object[] { new KeyPressEventArgs(c) });
        }

        /// <summary>
        /// PerformClick raises the bar item's ItemClick as a user's click would, so the list form's
        /// own handler runs.
        /// </summary>
        static void Click(Form form, string barItem) { Get<BarItem>(form, barItem).PerformClick(); }

        // What the list shows, a row a line (its record number first).
        static string[] Shown(Form list)
        {
            // GetDataRow gives the DataRow behind each row handle from 0 to RowCount - 1, so a row
            // hidden by the search filter is not counted.
            var view = Get<GridView>(list, "gviewMain");
            // DBNull joins as an empty string, so a null last column leaves a trailing comma.
            return Enumerable.Range(0, view.RowCount).Select(i => string.Join(",", view.GetDataRow(i).ItemArray)).ToArray();
        }

        // Clicks the list's row whose column holds the value.
        static void Pick(Form list, string column, string value)
        {
            var view = Get<GridView>(list, "gviewMain");
            // The focused row is the one the modify, delete and box buttons act on; First throws
            // when no row holds the value, so a missing key fails the test here.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => view.GetDataRow(i)[column].ToString() == value);
        }

        static string[] Rows(Selvalin app, string sql)
        {
            // Renders query rows the same way Shown renders grid rows: a null person gives
            // "B01,국민은행,123-45-678,", with nothing after the last comma.
            return app.Query(sql).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)).ToArray();
        }

        /// <summary>
        /// err.log in the program's startup folder, which the tests delete before they start and
        /// read at the end.
        /// </summary>
        static string ErrLog { get { return Path.Combine(Application.StartupPath, "err.log"); } }

        // The program's exception log holds nothing but the licence check's entries of the start.
        static void NothingLogged(OnShow show)
        {
            Assert.Empty(show.Stuck);
            // A missing log is read as empty text, so the check passes when nothing was written at
            // all.
            string log = File.Exists(ErrLog) ? File.ReadAllText(ErrLog) : "";
            // Stack-trace lines naming the selvalin namespace mark a logged exception, and those
            // that also contain SYSCHECK are let through. Splitting on '\n' leaves any '\r' at the
            // end of a line, which Contains does not mind.
            Assert.DoesNotContain(log.Split('\n'), l => l.Contains("at selvalin.") && !l.Contains("SYSCHECK"));
        }

        /// <summary>
        /// Set by ListJob for the length of one job, so the add and edit actions passed in by the
        /// tests can read Shown and set Answer. Tests that do not go through ListJob declare their
        /// own local Dialogs, which hides this field.
        /// </summary>
        Dialogs dialogs;

        // A list of INPUTBASIC: a row added through the add button's dialog shows in the list, is
        // edited through the edit button, found by the search box and deleted (the delete asks first).
        void ListJob(string code, string before, Action<Form> add, Action<Form> edit, string keyColumn, string key,
            string search, string query, string added, string edited)
        {
            // Deleting the log first means NothingLogged sees only this job's entries; File.Delete
            // does not throw when the file is absent.
            File.Delete(ErrLog);
            // before is SQL run when the app is created, or null for an empty database. The usings
            // are disposed in reverse order: show first, then app, then dialogs.
            using (dialogs = new Dialogs())
            using (var app = before == null ? new Selvalin() : new Selvalin(before))
            using (var show = new OnShow())
            {
                // Each job starts on an empty list, so the later single-row checks count exactly
                // the row this job adds.
                var list = app.Open<INPUTBASIC>(code);
                Assert.Empty(Shown(list));

                // The add action is queued before the click that opens its dialog. The basic_03
                // list names its add button btnNew; every other code passed in uses BarButtonAdd.
                show.Do(add);
                Click(list, code == "basic_03" ? "btnNew" : "BarButtonAdd");
                // query has to select exactly the added row's columns; added and edited are those
                // columns joined by commas.
                Assert.Equal(new[] { added }, Rows(app, query));
                Assert.Single(Shown(list));

                // Typed in, the edit saves and closes without asking to discard it.
                int asked = dialogs.Shown.Count;
                show.Do(edit);
                Pick(list, keyColumn, key);
                Click(list, "BarButtonModify");
                Assert.Equal(asked, dialogs.Shown.Count);
                Assert.Equal(new[] { edited }, Rows(app, query));
                Assert.Single(Shown(list));

                // The search text is set without key presses and the handler is called directly; a
                // part of the saved name has to match the single row.
                Box(list, "Textbox_search").Text = search;
                Call(list, "Button_search_Click");
                Assert.Single(Shown(list));
                // Text that no row holds empties the list. The show-all handler then has to bring
                // the row back, or the Pick before the delete would throw.
                Type(list, "Textbox_search", "없는이름");
                Call(list, "Button_search_Click");
                Assert.Empty(Shown(list));
                Call(list, "Button_search_all_Click");

                // The delete asks first; Yes stays the answer until the job ends.
                dialogs.Answer = "Yes";
                Pick(list, keyColumn, key);
                Click(list, "BarButtonDelete");
                Assert.Empty(Rows(app, query));
                Assert.Empty(Shown(list));
                NothingLogged(show);
            }
        }

        /// <summary>
        /// Employee list basic_02. An employee is added with a department created from inside the
        /// employee dialog, and the stored rights string is checked. The test then edits, searches,
        /// tries an incomplete add and deletes.
        /// </summary>
        [Fact]
        public void EmployeeWithDepartmentAndRights()
        {
            File.Delete(ErrLog);
            // This local dialogs hides the field, so this test counts only its own message boxes.
            using (var dialogs = new Dialogs())
            using (var app = new Selvalin())
            using (var show = new OnShow())
            {
                var list = app.Open<INPUTBASIC>("basic_02");
                // The department is added from the employee dialog's own button, then chosen; two
                // menus are taken out of the employee's rights.
                show.Do<INPUTUSER>(user =>
                {
                    // This opens the department dialog, which the INPUTUPART action chained below
                    // handles. It runs before the employee fields are filled, so the new
                    // department is already in the lookup when index 0 is chosen.
                    Call(user, "Button_addpart_Click");
                    Type(user, "Textbox_u_num", "E01");
                    Type(user, "Textbox_uname", "김철수");
                    Get<LookUpEdit>(user, "Combobox_part_num").ItemIndex = 0;
                    // Nodes flattens the tree so that menus at any depth are found by their Tag.
                    // Unchecking the nodes tagged basic_03 and total_02 takes out exactly those
                    // two.
                    foreach (TreeNode node in Nodes(Get<DevExpress.XtraTreeList.TreeList>(user, "Treeview_main2").Nodes.Cast<TreeNode>()))
                        if ((string)node.Tag == "basic_03" || (string)node.Tag == "total_02") node.Checked = false;
                    Call(user, "Button_input_Click");
                }).Do<INPUTUPART>(part =>
                {
                    Type(part, "Textbox_part_num", "P01");
                    Type(part, "Textbox_partname", "영업부");
                    Call(part, "Button_input_Click");
                });
                Click(list, "BarButtonAdd");
                // The department is the first Part row, so its num is 1, the part_num the employee
                // stores.
                Assert.Equal(new[] { "1,P01,영업부" }, Rows(app, "select num, part_code, part_name from Part"));
                // ulevel stores the unchecked codes, each followed by a comma, so the two removed
                // menus read "basic_03,total_02,".
                Assert.Equal(new[] { "E01,김철수,1,basic_03,total_02," }, Rows(app, "select ucode, uname, part_num, ulevel from Users"));
                // The list row begins with the record number, code and name, and carries the
                // department's name in a later column rather than its number.
                Assert.StartsWith("1,E01,김철수,", Shown(list).Single());
                Assert.Contains("영업부", Shown(list).Single().Split(','));

                // The edit dialog shows the department and the rights taken out.
                string seen = null;
                show.Do<INPUTUSER>(user =>
                {
                    // seen joins the lookup's text with the unchecked tags, for example
                    // "영업부:basic_03,total_02". It is captured before the phone is typed, so it
                    // shows what the dialog loaded.
                    seen = Get<LookUpEdit>(user, "Combobox_part_num").Text + ":" + string.Join(",",
                        Nodes(Get<DevExpress.XtraTreeList.TreeList>(user, "Treeview_main2").Nodes.Cast<TreeNode>()).Where(n => !n.Checked).Select(n => n.Tag));
                    Type(user, "Textbox_uphone", "02-123-4567");
                    Call(user, "Button_input_Click");
                });
                Pick(list, "ucode", "E01");
                Click(list, "BarButtonModify");
                Assert.Equal("영업부:basic_03,total_02", seen);
                // Changing only the phone leaves ulevel as it was saved.
                Assert.Equal(new[] { "E01,02-123-4567,basic_03,total_02," }, Rows(app, "select ucode, uphone, ulevel from Users"));

                // Typed key presses here, unlike ListJob's plain Text; a part of the name is
                // enough to match the one employee.
                Type(list, "Textbox_search", "김철");
                Call(list, "Button_search_Click");
                Assert.Single(Shown(list));

                // A mistake the dialog checks: a code but no name is refused, and the dialog stays;
                // closing it then asks whether to drop what was typed (Yes).
                bool stays = false;
                dialogs.Answer = "Yes";
                show.Do<INPUTUSER>(user =>
                {
                    Type(user, "Textbox_u_num", "E02");
                    Call(user, "Button_input_Click");
                    // Read before clearing: the dialog is still visible after the refused save.
                    stays = user.Visible;
                    Call(user, "Button_clear_Click");
                });
                Click(list, "BarButtonAdd");
                Assert.True(stays);
                // Across the whole test only these two message boxes appear: the refusal of the
                // code-only save and the discard question.
                Assert.Equal(2, dialogs.Shown.Count);
                // Still one Users row, E01, so the refused E02 was never stored.
                Assert.Single(Rows(app, "select * from Users"));

                Pick(list, "ucode", "E01");
                // Answer is still Yes from the discard question, which also confirms this delete.
                Click(list, "BarButtonDelete");
                Assert.Empty(Rows(app, "select * from Users"));
                Assert.Empty(Shown(list));
                NothingLogged(show);
            }
        }

        /// <summary>
        /// Checks that odate, set through the leave checkbox and date, survives a later save that
        /// changes only the phone.
        /// </summary>
        [Fact]
        public void EmployeesLeaveDateHoldsThroughAnEdit()
        {
            File.Delete(ErrLog);
            using (new Dialogs())
            using (var app = new Selvalin())
            using (var show = new OnShow())
            {
                var list = app.Open<INPUTBASIC>("basic_02");
                show.Do<INPUTUSER>(user => { Type(user, "Textbox_u_num", "E01"); Type(user, "Textbox_uname", "김철수"); Call(user, "Button_input_Click"); });
                Click(list, "BarButtonAdd");
                // Opened again, the employee shows no leave date; one is given, and a later edit of
                // another field keeps it.
                bool left = true;
                show.Do<INPUTUSER>(user =>
                {
                    // Read before the checkbox is set, so left reflects what the dialog loaded for
                    // an employee saved without a leave date.
                    left = Get<CheckEdit>(user, "checkOCheck").Checked;
                    Get<CheckEdit>(user, "checkOCheck").Checked = true;
                    Get<DateEdit>(user, "DateTime_odate").DateTime = new DateTime(2024, 3, 31);
                    Call(user, "Button_input_Click");
                });
                Pick(list, "ucode", "E01");
                Click(list, "BarButtonModify");
                Assert.False(left);
                show.Do<INPUTUSER>(user => { Type(user, "Textbox_uphone", "02-123-4567"); Call(user, "Button_input_Click"); });
                Pick(list, "ucode", "E01");
                Click(list, "BarButtonModify");
                // substr compares only the first ten characters of the stored odate, so anything
                // stored after them does not affect the result.
                Assert.Equal(new[] { "02-123-4567,2024-03-31" }, Rows(app, "select uphone, substr(odate, 1, 10) from Users"));
                NothingLogged(show);
            }
        }

        /// <summary>
        /// Walks a node tree depth first, yielding each node before its children at every depth. A
        /// node A with children B and C yields A, B, C; an empty collection yields nothing.
        /// </summary>
        static IEnumerable<TreeNode> Nodes(IEnumerable<TreeNode> nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in Nodes(node.Nodes.Cast<TreeNode>())) yield return child;
            }
        }

        [Fact]
        public void ProductWithCategory()
        {
            // Captured inside the add and edit actions and asserted after ListJob returns, once
            // the job has finished.
            string refusal = null, title = null;
            int drawn = 0;
            // The added row has retail price 0 and status 1. After the edit these are 1200 and 2,
            // the status being combo index 1 plus one.
            ListJob("basic_03", null, product =>
            {
                // A mistake the dialog checks first: a code but no name.
                Type(product, "Textbox_p_num", "A001");
                Call(product, "Button_input_Click");
                // Last is the most recent message box, the refusal of a code without a name.
                // dialogs here is the field that ListJob set.
                refusal = dialogs.Shown.Last();
                title = product.Text;
                // Two categories are added from the product dialog's own button (저장후추가, then
                // 저장), and the first is chosen. Once typed in, the category dialog asks on every
                // close, its save's too: Yes.
                dialogs.Answer = "Yes";
                // The category dialog opened by Button_add_num_Click is driven by the action
                // passed alongside it. It saves G01 with one button and G02 with the other.
                Modal<INPUTPPART>(() => Call(product, "Button_add_num_Click"), c =>
                {
                    Type(c, "Textbox_c_num", "G01");
                    Type(c, "Textbox_cname", "문구");
                    Call(c, "Button_addinput_Click");
                    Type(c, "Textbox_c_num", "G02");
                    Type(c, "Textbox_cname", "사무");
                    Call(c, "Button_input_Click");
                });
                dialogs.Answer = "No";
                Type(product, "Textbox_pname", "볼펜");
                Type(product, "Textbox_pstandard", "0.5mm");
                Type(product, "Textbox_psale_price", "1000");
                Call(product, "Button_input_Click");
                // The product's category lookup has both new categories, G01 and G02, in its
                // DataSource table.
                Assert.Equal(2, ((DataTable)Get<LookUpEdit>(product, "comboBox_category").Properties.DataSource).Rows.Count);
            }, product =>
            {
                // Read when the dialog opens for edit: the saved category shows by its name.
                Assert.Equal("문구", Box(product, "comboBox_category").Text);
                // RowsDrawn counts the rows the category lookup draws, asserted as 2 after the
                // job.
                drawn = RowsDrawn(Box(product, "comboBox_category"));
                Type(product, "Textbox_pretail_price", "1200");
                // 현재상태 is kept as its list's type (the index + 1): 판매중지 is 2.
                ((ComboBoxEdit)Box(product, "comboBox_status")).SelectedIndex = 1;
                // PerformClick on the SimpleButton raises its Click as a user press would, instead
                // of calling the handler by name.
                Get<SimpleButton>(product, "Button_input").PerformClick();
            }, "pcode", "A001", "볼펜", "select pcode, pname, cname, pstandard, psale_price, pretail_price, pstatus from Products join Category on Category.num = c_num",
            "A001,볼펜,문구,0.5mm,1000,0,1", "A001,볼펜,문구,0.5mm,1000,1200,2");
            // The refusal and the dialog's title read as the texts table gives them.
            Assert.Equal("저장하지 못했습니다. 상품코드와 품목명을 확인하십시오.", refusal);
            // product.Text is the dialog's title as read in the add action.
            Assert.Equal("상품입력", title);
            // The opened 분류 list draws both categories' names.
            Assert.Equal(2, drawn);
        }

        /// <summary>
        /// Builds a bill of materials for A001 with part B001 found through MULTISEARCH. It checks
        /// the Bom row, the box flag on Products and the list the dialog shows on reopening.
        /// </summary>
        [Fact]
        public void ProductBillOfMaterials()
        {
            File.Delete(ErrLog);
            // The two seeded products take num 1 and 2 in insertion order, which the Bom and
            // Products rows below rely on.
            using (var dialogs = new Dialogs())
            using (var app = new Selvalin("insert into Products (pcode, pname, pstandard, punit) values ('A001', '볼펜', '0.5mm', 'EA'), ('B001', '잉크', '흑색', 'ml')"))
            using (var show = new OnShow())
            {
                var list = app.Open<INPUTBASIC>("basic_03");
                string[] found = null;
                show.Do<INPUTPRODUCT_BOM>(bom =>
                {
                    // Link_add opens the part dialog, whose search button opens MULTISEARCH in
                    // turn. Those actions finish before Button_save_Click saves the assembled
                    // list.
                    Call(bom, "Link_add_Click");
                    Call(bom, "Button_save_Click");
                }).Do<ADDPRODUCT_BOM>(part =>
                {
                    Call(part, "Button_search_Click");
                    // The quantity of the part, stored as sp_unit.
                    Type(part, "Textbox_unit", "2");
                    Call(part, "Button_addproduct_Click");
                }).Do<MULTISEARCH>(search =>
                {
                    Type(search, "Textbox_search", "잉크");
                    Call(search, "Button_submit_Click");
                    var result = Get<ListView>(search, "Listview_result");
                    // SubItems[2] of each result holds the product name; only 잉크 matches the
                    // search.
                    found = result.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToArray();
                    result.Items[0].Selected = true;
                    Call(search, "Listview_result_DoubleClick");
                });
                Pick(list, "pcode", "A001");
                Click(list, "BarButtonBox");
                Assert.Equal(new[] { "잉크" }, found);
                // p_num 1 is A001, sp_num 2 is B001, and sp_unit 2 is the quantity typed.
                Assert.Equal(new[] { "1,2,2" }, Rows(app, "select p_num, sp_num, sp_unit from Bom"));
                // Saving the bill sets box to 1 on the parent product only; B001's box stays null,
                // shown as an empty field.
                Assert.Equal(new[] { "1,1", "2," }, Rows(app, "select num, box from Products"));

                // Opened again, the dialog lists the part. It loads them when it is activated, which
                // no window manager does under Xvfb, so the test raises the activation.
                string[] listed = null;
                show.Do<INPUTPRODUCT_BOM>(bom =>
                {
                    Call(bom, "INPUTPRODUCT_BOM_Activated");
                    // SubItems[1] and [4] give the part's name and quantity, so the one part reads
                    // "잉크 2".
                    listed = Get<ListView>(bom, "Listview").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[4].Text).ToArray();
                    Call(bom, "Button_cancel_Click");
                });
                Click(list, "BarButtonBox");
                Assert.Equal(new[] { "잉크 2" }, listed);
                NothingLogged(show);
            }
        }

        /// <summary>
        /// Partner list basic_04. The first save, without a code, is refused; the second stores
        /// otype 2 from combo index 1. The edit reads that type back as 매출처.
        /// </summary>
        [Fact]
        public void Partner()
        {
            string kind = null;
            ListJob("basic_04", null, partner =>
            {
                Type(partner, "Textbox_onames", "한빛상사");
                // A mistake the dialog checks: no partner code.
                Call(partner, "Button_input_Click");
                Type(partner, "Textbox_o_num", "C01");
                // Index 1 of the type list is stored as otype 2, as the added row shows. The fax
                // is empty until the edit.
                Get<ComboBoxEdit>(partner, "Combobox_otype").SelectedIndex = 1;
                Type(partner, "Textbox_phone", "02-555-0101");
                Call(partner, "Button_input_Click");
            }, partner =>
            {
                kind = Get<ComboBoxEdit>(partner, "Combobox_otype").Text;
                Type(partner, "Textbox_ofax", "02-555-0102");
                Call(partner, "Button_input_Click");
            }, "ocode", "C01", "한빛", "select ocode, onames, otype, ophone, ofax, use_type from Office",
            "C01,한빛상사,2,02-555-0101,,0", "C01,한빛상사,2,02-555-0101,02-555-0102,0");
            Assert.Equal("매출처", kind);
        }

        /// <summary>
        /// Two partners are saved from one dialog through Button_addinput_Click. The theme checkbox
        /// set for the first must not carry into the second's tcate_use.
        /// </summary>
        [Fact]
        public void PartnersSavedOneAfterAnotherKeepTheirOwnTheme()
        {
            using (new Dialogs())
            using (var app = new Selvalin())
            using (var show = new OnShow())
            {
                var list = app.Open<INPUTBASIC>("basic_04");
                // 저장후추가 with the theme checked, then the next partner without it.
                show.Do<INPUTOFFICE>(partner =>
                {
                    Type(partner, "Textbox_o_num", "C01");
                    Type(partner, "Textbox_onames", "한빛상사");
                    Get<CheckBox>(partner, "Checkbox_tema").Checked = true;
                    Call(partner, "Button_addinput_Click");
                    Type(partner, "Textbox_o_num", "C02");
                    Type(partner, "Textbox_onames", "대한상사");
                    Call(partner, "Button_input_Click");
                });
                Click(list, "BarButtonAdd");
                // order by ocode fixes C01 before C02; their tcate_use values 1 and 0 follow the
                // checkbox.
                Assert.Equal(new[] { "C01,1", "C02,0" }, Rows(app, "select ocode, tcate_use from Office order by ocode"));
            }
        }

        /// <summary>
        /// With LANGUAGE_TYPE set to Vietnam, the stored otype cannot be worked out as the index
        /// plus one. Index 2 has to save as 4 and load back as 2.
        /// </summary>
        [Fact]
        public void APartnerTypePastTheOneVietnameseLeavesOutIsSavedAndLoadedAsItself()
        {
            // LANGUAGE_TYPE is static and shared with every other test, so it is saved here and
            // restored in finally even when an assertion fails.
            var language = clsCommon.LANGUAGE_TYPE;
            try
            {
                using (new Dialogs())
                using (var app = new Selvalin())
                using (var show = new OnShow())
                {
                    // Set after the app is created and before the list opens, so the screens
                    // opened afterwards use the Vietnamese settings.
                    clsCommon.LANGUAGE_TYPE = clsCommon.language_enum.Vietnam;
                    // The list's settings, which ship for Korean and English only.
                    File.Copy(Path.Combine(Application.StartupPath, "config.xml"), Path.Combine(Application.StartupPath, "config_viet.xml"), true);
                    var list = app.Open<INPUTBASIC>("basic_04");
                    // The list holds 매입처, 매출처, 고객 (4): the third is picked.
                    show.Do<INPUTOFFICE>(partner =>
                    {
                        Type(partner, "Textbox_o_num", "C01");
                        Type(partner, "Textbox_onames", "한빛상사");
                        Get<ComboBoxEdit>(partner, "Combobox_otype").SelectedIndex = 2;
                        Call(partner, "Button_input_Click");
                    });
                    Click(list, "BarButtonAdd");
                    Assert.Equal(new[] { "C01,4" }, Rows(app, "select ocode, otype from Office"));

                    int shown = -1;
                    show.Do<INPUTOFFICE>(partner =>
                    {
                        shown = Get<ComboBoxEdit>(partner, "Combobox_otype").SelectedIndex;
                        Call(partner, "Button_input_Click");
                    });
                    Pick(list, "ocode", "C01");
                    Click(list, "BarButtonModify");
                    // The loaded selection is index 2, the same entry that was picked, and the
                    // resave keeps otype 4.
                    Assert.Equal(2, shown);
                    Assert.Equal(new[] { "C01,4" }, Rows(app, "select ocode, otype from Office"));
                }
            }
            finally
            {
                // The language and the copied config are put back even when the test fails, so
                // later tests see neither.
                clsCommon.LANGUAGE_TYPE = language;
                File.Delete(Path.Combine(Application.StartupPath, "config_viet.xml"));
            }
        }

        [Fact]
        public void CreditCard()
        {
            // basic_05: baamount keeps the decimal typed, 2.5 on the add and 3 on the edit.
            ListJob("basic_05", null, card =>
            {
                Type(card, "Textbox_ba_num", "K01");
                Type(card, "Textbox_baname", "국민카드");
                Type(card, "Textbox_baamount", "2.5");
                Call(card, "Button_input_Click");
            }, card =>
            {
                Type(card, "Textbox_baamount", "3");
                Call(card, "Button_input_Click");
            }, "bacode", "K01", "국민", "select bacode, baname, baamount from Card", "K01,국민카드,2.5", "K01,국민카드,3");
        }

        [Fact]
        public void DeletingAThemeDropsItsMarginsAndKeepsTheCategoryMargins()
        {
            // A category and a theme of the same number, each with its margin in a margin group.
            using (var app = new Selvalin("INSERT INTO Category (ccode, cname) VALUES ('G01', '문구');" +
                "INSERT INTO Tcategory (tcode, tname) VALUES ('T01', '신학기');" +
                "INSERT INTO Margin_group (mg_code, mg_name) VALUES ('M01', '도매');" +
                "INSERT INTO Margin_cate (mg_num, cate_num, margin) VALUES (1, 1, 10);" +
                "INSERT INTO Margin_tcate (mg_num, tcate_num, margin) VALUES (1, 1, 20);"))
            {
                // Calls DBCONN's delete directly on Tcategory row 1, T01; the third argument is
                // passed as it stands. Margin_cate also has a row numbered 1, and it has to stay.
                Get<DBCONN>(app.Main, "Dbconn").Db_basic_delete("Tcategory", 1, "테마정보");
                Assert.Empty(Rows(app, "select tname from Tcategory"));
                Assert.Empty(Rows(app, "select margin from Margin_tcate"));
                Assert.Equal(new[] { "1,1,10" }, Rows(app, "select mg_num, cate_num, margin from Margin_cate"));
            }
        }

        [Fact]
        public void CashInOutItem()
        {
            // Items entered on the screen are numbered from 11 (1-10 are the program's own).
            ListJob("basic_06", null, item =>
            {
                Type(item, "Textbox__num", "I01");
                // The group is set as plain Text, not typed, giving the combo a value that is not
                // picked from its list.
                Box(item, "Combobox_igname1").Text = "운영비";
                Type(item, "Textbox_iuname", "사무용품");
                // This dialog's save handler is named button1_Click.
                Call(item, "button1_Click");
            }, item =>
            {
                Type(item, "Textbox_iuname", "소모품");
                // 수익 (iuact 7): the revenue side of the 비용수익 reports.
                ((ComboBoxEdit)Box(item, "Combobox_iuact")).SelectedIndex = 6;
                Call(item, "button1_Click");
            }, "icode", "I01", "소모", "select num, icode, igname, iuname, itype, iuact, irelative from Item",
            "11,I01,운영비,사무용품,1,1,1", "11,I01,운영비,소모품,1,7,1");
        }

        [Fact]
        public void BankAccount()
        {
            // person is left null by the add, which gives the trailing empty field, and is filled
            // in by the edit.
            ListJob("basic_07", null, bank =>
            {
                Type(bank, "Textbox_ba_num", "B01");
                Type(bank, "Textbox_baname", "국민은행");
                Type(bank, "Textbox_banumber", "123-45-678");
                Call(bank, "Button_input_Click");
            }, bank =>
            {
                Type(bank, "Textbox_person", "홍길동");
                Call(bank, "Button_input_Click");
            }, "bacode", "B01", "국민", "select bacode, baname, banumber, person from Bank", "B01,국민은행,123-45-678,", "B01,국민은행,123-45-678,홍길동");
        }

        [Fact]
        public void BillCarryOver()
        {
            // The partner is registered from the lookup dialog's menu, found there and picked.
            string[] found = null;
            string partnerShown = null;
            // The query keeps only carry-over rows (atype 99) and joins the partner's name. Both
            // rows store call_type 21.
            ListJob("basic_11", null, bill =>
            {
                // A second OnShow, disposed right after button3_Click, handles the lookup and the
                // partner dialog opened from its menu. menuItem1_Click runs before the results are
                // read, so the new partner is the single hit.
                using (new OnShow().Do<MULTISEARCH>(lookup =>
                {
                    Call(lookup, "menuItem1_Click");
                    var result = Get<ListView>(lookup, "Listview_result");
                    found = result.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
                    result.Items[0].Selected = true;
                    Call(lookup, "Listview_result_DoubleClick");
                }).Do<INPUTOFFICE>(partner =>
                {
                    Type(partner, "Textbox_o_num", "C01");
                    Type(partner, "Textbox_onames", "한빛상사");
                    Call(partner, "Button_input_Click");
                }))
                    Call(bill, "button3_Click");
                // Number and price are typed after the lookup has set the partner.
                Type(bill, "Textbox_number", "가나12345678");
                Type(bill, "Textbox_price", "500000");
                Call(bill, "Button_ok_Click");
            }, bill =>
            {
                // Read when the dialog opens for edit: the partner name is reloaded from the saved
                // o_num.
                partnerShown = Box(bill, "Textbox_oname").Text;
                Type(bill, "Textbox_price", "600000");
                Call(bill, "Button_ok_Click");
            }, "number", "가나12345678", "가나12345678", "select call_type, out_num, call_price, onames from Call join Office on Office.num = o_num where atype = 99",
            "21,가나12345678,500000,한빛상사", "21,가나12345678,600000,한빛상사");
            Assert.Equal(new[] { "한빛상사" }, found);
            Assert.Equal("한빛상사", partnerShown);
        }

        [Fact]
        public void DebtCarryOver()
        {
            string group = null;
            // A receivable group (an item of kind 2 related to partners) and a partner exist; the
            // group and then the partner are picked in the lookup dialog.
            ListJob("basic_12", "insert into Office (ocode, onames, otype, use_type) values ('C01', '한빛상사', 2, '0');" +
                "insert into Item (icode, igname, iuname, itype, iuact, irelative) values ('D01', '외상매출', '외상매출금', 2, 2, 2)", debt =>
            {
                // An amount with no group yet is refused: nothing is stored and the dialog stays.
                Type(debt, "Textbox_price", "300000");
                Call(debt, "Button_ok_Click");
                // DialogResult None means the refused save did not close the dialog.
                Assert.Equal(DialogResult.None, debt.DialogResult);
                // Two MULTISEARCH actions are queued in order: the first serves button3's lookup
                // and the second serves button4's.
                using (new OnShow().Do<MULTISEARCH>(groups =>
                {
                    Get<ListView>(groups, "Listview_result").Items[0].Selected = true;
                    Call(groups, "Listview_result_DoubleClick");
                }).Do<MULTISEARCH>(partners =>
                {
                    Get<ListView>(partners, "Listview_result").Items[0].Selected = true;
                    Call(partners, "Listview_result_DoubleClick");
                }))
                {
                    Call(debt, "button3_Click");
                    Call(debt, "button4_Click");
                }
                // Typed again after both lookups. The stored row has i_num 11, the seeded item's
                // number, and ref_num 1, the partner.
                Type(debt, "Textbox_price", "300000");
                Call(debt, "Button_ok_Click");
            }, debt =>
            {
                group = Box(debt, "Textbox_gname").Text;
                Type(debt, "Textbox_price", "350000");
                Call(debt, "Button_ok_Click");
            }, "igname", "외상매출금", "외상", "select itype, iuact, i_num, igname, ref_num, relation, total_price from Inout where keyindex = -1",
            "2,2,11,외상매출금,1,2,300000", "2,2,11,외상매출금,1,2,350000");
            // The group's name reloads into Textbox_gname on edit.
            Assert.Equal("외상매출금", group);
        }

        // A carry-over grid: the value typed into the first row's cell is saved when the cursor
        // leaves the row, and shows again when the screen is opened anew.
        static void Carry(Selvalin app, string code, string column, string value)
        {
            // Each call opens a fresh screen for the code; the seed gives its table dt two rows.
            var screen = app.Open<INPUTMOVEGRID>(code);
            var grid = Get<DataGrid>(screen, "Datagrid");
            var rows = Get<DataTable>(screen, "dt");
            Assert.Equal(2, rows.Rows.Count);
            // The current cell is placed on row 0 before the value is written to the table and
            // moved to row 1 after it. That move is the row leave the save follows.
            grid.CurrentCell = new DataGridCell(0, rows.Columns.IndexOf(column));
            rows.Rows[0][column] = value;
            grid.CurrentCell = new DataGridCell(1, rows.Columns.IndexOf(column));
            // Closing and opening a new screen shows that the value came back from the database,
            // not from the old table.
            screen.Close();
            Assert.Equal(value, Get<DataTable>(app.Open<INPUTMOVEGRID>(code), "dt").Rows[0][column]);
        }

        /// <summary>
        /// Two rows are seeded for each carry-over screen and a value is saved on the first row of
        /// each; the second rows have to stay unchanged.
        /// </summary>
        [Fact]
        public void StockReceivableAndBankCarryOvers()
        {
            File.Delete(ErrLog);
            using (var dialogs = new Dialogs())
            using (var app = new Selvalin(
                "insert into Products (pcode, pname) values ('A001', '볼펜'), ('A002', '연필')",
                "insert into BuySell_products (p_num, atype, bsdate, stock_price, remain_unit, unit, unit_price) values (1, 99, '2026-01-01', 0, 0, 0, 0), (2, 99, '2026-01-01', 0, 0, 0, 0)",
                "insert into Office (ocode, onames, otype, use_type) values ('C01', '한빛상사', 2, '0'), ('C02', '대한상사', 1, '0')",
                "insert into Bank (bacode, baname, banumber, baremain) values ('B01', '국민은행', '123-45', 0), ('B02', '신한은행', '987-65', 0)"))
            using (var show = new OnShow())
            {
                Carry(app, "basic_08", "pass_unit", "25");
                // Product 1's unit and remain_unit both become 25; product 2 keeps 0.
                Assert.Equal(new[] { "1,25,25", "2,0,0" }, Rows(app, "select p_num, unit, remain_unit from BuySell_products where atype = 99"));
                Carry(app, "basic_09", "nright", "150000");
                // A single BuySell row with keyindex -1 exists, for partner 1 with atype 92.
                Assert.Equal(new[] { "1,150000,92" }, Rows(app, "select o_num, total_price, atype from BuySell where keyindex = -1"));
                Carry(app, "basic_10", "pass_amt", "2000000");
                Assert.Equal(new[] { "1,2000000,13" }, Rows(app, "select in_num, call_price, call_type from Call where atype = 99"));
                // The amount also lands in the first bank's baremain; the second bank keeps 0.
                Assert.Equal(new[] { "2000000", "0" }, Rows(app, "select baremain from Bank"));
                NothingLogged(show);
            }
        }

        [Fact]
        public void CashCarryOver()
        {
            File.Delete(ErrLog);
            using (var dialogs = new Dialogs())
            using (var app = new Selvalin())
            using (var show = new OnShow())
            {
                var cash = app.Open<MOVECASH>("basic_13");
                Type(cash, "Textbox_price", "750000");
                Call(cash, "Button_ok_Click");
                // One Call row is written, with atype 99, call_type 1 and the amount typed.
                Assert.Equal(new[] { "99,1,750000" }, Rows(app, "select atype, call_type, call_price from Call"));
                Assert.Equal(new[] { "750000" }, Rows(app, "select caremain from Cash"));
                // A newly opened MOVECASH shows the saved amount in its price box.
                Assert.Equal("750000", Box(app.Open<MOVECASH>("basic_13"), "Textbox_price").Text);
                NothingLogged(show);
            }
        }

        [Fact]
        public void ListPrintsToItsPreview()
        {
            File.Delete(ErrLog);
            using (var dialogs = new Dialogs())
            using (var app = new Selvalin(true, "insert into Office (ocode, onames, otype, use_type) values ('C01', '한빛상사', 2, '0')"))
            using (var show = new OnShow())
            {
                var list = app.Open<INPUTBASIC>("basic_04");
                int pages = 0;
                show.Do<Print_diagram>(preview =>
                {
                    // Previews.Pages counts the pages of the preview's document; the single seeded
                    // partner gives 1.
                    pages = Previews.Pages(Get<PrintPreviewControl>(preview, "Viewer").Document);
                    Call(preview, "Button_end_Click");
                });
                Click(list, "BarButtonPreview");
                Assert.Equal(1, pages);
                NothingLogged(show);
            }
        }

        [Fact]
        public void PrintSettingsFromAReportPreview()
        {
            File.Delete(ErrLog);
            using (var dialogs = new Dialogs())
            using (var app = new Selvalin(true))
            using (var show = new OnShow())
            {
                var report = app.Open<ALLSTATUS>("total_04");
                decimal top = 0;
                show.Do<Print_allstatus>(preview =>
                {
                    // The settings dialog is opened and handled before Button_end_Click closes the
                    // preview.
                    Call(preview, "Button_setting_Click");
                    Call(preview, "Button_end_Click");
                }).Do<PRINTSETTING>(setting =>
                {
                    // top as the dialog loads it, asserted as 15 after the report returns.
                    top = Get<NumericUpDown>(setting, "Textbox_print_top").Value;
                    // Saved as it opens, with the stored list font (Tahoma, from fonts-wine) selected.
                    Get<NumericUpDown>(setting, "Textbox_print_top").Value = 25;
                    Call(setting, "btn_save_Click");
                });
                Call(report, "item_preview_Click");
                Assert.Equal(15, top);
                var probe = new DataSet();
                // probe.xml in the startup folder holds the saved settings: table print has the
                // margins and table tran has the list font.
                probe.ReadXml(Path.Combine(Application.StartupPath, "probe.xml"));
                // ReadXml without a schema loads the values as strings, so top compares as "25".
                Assert.Equal("25", probe.Tables["print"].Rows[0]["top"]);
                Assert.Equal("Tahoma", probe.Tables["tran"].Rows[0]["alllistfont"]);
                NothingLogged(show);
            }
        }

        // A stored list font that is not installed selects none; the margins are saved all the same.
        [Fact]
        public void PrintSettingsKeepTheMarginsWithAFontNotInstalled()
        {
            // This test deletes no err.log and asks for no log check; only the saved margin is
            // asserted.
            using (var dialogs = new Dialogs())
            using (var app = new Selvalin(true))
            using (var show = new OnShow())
            {
                string file = Path.Combine(Application.StartupPath, "probe.xml");
                var probe = new DataSet();
                probe.ReadXml(file);
                // An uninstalled font name is written into probe.xml before the report opens, so
                // the settings dialog loads it.
                probe.Tables["tran"].Rows[0]["alllistfont"] = "NoSuchFont";
                probe.WriteXml(file);
                var report = app.Open<ALLSTATUS>("total_04");
                show.Do<Print_allstatus>(preview =>
                {
                    Call(preview, "Button_setting_Click");
                    Call(preview, "Button_end_Click");
                }).Do<PRINTSETTING>(setting =>
                {
                    Get<NumericUpDown>(setting, "Textbox_print_top").Value = 25;
                    Call(setting, "btn_save_Click");
                });
                Call(report, "item_preview_Click");
                probe = new DataSet();
                probe.ReadXml(file);
                // The margin is saved even though no font was selected.
                Assert.Equal("25", probe.Tables["print"].Rows[0]["top"]);
            }
        }
    }
}
