/*
 * Builds a recipient list of mobile numbers, checks a prepaid point balance through db_ms, and
 * sends one message of at most 90 bytes to every listed number through DB_SMS. The constructor
 * connects db_ms, reads the web id and default sender from the admin record, restores the last
 * sender number from the registry, and loads the balance. Recipients are added by typing a number
 * (button or Enter), from checked rows of the customer search, or through add_user_list. List_sms
 * holds the numbers and List_sms_name holds the names at the same positions, and the send passes
 * both lists together. If the balance lookup fails before the window exists, the close is deferred
 * to Form_sms_Load through close_on_load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace selvalin
{
    public partial class Form_sms : XtraFormExtendtion
    {
        private System.Windows.Forms.WebBrowser ie;
        MAIN Main;

        private string web_pass;
        private string web_id;
        private string send_number;
        private DBBILL_mysql db_ms;
        DBCONN Dbconn;

        /// <summary>
        /// Lets the status label be set to "loading ok" on the first Load only.
        /// </summary>
        private bool first = true;
        /// <summary>
        /// Set by sms_reflash when it must close the form but no window handle exists yet, for
        /// example during the constructor; Form_sms_Load reads it and closes.
        /// </summary>
        private bool close_on_load = false;

        public Form_sms(MAIN mainform, DBCONN dbconn)
        {
            InitializeComponent();

            try
            {
                // db_ms is connected here, before sms_reflash below, which uses it for the balance
                // lookup.
                Dbconn = dbconn;
                db_ms = new DBBILL_mysql(Dbconn);
                db_ms.connect();

                ie = new System.Windows.Forms.WebBrowser();
                Main = mainform;
                // Index 1 of the admin record is used as the web id and index 2 as the default
                // sender number.
                string[] admin_ret = Dbconn.Db_load_admin_serial();

                // An empty web id only shows a warning; construction continues, and the balance
                // lookup below still runs with the empty id.
                if (admin_ret[1] == "")
                {
                    MessageBox.Show("사업장 설정에서 웹아이디가 입력되어 있지 않습니다.");
                }
                web_id = admin_ret[1];
                send_number = admin_ret[2];

                Txt_c_name.Text = web_id;
                // This admin sender number is only the starting value: Registry_savephone(0)
                // replaces it with a saved non-blank number, or puts send_number back if the box
                // ends up blank.
                tb_sms_sender.Text = admin_ret[2];

                Registry_savephone(0);

                sms_reflash();

            }
            catch (Exception ex)
            {
                // Any failure during setup is passed to Dbconn.exception and the form still opens.
                Dbconn.exception(ex.ToString());
            }

        }//constractor end;

        /// <summary>
        /// Fills Listview_customer from a row with c_num, cnum, c_name, c_phone, c_point and c_etc
        /// columns; the row key goes into Tag and the other five values become subitems in that
        /// order.
        /// </summary>
        public void add_list(DataRow dr)
        {
            ListViewItem lvi = new ListViewItem();

            lvi.Tag = dr["c_num"];
            lvi.SubItems.Add(dr["cnum"].ToString());
            lvi.SubItems.Add(dr["c_name"].ToString());
            lvi.SubItems.Add(dr["c_phone"].ToString());
            lvi.SubItems.Add(dr["c_point"].ToString());
            lvi.SubItems.Add(dr["c_etc"].ToString());

            Listview_customer.Items.Add(lvi);
        }

        /// <summary>
        /// Shows the recipient count; the handlers that change List_sms call this afterwards so the
        /// count stays current.
        /// </summary>
        public void update_count()
        {
            tb_sms_sender_count.Text = List_sms.Items.Count.ToString();
        }

        /// <summary>
        /// sms balance count
        /// </summary>
        private void sms_reflash()
        {
            // Reads the point balance for web_id; a return of -1 is treated as a login failure,
            // and any other value is shown in tb_sms, which btn_sms_send_Click later reads as the
            // balance.
            try
            {
                int count = db_ms.SMScheckCount(web_id);
                if (count == -1)
                {
                    MessageBox.Show("아이디나 비밀번호가 맞지 않습니다.\n기초자료등록 - 자사정보등록 에서 입력내용을 확인해주십시요.");
                    // Close cannot be used while the constructor is still running and no handle
                    // exists, so the flag is set and Form_sms_Load does the close instead.
                    if (IsHandleCreated) Close();
                    else close_on_load = true;
                }
                else
                {
                    // 20 is the same per-recipient cost that btn_sms_send_Click checks, so a
                    // balance below it cannot pay for even one message.
                    if (count < 20)
                    {
                        MessageBox.Show("충전된 문자를 모두 사용하셨습니다(건당 20포인트). '문자 충전하기'버튼을 눌러 충전후 사용해주십시요.");
                    }
                    tb_sms.Text = count.ToString();
                }

            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// With type 1 the current sender box is saved to the registry, and with any other type a
        /// saved non-blank number is loaded into the box; in both cases a blank box falls back to
        /// send_number.
        /// </summary>
        private void Registry_savephone(int type)
        {
            Microsoft.Win32.RegistryKey reg_base = Microsoft.Win32.Registry.CurrentUser;
            // CreateSubKey opens the key and creates it first if it is missing, so the reads and
            // writes below always have a key to use.
            reg_base = reg_base.CreateSubKey("SOFTWARE\\EasyPanme2015");

            string load_phone = "";
            try
            {
                // GetValue returns null when the value is missing, so ToString throws and the
                // catch creates the value as an empty string.
                load_phone = reg_base.GetValue("sms_sendphone").ToString();
            }
            catch
            {
                reg_base.SetValue("sms_sendphone", "");
            }

            if (type == 1)
            {
                reg_base.SetValue("sms_sendphone", tb_sms_sender.Text);
            }
            else
            {
                if (load_phone != null && load_phone.Trim() != "")
                {
                    tb_sms_sender.Text = load_phone;
                }
            }

            // Covers a blank saved value and a blank admin number alike: the box never stays blank
            // while send_number has a value.
            if (tb_sms_sender.Text.Trim() == "") tb_sms_sender.Text = send_number;

        }

        /// <summary>
        /// 내용체크
        /// </summary>
        private void tb_sms_contents_TextChanged(object sender, System.EventArgs e)
        {
            string temp;
            // The limit is 90 bytes, not 90 characters; the TextBox MaxLength of 90 counts
            // characters, so this handler is what holds the byte limit.
            int rbyte = 90, byte_num;

            temp = tb_sms_contents.Text;
            // Bytes are counted with the system default ANSI encoding, so a character that encodes
            // to two bytes counts twice; with 89 bytes typed, one more two-byte character gives 91
            // and takes the branch below.
            byte_num = System.Text.Encoding.Default.GetByteCount(temp);

            /// 90바이트 넘으면 삭제하세요
            if (byte_num > rbyte)
            {
                // Only the last character is dropped, and the caret is moved to the end so typing
                // continues after the kept text.
                temp = temp.Substring(0, temp.Length - 1);
                tb_sms_contents.Text = temp;
                tb_sms_contents.SelectionStart = temp.Length;
                MessageBox.Show("90 bytes 까지만 전송 가능합니다.");
                Label_byte.Text = "90";
            }
            else if (byte_num == rbyte)
            {//90바이트 체컽
                // Reaching exactly 90 bytes keeps the text but warns that the limit has been
                // reached.
                MessageBox.Show("90 bytes 까지만 전송 가능합니다.");
                Label_byte.Text = "90";
            }
            else
            {
                Label_byte.Text = byte_num.ToString();
            }
        }

        private void List_sms_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void btn_sms_info_Click(object sender, System.EventArgs e)
        {
            // Opens a page under Dbconn.strHomepage by passing the URL to explorer.exe.
            System.Diagnostics.Process.Start("explorer.exe", Dbconn.strHomepage + "/html/07/05.php");
        }

        private void btn_sms_rechange_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("explorer.exe", Dbconn.strHomepage + "/board/bbs/program_point_link.php");
        }

        private void btn_sms_reflash_Click(object sender, System.EventArgs e)
        {
            sms_reflash();
        }

        private void btn_sms_send_Click(object sender, System.EventArgs e)
        {
            // The checks run in order, and the first one that fails shows a message and stops the
            // send: the balance is read back from the tb_sms label, then the message text and
            // recipients must be non-empty, then the balance must cover 20 points per recipient.
            if (Convert.ToInt32(tb_sms.Text) == -1)
            {
                MessageBox.Show("자사정보입력에 입력하신 웹 아이디와 비밀번호를 다시한번 확인해 주십시요.");
            }
            else if (Convert.ToInt32(tb_sms.Text) <= 0)
            {
                MessageBox.Show("충전된 포인트를 모두 사용하셨습니다. '문자 충전하기'버튼을 눌러 충전후 사용해주십시요.");
            }
            else if (tb_sms_contents.Text == "")
            {
                MessageBox.Show("전송할 내용을 입력해 주십시요.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (List_sms.Items.Count < 1)
            {
                MessageBox.Show("전송할 핸드폰 번호를 추가해주십시요.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (Convert.ToInt32(tb_sms.Text) - List_sms.Items.Count * 20 < 0)
            {
                MessageBox.Show("전송하고자 하는 수보다 남아있는 포인트가 작습니다.  '문자 충전하기'버튼을 눌러 충전후 사용해주십시요.");
            }
            else if (MessageBox.Show("총 " + List_sms.Items.Count + "건을 전송하시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // The sender number is saved to the registry only once the user confirms, so it is
                // restored the next time the form opens.
                Registry_savephone(1);

                DB_SMS dbsms = new DB_SMS();
                dbsms.strWebId = web_id;
                // Numbers and names are passed as two parallel collections; the shown code uses
                // element 1 for the count insert, element 2 as the success count and element 4 to
                // decide on the success message.
                string[] ksyb = dbsms.send_ksyb_sms_all(tb_sms_sender.Text, tb_sms_contents.Text, List_sms.Items, List_sms_name.Items);

                //insert count
                db_ms.sms_send_count(ksyb[1], "sms");

                if (ksyb[4] == "")
                {
                    MessageBox.Show("전송하였습니다.\n\n전송성공: " + ksyb[2] + " 건.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // The balance is reloaded after every confirmed send, so tb_sms shows what the
                // server reports after the charge.
                sms_reflash();
            }
        }//end button;

        /// <summary>
        /// Clears the message and both parallel lists together so numbers and names stay aligned.
        /// </summary>
        private void btn_sms_cancel_Click(object sender, System.EventArgs e)
        {
            tb_sms_contents.Text = "";
            List_sms.Items.Clear();
            List_sms_name.Items.Clear();
            tb_sms_sender_count.Text = "0";
        }

        private void btn_sms_del_Click(object sender, System.EventArgs e)
        {
            if (List_sms.SelectedIndex > -1)
            {
                // The name is removed before the number because removing the number changes
                // SelectedIndex; the count guard skips the name when there is none at that
                // position.
                if(List_sms_name.Items.Count > List_sms.SelectedIndex) List_sms_name.Items.RemoveAt(List_sms.SelectedIndex);
                List_sms.Items.Remove(List_sms.SelectedItem);
                update_count();
            }
        }

        private void btn_sms_all_del_Click(object sender, System.EventArgs e)
        {
            // The prompt and title come from Dbconn.Language_Message_Get; the lists are cleared
            // only when the user answers Yes.
            if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTBASIC", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                List_sms.Items.Clear();
                List_sms_name.Items.Clear();
                update_count();
            }
        }

        private void Form_sms_Load(object sender, EventArgs e)
        {
            // The flag is reset before closing so a later Load does not close again.
            if (close_on_load)
            {
                close_on_load = false;
                Close();
                return;
            }
            if (first)
            {
                first = false;
                Label_state.Text = "loading ok";
            }
            string formtext = this.Text;
            string formname = this.Name.ToString();
            string keyText1 = "1";
            string keyText2 = "1";
            // Control captions are translated first, then the form title through the same lookup,
            // keyed by the form name.
            Convert_Language(this);
            this.Text = clsCommon.Language_Get(keyText1, keyText2, formtext, formname, this.Name);
        }

        private void Btn_search_Click(object sender, EventArgs e)
        {
            fill_customer_list(Txt_search.Text);
        }

        /// <summary>
        /// Searches customers by keyword; Btn_search_all_Click passes an empty keyword.
        /// </summary>
        private void fill_customer_list(string keyword)
        {
            Label_state.Text = "검색중...";

            DataTable dt = Dbconn.Db_search_office(keyword, "", 0);
            // When nothing matches, the previous results stay in the list and focus returns to the
            // search box.
            if (dt.Rows.Count == 0)
            {
                Txt_search.Focus();
                Label_state.Text = "검색 결과가 없습니다.";
            }
            else
            {
                Listview_customer.Items.Clear();
                Listview_customer.BeginUpdate();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ListViewItem lvi = new ListViewItem();
                    // Result column 0 goes into Tag, and columns 1, 2 and 5 become subitems 1 to 3
                    // under the code, name and phone headers; add_cell_user relies on subitem 2
                    // being the name and subitem 3 the phone.
                    lvi.Tag = dt.Rows[i][0].ToString();
                    lvi.SubItems.Add(dt.Rows[i][1].ToString());
                    lvi.SubItems.Add(dt.Rows[i][2].ToString());
                    lvi.SubItems.Add(dt.Rows[i][5].ToString());
                    Listview_customer.Items.Add(lvi);
                }

                Listview_customer.EndUpdate();
                Label_state.Text = "총 " + Listview_customer.Items.Count.ToString() + "개 검색됨";
            }
        }

        private void Listview_customer_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Clicking the first, checkbox column checks every row when none is checked and
            // otherwise unchecks them all.
            if (e.Column == 0)
            {//단체선택, 선택해제
                if (Listview_customer.CheckedItems.Count == 0)
                {
                    for (int i = 0; i < Listview_customer.Items.Count; i++) Listview_customer.Items[i].Checked = true;
                }
                else
                {
                    for (int i = 0; i < Listview_customer.Items.Count; i++) Listview_customer.Items[i].Checked = false;
                }
            }
        }

        private void Btn_select_Click(object sender, EventArgs e)
        {
            add_cell_user(false);
        }

        private void Btn_select_all_Click(object sender, EventArgs e)
        {
            add_cell_user(true);
        }

        /// <summary>
        /// Adds checked customers as recipients; with addall every row is checked first, so all
        /// rows are processed.
        /// </summary>
        private void add_cell_user(bool addall)
        {
            if (addall)
            {
                for (int i = 0; i < Listview_customer.Items.Count; i++) Listview_customer.Items[i].Checked = true;
            }

            string add_cell = "", add_name = "";
            int ok_num = 0, no_num = 0;
            bool add_yet = false;
            foreach (ListViewItem item in Listview_customer.CheckedItems)
            {
                try
                {
                    add_yet = false;
                    // Hyphens are removed before validation and the duplicate check;
                    // "010-1234-5678" becomes "01012345678", which has 11 digits and a 010 prefix,
                    // so it is accepted.
                    add_cell = item.SubItems[3].Text.Replace("-", "").Trim();
                    add_name = item.SubItems[2].Text.Trim();

                    // A blank phone, a number that fails mobile_check, and a number already in
                    // List_sms all count toward no_num.
                    if (item.SubItems[3].Text != "")
                    {//핸드폰 번호가 있으면
                        if (mobile_check(add_cell, false))
                        {
                            foreach (string st in List_sms.Items)
                            {
                                if (st == add_cell)
                                {
                                    add_yet = true; break;
                                }
                            }

                            if (!add_yet)
                            {
                                // The name is added right after the number so both lists keep the
                                // same positions.
                                List_sms.Items.Add(add_cell);
                                List_sms_name.Items.Add(add_name);
                                ok_num++;
                            }
                            else no_num++;
                        }
                        else no_num++;
                    }
                    else no_num++;
                }
                catch (Exception ex)
                {
                    // A failure on one row is logged and the loop moves on to the next checked
                    // row.
                    Dbconn.exception(ex.ToString());
                }
            }
            update_count();

            MessageBox.Show("휴대폰 번호 추가 : " + ok_num + " 건\n추가되지 않는 번호(없는번호,잘못된번호,이미추가된번호) : " + no_num + " 건");
        }

        /// <summary>
        /// Each entry is read as "number|name"; the number is checked with mobile_check without a
        /// message, and the two parts go into the parallel lists.
        /// </summary>
        public void add_user_list(string[] number)
        {
            int ok_num = 0, no_num = 0;

            string[] split2;
            for (int i = 0; i < number.Length; i++)
            {
                split2 = number[i].Split('|');
                if (mobile_check(split2[0], false))
                {
                    List_sms.Items.Add(split2[0]);
                    List_sms_name.Items.Add(split2[1]);
                    ok_num++;
                }
                else
                {
                    no_num++;
                }
            }

            MessageBox.Show("휴대폰 번호 추가 : " + ok_num + "\n잘못된 번호(없는번호) : " + no_num + "건");
        }

        /// <summary>
        /// Only the length (10 or 11 characters) and the first three characters are checked;
        /// "0161234567" passes and "0212345678" fails, and the message is shown only when
        /// message_show is true.
        /// </summary>
        public bool mobile_check(string add_cell, bool message_show)
        {
            if (add_cell.Length == 10 || add_cell.Length == 11)
            {
                add_cell = add_cell.Substring(0, 3);

                if (
                    (add_cell == "010") || (add_cell == "011") || (add_cell == "016") ||
                    (add_cell == "018") || (add_cell == "019") || (add_cell == "017") 
                    )
                {
                    return true;
                }
            }

            if (message_show)
            {
                MessageBox.Show("잘못된 휴대폰 번호입니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            return false;
        }

        /// <summary>
        /// The input box is cleared before the duplicate check, so a number already in the list is
        /// dropped without a message.
        /// </summary>
        private void btn_sms_add_reciver_Click(object sender, System.EventArgs e)
        {
            if (tb_sms_reciver.Text != "")
            {
                string number = "";
                number = tb_sms_reciver.Text.Replace("-", "").Trim();
                tb_sms_reciver.Text = "";
                for (int i = 0; i < List_sms.Items.Count; i++)
                {
                    if (List_sms.Items[i].ToString() == number) return;
                }

                if (mobile_check(number, true))
                {
                    List_sms.Items.Add(number);
                    // An empty name keeps List_sms_name aligned with List_sms for typed numbers.
                    List_sms_name.Items.Add("");
                    update_count();
                }
                else
                {

                }
            }
        }

        private void Btn_cancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter does the same work as the add button beside the box: strip hyphens, skip
        /// duplicates, validate with a message, add the number with an empty name.
        /// </summary>
        private void tb_sms_reciver_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (tb_sms_reciver.Text != "")
                {
                    string number = "";
                    number = tb_sms_reciver.Text.Replace("-", "").Trim();
                    tb_sms_reciver.Text = "";
                    for (int i = 0; i < List_sms.Items.Count; i++)
                    {
                        if (List_sms.Items[i].ToString() == number) return;
                    }

                    if (mobile_check(number, true))
                    {
                        List_sms.Items.Add(number);
                        List_sms_name.Items.Add("");
                        update_count();
                    }
                    else
                    {

                    }
                }
            }
        }

        /// <summary>
        /// This button is captioned as a close button in the designer and only closes the form.
        /// </summary>
        private void Btn_save_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Btn_search_all_Click(object sender, EventArgs e)
        {
            fill_customer_list("");
        }

        private void Txt_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box runs the same search as the search button.
            if (e.KeyChar == '\r') Btn_search_Click(sender, e);
        }

        #region 예외처리...
        /// <summary>
        /// Appends a timestamped entry to err.log in the application folder, which is stored as a
        /// DataSet in XML: the existing file is read, the log table and list column are created if
        /// missing, one row is added and the whole set is written back. Any failure while logging
        /// is ignored.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet ds = new DataSet();
                if (new FileInfo(Application.StartupPath + "\\err.log").Exists) ds.ReadXml(Application.StartupPath + "\\err.log");
                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");

                DataRow dr = ds.Tables["log"].NewRow();
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(dr);

                ds.WriteXml(Application.StartupPath + "\\err.log");

            }
            catch { }
        }
        #endregion
        #region 다국어 처리...

        /// <summary>
        /// Walks the control tree recursively and replaces each supported control's text with the
        /// value clsCommon.Language_Get returns for its name; "None" means no translation, so the
        /// designer text is kept.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string formtext = this.Text;
            string formname = this.Name.ToString();
            string keyText1 = "1";
            string keyText2 = "1";
            string strTemp = string.Empty;

            try
            {
                foreach (Control com in ctl.Controls)
                {
                    System.Windows.Forms.Button button = com as System.Windows.Forms.Button;
                    System.Windows.Forms.GroupBox groupBox = com as System.Windows.Forms.GroupBox;
                    System.Windows.Forms.Label label = com as System.Windows.Forms.Label;
                    System.Windows.Forms.LinkLabel linkLabel = com as System.Windows.Forms.LinkLabel;
                    DevExpress.XtraEditors.SimpleButton simpleButton = com as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl labelControl = com as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage tabPage = com as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl groupControl = com as DevExpress.XtraEditors.GroupControl;

                    strTemp = "None";

                    // The type checks run in this order; LinkLabel derives from Label, so a link
                    // label matches the label test above its own.
                    if (button != null)
                    {
                        strTemp = clsCommon.Language_Get(keyText1, keyText2, formtext, formname, com.Name.ToString());
                        if (strTemp != "None") button.Text = strTemp;
                    }
                    else if (label != null)
                    {
                        strTemp = clsCommon.Language_Get(keyText1, keyText2, formtext, formname, com.Name.ToString());
                        if (strTemp != "None") label.Text = strTemp;
                    }
                    else if (linkLabel != null)
                    {
                        strTemp = clsCommon.Language_Get(keyText1, keyText2, formtext, formname, com.Name.ToString());
                        if (strTemp != "None") linkLabel.Text = strTemp;
                    }
                    else if (groupBox != null)
                    {
                        strTemp = clsCommon.Language_Get(keyText1, keyText2, formtext, formname, com.Name.ToString());
                        if (strTemp != "None") groupBox.Text = strTemp;
                    }
                    else if (simpleButton != null)
                    {
                        strTemp = clsCommon.Language_Get(keyText1, keyText2, formtext, formname, com.Name.ToString());
                        if (strTemp != "None") simpleButton.Text = strTemp;
                    }
                    else if (labelControl != null)
                    {
                        strTemp = clsCommon.Language_Get(keyText1, keyText2, formtext, formname, com.Name.ToString());
                        if (strTemp != "None") labelControl.Text = strTemp;
                    }
                    else if (tabPage != null)
                    {
                        strTemp = clsCommon.Language_Get(keyText1, keyText2, formtext, formname, com.Name.ToString());
                        if (strTemp != "None") tabPage.Text = strTemp;
                    }
                    else if (groupControl != null)
                    {
                        strTemp = clsCommon.Language_Get(keyText1, keyText2, formtext, formname, com.Name.ToString());
                        if (strTemp != "None") groupControl.Text = strTemp;
                    }

                    // Recursion runs for every child, matched or not, so controls nested in group
                    // boxes and tab pages are reached.
                    Convert_Language(com);
                }    
            }
            catch (Exception ex)
            {
                // Failures here go to this form's own err.log writer, not to Dbconn.exception.
                exception(ex.ToString());
            }
           
        }
        #endregion
    }
}
