/*
 * Shows fourteen financial measures for one picked date across five period tabs: day, week, month,
 * quarter and year. Each figure comes from one DBCONN4 call. A search rebuilds the dated column
 * headers and empty DataTables, then fills only the selected tab. The other tabs fill the first
 * time they are selected while their list is empty. Each fill writes a header row and fourteen
 * data rows into its table, then copies the data rows into the tab's ListView. Printing stamps the
 * tables with section numbers and passes them in one DataSet to Print_allstatus, while export
 * writes the selected ListView as an HTML table. Failures go to err.log and are never shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;

namespace selvalin
{
    #region 전역변수
    /// <summary>
    /// Summary screen with five tabs: day, week, month, quarter and year. Each tab shows fourteen
    /// figures per period, computed through Dbconn4 for the picked date. The results can be printed
    /// through Print_allstatus or written out as an HTML table for Excel.
    /// </summary>
    public class ALLSTATUS : XtraFormExtendtion
    {
        #region==================================================================================== 변수
        /// <summary>
        /// Connection object received from the caller. It answers the permission check, supplies
        /// localized message texts and is handed to the report form. It also exposes the OLE DB
        /// connection that Dbconn4 is built from, so it must be usable before the constructor
        /// reaches that step.
        /// </summary>
        private DBCONN Dbconn = null;
        /// <summary>
        /// Query helper behind every figure on every tab. The fill methods reach it only through
        /// this field. The constructor creates it after the lists and tables, so no fill may run
        /// before that point; one that did would throw inside its own try and only be logged.
        /// </summary>
        private DBCONN4 Dbconn4 = null;

        /// <summary>
        /// type, id and group together form the permission request that can_open sends to
        /// Dbconn.can_open, and nothing else in this form reads them.
        /// </summary>
        private String type = null;
        private String id = null;
        private string group = null;

        /// <summary>
        /// Starts as false, so any print before probe.xml has been read successfully goes straight
        /// to the printer. print_set is the only method that writes it.
        /// </summary>
        private bool preview = false;
        public string serial = null;
        
        /// <summary>
        /// Stays empty until the first print. After that it holds the five section tables and the
        /// etc table.
        /// </summary>
        private DataSet FinalDataset = null;

        /// <summary>
        /// Tables behind the five tabs. After a fill, each holds a title column followed by one
        /// column per period, in the same order as the ListView columns, with a header row and then
        /// fourteen data rows. set_table replaces these objects on every search, so any reference
        /// held elsewhere keeps pointing at the old table.
        /// </summary>
        DataTable dt_day = null;
        DataTable dt_week = null;
        DataTable dt_month = null;
        DataTable dt_quater = null;
        DataTable dt_years = null;
        /// <summary>
        /// Holds the searched date and the print date for the report header. Only print_set creates
        /// it, so it stays null until the first print.
        /// </summary>
        DataTable dt_etc = null;
        /// <summary>
        /// dr and item are scratch fields reused by every fill method and by print_set. They are
        /// valid only during the method that last set them.
        /// </summary>
        DataRow dr = null;
        ListViewItem item = null;

        /// <summary>
        /// Main window passed in by the caller. This form raises and clears its running flag around
        /// long work, asks it to open other screens by menu name, and gives it this window's handle
        /// when closing.
        /// </summary>
        MAIN Main = null;

        /// <summary>
        /// Localized labels, all filled by set_language before any column or row is built. The same
        /// strings serve as ListView headers and as the text stored in the title column and header
        /// rows. A label that failed to load would therefore show up empty in both places.
        /// </summary>
        private string strAssets;
        private string strCash;
        private string strBank;
        private string strAccountsReceivable;
        private string strAccountsPayable;
        private string strBond;
        private string strDebts;
        private string strSales;
        private string strSalesPayment;
        private string strCollect;
        private string strPurchase;
        private string strPurchasePayment;
        private string strPayment;
        private string strDeposit;
        private string strWithdrawal;
        private string strQuarter1;
        private string strQuarter2;
        private string strQuarter3;
        private string strQuarter4;
        private string strLastWeek;
        private string strPreviousDay;
        private string strToday;
        /// <summary>
        /// Added after each year number in the year tab headers. The year table's header row stores
        /// only the four-digit year, so the on-screen and printed labels differ by this suffix.
        /// </summary>
        private string strYear;

        #endregion
        #region==================================================================================== 폼 디자인
        /// <summary>
        /// Its five pages are added in the order day, week, month, quarter, year. Every switch on
        /// SelectedTabPageIndex in this form depends on that order.
        /// </summary>
        private XtraTabControl tabControl1;
        /// <summary>
        /// The form's only input. set_listview, every fill method and print_set each read its
        /// DateTime value at the moment they run.
        /// </summary>
        private DateEdit dateTimePicker1;
        private XtraTabPage tabPage2;
        private XtraTabPage tabPage3;
        private XtraTabPage tabPage4;
        private XtraTabPage tabPage5;
        private LabelControl label1;
        private XtraTabPage Tabcontrol;
        private SimpleButton Button_ok;
        /// <summary>
        /// One list per tab. An empty Items collection tells tabControl1_SelectedIndexChanged that
        /// a tab still needs filling. excel_out reads columns and items straight from these lists
        /// rather than from the tables.
        /// </summary>
        private ListView Listview_week;
        private ListView Listview_month;
        private ListView Listview_quater;
        private ListView Listview_years;
        private ListView Listview_day;
        private ImageList i2;
        private ImageList imageList2;
        private ToolBarButton toolBarButton1;
        private ToolBarButton print;
        private ToolBarButton toolBarButton3;
        private ToolBarButton exel;
        private ToolBarButton toolBarButton5;
        private ToolBarButton refresh;
        private ToolBarButton toolBarButton7;
        private ToolBarButton help;
        private ToolBarButton toolBarButton9;
        /// <summary>
        /// Classic menu with File and Help. Its Click handlers call excel_out, print_run and the
        /// help call, so the menu, the shortcut keys and the bar buttons all end up in the same
        /// code.
        /// </summary>
        private MainMenu mainMenu1;
        private MenuItem item_file;
        private MenuItem item_excel;
        private MenuItem menuItem10;
        private MenuItem item_preview;
        private MenuItem item_print;
        private MenuItem item_setup;
        private MenuItem menuItem9;
        private MenuItem item_close;
        private MenuItem item_help;
        private PanelControl panel1;
        private ImageList imageList1;
        /// <summary>
        /// Wait notice. show_wait positions and shows it, and each caller hides it again. It has no
        /// child controls; its text is drawn in Panel_wait_Paint.
        /// </summary>
        private PanelControl Panel_wait;
        private BarButtonItem BarButtonPreview;
        private BarButtonItem BarButtonReflash;
        private BarDockControl barDockControl4;
        /// <summary>
        /// Owns bar1, which shows the preview and refresh buttons. Convert_Xtra_Language translates
        /// its items, and it is disposed through components.
        /// </summary>
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl5;
        private BarSubItem Context_view;
        private BarSubItem Context_sum;
        private BarButtonItem barButtonItem3;

        /// <summary>
        /// Win32 SendMessage. Only dateTimePicker1_KeyUp calls it, to send a message to the date
        /// editor's window handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);

        /// <summary>
        /// Designer container for the image lists, the main menu and the bar manager. Dispose
        /// releases it together with those components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region ==================================================================================== 기본폼 기능구현
        /// <summary>
        /// 보고서 설정(종합현황)
        /// </summary>
        /// <param name="type">입력, 수정</param>
        /// <param name="mainform">메인폼</param>
        /// <param name="id">사원번호</param>
        public ALLSTATUS(String type, MAIN mainform, String id, DBCONN Dbconn)
        {
            // The steps run in a fixed order: controls, styling and icon, labels, list columns and
            // tables, then today's date, the query helper and finally the first fill. Each step
            // depends on an earlier one. Because all of them share one try, a failure skips every
            // later step, including the creation of Dbconn4.
            try
            {
                // Screen key for the permission check, sent as the group argument of
                // Dbconn.can_open.
                this.group = "종합현황";

                this.type = type;
                this.id = id;

                // Creates every control that this constructor and the later methods use. It has to
                // run before anything touches a list, the picker or the tab control.
                InitializeComponent();

                // Main and Dbconn are stored only after the designer code, which does not use
                // them. show_wait, printing and the permission check need both.
                Main = mainform;
                this.Dbconn = Dbconn;

                // Starts the recursive styling at the form itself, so every nested control is
                // visited once.
                style(this); //폼 전체 스타일 설정
                icon_set("011");
                // Must run before set_listview and every fill method. The header texts and row
                // titles all come from these strings, and before this call they are null.
                set_language();
                // The columns built here use the designer's initial date. allstatus_run rebuilds
                // them below, after the picker is set to today.
                set_listview();
                // Gives the fields their first tables. allstatus_run below replaces them again, so
                // these particular objects are never filled.
                set_table();

                // Created once per form and reused by every print. print_run replaces its tables
                // only when it finds that a search has produced new ones.
                FinalDataset = new DataSet();
                
               // Replaces the designer's fixed initial value with the current date and time. The
               // time of day stays in the value, but every period string keeps only the date part.
               dateTimePicker1.DateTime = DateTime.Now;
                // Gives the date editor keyboard focus; its own KeyUp handler watches for F12.
                dateTimePicker1.Focus();

                // Must be created before allstatus_run, because every fill method queries through
                // Dbconn4. It is built on Dbconn.Oledbconn.
                Dbconn4 = new DBCONN4(Dbconn.Oledbconn);

                // Fills only the first tab (day) at open, since that is the selected page. The
                // other tabs load on first view.
                allstatus_run();
            }
            catch (Exception eq)
            {
                
                // An exception anywhere in construction is only logged. The form is still returned
                // to the caller, possibly with unfilled lists.
                exception(eq.ToString());
                
            }
        }// 생성자
        /// <summary>
        /// 폼 아이콘 설정
        /// </summary>
        /// <param name="icon">아이콘 번호</param>
        private void icon_set(string icon)
        {
            try
            {
                // Loads an embedded icon resource scoped to this type's namespace, such as
                // selvalin.icons.011.ico for the argument "011". A missing resource is only logged,
                // and the form keeps its default icon.
                this.Icon = new Icon(this.GetType(), "icons." + icon + ".ico");
            }
            catch (Exception eq)
            {
                
                exception(eq.ToString());
                
            }
        }
        /// <summary>
        /// Applies the system flat style to plain Buttons and Labels across the whole control tree,
        /// apart from the listed button names and labels whose name begins with "el". An exception
        /// is caught by the call that raised it, so only the remaining siblings at that level are
        /// skipped.
        /// </summary>
        private void style(Control parent)
        {

            try
            {
                // Walks the whole control tree depth first. Each child's own children are styled
                // by the recursive call at the end of the loop.
                foreach (Control ct in parent.Controls)
                {
                    // as returns null for any other type, so at most one of bn and lb is set and
                    // only one branch runs per control. A DevExpress SimpleButton is not a Button,
                    // so Button_ok does not match here.
                    Button bn = ct as Button;
                    Label lb = ct as Label;

                    // Only System.Windows.Forms.Button and Label are matched here. Other control
                    // types pass through unchanged, apart from having their children styled.
                    if (bn != null)
                    {
                        // search버트은 기본 버트 스타일을 사용한다.
                        if (bn.Name == "Button_search_office")
                        {
                        }
                        else if (bn.Name == "Button_search_user" || bn.Name == "Button_fix" || bn.Name == "Button_del" || bn.Name == "Button_Input" || bn.Name == "button2" || bn.Name == "button3" || bn.Name == "button1")
                        {
                            // 그리드 하단의 버튼들은 스타일을 제거하지 않는다.
                        }
                        else
                        {
                            // 앞에서 말한 버튼들이 아니면 이쪽으로..
                            bn.FlatStyle = FlatStyle.System;
                        }
                    }
                    else if (lb != null)
                    {
                        // Label names need at least two characters for this check. Labels whose
                        // name starts with "el" keep their own flat style; all other labels get
                        // the system style.
                        if (lb.Name.Substring(0, 2) != "el")
                            lb.FlatStyle = FlatStyle.System;
                    }

                    style(ct);
                }
            }
            catch (Exception eq)
            {
                
                exception(eq.ToString());
                
            }
        }
        public bool can_open()
        {
            try
            {
                // A true result from Dbconn.can_open is treated as a refusal: the authority
                // message is shown and false is returned. If the check throws, the error is logged
                // and the method falls through to return true.
                if (Dbconn.can_open(id, this.group, type))
                {
                    // Message 1 of the ALLSTATUS group is shown with a fixed English caption
                    // before the refusal is returned.
                    System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS", "Message", "1"), "Authority Limit", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return false;
                }

            }
            catch (Exception eq)
            {
                
                exception(eq.ToString());
                
            }

            // Reached when Dbconn.can_open returns false, and also after a logged exception in the
            // check.
            return true;
        }
        /// <summary>
        /// Builds the column headers of all five lists from the labels and the picker date. It must
        /// run after set_language and before any fill, because the subitems a fill adds are
        /// displayed only under columns that already exist.
        /// </summary>
        private void set_listview()
        {
            try
            {
                // Details view is needed for the columns to show; the designer leaves the lists in
                // SmallIcon view.
                Listview_day.View = View.Details;
                // Clearing first lets this method run again on every search without duplicating
                // headers.
                Listview_day.Columns.Clear();
                // Four columns: the title, then last week, previous day and today. dt_day has four
                // columns in the same order, and fill_day relies on that when it copies cells into
                // subitems.
                Listview_day.Columns.Add(strAssets, 150, HorizontalAlignment.Left);
                Listview_day.Columns.Add(strLastWeek, 100, HorizontalAlignment.Right);
                Listview_day.Columns.Add(strPreviousDay, 100, HorizontalAlignment.Right);
                Listview_day.Columns.Add(strToday, 100, HorizontalAlignment.Right);

                Listview_week.View = View.Details;
                Listview_week.Columns.Clear();
                Listview_week.Columns.Add(strAssets, 150, HorizontalAlignment.Left);
                // Week headers are formatted from the picker date with the current culture. They
                // must stay in the same order as the week_* table columns filled in fill_week.
                Listview_week.Columns.Add((dateTimePicker1.DateTime.AddDays(-6)).Date.ToString("MM-dd"), 100, HorizontalAlignment.Right);
                Listview_week.Columns.Add((dateTimePicker1.DateTime.AddDays(-5)).Date.ToString("MM-dd"), 100, HorizontalAlignment.Right);
                Listview_week.Columns.Add((dateTimePicker1.DateTime.AddDays(-4)).Date.ToString("MM-dd"), 100, HorizontalAlignment.Right);
                Listview_week.Columns.Add((dateTimePicker1.DateTime.AddDays(-3)).Date.ToString("MM-dd"), 100, HorizontalAlignment.Right);
                Listview_week.Columns.Add((dateTimePicker1.DateTime.AddDays(-2)).Date.ToString("MM-dd"), 100, HorizontalAlignment.Right);
                Listview_week.Columns.Add((dateTimePicker1.DateTime.AddDays(-1)).Date.ToString("MM-dd"), 100, HorizontalAlignment.Right);
                // The seventh column is the picked date itself. AddDays crosses month and year
                // boundaries, so a pick on the 3rd of a month starts the row six days earlier, in
                // the month before.
                Listview_week.Columns.Add((dateTimePicker1.DateTime).Date.ToString("MM-dd"), 100, HorizontalAlignment.Right);

                Listview_month.View = View.Details;
                Listview_month.Columns.Clear();
                Listview_month.Columns.Add(strAssets, 150, HorizontalAlignment.Left);
                // Five months ending with the picked month, oldest first, with AddMonths clamping
                // the day as in fill_month. For example, 2011-05 shows 2011-01 through 2011-05.
                Listview_month.Columns.Add((dateTimePicker1.DateTime.AddMonths(-4)).ToString("yyyy-MM"), 100, HorizontalAlignment.Right);
                Listview_month.Columns.Add((dateTimePicker1.DateTime.AddMonths(-3)).ToString("yyyy-MM"), 100, HorizontalAlignment.Right);
                Listview_month.Columns.Add((dateTimePicker1.DateTime.AddMonths(-2)).ToString("yyyy-MM"), 100, HorizontalAlignment.Right);
                Listview_month.Columns.Add((dateTimePicker1.DateTime.AddMonths(-1)).ToString("yyyy-MM"), 100, HorizontalAlignment.Right);
                Listview_month.Columns.Add((dateTimePicker1.DateTime).ToString("yyyy-MM"), 100, HorizontalAlignment.Right);

                Listview_quater.View = View.Details;
                Listview_quater.Columns.Clear();
                // Quarter headers are fixed labels and do not depend on the picked date.
                // fill_quater always queries the four quarters of the picked year.
                Listview_quater.Columns.Add(strAssets, 150, HorizontalAlignment.Left);
                Listview_quater.Columns.Add(strQuarter1, 100, HorizontalAlignment.Right);
                Listview_quater.Columns.Add(strQuarter2, 100, HorizontalAlignment.Right);
                Listview_quater.Columns.Add(strQuarter3, 100, HorizontalAlignment.Right);
                Listview_quater.Columns.Add(strQuarter4, 100, HorizontalAlignment.Right);

                Listview_years.View = View.Details;
                Listview_years.Columns.Clear();
                Listview_years.Columns.Add(strAssets, 150, HorizontalAlignment.Left);
                // Six years ending with the picked year, oldest first. Each header is the year
                // number followed by the localized year suffix.
                Listview_years.Columns.Add((dateTimePicker1.DateTime.AddYears(-5)).Year + strYear, 100, HorizontalAlignment.Right);
                Listview_years.Columns.Add((dateTimePicker1.DateTime.AddYears(-4)).Year + strYear, 100, HorizontalAlignment.Right);
                Listview_years.Columns.Add((dateTimePicker1.DateTime.AddYears(-3)).Year + strYear, 100, HorizontalAlignment.Right);
                Listview_years.Columns.Add((dateTimePicker1.DateTime.AddYears(-2)).Year + strYear, 100, HorizontalAlignment.Right);
                Listview_years.Columns.Add((dateTimePicker1.DateTime.AddYears(-1)).Year + strYear, 100, HorizontalAlignment.Right);
                Listview_years.Columns.Add((dateTimePicker1.DateTime).Year + strYear, 100, HorizontalAlignment.Right);
            }
            catch (Exception eq)
            {
                
                exception(eq.ToString());
                
            }
        }
        /// <summary>
        /// Defines the column layout of the five tab tables. The etc table is built separately in
        /// print_set, only when printing.
        /// </summary>
        private void set_table()
        {
            try
            {
                // Creates fresh, empty tables. allstatus_run calls this on each search, so the
                // objects that dt_day and the others refer to change every time. Any earlier
                // instances stay wherever they were already added.
                dt_day = new DataTable("day");
                // These column names are the keys fill_day writes to. A column renamed here must
                // be renamed there too. Otherwise the assignment throws, the fill stops at that
                // row, and the list stays empty because rows are copied only at the end.
                dt_day.Columns.Add("day_title");
                dt_day.Columns.Add("last_week");
                dt_day.Columns.Add("last_day");
                dt_day.Columns.Add("today");

                dt_week = new DataTable("week");
                dt_week.Columns.Add("week_title");
                // week_first is six days before the picked date and week_seventh is the picked
                // date itself.
                dt_week.Columns.Add("week_first");
                dt_week.Columns.Add("week_second");
                dt_week.Columns.Add("week_third");
                dt_week.Columns.Add("week_fourth");
                dt_week.Columns.Add("week_fiveth");
                dt_week.Columns.Add("week_sixth");
                dt_week.Columns.Add("week_seventh");

                dt_month = new DataTable("month");
                dt_month.Columns.Add("month_title");
                // month_first is four months back and month_fiveth is the picked month.
                dt_month.Columns.Add("month_first");
                dt_month.Columns.Add("month_second");
                dt_month.Columns.Add("month_third");
                dt_month.Columns.Add("month_fourth");
                dt_month.Columns.Add("month_fiveth");

                dt_quater = new DataTable("quater");
                // The four quarters of the picked year, in calendar order.
                dt_quater.Columns.Add("quater_title");
                dt_quater.Columns.Add("quater_first");
                dt_quater.Columns.Add("quater_second");
                dt_quater.Columns.Add("quater_third");
                dt_quater.Columns.Add("quater_fourth");

                dt_years = new DataTable("years");
                // years_first is five years back and years_sixth is the picked year.
                dt_years.Columns.Add("years_title");
                dt_years.Columns.Add("years_first");
                dt_years.Columns.Add("years_second");
                dt_years.Columns.Add("years_third");
                dt_years.Columns.Add("years_fourth");
                dt_years.Columns.Add("years_fiveth");
                dt_years.Columns.Add("years_sixth");
            }
            catch (Exception eq)
            {
                
                exception(eq.ToString());
                
            }
        }
        /// <summary>
        /// Rebuilds the columns and the tables before filling, because the ListView.Clear() calls
        /// in Button_ok_Click also drop the column headers, and the headers carry dates taken from
        /// the picker. Only the selected tab is filled here. The other tabs are filled later in
        /// tabControl1_SelectedIndexChanged, which refills a tab only while its list is empty. The
        /// case numbers follow the page order in tabControl1.TabPages (day, week, month, quarter,
        /// year), so reordering the pages changes which fill runs for which tab.
        /// </summary>
        private void allstatus_run()
        {
            // The headers are built from the picker value read here, and the fill below reads the
            // same value. After a search, the labels and the figures of the selected tab therefore
            // describe the same date.
            set_listview();
            set_table();

            // An index outside 0 to 4 matches no case and fills nothing.
            switch (tabControl1.SelectedTabPageIndex)
            {
                case 0:
                    fill_day();
                    break;
                case 1:
                    fill_week();
                    break;
                case 2:
                    fill_month();
                    break;
                case 3:
                    fill_quater();
                    break;
                case 4:
                    fill_years();
                    break;
            }
        }
        /// <summary>
        /// Fills the day tab with three single-day figures per measure: the same weekday one week
        /// earlier, the previous day and the picked day. For a Monday pick, the first column is the
        /// Monday before and the second is the Sunday just before.
        /// </summary>
        private void fill_day()
        {
            try
            {
                // Switches to Details view because the designer sets SmallIcon, which hides the
                // subitem columns.
                Listview_day.View = View.Details;
                // The list and the table are both emptied before any row is added, so a refill
                // replaces the earlier contents instead of appending to them.
                Listview_day.Items.Clear();
                dt_day.Rows.Clear();

                string lastweek;
                string lastday;
                string today;

                // The "u" format always yields "yyyy-MM-dd HH:mm:ssZ" whatever the culture, and it
                // does not convert the time zone. The first 10 characters are therefore the plain
                // date. For example, 2011-05-15 14:03:22 gives "2011-05-15". lastday is the picked
                // date minus 1 and lastweek is the picked date minus 7, so 2011-05-15 gives
                // 2011-05-14 and 2011-05-08. Each is a single day, not a range.
                today = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                lastday = dateTimePicker1.DateTime.AddDays(-1).ToString("u").Substring(0, 10);
                lastweek = dateTimePicker1.DateTime.AddDays(-7).ToString("u").Substring(0, 10);

                // dr is reused for every row. Each NewRow call creates a fresh row, so reassigning
                // dr never changes a row that was already added to the table.
                dr = dt_day.NewRow();
                dr["day_title"] = strAssets;
                dr["last_week"] = strLastWeek;
                dr["last_day"] = strPreviousDay;
                dr["today"] = strToday;
                dt_day.Rows.Add(dr);

                // All five tabs add the same fourteen measures in the same order, cash first and
                // withdrawal last, so data row i names the same measure on every tab.
                dr = dt_day.NewRow();
                dr["day_title"] = strCash;
                // Every cell is a separate Dbconn4 call: 14 rows of 3 cells make 42 calls per day
                // fill. The week fill makes 98 calls, the month fill 70, the quarter fill 56 and
                // the year fill 84. An empty first argument and an empty mode mean a single date
                // with no period.
                dr["last_week"] = Dbconn4.final_cash("", lastweek, "");
                dr["last_day"] = Dbconn4.final_cash("", lastday, "");
                dr["today"] = Dbconn4.final_cash("", today, "");
                dt_day.Rows.Add(dr);

                // The bank, receivable, payable, sales, sales payment, purchase and purchase
                // payment calls take four arguments, with an empty third argument before the mode.
                // The other measures take three.
                dr = dt_day.NewRow();
                dr["day_title"] = strBank;
                dr["last_week"] = Dbconn4.final_bank("", lastweek, "", "");
                dr["last_day"] = Dbconn4.final_bank("", lastday, "", "");
                dr["today"] = Dbconn4.final_bank("", today, "", "");
                dt_day.Rows.Add(dr);

                dr = dt_day.NewRow();
                dr["day_title"] = strAccountsReceivable;
                dr["last_week"] = Dbconn4.final_nright("", lastweek, "", "");
                dr["last_day"] = Dbconn4.final_nright("", lastday, "", "");
                dr["today"] = Dbconn4.final_nright("", today, "", "");
                dt_day.Rows.Add(dr);

                dr = dt_day.NewRow();
                dr["day_title"] = strAccountsPayable;
                dr["last_week"] = Dbconn4.final_ngive("", lastweek, "", "");
                dr["last_day"] = Dbconn4.final_ngive("", lastday, "", "");
                dr["today"] = Dbconn4.final_ngive("", today, "", "");
                dt_day.Rows.Add(dr);

                dr = dt_day.NewRow();
                dr["day_title"] = strBond;
                dr["last_week"] = Dbconn4.final_bond("", lastweek, "");
                dr["last_day"] = Dbconn4.final_bond("", lastday, "");
                dr["today"] = Dbconn4.final_bond("", today, "");
                dt_day.Rows.Add(dr);

                dr = dt_day.NewRow();
                dr["day_title"] = strDebts;
                dr["last_week"] = Dbconn4.final_debt("", lastweek, "");
                dr["last_day"] = Dbconn4.final_debt("", lastday, "");
                dr["today"] = Dbconn4.final_debt("", today, "");
                dt_day.Rows.Add(dr);

                dr = dt_day.NewRow();
                dr["day_title"] = strSales;
                dr["last_week"] = Dbconn4.final_sell("", lastweek, "", "");
                dr["last_day"] = Dbconn4.final_sell("", lastday, "", "");
                dr["today"] = Dbconn4.final_sell("", today, "", "");
                dt_day.Rows.Add(dr);

                dr = dt_day.NewRow();
                dr["day_title"] = strSalesPayment;
                dr["last_week"] = Dbconn4.final_sell_call("", lastweek, "", "");
                dr["last_day"] = Dbconn4.final_sell_call("", lastday, "", "");
                dr["today"] = Dbconn4.final_sell_call("", today, "", "");
                dt_day.Rows.Add(dr);

                dr = dt_day.NewRow();
                dr["day_title"] = strCollect;
                dr["last_week"] = Dbconn4.final_right("", lastweek, "");
                dr["last_day"] = Dbconn4.final_right("", lastday, "");
                dr["today"] = Dbconn4.final_right("", today, "");
                dt_day.Rows.Add(dr);

                dr = dt_day.NewRow();
                dr["day_title"] = strPurchase;
                dr["last_week"] = Dbconn4.final_buy("", lastweek, "", "");
                dr["last_day"] = Dbconn4.final_buy("", lastday, "", "");
                dr["today"] = Dbconn4.final_buy("", today, "", "");
                dt_day.Rows.Add(dr);

                dr = dt_day.NewRow();
                dr["day_title"] = strPurchasePayment;
                dr["last_week"] = Dbconn4.final_buy_call("", lastweek, "", "");
                dr["last_day"] = Dbconn4.final_buy_call("", lastday, "", "");
                dr["today"] = Dbconn4.final_buy_call("", today, "", "");
                dt_day.Rows.Add(dr);

                dr = dt_day.NewRow();
                dr["day_title"] = strPayment;
                dr["last_week"] = Dbconn4.final_give("", lastweek, "");
                dr["last_day"] = Dbconn4.final_give("", lastday, "");
                dr["today"] = Dbconn4.final_give("", today, "");
                dt_day.Rows.Add(dr);

                dr = dt_day.NewRow();
                dr["day_title"] = strDeposit;
                dr["last_week"] = Dbconn4.final_inout_in("", lastweek, "");
                dr["last_day"] = Dbconn4.final_inout_in("", lastday, "");
                dr["today"] = Dbconn4.final_inout_in("", today, "");
                dt_day.Rows.Add(dr);

                dr = dt_day.NewRow();
                dr["day_title"] = strWithdrawal;
                dr["last_week"] = Dbconn4.final_inout_out("", lastweek, "");
                dr["last_day"] = Dbconn4.final_inout_out("", lastday, "");
                dr["today"] = Dbconn4.final_inout_out("", today, "");
                dt_day.Rows.Add(dr);

                // Starts at row 1 because row 0 holds the header texts, which the ListView already
                // shows as column headers. Row 0 stays in the table for the printed report. Each
                // row produces one subitem per remaining table column, so the table and the
                // ListView must keep the same column count: 4 here, 8 for week, 6 for month, 5 for
                // quarter and 7 for year.
                for (int ii = 1; ii < dt_day.Rows.Count; ii++)
                {
                    // Column 0, the localized title, becomes the item text, and each later column
                    // becomes one subitem in table order. The subitem index therefore equals the
                    // table column index, which excel_out depends on.
                    item = new ListViewItem(dt_day.Rows[ii][0].ToString());

                    for (int jj = 1; jj < dt_day.Columns.Count; jj++)
                    {
                        item.SubItems.Add(dt_day.Rows[ii][jj].ToString());
                    }
                    Listview_day.Items.Add(item);
                }
            }
            catch (Exception eq)
            {
                
                exception(eq.ToString());
                
            }
        }
        /// <summary>
        /// Fills the week tab with the same pattern as fill_day: clear, header row, fourteen
        /// measure rows, copy to the list. The difference is seven consecutive single days instead
        /// of three scattered ones, each queried with an empty mode.
        /// </summary>
        private void fill_week()
        {
            try
            {
                Listview_week.View = View.Details;
                Listview_week.Items.Clear();
                dt_week.Rows.Clear();

                string week_first;
                string week_second;
                string week_third;
                string week_fourth;
                string week_fiveth;
                string week_sixth;
                string week_seventh;

                // Seven consecutive days ending on the picked date, oldest first. For 2011-05-15
                // the range runs from 2011-05-09 to 2011-05-15. The column headers from
                // set_listview use the same offsets.
                week_first = dateTimePicker1.DateTime.AddDays(-6).ToString("u").Substring(0, 10);
                week_second = dateTimePicker1.DateTime.AddDays(-5).ToString("u").Substring(0, 10);
                week_third = dateTimePicker1.DateTime.AddDays(-4).ToString("u").Substring(0, 10);
                week_fourth = dateTimePicker1.DateTime.AddDays(-3).ToString("u").Substring(0, 10);
                week_fiveth = dateTimePicker1.DateTime.AddDays(-2).ToString("u").Substring(0, 10);
                week_sixth = dateTimePicker1.DateTime.AddDays(-1).ToString("u").Substring(0, 10);
                // The seventh day is the picked date, the same date the day tab shows as today, so
                // those two columns hold the same figures.
                week_seventh = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);


                // Row 0 holds the header texts (the title and the seven "MM-dd" labels). The
                // ListView skips it and the report uses it.
                dr = dt_week.NewRow();
                dr["week_title"] = strAssets;
                // Characters 5 to 9 of "yyyy-MM-dd" give "MM-dd". For example, "2011-05-15" gives
                // "05-15".
                dr["week_first"] = week_first.Substring(5, 5); //2011-05-15
                dr["week_second"] = week_second.Substring(5, 5);
                dr["week_third"] = week_third.Substring(5, 5);
                dr["week_fourth"] = week_fourth.Substring(5, 5);
                dr["week_fiveth"] = week_fiveth.Substring(5, 5);
                dr["week_sixth"] = week_sixth.Substring(5, 5);
                dr["week_seventh"] = week_seventh.Substring(5, 5);
                dt_week.Rows.Add(dr);

                dr = dt_week.NewRow();
                dr["week_title"] = strCash;
                // Same calls as the day tab, one per day of the week, still with an empty mode.
                dr["week_first"] = Dbconn4.final_cash("", week_first, "");
                dr["week_second"] = Dbconn4.final_cash("", week_second, "");
                dr["week_third"] = Dbconn4.final_cash("", week_third, "");
                dr["week_fourth"] = Dbconn4.final_cash("", week_fourth, "");
                dr["week_fiveth"] = Dbconn4.final_cash("", week_fiveth, "");
                dr["week_sixth"] = Dbconn4.final_cash("", week_sixth, "");
                dr["week_seventh"] = Dbconn4.final_cash("", week_seventh, "");
                dt_week.Rows.Add(dr);

                dr = dt_week.NewRow();
                dr["week_title"] = strBank;
                dr["week_first"] = Dbconn4.final_bank("", week_first, "", "");
                dr["week_second"] = Dbconn4.final_bank("", week_second, "", "");
                dr["week_third"] = Dbconn4.final_bank("", week_third, "", "");
                dr["week_fourth"] = Dbconn4.final_bank("", week_fourth, "", "");
                dr["week_fiveth"] = Dbconn4.final_bank("", week_fiveth, "", "");
                dr["week_sixth"] = Dbconn4.final_bank("", week_sixth, "", "");
                dr["week_seventh"] = Dbconn4.final_bank("", week_seventh, "", "");
                dt_week.Rows.Add(dr);

                dr = dt_week.NewRow();
                dr["week_title"] = strAccountsReceivable;
                dr["week_first"] = Dbconn4.final_nright("", week_first, "", "");
                dr["week_second"] = Dbconn4.final_nright("", week_second, "", "");
                dr["week_third"] = Dbconn4.final_nright("", week_third, "", "");
                dr["week_fourth"] = Dbconn4.final_nright("", week_fourth, "", "");
                dr["week_fiveth"] = Dbconn4.final_nright("", week_fiveth, "", "");
                dr["week_sixth"] = Dbconn4.final_nright("", week_sixth, "", "");
                dr["week_seventh"] = Dbconn4.final_nright("", week_seventh, "", "");
                dt_week.Rows.Add(dr);

                dr = dt_week.NewRow();
                dr["week_title"] = strAccountsPayable;
                dr["week_first"] = Dbconn4.final_ngive("", week_first, "", "");
                dr["week_second"] = Dbconn4.final_ngive("", week_second, "", "");
                dr["week_third"] = Dbconn4.final_ngive("", week_third, "", "");
                dr["week_fourth"] = Dbconn4.final_ngive("", week_fourth, "", "");
                dr["week_fiveth"] = Dbconn4.final_ngive("", week_fiveth, "", "");
                dr["week_sixth"] = Dbconn4.final_ngive("", week_sixth, "", "");
                dr["week_seventh"] = Dbconn4.final_ngive("", week_seventh, "", "");
                dt_week.Rows.Add(dr);

                dr = dt_week.NewRow();
                dr["week_title"] = strBond;
                dr["week_first"] = Dbconn4.final_bond("", week_first, "");
                dr["week_second"] = Dbconn4.final_bond("", week_second, "");
                dr["week_third"] = Dbconn4.final_bond("", week_third, "");
                dr["week_fourth"] = Dbconn4.final_bond("", week_fourth, "");
                dr["week_fiveth"] = Dbconn4.final_bond("", week_fiveth, "");
                dr["week_sixth"] = Dbconn4.final_bond("", week_sixth, "");
                dr["week_seventh"] = Dbconn4.final_bond("", week_seventh, "");
                dt_week.Rows.Add(dr);

                dr = dt_week.NewRow();
                dr["week_title"] = strDebts;
                dr["week_first"] = Dbconn4.final_debt("", week_first, "");
                dr["week_second"] = Dbconn4.final_debt("", week_second, "");
                dr["week_third"] = Dbconn4.final_debt("", week_third, "");
                dr["week_fourth"] = Dbconn4.final_debt("", week_fourth, "");
                dr["week_fiveth"] = Dbconn4.final_debt("", week_fiveth, "");
                dr["week_sixth"] = Dbconn4.final_debt("", week_sixth, "");
                dr["week_seventh"] = Dbconn4.final_debt("", week_seventh, "");
                dt_week.Rows.Add(dr);

                dr = dt_week.NewRow();
                dr["week_title"] = strSales;
                dr["week_first"] = Dbconn4.final_sell("", week_first, "", "");
                dr["week_second"] = Dbconn4.final_sell("", week_second, "", "");
                dr["week_third"] = Dbconn4.final_sell("", week_third, "", "");
                dr["week_fourth"] = Dbconn4.final_sell("", week_fourth, "", "");
                dr["week_fiveth"] = Dbconn4.final_sell("", week_fiveth, "", "");
                dr["week_sixth"] = Dbconn4.final_sell("", week_sixth, "", "");
                dr["week_seventh"] = Dbconn4.final_sell("", week_seventh, "", "");
                dt_week.Rows.Add(dr);

                dr = dt_week.NewRow();
                dr["week_title"] = strSalesPayment;
                dr["week_first"] = Dbconn4.final_sell_call("", week_first, "", "");
                dr["week_second"] = Dbconn4.final_sell_call("", week_second, "", "");
                dr["week_third"] = Dbconn4.final_sell_call("", week_third, "", "");
                dr["week_fourth"] = Dbconn4.final_sell_call("", week_fourth, "", "");
                dr["week_fiveth"] = Dbconn4.final_sell_call("", week_fiveth, "", "");
                dr["week_sixth"] = Dbconn4.final_sell_call("", week_sixth, "", "");
                dr["week_seventh"] = Dbconn4.final_sell_call("", week_seventh, "", "");
                dt_week.Rows.Add(dr);

                dr = dt_week.NewRow();
                dr["week_title"] = strCollect;
                dr["week_first"] = Dbconn4.final_right("", week_first, "");
                dr["week_second"] = Dbconn4.final_right("", week_second, "");
                dr["week_third"] = Dbconn4.final_right("", week_third, "");
                dr["week_fourth"] = Dbconn4.final_right("", week_fourth, "");
                dr["week_fiveth"] = Dbconn4.final_right("", week_fiveth, "");
                dr["week_sixth"] = Dbconn4.final_right("", week_sixth, "");
                dr["week_seventh"] = Dbconn4.final_right("", week_seventh, "");
                dt_week.Rows.Add(dr);

                dr = dt_week.NewRow();
                dr["week_title"] = strPurchase;
                dr["week_first"] = Dbconn4.final_buy("", week_first, "", "");
                dr["week_second"] = Dbconn4.final_buy("", week_second, "", "");
                dr["week_third"] = Dbconn4.final_buy("", week_third, "", "");
                dr["week_fourth"] = Dbconn4.final_buy("", week_fourth, "", "");
                dr["week_fiveth"] = Dbconn4.final_buy("", week_fiveth, "", "");
                dr["week_sixth"] = Dbconn4.final_buy("", week_sixth, "", "");
                dr["week_seventh"] = Dbconn4.final_buy("", week_seventh, "", "");
                dt_week.Rows.Add(dr);

                dr = dt_week.NewRow();
                dr["week_title"] = strPurchasePayment;
                dr["week_first"] = Dbconn4.final_buy_call("", week_first, "", "");
                dr["week_second"] = Dbconn4.final_buy_call("", week_second, "", "");
                dr["week_third"] = Dbconn4.final_buy_call("", week_third, "", "");
                dr["week_fourth"] = Dbconn4.final_buy_call("", week_fourth, "", "");
                dr["week_fiveth"] = Dbconn4.final_buy_call("", week_fiveth, "", "");
                dr["week_sixth"] = Dbconn4.final_buy_call("", week_sixth, "", "");
                dr["week_seventh"] = Dbconn4.final_buy_call("", week_seventh, "", "");
                dt_week.Rows.Add(dr);

                dr = dt_week.NewRow();
                dr["week_title"] = strPayment;
                dr["week_first"] = Dbconn4.final_give("", week_first, "");
                dr["week_second"] = Dbconn4.final_give("", week_second, "");
                dr["week_third"] = Dbconn4.final_give("", week_third, "");
                dr["week_fourth"] = Dbconn4.final_give("", week_fourth, "");
                dr["week_fiveth"] = Dbconn4.final_give("", week_fiveth, "");
                dr["week_sixth"] = Dbconn4.final_give("", week_sixth, "");
                dr["week_seventh"] = Dbconn4.final_give("", week_seventh, "");
                dt_week.Rows.Add(dr);

                dr = dt_week.NewRow();
                dr["week_title"] = strDeposit;
                dr["week_first"] = Dbconn4.final_inout_in("", week_first, "");
                dr["week_second"] = Dbconn4.final_inout_in("", week_second, "");
                dr["week_third"] = Dbconn4.final_inout_in("", week_third, "");
                dr["week_fourth"] = Dbconn4.final_inout_in("", week_fourth, "");
                dr["week_fiveth"] = Dbconn4.final_inout_in("", week_fiveth, "");
                dr["week_sixth"] = Dbconn4.final_inout_in("", week_sixth, "");
                dr["week_seventh"] = Dbconn4.final_inout_in("", week_seventh, "");
                dt_week.Rows.Add(dr);

                dr = dt_week.NewRow();
                dr["week_title"] = strWithdrawal;
                dr["week_first"] = Dbconn4.final_inout_out("", week_first, "");
                dr["week_second"] = Dbconn4.final_inout_out("", week_second, "");
                dr["week_third"] = Dbconn4.final_inout_out("", week_third, "");
                dr["week_fourth"] = Dbconn4.final_inout_out("", week_fourth, "");
                dr["week_fiveth"] = Dbconn4.final_inout_out("", week_fiveth, "");
                dr["week_sixth"] = Dbconn4.final_inout_out("", week_sixth, "");
                dr["week_seventh"] = Dbconn4.final_inout_out("", week_seventh, "");
                dt_week.Rows.Add(dr);

                // Copies rows 1 to 14. Each item gets seven subitems, matching the seven dated
                // columns that set_listview built.
                for (int ii = 1; ii < dt_week.Rows.Count; ii++)
                {
                    item = new ListViewItem(dt_week.Rows[ii][0].ToString());

                    for (int jj = 1; jj < dt_week.Columns.Count; jj++)
                    {
                        item.SubItems.Add(dt_week.Rows[ii][jj].ToString());
                    }
                    Listview_week.Items.Add(item);
                }
            }
            catch (Exception eq)
            {
                
                exception(eq.ToString());
                
            }
        }
        /// <summary>
        /// Fills the month tab with the same pattern as fill_day, using five month columns and the
        /// month mode on every call. Each call gets one date inside its target month, not a range.
        /// </summary>
        private void fill_month()
        {
            try
            {
                Listview_month.View = View.Details;
                Listview_month.Items.Clear();
                dt_month.Rows.Clear();

                string month_first;
                string month_second;
                string month_third;
                string month_fourth;
                string month_fiveth;

                // AddMonths clamps to the last valid day of the target month. For example,
                // 2011-03-31 minus one month gives 2011-02-28, and minus four months gives
                // 2010-11-30. The month label taken from these strings is therefore always the
                // intended month, while the day part passed with "month" follows the clamp.
                month_first = dateTimePicker1.DateTime.AddMonths(-4).ToString("u").Substring(0, 10);
                month_second = dateTimePicker1.DateTime.AddMonths(-3).ToString("u").Substring(0, 10);
                month_third = dateTimePicker1.DateTime.AddMonths(-2).ToString("u").Substring(0, 10);
                month_fourth = dateTimePicker1.DateTime.AddMonths(-1).ToString("u").Substring(0, 10);
                // The fifth month is the picked month, and its date string is simply the picked
                // date.
                month_fiveth = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);

                dr = dt_month.NewRow();
                dr["month_title"] = strAssets;
                // The first 7 characters give "yyyy-MM". For example, "2011-05-15" gives
                // "2011-05".
                dr["month_first"] = month_first.Substring(0, 7);
                dr["month_second"] = month_second.Substring(0, 7);
                dr["month_third"] = month_third.Substring(0, 7);
                dr["month_fourth"] = month_fourth.Substring(0, 7);
                dr["month_fiveth"] = month_fiveth.Substring(0, 7);
                dt_month.Rows.Add(dr);

                // Measure rows follow the shared order, each with five monthly figures, oldest
                // month first.
                dr = dt_month.NewRow();
                dr["month_title"] = strCash;
                // The "month" mode is passed with each date, so Dbconn4 decides how the month
                // around that date is summed.
                dr["month_first"] = Dbconn4.final_cash("", month_first, "month");
                dr["month_second"] = Dbconn4.final_cash("", month_second, "month");
                dr["month_third"] = Dbconn4.final_cash("", month_third, "month");
                dr["month_fourth"] = Dbconn4.final_cash("", month_fourth, "month");
                dr["month_fiveth"] = Dbconn4.final_cash("", month_fiveth, "month");
                dt_month.Rows.Add(dr);

                dr = dt_month.NewRow();
                dr["month_title"] = strBank;
                dr["month_first"] = Dbconn4.final_bank("", month_first, "", "month");
                dr["month_second"] = Dbconn4.final_bank("", month_second, "", "month");
                dr["month_third"] = Dbconn4.final_bank("", month_third, "", "month");
                dr["month_fourth"] = Dbconn4.final_bank("", month_fourth, "", "month");
                dr["month_fiveth"] = Dbconn4.final_bank("", month_fiveth, "", "month");
                dt_month.Rows.Add(dr);

                dr = dt_month.NewRow();
                dr["month_title"] = strAccountsReceivable;
                dr["month_first"] = Dbconn4.final_nright("", month_first, "", "month");
                dr["month_second"] = Dbconn4.final_nright("", month_second, "", "month");
                dr["month_third"] = Dbconn4.final_nright("", month_third, "", "month");
                dr["month_fourth"] = Dbconn4.final_nright("", month_fourth, "", "month");
                dr["month_fiveth"] = Dbconn4.final_nright("", month_fiveth, "", "month");
                dt_month.Rows.Add(dr);

                dr = dt_month.NewRow();
                dr["month_title"] = strAccountsPayable;
                dr["month_first"] = Dbconn4.final_ngive("", month_first, "", "month");
                dr["month_second"] = Dbconn4.final_ngive("", month_second, "", "month");
                dr["month_third"] = Dbconn4.final_ngive("", month_third, "", "month");
                dr["month_fourth"] = Dbconn4.final_ngive("", month_fourth, "", "month");
                dr["month_fiveth"] = Dbconn4.final_ngive("", month_fiveth, "", "month");
                dt_month.Rows.Add(dr);

                dr = dt_month.NewRow();
                dr["month_title"] = strBond;
                dr["month_first"] = Dbconn4.final_bond("", month_first, "month");
                dr["month_second"] = Dbconn4.final_bond("", month_second, "month");
                dr["month_third"] = Dbconn4.final_bond("", month_third, "month");
                dr["month_fourth"] = Dbconn4.final_bond("", month_fourth, "month");
                dr["month_fiveth"] = Dbconn4.final_bond("", month_fiveth, "month");
                dt_month.Rows.Add(dr);

                dr = dt_month.NewRow();
                dr["month_title"] = strDebts;
                dr["month_first"] = Dbconn4.final_debt("", month_first, "month");
                dr["month_second"] = Dbconn4.final_debt("", month_second, "month");
                dr["month_third"] = Dbconn4.final_debt("", month_third, "month");
                dr["month_fourth"] = Dbconn4.final_debt("", month_fourth, "month");
                dr["month_fiveth"] = Dbconn4.final_debt("", month_fiveth, "month");
                dt_month.Rows.Add(dr);

                dr = dt_month.NewRow();
                dr["month_title"] = strSales;
                dr["month_first"] = Dbconn4.final_sell("", month_first, "", "month");
                dr["month_second"] = Dbconn4.final_sell("", month_second, "", "month");
                dr["month_third"] = Dbconn4.final_sell("", month_third, "", "month");
                dr["month_fourth"] = Dbconn4.final_sell("", month_fourth, "", "month");
                dr["month_fiveth"] = Dbconn4.final_sell("", month_fiveth, "", "month");
                dt_month.Rows.Add(dr);

                dr = dt_month.NewRow();
                dr["month_title"] = strSalesPayment;
                dr["month_first"] = Dbconn4.final_sell_call("", month_first, "", "month");
                dr["month_second"] = Dbconn4.final_sell_call("", month_second, "", "month");
                dr["month_third"] = Dbconn4.final_sell_call("", month_third, "", "month");
                dr["month_fourth"] = Dbconn4.final_sell_call("", month_fourth, "", "month");
                dr["month_fiveth"] = Dbconn4.final_sell_call("", month_fiveth, "", "month");
                dt_month.Rows.Add(dr);

                dr = dt_month.NewRow();
                dr["month_title"] = strCollect;
                dr["month_first"] = Dbconn4.final_right("", month_first, "month");
                dr["month_second"] = Dbconn4.final_right("", month_second, "month");
                dr["month_third"] = Dbconn4.final_right("", month_third, "month");
                dr["month_fourth"] = Dbconn4.final_right("", month_fourth, "month");
                dr["month_fiveth"] = Dbconn4.final_right("", month_fiveth, "month");
                dt_month.Rows.Add(dr);

                dr = dt_month.NewRow();
                dr["month_title"] = strPurchase;
                dr["month_first"] = Dbconn4.final_buy("", month_first, "", "month");
                dr["month_second"] = Dbconn4.final_buy("", month_second, "", "month");
                dr["month_third"] = Dbconn4.final_buy("", month_third, "", "month");
                dr["month_fourth"] = Dbconn4.final_buy("", month_fourth, "", "month");
                dr["month_fiveth"] = Dbconn4.final_buy("", month_fiveth, "", "month");
                dt_month.Rows.Add(dr);

                dr = dt_month.NewRow();
                dr["month_title"] = strPurchasePayment;
                dr["month_first"] = Dbconn4.final_buy_call("", month_first, "", "month");
                dr["month_second"] = Dbconn4.final_buy_call("", month_second, "", "month");
                dr["month_third"] = Dbconn4.final_buy_call("", month_third, "", "month");
                dr["month_fourth"] = Dbconn4.final_buy_call("", month_fourth, "", "month");
                dr["month_fiveth"] = Dbconn4.final_buy_call("", month_fiveth, "", "month");
                dt_month.Rows.Add(dr);

                dr = dt_month.NewRow();
                dr["month_title"] = strPayment;
                dr["month_first"] = Dbconn4.final_give("", month_first, "month");
                dr["month_second"] = Dbconn4.final_give("", month_second, "month");
                dr["month_third"] = Dbconn4.final_give("", month_third, "month");
                dr["month_fourth"] = Dbconn4.final_give("", month_fourth, "month");
                dr["month_fiveth"] = Dbconn4.final_give("", month_fiveth, "month");
                dt_month.Rows.Add(dr);

                dr = dt_month.NewRow();
                dr["month_title"] = strDeposit;
                dr["month_first"] = Dbconn4.final_inout_in("", month_first, "month");
                dr["month_second"] = Dbconn4.final_inout_in("", month_second, "month");
                dr["month_third"] = Dbconn4.final_inout_in("", month_third, "month");
                dr["month_fourth"] = Dbconn4.final_inout_in("", month_fourth, "month");
                dr["month_fiveth"] = Dbconn4.final_inout_in("", month_fiveth, "month");
                dt_month.Rows.Add(dr);

                dr = dt_month.NewRow();
                dr["month_title"] = strWithdrawal;
                dr["month_first"] = Dbconn4.final_inout_out("", month_first, "month");
                dr["month_second"] = Dbconn4.final_inout_out("", month_second, "month");
                dr["month_third"] = Dbconn4.final_inout_out("", month_third, "month");
                dr["month_fourth"] = Dbconn4.final_inout_out("", month_fourth, "month");
                dr["month_fiveth"] = Dbconn4.final_inout_out("", month_fiveth, "month");
                dt_month.Rows.Add(dr);

                // Copies rows 1 to 14 into the list with five subitems each.
                for (int ii = 1; ii < dt_month.Rows.Count; ii++)
                {
                    item = new ListViewItem(dt_month.Rows[ii][0].ToString());

                    for (int jj = 1; jj < dt_month.Columns.Count; jj++)
                    {
                        item.SubItems.Add(dt_month.Rows[ii][jj].ToString());
                    }
                    Listview_month.Items.Add(item);
                }
            }
            catch (Exception eq)
            {
                
                exception(eq.ToString());
                
            }
        }
        /// <summary>
        /// Fills the quarter tab with the same pattern as fill_day, using four quarter columns.
        /// Unlike the other tabs, the periods do not move with the picked day: any date in the same
        /// year produces the same four quarters and the same figures.
        /// </summary>
        private void fill_quater()
        {
            try
            {
                Listview_quater.View = View.Details;
                Listview_quater.Items.Clear();
                dt_quater.Rows.Clear();

                // Only the year of the picked date is used for the quarter tab.
                DateTime start = new DateTime(dateTimePicker1.DateTime.Year, 1, 1);

                string start_month;     //1월 1일
                string end_month;       //3월
                string start_month2;    //4월 1일
                string end_month2;      //6월
                string start_month3;    //7월 1일
                string end_month3;      //9월
                string start_month4;    //10월 1일
                string end_month4;      //12월

                // Quarter bounds come from January 1 of the picked year only; the picked month and
                // day do not matter. For 2011 the pairs are 2011-01-01/2011-03-01,
                // 2011-04-01/2011-06-01, 2011-07-01/2011-09-01 and 2011-10-01/2011-12-01. Each end
                // value is the first day of the quarter's last month. How the pair is read is left
                // to Dbconn4 under the "quater" mode.
                start_month = start.ToString("u").Substring(0, 10);
                // AddMonths on January 1 never needs to clamp, because every month has a first
                // day. The end strings are therefore always the first day of March, June,
                // September and December.
                end_month = start.AddMonths(2).ToString("u").Substring(0, 10);
                start_month2 = start.AddMonths(3).ToString("u").Substring(0, 10);
                end_month2 = start.AddMonths(5).ToString("u").Substring(0, 10);
                start_month3 = start.AddMonths(6).ToString("u").Substring(0, 10);
                end_month3 = start.AddMonths(8).ToString("u").Substring(0, 10);
                start_month4 = start.AddMonths(9).ToString("u").Substring(0, 10);
                end_month4 = start.AddMonths(11).ToString("u").Substring(0, 10);


                // The header row repeats the quarter names. It is skipped for the ListView and
                // kept for the printed report.
                dr = dt_quater.NewRow();
                // Column 0 of the header row holds the same assets label as the header rows of the
                // other tabs.
                dr["quater_title"] = strAssets;
                dr["quater_first"] = strQuarter1;
                dr["quater_second"] = strQuarter2;
                dr["quater_third"] = strQuarter3;
                dr["quater_fourth"] = strQuarter4;
                dt_quater.Rows.Add(dr);

                // All four quarters are queried even when the picked date falls early in the year,
                // so quarters after the picked date are still requested from Dbconn4.
                dr = dt_quater.NewRow();
                dr["quater_title"] = strCash;
                // Only the quarter tab passes a start date. Every other tab passes an empty first
                // argument.
                dr["quater_first"] = Dbconn4.final_cash(start_month, end_month, "quater");
                dr["quater_second"] = Dbconn4.final_cash(start_month2, end_month2, "quater");
                dr["quater_third"] = Dbconn4.final_cash(start_month3, end_month3, "quater");
                dr["quater_fourth"] = Dbconn4.final_cash(start_month4, end_month4, "quater");
                dt_quater.Rows.Add(dr);

                dr = dt_quater.NewRow();
                dr["quater_title"] = strBank;
                dr["quater_first"] = Dbconn4.final_bank(start_month, end_month, "", "quater");
                dr["quater_second"] = Dbconn4.final_bank(start_month2, end_month2, "", "quater");
                dr["quater_third"] = Dbconn4.final_bank(start_month3, end_month3, "", "quater");
                dr["quater_fourth"] = Dbconn4.final_bank(start_month4, end_month4, "", "quater");
                dt_quater.Rows.Add(dr);

                dr = dt_quater.NewRow();
                dr["quater_title"] = strAccountsReceivable;
                dr["quater_first"] = Dbconn4.final_nright(start_month, end_month, "", "quater");
                dr["quater_second"] = Dbconn4.final_nright(start_month2, end_month2, "", "quater");
                dr["quater_third"] = Dbconn4.final_nright(start_month3, end_month3, "", "quater");
                dr["quater_fourth"] = Dbconn4.final_nright(start_month4, end_month4, "", "quater");
                dt_quater.Rows.Add(dr);

                dr = dt_quater.NewRow();
                dr["quater_title"] = strAccountsPayable;
                dr["quater_first"] = Dbconn4.final_ngive(start_month, end_month, "", "quater");
                dr["quater_second"] = Dbconn4.final_ngive(start_month2, end_month2, "", "quater");
                dr["quater_third"] = Dbconn4.final_ngive(start_month3, end_month3, "", "quater");
                dr["quater_fourth"] = Dbconn4.final_ngive(start_month4, end_month4, "", "quater");
                dt_quater.Rows.Add(dr);

                dr = dt_quater.NewRow();
                dr["quater_title"] = strBond;
                dr["quater_first"] = Dbconn4.final_bond(start_month, end_month, "quater");
                dr["quater_second"] = Dbconn4.final_bond(start_month2, end_month2, "quater");
                dr["quater_third"] = Dbconn4.final_bond(start_month3, end_month3, "quater");
                dr["quater_fourth"] = Dbconn4.final_bond(start_month4, end_month4, "quater");
                dt_quater.Rows.Add(dr);

                dr = dt_quater.NewRow();
                dr["quater_title"] = strDebts;
                dr["quater_first"] = Dbconn4.final_debt(start_month, end_month, "quater");
                dr["quater_second"] = Dbconn4.final_debt(start_month2, end_month2, "quater");
                dr["quater_third"] = Dbconn4.final_debt(start_month3, end_month3, "quater");
                dr["quater_fourth"] = Dbconn4.final_debt(start_month4, end_month4, "quater");
                dt_quater.Rows.Add(dr);

                dr = dt_quater.NewRow();
                dr["quater_title"] = strSales;
                dr["quater_first"] = Dbconn4.final_sell(start_month, end_month, "", "quater");
                dr["quater_second"] = Dbconn4.final_sell(start_month2, end_month2, "", "quater");
                dr["quater_third"] = Dbconn4.final_sell(start_month3, end_month3, "", "quater");
                dr["quater_fourth"] = Dbconn4.final_sell(start_month4, end_month4, "", "quater");
                dt_quater.Rows.Add(dr);

                dr = dt_quater.NewRow();
                dr["quater_title"] = strSalesPayment;
                dr["quater_first"] = Dbconn4.final_sell_call(start_month, end_month, "", "quater");
                dr["quater_second"] = Dbconn4.final_sell_call(start_month2, end_month2, "", "quater");
                dr["quater_third"] = Dbconn4.final_sell_call(start_month3, end_month3, "", "quater");
                dr["quater_fourth"] = Dbconn4.final_sell_call(start_month4, end_month4, "", "quater");
                dt_quater.Rows.Add(dr);

                dr = dt_quater.NewRow();
                dr["quater_title"] = strCollect;
                dr["quater_first"] = Dbconn4.final_right(start_month, end_month, "quater");
                dr["quater_second"] = Dbconn4.final_right(start_month2, end_month2, "quater");
                dr["quater_third"] = Dbconn4.final_right(start_month3, end_month3, "quater");
                dr["quater_fourth"] = Dbconn4.final_right(start_month4, end_month4, "quater");
                dt_quater.Rows.Add(dr);

                dr = dt_quater.NewRow();
                dr["quater_title"] = strPurchase;
                dr["quater_first"] = Dbconn4.final_buy(start_month, end_month, "", "quater");
                dr["quater_second"] = Dbconn4.final_buy(start_month2, end_month2, "", "quater");
                dr["quater_third"] = Dbconn4.final_buy(start_month3, end_month3, "", "quater");
                dr["quater_fourth"] = Dbconn4.final_buy(start_month4, end_month4, "", "quater");
                dt_quater.Rows.Add(dr);

                dr = dt_quater.NewRow();
                dr["quater_title"] = strPurchasePayment;
                dr["quater_first"] = Dbconn4.final_buy_call(start_month, end_month, "", "quater");
                dr["quater_second"] = Dbconn4.final_buy_call(start_month2, end_month2, "", "quater");
                dr["quater_third"] = Dbconn4.final_buy_call(start_month3, end_month3, "", "quater");
                dr["quater_fourth"] = Dbconn4.final_buy_call(start_month4, end_month4, "", "quater");
                dt_quater.Rows.Add(dr);

                dr = dt_quater.NewRow();
                dr["quater_title"] = strPayment;
                dr["quater_first"] = Dbconn4.final_give(start_month, end_month, "quater");
                dr["quater_second"] = Dbconn4.final_give(start_month2, end_month2, "quater");
                dr["quater_third"] = Dbconn4.final_give(start_month3, end_month3, "quater");
                dr["quater_fourth"] = Dbconn4.final_give(start_month4, end_month4, "quater");
                dt_quater.Rows.Add(dr);

                dr = dt_quater.NewRow();
                dr["quater_title"] = strDeposit;
                dr["quater_first"] = Dbconn4.final_inout_in(start_month, end_month, "quater");
                dr["quater_second"] = Dbconn4.final_inout_in(start_month2, end_month2, "quater");
                dr["quater_third"] = Dbconn4.final_inout_in(start_month3, end_month3, "quater");
                dr["quater_fourth"] = Dbconn4.final_inout_in(start_month4, end_month4, "quater");
                dt_quater.Rows.Add(dr);

                dr = dt_quater.NewRow();
                dr["quater_title"] = strWithdrawal;
                dr["quater_first"] = Dbconn4.final_inout_out(start_month, end_month, "quater");
                dr["quater_second"] = Dbconn4.final_inout_out(start_month2, end_month2, "quater");
                dr["quater_third"] = Dbconn4.final_inout_out(start_month3, end_month3, "quater");
                dr["quater_fourth"] = Dbconn4.final_inout_out(start_month4, end_month4, "quater");

                dt_quater.Rows.Add(dr);

                // Copies rows 1 to 14 into the list with four subitems each.
                for (int ii = 1; ii < dt_quater.Rows.Count; ii++)
                {
                    item = new ListViewItem(dt_quater.Rows[ii][0].ToString());

                    for (int jj = 1; jj < dt_quater.Columns.Count; jj++)
                    {
                        item.SubItems.Add(dt_quater.Rows[ii][jj].ToString());
                    }
                    Listview_quater.Items.Add(item);
                }
            }
            catch (Exception eq)
            {
                
                exception(eq.ToString());
                
            }
        }
        /// <summary>
        /// Fills the year tab with the same pattern as fill_day, using six year columns and the
        /// year mode on every call. Each call gets a full date inside its target year, not a range.
        /// </summary>
        private void fill_years()
        {
            try
            {
                Listview_years.View = View.Details;
                Listview_years.Items.Clear();
                dt_years.Rows.Clear();

                string years_first;     //5년 전
                string years_second;    //4년 전
                string years_third;     //3년 전
                string years_fourth;    //2년 전
                string years_fiveth;    //1년 전
                string years_sixth;     //금년

                // AddYears keeps the month and day. The one exception is February 29, which
                // becomes February 28: from 2012-02-29, one year back gives 2011-02-28. Only the
                // year part is used for the labels below. The full date goes to Dbconn4 with the
                // "year" mode.
                years_first = dateTimePicker1.DateTime.AddYears(-5).ToString("u").Substring(0, 10);
                years_second = dateTimePicker1.DateTime.AddYears(-4).ToString("u").Substring(0, 10);
                years_third = dateTimePicker1.DateTime.AddYears(-3).ToString("u").Substring(0, 10);
                years_fourth = dateTimePicker1.DateTime.AddYears(-2).ToString("u").Substring(0, 10);
                years_fiveth = dateTimePicker1.DateTime.AddYears(-1).ToString("u").Substring(0, 10);
                // The sixth year uses the picked date unchanged.
                years_sixth = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);

                dr = dt_years.NewRow();
                dr["years_title"] = strAssets;
                // The first 4 characters give the year, such as "2011".
                dr["years_first"] = years_first.Substring(0, 4);
                dr["years_second"] = years_second.Substring(0, 4);
                dr["years_third"] = years_third.Substring(0, 4);
                dr["years_fourth"] = years_fourth.Substring(0, 4);
                dr["years_fiveth"] = years_fiveth.Substring(0, 4);
                dr["years_sixth"] = years_sixth.Substring(0, 4);
                dt_years.Rows.Add(dr);

                // Measure rows follow the shared order, each with six yearly figures, oldest year
                // first.
                dr = dt_years.NewRow();
                dr["years_title"] = strCash;
                // The "year" mode is passed with each date, so Dbconn4 decides how the year around
                // that date is summed.
                dr["years_first"] = Dbconn4.final_cash("", years_first, "year");
                dr["years_second"] = Dbconn4.final_cash("", years_second, "year");
                dr["years_third"] = Dbconn4.final_cash("", years_third, "year");
                dr["years_fourth"] = Dbconn4.final_cash("", years_fourth, "year");
                dr["years_fiveth"] = Dbconn4.final_cash("", years_fiveth, "year");
                dr["years_sixth"] = Dbconn4.final_cash("", years_sixth, "year");
                dt_years.Rows.Add(dr);

                dr = dt_years.NewRow();
                dr["years_title"] = strBank;
                dr["years_first"] = Dbconn4.final_bank("", years_first, "", "year");
                dr["years_second"] = Dbconn4.final_bank("", years_second, "", "year");
                dr["years_third"] = Dbconn4.final_bank("", years_third, "", "year");
                dr["years_fourth"] = Dbconn4.final_bank("", years_fourth, "", "year");
                dr["years_fiveth"] = Dbconn4.final_bank("", years_fiveth, "", "year");
                dr["years_sixth"] = Dbconn4.final_bank("", years_sixth, "", "year");
                dt_years.Rows.Add(dr);

                dr = dt_years.NewRow();
                dr["years_title"] = strAccountsReceivable;
                dr["years_first"] = Dbconn4.final_nright("", years_first, "", "year");
                dr["years_second"] = Dbconn4.final_nright("", years_second, "", "year");
                dr["years_third"] = Dbconn4.final_nright("", years_third, "", "year");
                dr["years_fourth"] = Dbconn4.final_nright("", years_fourth, "", "year");
                dr["years_fiveth"] = Dbconn4.final_nright("", years_fiveth, "", "year");
                dr["years_sixth"] = Dbconn4.final_nright("", years_sixth, "", "year");
                dt_years.Rows.Add(dr);

                dr = dt_years.NewRow();
                dr["years_title"] = strAccountsPayable;
                dr["years_first"] = Dbconn4.final_ngive("", years_first, "", "year");
                dr["years_second"] = Dbconn4.final_ngive("", years_second, "", "year");
                dr["years_third"] = Dbconn4.final_ngive("", years_third, "", "year");
                dr["years_fourth"] = Dbconn4.final_ngive("", years_fourth, "", "year");
                dr["years_fiveth"] = Dbconn4.final_ngive("", years_fiveth, "", "year");
                dr["years_sixth"] = Dbconn4.final_ngive("", years_sixth, "", "year");
                dt_years.Rows.Add(dr);

                dr = dt_years.NewRow();
                dr["years_title"] = strBond;
                dr["years_first"] = Dbconn4.final_bond("", years_first, "year");
                dr["years_second"] = Dbconn4.final_bond("", years_second, "year");
                dr["years_third"] = Dbconn4.final_bond("", years_third, "year");
                dr["years_fourth"] = Dbconn4.final_bond("", years_fourth, "year");
                dr["years_fiveth"] = Dbconn4.final_bond("", years_fiveth, "year");
                dr["years_sixth"] = Dbconn4.final_bond("", years_sixth, "year");
                dt_years.Rows.Add(dr);

                dr = dt_years.NewRow();
                dr["years_title"] = strDebts;
                dr["years_first"] = Dbconn4.final_debt("", years_first, "year");
                dr["years_second"] = Dbconn4.final_debt("", years_second, "year");
                dr["years_third"] = Dbconn4.final_debt("", years_third, "year");
                dr["years_fourth"] = Dbconn4.final_debt("", years_fourth, "year");
                dr["years_fiveth"] = Dbconn4.final_debt("", years_fiveth, "year");
                dr["years_sixth"] = Dbconn4.final_debt("", years_sixth, "year");
                dt_years.Rows.Add(dr);

                dr = dt_years.NewRow();
                dr["years_title"] = strSales;
                dr["years_first"] = Dbconn4.final_sell("", years_first, "", "year");
                dr["years_second"] = Dbconn4.final_sell("", years_second, "", "year");
                dr["years_third"] = Dbconn4.final_sell("", years_third, "", "year");
                dr["years_fourth"] = Dbconn4.final_sell("", years_fourth, "", "year");
                dr["years_fiveth"] = Dbconn4.final_sell("", years_fiveth, "", "year");
                dr["years_sixth"] = Dbconn4.final_sell("", years_sixth, "", "year");
                dt_years.Rows.Add(dr);

                dr = dt_years.NewRow();
                dr["years_title"] = strSalesPayment;
                dr["years_first"] = Dbconn4.final_sell_call("", years_first, "", "year");
                dr["years_second"] = Dbconn4.final_sell_call("", years_second, "", "year");
                dr["years_third"] = Dbconn4.final_sell_call("", years_third, "", "year");
                dr["years_fourth"] = Dbconn4.final_sell_call("", years_fourth, "", "year");
                dr["years_fiveth"] = Dbconn4.final_sell_call("", years_fiveth, "", "year");
                dr["years_sixth"] = Dbconn4.final_sell_call("", years_sixth, "", "year");
                dt_years.Rows.Add(dr);

                dr = dt_years.NewRow();
                dr["years_title"] = strCollect;
                dr["years_first"] = Dbconn4.final_right("", years_first, "year");
                dr["years_second"] = Dbconn4.final_right("", years_second, "year");
                dr["years_third"] = Dbconn4.final_right("", years_third, "year");
                dr["years_fourth"] = Dbconn4.final_right("", years_fourth, "year");
                dr["years_fiveth"] = Dbconn4.final_right("", years_fiveth, "year");
                dr["years_sixth"] = Dbconn4.final_right("", years_sixth, "year");
                dt_years.Rows.Add(dr);

                dr = dt_years.NewRow();
                dr["years_title"] = strPurchase;
                dr["years_first"] = Dbconn4.final_buy("", years_first, "", "year");
                dr["years_second"] = Dbconn4.final_buy("", years_second, "", "year");
                dr["years_third"] = Dbconn4.final_buy("", years_third, "", "year");
                dr["years_fourth"] = Dbconn4.final_buy("", years_fourth, "", "year");
                dr["years_fiveth"] = Dbconn4.final_buy("", years_fiveth, "", "year");
                dr["years_sixth"] = Dbconn4.final_buy("", years_sixth, "", "year");
                dt_years.Rows.Add(dr);

                dr = dt_years.NewRow();
                dr["years_title"] = strPurchasePayment;
                dr["years_first"] = Dbconn4.final_buy_call("", years_first, "", "year");
                dr["years_second"] = Dbconn4.final_buy_call("", years_second, "", "year");
                dr["years_third"] = Dbconn4.final_buy_call("", years_third, "", "year");
                dr["years_fourth"] = Dbconn4.final_buy_call("", years_fourth, "", "year");
                dr["years_fiveth"] = Dbconn4.final_buy_call("", years_fiveth, "", "year");
                dr["years_sixth"] = Dbconn4.final_buy_call("", years_sixth, "", "year");
                dt_years.Rows.Add(dr);

                dr = dt_years.NewRow();
                dr["years_title"] = strPayment;
                dr["years_first"] = Dbconn4.final_give("", years_first, "year");
                dr["years_second"] = Dbconn4.final_give("", years_second, "year");
                dr["years_third"] = Dbconn4.final_give("", years_third, "year");
                dr["years_fourth"] = Dbconn4.final_give("", years_fourth, "year");
                dr["years_fiveth"] = Dbconn4.final_give("", years_fiveth, "year");
                dr["years_sixth"] = Dbconn4.final_give("", years_sixth, "year");
                dt_years.Rows.Add(dr);

                dr = dt_years.NewRow();
                dr["years_title"] = strDeposit;
                dr["years_first"] = Dbconn4.final_inout_in("", years_first, "year");
                dr["years_second"] = Dbconn4.final_inout_in("", years_second, "year");
                dr["years_third"] = Dbconn4.final_inout_in("", years_third, "year");
                dr["years_fourth"] = Dbconn4.final_inout_in("", years_fourth, "year");
                dr["years_fiveth"] = Dbconn4.final_inout_in("", years_fiveth, "year");
                dr["years_sixth"] = Dbconn4.final_inout_in("", years_sixth, "year");
                dt_years.Rows.Add(dr);

                dr = dt_years.NewRow();
                dr["years_title"] = strWithdrawal;
                dr["years_first"] = Dbconn4.final_inout_out("", years_first, "year");
                dr["years_second"] = Dbconn4.final_inout_out("", years_second, "year");
                dr["years_third"] = Dbconn4.final_inout_out("", years_third, "year");
                dr["years_fourth"] = Dbconn4.final_inout_out("", years_fourth, "year");
                dr["years_fiveth"] = Dbconn4.final_inout_out("", years_fiveth, "year");
                dr["years_sixth"] = Dbconn4.final_inout_out("", years_sixth, "year");
                dt_years.Rows.Add(dr);

                // Copies rows 1 to 14 into the list with six subitems each.
                for (int ii = 1; ii < dt_years.Rows.Count; ii++)
                {
                    item = new ListViewItem(dt_years.Rows[ii][0].ToString());

                    for (int jj = 1; jj < dt_years.Columns.Count; jj++)
                    {
                        item.SubItems.Add(dt_years.Rows[ii][jj].ToString());
                    }
                    Listview_years.Items.Add(item);
                }
            }
            catch (Exception eq)
            {
                
                exception(eq.ToString());
                
            }
        }

        /// <summary>
        /// The order matters here. print_set runs before the preview flag is tested, so the first
        /// print after a search already uses the value just read from probe.xml rather than the
        /// value from the previous print.
        /// </summary>
        private void print_run()
        {
            try
            {
                // Raises Main.running and paints the wait notice before the dataset and the report
                // are prepared.
                show_wait();

                // The report form is disposed when this block ends, whether it was shown as a
                // preview or sent straight to print.
                using (Print_allstatus daily = new Print_allstatus(Dbconn)) //출력 양식보고서
                {
                    // The print dataset is built on the first print after each search, when
                    // set_table has replaced the tables. Later prints reuse the tables already in
                    // FinalDataset. This guard also keeps print_set from adding the "_num" columns
                    // a second time, which would throw a duplicate column name exception.
                    if (dt_day.DataSet != FinalDataset)
                    {
                        // Removes the previous search's tables first. The new tables have the same
                        // names, and a DataSet does not accept two tables with the same name, so
                        // adding them without clearing would throw.
                        FinalDataset.Tables.Clear();
                        print_set();
                    }
                    // The report receives the dataset before either branch runs, so preview and
                    // direct print show the same data.
                    daily.setting_basic("기간별통계분석", FinalDataset);

                    // The preview menu, the print menu, the toolbar and Ctrl+P all lead here. The
                    // preview flag from probe.xml alone decides between the dialog and direct
                    // printing.
                    if (preview)
                        daily.ShowDialog();
                    else
                        daily.Print_go();
                }
            }
            catch (Exception eq)
            {
                
                exception(eq.ToString());
                
            }

            // Runs after the catch, so the wait panel is hidden and Main.running cleared even when
            // printing fails.
            Panel_wait.Visible = false; Main.running = false;
        }
        /// <summary>
        /// Called only from print_run, and only once per search. It adds a section column to the
        /// five current tables, builds the etc table, moves all six into FinalDataset, and then
        /// refreshes the preview flag from probe.xml.
        /// </summary>
        private void print_set()
        {
            try
            {
                // A one-row table holding the searched date and the current date, both as
                // "yyyy-MM-dd", for the report header.
                dt_etc = new DataTable("etc");
                dt_etc.Columns.Add("search_date");
                dt_etc.Columns.Add("search_today");
                dr = dt_etc.NewRow();
                // Both dates use the same "u" trim as the fill methods, which gives plain
                // yyyy-MM-dd text whatever the culture.
                dr["search_date"] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                // Uses the clock at print time, not the picker value.
                dr["search_today"] = DateTime.Now.ToString("u").Substring(0, 10);
                dt_etc.Rows.Add(dr);

                // Adds a section column to each table and stamps every row with it, header row
                // included: 1 for day, 2 for week, 3 for month, 4 for quarter, 5 for year. Tables
                // for tabs that were not opened since the last search are still empty here, so
                // they reach the report with no rows.
                dt_day.Columns.Add("day_num");
                dt_week.Columns.Add("week_num");
                dt_month.Columns.Add("month_num");
                dt_quater.Columns.Add("quater_num");
                dt_years.Columns.Add("years_num");
                // For a filled tab this stamps 15 rows, the header row and fourteen measures. An
                // unfilled tab has no rows and gets nothing.
                for (int ii = 0; ii < dt_day.Rows.Count; ii++)
                {
                    dt_day.Rows[ii]["day_num"] = "1";
                }
                for (int ii = 0; ii < dt_week.Rows.Count; ii++)
                {
                    dt_week.Rows[ii]["week_num"] = "2";
                }
                for (int ii = 0; ii < dt_month.Rows.Count; ii++)
                {
                    dt_month.Rows[ii]["month_num"] = "3";
                }
                for (int ii = 0; ii < dt_quater.Rows.Count; ii++)
                {
                    dt_quater.Rows[ii]["quater_num"] = "4";
                }
                for (int ii = 0; ii < dt_years.Rows.Count; ii++)
                {
                    dt_years.Rows[ii]["years_num"] = "5";
                }

                // A DataTable can belong to only one DataSet at a time. These are the same objects
                // the fill methods write to, so the dataset holds the tables as they are at the
                // moment of the first print after a search.
                FinalDataset.Tables.Add(dt_day);
                FinalDataset.Tables.Add(dt_week);
                FinalDataset.Tables.Add(dt_month);
                FinalDataset.Tables.Add(dt_quater);
                FinalDataset.Tables.Add(dt_years);
                FinalDataset.Tables.Add(dt_etc);

                // The preview flag is read from probe.xml in the startup folder, and only inside
                // print_set. Before the first print it keeps its default of false. After that it
                // keeps whatever value was read last. DTDs in the file are skipped and no
                // external resources are resolved while reading.
                XmlTextReader reader = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
                reader.DtdProcessing = DtdProcessing.Ignore;
                reader.XmlResolver = null;
                // Reads the whole document. Elements other than preview are passed over without
                // effect.
                while (reader.Read())
                {
                    // Only start elements are checked, so text, comments and end tags never change
                    // the flag.
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.Name == "preview")
                        {
                            // Moves to the text node inside <preview> and parses it with
                            // Convert.ToBoolean, which accepts "True" or "False" in any letter
                            // case. An empty element or any other text throws a FormatException.
                            // That exception is caught below and logged, and the flag keeps its
                            // earlier value. If the file has several <preview> elements, the last
                            // one read wins.
                            reader.Read(); preview = Convert.ToBoolean(reader.Value);
                        }
                    }
                }
                reader.Close();
            }
            catch (Exception eq)
            {
                
                exception(eq.ToString());
                
            }

        }
        /// <summary>
        /// Works from the selected tab's ListView, not from the DataTables. The file therefore
        /// holds the localized headers and the text as displayed, and a tab that was never filled
        /// produces only a header row, because set_listview gave it columns.
        /// </summary>
        private void excel_out()
        {
            try
            {
                // For an index outside 0 to 4 both counts stay 0, so the file gets an empty header
                // row and no data rows.
                int colcount = 0;
                int rowcount = 0;
                if (tabControl1.SelectedTabPageIndex == 0)
                {
                    colcount = Listview_day.Columns.Count;
                    rowcount = Listview_day.Items.Count;
                }
                else if (tabControl1.SelectedTabPageIndex == 1)
                {
                    colcount = Listview_week.Columns.Count;
                    rowcount = Listview_week.Items.Count;
                }
                else if (tabControl1.SelectedTabPageIndex == 2)
                {
                    colcount = Listview_month.Columns.Count;
                    rowcount = Listview_month.Items.Count;
                }
                else if (tabControl1.SelectedTabPageIndex == 3)
                {
                    colcount = Listview_quater.Columns.Count;
                    rowcount = Listview_quater.Items.Count;
                }
                else if (tabControl1.SelectedTabPageIndex == 4)
                {
                    colcount = Listview_years.Columns.Count;
                    rowcount = Listview_years.Items.Count;
                }
                String file = "";
                SaveFileDialog ofd = new SaveFileDialog();
                // OverwritePrompt asks before an existing file is replaced. File.Create below then
                // truncates it.
                ofd.OverwritePrompt = true;
                ofd.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";

                // Cancelling the dialog skips all file work, so nothing is written.
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    string cg = "";
                    file = ofd.FileName;
                    Stream filestream = null;
                    StreamWriter sw = null;
                    try
                    {
                        // If File.Create throws, for example on a file open in another program,
                        // the inner catch logs it and the finally closes whatever was opened.
                        filestream = File.Create(file);
                        // The file is an HTML table, saved under whatever name the user picks; the
                        // filter offers .xls so that Excel opens it. Encoding.UTF8 writes a byte
                        // order mark, which helps Excel recognize the Korean text.
                        sw = new StreamWriter(filestream, System.Text.Encoding.UTF8);

                        // The document is a bare html and body with one bordered table: one header
                        // row, then one row per list item.
                        sw.WriteLine("<html><body>");
                        sw.WriteLine("<table border=1>");
                        sw.WriteLine("<tr>");

                        // The header row takes each column's pixel width as the cell width and its
                        // text as the cell content. colcount and rowcount come from the selected
                        // tab's ListView, so the file holds exactly what that tab shows.
                        for (int col = 0; col < colcount; col++)
                        {
                            if (tabControl1.SelectedTabPageIndex == 0)
                            {
                                // Example for the day tab: one cell of width 150 with the assets
                                // label, then three cells of width 100 with the last week,
                                // previous day and today labels.
                                cg = cg + "<td width=" + Listview_day.Columns[col].Width + ">" + Listview_day.Columns[col].Text + "</td>";
                            }
                            else if (tabControl1.SelectedTabPageIndex == 1)
                            {
                                cg = cg + "<td width=" + Listview_week.Columns[col].Width + ">" + Listview_week.Columns[col].Text + "</td>";
                            }
                            else if (tabControl1.SelectedTabPageIndex == 2)
                            {
                                cg = cg + "<td width=" + Listview_month.Columns[col].Width + ">" + Listview_month.Columns[col].Text + "</td>";
                            }
                            else if (tabControl1.SelectedTabPageIndex == 3)
                            {
                                cg = cg + "<td width=" + Listview_quater.Columns[col].Width + ">" + Listview_quater.Columns[col].Text + "</td>";
                            }
                            else if (tabControl1.SelectedTabPageIndex == 4)
                            {
                                cg = cg + "<td width=" + Listview_years.Columns[col].Width + ">" + Listview_years.Columns[col].Text + "</td>";
                            }


                        }
                        // All the header cells go out as one line inside the single tr.
                        sw.WriteLine(cg);
                        sw.WriteLine("</tr>");

                        // rowcount counts list items only. Row 0 of each table never reached the
                        // list, so the header labels appear once, from the column texts.
                        for (int k = 0; k < rowcount; k++)
                        {
                            sw.WriteLine("<tr>");
                            // cg is reset for every row, so each line holds only that row's cells.
                            cg = "";
                            // Reads subitem h for every column. Every item must therefore have at
                            // least colcount subitems, which the fill methods ensure by adding one
                            // per table column. Extra subitems past colcount are not written.
                            for (int h = 0; h < colcount; h++)
                            {
                                if (tabControl1.SelectedTabPageIndex == 0)
                                {
                                    // Subitem 0 is the item text, the measure title. h = 0
                                    // therefore writes the title, and h = 1 onward writes the
                                    // figures.
                                    cg = cg + "<td>" + Listview_day.Items[k].SubItems[h].Text + "</td>";
                                }
                                else if (tabControl1.SelectedTabPageIndex == 1)
                                {
                                    cg = cg + "<td>" + Listview_week.Items[k].SubItems[h].Text + "</td>";
                                }
                                else if (tabControl1.SelectedTabPageIndex == 2)
                                {
                                    cg = cg + "<td>" + Listview_month.Items[k].SubItems[h].Text + "</td>";
                                }
                                else if (tabControl1.SelectedTabPageIndex == 3)
                                {
                                    cg = cg + "<td>" + Listview_quater.Items[k].SubItems[h].Text + "</td>";
                                }
                                else if (tabControl1.SelectedTabPageIndex == 4)
                                {
                                    cg = cg + "<td>" + Listview_years.Items[k].SubItems[h].Text + "</td>";
                                }
                            }

                            sw.WriteLine(cg);
                            sw.WriteLine("</tr>");
                        }
                        // A filled tab ends with 15 table rows: the header row and fourteen
                        // measures.
                        sw.WriteLine("</table></body></html>");
                        // The writer is closed here so the file is complete before the message
                        // appears. The second Close in finally then does nothing, and closing the
                        // writer also closes the file stream.
                        sw.Close();

                        // Message 2 of the ALLSTATUS group is followed by the saved path.
                        System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS", "Message", "2") + "\nLoc:" + file);
                    }
                    catch (Exception eq)
                    {
                        
                        exception(eq.ToString());
                        
                    }
                    finally
                    {
                        if (sw != null) sw.Close();
                        if (filestream != null) filestream.Close();
                    }
                }
            }
            catch (Exception eq)
            { 
                exception(eq.ToString());
                
            }
        }
        #endregion

        #region ==================================================================================== 이벤트처리
        /// <summary>
        /// Shared by the search button, Ctrl+F, the toolbar and the refresh bar button. The handler
        /// ignores sender and its event arguments, so any caller can pass whatever it holds.
        /// </summary>
        private void Button_ok_Click(object sender, System.EventArgs e)
        {
            try
            {
                show_wait();

                // ListView.Clear() removes the columns as well as the items. allstatus_run must
                // then rebuild the headers through set_listview before anything is filled.
                // Clearing all five lists also makes every tab refill on its next visit.
                Listview_day.Clear();
                Listview_week.Clear();
                Listview_month.Clear();
                Listview_quater.Clear();
                Listview_years.Clear();

                // Rebuilds headers and tables, then fills only the selected tab for the picker's
                // current value.
                allstatus_run();

               // Reached only when allstatus_run returns normally.
               Panel_wait.Visible = false; Main.running = false;
            }
            catch (Exception eq)
            {
                
                exception(eq.ToString());
                
            }
        }
        /// <summary>
        /// Shortcut keys are handled on key release. When Ctrl is held, only P, F and E do
        /// anything, so Ctrl with Escape or a function key is ignored.
        /// </summary>
        private void ALLSTATUS_KeyUp(object sender, KeyEventArgs e)
        {

            // Ctrl+P prints, Ctrl+F searches and Ctrl+E exports. Alt combinations are ignored.
            // Plain keys close the form, open help, or open other screens through Main.
            if (e.Control)
            {

                if (e.KeyCode == Keys.P)
                {
                    print_run();
                }
                else if (e.KeyCode == Keys.F)
                {

                    // Ctrl+F runs the same search as the button and passes the key event as its
                    // EventArgs.
                    Button_ok_Click(sender, e);
                }
                else if (e.KeyCode == Keys.E)
                {
                    // Ctrl+E exports the selected tab through the same routine as the File menu.
                    excel_out();
                }
            }
            else if (!e.Alt)
            {


                if (e.KeyCode == Keys.Escape)
                {
                    // Close raises FormClosing, and that handler reports this form to Main.
                    this.Close();
                }
                else if (e.KeyCode == Keys.F1)
                {
                    // Opens probe.chm from the startup folder at its keyword index, using the same
                    // keyword as the Help menu item.
                    Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "보고서");
                }
                else if (e.KeyCode == Keys.F5)
                {
                    // The strings passed to Main.Menu_click must match menu names that Main
                    // recognizes.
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
            }
        }

        private void show_wait()
        {
            // Centers the panel horizontally and leaves its Y position unchanged. For a 600-pixel
            // wide form the X position is (600 - 280) / 2 = 160. Below 280 pixels the panel is
            // pinned at x = 10 instead of going negative.
            if (this.Size.Width < 280)
                Panel_wait.Location = new Point(10, Panel_wait.Location.Y);
            else
                Panel_wait.Location = new Point((this.Size.Width - 280) / 2, Panel_wait.Location.Y);
            // Refresh paints the wait panel at once. The fill methods run on the UI thread and
            // block message processing, so without it the panel would not appear until the work
            // was done. Main.running is set here, and every caller resets it together with hiding
            // the panel.
            Panel_wait.Show();
            Panel_wait.Refresh();
            Main.running = true;
        }

        private void toolBar1_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            // Dispatch goes by the clicked button's ImageIndex, not by the button object. Changing
            // a button's image therefore changes what the button does. Index 3 prints and index 4
            // searches.
            switch (e.Button.ImageIndex)
            {
                case 3 :
                    print_run();
                    break;
                case 4:
                    // The search handler ignores its arguments, so a plain EventArgs is enough
                    // here.
                    Button_ok_Click(sender, new EventArgs());
                    break;

            }
        }

        /// <summary>
        /// Wired in the designer to the tab control's SelectedPageChanged event.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The wait notice appears on every tab change, even when the tab is already filled
                // and no query runs.
                show_wait();

                // Fills a tab only when its list is empty. A tab keeps its results from the date
                // that was searched when it was filled. After a search, the other tabs are empty
                // again and get filled for the new date on first view.
                switch (tabControl1.SelectedTabPageIndex)
                {
                    case 0:
                        // Count is zero after a search clears the list. It is also zero when an
                        // earlier fill threw before copying rows, so a tab that failed is tried
                        // again on its next visit.
                        if (Listview_day.Items.Count == 0)
                            fill_day();
                        break;
                    case 1:
                        if (Listview_week.Items.Count == 0)
                            fill_week();
                        break;
                    case 2:
                        if (Listview_month.Items.Count == 0)
                            fill_month();
                        break;
                    case 3:
                        if (Listview_quater.Items.Count == 0)
                            fill_quater();
                        break;
                    case 4:
                        if (Listview_years.Items.Count == 0)
                            fill_years();
                        break;
                }

            }
            catch (Exception eq)
            {
                
                exception(eq.ToString());
                
            }

            // Runs after the catch, so a failed fill still hides the wait panel and clears
            // Main.running.
            Panel_wait.Visible = false; Main.running = false;
        }

        private void item_excel_Click(object sender, EventArgs e)
        {
            // Same export routine as Ctrl+E.
            excel_out();
        }

        private void item_preview_Click(object sender, EventArgs e)
        {
            // Same routine as the print item, the preview bar button and Ctrl+P.
            print_run();
        }

        private void item_print_Click(object sender, EventArgs e)
        {
            print_run();
        }

        private void item_setup_Click(object sender, EventArgs e)
        {
            // PrintDialog is given a document so it has printer settings to show.
            System.Drawing.Printing.PrintDocument mydialogdl = new System.Drawing.Printing.PrintDocument();
            // Standard printer selection dialog, shown modally.
            System.Windows.Forms.PrintDialog mydlg = new System.Windows.Forms.PrintDialog();
            mydlg.Document = mydialogdl;
            mydlg.ShowDialog();
            mydlg.Dispose();
        }

        private void item_close_Click(object sender, EventArgs e)
        {
            // Same path as Escape: Close raises FormClosing.
            this.Close();
        }

        private void item_help_Click(object sender, EventArgs e)
        {
            // Same help call as F1, opening the same keyword index entry.
            Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "보고서");
        }
        private void ALLSTATUS_Closing(object sender, FormClosingEventArgs e)
        {
            // Passes this form's window handle to Main.form_close while the handle still exists.
            Main.form_close(this.Handle);

        }

        /// <summary>
        /// Key handler attached only to the date editor.
        /// </summary>
        private void dateTimePicker1_KeyUp(object sender, KeyEventArgs e)
        {
            // Only F12 is acted on. Every other key gets the editor's normal handling.
            if (e.KeyCode == Keys.F12)
                SendMessage(dateTimePicker1.Handle, 0x100, System.Convert.ToInt32(115), System.Convert.ToInt32(4063233));
        }
        /// <summary>
        /// All catch blocks in this form route here, so failures are written to a log and not shown
        /// to the user. err.log in the startup folder is a DataSet written as XML with one "log"
        /// table and one "list" column. Each call reads the whole file, appends one row of
        /// timestamp, newline and text, and rewrites the file, so each write costs more as the log
        /// grows. The empty catch keeps the logger itself from throwing back into the caller's
        /// catch block.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet ds = new DataSet();

                // On the first logged failure the file does not exist yet, so the DataSet starts
                // empty and the table and column are created below.
                if (new FileInfo(Application.StartupPath + @"\err.log").Exists)
                    ds.ReadXml(Application.StartupPath + @"\err.log");

                // These checks also cover an existing file that lacks the expected table or
                // column, so the row below always has somewhere to go.
                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");

                DataRow dr = ds.Tables["log"].NewRow();
                // DateTime.ToString() uses the current culture's general format, so the timestamp
                // layout follows the machine settings.
                dr["list"] = System.DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(dr);

                // WriteXml replaces the file with every row that was read plus the new one.
                ds.WriteXml(Application.StartupPath + @"\err.log");
            }
            catch { }
        }
        /// <summary>
        /// Runs whenever the panel paints, including the Refresh in show_wait. Both messages are
        /// looked up by their Korean text, like the labels in set_language.
        /// </summary>
        private void Panel_wait_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Brush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            // Fixed text positions sized for the 256 by 56 wait panel.
            e.Graphics.DrawString(clsCommon.Language_Hangul_Get("처리중입니다."), this.Font, brush, 80, 10);
            e.Graphics.DrawString(clsCommon.Language_Hangul_Get("잠시만 기다려 주십시요..."), this.Font, brush, 50, 28);
        }

        #endregion

        /// <summary>
        /// 모든 컨트롤 글씨 출력
        /// </summary>
        /// <param name="ctl">fNo(폼번호), fnName(폼명), ctlNo(컨트롤번호), ctlName(컨트롤명)</param>
        private void Convert_Language(Control ctl)
        {
            // Every lookup key is built from this form's title as it is at the time of the call,
            // its name, the fixed numbers 1 and 1, and the control's name.
            string Text = this.Text;
            string fnName = this.Name.ToString();
            string fNo = "1";
            string ctlNo = "1";
            string cText = string.Empty;

            try
            {
                // Walks the direct children; the recursive call at the end of the loop reaches
                // deeper levels.
                foreach (Control c in ctl.Controls)
                {
                    Button b = c as Button;
                    GroupBox gb = c as GroupBox;
                    Label l = c as Label;
                    LinkLabel link = c as LinkLabel;
                    SimpleButton bs = c as SimpleButton;
                    LabelControl ll = c as LabelControl;
                    XtraTabPage xt = c as XtraTabPage;
                    GroupControl gbt = c as GroupControl;

                    // if 문으로 각각의 컨트롤별로 변경       
                    cText = "None";
                    if (b != null)
                    {
                        // "None" from Language_Get means there is no entry, and the control keeps
                        // its designer text.
                        cText = clsCommon.Language_Get(fNo, ctlNo, Text, fnName, c.Name.ToString());
                        if (cText != "None") ((System.Windows.Forms.Button)(object)c).Text = cText;
                    }
                    else if (l != null)
                    {
                        cText = clsCommon.Language_Get(fNo, ctlNo, Text, fnName, c.Name.ToString());
                        if (cText != "None") ((System.Windows.Forms.Label)(object)c).Text = cText;
                    }
                    else if (link != null)
                    {
                        cText = clsCommon.Language_Get(fNo, ctlNo, Text, fnName, c.Name.ToString());
                        if (cText != "None") ((System.Windows.Forms.LinkLabel)(object)c).Text = cText;
                    }
                    else if (gb != null)
                    {
                        cText = clsCommon.Language_Get(fNo, ctlNo, Text, fnName, c.Name.ToString());
                        if (cText != "None") ((System.Windows.Forms.GroupBox)(object)c).Text = cText;
                    }
                    else if (bs != null)
                    {
                        cText = clsCommon.Language_Get(fNo, ctlNo, Text, fnName, c.Name.ToString());
                        if (cText != "None") ((SimpleButton)(object)c).Text = cText;
                    }
                    else if (ll != null)
                    {
                        cText = clsCommon.Language_Get(fNo, ctlNo, Text, fnName, c.Name.ToString());
                        if (cText != "None") ((LabelControl)(object)c).Text = cText;
                    }
                    else if (xt != null)
                    {
                        cText = clsCommon.Language_Get(fNo, ctlNo, Text, fnName, c.Name.ToString());
                        if (cText != "None") ((XtraTabPage)(object)c).Text = cText;
                    }
                    else if (gbt != null)
                    {
                        cText = clsCommon.Language_Get(fNo, ctlNo, Text, fnName, c.Name.ToString());
                        if (cText != "None") ((GroupControl)(object)c).Text = cText;
                    }
                    // Recurses into every control, matched or not, so controls nested in panels
                    // and tab pages are translated too.
                    Convert_Language(c);
                }
            }
            catch (Exception eq)
            {
                
                exception(eq.ToString());
                
            }
        }

        private void ALLSTATUS_Load(object sender, EventArgs e)
        {
            // The untranslated title and form name are captured first. Convert_Language and
            // Convert_Xtra_Language also read this.Text as part of their lookup key, so the title
            // is replaced last. Replacing it earlier would make the child lookups use the
            // translated title.
            string Text = this.Text;
            string fnName = this.Name.ToString();
            string fNo = "1";
            string ctlNo = "1";

            Convert_Xtra_Language(barManager1);
            Convert_Language(this);
            // Translates the window title with the same key parts used for the controls, using the
            // form's own name as the control name.
            this.Text = clsCommon.Language_Get(fNo, ctlNo, Text, fnName, (this.Name));
        }

        /// <summary>
        /// Bar 컨트롤 다국어 출력
        /// </summary>
        /// <param name="ctl">컨트롤</param>
        public void Convert_Xtra_Language(DevExpress.XtraBars.BarManager ctl)
        {
            // Uses the same key parts as Convert_Language, so a bar item and a control with the
            // same name get the same text.
            string Text = this.Text;
            string fnName = this.Name.ToString();
            string Bar = string.Empty;
            string fNo = "1";
            string ctlNo = "1";
            string cText = string.Empty;
            try
            {
                // Only the manager's items get new captions. Each item's Name is the lookup key,
                // and a "None" result keeps the designer caption.
                foreach (DevExpress.XtraBars.BarItem c in ctl.Items)
                {
                    int num = 0;
                    cText = clsCommon.Language_Get(fNo, ctlNo, Text, fnName, c.Name.ToString());
                    if (cText != "None") c.Caption = cText;
                    num++;
                }
            }
            catch (Exception eq)
            {
                
                exception(eq.ToString());
                
            }
        }
        /// <summary>
        /// Called once from the constructor, before set_listview. Every header, title and quarter
        /// or year label read later comes from the fields set here.
        /// </summary>
        private void set_language()
        {
            try
            {
                // Each label is looked up by its Korean source text. These strings are the lookup
                // keys, so editing them changes which translation is returned.
                strAssets = clsCommon.Language_Hangul_Get("자산현황");
                strCash = clsCommon.Language_Hangul_Get("현금");
                strBank = clsCommon.Language_Hangul_Get("은행");
                strAccountsReceivable = clsCommon.Language_Hangul_Get("미수금");
                strAccountsPayable = clsCommon.Language_Hangul_Get("미지급금");
                strBond = clsCommon.Language_Hangul_Get("채권");
                strDebts = clsCommon.Language_Hangul_Get("채무");
                strSales = clsCommon.Language_Hangul_Get("매출액");
                strSalesPayment = clsCommon.Language_Hangul_Get("매출시 결제액");
                strCollect = clsCommon.Language_Hangul_Get("수금액");
                strPurchase = clsCommon.Language_Hangul_Get("매입액");
                strPurchasePayment = clsCommon.Language_Hangul_Get("매입시 결제액");
                strPayment = clsCommon.Language_Hangul_Get("지급액");
                strDeposit = clsCommon.Language_Hangul_Get("입출금 입금");
                strWithdrawal = clsCommon.Language_Hangul_Get("입출금 출금");
                // The quarter labels feed both the quarter tab headers and its header row.
                strQuarter1 = clsCommon.Language_Hangul_Get("1분기");
                strQuarter2 = clsCommon.Language_Hangul_Get("2분기");
                strQuarter3 = clsCommon.Language_Hangul_Get("3분기");
                strQuarter4 = clsCommon.Language_Hangul_Get("4분기");
                // These three feed the day tab headers and its header row.
                strLastWeek = clsCommon.Language_Hangul_Get("전주");
                strPreviousDay = clsCommon.Language_Hangul_Get("전일");
                strToday = clsCommon.Language_Hangul_Get("금일");
                // Year suffix, used only in the year tab headers.
                strYear = clsCommon.Language_Hangul_Get("년");
            }
            catch (Exception eq)
            {
                
                exception(eq.ToString());
                
            }
        }

        /// <summary>
        /// The preview bar button goes through print_run, so it prints directly unless probe.xml
        /// turned preview on.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            print_run();
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ItemClickEventArgs derives from EventArgs, so it can be passed to the search
            // handler, which ignores it.
            this.Button_ok_Click(sender, e);
        }

        /// <summary>
        /// Disposes only what was registered in components (the image lists, the menu and the bar
        /// manager), then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran. In either case the base
            // class disposes the form's controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ==================================================================================== 폼 디자인
        /// <summary>
        /// 폼 디자인의 초기화
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ALLSTATUS));
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.Tabcontrol = new DevExpress.XtraTab.XtraTabPage();
            this.Listview_day = new System.Windows.Forms.ListView();
            this.i2 = new System.Windows.Forms.ImageList(this.components);
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.Listview_week = new System.Windows.Forms.ListView();
            this.tabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.Listview_month = new System.Windows.Forms.ListView();
            this.tabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.Listview_quater = new System.Windows.Forms.ListView();
            this.tabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.Listview_years = new System.Windows.Forms.ListView();
            this.dateTimePicker1 = new DevExpress.XtraEditors.DateEdit();
            this.Button_ok = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
            this.print = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
            this.exel = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton5 = new System.Windows.Forms.ToolBarButton();
            this.refresh = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton7 = new System.Windows.Forms.ToolBarButton();
            this.help = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton9 = new System.Windows.Forms.ToolBarButton();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.item_file = new System.Windows.Forms.MenuItem();
            this.item_excel = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.item_preview = new System.Windows.Forms.MenuItem();
            this.item_print = new System.Windows.Forms.MenuItem();
            this.item_setup = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.item_close = new System.Windows.Forms.MenuItem();
            this.item_help = new System.Windows.Forms.MenuItem();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Panel_wait = new DevExpress.XtraEditors.PanelControl();
            this.BarButtonPreview = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonReflash = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.Context_view = new DevExpress.XtraBars.BarSubItem();
            this.Context_sum = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();

            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.Tabcontrol.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.AppearancePage.Header.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.tabControl1.AppearancePage.PageClient.Options.UseFont = true;
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 75);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.Tabcontrol;
            this.tabControl1.Size = new System.Drawing.Size(600, 463);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Tabcontrol,
            this.tabPage2,
            this.tabPage3,
            this.tabPage4,
            this.tabPage5});
            this.tabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // Tabcontrol
            // 
            this.Tabcontrol.Controls.Add(this.Listview_day);
            this.Tabcontrol.Name = "Tabcontrol";
            this.Tabcontrol.Size = new System.Drawing.Size(598, 429);
            this.Tabcontrol.Text = "일별종합현황";
            // 
            // Listview_day
            // 
            this.Listview_day.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Listview_day.FullRowSelect = true;
            this.Listview_day.GridLines = true;
            this.Listview_day.Location = new System.Drawing.Point(0, 0);
            this.Listview_day.Name = "Listview_day";
            this.Listview_day.Size = new System.Drawing.Size(598, 429);
            this.Listview_day.SmallImageList = this.i2;
            this.Listview_day.TabIndex = 0;
            this.Listview_day.UseCompatibleStateImageBehavior = false;
            this.Listview_day.View = System.Windows.Forms.View.SmallIcon;
            // 
            // i2
            // 
            this.i2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("i2.ImageStream")));
            this.i2.TransparentColor = System.Drawing.Color.Transparent;
            this.i2.Images.SetKeyName(0, "");
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Listview_week);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(594, 434);
            this.tabPage2.Text = "주간 종합현황";
            // 
            // Listview_week
            // 
            this.Listview_week.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Listview_week.FullRowSelect = true;
            this.Listview_week.GridLines = true;
            this.Listview_week.Location = new System.Drawing.Point(0, 0);
            this.Listview_week.Name = "Listview_week";
            this.Listview_week.Size = new System.Drawing.Size(594, 434);
            this.Listview_week.SmallImageList = this.i2;
            this.Listview_week.TabIndex = 0;
            this.Listview_week.UseCompatibleStateImageBehavior = false;
            this.Listview_week.View = System.Windows.Forms.View.SmallIcon;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.Listview_month);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(594, 434);
            this.tabPage3.Text = "월별 종합현황";
            // 
            // Listview_month
            // 
            this.Listview_month.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Listview_month.FullRowSelect = true;
            this.Listview_month.GridLines = true;
            this.Listview_month.Location = new System.Drawing.Point(0, 0);
            this.Listview_month.Name = "Listview_month";
            this.Listview_month.Size = new System.Drawing.Size(594, 434);
            this.Listview_month.SmallImageList = this.i2;
            this.Listview_month.TabIndex = 0;
            this.Listview_month.UseCompatibleStateImageBehavior = false;
            this.Listview_month.View = System.Windows.Forms.View.SmallIcon;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.Listview_quater);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(594, 434);
            this.tabPage4.Text = "분기별 종합현황";
            // 
            // Listview_quater
            // 
            this.Listview_quater.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Listview_quater.FullRowSelect = true;
            this.Listview_quater.GridLines = true;
            this.Listview_quater.Location = new System.Drawing.Point(0, 0);
            this.Listview_quater.Name = "Listview_quater";
            this.Listview_quater.Size = new System.Drawing.Size(594, 434);
            this.Listview_quater.SmallImageList = this.i2;
            this.Listview_quater.TabIndex = 0;
            this.Listview_quater.UseCompatibleStateImageBehavior = false;
            this.Listview_quater.View = System.Windows.Forms.View.SmallIcon;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.Listview_years);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(594, 434);
            this.tabPage5.Text = "년별 종합현황";
            // 
            // Listview_years
            // 
            this.Listview_years.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Listview_years.FullRowSelect = true;
            this.Listview_years.GridLines = true;
            this.Listview_years.Location = new System.Drawing.Point(0, 0);
            this.Listview_years.Name = "Listview_years";
            this.Listview_years.Size = new System.Drawing.Size(594, 434);
            this.Listview_years.SmallImageList = this.i2;
            this.Listview_years.TabIndex = 0;
            this.Listview_years.UseCompatibleStateImageBehavior = false;
            this.Listview_years.View = System.Windows.Forms.View.SmallIcon;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.dateTimePicker1.Location = new System.Drawing.Point(126, 9);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Properties.Appearance.Options.UseFont = true;
            this.dateTimePicker1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTimePicker1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTimePicker1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateTimePicker1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateTimePicker1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateTimePicker1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateTimePicker1.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateTimePicker1.Size = new System.Drawing.Size(130, 20);
            this.dateTimePicker1.TabIndex = 0;
            this.dateTimePicker1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker1_KeyUp);
            // 
            // Button_ok
            // 
            this.Button_ok.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_ok.Appearance.Options.UseFont = true;
            this.Button_ok.Appearance.Options.UseForeColor = true;
            this.Button_ok.Location = new System.Drawing.Point(262, 6);
            this.Button_ok.Name = "Button_ok";
            this.Button_ok.Size = new System.Drawing.Size(96, 23);
            this.Button_ok.TabIndex = 2;
            this.Button_ok.Text = "검 색(&F)";
            this.Button_ok.Click += new System.EventHandler(this.Button_ok_Click);
            // 
            // label1
            // 
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label1.Location = new System.Drawing.Point(5, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "검색일자:";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            this.imageList2.Images.SetKeyName(2, "");
            this.imageList2.Images.SetKeyName(3, "");
            this.imageList2.Images.SetKeyName(4, "");
            this.imageList2.Images.SetKeyName(5, "");
            // 
            // toolBarButton1
            // 
            this.toolBarButton1.Name = "toolBarButton1";
            this.toolBarButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // print
            // 
            this.print.ImageIndex = 2;
            this.print.Name = "print";
            this.print.Text = "인쇄미리보기";
            this.print.ToolTipText = "인쇄미리보기";
            // 
            // toolBarButton3
            // 
            this.toolBarButton3.Name = "toolBarButton3";
            this.toolBarButton3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // exel
            // 
            this.exel.ImageIndex = 1;
            this.exel.Name = "exel";
            this.exel.Text = "엑셀로 저장";
            this.exel.ToolTipText = "엑셀로 저장";
            // 
            // toolBarButton5
            // 
            this.toolBarButton5.Name = "toolBarButton5";
            this.toolBarButton5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // refresh
            // 
            this.refresh.ImageIndex = 0;
            this.refresh.Name = "refresh";
            this.refresh.Text = "새로고침";
            this.refresh.ToolTipText = "새로고침";
            // 
            // toolBarButton7
            // 
            this.toolBarButton7.Name = "toolBarButton7";
            this.toolBarButton7.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // help
            // 
            this.help.ImageIndex = 5;
            this.help.Name = "help";
            this.help.Text = "도움말";
            this.help.ToolTipText = "도움말";
            // 
            // toolBarButton9
            // 
            this.toolBarButton9.Name = "toolBarButton9";
            this.toolBarButton9.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.item_file,
            this.item_help});
            // 
            // item_file
            // 
            this.item_file.Index = 0;
            this.item_file.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.item_excel,
            this.menuItem10,
            this.item_preview,
            this.item_print,
            this.item_setup,
            this.menuItem9,
            this.item_close});
            this.item_file.Text = "파일";
            // 
            // item_excel
            // 
            this.item_excel.Index = 0;
            this.item_excel.Text = "엑셀로 저장(*.xls)";
            this.item_excel.Click += new System.EventHandler(this.item_excel_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 1;
            this.menuItem10.Text = "-";
            // 
            // item_preview
            // 
            this.item_preview.Index = 2;
            this.item_preview.Text = "미리보기";
            this.item_preview.Click += new System.EventHandler(this.item_preview_Click);
            // 
            // item_print
            // 
            this.item_print.Index = 3;
            this.item_print.Text = "인쇄";
            this.item_print.Click += new System.EventHandler(this.item_print_Click);
            // 
            // item_setup
            // 
            this.item_setup.Index = 4;
            this.item_setup.Text = "인쇄설정";
            this.item_setup.Click += new System.EventHandler(this.item_setup_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 5;
            this.menuItem9.Text = "-";
            // 
            // item_close
            // 
            this.item_close.Index = 6;
            this.item_close.Text = "닫기";
            this.item_close.Click += new System.EventHandler(this.item_close_Click);
            // 
            // item_help
            // 
            this.item_help.Index = 1;
            this.item_help.Text = "도움말";
            this.item_help.Click += new System.EventHandler(this.item_help_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Button_ok);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 35);
            this.panel1.TabIndex = 8;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            // 
            // Panel_wait
            // 
            this.Panel_wait.Appearance.BackColor = System.Drawing.Color.White;
            this.Panel_wait.Appearance.Options.UseBackColor = true;
            this.Panel_wait.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Panel_wait.Location = new System.Drawing.Point(302, 122);
            this.Panel_wait.Name = "Panel_wait";
            this.Panel_wait.Size = new System.Drawing.Size(256, 56);
            this.Panel_wait.TabIndex = 194;
            this.Panel_wait.Visible = false;
            this.Panel_wait.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_wait_Paint);
            // 
            // BarButtonPreview
            // 
            this.BarButtonPreview.Caption = "미리보기";
            this.BarButtonPreview.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonPreview.Glyph")));
            this.BarButtonPreview.Id = 0;
            this.BarButtonPreview.ImageIndex = 0;
            this.BarButtonPreview.Name = "BarButtonPreview";
            this.BarButtonPreview.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // BarButtonReflash
            // 
            this.BarButtonReflash.Caption = "새로고침";
            this.BarButtonReflash.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonReflash.Glyph")));
            this.BarButtonReflash.Id = 1;
            this.BarButtonReflash.ImageIndex = 1;
            this.BarButtonReflash.Name = "BarButtonReflash";
            this.BarButtonReflash.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(600, 40);
            this.barDockControl4.Size = new System.Drawing.Size(0, 498);
            // 
            // barManager1
            // 
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl5);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.Context_view,
            this.Context_sum,
            this.barButtonItem3});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 12;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(45, 143);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "미리보기";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageIndex = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "새로고침";
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.ImageIndex = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(600, 40);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 538);
            this.barDockControl2.Size = new System.Drawing.Size(600, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 40);
            this.barDockControl3.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl5.Location = new System.Drawing.Point(600, 40);
            this.barDockControl5.Size = new System.Drawing.Size(0, 498);
            // 
            // Context_view
            // 
            this.Context_view.Caption = "표시할내용";
            this.Context_view.Id = 7;
            this.Context_view.Name = "Context_view";
            // 
            // Context_sum
            // 
            this.Context_sum.Caption = "집계표시";
            this.Context_sum.Id = 8;
            this.Context_sum.Name = "Context_sum";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem1";
            this.barButtonItem3.Id = 10;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // ALLSTATUS
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(600, 538);
            this.Controls.Add(this.Panel_wait);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl5);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Menu = this.mainMenu1;
            this.Name = "ALLSTATUS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ALLSTATUS";
            this.Load += new System.EventHandler(this.ALLSTATUS_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ALLSTATUS_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ALLSTATUS_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.Tabcontrol.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            
            
        }
        #endregion
    }

   
    #endregion
}
