using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace selvalin
{
    /// <summary>
    /// Main window. It runs the start-up steps nothing else runs (language, database, login,
    /// trial notice, bill alert), shows the work date and the day's slip list, and opens the
    /// screens of its menu as top-level windows that report back through form_close.
    /// </summary>
    public partial class MAIN : XtraFormExtendtion
    {
        DBCONN Dbconn;
        string id = "";

        /// <summary>Busy flag: screens set it while they save, print or search.</summary>
        public bool running = false;
        /// <summary>Passed on to INPUTMEMO: ask before a memo closes unsaved.</summary>
        public bool close = true;
        /// <summary>INPUTCONFIG clears it before Application.Exit after a language change, and
        /// Show_screen before the restart onto a new site, so the exit skips the prompt and the backup.</summary>
        public bool language_close = true;

        // Open screens by window handle; each screen drops itself through form_close.
        Dictionary<IntPtr, Form> windows = new Dictionary<IntPtr, Form>();

        // 메뉴 코드 -> 화면.
        Dictionary<string, Func<Form>> screens;
        // The report codes open DIAGRAM (then setting_document).
        Func<string, bool, Form> report = null;

        // 권한 트리 (INPUTUSER.cs): a menu group's name, then its entries as code, name
        // pairs. 발행관리's write_03-06 come from the old TreeView of the same file, and so do the
        // reports that DIAGRAM shows and only the old TreeView names (sell_02-05, sell_07-09,
        // bussiness_02, buy_02-06, supply_02/04, stock_01-04/06, cost_04/05; the name is the one
        // the slips' links give the report where they give one: 매출처원장_A sell_04, 매입처원장 buy_04).
        // write_01 and write_02 carry each other's names in both trees; the menu names them by what
        // they open (write_01: purchase orders, INPUTORDER atype "1"; write_02: quotations).
        static readonly string[][] menu_tree =
        {
            new[] { "기초자료", "basic_01", "자사정보등록", "basic_02", "부서별사원등록", "basic_03", "상품등록", "basic_04", "거래처등록", "basic_05", "신용카드등록", "basic_06", "입출금항목등록", "basic_07", "자사은행계좌등록" },
            new[] { "종합현황", "total_01", "종합전표현황", "total_02", "일계표", "total_03", "일계표_상세", "total_04", "기간별통계분석", "total_05", "종합손익현황", "total_06", "월별현황차트" },
            new[] { "재고", "stock_01", "입고명세서", "stock_02", "입고현황", "stock_03", "출고명세서", "stock_04", "출고현황", "stock_05", "입출고명세서", "stock_06", "품목별입출고명세서", "stock_07", "입출고현황", "stock_08", "재고현황" },
            new[] { "매출", "sell_01", "매출명세서", "sell_02", "거래처별매출현황", "sell_03", "상품별매출현황", "sell_04", "매출처원장_A", "sell_05", "매출처원장_B", "sell_06", "상품별매출집계표", "sell_07", "상품별매출집계표_상세", "sell_08", "업체별매출집계표", "sell_09", "업체별매출집계표_상세", "sell_10", "거래처원장", "sell_11", "거래처원장_상세", "bussiness_01", "사원별영업현황", "bussiness_02", "사원별거래처영업현황", "price_02", "업체별상품단가표" },
            new[] { "매입", "buy_01", "매입명세서", "buy_02", "거래처별매입현황", "buy_03", "상품별매입현황", "buy_04", "매입처원장", "buy_05", "매입매출장_일별", "buy_06", "매입매출장_거래처별", "buy_07", "상품별매출집계표" },
            new[] { "수금/지급", "supply_01", "수금명세서", "supply_02", "수금현황", "supply_03", "지급명세서", "supply_04", "지급현황", "supply_05", "거래처별미수미지급현황", "supply_06", "미수미지급집계표" },
            new[] { "결제관리", "payment_01", "현금명세서", "payment_02", "은행계좌명세서", "payment_03", "은행계좌잔고현황", "payment_04", "은행수수료명세서", "payment_05", "매출카드명세서", "payment_06", "지급어음명세서", "payment_07", "받을어음명세서", "payment_08", "어음만기일명세서", "payment_09", "어음발생명세서" },
            new[] { "채권채무/비용수익", "cost_01", "채권채무명세서", "cost_02", "채권채무현황", "cost_03", "운송비명세서", "cost_04", "비용수익현황", "cost_05", "비용수익명세서" },
            new[] { "단가관리", "price_01", "상품단가표", "price_03", "상품별업체단가표", "price_04", "거래처별마진표" },
            new[] { "발행관리", "write_01", "발주서관리", "write_02", "견적서관리", "write_03", "거래명세표관리", "write_04", "매출세금계산서", "write_05", "매입세금계산서", "write_06", "세금계산서합계표", "write_09", "문자 발송" },
            new[] { "관리", "state_01", "상품원가재계산", "state_02", "재고조정", "state_04", "사업장마감", "state_06", "환경설정", "basic_08", "상품재고이월", "basic_09", "미수미지급금이월", "basic_10", "은행잔고이월", "basic_11", "어음이월", "basic_12", "채권채무이월", "basic_13", "현금잔고이월" },
            new[] { "기초정보", "office_02", "새사업장구성", "office_03", "사업장구성관리" },
            new[] { "전표작성", "slip_01", "매입전표", "slip_02", "매출전표", "slip_03", "지급전표", "slip_04", "수금전표", "slip_05", "입출금(경비)", "slip_06", "조립전표" },
        };

        // Language codes kept in the registry, in clsCommon.language_enum order (SYSCHECK.check_lang).
        static readonly string[] lang_codes = { "eng", "kor", "jap", "chn", "viet", "Etc1", "Etc2" };

        /// <param name="isFirstInstance">false when the setup program starts it ("ApplicationRun");
        /// the start is the same.</param>
        public MAIN(bool isFirstInstance)
        {
            screens = new Dictionary<string, Func<Form>>
            {
                { "slip_01", () => Allowed(new INPUTTRADE("1", this, id, Dbconn), f => f.can_open()) },
                { "slip_02", () => Allowed(new INPUTTRADE("2", this, id, Dbconn), f => f.can_open()) },
                { "slip_03", () => Allowed(new INPUTOTHER("4", this, id, Dbconn), f => f.can_open()) },
                { "slip_04", () => Allowed(new INPUTOTHER("3", this, id, Dbconn), f => f.can_open()) },
                { "slip_05", () => Allowed(new INPUTOTHER("5", this, id, Dbconn), f => f.can_open()) },
                { "slip_06", () => new INPUTBOM(Dbconn, this, id) },
                { "basic_01", () => new INPUTCONFIG(Dbconn, 1, Dbconn.user_num, this) },
                { "office_03", () => new INPUTCONFIG(Dbconn, 1, Dbconn.user_num, this) },
                { "state_06", () => new INPUTCONFIG(Dbconn, 0, Dbconn.user_num, this) },
                { "basic_08", () => Allowed(new INPUTMOVEGRID("basic_08", this, id, Dbconn), f => f.can_open()) },
                { "basic_09", () => Allowed(new INPUTMOVEGRID("basic_09", this, id, Dbconn), f => f.can_open()) },
                { "basic_10", () => Allowed(new INPUTMOVEGRID("basic_10", this, id, Dbconn), f => f.can_open()) },
                { "basic_13", () => Allowed(new MOVECASH("basic_13", this, id, Dbconn), f => f.can_open()) },
                { "total_02", () => Allowed(new DAILY2EXCEL("total_02", this, id, Dbconn), f => f.can_open()) },
                { "total_03", () => Allowed(new DAILYDETAIL("total_03", this, id, Dbconn), f => f.can_oepn()) },
                { "total_04", () => Allowed(new ALLSTATUS("total_04", this, id, Dbconn), f => f.can_open()) },
                { "state_01", () => Allowed(new RECALCU("state_01", this, id, Dbconn), f => f.can_open()) },
                { "state_02", () => Allowed(new MOVECHANGELIST(this, id, Dbconn), f => f.can_oepn()) },
                { "state_04", () => Allowed(new ENDING("state_04", this, id, Dbconn), f => f.can_open()) },
                { "office_02", () => Allowed(new MOVEOFFICE("office_02", this, id, Dbconn), f => f.can_open()) },
                { "write_09", () => new Form_sms(this, Dbconn) },
            };
            // 기초자료 lists and carry-overs (INPUTBASIC), documents (REGISTER).
            foreach (string code in new[] { "basic_02", "basic_03", "basic_04", "basic_05", "basic_06", "basic_07", "basic_11", "basic_12" })
                screens[code] = () => Allowed(new INPUTBASIC(code, this, id, Dbconn), f => f.can_open());
            foreach (string code in new[] { "write_01", "write_02", "write_03", "write_04", "write_05" })
                screens[code] = () => Allowed(new REGISTER(code, this, id, Dbconn), f => f.can_open());
            report = (code, link) => Allowed(new DIAGRAM(code, this, id, Dbconn, link), f => f.can_open());

            // 언어: chosen once in languageSelect and kept in HKCU\SOFTWARE\SolleRex2015WORLD\lang.
            RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\SolleRex2015WORLD");
            if (key.GetValue("lang") == null)
            {
                languageSelect select = new languageSelect();
                if (select.ShowDialog() == DialogResult.OK)
                    key.SetValue("lang", lang_codes[(int)select.selectedLang]);
            }
            key.Close();
            clsCommon.LANGUAGE_TYPE = new SYSCHECK().check_lang();

            Dbconn = new DBCONN(false);
            MdbHelper.mdbConn = Dbconn;
            Dbconn.Check_config_version();
            Dbconn.language_update();
            clsCommon.db_lang = new List<cls_language>();
            foreach (DataRow dr in Dbconn.ExcuteQuery("select * from db_language").Rows)
            {
                clsCommon.db_lang.Add(new cls_language
                {
                    num = Convert.ToInt64(dr["num"]), gubun = dr["gubun"].ToString(), type = dr["type"].ToString(),
                    frmCaption = dr["frmCaption"].ToString(), frmName = dr["frmName"].ToString(), control_nm = dr["control_nm"].ToString(),
                    eng = dr["eng"].ToString(), kor = dr["kor"].ToString(), chn = dr["chn"].ToString(), jap = dr["jap"].ToString(),
                    viet = dr["viet"].ToString(), etc1 = dr["etc1"].ToString(), etc2 = dr["etc2"].ToString()
                });
            }

            if (Dbconn.login) login();

            // 체험판 안내: a copy the licence check does not accept runs as the trial edition; only
            // "continue with the trial" (No) goes on.
            if (Dbconn.ins < 1 && new SAIMESSAGE(Dbconn).ShowDialog() != DialogResult.No)
            {
                Dbconn.Disconnect();
                Environment.Exit(0);
            }

            InitializeComponent();
            // An exception that a window's event leaves (a preview whose page fails to paint) is
            // logged and the program goes on, as .NET's own default lets it; Mono's default without
            // a handler is Application.Exit, which brought up the exit question below the window.
            Application.ThreadException += Thread_exception;
            Disposed += delegate { Application.ThreadException -= Thread_exception; };
            close = Dbconn.exit_check;
            if (Dbconn.office_title != "") Text += " - " + Dbconn.office_title;
            label1.Text = lang(label1.Text);
            Checkbox_asign.Text = lang(Checkbox_asign.Text);
            menuItem_delete.Text = lang(menuItem_delete.Text);
            Listview_main.Columns.Add(lang("구분"), 100, HorizontalAlignment.Center);
            Listview_main.Columns.Add(lang("거래처"), 160, HorizontalAlignment.Left);
            Listview_main.Columns.Add(lang("담당자"), 100, HorizontalAlignment.Left);
            Listview_main.Columns.Add(lang("금액"), 110, HorizontalAlignment.Right);
            Listview_main.Columns.Add(lang("적요"), 270, HorizontalAlignment.Left);
            menu_setting();
            Datetimepicker.DateTime = DateTime.Today;
            Datetimepicker.DateTimeChanged += new EventHandler(Datetimepicker_DateTimeChanged);
            update_list(-1);
        }

        /// <summary>Text of the language table for a Korean text; the Korean text itself when the
        /// table has none.</summary>
        private static string lang(string kor)
        {
            string s = clsCommon.Language_Hangul_Get(kor);
            return s == "None" || s == "" ? kor : s;
        }

        /// <summary>
        /// 로그인 (Admin.login = 1): asks until Users has the name and password; Cancel ends the
        /// program.
        /// </summary>
        private void login()
        {
            while (true)
            {
                Form form = new Form();
                TextBox user = new TextBox { Location = new Point(90, 10), Width = 160 };
                TextBox pass = new TextBox { Location = new Point(90, 38), Width = 160, PasswordChar = '*' };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(94, 68) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(175, 68) };
                form.Controls.AddRange(new Control[] { new Label { Text = lang("아이디"), Location = new Point(10, 13), Width = 78 }, user,
                    new Label { Text = lang("비밀번호"), Location = new Point(10, 41), Width = 78 }, pass, ok, cancel });
                form.Text = lang("로그인");
                form.ClientSize = new Size(260, 100);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog() != DialogResult.OK)
                {
                    Dbconn.Disconnect();
                    Environment.Exit(0);
                }
                int num = Dbconn.Login(user.Text, pass.Text);
                if (num != -1)
                {
                    id = user.Text;
                    Dbconn.user_num = num;
                    return;
                }
                MessageBox.Show(lang("아이디 또는 비밀번호가 맞지 않습니다."));
            }
        }

        /// <summary>The menu: the rights tree's entries whose screen is in the build.</summary>
        private void menu_setting()
        {
            foreach (string[] group in menu_tree)
            {
                MenuItem top = new MenuItem(lang(group[0]));
                for (int i = 1; i < group.Length; i += 2)
                {
                    string code = group[i];
                    if (screens.ContainsKey(code) || (report != null && is_report(code)))
                        top.MenuItems.Add(lang(group[i + 1]), delegate { Menu_click(code); });
                }
                if (top.MenuItems.Count > 0) mainMenu1.MenuItems.Add(top);
            }
            if (mainMenu1.MenuItems.Count > 0) Menu = mainMenu1;
        }

        /// <summary>The menu code of a code or Korean menu name ("입출금전표" is slip_05).</summary>
        private static string menu_code(string name)
        {
            foreach (string[] group in menu_tree)
                for (int i = 1; i < group.Length; i += 2)
                    if (group[i] == name || group[i + 1] == name) return group[i];
            return name == "입출금전표" ? "slip_05" : name;
        }

        /// <summary>The codes DIAGRAM.setting_document shows.</summary>
        private static bool is_report(string code)
        {
            return Array.IndexOf(new[] { "sell", "buy", "supply", "payment", "cost", "price", "stock", "bussiness" }, code.Split('_')[0]) >= 0
                || code == "total_01" || code == "write_06" || code == "write_07";
        }

        /// <summary>The screen when its can_open allows it, else null.</summary>
        private static Form Allowed<T>(T form, Func<T, bool> can_open) where T : Form
        {
            if (can_open(form)) return form;
            form.Dispose();
            return null;
        }

        private Form New_screen(string code)
        {
            Func<Form> screen;
            if (screens.TryGetValue(code, out screen)) return screen();
            if (report != null && is_report(code)) return report(code, false);
            return null;
        }

        private void Show_screen(Form form)
        {
            // INPUTCONFIG and MOVEOFFICE are dialogs: 취소 closes INPUTCONFIG through DialogResult alone, as a modal form
            // closes; MOVEOFFICE's Yes (probe.xml selects the new site) restarts the program, as a language change ends it.
            if (form is INPUTCONFIG || form is MOVEOFFICE) { using (form) if (form.ShowDialog(this) == DialogResult.Yes) { language_close = false; Application.Restart(); } return; }
            windows[form.Handle] = form;
            form.Show();
        }

        /// <summary>Opens the screen of a menu code or Korean menu name.</summary>
        public void Menu_click(string name)
        {
            string code = menu_code(name);
            Form form = New_screen(code);
            if (form == null) return;
            if (!screens.ContainsKey(code)) ((dynamic)form).setting_document();
            Show_screen(form);
        }

        /// <summary>Opens a report linked from a screen: DIAGRAM with its date, text and data set
        /// before setting_document.</summary>
        public void diagram_show_link(string name, string date, string text, string data)
        {
            string code = menu_code(name);
            if (report == null || !is_report(code)) return;
            Form form = report(code, true);
            if (form == null) return;
            dynamic diagram = form;
            diagram.date = date;
            diagram.text = text;
            diagram.data = data;
            diagram.setting_document();
            Show_screen(form);
        }

        public void form_close(IntPtr handle)
        {
            windows.Remove(handle);
        }

        /// <summary>Opens a saved purchase ("1") or sales ("2") slip.</summary>
        public void update_trade(long key, string atype, bool link)
        {
            Form form = New_screen(atype == "1" ? "slip_01" : "slip_02");
            if (form == null) return;
            ((dynamic)form).update_setting(key, link);
            Show_screen(form);
        }

        /// <summary>Opens a saved collection ("3"), payment ("4") or cash in/out ("5") slip.</summary>
        public void update_other(long key, string atype)
        {
            Form form = New_screen(atype == "3" ? "slip_04" : atype == "4" ? "slip_03" : "slip_05");
            if (form == null) return;
            ((dynamic)form).update_setting(key);
            Show_screen(form);
        }

        /// <summary>Opens a saved assembly slip.</summary>
        public void update_bom(long key)
        {
            Form form = New_screen("slip_06");
            if (form == null) return;
            ((dynamic)form).Load_base_infomation(key);
            Show_screen(form);
        }

        /// <summary>연속 입력: a slip screen stays open for the next slip after Save&amp;New.</summary>
        public bool asign_check()
        {
            return Checkbox_asign.Checked;
        }

        public void start_reflash()
        {
            update_list(-1);
        }

        /// <summary>
        /// Fills the slip list with the work date's slips (Db_list_main) and selects the slip
        /// keyindex when it is there.
        /// </summary>
        public void update_list(long keyindex)
        {
            try
            {
                DataTable dt = Dbconn.Db_list_main(Datetimepicker.DateTime.ToString("yyyy-MM-dd"), 0);
                Listview_main.BeginUpdate();
                Listview_main.Items.Clear();
                foreach (DataRow dr in dt.Rows)
                {
                    ListViewItem item = new ListViewItem(new string[] { dr["type"].ToString(), dr["oname"].ToString(), dr["uname"].ToString(),
                        string.Format("{0:#,0}", dr["price"]), dr["memo"].ToString() });
                    item.Tag = dr;
                    Listview_main.Items.Add(item);
                    if (dr["keyindex"].ToString() == keyindex.ToString())
                    {
                        item.Selected = true;
                        item.EnsureVisible();
                    }
                }
                Listview_main.EndUpdate();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void Datetimepicker_DateTimeChanged(object sender, EventArgs e)
        {
            update_list(-1);
        }

        private void Listview_main_DoubleClick(object sender, EventArgs e)
        {
            if (Listview_main.SelectedItems.Count == 0) return;
            DataRow dr = (DataRow)Listview_main.SelectedItems[0].Tag;
            long key = Convert.ToInt64(dr["keyindex"]);
            string atype = dr["atype"].ToString();
            if (atype == "1" || atype == "2") update_trade(key, atype, true);
            else if (atype == "7") update_bom(key);
            else update_other(key, atype);
        }

        /// <summary>
        /// 전표삭제: removes the selected slip whole, as DBCONN's delete_* pieces remove it (its product
        /// lines giving their stock back, its payments, collections, cash in/out rows, the slip and its
        /// day entry), then reloads the list.
        /// </summary>
        private void menuItem_delete_Click(object sender, EventArgs e)
        {
            if (Listview_main.SelectedItems.Count == 0) return;
            DataRow dr = (DataRow)Listview_main.SelectedItems[0].Tag;
            if (MessageBox.Show(lang("선택한 전표를 삭제하시겠습니까?"), Text, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            long key = Convert.ToInt64(dr["keyindex"]);
            Dbconn.keyindex = key;
            if (dr["atype"].ToString() == "7") Dbconn.delete_products_part_bom();
            else Dbconn.delete_products_part(key);
            Dbconn.delete_call_key(key);
            Dbconn.delete_call_sub(key);
            Dbconn.delete_buysell();
            Dbconn.delete_inout();
            Dbconn.delete_appear();
            update_list(-1);
        }

        private void MAIN_Load(object sender, EventArgs e)
        {
            // 어음 알림: shown when probe.xml's billalert is on and some bills are due.
            if (Dbconn.bill_show)
            {
                BillAlert alert = new BillAlert(this, id, Dbconn);
                if (alert.count > 0) alert.Show();
            }
        }

        private void Thread_exception(object sender, ThreadExceptionEventArgs e)
        {
            exception(e.Exception.ToString());
        }

        private void MAIN_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (language_close)
            {
                if (Dbconn.exit_check && MessageBox.Show(lang("프로그램을 종료하시겠습니까?"), Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
                Dbconn.Disconnect();
                if (Dbconn.backup) backup();
            }
            else Dbconn.Disconnect();
        }

        /// <summary>
        /// 종료시 백업: zips office.mdb beside it as yyyyMMddHHmm.pck (yyyyMMddHHmm_n.pck when that
        /// name is taken), the names INPUTCONFIG's manual backup steps around. A failed backup is
        /// told and the program still closes.
        /// </summary>
        private void backup()
        {
            string file1 = Dbconn.mdbpoint.Substring(0, Dbconn.mdbpoint.Length - 10) + DateTime.Now.ToString("yyyyMMddHHmm");
            string file2 = file1;
            for (int i = 0; File.Exists(file2 + ".pck"); i++) file2 = file1 + "_" + i;
            try
            {
                new global::backup.Zip().zip(Dbconn.mdbpoint, file2 + ".pck");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
                MessageBox.Show(lang("백업하지 못했습니다."), Text);
            }
        }
    }
}
