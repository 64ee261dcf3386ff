/*
 * Builds and shows a detailed daily report for the date chosen in dateTimePicker1. The constructor
 * sets up the database helpers, the icon and the probe.xml settings. Load translates the captions
 * and calls excelDataBind, which loads an xlsx template into spreadsheetControl1, writes the
 * labels and summary figures, and fills seven detail sections from Dbconn3 queries, starting with
 * the lowest section so the fixed template addresses above stay valid. memo_row follows the memo
 * cells as rows are inserted, and the three memo editors rewrite those cells as the user types.
 * Printing and saving use the spreadsheet's current workbook, while data_fill_run separately
 * writes daily.htm and collects the tables into ds_print.
 */
#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable 0219

using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;
using DevExpress.Spreadsheet;

namespace selvalin
{
    public partial class DAILYDETAIL : XtraFormExtendtion
    {
        // 화면 변수 선언부
        DBCONN Dbconn ;
        /// <summary>
        /// Second data helper, built in the constructor over the main connection's Oledbconn; every
        /// report query in this form (summary arrays and detail tables) goes through it.
        /// </summary>
        DBCONN3 Dbconn3;
        /// <summary>
        /// Owning main window: show_wait raises its running flag, print_out and data_fill_run lower
        /// it when they finish, and its Menu_click opens other screens from the function keys.
        /// </summary>
        MAIN Main;

        public String serial;
        /// <summary>
        /// type, id and group are the three arguments of the permission check in can_oepn; group is
        /// fixed in the constructor.
        /// </summary>
        String type;
        String id;
        String group;
        /// <summary>
        /// Five values read by xml_load from the first, second, third, force and fifth elements of
        /// probe.xml, then copied by dataset_fill into dt_memo's checked1 to checked5 columns.
        /// </summary>
        String[] check;

        /// <summary>
        /// Set by xml_load from the preview element; print_out opens the Print_diagram preview when
        /// true and goes straight to the print dialog when false.
        /// </summary>
        bool preview;

        public string memo1 = "";
        public string memo2 = "";
        public string memo3 = "";

        /// <summary>
        /// Assembled by dataset_fill from the detail tables, a new memo table and the three summary
        /// tables; a new DataSet is created on every call.
        /// </summary>
        private System.Data.DataSet ds_print = null;
        /// <summary>
        /// dt_property and dt_business each hold one row of formatted summary strings and are built
        /// only in data_fill_run.
        /// </summary>
        private System.Data.DataTable dt_property = null;
        private System.Data.DataTable dt_business = null;
        /// <summary>
        /// dt_sale through dt_bank hold the query result for each detail section; each data_fill_
        /// method assigns a new table on every call.
        /// </summary>
        private System.Data.DataTable dt_sale = null;
        private System.Data.DataTable dt_buy = null;
        private System.Data.DataTable dt_right = null;
        private System.Data.DataTable dt_give = null;
        private System.Data.DataTable dt_in = null;
        private System.Data.DataTable dt_out = null;
        private System.Data.DataTable dt_bank = null;
        /// <summary>
        /// One row created by data_fill_run with every column set to "0", then overwritten with
        /// each section's formatted totals as the HTML is written.
        /// </summary>
        private System.Data.DataTable dt_result = null;

        /// <summary>
        /// When false, data_fill_run writes "H" into every dt_business column and leaves the
        /// activity cells of the HTML empty; xml_load sets it from probe.xml and keeps the default
        /// true when that element is empty.
        /// </summary>
        private bool business_sum_visible = true;

        // Current 1-based row of the memo cells; grows as sections insert rows.
        private int memo_row = 51;

        /// <summary>
        /// InitializeComponent must run first because every later step touches designer controls.
        /// The steps that follow prepare the data helpers, icon, notice panel, button style, date
        /// and probe.xml flags before Load builds the sheet.
        /// </summary>
        public DAILYDETAIL(string type, MAIN mainform, string id, DBCONN Dbconn)
        {
            // 화면 초기화
            InitializeComponent();

            Main = mainform;
            this.Dbconn = Dbconn;

            // 화면 변수 선언
            Dbconn3 = new DBCONN3(Dbconn.Oledbconn);

            this.type = type;
            this.id = id;
            // Fixed group key, passed with id and type to Dbconn.can_open in can_oepn.
            this.group = "종합현황";
            // Loads the embedded icon named icons.009.ico; if it is missing, the error is only
            // logged and the form keeps its default icon.
            icon_set("009");
            // The cost-recalculation notice in panelStackPrice is shown only when
            // Dbconn.bool_stack_price is false.
            panelStackPrice.Visible = !Dbconn.bool_stack_price;
            // Walks the whole control tree from the form down; see style.
            style(this);
            // Replaces the designer's fixed sample date with today's date, so the first
            // excelDataBind in Load reports the current day.
            dateTimePicker1.DateTime = System.DateTime.Now;
            dateTimePicker1.Focus();
            // Reads probe.xml now so preview and business_sum_visible are set before the user can
            // print. xml_load has no catch, so a missing or unreadable file throws out of the
            // constructor.
            xml_load();
        }

        /// <summary>
        /// Recursively visits every descendant of parent and sets FlatStyle.System on standard
        /// WinForms Button controls, except those whose Name is one of the seven listed. DevExpress
        /// SimpleButton is not a System.Windows.Forms.Button, so the cast gives null and such
        /// buttons are left alone.
        /// </summary>
        private void style(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                Button toBut = c as Button;
                Label toLB = c as Label;

                if (toBut != null)
                {
                    if (toBut.Name != "Button_search_office" && !(toBut.Name == "Button_search_user" || toBut.Name == "Button_fix" || toBut.Name == "Button_del" || toBut.Name == "Button_Input" || toBut.Name == "button2" || toBut.Name == "button3" || toBut.Name == "button1"))
                    {
                        toBut.FlatStyle = FlatStyle.System;
                    }
                }
                // Recurses whatever the control's type, so buttons inside panels and tab pages are
                // reached too.
                style(c);
            }
        }

        /// <summary>
        /// Returns false after showing a localized message when Dbconn.can_open reports true for
        /// this id, group and type, and returns true otherwise. It also returns true when the check
        /// throws; that error is only written to err.log.
        /// </summary>
        public bool can_oepn()
        {
            try
            {
                if (Dbconn.can_open(id, group, type))
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS","Message","1"), "Authority Limit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            catch (Exception E)
            {
                exception(E.ToString());
            }
            return true;
        }

        private void icon_set(String icon)
        {
            try
            {
                // The Icon(Type, string) constructor looks the name up as a manifest resource
                // scoped to this type's namespace, so the icon must be embedded under that
                // namespace with the icons. prefix and the given code as its name.
                this.Icon = new System.Drawing.Icon(GetType(), "icons." + icon + ".ico");
            }
            catch (Exception E1)
            {
                exception(E1.ToString());
            }
        }

        /// <summary>
        /// Writes daily.htm in the application folder with the cumulative summary and seven detail
        /// tables, fills dt_property, dt_business and dt_result, calls dataset_fill, and points the
        /// hidden Browser at the file. It fetches the right, buy, give, in, out and bank tables
        /// itself but not dt_sale, so dt_sale must already be filled, as excelDataBind does. The
        /// wait panel is shown first, and it is hidden and Main.running cleared at the end even
        /// when an error was logged.
        /// </summary>
        private void data_fill_run()
        {
            // Running totals shared by every section: amount, paid and unpaid for sales and
            // purchases, amount only for the middle four sections, and in, out and balance for
            // bank. They are reset to zero after each section's fetch.
            double Tgo_s = 0, Tnab_s = 0, Tno_s = 0;

            try
            {
                show_wait();

                // Thirteen text columns, one per section total; the stored values are com_clong
                // strings, not numbers.
                dt_result = new System.Data.DataTable("all_result");
                dt_result.Columns.Add("ar_sprice");
                dt_result.Columns.Add("ar_srprice");
                dt_result.Columns.Add("ar_snrprice");
                dt_result.Columns.Add("ar_rprice");
                dt_result.Columns.Add("ar_bprice");
                dt_result.Columns.Add("ar_brprice");
                dt_result.Columns.Add("ar_bnrprice");
                dt_result.Columns.Add("ar_gprice");
                dt_result.Columns.Add("ar_inprice");
                dt_result.Columns.Add("ar_outprice");
                dt_result.Columns.Add("ar_bankinprice");
                dt_result.Columns.Add("ar_bankoutprice");
                dt_result.Columns.Add("ar_bankresultprice");
                DataRow DR;

                System.IO.Stream fs = null;
                System.IO.StreamWriter wr = null;

                try
                {
                    // Starts with a single row of "0" so every later Rows[0][name] assignment has
                    // a target; a column whose section is never reached because of an error keeps
                    // "0".
                    DR = dt_result.NewRow();
                    for (int i = 0; i < dt_result.Columns.Count; i++)
                    {
                        DR[i] = "0";
                    }
                    dt_result.Rows.Add(DR);

                    // File.Create overwrites any daily.htm left from an earlier run.
                    fs = System.IO.File.Create(Application.StartupPath + "\\" + "daily.htm");
                    // Encoding.Default is the system ANSI code page, while the meta tag below
                    // declares euc-kr, so the Korean text displays as intended only where those
                    // two match.
                    wr = new System.IO.StreamWriter(fs, System.Text.Encoding.Default);

                    wr.WriteLine("<html>");
                    wr.WriteLine("<head>");
                    wr.WriteLine("<title>Untitled Document</title>");
                    wr.WriteLine("<meta http-equiv='Content-Type' content='text/html; charset=euc-kr'>");
                    wr.WriteLine("<style>");
                    wr.WriteLine("<!--");
                    wr.WriteLine("body,td { font-size: 9pt; font-family: 굴림;border-width:0.8pt;border-style:solid; }");
                    wr.WriteLine("table,tr  { font-size: 9pt; font-family: 굴림;border-collapse:collapse }");
                    wr.WriteLine("-->");
                    wr.WriteLine("</style>");
                    wr.WriteLine("</head>");
                    // The body handlers block the context menu, text selection, dragging and key
                    // presses in the rendered page.
                    wr.WriteLine("<body oncontextmenu='return false' onselectstart='return false' ondragstart='return false' onkeydown='return false'>");
                    // 종합현황
                    string[] property = new string[] { "0", "0", "0", "0", "0", "0" };
                    // Six cumulative asset figures for the date. By the HTML labels below, index 0
                    // is cash, 1 bank, 2 미지급금, 3 미수금, 4 기타채권 and 5 기타채무. This assignment discards
                    // the initial "0" array.
                    property = Dbconn3.Db_property_status(dateTimePicker1.DateTime.ToString("yyyy-MM-dd"));

                    string[] action = new String[] { "0", "0", "0", "0" };
                    // Four cumulative activity figures; by the labels below, index 0 is 총매출액, 1
                    // 총매입액, 2 수금액 and 3 지급액.
                    action = Dbconn3.Db_sale_action(dateTimePicker1.DateTime.ToString("yyyy-MM-dd"));

                    // 자산현황테이블 작성
                    dt_property = new System.Data.DataTable("property");
                    dt_property.Columns.Add("td_cash");
                    dt_property.Columns.Add("td_bank");
                    dt_property.Columns.Add("td_cbresult");
                    dt_property.Columns.Add("td_nright");
                    dt_property.Columns.Add("td_ngive");
                    dt_property.Columns.Add("td_nresult");
                    dt_property.Columns.Add("td_bond");
                    dt_property.Columns.Add("td_debt");
                    dt_property.Columns.Add("td_bdresult");
                    DR = dt_property.NewRow();
                    DR[0] = com_clong(property[0], true);
                    DR[1] = com_clong(property[1], true);
                    // Derived column: cash plus bank, added from the raw strings before
                    // formatting. For example, 1500000 and 2500000 give "4,000,000".
                    DR[2] = com_clong((Dbconn.ConvertInt64(property[0]) + Dbconn.ConvertInt64(property[1])).ToString(), true);
                    DR[3] = com_clong(property[3], true);
                    DR[4] = com_clong(property[2], true);
                    // td_nright holds index 3 and td_ngive index 2, and td_nresult is index 2
                    // minus index 3. For example, 300000 − 120000 gives "180,000".
                    DR[5] = com_clong((Dbconn.ConvertInt64(property[2]) - Dbconn.ConvertInt64(property[3])).ToString(), true);
                    DR[6] = com_clong(property[4], true);
                    DR[7] = com_clong(property[5], true);
                    // td_bdresult is other receivables minus other payables, index 4 minus index
                    // 5.
                    DR[8] = com_clong((Dbconn.ConvertInt64(property[4]) - Dbconn.ConvertInt64(property[5])).ToString(), true);
                    dt_property.Rows.Add(DR);

                    // 영업활동현황테이블작성
                    dt_business = new System.Data.DataTable("business");
                    dt_business.Columns.Add("b_stotal");
                    dt_business.Columns.Add("b_btotal");
                    dt_business.Columns.Add("b_sbresult");
                    dt_business.Columns.Add("b_right");
                    dt_business.Columns.Add("b_give");
                    dt_business.Columns.Add("b_rgresult");
                    DR = dt_business.NewRow();
                    // The activity row holds real figures only when business_sum_visible is true;
                    // otherwise every cell is the marker "H".
                    if (business_sum_visible)
                    {
                        DR[0] = com_clong(action[0], true);
                        DR[1] = com_clong(action[1], true);
                        // Sales minus purchases, and two lines down collections minus payments.
                        // For example, sales 5000000 and purchases 3200000 give "1,800,000".
                        DR[2] = com_clong((Dbconn.ConvertInt64(action[0]) - Dbconn.ConvertInt64(action[1])).ToString(), true);
                        DR[3] = com_clong(action[2], true);
                        DR[4] = com_clong(action[3], true);
                        DR[5] = com_clong((Dbconn.ConvertInt64(action[2]) - Dbconn.ConvertInt64(action[3])).ToString(), true);
                    }
                    else
                    {
                        DR[0] = "H";
                        DR[1] = "H";
                        DR[2] = "H";
                        DR[3] = "H";
                        DR[4] = "H";
                        DR[5] = "H";
                    }
                    dt_business.Rows.Add(DR);

                    // Cumulative block: a header row and then two data rows of ten cells each,
                    // with asset label/value pairs on the left and activity pairs on the right.
                    wr.WriteLine("<hr>[누적영업현황]</hr>");
                    wr.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
                    wr.WriteLine("<tr align=center valign=middle bgcolor='#EFEBDE'>");
                    wr.WriteLine("<td height=22 colspan=6 width=60%>자산현황(누적)</th>");
                    wr.WriteLine("<td colspan=4 width=40%>영업활동현황(누적)</th>");
                    wr.WriteLine("<tr align=center valign=middle>");
                    wr.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>현금</td>");
                    wr.WriteLine("<td width=10% align='right'>" + com_clong(property[0], true) + "</td>");
                    wr.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>미수금</td>");
                    wr.WriteLine("<td width=10% align='right'>" + com_clong(property[3], true) + "</td>");
                    wr.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>기타채권</td>");
                    wr.WriteLine("<td width=10% align='right'>" + com_clong(property[4], true) + "</td>");
                    // When the activity figures are hidden, four empty cells are still written so
                    // both data rows keep ten columns; the same applies to the second row below.
                    if (business_sum_visible)
                    {
                        wr.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>총매출액</td>");
                        wr.WriteLine("<td width=10% align='right'>" + com_clong(action[0], true) + "</td>");
                        wr.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>수금액</td>");
                        wr.WriteLine("<td width=10% align='right'>" + com_clong(action[2], true) + "</td>");
                    }
                    else
                    {
                        wr.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>&nbsp;</td>");
                        wr.WriteLine("<td width=10% align='right'>&nbsp;</td>");
                        wr.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>&nbsp;</td>");
                        wr.WriteLine("<td width=10% align='right'>&nbsp;</td>");
                    }
                    wr.WriteLine("</tr>");
                    wr.WriteLine("<tr align=center valign=middle>");
                    wr.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>은행</td>");
                    wr.WriteLine("<td width=10% align='right'>" + com_clong(property[1], true) + "</td>");
                    wr.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>미지급금</td>");
                    wr.WriteLine("<td width=10% align='right'>" + com_clong(property[2], true) + "</td>");
                    wr.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>기타채무</td>");
                    wr.WriteLine("<td width=10% align='right'>" + com_clong(property[5], true) + "</td>");
                    if (business_sum_visible)
                    {
                        wr.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>총매입액</td>");
                        wr.WriteLine("<td width=10% align='right'>" + com_clong(action[1], true) + "</td>");
                        wr.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>지급액</td>");
                        wr.WriteLine("<td width=10% align='right'>" + com_clong(action[3], true) + "</td>");
                    }
                    else
                    {
                        wr.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>&nbsp;</td>");
                        wr.WriteLine("<td width=10% align='right'>&nbsp;</td>");
                        wr.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>&nbsp;</td>");
                        wr.WriteLine("<td width=10% align='right'>&nbsp;</td>");
                    }
                    wr.WriteLine("</tr>");
                    wr.WriteLine("</table>");

                    //상세 현황
                    wr.WriteLine("<hr>[매출현황]</hr>");
                    wr.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
                    wr.WriteLine("<tr bgcolor='#F5F5F5'>");
                    wr.WriteLine("<td width=20% align='center'>거래처명</td>");
                    wr.WriteLine("<td width=20% align='center'>매출금액</td>");
                    wr.WriteLine("<td width=20% align='center'>결제액</td>");
                    wr.WriteLine("<td width=20% align='center'>미결제액</td>");
                    wr.WriteLine("<td width=20% align='center'>비고</td>");
                    wr.WriteLine("</tr>");
                    if (dt_sale.Rows.Count != 0) //데이터가 있으면 처리
                    {
                        for (int i = 0; i < dt_sale.Rows.Count; i++)
                        {
                            wr.WriteLine("<tr>");
                            wr.WriteLine("<td width=20% align='left'>" + dt_sale.Rows[i][0].ToString() + "</td>");
                            wr.WriteLine("<td width=20% align='right'>" + dt_sale.Rows[i][1].ToString() + "</td>");
                            wr.WriteLine("<td width=20% align='right'>" + dt_sale.Rows[i][2].ToString() + "</td>");
                            wr.WriteLine("<td width=20% align='right'>" + dt_sale.Rows[i][3].ToString() + "</td>");
                            // An empty note is written as &nbsp; instead of leaving the cell
                            // empty.
                            if (dt_sale.Rows[i][4].ToString() != "") wr.WriteLine("<td width=20% align='left'>" + dt_sale.Rows[i][4].ToString() + "</td>");
                            else wr.WriteLine("<td width=20% align='left'>&nbsp;</td>");
                            wr.WriteLine("</tr>");
                            if (dt_sale.Rows[i][1].ToString() != "") Tgo_s = Tgo_s + Convert.ToDouble(dt_sale.Rows[i][1].ToString());
                            if (dt_sale.Rows[i][2].ToString() != "") Tnab_s = Tnab_s + Convert.ToDouble(dt_sale.Rows[i][2].ToString());
                            if (dt_sale.Rows[i][3].ToString() != "") Tno_s = Tno_s + Convert.ToDouble(dt_sale.Rows[i][3].ToString());
                        }
                    }
                    wr.WriteLine("<tr bgcolor='#F5F5F5'>");
                    wr.WriteLine("<td width=20% align='center'>합계</td>");
                    wr.WriteLine("<td width=20% align='right'>" + com_clong(Tgo_s.ToString(), true) + "</td>");
                    wr.WriteLine("<td width=20% align='right'>" + com_clong(Tnab_s.ToString(), true) + "</td>");
                    wr.WriteLine("<td width=20% align='right'>" + com_clong(Tno_s.ToString(), true) + "</td>");
                    wr.WriteLine("<td width=20% align='left'>&nbsp;</td>");
                    wr.WriteLine("</tr>");
                    wr.WriteLine("</table>");
                    // Section totals go into dt_result as formatted strings; for example, a Tgo_s
                    // of 2345678 becomes "2,345,678".
                    dt_result.Rows[0]["ar_sprice"] = com_clong(Tgo_s.ToString(), true);
                    dt_result.Rows[0]["ar_srprice"] = com_clong(Tnab_s.ToString(), true);
                    dt_result.Rows[0]["ar_snrprice"] = com_clong(Tno_s.ToString(), true);

                    // Each section's table is fetched just before that section is written, and the
                    // totals are then reset because they still hold the sales sums.
                    data_fill_right();
                    Tgo_s = Tno_s = Tnab_s = 0;
                    wr.WriteLine("<hr>[수금현황]</hr>");
                    wr.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
                    wr.WriteLine("<tr bgcolor='#F5F5F5'>");
                    wr.WriteLine("<td width=20% align='center'>거래처명</td>");
                    wr.WriteLine("<td width=20% align='center'>수금액</td>");
                    wr.WriteLine("<td width=60% align='center'>비고</td>");
                    wr.WriteLine("</tr>");
                    if (dt_right.Rows.Count != 0) //데이터가 있으면 처리
                    {
                        for (int i = 0; i < dt_right.Rows.Count; i++)
                        {
                            wr.WriteLine("<tr>");
                            wr.WriteLine("<td width=20% align='left'>" + dt_right.Rows[i][0].ToString() + "</td>");
                            wr.WriteLine("<td width=20% align='right'>" + dt_right.Rows[i][1].ToString() + "</td>");
                            if (dt_right.Rows[i][2].ToString() != "") wr.WriteLine("<td width=60% align='left'>" + dt_right.Rows[i][2].ToString() + "</td>");
                            else wr.WriteLine("<td width=60% align='left'>&nbsp;</td>");
                            // Only the amount column is summed in this two-column section, so
                            // Tnab_s and Tno_s stay zero.
                            if (dt_right.Rows[i][1].ToString() != "") Tgo_s = Tgo_s + Convert.ToDouble(dt_right.Rows[i][1].ToString());
                        }
                    }
                    wr.WriteLine("<tr bgcolor='#F5F5F5'>");
                    wr.WriteLine("<td width=20% align='center'>합계</td>");
                    wr.WriteLine("<td width=20% align='right'>" + com_clong(Tgo_s.ToString(), true) + "</td>");
                    wr.WriteLine("<td width=60% align='left'>&nbsp;</td>");
                    wr.WriteLine("</tr>");
                    wr.WriteLine("</table>");
                    dt_result.Rows[0]["ar_rprice"] = com_clong(Tgo_s.ToString(), true);

                    data_fill_buy();
                    Tgo_s = Tno_s = Tnab_s = 0;
                    wr.WriteLine("<hr>[매입현황]</hr>");
                    wr.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
                    wr.WriteLine("<tr bgcolor='#F5F5F5'>");
                    wr.WriteLine("<td width=20% align='center'>거래처명</td>");
                    wr.WriteLine("<td width=20% align='center'>매입금액</td>");
                    wr.WriteLine("<td width=20% align='center'>결제액</td>");
                    wr.WriteLine("<td width=20% align='center'>미결제액</td>");
                    wr.WriteLine("<td width=20% align='center'>비고</td>");
                    wr.WriteLine("</tr>");
                    if (dt_buy.Rows.Count != 0) //데이터가 있으면 처리
                    {
                        for (int i = 0; i < dt_buy.Rows.Count; i++)
                        {
                            wr.WriteLine("<tr>");
                            wr.WriteLine("<td width=20% align='left'>" + dt_buy.Rows[i][0].ToString() + "</td>");
                            wr.WriteLine("<td width=20% align='right'>" + dt_buy.Rows[i][1].ToString() + "</td>");
                            wr.WriteLine("<td width=20% align='right'>" + dt_buy.Rows[i][2].ToString() + "</td>");
                            wr.WriteLine("<td width=20% align='right'>" + dt_buy.Rows[i][3].ToString() + "</td>");
                            if (dt_buy.Rows[i][4].ToString() != "") wr.WriteLine("<td width=20% align='left'>" + dt_buy.Rows[i][4].ToString() + "</td>");
                            else wr.WriteLine("<td width=20% align='left'>&nbsp;</td>");
                            wr.WriteLine("</tr>");
                            if (dt_buy.Rows[i][1].ToString() != "") Tgo_s = Tgo_s + Convert.ToDouble(dt_buy.Rows[i][1].ToString());
                            if (dt_buy.Rows[i][2].ToString() != "") Tnab_s = Tnab_s + Convert.ToDouble(dt_buy.Rows[i][2].ToString());
                            if (dt_buy.Rows[i][3].ToString() != "") Tno_s = Tno_s + Convert.ToDouble(dt_buy.Rows[i][3].ToString());
                        }
                    }
                    wr.WriteLine("<tr bgcolor='#F5F5F5'>");
                    wr.WriteLine("<td width=20% align='center'>합계</td>");
                    wr.WriteLine("<td width=20% align='right'>" + com_clong(Tgo_s.ToString(), true) + "</td>");
                    wr.WriteLine("<td width=20% align='right'>" + com_clong(Tnab_s.ToString(), true) + "</td>");
                    wr.WriteLine("<td width=20% align='right'>" + com_clong(Tno_s.ToString(), true) + "</td>");
                    wr.WriteLine("<td width=20% align='left'>&nbsp;</td>");
                    wr.WriteLine("</tr>");
                    wr.WriteLine("</table>");
                    dt_result.Rows[0]["ar_bprice"] = com_clong(Tgo_s.ToString(), true);
                    dt_result.Rows[0]["ar_brprice"] = com_clong(Tnab_s.ToString(), true);
                    dt_result.Rows[0]["ar_bnrprice"] = com_clong(Tno_s.ToString(), true);

                    data_fill_give();
                    Tgo_s = Tno_s = Tnab_s = 0;
                    wr.WriteLine("<hr>[지급현황]</hr>");
                    wr.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
                    wr.WriteLine("<tr bgcolor='#F5F5F5'>");
                    wr.WriteLine("<td width=20% align='center'>거래처명</td>");
                    wr.WriteLine("<td width=20% align='center'>수금액</td>");
                    wr.WriteLine("<td width=60% align='center'>비고</td>");
                    wr.WriteLine("</tr>");
                    if (dt_give.Rows.Count != 0) //데이터가 있으면 처리
                    {
                        for (int i = 0; i < dt_give.Rows.Count; i++)
                        {
                            wr.WriteLine("<tr>");
                            wr.WriteLine("<td width=20% align='left'>" + dt_give.Rows[i][0].ToString() + "</td>");
                            wr.WriteLine("<td width=20% align='right'>" + dt_give.Rows[i][1].ToString() + "</td>");
                            if (dt_give.Rows[i][2].ToString() != "") wr.WriteLine("<td width=60% align='left'>" + dt_give.Rows[i][2].ToString() + "</td>");
                            else wr.WriteLine("<td width=60% align='left'>&nbsp;</td>");
                            if (dt_give.Rows[i][1].ToString() != "") Tgo_s = Tgo_s + Convert.ToDouble(dt_give.Rows[i][1].ToString());
                        }
                    }
                    wr.WriteLine("<tr bgcolor='#F5F5F5'>");
                    wr.WriteLine("<td width=20% align='center'>합계</td>");
                    wr.WriteLine("<td width=20% align='right'>" + com_clong(Tgo_s.ToString(), true) + "</td>");
                    wr.WriteLine("<td width=60% align='left'>&nbsp;</td>");
                    wr.WriteLine("</tr>");
                    wr.WriteLine("</table>");
                    dt_result.Rows[0]["ar_gprice"] = com_clong(Tgo_s.ToString(), true);

                    data_fill_in();
                    Tgo_s = Tno_s = Tnab_s = 0;
                    wr.WriteLine("<hr>[기타입금현황]</hr>");
                    wr.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
                    wr.WriteLine("<tr bgcolor='#F5F5F5'>");
                    wr.WriteLine("<td width=20% align='center'>항목명</td>");
                    wr.WriteLine("<td width=20% align='center'>금액</td>");
                    wr.WriteLine("<td width=60% align='center'>비고</td>");
                    wr.WriteLine("</tr>");
                    if (dt_in.Rows.Count != 0) //데이터가 있으면 처리
                    {
                        for (int i = 0; i < dt_in.Rows.Count; i++)
                        {
                            wr.WriteLine("<tr>");
                            wr.WriteLine("<td width=20% align='left'>" + dt_in.Rows[i][0].ToString() + "</td>");
                            wr.WriteLine("<td width=20% align='right'>" + dt_in.Rows[i][1].ToString() + "</td>");
                            if (dt_in.Rows[i][2].ToString() != "") wr.WriteLine("<td width=60% align='left'>" + dt_in.Rows[i][2].ToString() + "</td>");
                            else wr.WriteLine("<td width=60% align='left'>&nbsp;</td>");
                            if (dt_in.Rows[i][1].ToString() != "") Tgo_s = Tgo_s + Convert.ToDouble(dt_in.Rows[i][1].ToString());
                        }
                    }
                    wr.WriteLine("<tr bgcolor='#F5F5F5'>");
                    wr.WriteLine("<td width=20% align='center'>합계</td>");
                    wr.WriteLine("<td width=20% align='right'>" + com_clong(Tgo_s.ToString(), true) + "</td>");
                    wr.WriteLine("<td width=60% align='left'>&nbsp;</td>");
                    wr.WriteLine("</tr>");
                    wr.WriteLine("</table>");
                    dt_result.Rows[0]["ar_inprice"] = com_clong(Tgo_s.ToString(), true);

                    data_fill_out();
                    Tgo_s = Tno_s = Tnab_s = 0;
                    wr.WriteLine("<hr>[기타출금현황]</hr>");
                    wr.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
                    wr.WriteLine("<tr bgcolor='#F5F5F5'>");
                    wr.WriteLine("<td width=20% align='center'>항목명</td>");
                    wr.WriteLine("<td width=20% align='center'>금액</td>");
                    wr.WriteLine("<td width=60% align='center'>비고</td>");
                    wr.WriteLine("</tr>");
                    if (dt_out.Rows.Count != 0) //데이터가 있으면 처리
                    {
                        for (int i = 0; i < dt_out.Rows.Count; i++)
                        {
                            wr.WriteLine("<tr>");
                            wr.WriteLine("<td width=20% align='left'>" + dt_out.Rows[i][0].ToString() + "</td>");
                            wr.WriteLine("<td width=20% align='right'>" + dt_out.Rows[i][1].ToString() + "</td>");
                            if (dt_out.Rows[i][2].ToString() != "") wr.WriteLine("<td width=60% align='left'>" + dt_out.Rows[i][2].ToString() + "</td>");
                            else wr.WriteLine("<td width=60% align='left'>&nbsp;</td>");
                            if (dt_out.Rows[i][1].ToString() != "") Tgo_s = Tgo_s + Convert.ToDouble(dt_out.Rows[i][1].ToString());
                        }
                    }
                    wr.WriteLine("<tr bgcolor='#F5F5F5'>");
                    wr.WriteLine("<td width=20% align='center'>합계</td>");
                    wr.WriteLine("<td width=20% align='right'>" + com_clong(Tgo_s.ToString(), true) + "</td>");
                    wr.WriteLine("<td width=60% align='left'>&nbsp;</td>");
                    wr.WriteLine("</tr>");
                    wr.WriteLine("</table>");
                    dt_result.Rows[0]["ar_outprice"] = com_clong(Tgo_s.ToString(), true);

                    data_fill_bank();
                    Tgo_s = Tno_s = Tnab_s = 0;
                    wr.WriteLine("<hr>[계좌별잔고현황]</hr>");
                    wr.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
                    wr.WriteLine("<tr bgcolor='#F5F5F5'>");
                    wr.WriteLine("<td width=40% align='center'>계좌명</td>");
                    wr.WriteLine("<td width=20% align='center'>입금액</td>");
                    wr.WriteLine("<td width=20% align='center'>출금액</td>");
                    wr.WriteLine("<td width=20% align='center'>잔액</td>");
                    wr.WriteLine("</tr>");
                    // Bank rows add to three totals: deposits to Tgo_s, withdrawals to Tnab_s and
                    // balances to Tno_s. These become ar_bankinprice, ar_bankoutprice and
                    // ar_bankresultprice.
                    if (dt_bank.Rows.Count != 0) //데이터가 있으면 처리
                    {
                        for (int i = 0; i < dt_bank.Rows.Count; i++)
                        {
                            wr.WriteLine("<tr>");
                            wr.WriteLine("<td width=40% align='left'>" + dt_bank.Rows[i][0].ToString() + "</td>");
                            wr.WriteLine("<td width=20% align='right'>" + dt_bank.Rows[i][1].ToString() + "</td>");
                            wr.WriteLine("<td width=20% align='right'>" + dt_bank.Rows[i][2].ToString() + "</td>");
                            wr.WriteLine("<td width=20% align='right'>" + dt_bank.Rows[i][3].ToString() + "</td>");
                            if (dt_bank.Rows[i][1].ToString() != "") Tgo_s = Tgo_s + Convert.ToDouble(dt_bank.Rows[i][1].ToString());
                            if (dt_bank.Rows[i][2].ToString() != "") Tnab_s = Tnab_s + Convert.ToDouble(dt_bank.Rows[i][2].ToString());
                            if (dt_bank.Rows[i][3].ToString() != "") Tno_s = Tno_s + Convert.ToDouble(dt_bank.Rows[i][3].ToString());
                        }
                    }
                    wr.WriteLine("<tr bgcolor='#F5F5F5'>");
                    wr.WriteLine("<td width=40% align='center'>합계</td>");
                    wr.WriteLine("<td width=20% align='right'>" + com_clong(Tgo_s.ToString(), true) + "</td>");
                    wr.WriteLine("<td width=20% align='right'>" + com_clong(Tnab_s.ToString(), true) + "</td>");
                    wr.WriteLine("<td width=20% align='right'>" + com_clong(Tno_s.ToString(), true) + "</td>");
                    wr.WriteLine("</tr>");
                    wr.WriteLine("</table>");

                    wr.WriteLine("</body>");
                    wr.WriteLine("</html>");
                    // The writer is closed before the browser is pointed at the file below, so the
                    // complete document is on disk when it is read.
                    wr.Close();
                    dt_result.Rows[0]["ar_bankinprice"] = com_clong(Tgo_s.ToString(), true);
                    dt_result.Rows[0]["ar_bankoutprice"] = com_clong(Tnab_s.ToString(), true);
                    dt_result.Rows[0]["ar_bankresultprice"] = com_clong(Tno_s.ToString(), true);

                    // Runs after every total is set; it adds these same DataTable instances to
                    // ds_print.
                    dataset_fill();
                }
                catch (Exception E)
                {
                    exception(E.ToString());
                }

                object Missing = 0;
                object URL = "";

                // Passing false for newWindow keeps the page in this control rather than a new
                // window; the control itself stays hidden.
                Browser.Navigate(Application.StartupPath + "\\daily.htm",false); // Url 주소로 접근
                // Each detail table that came back empty gets one row of empty strings. ds_print
                // holds the same table objects, so its consumers see at least one row per table.
                // This step runs after the HTML is written, so the page shows only the header and
                // total line for an empty section.
                if (dt_sale.Rows.Count == 0)
                {
                    DR = dt_sale.NewRow();
                    for (int j = 0; j < dt_sale.Columns.Count; j++)
                    {
                        DR[j] = "";
                    }
                    dt_sale.Rows.Add(DR);
                }
                if (dt_right.Rows.Count == 0)
                {
                    DR = dt_right.NewRow();
                    for (int j = 0; j < dt_right.Columns.Count; j++)
                    {
                        DR[j] = "";
                    }
                    dt_right.Rows.Add(DR);
                }
                if (dt_buy.Rows.Count == 0)
                {
                    DR = dt_buy.NewRow();
                    for (int j = 0; j < dt_buy.Columns.Count; j++)
                    {
                        DR[j] = "";
                    }
                    dt_buy.Rows.Add(DR);
                }
                if (dt_give.Rows.Count == 0)
                {
                    DR = dt_give.NewRow();
                    for (int j = 0; j < dt_give.Columns.Count; j++)
                    {
                        DR[j] = "";
                    }
                    dt_give.Rows.Add(DR);
                }
                if (dt_in.Rows.Count == 0)
                {
                    DR = dt_in.NewRow();
                    for (int j = 0; j < dt_in.Columns.Count; j++)
                    {
                        DR[j] = "";
                    }
                    dt_in.Rows.Add(DR);
                }
                if (dt_out.Rows.Count == 0)
                {
                    DR = dt_out.NewRow();
                    for (int j = 0; j < dt_out.Columns.Count; j++)
                    {
                        DR[j] = "";
                    }
                    dt_out.Rows.Add(DR);
                }
                if (dt_bank.Rows.Count == 0)
                {
                    DR = dt_bank.NewRow();
                    for (int j = 0; j < dt_bank.Columns.Count; j++)
                    {
                        DR[j] = "";
                    }
                    dt_bank.Rows.Add(DR);
                }
            }
            catch (Exception E)
            {
                exception(E.ToString());
            }
            // Reached after both catches, so the wait panel is hidden and Main.running cleared
            // whether or not an error occurred.
            Panel_wait.Visible = false;
            Main.running = false;
        }

        /// <summary>
        /// Replaces dt_sale with the query result for the chosen date. If the query throws, the
        /// error is logged and dt_sale stays the new empty table named "sale"; with no rows,
        /// ImportExcelData then skips the section.
        /// </summary>
        private void data_fill_sale()
        {
            dt_sale = new System.Data.DataTable("sale");
            try
            {
                dt_sale = Dbconn3.Db_dailydetail_sale(dateTimePicker1.DateTime.ToString("yyyy-MM-dd").Substring(0,10));
            }
            catch (Exception E)
            {
                exception(E.ToString());
            }
        }

        /// <summary>
        /// Same as data_fill_sale but without a catch: a failing query propagates to the caller and
        /// ends excelDataBind, or the HTML part of data_fill_run, at their catch blocks.
        /// </summary>
        private void data_fill_right()
        {
            dt_right = new System.Data.DataTable("right");
            dt_right = Dbconn3.Db_dailydetail_right(dateTimePicker1.DateTime.ToString("yyyy-MM-dd").Substring(0, 10));
        }

        /// <summary>
        /// Works like data_fill_sale for purchases; if the query throws, the table left behind is
        /// the empty "buy" table.
        /// </summary>
        private void data_fill_buy()
        {
            dt_buy = new System.Data.DataTable("buy");
            try
            {
                dt_buy = Dbconn3.Db_daildetail_buy(dateTimePicker1.DateTime.ToString("yyyy-MM-dd").Substring(0,10));
            }
            catch (Exception E)
            {
                exception(E.ToString());
            }
        }

        /// <summary>
        /// Like data_fill_right, this has no catch, so a failing query propagates to the caller.
        /// </summary>
        private void data_fill_give()
        {
            dt_give = new System.Data.DataTable("give");
            dt_give = Dbconn3.Db_dailydetail_give(dateTimePicker1.DateTime.ToString("yyyy-MM-dd").Substring(0, 10));
        }

        /// <summary>
        /// Works like data_fill_sale; if the query throws, the table left behind is the empty
        /// "inout_in" table.
        /// </summary>
        private void data_fill_in()
        {
            dt_in = new System.Data.DataTable("inout_in");
            try
            {
                dt_in = Dbconn3.Db_dailydetail_in(dateTimePicker1.DateTime.ToString("yyyy-MM-dd").Substring(0, 10));
            }
            catch (Exception E)
            {
                exception(E.ToString());
            }
        }

        /// <summary>
        /// Works like data_fill_sale; if the query throws, the table left behind is the empty
        /// "inout_out" table.
        /// </summary>
        private void data_fill_out()
        {
            dt_out = new System.Data.DataTable("inout_out");
            try
            {
                dt_out = Dbconn3.Db_daildetail_out(dateTimePicker1.DateTime.ToString("yyyy-MM-dd").Substring(0, 10));
            }
            catch (Exception E)
            {
                exception(E.ToString());
            }
        }

        /// <summary>
        /// Works like data_fill_sale; if the query throws, the table left behind is the empty
        /// "bank" table.
        /// </summary>
        private void data_fill_bank()
        {
            dt_bank = new System.Data.DataTable("bank");
            try
            {
                dt_bank = Dbconn3.Db_dailydetail_bank(dateTimePicker1.DateTime.ToString("yyyy-MM-dd").Substring(0, 10));
            }
            catch (Exception E)
            {
                exception(E.ToString());
            }
        }

        private string Roundup(string value, int digits)
        {
            try
            {
                double ag = Convert.ToDouble(value);
                int ay = Math.Sign(ag);
                double az = Math.Pow(10, (double)digits);
                double ba = Math.Floor(Math.Abs(ag) * az + 0.5);
                double bb = (ay * ba) / az;
                return bb.ToString();
            }
            catch
            {
                return value;
            }
        }
        /// <summary>
        /// Same shape as Roundup but adds 0.9 before flooring, so any fraction of at least 0.1
        /// rounds up. With digits 0, "2.3" gives floor(3.2) = 3 while "2.05" gives floor(2.95) = 2,
        /// and "-2.3" gives -3 because the sign is restored afterwards. Unparseable text is
        /// returned unchanged.
        /// </summary>
        private string Mathup(string value, int digits)
        {
            try
            {
                double ag = Convert.ToDouble(value);
                int ay = Math.Sign(ag);
                double az = Math.Pow(10, (double)digits);
                double ba = Math.Floor(Math.Abs(ag) * az + 0.9);
                double bb = (ay * ba) / az;
                return bb.ToString();
            }
            catch
            {
                return value;
            }
        }
        /// <summary>
        /// Formats an amount string for display, and returns blank text as it is. With com true,
        /// Roundup rounds the value to a whole number and a comma goes before every trailing group
        /// of three digits, so "1234567.4" becomes "1234567" and then "1,234,567". With com false
        /// only Mathup rounding is applied, without commas.
        /// </summary>
        private string com_clong(string aa, bool com)
        {
            if (aa.Trim() != "")
            {
                try
                {
                    // The pattern matches an empty position that has a digit before it and a
                    // multiple of three digits after it up to the end of the string, so "-1000"
                    // becomes "-1,000".
                    if (com) return Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",");
                    else return Mathup(aa, 0);
                }
                catch (Exception E)
                {
                    exception(E.ToString());
                }
            }
            return aa;
        }

        //검색부
        private void Bottun_ok_Click(object sender, System.EventArgs e)
        {
            // Searching rebuilds the whole sheet from the template for the chosen date through
            // excelDataBind.
            excelDataBind();
        }

        //툴바
        private void Toolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            // Dispatches on the clicked button's ImageIndex: 3 prints and 4 searches; any other
            // index does nothing.
            switch (e.Button.ImageIndex)
            {
                case 3:
                    print_out();
                    break;
                case 4:
                    Bottun_ok_Click(sender, e);
                    break;
            }

        }

        // 단축키
        private void DAILYDETAIL_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // With Ctrl, P prints and F searches. Without Ctrl or Alt (Shift is not checked),
                // F1 opens probe.chm at the 보고서 keyword, F5 to F9 ask Main to open the 매출전표, 매입전표,
                // 지급전표, 수금전표 and 입출금전표 screens, and Escape closes the form.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                        print_out();
                    else if (e.KeyCode == Keys.F)
                        Bottun_ok_Click(sender, e);
                }
                else if (!e.Alt)
                {
                    if (e.KeyCode == Keys.F1)
                    {
                        System.Windows.Forms.Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "보고서");
                    }
                    else if (e.KeyCode == Keys.F5)
                    {
                        Main.Menu_click("매출전표");
                    }
                    else if (e.KeyCode == Keys.F6)
                    {
                        Main.Menu_click("매입전표");
                    }
                    else if (e.KeyCode == Keys.F7)
                    {
                        Main.Menu_click("지급전표");
                    }
                    else if (e.KeyCode == Keys.F8)
                    {
                        Main.Menu_click("수금전표");
                    }
                    else if (e.KeyCode == Keys.F9)
                    {
                        Main.Menu_click("입출금전표");
                    }
                    else if (e.KeyCode == Keys.Escape)
                    {
                        this.Close(); // 화면닫기
                    }
                }
            }
            catch (Exception E)
            {
                exception(E.ToString());
            }
        }

        // 인쇄
        private void print_out()
        {
            try
            {
                // Prints the spreadsheet as it currently stands, memo edits included.
                // ClearDocument drops the pages built for an earlier print, so the link renders
                // spreadsheetControl1 again. The preview flag chooses between the Print_diagram
                // dialog over printExcel and the standard print dialog, and afterwards the wait
                // panel and Main.running are cleared whether or not an error was logged.
                show_wait();
                if (preview)
                {
                    printLink.ClearDocument();
                    printLink.Component = spreadsheetControl1;
                    Print_diagram Pd = new Print_diagram(printExcel, this.Text, false);
                    Pd.ShowDialog(this);
                }
                else
                {
                    printLink.ClearDocument();
                    printLink.Component = spreadsheetControl1;
                    printExcel.PrintDlg();
                }
            }
            catch (Exception E)
            {
                exception(E.ToString());
            }
            Panel_wait.Visible = false;
            Main.running = false;
        }

        private void dataset_fill()
        {
            // Builds ds_print from a new memo table plus the detail and summary tables. xml_load
            // runs first so the check values and flags match the current probe.xml. The memo row
            // gets the trimmed editor texts and the chosen date.
            ds_print = new System.Data.DataSet();
            ds_print.Clear();
            System.Data.DataTable dtmemo = new System.Data.DataTable("dt_memo");
            dtmemo.Columns.Add("dd_memo1");
            dtmemo.Columns.Add("dd_memo2");
            dtmemo.Columns.Add("dd_memo3");
            dtmemo.Columns.Add("checked1");
            dtmemo.Columns.Add("checked2");
            dtmemo.Columns.Add("checked3");
            dtmemo.Columns.Add("checked4");
            dtmemo.Columns.Add("checked5");
            dtmemo.Columns.Add("date");

            try
            {
                xml_load();
                DataRow row = dtmemo.NewRow();
                row["dd_memo1"] = Text_memo1.Text.Trim();
                row["dd_memo2"] = Text_memo2.Text.Trim();
                row["dd_memo3"] = Text_memo3.Text.Trim();
                row["checked1"] = check[0];
                row["checked2"] = check[1];
                row["checked3"] = check[2];
                row["checked4"] = check[3];
                row["checked5"] = check[4];
                row["date"] = dateTimePicker1.DateTime.ToString("yyyy-MM-dd").Substring(0, 10);
                dtmemo.Rows.Add(row);
                // 데이타소스에 데이타의 테이블 추가

                ds_print.Tables.Add(dt_sale);
                // Each Add attaches the existing DataTable object, so rows added to these tables
                // later, such as data_fill_run's blank rows, also appear in ds_print. If an Add
                // throws, the remaining tables are skipped and the error is logged.
                ds_print.Tables.Add(dt_right);
                ds_print.Tables.Add(dt_buy);
                ds_print.Tables.Add(dt_give);
                ds_print.Tables.Add(dt_in);
                ds_print.Tables.Add(dt_out);
                ds_print.Tables.Add(dt_bank);
                ds_print.Tables.Add(dtmemo);
                ds_print.Tables.Add(dt_property);
                ds_print.Tables.Add(dt_business);
                ds_print.Tables.Add(dt_result);  

            }
            catch (Exception E)
            {
                exception(E.ToString());
            }
        }

        private void xml_load()
        {
            // Scans probe.xml in the application folder once, from front to back. For each element
            // with a known name it advances one node and takes that node's Value, which is the
            // element's text when it has any. first, second, third, force and fifth fill check[0]
            // to check[4], and preview and business_sum_visible set the flags through
            // Convert.ToBoolean, which accepts only "True" or "False" in any letter case. check is
            // recreated on every call, so entries for absent elements stay null.
            check = new string[5];
            XmlTextReader textReader = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
            // A null resolver keeps the reader from fetching external resources, such as DTDs,
            // that the file refers to.
            textReader.XmlResolver = null;
            while (textReader.Read())
            {
                if (textReader.NodeType == XmlNodeType.Element)
                {
                    if (textReader.Name == "first")
                    {
                        textReader.Read();
                        check[0] = textReader.Value;
                    }
                    else if (textReader.Name == "second")
                    {
                        textReader.Read();
                        check[1] = textReader.Value;
                    }
                    else if (textReader.Name == "third")
                    {
                        textReader.Read();
                        check[2] = textReader.Value;
                    }
                    else if (textReader.Name == "force")
                    {
                        textReader.Read();
                        check[3] = textReader.Value;
                    }
                    else if (textReader.Name == "fifth")
                    {
                        textReader.Read();
                        check[4] = textReader.Value;
                    }
                    else if (textReader.Name == "preview")
                    {
                        textReader.Read();
                        preview = Convert.ToBoolean(textReader.Value);
                    }
                    else if (textReader.Name == "business_sum_visible")
                    {
                        textReader.Read();
                        // An empty business_sum_visible element keeps the current value, true by
                        // default; the preview element has no such check.
                        if(textReader.Value.ToString().Trim() != "") business_sum_visible = Convert.ToBoolean(textReader.Value);
                    }
                }
            }
            textReader.Close();
        }

        // 에러로그
        private void exception(string ee)
        {
            // Appends one entry to err.log, an XML-serialized DataSet with a table "log" and a
            // column "list". The file is read if it exists, the table and column are added when
            // missing, a row of timestamp, newline and message is added, and the whole file is
            // written back. Any failure is swallowed, so logging never throws to the caller.
            try
            {
                DataSet ds = new DataSet();
                if (new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists)
                    ds.ReadXml(Application.StartupPath + "\\err.log");
                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");
                DataRow DR = ds.Tables["log"].NewRow();
                DR["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(DR);
                // WriteXml rewrites the full file on every call, so the cost of logging grows with
                // the number of entries.
                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch { }
        }

        private void show_wait()
        {
            // Centres the wait panel horizontally using a 280-pixel width and keeps its Y
            // position. A form 947 wide puts it at x = (947 − 280) / 2 = 333, and a form narrower
            // than 280 puts it at x = 10.
            if (this.Size.Width < 280)
                Panel_wait.Location = new System.Drawing.Point(10, Panel_wait.Location.Y);
            else
                Panel_wait.Location = new System.Drawing.Point((this.Size.Width - 280) / 2, Panel_wait.Location.Y);
            Panel_wait.Show();
            // Refresh paints the panel at once, because the work that follows runs on the UI
            // thread; Main.running is set here and cleared by the caller when it finishes.
            Panel_wait.Refresh();
            Main.running = true;
        }

        private void Panel_wait_Paint(object sender, PaintEventArgs e)
        {
            // Draws the two localized waiting lines at fixed offsets inside the panel, using the
            // form's font.
            System.Drawing.Brush aBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            e.Graphics.DrawString(clsCommon.Language_Hangul_Get("처리중입니다."), this.Font, aBrush, 80, 10);
            e.Graphics.DrawString(clsCommon.Language_Hangul_Get("잠시만 기다려 주십시요..."), this.Font, aBrush, 50, 28);
        }

        private void Convert_Language(Control ctl)
        {
            // Recursively replaces the Text of translatable controls with the entry
            // clsCommon.Language_Get returns for the form title, form name and control name, and
            // keeps the designer text when the lookup returns "None". The type checks are tried in
            // order and the first match wins, and every control is recursed into whatever its
            // type. str_me is read when the call starts; Load calls this before translating
            // this.Text, so the lookup uses the untranslated title.
            string str_me = this.Text;
            string str_sCode = base.Name.ToString();
            string str_sKind = "1";        // 1=메뉴, 2=폼, 3=메시지
            string str_sType = "1";
            string str_sSub = string.Empty;     // 이 값은 거의 Name이 들어 온다.
            
            try
            {
                // The try covers this level's whole loop, so an exception ends only this level;
                // the caller's loop goes on with its next control.
                foreach (Control controls in ctl.Controls)
                {
                    //콘트롤
                    Button toBut = controls as Button;
                    GroupBox toGrBox = controls as GroupBox;
                    Label toLabel = controls as Label;
                    LinkLabel toLinkLabel = controls as LinkLabel;
                    DevExpress.XtraEditors.SimpleButton toSimpleButtion = controls as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl toLabelControl = controls as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage toXtraTabPage = controls as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl toXtraGroupControl = controls as DevExpress.XtraEditors.GroupControl;

                    str_sSub = "None";

                    if (toBut != null)
                    {
                        str_sSub = clsCommon.Language_Get(str_sKind, str_sType, str_me, str_sCode, controls.Name.ToString());
                        if(str_sSub != "None") ((Button)controls).Text = str_sSub;
                    }
                    else if (toLabel != null)
                    {
                        str_sSub = clsCommon.Language_Get(str_sKind, str_sType, str_me, str_sCode, controls.Name.ToString());
                        if (str_sSub != "None") ((Label)controls).Text = str_sSub;
                    }
                    else if (toLinkLabel != null)
                    {
                        str_sSub = clsCommon.Language_Get(str_sKind, str_sType, str_me, str_sCode, controls.Name.ToString());
                        if (str_sSub != "None") ((LinkLabel)controls).Text = str_sSub;
                    }
                    else if (toGrBox != null)
                    {
                        str_sSub = clsCommon.Language_Get(str_sKind, str_sType, str_me, str_sCode, controls.Name.ToString());
                        if (str_sSub != "None") ((GroupBox)controls).Text = str_sSub;
                    }
                    else if (toSimpleButtion != null)
                    {
                        str_sSub = clsCommon.Language_Get(str_sKind, str_sType, str_me, str_sCode, controls.Name.ToString());
                        if (str_sSub != "None") ((DevExpress.XtraEditors.SimpleButton)controls).Text = str_sSub;
                    }
                    else if (toLabelControl != null)
                    {
                        str_sSub = clsCommon.Language_Get(str_sKind, str_sType, str_me, str_sCode, controls.Name.ToString());
                        if (str_sSub != "None") ((DevExpress.XtraEditors.LabelControl)controls).Text = str_sSub;
                    }
                    else if (toXtraTabPage != null)
                    {
                        str_sSub = clsCommon.Language_Get(str_sKind, str_sType, str_me, str_sCode, controls.Name.ToString());
                        if (str_sSub != "None") ((DevExpress.XtraTab.XtraTabPage)controls).Text = str_sSub;
                    }
                    else if (toXtraGroupControl != null)
                    {
                        str_sSub = clsCommon.Language_Get(str_sKind, str_sType, str_me, str_sCode, controls.Name.ToString());
                        if (str_sSub != "None") ((DevExpress.XtraEditors.GroupControl)controls).Text = str_sSub;
                    }
                    Convert_Language(controls);
                }//end for each
            }//end try
            catch (Exception E)
            {
                exception(E.ToString());
            }
        }//end function

        public void Convert_Xtra_Language(DevExpress.XtraBars.BarManager ctl)
        {
            // Applies to bar items what Convert_Language applies to controls: every item in the
            // BarManager's Items gets its Caption replaced unless the lookup returns "None".
            // barButtonItem1 is in Items too, although bar1 shows only the preview and refresh
            // buttons.
            string str_me = this.Text;
            string str_sCode = base.Name.ToString();
            string str_sSub = string.Empty;     // 이 값은 거의 Name이 들어 온다.
            string str_sKind = "1";        // 1=메뉴, 2=폼, 3=메시지
            string str_sType = "1";

            try
            {
                foreach (DevExpress.XtraBars.BarItem controls in ctl.Items)
                {
                    int iii = 0;
                    {
                        str_sSub = clsCommon.Language_Get(str_sKind, str_sType, str_me, str_sCode, controls.Name.ToString());
                        if (str_sSub != "None") controls.Caption = str_sSub;
                    }
                    iii++;

                }//end for each
            }//end try
            catch (Exception E)
            {
                exception(E.ToString());
            }
        }

        private void DAILYDETAIL_Load(object sender, EventArgs e)
        {
            // Both translators read this.Text as part of their lookup key, so they run before the
            // title itself is replaced; translating the title first would change the key they use.
            string str_me = this.Text;
            string str_sCode = base.Name.ToString();
            string str_sKind = "1";        // 1=메뉴, 2=폼, 3=메시지
            string str_sType = "1";

            Convert_Xtra_Language(barManager1);
            Convert_Language(this);
            // The title's own lookup passes the form's Name as the control name.
            this.Text = clsCommon.Language_Get(str_sKind, str_sType, str_me, str_sCode, base.Name);
            // Hides the sheet tab selector, then builds the report for the date set in the
            // constructor.
            spreadsheetControl1.Options.TabSelector.Visibility = DevExpress.XtraSpreadsheet.SpreadsheetElementVisibility.Hidden;
            excelDataBind();
        }
        private void BarButtonPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Whether a preview appears depends on the preview flag read from probe.xml.
            print_out();
        }

        private void BarButtonReflash_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refresh repeats the search for the date currently chosen.
            Bottun_ok_Click(sender, e);
        }

        private void excelDataBind()
        {
            // Rebuilds the report sheet from scratch for the chosen date. It loads the template,
            // writes localized labels and the date, fetches the summary arrays and the seven
            // detail tables, writes the summary cells and memos at their template addresses, and
            // then expands and fills the detail sections starting from the lowest. That order
            // matters because ImportExcelData inserts rows below a section's first data row, and
            // inserting in a lower section never moves the fixed addresses of the sections above.
            // Any exception is logged through Dbconn.exception and leaves the sheet partly filled.
            try
            {
                // The blank template is loaded first and then replaced by the language template.
                // LANGUAGE_TYPE is compared by its ToString name; only English, China and Vietnam
                // have their own template, and every other value uses dayreportDetail.
                spreadsheetControl1.LoadDocument(Properties.Resources.dayreportDetail_blank, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                switch (clsCommon.LANGUAGE_TYPE.ToString())
                {
                    case "English":
                        spreadsheetControl1.LoadDocument(Properties.Resources.dayreportDetail_eng, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                        break;
                    case "Korea":
                        spreadsheetControl1.LoadDocument(Properties.Resources.dayreportDetail, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                        break;
                    case "Japan":
                        spreadsheetControl1.LoadDocument(Properties.Resources.dayreportDetail, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                        break;
                    case "China":
                        spreadsheetControl1.LoadDocument(Properties.Resources.dayreportDetail_chn, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                        break;
                    case "Vietnam":
                        spreadsheetControl1.LoadDocument(Properties.Resources.dayreportDetail_viet, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                        break;
                    case "Etc1":
                        spreadsheetControl1.LoadDocument(Properties.Resources.dayreportDetail, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                        break;
                    case "Etc2":
                        spreadsheetControl1.LoadDocument(Properties.Resources.dayreportDetail, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                        break;
                    default:
                        spreadsheetControl1.LoadDocument(Properties.Resources.dayreportDetail, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                        break;
                }

                IWorkbook workbook = spreadsheetControl1.Document;
                // The first sheet is made active because the memo handlers write to
                // ActiveWorksheet.
                workbook.Worksheets.ActiveWorksheet = workbook.Worksheets[0];
                Worksheet worksheet = workbook.Worksheets[0];
                // Resets to the template's memo row; each rebind starts from an unexpanded
                // template, so rows inserted by an earlier run must not count.
                memo_row = 51;

                worksheet.ActiveView.ShowGridlines = false;
                worksheet.Cells["B1"].Value         = clsCommon.Language_Hangul_Get("일 계 표(상 세)");
                // The date cell holds a DateTime value with a date-only number format, so the
                // sheet keeps a real date rather than text.
                worksheet.Cells["K2"].Value         = dateTimePicker1.DateTime;
                worksheet.Cells["K2"].NumberFormat  = "yyyy-MM-dd";

                // 자산현황
                worksheet.Cells["B7"].Value = "[" + clsCommon.Language_Hangul_Get("자산현황") + "]";
                worksheet.Cells["A8"].Value = clsCommon.Language_Hangul_Get("현금");
                worksheet.Cells["A9"].Value = clsCommon.Language_Hangul_Get("은행");
                worksheet.Cells["E8"].Value = clsCommon.Language_Hangul_Get("미수금");
                worksheet.Cells["E9"].Value = clsCommon.Language_Hangul_Get("미지급금");
                worksheet.Cells["I8"].Value = clsCommon.Language_Hangul_Get("기타채권");
                worksheet.Cells["I9"].Value = clsCommon.Language_Hangul_Get("기타채무");

                worksheet.Cells["B11"].Value = "[" + clsCommon.Language_Hangul_Get("영업활동현황") + "]";
                worksheet.Cells["A12"].Value = clsCommon.Language_Hangul_Get("총매출액");
                worksheet.Cells["A13"].Value = clsCommon.Language_Hangul_Get("총매입액");
                worksheet.Cells["E12"].Value = clsCommon.Language_Hangul_Get("수금액");
                worksheet.Cells["E13"].Value = clsCommon.Language_Hangul_Get("지급액");
                worksheet.Cells["I12"].Value = clsCommon.Language_Hangul_Get("비고");

                // TITLE
                worksheet.Cells["B15"].Value = "[" + clsCommon.Language_Hangul_Get("매출현황") + "]";
                // Each detail block has a title row, a header row, one template data row and a
                // total row: sales rows 15 to 18, collections 20 to 23, purchases 25 to 28,
                // payments 30 to 33, other deposits 35 to 38, other withdrawals 40 to 43, account
                // balances 45 to 48, memo title 50 and memos 51.
                worksheet.Cells["A16"].Value = clsCommon.Language_Hangul_Get("거래처명");
                worksheet.Cells["C16"].Value = clsCommon.Language_Hangul_Get("매출금액");
                worksheet.Cells["E16"].Value = clsCommon.Language_Hangul_Get("결제액");
                worksheet.Cells["H16"].Value = clsCommon.Language_Hangul_Get("미결제액");
                worksheet.Cells["K16"].Value = clsCommon.Language_Hangul_Get("비고");
                worksheet.Cells["A18"].Value = clsCommon.Language_Hangul_Get("합계");
                worksheet.Cells["B25"].Value = "[" + clsCommon.Language_Hangul_Get("매입현황") + "]";
                worksheet.Cells["A26"].Value = clsCommon.Language_Hangul_Get("거래처명");
                worksheet.Cells["C26"].Value = clsCommon.Language_Hangul_Get("매입금액");
                worksheet.Cells["E26"].Value = clsCommon.Language_Hangul_Get("결제액");
                worksheet.Cells["H26"].Value = clsCommon.Language_Hangul_Get("미결제액");
                worksheet.Cells["K26"].Value = clsCommon.Language_Hangul_Get("비고");
                worksheet.Cells["A28"].Value = clsCommon.Language_Hangul_Get("합계");
                worksheet.Cells["B20"].Value = "[" + clsCommon.Language_Hangul_Get("수금현황") + "]";
                worksheet.Cells["A21"].Value = clsCommon.Language_Hangul_Get("거래처명");
                worksheet.Cells["C21"].Value = clsCommon.Language_Hangul_Get("결제액");
                worksheet.Cells["E21"].Value = clsCommon.Language_Hangul_Get("비고");
                worksheet.Cells["A23"].Value = clsCommon.Language_Hangul_Get("합계");
                worksheet.Cells["B30"].Value = "[" + clsCommon.Language_Hangul_Get("지급현황") + "]";
                worksheet.Cells["A31"].Value = clsCommon.Language_Hangul_Get("거래처명");
                worksheet.Cells["C31"].Value = clsCommon.Language_Hangul_Get("결제액");
                worksheet.Cells["E31"].Value = clsCommon.Language_Hangul_Get("비고");
                worksheet.Cells["A33"].Value = clsCommon.Language_Hangul_Get("합계");
                worksheet.Cells["B35"].Value = "[" + clsCommon.Language_Hangul_Get("기타입금현황") + "]";
                worksheet.Cells["A36"].Value = clsCommon.Language_Hangul_Get("거래처명");
                worksheet.Cells["C36"].Value = clsCommon.Language_Hangul_Get("결제액");
                worksheet.Cells["E36"].Value = clsCommon.Language_Hangul_Get("비고");
                worksheet.Cells["A38"].Value = clsCommon.Language_Hangul_Get("합계");
                worksheet.Cells["B40"].Value = "[" + clsCommon.Language_Hangul_Get("기타출금현황") + "]";
                worksheet.Cells["A41"].Value = clsCommon.Language_Hangul_Get("거래처명");
                worksheet.Cells["C41"].Value = clsCommon.Language_Hangul_Get("결제액");
                worksheet.Cells["E41"].Value = clsCommon.Language_Hangul_Get("비고");
                worksheet.Cells["A43"].Value = clsCommon.Language_Hangul_Get("합계");
                worksheet.Cells["B45"].Value = "[" + clsCommon.Language_Hangul_Get("계좌별잔고") + "]";
                worksheet.Cells["A46"].Value = clsCommon.Language_Hangul_Get("계좌명");
                worksheet.Cells["E46"].Value = clsCommon.Language_Hangul_Get("입금액");
                worksheet.Cells["H46"].Value = clsCommon.Language_Hangul_Get("출금액");
                worksheet.Cells["K46"].Value = clsCommon.Language_Hangul_Get("잔액");
                worksheet.Cells["A48"].Value = clsCommon.Language_Hangul_Get("합계");
                worksheet.Cells["B50"].Value = "[" + clsCommon.Language_Hangul_Get("메모") + "]";

                // DATA
                string[] property = new string[] { "0", "0", "0", "0", "0", "0" };
                // The same two summary queries as data_fill_run; the initial arrays are replaced
                // by the returned ones.
                property = Dbconn3.Db_property_status(dateTimePicker1.DateTime.ToString("yyyy-MM-dd"));

                string[] action = new String[] { "0", "0", "0", "0" };
                action = Dbconn3.Db_sale_action(dateTimePicker1.DateTime.ToString("yyyy-MM-dd"));

                // 계좌별잔고현황
                data_fill_bank();

                // 기타출금현황
                data_fill_out();

                // 기타입금현황
                data_fill_in();

                // 지급현황
                data_fill_give();

                // 매입현황
                data_fill_buy();

                // 수금현황
                data_fill_right();

                // 매출현황
                data_fill_sale();

                // Summary values are written as Int64 with the "#,#" format. In C, G and K, row 8
                // takes indexes 0, 3 and 4 and row 9 takes indexes 1, 2 and 5. Convert.ToInt64
                // accepts only whole-number text, so a figure with a decimal point or commas
                // throws and ends the method at its catch. business_sum_visible is not read here.
                CellDataBind(worksheet, "C8", property[0], 1);
                CellDataBind(worksheet, "G8", property[3], 1);
                CellDataBind(worksheet, "K8", property[4], 1);
                CellDataBind(worksheet, "C9", property[1], 1);
                CellDataBind(worksheet, "G9", property[2], 1);
                CellDataBind(worksheet, "K9", property[5], 1);

                // Activity figures: row 12 takes sales (index 0) and collections (2), and row 13
                // takes purchases (1) and payments (3).
                CellDataBind(worksheet, "C12", action[0], 1);
                CellDataBind(worksheet, "G12", action[2], 1);
                CellDataBind(worksheet, "C13", action[1], 1);
                CellDataBind(worksheet, "G13", action[3], 1);

                // Memos are written at row 51 before any rows are inserted. The insertions below
                // push them down to the row where memo_row ends, and that is where the memo
                // handlers then write.
                CellDataBind(worksheet, "A51", Text_memo1.Text.Trim(), 4);
                CellDataBind(worksheet, "E51", Text_memo2.Text.Trim(), 4);
                CellDataBind(worksheet, "I51", Text_memo3.Text.Trim(), 4);

                // 계좌별잔고 데이터 내용 입력

                int rowIndex = 0;
                int rowCount = 0;
                int cellCount = 0;

                // RowIndex is zero-based, so A47 gives 46, the bank section's template data row.
                rowIndex    = worksheet.Cells["A47"].RowIndex;
                rowCount    = dt_bank.Rows.Count;
                cellCount   = dt_bank.Columns.Count;

                // Bank comes first because it is the lowest section; its insertions shift only
                // rows below it, which are its total row and the memo rows.
                ImportExcelData(worksheet, rowIndex, rowCount, cellCount, dt_bank, 3);

                // 기타출금
                rowIndex    = worksheet.Cells["A42"].RowIndex;
                rowCount    = dt_out.Rows.Count;
                cellCount   = dt_out.Columns.Count;

                ImportExcelData(worksheet, rowIndex, rowCount, cellCount, dt_out, 2);

                // 기타입금
                rowIndex    = worksheet.Cells["A37"].RowIndex;
                rowCount    = dt_in.Rows.Count;
                cellCount   = dt_in.Columns.Count;

                ImportExcelData(worksheet, rowIndex, rowCount, cellCount, dt_in, 2);

                // 지급현황
                rowIndex    = worksheet.Cells["A32"].RowIndex;
                rowCount    = dt_give.Rows.Count;
                cellCount   = dt_give.Columns.Count;

                ImportExcelData(worksheet, rowIndex, rowCount, cellCount, dt_give, 2);

                // 매입현황
                rowIndex    = worksheet.Cells["A27"].RowIndex;
                rowCount    = dt_buy.Rows.Count;
                cellCount   = dt_buy.Columns.Count;

                ImportExcelData(worksheet, rowIndex, rowCount, cellCount, dt_buy, 1);

                // 수금현황
                rowIndex    = worksheet.Cells["A22"].RowIndex;
                rowCount    = dt_right.Rows.Count;
                cellCount   = dt_right.Columns.Count;

                ImportExcelData(worksheet, rowIndex, rowCount, cellCount, dt_right, 2);

                // 매출현황
                rowIndex    = worksheet.Cells["A17"].RowIndex;
                rowCount    = dt_sale.Rows.Count;
                cellCount   = dt_sale.Columns.Count;

                // Sales come last because they are at the top, after every lower section has
                // grown. For example, with 3 sales rows and 2 bank rows, memo_row ends at 51 + 2 +
                // 1 = 54.
                ImportExcelData(worksheet, rowIndex, rowCount, cellCount, dt_sale, 1);
            }
            catch (Exception E)
            {
                // Errors here go to Dbconn's own logger, not to this form's exception method.
                Dbconn.exception(E.ToString());
            }
        }

        // AT Excel CELL DATA BAIND
        private void CellDataBind(DevExpress.Spreadsheet.Worksheet worksheet, string cellPosion, string cellValue, int valueType)
        {
            // Writes cellValue into the cell at an A1-style address and styles it by valueType: 1
            // is an Int64 amount, right-aligned with "#,#"; 2 is centred text; 3 is left-aligned
            // text; 4 is left- and top-aligned text for memos. Any other valueType leaves the cell
            // untouched. Under "#,#", 1234567 shows as 1,234,567 and zero shows as an empty cell.
            DevExpress.Spreadsheet.Cell temp = worksheet.Cells[cellPosion];
            if (valueType == 1)
            {
                // Throws on text that is not a whole number, including an empty string; the
                // exception reaches excelDataBind's catch.
                temp.SetValue(Convert.ToInt64(cellValue));
                temp.NumberFormat = "#,#";
                temp.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                temp.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            }
            else if (valueType == 2)
            {
                temp.SetValue(cellValue);
                temp.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                temp.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            }
            else if (valueType == 3)
            {
                temp.SetValue(cellValue);
                temp.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                temp.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            }
            else if (valueType == 4)
            {
                temp.SetValue(cellValue);
                temp.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                temp.Alignment.Vertical = SpreadsheetVerticalAlignment.Top;
            }
        }

        private void CellStyle(DevExpress.Spreadsheet.Cell temp, int valueType)
        {
            // Applies the same formats as CellDataBind for each valueType without writing a value;
            // it is used on cells that ImportExcelData fills directly.
            if (valueType == 1)
            {
                temp.NumberFormat = "#,#";
                temp.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                temp.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            }
            else if (valueType == 2)
            {
                temp.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                temp.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            }
            else if (valueType == 3)
            {
                temp.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                temp.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            }
            else if (valueType == 4)
            {
                temp.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                temp.Alignment.Vertical = SpreadsheetVerticalAlignment.Top;
            }
        }
        private void ImportExcelData(DevExpress.Spreadsheet.Worksheet worksheet, int rowIndex, int rowCount, int cellCount, DataTable importDt, int importType = 1)
        {
            //rowIndex = 데이터가 입력될 첫 라인의 인덱스 값 - Label
            //rowCount = 테이블의 데이터 입력될 Row 개수
            //cellCount  = 테이블의 데이터 입력될 Column 개수
            //importDt   = 데이터가 들어있는 테이블
            //importType = 입력되는 표 유형 (1:매출/매입, 2:수금/지급/기타입출금, 3:계좌별잔고)
            if (rowCount > 0)
            {
                if (rowCount > 1)
                {
                    rowIndex = rowIndex + 1;
                    // The rows are inserted at rowIndex + 1, below the template row, so the
                    // template row and everything above it keep their positions.
                    worksheet.Rows.Insert(rowIndex, rowCount - 1);
                    memo_row += rowCount - 1;
                    for (int rowVal = 1; rowVal < rowCount; rowVal++)
                        worksheet.Rows[(rowIndex + rowVal).ToString()].CopyFrom(worksheet.Rows[(rowIndex).ToString()]);
                    // Back to the zero-based index of the first data row.
                    rowIndex = rowIndex - 1;
                }

                switch (importType)
                {
                    // Sales and purchases: name in A, amount in C, paid in E, unpaid in H and note
                    // in K, which are zero-based columns 0, 2, 4, 7 and 10. Amounts go through
                    // Convert.ToInt64, so a DBNull or non-integer value throws.
                    case 1:
                        #region 매출,매입 테이블입력
                        for (int i = 0; i < rowCount; i++)
                        {
                            worksheet.Cells[(rowIndex + i), 0].SetValue(importDt.Rows[i][0]);
                            worksheet.Cells[(rowIndex + i), 2].SetValue(Convert.ToInt64(importDt.Rows[i][1]));
                            CellStyle(worksheet.Cells[(rowIndex + i), 2], 1);
                            worksheet.Cells[(rowIndex + i), 4].SetValue(Convert.ToInt64(importDt.Rows[i][2]));
                            CellStyle(worksheet.Cells[(rowIndex + i), 4], 1);
                            worksheet.Cells[(rowIndex + i), 7].SetValue(Convert.ToInt64(importDt.Rows[i][3]));
                            CellStyle(worksheet.Cells[(rowIndex + i), 7], 1);
                            worksheet.Cells[(rowIndex + i), 10].SetValue(importDt.Rows[i][4]);
                            CellStyle(worksheet.Cells[(rowIndex + i), 10], 3);
                        }

                        // The total row is zero-based rowIndex + rowCount, the row after the data,
                        // while the SUM range uses 1-based addresses from rowIndex + 1 to rowIndex
                        // + rowCount. For sales with 3 rows at index 16, this gives row 20 with
                        // =SUM(C17:C19). The "+ +" is a unary plus and changes nothing.
                        worksheet.Cells[(rowIndex + rowCount), 2].Formula = "=SUM(C" + (rowIndex + 1).ToString() + ":C" + (rowIndex + +rowCount).ToString() + ")";
                        CellStyle(worksheet.Cells[(rowIndex + rowCount), 2], 1);
                        worksheet.Cells[(rowIndex + rowCount), 4].Formula = "=SUM(E" + (rowIndex + 1).ToString() + ":E" + (rowIndex + +rowCount).ToString() + ")";
                        CellStyle(worksheet.Cells[(rowIndex + rowCount), 4], 1);
                        worksheet.Cells[(rowIndex + rowCount), 7].Formula = "=SUM(H" + (rowIndex + 1).ToString() + ":H" + (rowIndex + +rowCount).ToString() + ")";
                        CellStyle(worksheet.Cells[(rowIndex + rowCount), 7], 1);
                        #endregion
                        break;

                    // Collections, payments and other deposits and withdrawals: name centred in A,
                    // amount in C and note in E, with a single total in C.
                    case 2:
                        #region 수금,지급,기타입출금 테이블입력
                        for (int i = 0; i < rowCount; i++)
                        {
                            worksheet.Cells[(rowIndex + i), 0].SetValue(importDt.Rows[i][0]);
                            CellStyle(worksheet.Cells[(rowIndex + i), 0], 2);
                            worksheet.Cells[(rowIndex + i), 2].SetValue(Convert.ToInt64(importDt.Rows[i][1]));
                            CellStyle(worksheet.Cells[(rowIndex + i), 2], 1);
                            worksheet.Cells[(rowIndex + i), 4].SetValue(importDt.Rows[i][2]);
                            CellStyle(worksheet.Cells[(rowIndex + i), 4], 3);
                        }

                            worksheet.Cells[(rowIndex + rowCount), 2].Formula = "=SUM(C" + (rowIndex + 1).ToString() + ":C" + (rowIndex + +rowCount).ToString() + ")";
                            CellStyle(worksheet.Cells[(rowIndex + rowCount), 2], 1);
                        #endregion
                        break;

                    // Account balances: account name in A, deposits in E, withdrawals in H and
                    // balance in K, and each amount column is summed on the total row.
                    case 3:
                        #region 계좌별잔고 테이블입력 4Column
                        for (int i = 0; i < rowCount; i++)
                        {
                            worksheet.Cells[(rowIndex + i), 0].SetValue(importDt.Rows[i][0]);
                            CellStyle(worksheet.Cells[(rowIndex + i), 0], 3);
                            worksheet.Cells[(rowIndex + i), 4].SetValue(Convert.ToInt64(importDt.Rows[i][1]));
                            CellStyle(worksheet.Cells[(rowIndex + i), 4], 1);
                            worksheet.Cells[(rowIndex + i), 7].SetValue(Convert.ToInt64(importDt.Rows[i][2]));
                            CellStyle(worksheet.Cells[(rowIndex + i), 7], 1);
                            worksheet.Cells[(rowIndex + i), 10].SetValue(Convert.ToInt64(importDt.Rows[i][3]));
                            CellStyle(worksheet.Cells[(rowIndex + i), 10], 1);
                        }

                        // For bank with 2 rows at index 46, data goes in rows 47 and 48 and the
                        // totals in row 49, for example =SUM(E47:E48).
                        worksheet.Cells[(rowIndex + rowCount), 4].Formula =  "=SUM(E" + (rowIndex + 1).ToString() + ":E" + (rowIndex + +rowCount).ToString() + ")";
                        CellStyle(worksheet.Cells[(rowIndex + rowCount), 4], 1);
                        worksheet.Cells[(rowIndex + rowCount), 7].Formula =  "=SUM(H" + (rowIndex + 1).ToString() + ":H" + (rowIndex + +rowCount).ToString() + ")";
                        CellStyle(worksheet.Cells[(rowIndex + rowCount), 7], 1);
                        worksheet.Cells[(rowIndex + rowCount), 10].Formula = "=SUM(K" + (rowIndex + 1).ToString() + ":K" + (rowIndex + +rowCount).ToString() + ")";
                        CellStyle(worksheet.Cells[(rowIndex + rowCount), 10], 1);
                        #endregion
                        break;
                }//End Switch importType
            }//endif(rowCount > 0)
        }//end 기능 :엑셀테이블 데이터 입력처리

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Saves the workbook as shown, memos and inserted rows included, to an .xlsx file
            // chosen by the user. FileMode.Create overwrites an existing file, and cancelling the
            // dialog does nothing; DocumentFormat.OpenXml is the xlsx format.
            IWorkbook workbook = spreadsheetControl1.Document;
            using (SaveFileDialog svd = new SaveFileDialog())
            {
                svd.Filter = "Excel (.xlsx)|*.xlsx";
                if (svd.ShowDialog() == DialogResult.OK)
                {
                    using (FileStream stream = new FileStream(svd.FileName, FileMode.Create, FileAccess.ReadWrite))
                    {
                        workbook.SaveDocument(stream, DocumentFormat.OpenXml);
                    }
                }
            }
        }

        private void Text_memo1_EditValueChanged(object sender, EventArgs e)
        {
            // Writes the first memo into column A of memo_row on the active sheet at every edit,
            // so the sheet follows the typing; memo_row already counts the rows inserted by the
            // last excelDataBind.
            CellDataBind(spreadsheetControl1.Document.Worksheets.ActiveWorksheet, "A" + memo_row.ToString(), Text_memo1.Text.Trim(), 4);
        }

        private void Text_memo2_EditValueChanged(object sender, EventArgs e)
        {
            // The second memo goes to column E of the same memo row.
            CellDataBind(spreadsheetControl1.Document.Worksheets.ActiveWorksheet, "E" + memo_row.ToString(), Text_memo2.Text.Trim(), 4);
        }

        private void Text_memo3_EditValueChanged(object sender, EventArgs e)
        {
            CellDataBind(spreadsheetControl1.Document.Worksheets.ActiveWorksheet, "I" + memo_row.ToString(), Text_memo3.Text.Trim(), 4);
        }
    }
}
