/*
 * Draws the 거래명세표 document with System.Drawing for both the preview pane and real printing, in one
 * of four fixed layouts chosen by the type string and by the tform setting in probe.xml.
 * setting_basic has to run first: it builds the config and printsetting tables, and through
 * setting_basic22 and print_setting it loads fonts, column offsets, margins and display flags,
 * then works out rows per page and the page count from the datas table. Every page, preview or
 * printed, passes through doc_PrintPage. That handler switches the Graphics to millimetres with
 * page_fonts, applies the colour setting and, while printing, the chosen page range, then calls
 * the layout method for the current type. Each layout draws the form and then walks datas from the
 * shared cursor unit_now, counting rows in page_counter and setting HasMorePages when a page
 * fills. doc_EndPrint resets page_now, unit_now and page_counter so the next preview or print
 * starts again at the first row.
 */
namespace selvalin
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    /// <summary>
    /// Dialog that keeps one PrintDocument and one PrintPreviewControl for its whole life. The same
    /// document object serves the preview, redraws after page setup and the real print job, so all
    /// paging state sits in fields rather than locals and must be put back to its start values
    /// between runs, which doc_EndPrint does. setting_basic has to set up the tables and data
    /// before any page is drawn, because the drawing methods read dt_config, dr_config and
    /// ds_statement from it.
    /// </summary>
    public class Print_tran : XtraFormExtendtion
    {
        private Container components = null;
        /// <summary>
        /// Public copy of the preview column of probe.xml's print table. It is parsed with
        /// Convert.ToBoolean, so the file must hold True or False there or every setting after it
        /// in print_setting is skipped.
        /// </summary>
        public bool pre;
        /// <summary>
        /// Layout key compared against four exact strings in setting_basic22 and doc_PrintPage.
        /// print_setting may replace it with the _spd or _money variant. Any other value leaves
        /// page_unit unchanged and draws nothing on the page.
        /// </summary>
        private string type;
        private int top;
        private int left;
        private int buttom;
        private int right;
        /// <summary>
        /// Raw integers from probe.xml's print table. The page offsets actually applied come from
        /// tax_margin_top and tax_margin_left, which print_setting fills from these same two
        /// columns.
        /// </summary>
        private int margin_top;
        private int margin_left;
        /// <summary>
        /// Top and left offsets added to every coordinate in the layout methods, in millimetres
        /// once page_fonts has set the transform. doc_PrintPage overwrites both from tax_margin_top
        /// and tax_margin_left before any drawing, so the layouts always use the tax_margin values.
        /// </summary>
        private int mar_t = 5;
        private int mar_l = 3;
        /// <summary>
        /// Sources for mar_t and mar_l. tax_margin_top stays 0 if probe.xml lacks it.
        /// tax_margin_left falls back to 0x19, a 25 mm left offset, when its column is missing or
        /// is not an integer.
        /// </summary>
        private int tax_margin_top;
        private int tax_margin_left = 0x19;
        /// <summary>
        /// Page count, at least 1, set by setting_basic22 as datas rows divided by page_unit and
        /// rounded up. It bounds the print dialog's page range, appears in the page label and sets
        /// the target of the last-page button.
        /// </summary>
        private int page_total = 1;
        /// <summary>
        /// Rows placed so far on the current page, counting from 1. A layout breaks to a new page
        /// when this equals page_unit and then sets it back to 1. doc_EndPrint also resets it.
        /// </summary>
        private int page_counter = 1;
        /// <summary>
        /// Rows of datas that fit on one page of the chosen layout. setting_basic22 sets it from
        /// the type: 13, 43 or 12.
        /// </summary>
        private int page_unit = 13;
        /// <summary>
        /// One-based number of the page being drawn. doc_PrintPage advances it after each page and
        /// jumps it forward to FromPage when a print job starts past page 1. The layouts pick their
        /// tran_sub totals row with page_now - 1.
        /// </summary>
        private int page_now = 1;
        /// <summary>
        /// Zero-based index of the next datas row to draw. It carries over between successive
        /// doc_PrintPage calls, so each page resumes where the last one stopped. Only doc_EndPrint
        /// sets it back to 0.
        /// </summary>
        private int unit_now = 0;
        /// <summary>
        /// After setting_basic, printData and ds_statement are the same DataSet. The layouts read
        /// datas and users through printData and the other tables through ds_statement.
        /// </summary>
        private DataSet printData;
        private DataSet ds_statement;
        private DataSet ds;
        private DataTable dt;
        /// <summary>
        /// One-row table of display flags copied from probe.xml as strings. Every test compares
        /// against the exact text "True", or "False" for colors, so a missing or differently cased
        /// value counts as off, or as coloured for colors.
        /// </summary>
        private DataTable dt_config;
        /// <summary>
        /// One-row table named printsetting holding the font name, a font size and the x offset of
        /// each item column. setting_basic adds it to the caller's DataSet, which is how
        /// setting_basic22 later finds it by name for dr_config.
        /// </summary>
        private DataTable dt_print;
        /// <summary>
        /// Scratch row reused by the layout methods for whichever table they are reading at the
        /// moment. Its value means nothing between calls.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// Row 0 of the printsetting table. The layouts read p_code through p_memo from it and add
        /// each one to mar_l as a millimetre x position.
        /// </summary>
        private DataRow dr_config;
        /// <summary>
        /// While a page is drawn, page_fonts swaps every Font field declared in this class for a
        /// scaled copy, finding them by reflection as non-public instance fields; doc_PrintPage
        /// restores them afterwards. A new Font field gets the same treatment automatically. A font
        /// held in a local or a static field does not, and would print at the wrong size.
        /// </summary>
        private Font ft_4;
        private Font ft_5;
        private Font ft_6;
        private Font ft_7;
        private Font ft_8;
        private Font ft_9;
        private Font ft_9_n;
        private Font ft_10;
        private Font ft_11_b;
        private Font ft_large;
        private Font ft_large1;
        private Font ft_large_16;
        private Font ft_large_18;
        private Font ft_title_18;
        private Font ft_big;
        /// <summary>
        /// Pen widths of 0.2 and 0.5 are millimetres under the page transform. When colors is
        /// "False", doc_PrintPage replaces the blue and red pens and brushes with black ones; the
        /// green and orange ones used by the money layout keep their colour.
        /// </summary>
        private Pen pn_blue;
        private Pen pn2_blue;
        private Pen pn_red;
        private Pen pn2_red;
        private Pen pn_green;
        private Pen pn2_green;
        private Pen pn_orange;
        private Pen pn2_orange;
        private Brush br;
        private Brush br_blue;
        private Brush br_red;
        private Brush br_green;
        private Brush br_orange;
        /// <summary>
        /// sf centres text horizontally on its Point, so a label's Point is its top-centre. sf2
        /// centres only vertically inside a rectangle. sf2_left keeps text at the left and
        /// vertically centred. sf_right makes the Point the right end of the text, which is how
        /// amounts line up under column edges. sf_left anchors the left end.
        /// </summary>
        private StringFormat sf;
        private StringFormat sf2;
        private StringFormat sf_right;
        private StringFormat sf_left;
        private StringFormat sf2_left;
        /// <summary>
        /// Print dialog bound to doc, so it shows and edits doc's PrinterSettings. Print_go sets
        /// the allowed page range before showing it.
        /// </summary>
        private PrintDialog ps;
        private SimpleButton Button_print;
        private PanelControl panel1;
        private SimpleButton Button_end;
        private SimpleButton Button_pre;
        private SimpleButton Button_next;
        private SimpleButton Button_last;
        private SimpleButton Button_first;
        private SimpleButton Button_zoom;
        private SimpleButton Button_far;
        public string user;
        /// <summary>
        /// Preview control bound to doc. It renders pages by running doc through its print events,
        /// so every preview page also passes through doc_PrintPage with is_printing false.
        /// </summary>
        private PrintPreviewControl Viewer;
        private SimpleButton Button_setting;
        private System.Drawing.Printing.PrintDocument doc;
        /// <summary>
        /// Graphics of the page being drawn. It is only valid inside doc_PrintPage, which clears it
        /// when the page is done.
        /// </summary>
        private Graphics g;
        private int zoom = 100;
        /// <summary>
        /// Vertical cursors, in millimetres, for the current row of the upper and lower copy. The
        /// two-copy layouts move both by space after each row.
        /// </summary>
        private float now_height = 0f;
        private float now_height2 = 0f;
        private float space = 0f;
        /// <summary>
        /// True only while Print_go runs a real print job. Preview rendering leaves it false, so
        /// doc_PrintPage ignores the chosen page range and the layouts draw the form's lines and
        /// labels even when trantool is "True".
        /// </summary>
        private bool is_printing = false;

        /// <summary>
        /// Builds the document, dialog, preview binding and drawing resources. No data is loaded
        /// yet, so nothing can be drawn until setting_basic has run.
        /// </summary>
        public Print_tran()
        {
            try
            {
                this.InitializeComponent();
                // Applies FlatStyle.System to any standard Button, GroupBox or Label among the
                // controls InitializeComponent just created, recursing into containers.
                this.style(this);
                this.doc = new System.Drawing.Printing.PrintDocument();
                // PrintDocument margins are in hundredths of an inch, so 100 is one inch on each
                // side. The layout methods place everything from mar_t and mar_l, not from
                // e.MarginBounds.
                this.doc.DefaultPageSettings.Margins.Left = 100;
                this.doc.DefaultPageSettings.Margins.Right = 100;
                this.doc.DefaultPageSettings.Margins.Top = 100;
                this.doc.DefaultPageSettings.Margins.Bottom = 100;
                // PrintPage draws each page and EndPrint resets the paging fields. Both fire for
                // preview rendering as well as for printing.
                this.doc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.doc_PrintPage);
                this.doc.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.doc_EndPrint);
                this.doc.DocumentName = "거래명세표";
                // Binding the dialog to doc makes it edit the same PrinterSettings that doc prints
                // with.
                this.ps = new PrintDialog();
                this.ps.Document = this.doc;
                // Starts the preview at 100%. InitializeComponent turned AutoZoom off, so the zoom
                // buttons step from here in tenths.
                this.Viewer.Zoom = 1.0;
                this.Viewer.Document = this.doc;
                this.sf = new StringFormat();
                this.sf.Alignment = StringAlignment.Center;
                this.sf2 = new StringFormat();
                this.sf2.LineAlignment = StringAlignment.Center;
                this.sf2_left = new StringFormat();
                this.sf2_left.Alignment = StringAlignment.Near;
                this.sf2_left.LineAlignment = StringAlignment.Center;
                this.sf_right = new StringFormat();
                this.sf_right.Alignment = StringAlignment.Far;
                this.sf_left = new StringFormat();
                this.sf_left.Alignment = StringAlignment.Near;
                this.pn_blue = new Pen(Color.Blue, 0.2f);
                this.pn2_blue = new Pen(Color.Blue, 0.5f);
                this.pn_red = new Pen(Color.Red, 0.2f);
                this.pn2_red = new Pen(Color.Red, 0.5f);
                this.pn_green = new Pen(Color.Teal, 0.2f);
                this.pn2_green = new Pen(Color.Teal, 0.5f);
                this.pn_orange = new Pen(Color.LightSalmon, 0.2f);
                this.pn2_orange = new Pen(Color.LightSalmon, 0.5f);
                this.br = Brushes.Black;
                this.br_red = Brushes.Red;
                this.br_blue = Brushes.Blue;
                this.br_green = Brushes.Teal;
                this.br_orange = Brushes.LightSalmon;
                // Default fonts. For the 거래명세표 types, print_setting rebuilds most of them in the
                // font named in probe.xml, but ft_title_18 is never rebuilt and stays Tahoma.
                this.ft_title_18 = new System.Drawing.Font("Tahoma", 18f);
                this.ft_large_16 = new System.Drawing.Font("명조", 16f, System.Drawing.FontStyle.Bold);
                this.ft_large1 = new System.Drawing.Font("명조", 16f, System.Drawing.FontStyle.Bold);
                this.ft_large = new System.Drawing.Font("나눔명조", 18f, System.Drawing.FontStyle.Bold);
                this.ft_11_b = new System.Drawing.Font("Tahoma", 11f, System.Drawing.FontStyle.Bold);
                this.ft_10 = new System.Drawing.Font("명조", 10f);
                this.ft_9 = new System.Drawing.Font("명조", 9f, System.Drawing.FontStyle.Bold);
                this.ft_9_n = new System.Drawing.Font("명조", 9f);
                this.ft_8 = new System.Drawing.Font("명조", 8f, System.Drawing.FontStyle.Bold);
                this.ft_7 = new System.Drawing.Font("명조", 7f);
                this.ft_6 = new System.Drawing.Font("명조", 6f);
                this.ft_5 = new System.Drawing.Font("명조", 5f);
                this.ft_4 = new System.Drawing.Font("명조", 4f);
                this.ft_big = new System.Drawing.Font("Tahoma", 14f);
                // Placeholder so printData is not null before setting_basic replaces it with the
                // caller's DataSet.
                this.printData = new DataSet("a");
            }
            catch (Exception ex)
            {
                // A failure here is only logged to err.log. The form still opens with whatever was
                // created before the throw.
                this.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Call before showing the form. It records the type and the data, builds the config and
        /// printsetting tables, then runs setting_basic22 to load probe.xml and compute the paging.
        /// The layouts read datas, users, other, checklist and tran_sub from printData, plus datas1
        /// for the second layout.
        /// </summary>
        public void setting_basic(string type, DataSet printData)
        {
            try
            {
                // ds_statement and printData, set below, point at the same DataSet, so a table
                // added through one is visible through the other.
                this.ds_statement = printData;
                // All columns are untyped strings. print_setting fills the single row it adds, and
                // the layouts compare these strings with "True".
                this.dt_config = new DataTable("config");
                this.dt_config.Columns.Add("colors");
                this.dt_config.Columns.Add("tranuser");
                this.dt_config.Columns.Add("taxuser");
                this.dt_config.Columns.Add("tranpage");
                this.dt_config.Columns.Add("tranpreview");
                this.dt_config.Columns.Add("trantool");
                this.dt_config.Columns.Add("trannumber");
                this.dt_config.Columns.Add("taxpreview");
                this.dt_config.Columns.Add("taxtool2");
                this.dt_config.Columns.Add("taxtool");
                this.dt_config.Columns.Add("taxnumber");
                this.dt_config.Columns.Add("tranaccepter");
                this.dt_config.Columns.Add("tranremain1");
                this.dt_config.Columns.Add("tranremain2");
                this.dt_config.Columns.Add("tranremain3");
                this.dt_config.Columns.Add("trantax");
                // Font name, font size and per-column x positions. print_setting fills it from
                // probe.xml's tran table.
                this.dt_print = new DataTable("printsetting");
                this.dt_print.Columns.Add("font");
                this.dt_print.Columns.Add("fontsize");
                this.dt_print.Columns.Add("p_code");
                this.dt_print.Columns.Add("p_name");
                this.dt_print.Columns.Add("p_stan");
                this.dt_print.Columns.Add("p_dstan");
                this.dt_print.Columns.Add("p_unit");
                this.dt_print.Columns.Add("p_count");
                this.dt_print.Columns.Add("p_price");
                this.dt_print.Columns.Add("p_gong");
                this.dt_print.Columns.Add("p_tax");
                this.dt_print.Columns.Add("p_memo");
                // A DataSet holds only one table of a given name, so a printsetting table left
                // from an earlier call is removed before the new empty one is added.
                // setting_basic22 then reads row 0 of this table as dr_config.
                if (printData.Tables.Contains("printsetting"))
                    printData.Tables.Remove("printsetting");
                printData.Tables.Add(this.dt_print);
                this.type = type;
                // The window caption is the type passed through clsCommon.Language_Hangul_Get. It
                // is taken before print_setting may switch the type to a _spd or _money variant.
                this.Text = clsCommon.Language_Hangul_Get(type);
                this.printData = printData;
                // Must run last, since it needs type, dt_config, dt_print and ds_statement all
                // set.
                this.setting_basic22();
            }
            catch (Exception ex)
            {
                // Only logged. If the tables were never built, doc_PrintPage later fails on
                // dt_config and its catch ends each page blank.
                this.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Walks the control tree depth first, setting FlatStyle.System on standard WinForms
        /// buttons, group boxes and labels. Other controls are left as they are but still searched
        /// for children.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control control in parent.Controls)
                {
                    Button button = control as Button;
                    GroupBox box = control as GroupBox;
                    Label label = control as Label;
                    if (button != null)
                    {
                        button.FlatStyle = FlatStyle.System;
                    }
                    else if (box != null)
                    {
                        box.FlatStyle = FlatStyle.System;
                    }
                    else if (label != null)
                    {
                        label.FlatStyle = FlatStyle.System;
                    }
                    this.style(control);
                }
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Runs after every completed pass over the document, preview or print, and puts the shared
        /// cursors back to the first page and first row. Without it, the next preview or print
        /// would start where the last one ended and draw no rows.
        /// </summary>
        private void doc_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.page_now = 1;
            this.unit_now = 0;
            this.page_counter = 1;
            this.is_printing = false;
        }

        /// <summary>
        /// Loads probe.xml into the config row, the printsetting row, the page offsets and the
        /// fonts, and may rewrite type. Anything that throws after the tables are seeded is logged
        /// and leaves the remaining values as they were, so the layouts still find one row of
        /// strings in each table.
        /// </summary>
        private void print_setting()
        {
            // Seeds a single row only when the table is empty, so repeated calls from the page
            // setup button overwrite row 0 instead of adding rows.
            if (this.dt_config.Rows.Count == 0)
            {
                DataRow configRow = this.dt_config.NewRow();
                for (int i = 0; i < this.dt_config.Columns.Count; i++)
                {
                    // Empty strings rather than DBNull, so the layouts' ToString comparisons see
                    // plain text before any setting is loaded.
                    configRow[i] = "";
                }
                this.dt_config.Rows.Add(configRow);
            }
            if (this.dt_print.Rows.Count == 0)
            {
                DataRow printRow = this.dt_print.NewRow();
                for (int j = 0; j < this.dt_print.Columns.Count; j++)
                {
                    printRow[j] = "";
                }
                this.dt_print.Rows.Add(printRow);
            }
            try
            {
                DataSet settings = new DataSet("aaa");
                // probe.xml sits next to the executable. ReadXml turns its elements into tables,
                // and this code expects a print table and a tran table, reading row 0 of each.
                settings.ReadXml(Application.StartupPath.ToString() + @"\probe.xml");
                // Each Convert.ToInt32 throws on a missing or non-numeric value. That jumps to the
                // outer catch and skips every later setting, including the flags in dt_config.
                this.top = Convert.ToInt32(settings.Tables["print"].Rows[0]["top"].ToString());
                this.buttom = Convert.ToInt32(settings.Tables["print"].Rows[0]["buttom"].ToString());
                this.left = Convert.ToInt32(settings.Tables["print"].Rows[0]["left"].ToString());
                this.right = Convert.ToInt32(settings.Tables["print"].Rows[0]["right"].ToString());
                this.margin_top = Convert.ToInt32(settings.Tables["print"].Rows[0]["margin_top"].ToString());
                this.margin_left = Convert.ToInt32(settings.Tables["print"].Rows[0]["margin_left"].ToString());
                try
                {
                    // Optional. A failure is ignored and tax_margin_top keeps what it held, 0 on
                    // the first call. It reads the same margin_top column as above.
                    this.tax_margin_top = Convert.ToInt32(settings.Tables["print"].Rows[0]["margin_top"].ToString());
                }
                catch
                {
                }
                try
                {
                    // Also optional, but a failure here resets it to 0x19, a 25 mm left offset.
                    this.tax_margin_left = Convert.ToInt32(settings.Tables["print"].Rows[0]["margin_left"].ToString());
                }
                catch
                {
                    this.tax_margin_left = 0x19;
                }
                // Convert.ToBoolean accepts only True or False text in any case. Anything else
                // throws and ends the load here.
                this.pre = Convert.ToBoolean(settings.Tables["print"].Rows[0]["preview"].ToString());
                // colors, like every flag copied below, is stored as text. doc_PrintPage turns the
                // blue and red ink black when it reads "False".
                this.dt_config.Rows[0]["colors"] = settings.Tables["print"].Rows[0]["colors"].ToString();
                // Each of these tran-table columns is required. A missing one throws, which leaves
                // it and all later flags with their previous text.
                this.dt_config.Rows[0]["tranuser"] = settings.Tables["tran"].Rows[0]["tranuser"].ToString();
                this.dt_config.Rows[0]["tranpage"] = settings.Tables["tran"].Rows[0]["tranpage"].ToString();
                this.dt_config.Rows[0]["tranpreview"] = settings.Tables["tran"].Rows[0]["tranpreview"].ToString();
                this.dt_config.Rows[0]["trantool"] = settings.Tables["tran"].Rows[0]["trantool"].ToString();
                this.dt_config.Rows[0]["trannumber"] = settings.Tables["tran"].Rows[0]["trannumber"].ToString();
                this.dt_config.Rows[0]["taxpreview"] = settings.Tables["tran"].Rows[0]["taxpreview"].ToString();
                this.dt_config.Rows[0]["taxtool2"] = settings.Tables["tran"].Rows[0]["taxtool2"].ToString();
                this.dt_config.Rows[0]["taxtool"] = settings.Tables["tran"].Rows[0]["taxtool"].ToString();
                this.dt_config.Rows[0]["taxnumber"] = settings.Tables["tran"].Rows[0]["taxnumber"].ToString();
                this.dt_config.Rows[0]["tranremain1"] = settings.Tables["tran"].Rows[0]["tranremain1"].ToString();
                this.dt_config.Rows[0]["tranremain2"] = settings.Tables["tran"].Rows[0]["tranremain2"].ToString();
                this.dt_config.Rows[0]["tranremain3"] = settings.Tables["tran"].Rows[0]["tranremain3"].ToString();
                this.dt_config.Rows[0]["trantax"] = settings.Tables["tran"].Rows[0]["trantax"].ToString();
                // A settings file may lack tform. The column is then added in memory with "0",
                // which keeps the type as passed; the file itself is not rewritten here.
                if (!settings.Tables["tran"].Columns.Contains("tform"))
                {
                    settings.Tables["tran"].Columns.Add("tform");
                    settings.Tables["tran"].Rows[0]["tform"] = "0";
                }
                // Any type whose first five characters are 거래명세표, which includes 거래명세표2, becomes
                // 거래명세표_spd when tform is "1" and 거래명세표_money when it is "2". The Length > 4 test
                // keeps Substring(0, 5) from throwing on shorter types. Both new names keep the
                // prefix, so a later call can switch between them but never back to the original
                // type.
                if (((this.type.Length > 4) && (this.type.Substring(0, 5) == "거래명세표")) && (settings.Tables["tran"].Rows[0]["tform"].ToString() == "1"))
                {
                    this.type = "거래명세표_spd";
                }
                else if (((this.type.Length > 4) && (this.type.Substring(0, 5) == "거래명세표")) && (settings.Tables["tran"].Rows[0]["tform"].ToString() == "2"))
                {
                    this.type = "거래명세표_money";
                }
                // A failure reading tranaccepter is logged but does not stop the load. The flag
                // then keeps its earlier text, which is empty on the first call.
                try
                {
                    this.dt_config.Rows[0]["tranaccepter"] = settings.Tables["tran"].Rows[0]["tranaccepter"].ToString();
                }
                catch (Exception ex)
                {
                    this.exception(ex.ToString());
                }
                try
                {
                    // taxuser becomes "True" when the column is absent.
                    this.dt_config.Rows[0]["taxuser"] = settings.Tables["tran"].Rows[0]["taxuser"].ToString();
                }
                catch
                {
                    this.dt_config.Rows[0]["taxuser"] = "True";
                }
                try
                {
                    // Only the 거래명세표 family reads the tran table's font and column positions.
                    // Other types take alllistfont and alllistfontsize. A failure in either branch
                    // installs the fixed defaults from the catch below.
                    if ((this.type.Length > 4) && (this.type.Substring(0, 5) == "거래명세표"))
                    {
                        // tranfont names the family for all the item fonts rebuilt below. A name
                        // the system lacks makes System.Drawing substitute a default family rather
                        // than throw.
                        this.dt_print.Rows[0]["font"] = settings.Tables["tran"].Rows[0]["tranfont"];
                        this.ft_large_16 = new System.Drawing.Font(this.dt_print.Rows[0]["font"].ToString(), 16f, FontStyle.Bold);
                        this.ft_large1 = new System.Drawing.Font(this.dt_print.Rows[0]["font"].ToString(), 16f, FontStyle.Bold);
                        this.ft_large = new System.Drawing.Font(this.dt_print.Rows[0]["font"].ToString(), 18f, FontStyle.Bold);
                        this.ft_11_b = new System.Drawing.Font(this.dt_print.Rows[0]["font"].ToString(), 11f, FontStyle.Bold);
                        this.ft_10 = new System.Drawing.Font(this.dt_print.Rows[0]["font"].ToString(), 10f);
                        this.ft_9 = new System.Drawing.Font(this.dt_print.Rows[0]["font"].ToString(), 9f, FontStyle.Bold);
                        this.ft_9_n = new System.Drawing.Font(this.dt_print.Rows[0]["font"].ToString(), 9f);
                        this.ft_8 = new System.Drawing.Font(this.dt_print.Rows[0]["font"].ToString(), 8f, FontStyle.Bold);
                        this.ft_7 = new System.Drawing.Font(this.dt_print.Rows[0]["font"].ToString(), 7f);
                        this.ft_6 = new System.Drawing.Font(this.dt_print.Rows[0]["font"].ToString(), 6f);
                        this.ft_5 = new System.Drawing.Font(this.dt_print.Rows[0]["font"].ToString(), 5f);
                        this.ft_4 = new System.Drawing.Font(this.dt_print.Rows[0]["font"].ToString(), 4f);
                        this.ft_big = new System.Drawing.Font(this.dt_print.Rows[0]["font"].ToString(), 14f);
                        // Each stored position is multiplied by 10 to give the millimetre offset
                        // from mar_l that the layouts use. For example, a stored 4.2 puts the 상품명
                        // column 42 mm from the left offset.
                        this.dt_print.Rows[0]["p_code"] = Convert.ToDouble(settings.Tables["tran"].Rows[0]["p_code"]) * 10.0;
                        this.dt_print.Rows[0]["p_name"] = Convert.ToDouble(settings.Tables["tran"].Rows[0]["p_name"]) * 10.0;
                        this.dt_print.Rows[0]["p_stan"] = Convert.ToDouble(settings.Tables["tran"].Rows[0]["p_stan"]) * 10.0;
                        this.dt_print.Rows[0]["p_dstan"] = Convert.ToDouble(settings.Tables["tran"].Rows[0]["p_dstan"]) * 10.0;
                        this.dt_print.Rows[0]["p_unit"] = Convert.ToDouble(settings.Tables["tran"].Rows[0]["p_unit"]) * 10.0;
                        this.dt_print.Rows[0]["p_count"] = Convert.ToDouble(settings.Tables["tran"].Rows[0]["p_count"]) * 10.0;
                        this.dt_print.Rows[0]["p_price"] = Convert.ToDouble(settings.Tables["tran"].Rows[0]["p_price"]) * 10.0;
                        this.dt_print.Rows[0]["p_gong"] = Convert.ToDouble(settings.Tables["tran"].Rows[0]["p_gong"]) * 10.0;
                        this.dt_print.Rows[0]["p_tax"] = Convert.ToDouble(settings.Tables["tran"].Rows[0]["p_tax"]) * 10.0;
                        this.dt_print.Rows[0]["p_memo"] = Convert.ToDouble(settings.Tables["tran"].Rows[0]["p_memo"]) * 10.0;
                    }
                    else
                    {
                        this.dt_print.Rows[0]["font"] = settings.Tables["tran"].Rows[0]["alllistfont"];
                        this.dt_print.Rows[0]["fontsize"] = settings.Tables["tran"].Rows[0]["alllistfontsize"];
                    }
                }
                catch
                {
                    // Fallback when the tran table lacks any of these columns. The ft_ fonts keep
                    // whatever this method or the constructor last built, and the positions are
                    // stored directly, without the factor of ten.
                    this.dt_print.Rows[0]["font"] = "바탕";
                    this.dt_print.Rows[0]["fontsize"] = 9;
                    // Convert.ToInt32 rounds half to even, so these become 1, 4, 9, 50, 11, 10
                    // from 9.5, 12, 16 from 15.5, and 18 and 18 from 18.5.
                    this.dt_print.Rows[0]["p_code"] = Convert.ToInt32(1.2);
                    this.dt_print.Rows[0]["p_name"] = Convert.ToInt32(4.2);
                    this.dt_print.Rows[0]["p_stan"] = Convert.ToInt32(9.0);
                    this.dt_print.Rows[0]["p_dstan"] = Convert.ToInt32(50.0);
                    this.dt_print.Rows[0]["p_unit"] = Convert.ToInt32(11.0);
                    this.dt_print.Rows[0]["p_count"] = Convert.ToInt32(9.5);
                    this.dt_print.Rows[0]["p_price"] = Convert.ToInt32(12.0);
                    this.dt_print.Rows[0]["p_gong"] = Convert.ToInt32(15.5);
                    this.dt_print.Rows[0]["p_tax"] = Convert.ToInt32(18.5);
                    this.dt_print.Rows[0]["p_memo"] = Convert.ToInt32(18.5);
                }
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Reloads the settings and recomputes rows per page and the page count. The page setup
        /// button calls it again after its dialog returns OK.
        /// </summary>
        public void setting_basic22()
        {
            try
            {
                // Each value matches the rows the layout's grid holds. The first layout has 7
                // shaded bands of two 4.25 mm rows, which makes 14 slots; the heading uses one,
                // leaving 13. The second layout has 22 bands, so 44 slots minus the heading gives
                // 43. The money and spd layouts fit 12 rows at 4.8 mm and 5 mm steps.
                // print_setting runs first because it may change type (tform), and page_unit must
                // follow the final type.
                this.print_setting();
                if (this.type == "거래명세표")
                {
                    this.page_unit = 13;
                }
                else if (this.type == "거래명세표2")
                {
                    this.page_unit = 0x2b;
                }
                else if (this.type == "거래명세표_spd")
                {
                    this.page_unit = 12;
                }
                else if (this.type == "거래명세표_money")
                {
                    this.page_unit = 12;
                }
                // Mathup rounds up, so any partial page counts as a full one. For example, 20 rows
                // at 13 per page gives 1.54, then 2 pages.
                this.page_total = Convert.ToInt32(this.Mathup((((double)this.ds_statement.Tables["datas"].Rows.Count) / Convert.ToDouble(this.page_unit)).ToString(), 0));
                // With no datas rows, 0 / page_unit is 0 and Mathup returns 0. This floor of 1
                // keeps a single page, the empty form, for preview and print.
                if (this.page_total == 0)
                {
                    this.page_total = 1;
                }
                // ds_statement is the caller's DataSet into which setting_basic inserted dt_print,
                // so this is dt_print's single row.
                this.dr_config = this.ds_statement.Tables["printsetting"].Rows[0];
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
            // Outside the try, so the viewer is pointed at doc even when loading threw.
            this.Viewer.Document = this.doc;
        }

        /// <summary>
        /// Releases the designer container if there is one, then the form's own resources through
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a top panel of DevExpress buttons wired to the navigation, zoom, page
        /// setup, print and close handlers, and the preview control filling the rest of the
        /// maximised dialog. It also hooks Load for caption translation and KeyUp for the Escape
        /// and Ctrl+P shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            this.Button_print = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.Button_setting = new DevExpress.XtraEditors.SimpleButton();
            this.Button_far = new DevExpress.XtraEditors.SimpleButton();
            this.Button_zoom = new DevExpress.XtraEditors.SimpleButton();
            this.Button_first = new DevExpress.XtraEditors.SimpleButton();
            this.Button_last = new DevExpress.XtraEditors.SimpleButton();
            this.Button_next = new DevExpress.XtraEditors.SimpleButton();
            this.Button_pre = new DevExpress.XtraEditors.SimpleButton();
            this.Button_end = new DevExpress.XtraEditors.SimpleButton();
            this.Viewer = new System.Windows.Forms.PrintPreviewControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            // 
            // Button_print
            // 
            this.Button_print.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_print.Appearance.Options.UseFont = true;
            this.Button_print.Appearance.Options.UseForeColor = true;
            this.Button_print.Location = new System.Drawing.Point(408, 9);
            this.Button_print.Name = "Button_print";
            this.Button_print.Size = new System.Drawing.Size(75, 24);
            this.Button_print.TabIndex = 0;
            this.Button_print.Text = "인쇄(&P)";
            this.Button_print.Click += new System.EventHandler(this.Button_print_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Button_setting);
            this.panel1.Controls.Add(this.Button_far);
            this.panel1.Controls.Add(this.Button_zoom);
            this.panel1.Controls.Add(this.Button_first);
            this.panel1.Controls.Add(this.Button_last);
            this.panel1.Controls.Add(this.Button_next);
            this.panel1.Controls.Add(this.Button_pre);
            this.panel1.Controls.Add(this.Button_end);
            this.panel1.Controls.Add(this.Button_print);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(946, 43);
            this.panel1.TabIndex = 2;
            // 
            // Button_setting
            // 
            this.Button_setting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_setting.Appearance.Options.UseFont = true;
            this.Button_setting.Appearance.Options.UseForeColor = true;
            this.Button_setting.Location = new System.Drawing.Point(8, 9);
            this.Button_setting.Name = "Button_setting";
            this.Button_setting.Size = new System.Drawing.Size(88, 24);
            this.Button_setting.TabIndex = 8;
            this.Button_setting.Text = "페이지설정";
            this.Button_setting.Click += new System.EventHandler(this.Button_setting_Click);
            // 
            // Button_far
            // 
            this.Button_far.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_far.Appearance.Options.UseFont = true;
            this.Button_far.Appearance.Options.UseForeColor = true;
            this.Button_far.Location = new System.Drawing.Point(344, 9);
            this.Button_far.Name = "Button_far";
            this.Button_far.Size = new System.Drawing.Size(40, 24);
            this.Button_far.TabIndex = 6;
            this.Button_far.Text = "축소";
            this.Button_far.Click += new System.EventHandler(this.Button_far_Click);
            // 
            // Button_zoom
            // 
            this.Button_zoom.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_zoom.Appearance.Options.UseFont = true;
            this.Button_zoom.Appearance.Options.UseForeColor = true;
            this.Button_zoom.Location = new System.Drawing.Point(304, 9);
            this.Button_zoom.Name = "Button_zoom";
            this.Button_zoom.Size = new System.Drawing.Size(40, 24);
            this.Button_zoom.TabIndex = 5;
            this.Button_zoom.Text = "확대";
            this.Button_zoom.Click += new System.EventHandler(this.Button_zoom_Click);
            // 
            // Button_first
            // 
            this.Button_first.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_first.Appearance.Options.UseFont = true;
            this.Button_first.Appearance.Options.UseForeColor = true;
            this.Button_first.Location = new System.Drawing.Point(120, 9);
            this.Button_first.Name = "Button_first";
            this.Button_first.Size = new System.Drawing.Size(40, 24);
            this.Button_first.TabIndex = 1;
            this.Button_first.Text = "|<<";
            this.Button_first.Click += new System.EventHandler(this.Button_first_Click);
            // 
            // Button_last
            // 
            this.Button_last.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_last.Appearance.Options.UseFont = true;
            this.Button_last.Appearance.Options.UseForeColor = true;
            this.Button_last.Location = new System.Drawing.Point(240, 9);
            this.Button_last.Name = "Button_last";
            this.Button_last.Size = new System.Drawing.Size(40, 24);
            this.Button_last.TabIndex = 4;
            this.Button_last.Text = ">>|";
            this.Button_last.Click += new System.EventHandler(this.Button_last_Click);
            // 
            // Button_next
            // 
            this.Button_next.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_next.Appearance.Options.UseFont = true;
            this.Button_next.Appearance.Options.UseForeColor = true;
            this.Button_next.Location = new System.Drawing.Point(200, 9);
            this.Button_next.Name = "Button_next";
            this.Button_next.Size = new System.Drawing.Size(40, 24);
            this.Button_next.TabIndex = 3;
            this.Button_next.Text = ">";
            this.Button_next.Click += new System.EventHandler(this.Button_next_Click);
            // 
            // Button_pre
            // 
            this.Button_pre.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_pre.Appearance.Options.UseFont = true;
            this.Button_pre.Appearance.Options.UseForeColor = true;
            this.Button_pre.Location = new System.Drawing.Point(160, 9);
            this.Button_pre.Name = "Button_pre";
            this.Button_pre.Size = new System.Drawing.Size(40, 24);
            this.Button_pre.TabIndex = 2;
            this.Button_pre.Text = "<";
            this.Button_pre.Click += new System.EventHandler(this.Button_pre_Click);
            // 
            // Button_end
            // 
            this.Button_end.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_end.Appearance.Options.UseFont = true;
            this.Button_end.Appearance.Options.UseForeColor = true;
            this.Button_end.Location = new System.Drawing.Point(504, 9);
            this.Button_end.Name = "Button_end";
            this.Button_end.Size = new System.Drawing.Size(75, 24);
            this.Button_end.TabIndex = 7;
            this.Button_end.Text = "종료(&Esc)";
            this.Button_end.Click += new System.EventHandler(this.Button_end_Click);
            // 
            // Viewer
            // 
            this.Viewer.AutoZoom = false;
            this.Viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Viewer.Location = new System.Drawing.Point(0, 43);
            this.Viewer.Name = "Viewer";
            this.Viewer.Size = new System.Drawing.Size(946, 467);
            this.Viewer.TabIndex = 3;
            // 
            // Print_tran
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(946, 510);
            this.Controls.Add(this.Viewer);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "Print_tran";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "report_02";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Print_tran_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TRADEPRINT_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the print dialog with pages 1 to page_total allowed and, on OK, prints
        /// synchronously through doc. Every exception is swallowed, and is_printing is cleared on
        /// every path.
        /// </summary>
        public bool Print_go()
        {
            try
            {
                // AllowSomePages enables the From and To fields. The bounds and default range set
                // next are what doc_PrintPage later reads back as FromPage and ToPage; it reads
                // those two values directly rather than PrintRange, so an all-pages job covers 1
                // to page_total.
                this.ps.AllowSomePages = true;
                this.doc.PrinterSettings.MinimumPage = 1;
                this.doc.PrinterSettings.MaximumPage = this.page_total;
                this.doc.PrinterSettings.FromPage = 1;
                this.doc.PrinterSettings.ToPage = this.page_total;
                // Set before the dialog so that, once printing starts, every doc_PrintPage call
                // sees is_printing true and honours the page range and the trantool flag.
                this.is_printing = true;
                if (this.ps.ShowDialog() == DialogResult.OK)
                {
                    // Takes the printer, copies and range the user chose in the dialog.
                    this.doc.PrinterSettings = this.ps.PrinterSettings;
                    // Mono's preview leaves its own print controller on the document it shows.
                    this.doc.PrintController = new StandardPrintController();
                    this.doc.Print();
                }
            }
            catch
            {
            }
            // EndPrint also clears it, but this line covers a cancelled dialog and a throw.
            this.is_printing = false;
            return false;
        }

        /// <summary>
        /// Handler for every page of both the preview and a print job. It sets up units and fonts,
        /// applies the colour and page-range settings, hands off to the layout for the current
        /// type, then decides whether the page number advances. Exceptions are swallowed so a bad
        /// page still ends the event, and the finally block always restores the original fonts.
        /// </summary>
        private void doc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            this.g = e.Graphics;
            // Declared outside the try so the finally block can restore exactly the fonts
            // page_fonts replaced.
            List<KeyValuePair<FieldInfo, Font>> fonts = null;
            try
            {
                // Switches to millimetres so every hard-coded coordinate and pen width is read in
                // mm (see page_fonts).
                fonts = page_fonts(this, this.g, this.doc.PrintController.IsPreview, 25.4f);
                // The offsets are reloaded on every page, so a settings change made through the
                // page setup button shows on the next render.
                this.mar_t = this.tax_margin_top;
                this.mar_l = this.tax_margin_left;
                // Runs on every page. The green and orange ink of the money layout is left as it
                // is.
                if (this.dt_config.Rows[0]["colors"].ToString() == "False")
                {
                    this.pn_blue = new Pen(Color.Black, 0.2f);
                    this.pn2_blue = new Pen(Color.Black, 0.5f);
                    this.pn_red = new Pen(Color.Black, 0.2f);
                    this.pn2_red = new Pen(Color.Black, 0.5f);
                    this.br = Brushes.Black;
                    this.br_red = Brushes.Black;
                    this.br_blue = Brushes.Black;
                }
                // True only on the first page of a print job where the user asked to start past
                // page 1. page_now jumps to FromPage and unit_now skips the rows of the earlier
                // pages. With FromPage 3 and page_unit 13, page_now becomes 3 and unit_now 0 + 2 ×
                // 13 = 26, so drawing starts at the 27th datas row. It is never true in preview,
                // because is_printing is false there.
                if (this.is_printing && (this.doc.PrinterSettings.FromPage > this.page_now))
                {
                    this.page_now += this.doc.PrinterSettings.FromPage - this.page_now;
                    // Relies on unit_now being 0 here, which doc_EndPrint ensures at the start of
                    // every job.
                    this.unit_now += (this.page_now - 1) * this.page_unit;
                }
                // One layout runs per page. Each draws the form, fills in rows starting at
                // unit_now and sets e.HasMorePages when rows remain beyond page_unit.
                if (this.type == "거래명세표")
                {
                    this.tran_print(this.g, e);
                }
                else if (this.type == "거래명세표2")
                {
                    this.tran_2_print(this.g, e);
                }
                else if (this.type == "거래명세표_spd")
                {
                    this.tran_spd_print(this.g, e);
                }
                else if (this.type == "거래명세표_money")
                {
                    this.tran_money_print(this.g, e);
                }
                // During printing, the job stops once the page just drawn reaches ToPage,
                // overriding any HasMorePages the layout set. With FromPage 2, ToPage 3 and
                // page_unit 13, the first call draws rows 13–25 as page 2 and moves on, and the
                // second draws rows 26–38 as page 3 and stops here. page_now is left as is because
                // doc_EndPrint resets it.
                if (this.is_printing && (this.doc.PrinterSettings.ToPage <= this.page_now))
                {
                    e.HasMorePages = false;
                    return;
                }
                // Preview pages and in-range print pages move on to the next page number. When the
                // layout left HasMorePages false, this increment has no effect on output, because
                // EndPrint resets page_now.
                this.page_now += 1;
            }
            catch
            {
            }
            finally
            {
                // Puts back every original Font field. The next page runs page_fonts again and so
                // scales from the unscaled sizes, instead of shrinking a font that is already
                // shrunk.
                if (fonts != null) foreach (KeyValuePair<FieldInfo, Font> font in fonts) font.Key.SetValue(this, font.Value);
            }
            // The Graphics belongs to this page's event and is not valid after it returns.
            this.g = null;
        }

        /// <summary>
        /// Sets the page to draw in units of which per_inch make an inch (25.4: millimetres): by
        /// scaling the page's own units, not by the page unit, which Mono's DrawString leaves out of
        /// where it sets the text: a preview's page is in hundredths of an inch, Mono's printer page
        /// in points (and one Graphics for all pages). The scale enlarges the text as well, so each
        /// font of the form (this one or Print_tax) is swapped for one shrunk to match: by as much in
        /// the preview, by per_inch/96 on the printer, where Mono sets a font's points at 96 to the
        /// inch whatever the page unit; returns the fonts it replaced, for putting them back.
        /// </summary>
        internal static List<KeyValuePair<FieldInfo, Font>> page_fonts(Form form, Graphics g, bool preview, float per_inch)
        {
            // Display units on a print surface are hundredths of an inch. On the printer the unit
            // becomes points.
            g.PageUnit = preview ? GraphicsUnit.Display : GraphicsUnit.Point;
            // Ratio of the requested unit to the page unit. For millimetres that is 25.4 / 100 =
            // 0.254 in preview and 25.4 / 72 ≈ 0.353 on the printer.
            float shrink = per_inch / (preview ? 100f : 72f);
            // Scaling by 1 / shrink makes one drawing unit equal one millimetre: about 3.94
            // hundredths of an inch in preview and 2.83 points on the printer. Assigning Transform
            // replaces any transform the Graphics already had.
            g.Transform = new System.Drawing.Drawing2D.Matrix(1 / shrink, 0, 0, 1 / shrink, 0, 0);
            List<KeyValuePair<FieldInfo, Font>> fonts = new List<KeyValuePair<FieldInfo, Font>>();
            // DeclaredOnly limits the search to fields declared on the form's own class, so fonts
            // defined on a base class are left alone.
            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                // Fields of other types, and Font fields that are null, are skipped and not
                // recorded.
                Font font = field.FieldType == typeof(Font) ? (Font)field.GetValue(form) : null;
                if (font == null) continue;
                fonts.Add(new KeyValuePair<FieldInfo, Font>(field, font));
                // A 9 pt font becomes 9 × 25.4 / 100 = 2.286 in preview and 9 × 25.4 / 96 = 2.381
                // on the printer, which the 1 / shrink scale then enlarges back to its intended
                // size on paper. The original Font object goes into the list, not disposed, so it
                // can be reinstated.
                field.SetValue(form, new Font(font.FontFamily, font.Size * per_inch / (preview ? 100f : 96f), font.Style, font.Unit));
            }
            // Callers must put each entry back with FieldInfo.SetValue after drawing, as
            // doc_PrintPage does in its finally block.
            return fonts;
        }

        /// <summary>
        /// First layout: two copies of the same form on one sheet, the upper in red and the lower
        /// in blue about 147 mm further down. Each copy has a header block, a grid of up to 13 item
        /// rows and a totals strip. It draws the stamp, then the form itself unless that is
        /// suppressed, then the header data, the column titles and the item rows, stopping at
        /// page_unit rows. Errors are swallowed, so a missing table or column ends the page
        /// silently.
        /// </summary>
        private void tran_print(Graphics g, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                try
                {
                    // DBNull.ToString() is empty, so a row without a stamp skips this block.
                    // Otherwise the value must be a byte array in an image format Image.FromStream
                    // reads.
                    if (this.printData.Tables["users"].Rows[0]["stamp"].ToString() != "")
                    {
                        byte[] buffer = (byte[])this.printData.Tables["users"].Rows[0]["stamp"];
                        MemoryStream stream = new MemoryStream(buffer, true);
                        stream.Write(buffer, 0, buffer.Length);
                        Image image = Image.FromStream(stream);
                        // The stamp is drawn 16 × 16 mm at the same x in both copies. 0xaf (175)
                        // is 0x1c (28) plus the 147 mm gap between the copies.
                        g.DrawImage(new System.Drawing.Bitmap(image), this.mar_l + 83, this.mar_t + 0x1c, 0x10, 0x10);
                        g.DrawImage(new System.Drawing.Bitmap(image), this.mar_l + 83, this.mar_t + 0xaf, 0x10, 0x10);
                    }
                }
                catch
                {
                }
                // The fixed form (shading, boxes, rules and labels) is always drawn in preview. On
                // a real print it is drawn unless trantool is "True", in which case only the data
                // goes to paper.
                if ((this.dt_config.Rows[0]["trantool"].ToString() != "True") || !this.is_printing)
                {
                    // The shading starts at the heading row: 55.5 mm in the upper copy and 202.5
                    // mm in the lower, 147 mm apart.
                    this.now_height = this.mar_t + 55.5f;
                    this.now_height2 = this.mar_t + 202.5f;
                    // Seven bands 4.25 mm high at 8.5 mm steps shade every other row. The heading
                    // and data rows 2, 4, …, 12 get a band and the rest stay white. The last band
                    // ends at 55.5 + 6 × 8.5 + 4.25 = 110.75 mm.
                    for (int i = 0; i < 7; i++)
                    {
                        g.FillRectangle(new SolidBrush(Color.FromArgb(0xff, 0xee, 0xee)), (float)(this.mar_l + 1.5f), (float)this.now_height, (float)190f, (float)4.25f);
                        g.FillRectangle(new SolidBrush(Color.FromArgb(0xd7, 0xe7, 0xff)), (float)(this.mar_l + 1.5f), (float)this.now_height2, (float)190f, (float)4.25f);
                        this.now_height += 8.5f;
                        this.now_height2 += 8.5f;
                    }
                    // Upper copy labels in red. sf centres the title on x = 0x63 (99 mm).
                    g.DrawString("거래명세표", this.ft_title_18, this.br_red, new Point(this.mar_l + 0x63, this.mar_t), this.sf);
                    g.DrawString("(공급자용)", this.ft_9, this.br_red, new Point(this.mar_l + 0x62, this.mar_t + 10), this.sf);
                    // Double rule under the title, from 77 to 121 mm (0x4d to 0x79), 1 mm apart.
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 0x4d), (float)(this.mar_t + 7), (float)(this.mar_l + 0x79), (float)(this.mar_t + 7));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 0x4d), (float)(this.mar_t + 8), (float)(this.mar_l + 0x79), (float)(this.mar_t + 8));
                    // Boxes for the date, the approval cells, the two party blocks (23 mm down, 30
                    // mm tall), the item grid and the totals strip (116 mm down). The grid is 55
                    // mm down and 59.5 mm tall, exactly the heading plus 13 rows of 4.25 mm. The
                    // blue set below repeats them from 150 mm.
                    g.DrawRectangle(this.pn2_red, (float)(this.mar_l + 1.5f), (float)(this.mar_t + 2), 66f, 17f);
                    g.DrawRectangle(this.pn2_red, (float)(this.mar_l + 130.5f), (float)(this.mar_t + 2), 60.5f, 17f);
                    g.DrawRectangle(this.pn2_red, (float)(this.mar_l + 1.5f), (float)(this.mar_t + 0x17), 190f, 30f);
                    g.DrawRectangle(this.pn2_red, (float)(this.mar_l + 1.5f), (float)(this.mar_t + 0x37), 190f, 59.5f);
                    g.DrawRectangle(this.pn2_red, (float)(this.mar_l + 1.5f), (float)(this.mar_t + 0x74), 190f, 8.5f);
                    g.DrawRectangle(this.pn2_blue, (float)(this.mar_l + 1.5f), (float)(this.mar_t + 150), 66f, 16.5f);
                    g.DrawRectangle(this.pn2_blue, (float)(this.mar_l + 131f), (float)(this.mar_t + 150), 60.5f, 16.5f);
                    g.DrawRectangle(this.pn2_blue, (float)(this.mar_l + 1.5f), (float)(this.mar_t + 170.5f), 190f, 29.5f);
                    g.DrawRectangle(this.pn2_blue, (float)(this.mar_l + 1.5f), (float)(this.mar_t + 0xca), 190f, 59f);
                    g.DrawRectangle(this.pn2_blue, (float)(this.mar_l + 1.5f), (float)(this.mar_t + 0x107), 190f, 8.5f);
                    // Horizontal rules inside the date box (at 10.5 mm) and the approval box (at
                    // 8.5 mm), then the two row rules of each party block at 31.5 and 40 mm.
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 1.5f), (float)(this.mar_t + 10.5f), (float)(this.mar_l + 67), (float)(this.mar_t + 10.5f));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 138.5f), (float)(this.mar_t + 8.5f), (float)(this.mar_l + 0xbf), (float)(this.mar_t + 8.5f));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 8), (float)(this.mar_t + 31.5f), (float)(this.mar_l + 95.5f), (float)(this.mar_t + 31.5f));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 8), (float)(this.mar_t + 40), (float)(this.mar_l + 95.5f), (float)(this.mar_t + 40));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 0x66), (float)(this.mar_t + 31.5f), (float)(this.mar_l + 0xbf), (float)(this.mar_t + 31.5f));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 0x66), (float)(this.mar_t + 40), (float)(this.mar_l + 0xbf), (float)(this.mar_t + 40));
                    // Vertical rules: the date box's label column at 16.5 mm and the approval
                    // box's cells between 138.5 and 191 mm. Below them come the party blocks'
                    // label and value columns; those at 60.5, 68.5, 155 and 163.5 stop at 40 mm
                    // because the address row below spans the full width.
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 16.5f), (float)(this.mar_t + 2), (float)(this.mar_l + 16.5f), (float)(this.mar_t + 0x13));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 138.5f), (float)(this.mar_t + 2), (float)(this.mar_l + 138.5f), (float)(this.mar_t + 0x13));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 149.5f), (float)(this.mar_t + 2), (float)(this.mar_l + 149.5f), (float)(this.mar_t + 0x13));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 159.5f), (float)(this.mar_t + 2), (float)(this.mar_l + 159.5f), (float)(this.mar_t + 0x13));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 170), (float)(this.mar_t + 2), (float)(this.mar_l + 170), (float)(this.mar_t + 0x13));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 180.5f), (float)(this.mar_t + 2), (float)(this.mar_l + 180.5f), (float)(this.mar_t + 0x13));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 8), (float)(this.mar_t + 0x17), (float)(this.mar_l + 8), (float)(this.mar_t + 0x35));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 16.5f), (float)(this.mar_t + 0x17), (float)(this.mar_l + 16.5f), (float)(this.mar_t + 0x35));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 60.5f), (float)(this.mar_t + 0x17), (float)(this.mar_l + 60.5f), (float)(this.mar_t + 40));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 68.5f), (float)(this.mar_t + 0x17), (float)(this.mar_l + 68.5f), (float)(this.mar_t + 40));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 95.5f), (float)(this.mar_t + 0x17), (float)(this.mar_l + 95.5f), (float)(this.mar_t + 0x35));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 0x66), (float)(this.mar_t + 0x17), (float)(this.mar_l + 0x66), (float)(this.mar_t + 0x35));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 109.5f), (float)(this.mar_t + 0x17), (float)(this.mar_l + 109.5f), (float)(this.mar_t + 0x35));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 0x9b), (float)(this.mar_t + 0x17), (float)(this.mar_l + 0x9b), (float)(this.mar_t + 40));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 163.5f), (float)(this.mar_t + 0x17), (float)(this.mar_l + 163.5f), (float)(this.mar_t + 40));
                    // Vertical rules splitting the upper totals strip into label and value cells.
                    // The value cells' right edges at 41.5, 79.5, 117 and 152.5 mm, plus the box
                    // edge at 191.5, are where the right-aligned totals later end, a millimetre or
                    // two inside.
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 8.5f), (float)(this.mar_t + 0x74), (float)(this.mar_l + 8.5f), (float)(this.mar_t + 124.5f));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 41.5f), (float)(this.mar_t + 0x74), (float)(this.mar_l + 41.5f), (float)(this.mar_t + 124.5f));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 0x31), (float)(this.mar_t + 0x74), (float)(this.mar_l + 0x31), (float)(this.mar_t + 124.5f));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 79.5f), (float)(this.mar_t + 0x74), (float)(this.mar_l + 79.5f), (float)(this.mar_t + 124.5f));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 0x57), (float)(this.mar_t + 0x74), (float)(this.mar_l + 0x57), (float)(this.mar_t + 124.5f));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 0x75), (float)(this.mar_t + 0x74), (float)(this.mar_l + 0x75), (float)(this.mar_t + 124.5f));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 0x7d), (float)(this.mar_t + 0x74), (float)(this.mar_l + 0x7d), (float)(this.mar_t + 124.5f));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 152.5f), (float)(this.mar_t + 0x74), (float)(this.mar_l + 152.5f), (float)(this.mar_t + 124.5f));
                    g.DrawLine(this.pn_red, (float)(this.mar_l + 160f), (float)(this.mar_t + 0x74), (float)(this.mar_l + 160f), (float)(this.mar_t + 124.5f));
                    // Lower copy in blue. Its coordinates are the upper ones plus about 147 mm
                    // (0x93).
                    g.DrawString("거래명세표", this.ft_title_18, this.br_blue, new Point(this.mar_l + 0x63, this.mar_t + 0x93), this.sf);
                    g.DrawString("(공급받는자용)", this.ft_9, this.br_blue, new Point(this.mar_l + 0x63, this.mar_t + 0x9e), this.sf);
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 0x4d), (float)(this.mar_t + 0x9b), (float)(this.mar_l + 0x79), (float)(this.mar_t + 0x9b));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 0x4d), (float)(this.mar_t + 0x9c), (float)(this.mar_l + 0x79), (float)(this.mar_t + 0x9c));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 1.5f), (float)(this.mar_t + 158f), (float)(this.mar_l + 67), (float)(this.mar_t + 158));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 0x8a), (float)(this.mar_t + 0x9c), (float)(this.mar_l + 0xbf), (float)(this.mar_t + 0x9c));
                    // The lower copy's party-block rules at 179 and 187.5 mm are the upper 31.5
                    // and 40 plus 147.5.
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 8), (float)(this.mar_t + 179), (float)(this.mar_l + 95.5f), (float)(this.mar_t + 179));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 8), (float)(this.mar_t + 187.5f), (float)(this.mar_l + 95.5f), (float)(this.mar_t + 187.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 0x66), (float)(this.mar_t + 179), (float)(this.mar_l + 0xbf), (float)(this.mar_t + 179));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 0x66), (float)(this.mar_t + 187.5f), (float)(this.mar_l + 0xbf), (float)(this.mar_t + 187.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 16.5f), (float)(this.mar_t + 150), (float)(this.mar_l + 0x10), (float)(this.mar_t + 166.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 0x8a), (float)(this.mar_t + 150), (float)(this.mar_l + 0x8a), (float)(this.mar_t + 166.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 149.5f), (float)(this.mar_t + 150), (float)(this.mar_l + 149.5f), (float)(this.mar_t + 166.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 160f), (float)(this.mar_t + 150), (float)(this.mar_l + 160f), (float)(this.mar_t + 166.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 170f), (float)(this.mar_t + 150), (float)(this.mar_l + 170f), (float)(this.mar_t + 166.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 180.5f), (float)(this.mar_t + 150), (float)(this.mar_l + 180.5f), (float)(this.mar_t + 166.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 8), (float)(this.mar_t + 170.5f), (float)(this.mar_l + 8), (float)(this.mar_t + 199.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 16.5f), (float)(this.mar_t + 170.5f), (float)(this.mar_l + 16.5f), (float)(this.mar_t + 199.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 60.5f), (float)(this.mar_t + 170.5f), (float)(this.mar_l + 60.5f), (float)(this.mar_t + 187.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 0x44), (float)(this.mar_t + 170.5f), (float)(this.mar_l + 0x44), (float)(this.mar_t + 187.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 95.5f), (float)(this.mar_t + 170.5f), (float)(this.mar_l + 95.5f), (float)(this.mar_t + 199.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 0x66), (float)(this.mar_t + 170.5f), (float)(this.mar_l + 0x66), (float)(this.mar_t + 199.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 109.5f), (float)(this.mar_t + 170.5f), (float)(this.mar_l + 109.5f), (float)(this.mar_t + 199.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 0x9b), (float)(this.mar_t + 170.5f), (float)(this.mar_l + 0x9b), (float)(this.mar_t + 187.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 163.5f), (float)(this.mar_t + 170.5f), (float)(this.mar_l + 163.5f), (float)(this.mar_t + 187.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 9), (float)(this.mar_t + 0x107), (float)(this.mar_l + 9), (float)(this.mar_t + 271.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 41.5f), (float)(this.mar_t + 0x107), (float)(this.mar_l + 41.5f), (float)(this.mar_t + 271.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 0x31), (float)(this.mar_t + 0x107), (float)(this.mar_l + 0x31), (float)(this.mar_t + 271.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 79.5f), (float)(this.mar_t + 0x107), (float)(this.mar_l + 79.5f), (float)(this.mar_t + 271.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 0x57), (float)(this.mar_t + 0x107), (float)(this.mar_l + 0x57), (float)(this.mar_t + 271.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 0x75), (float)(this.mar_t + 0x107), (float)(this.mar_l + 0x75), (float)(this.mar_t + 271.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 125.5f), (float)(this.mar_t + 0x107), (float)(this.mar_l + 125.5f), (float)(this.mar_t + 271.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 0x99), (float)(this.mar_t + 0x107), (float)(this.mar_l + 0x99), (float)(this.mar_t + 271.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 160.5f), (float)(this.mar_t + 0x107), (float)(this.mar_l + 160.5f), (float)(this.mar_t + 271.5f));
                    // Row markers beside the grid. Row n sits at 55.5 + 4.25 × n mm, so row 5 is
                    // at 76.75 and row 10 at 98, which the labels at 78 and 99 (0x4e, 0x63)
                    // follow. The lower copy's markers at 225 and 246 are the same plus 147.
                    g.DrawString("5", this.ft_7, this.br_red, new Point(this.mar_l, this.mar_t + 0x4e), this.sf);
                    g.DrawString("10", this.ft_7, this.br_red, new Point(this.mar_l - 1, this.mar_t + 0x63), this.sf);
                    g.DrawString("5", this.ft_7, this.br_blue, new Point(this.mar_l, this.mar_t + 0xe1), this.sf);
                    g.DrawString("10", this.ft_7, this.br_blue, new Point(this.mar_l - 1, this.mar_t + 0xf6), this.sf);
                    // Fixed header labels. The filled-in values come later at nearby offsets; for
                    // example, the year at x 0x1c sits just left of its label at 0x22.
                    g.DrawString("거래일자", this.ft_9, this.br_red, new Point(this.mar_l + 9, this.mar_t + 5), this.sf);
                    g.DrawString("일련번호", this.ft_9, this.br_red, new Point(this.mar_l + 9, this.mar_t + 13), this.sf);
                    g.DrawString("년", this.ft_9, this.br_red, new Point(this.mar_l + 0x22, this.mar_t + 5), this.sf);
                    g.DrawString("월", this.ft_9, this.br_red, new Point(this.mar_l + 0x32, this.mar_t + 5), this.sf);
                    g.DrawString("일", this.ft_9, this.br_red, new Point(this.mar_l + 0x40, this.mar_t + 5), this.sf);
                    g.DrawString("결", this.ft_9, this.br_red, new Point(this.mar_l + 0x87, this.mar_t + 5), this.sf);
                    g.DrawString("재", this.ft_9, this.br_red, new Point(this.mar_l + 0x87, this.mar_t + 12), this.sf);
                    g.DrawString("공", this.ft_9, this.br_red, new Point(this.mar_l + 5, this.mar_t + 0x1a), this.sf);
                    g.DrawString("급", this.ft_9, this.br_red, new Point(this.mar_l + 5, this.mar_t + 0x24), this.sf);
                    g.DrawString("자", this.ft_9, this.br_red, new Point(this.mar_l + 5, this.mar_t + 0x2e), this.sf);
                    g.DrawString("등 록", this.ft_9, this.br_red, new Point(this.mar_l + 12, this.mar_t + 0x18), this.sf);
                    g.DrawString("번 호", this.ft_9, this.br_red, new Point(this.mar_l + 12, this.mar_t + 0x1b), this.sf);
                    g.DrawString("상 호", this.ft_9, this.br_red, new Point(this.mar_l + 12, this.mar_t + 0x22), this.sf);
                    g.DrawString("주 소", this.ft_9, this.br_red, new Point(this.mar_l + 12, this.mar_t + 0x2d), this.sf);
                    g.DrawString("전화", this.ft_9, this.br_red, new Point(this.mar_l + 0x41, this.mar_t + 0x18), this.sf);
                    g.DrawString("번호", this.ft_9, this.br_red, new Point(this.mar_l + 0x41, this.mar_t + 0x1c), this.sf);
                    g.DrawString("성명", this.ft_9, this.br_red, new Point(this.mar_l + 0x41, this.mar_t + 0x22), this.sf);
                    g.DrawString("공", this.ft_9, this.br_red, new Point(this.mar_l + 0x63, this.mar_t + 0x18), this.sf);
                    g.DrawString("급", this.ft_9, this.br_red, new Point(this.mar_l + 0x63, this.mar_t + 30), this.sf);
                    g.DrawString("받", this.ft_9, this.br_red, new Point(this.mar_l + 0x63, this.mar_t + 0x24), this.sf);
                    g.DrawString("는", this.ft_9, this.br_red, new Point(this.mar_l + 0x63, this.mar_t + 0x2a), this.sf);
                    g.DrawString("자", this.ft_9, this.br_red, new Point(this.mar_l + 0x63, this.mar_t + 0x30), this.sf);
                    g.DrawString("등록", this.ft_9, this.br_red, new Point(this.mar_l + 0x6a, this.mar_t + 0x18), this.sf);
                    g.DrawString("번호", this.ft_9, this.br_red, new Point(this.mar_l + 0x6a, this.mar_t + 0x1b), this.sf);
                    g.DrawString("상호", this.ft_9, this.br_red, new Point(this.mar_l + 0x6a, this.mar_t + 0x22), this.sf);
                    g.DrawString("주소", this.ft_9, this.br_red, new Point(this.mar_l + 0x6a, this.mar_t + 0x2d), this.sf);
                    g.DrawString("전화", this.ft_9, this.br_red, new Point(this.mar_l + 0x9f, this.mar_t + 0x18), this.sf);
                    g.DrawString("번호", this.ft_9, this.br_red, new Point(this.mar_l + 0x9f, this.mar_t + 0x1c), this.sf);
                    g.DrawString("성명", this.ft_9, this.br_red, new Point(this.mar_l + 0x9f, this.mar_t + 0x22), this.sf);
                    // Labels of the totals strip. Their values come from tran_sub and other
                    // further down.
                    g.DrawString("매출", this.ft_9, this.br_red, new Point(this.mar_l + 5, this.mar_t + 0x75), this.sf);
                    g.DrawString("금액", this.ft_9, this.br_red, new Point(this.mar_l + 5, this.mar_t + 120), this.sf);
                    g.DrawString("세액", this.ft_9, this.br_red, new Point(this.mar_l + 0x2d, this.mar_t + 0x77), this.sf);
                    g.DrawString("합계", this.ft_9, this.br_red, new Point(this.mar_l + 0x53, this.mar_t + 0x77), this.sf);
                    g.DrawString("전잔금", this.ft_7, this.br_red, new Point(this.mar_l + 0x79, this.mar_t + 0x77), this.sf);
                    g.DrawString("미수", this.ft_9, this.br_red, new Point(this.mar_l + 0x9c, this.mar_t + 0x75), this.sf);
                    g.DrawString("총계", this.ft_9, this.br_red, new Point(this.mar_l + 0x9c, this.mar_t + 120), this.sf);
                    g.DrawString("거래일자", this.ft_9, this.br_blue, new Point(this.mar_l + 9, this.mar_t + 0x98), this.sf);
                    g.DrawString("일련번호", this.ft_9, this.br_blue, new Point(this.mar_l + 9, this.mar_t + 160), this.sf);
                    g.DrawString("년", this.ft_9, this.br_blue, new Point(this.mar_l + 0x22, this.mar_t + 0x99), this.sf);
                    g.DrawString("월", this.ft_9, this.br_blue, new Point(this.mar_l + 0x32, this.mar_t + 0x99), this.sf);
                    g.DrawString("일", this.ft_9, this.br_blue, new Point(this.mar_l + 0x40, this.mar_t + 0x99), this.sf);
                    g.DrawString("결", this.ft_9, this.br_blue, new Point(this.mar_l + 0x87, this.mar_t + 0x99), this.sf);
                    g.DrawString("재", this.ft_9, this.br_blue, new Point(this.mar_l + 0x87, this.mar_t + 160), this.sf);
                    g.DrawString("공", this.ft_9, this.br_blue, new Point(this.mar_l + 5, this.mar_t + 0xad), this.sf);
                    g.DrawString("급", this.ft_9, this.br_blue, new Point(this.mar_l + 5, this.mar_t + 0xb8), this.sf);
                    g.DrawString("자", this.ft_9, this.br_blue, new Point(this.mar_l + 5, this.mar_t + 0xc3), this.sf);
                    g.DrawString("등 록", this.ft_9, this.br_blue, new Point(this.mar_l + 12, this.mar_t + 0xac), this.sf);
                    g.DrawString("번 호", this.ft_9, this.br_blue, new Point(this.mar_l + 12, this.mar_t + 0xaf), this.sf);
                    g.DrawString("상 호", this.ft_9, this.br_blue, new Point(this.mar_l + 12, this.mar_t + 0xb6), this.sf);
                    g.DrawString("주 소", this.ft_9, this.br_blue, new Point(this.mar_l + 12, this.mar_t + 0xc0), this.sf);
                    g.DrawString("전화", this.ft_9, this.br_blue, new Point(this.mar_l + 0x40, this.mar_t + 0xac), this.sf);
                    g.DrawString("번호", this.ft_9, this.br_blue, new Point(this.mar_l + 0x40, this.mar_t + 0xaf), this.sf);
                    g.DrawString("성명", this.ft_9, this.br_blue, new Point(this.mar_l + 0x40, this.mar_t + 0xb6), this.sf);
                    g.DrawString("공", this.ft_9, this.br_blue, new Point(this.mar_l + 0x63, this.mar_t + 0xac), this.sf);
                    g.DrawString("급", this.ft_9, this.br_blue, new Point(this.mar_l + 0x63, this.mar_t + 0xb2), this.sf);
                    g.DrawString("받", this.ft_9, this.br_blue, new Point(this.mar_l + 0x63, this.mar_t + 0xb8), this.sf);
                    g.DrawString("는", this.ft_9, this.br_blue, new Point(this.mar_l + 0x63, this.mar_t + 190), this.sf);
                    g.DrawString("자", this.ft_9, this.br_blue, new Point(this.mar_l + 0x63, this.mar_t + 0xc4), this.sf);
                    g.DrawString("등록", this.ft_9, this.br_blue, new Point(this.mar_l + 0x6a, this.mar_t + 0xac), this.sf);
                    g.DrawString("번호", this.ft_9, this.br_blue, new Point(this.mar_l + 0x6a, this.mar_t + 0xaf), this.sf);
                    g.DrawString("상호", this.ft_9, this.br_blue, new Point(this.mar_l + 0x6a, this.mar_t + 0xb6), this.sf);
                    g.DrawString("주소", this.ft_9, this.br_blue, new Point(this.mar_l + 0x6a, this.mar_t + 0xc0), this.sf);
                    g.DrawString("전화", this.ft_9, this.br_blue, new Point(this.mar_l + 0x9f, this.mar_t + 0xac), this.sf);
                    g.DrawString("번호", this.ft_9, this.br_blue, new Point(this.mar_l + 0x9f, this.mar_t + 0xaf), this.sf);
                    g.DrawString("성명", this.ft_9, this.br_blue, new Point(this.mar_l + 0x9f, this.mar_t + 0xb6), this.sf);
                    g.DrawString("매출", this.ft_9, this.br_blue, new Point(this.mar_l + 5, this.mar_t + 264), this.sf);
                    g.DrawString("금액", this.ft_9, this.br_blue, new Point(this.mar_l + 5, this.mar_t + 267), this.sf);
                    g.DrawString("세액", this.ft_9, this.br_blue, new Point(this.mar_l + 0x2d, this.mar_t + 266), this.sf);
                    g.DrawString("합계", this.ft_9, this.br_blue, new Point(this.mar_l + 0x53, this.mar_t + 266), this.sf);
                    g.DrawString("전잔금", this.ft_7, this.br_blue, new Point(this.mar_l + 0x79, this.mar_t + 266), this.sf);
                    g.DrawString("미수", this.ft_9, this.br_blue, new Point(this.mar_l + 0x9d, this.mar_t + 264), this.sf);
                    g.DrawString("총계", this.ft_9, this.br_blue, new Point(this.mar_l + 0x9d, this.mar_t + 267), this.sf);
                }
                // Page label such as 2/3페이지 under each copy's title, shown when tranpage is
                // "True". It is drawn even when trantool hides the rest of the form.
                if (this.dt_config.Rows[0]["tranpage"].ToString() == "True")
                {
                    g.DrawString((string.Concat(new object[] { this.page_now, "/", this.page_total, "페이지" })), this.ft_9, this.br, new Point(this.mar_l + 0x62, this.mar_t + 15), this.sf);
                    g.DrawString((string.Concat(new object[] { this.page_now, "/", this.page_total, "페이지" })), this.ft_9, this.br, new Point(this.mar_l + 0x63, this.mar_t + 0xa3), this.sf);
                }
                // Optional strip of four boxes below the upper totals, from 125 mm and 13 mm high,
                // for the 결제 and 인수자 fields. Only the upper copy gets it.
                if (this.dt_config.Rows[0]["tranaccepter"].ToString() == "True")
                {
                    g.DrawRectangle(this.pn2_red, (float)(this.mar_l + 1.5f), (float)(this.mar_t + 0x7d), 23f, 13f);
                    g.DrawRectangle(this.pn2_red, (float)(this.mar_l + 24.5f), (float)(this.mar_t + 0x7d), 70f, 13f);
                    g.DrawRectangle(this.pn2_red, (float)(this.mar_l + 94.5f), (float)(this.mar_t + 0x7d), 23f, 13f);
                    g.DrawRectangle(this.pn2_red, (float)(this.mar_l + 117.5f), (float)(this.mar_t + 0x7d), 74f, 13f);
                    g.DrawString("결제", this.ft_big, this.br_red, new Point(this.mar_l + 13, this.mar_t + 0x81), this.sf);
                    g.DrawString("\\", this.ft_big, this.br_red, new Point(this.mar_l + 0x1d, this.mar_t + 0x81), this.sf);
                    g.DrawString("인수자", this.ft_big, this.br_red, new Point(this.mar_l + 0x6a, this.mar_t + 0x81), this.sf);
                }
                // Row 0 of the other table supplies the date, the serial number and the balances.
                // This block prints regardless of trantool.
                this.dr = this.ds_statement.Tables["other"].Rows[0];
                g.DrawString(this.dr["year"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x1c, this.mar_t + 5), this.sf);
                g.DrawString(this.dr["month"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x2f, this.mar_t + 5), this.sf);
                g.DrawString(this.dr["day"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 60, this.mar_t + 5), this.sf);
                g.DrawString(this.dr["year"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x1c, this.mar_t + 0x99), this.sf);
                g.DrawString(this.dr["month"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x2f, this.mar_t + 0x99), this.sf);
                g.DrawString(this.dr["day"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 60, this.mar_t + 0x99), this.sf);
                // Serial number only when trannumber is "True".
                if (this.dt_config.Rows[0]["trannumber"].ToString() == "True")
                {
                    g.DrawString(this.dr["tran_number"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x2a, this.mar_t + 13), this.sf);
                    g.DrawString(this.dr["tran_number"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x2a, this.mar_t + 160), this.sf);
                }
                // tranremain1 and tranremain2 each gate one balance, right-aligned at 151 and 184
                // mm so the digits end inside their cells in both copies.
                if (this.dt_config.Rows[0]["tranremain1"].ToString() == "True")
                {
                    g.DrawString(this.dr["tran_bremain"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x97, this.mar_t + 0x77), this.sf_right);
                    g.DrawString(this.dr["tran_bremain"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x97, this.mar_t + 266), this.sf_right);
                }
                if (this.dt_config.Rows[0]["tranremain2"].ToString() == "True")
                {
                    g.DrawString(this.dr["tran_remain"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0xb8, this.mar_t + 0x77), this.sf_right);
                    g.DrawString(this.dr["tran_remain"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0xb8, this.mar_t + 266), this.sf_right);
                }
                // tran_sub is read as one totals row per page, indexed by page_now − 1; page 2
                // uses the second row. A page with no matching row leaves the supply, tax and
                // total cells blank.
                if (this.ds_statement.Tables["tran_sub"].Rows.Count >= this.page_now)
                {
                    this.dr = null;
                    this.dr = this.ds_statement.Tables["tran_sub"].Rows[this.page_now - 1];
                    g.DrawString(this.dr["all_supply"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x27, this.mar_t + 0x77), this.sf_right);
                    g.DrawString(this.dr["all_total"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x73, this.mar_t + 0x77), this.sf_right);
                    g.DrawString(this.dr["all_supply"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x27, this.mar_t + 266), this.sf_right);
                    g.DrawString(this.dr["all_total"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x73, this.mar_t + 266), this.sf_right);
                    // The tax total, like the tax column, appears only when trantax is "True".
                    if (this.dt_config.Rows[0]["trantax"].ToString() == "True")
                    {
                        g.DrawString(this.dr["all_tax"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x4d, this.mar_t + 0x77), this.sf_right);
                        g.DrawString(this.dr["all_tax"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x4d, this.mar_t + 266), this.sf_right);
                    }
                }
                this.dr = null;
                // Row 0 of checklist fills the five approval cells along the top of each copy,
                // centred at 144, 155, 165, 175 and 186 mm.
                this.dr = this.ds_statement.Tables["checklist"].Rows[0];
                g.DrawString(this.dr["check1"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x90, this.mar_t + 4), this.sf);
                g.DrawString(this.dr["check2"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x9b, this.mar_t + 4), this.sf);
                g.DrawString(this.dr["check3"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0xa5, this.mar_t + 4), this.sf);
                g.DrawString(this.dr["check4"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0xaf, this.mar_t + 4), this.sf);
                g.DrawString(this.dr["check5"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0xba, this.mar_t + 4), this.sf);
                g.DrawString(this.dr["check1"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x90, this.mar_t + 0x98), this.sf);
                g.DrawString(this.dr["check2"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x9b, this.mar_t + 0x98), this.sf);
                g.DrawString(this.dr["check3"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0xa5, this.mar_t + 0x98), this.sf);
                g.DrawString(this.dr["check4"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0xaf, this.mar_t + 0x98), this.sf);
                g.DrawString(this.dr["check5"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0xba, this.mar_t + 0x98), this.sf);
                this.dr = null;
                this.dr = this.ds_statement.Tables["users"].Rows[0];
                // The s fields fill the left party block, labelled 공급자, and are drawn only when
                // tranuser is "True". The c fields in the right block are always drawn.
                if (this.dt_config.Rows[0]["tranuser"].ToString() == "True")
                {
                    g.DrawString(this.dr["snumber"].ToString(), this.ft_11_b, this.br, new Point(this.mar_l + 0x27, this.mar_t + 0x19), this.sf);
                    g.DrawString(this.dr["sphone"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x52, this.mar_t + 0x19), this.sf);
                    // The Rectangle overloads wrap text and clip it to the cell. A name wider than
                    // the 26 mm cell wraps inside the 8 mm height and is cut off below it.
                    g.DrawString(this.dr["sname"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x45, this.mar_t + 0x20, 0x1a, 8), this.sf2);
                    g.DrawString(this.dr["snames"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x11, this.mar_t + 0x20, 0x2c, 8), this.sf2);
                    g.DrawString(this.dr["saddress"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x11, this.mar_t + 0x2b, 0x4f, 8), this.sf2_left);
                    g.DrawString(this.dr["snumber"].ToString(), this.ft_11_b, this.br, new Point(this.mar_l + 0x27, this.mar_t + 0xad), this.sf);
                    g.DrawString(this.dr["sphone"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x52, this.mar_t + 0xad), this.sf);
                    g.DrawString(this.dr["sname"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x45, this.mar_t + 180, 0x1a, 8), this.sf2);
                    g.DrawString(this.dr["snames"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x11, this.mar_t + 180, 0x2c, 8), this.sf2);
                    g.DrawString(this.dr["saddress"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x11, this.mar_t + 190, 0x4f, 8), this.sf2_left);
                }
                g.DrawString(this.dr["cnumber"].ToString(), this.ft_11_b, this.br, new Point(this.mar_l + 0x84, this.mar_t + 0x19), this.sf);
                g.DrawString(this.dr["cphone"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0xb1, this.mar_t + 0x19), this.sf);
                g.DrawString(this.dr["cname"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0xa4, this.mar_t + 0x20, 0x1b, 8), this.sf2);
                g.DrawString(this.dr["cnames"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 110, this.mar_t + 0x20, 0x2c, 8), this.sf2);
                g.DrawString(this.dr["caddress"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 110, this.mar_t + 0x2b, 0x51, 8), this.sf2_left);
                g.DrawString(this.dr["cnumber"].ToString(), this.ft_11_b, this.br, new Point(this.mar_l + 0x84, this.mar_t + 0xad), this.sf);
                g.DrawString(this.dr["cphone"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0xb1, this.mar_t + 0xad), this.sf);
                g.DrawString(this.dr["cname"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0xa4, this.mar_t + 180, 0x1b, 8), this.sf2);
                g.DrawString(this.dr["cnames"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 110, this.mar_t + 180, 0x2c, 8), this.sf2);
                g.DrawString(this.dr["caddress"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 110, this.mar_t + 190, 0x51, 8), this.sf2_left);
                // Resets both cursors to the heading row of each grid. The shading loop above
                // moved them, but it may have been skipped.
                this.now_height = this.mar_t + 55.5f;
                this.now_height2 = this.mar_t + 202.5f;
                // One row step, matching the 4.25 mm band height.
                this.space = 4.25f;
                // Column titles at the configured offsets. Text columns are anchored at their left
                // end and numeric ones (수량, 단가, 공급가액, 세액) at their right end, so digits end at the
                // offset. Moving a column means changing the matching p_ value in probe.xml, not
                // this code.
                g.DrawString("상품코드", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_code"].ToString())), this.now_height), this.sf_left);
                g.DrawString("상품명", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_name"].ToString())), this.now_height), this.sf_left);
                g.DrawString("규격", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_stan"].ToString())), this.now_height), this.sf_left);
                g.DrawString("상세규격", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_dstan"].ToString())), this.now_height), this.sf_left);
                g.DrawString("단위", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_unit"].ToString())), this.now_height), this.sf_left);
                g.DrawString("수량", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_count"].ToString())), this.now_height), this.sf_right);
                g.DrawString("단가", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_price"].ToString())), this.now_height), this.sf_right);
                g.DrawString("공급가액", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_gong"].ToString())), this.now_height), this.sf_right);
                // A non-empty memos value in users replaces the 메모 title in both copies.
                if (this.printData.Tables["users"].Rows[0]["memos"].ToString() == "")
                {
                    g.DrawString("메모", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_memo"].ToString())), this.now_height), this.sf_left);
                }
                else
                {
                    g.DrawString(this.printData.Tables["users"].Rows[0]["memos"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_memo"].ToString())), this.now_height), this.sf_left);
                }
                g.DrawString("상품코드", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_code"].ToString())), this.now_height2), this.sf_left);
                g.DrawString("상품명", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_name"].ToString())), this.now_height2), this.sf_left);
                g.DrawString("규격", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_stan"].ToString())), this.now_height2), this.sf_left);
                g.DrawString("상세규격", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_dstan"].ToString())), this.now_height2), this.sf_left);
                g.DrawString("단위", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_unit"].ToString())), this.now_height2), this.sf_left);
                g.DrawString("수량", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_count"].ToString())), this.now_height2), this.sf_right);
                g.DrawString("단가", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_price"].ToString())), this.now_height2), this.sf_right);
                g.DrawString("공급가액", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_gong"].ToString())), this.now_height2), this.sf_right);
                if (this.printData.Tables["users"].Rows[0]["memos"].ToString() == "")
                {
                    g.DrawString("메모", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_memo"].ToString())), this.now_height2), this.sf_left);
                }
                else
                {
                    g.DrawString(this.printData.Tables["users"].Rows[0]["memos"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_memo"].ToString())), this.now_height2), this.sf_left);
                }
                // The tax title is drawn at p_tax only when trantax is "True". With it off, that
                // column stays blank in both copies.
                if (this.dt_config.Rows[0]["trantax"].ToString() == "True")
                {
                    g.DrawString("세액", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_tax"].ToString())), this.now_height), this.sf_right);
                    g.DrawString("세액", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_tax"].ToString())), this.now_height2), this.sf_right);
                }
                // The first data row is one step below the heading: 59.75 mm and 206.75 mm.
                this.now_height += this.space;
                this.now_height2 += this.space;
                // Resumes at unit_now, which earlier pages left pointing at the first row not yet
                // drawn.
                while (this.unit_now < this.printData.Tables["datas"].Rows.Count)
                {
                    this.dr = null;
                    this.dr = this.printData.Tables["datas"].Rows[this.unit_now];
                    // Rows with an empty 수량 are not drawn as item lines. If 제품코드 is empty too,
                    // only 상품명 and 공급가액 are shown. If 제품코드 has text, that text alone is centred
                    // across the full row.
                    if (this.dr["수량"].ToString() == "")
                    {
                        if (this.dr["제품코드"].ToString() == "")
                        {
                            g.DrawString(this.dr["상품명"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_name"].ToString())), this.now_height), this.sf_left);
                            g.DrawString(this.dr["공급가액"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_gong"].ToString())), this.now_height), this.sf_right);
                            g.DrawString(this.dr["상품명"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_name"].ToString())), this.now_height2), this.sf_left);
                            g.DrawString(this.dr["공급가액"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_gong"].ToString())), this.now_height2), this.sf_right);
                        }
                        else
                        {
                            // Bold ft_9 with sf centring makes this a one-line caption across the
                            // 190 mm row, clipped to the 4.25 mm height.
                            g.DrawString(this.dr["제품코드"].ToString(), this.ft_9, this.br, new System.Drawing.RectangleF((float)(this.mar_l + 1.5f), this.now_height, 190f, 4.25f), this.sf);
                            g.DrawString(this.dr["제품코드"].ToString(), this.ft_9, this.br, new System.Drawing.RectangleF((float)(this.mar_l + 1.5f), this.now_height2, 190f, 4.25f), this.sf);
                        }
                    }
                    else
                    {
                        // Regular item row: every column at its configured offset, in both copies.
                        g.DrawString(this.dr["제품코드"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_code"].ToString())), this.now_height), this.sf_left);
                        g.DrawString(this.dr["상품명"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_name"].ToString())), this.now_height), this.sf_left);
                        g.DrawString(this.dr["규격"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_stan"].ToString())), this.now_height), this.sf_left);
                        g.DrawString(this.dr["상세규격"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_dstan"].ToString())), this.now_height), this.sf_left);
                        g.DrawString(this.dr["단위"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_unit"].ToString())), this.now_height), this.sf_left);
                        g.DrawString(this.dr["수량"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_count"].ToString())), this.now_height), this.sf_right);
                        g.DrawString(this.dr["단가"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_price"].ToString())), this.now_height), this.sf_right);
                        g.DrawString(this.dr["공급가액"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_gong"].ToString())), this.now_height), this.sf_right);
                        g.DrawString(this.dr["메모"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_memo"].ToString())), this.now_height), this.sf_left);
                        g.DrawString(this.dr["제품코드"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_code"].ToString())), this.now_height2), this.sf_left);
                        g.DrawString(this.dr["상품명"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_name"].ToString())), this.now_height2), this.sf_left);
                        g.DrawString(this.dr["규격"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_stan"].ToString())), this.now_height2), this.sf_left);
                        g.DrawString(this.dr["상세규격"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_dstan"].ToString())), this.now_height2), this.sf_left);
                        g.DrawString(this.dr["단위"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_unit"].ToString())), this.now_height2), this.sf_left);
                        g.DrawString(this.dr["수량"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_count"].ToString())), this.now_height2), this.sf_right);
                        g.DrawString(this.dr["단가"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_price"].ToString())), this.now_height2), this.sf_right);
                        g.DrawString(this.dr["공급가액"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_gong"].ToString())), this.now_height2), this.sf_right);
                        g.DrawString(this.dr["메모"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_memo"].ToString())), this.now_height2), this.sf_left);
                        if (this.dt_config.Rows[0]["trantax"].ToString() == "True")
                        {
                            g.DrawString(this.dr["세액"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_tax"].ToString())), this.now_height), this.sf_right);
                            g.DrawString(this.dr["세액"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_tax"].ToString())), this.now_height2), this.sf_right);
                        }
                    }
                    // The page is full when page_counter reaches page_unit on the page's 13th row.
                    // Unless this is the last datas row, the cursor moves past it, the counters
                    // reset and HasMorePages asks for another page. With 14 rows, row index 12
                    // triggers this and page 2 draws only row 13. With exactly 13 rows, the
                    // last-row test lets the loop finish and the job ends after one page.
                    if ((this.page_counter == this.page_unit) && (this.unit_now != (this.printData.Tables["datas"].Rows.Count - 1)))
                    {
                        this.unit_now++;
                        this.now_height = this.mar_t + 55.5f;
                        this.now_height2 = this.mar_t + 202.5f;
                        this.page_counter = 1;
                        e.HasMorePages = true;
                        break;
                    }
                    // Otherwise both cursors move down a row and the row is counted.
                    this.now_height += this.space;
                    this.now_height2 += this.space;
                    this.page_counter++;
                    this.unit_now++;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Second layout: one red copy filling the sheet, with a grid of 43 item rows at 4.5 mm,
        /// row markers every five rows and a bottom totals strip taken from the last datas1 row.
        /// Unlike the first layout it does not read trantool, tranaccepter or checklist, and it
        /// always draws the form.
        /// </summary>
        private void tran_2_print(Graphics g, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                try
                {
                    if (this.printData.Tables["users"].Rows[0]["stamp"].ToString() != "")
                    {
                        byte[] buffer = (byte[])this.printData.Tables["users"].Rows[0]["stamp"];
                        MemoryStream stream = new MemoryStream(buffer, true);
                        stream.Write(buffer, 0, buffer.Length);
                        Image image = Image.FromStream(stream);
                        // One stamp, in the single copy's left party block.
                        g.DrawImage(new System.Drawing.Bitmap(image), this.mar_l + 83, this.mar_t + 28, 16, 16);
                    }
                }
                catch
                {
                }
                // 22 bands, 4.5 mm high at 9 mm steps from 56 mm, shade every other row slot. 56 +
                // 22 × 9 = 254 mm is the bottom of the 198 mm grid drawn next.
                this.now_height = this.mar_t + 56;
                for (int i = 0; i < 0x16; i++)
                {
                    g.FillRectangle(new SolidBrush(Color.FromArgb(0xff, 0xee, 0xee)), (float)(this.mar_l + 1.5f), (float)this.now_height, (float)190f, (float)4.5f);
                    this.now_height += 9f;
                }
                g.DrawRectangle(this.pn2_red, (float)(this.mar_l + 1.5f), (float)(this.mar_t + 1), 66f, 17f);
                g.DrawRectangle(this.pn2_red, (float)(this.mar_l + 0x83), (float)(this.mar_t + 1), 61f, 17f);
                g.DrawRectangle(this.pn2_red, (float)(this.mar_l + 1.5f), (float)(this.mar_t + 0x17), 190f, 30f);
                // The 198 mm grid holds the heading plus 43 rows of 4.5 mm (44 × 4.5 = 198),
                // matching page_unit 0x2b.
                g.DrawRectangle(this.pn2_red, (float)(this.mar_l + 1.5f), (float)(this.mar_t + 56), 190.5f, 198f);
                g.DrawRectangle(this.pn2_red, (float)(this.mar_l + 1.5f), (float)(this.mar_t + 256.5f), 190.5f, 8f);
                g.DrawLine(this.pn_red, (float)(this.mar_l + 1.5f), (float)(this.mar_t + 9.5f), (float)(this.mar_l + 67.5f), (float)(this.mar_t + 9.5f));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 0x8a), (float)(this.mar_t + 7.5f), (float)(this.mar_l + 0xc0), (float)(this.mar_t + 7.5f));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 8), (float)(this.mar_t + 31.5f), (float)(this.mar_l + 95.5f), (float)(this.mar_t + 31.5f));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 8), (float)(this.mar_t + 40), (float)(this.mar_l + 95.5f), (float)(this.mar_t + 40));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 0x66), (float)(this.mar_t + 31.5f), (float)(this.mar_l + 0xbf), (float)(this.mar_t + 31.5f));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 0x66), (float)(this.mar_t + 40), (float)(this.mar_l + 0xbf), (float)(this.mar_t + 40));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 16.5f), (float)(this.mar_t + 1), (float)(this.mar_l + 16.5f), (float)(this.mar_t + 0x12));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 0x8a), (float)(this.mar_t + 1), (float)(this.mar_l + 0x8a), (float)(this.mar_t + 0x12));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 0xa5), (float)(this.mar_t + 1), (float)(this.mar_l + 0xa5), (float)(this.mar_t + 0x12));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 8), (float)(this.mar_t + 0x17), (float)(this.mar_l + 8), (float)(this.mar_t + 0x35));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 16.5f), (float)(this.mar_t + 0x17), (float)(this.mar_l + 16.5f), (float)(this.mar_t + 0x35));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 60.5f), (float)(this.mar_t + 0x17), (float)(this.mar_l + 60.5f), (float)(this.mar_t + 40));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 68.5f), (float)(this.mar_t + 0x17), (float)(this.mar_l + 68.5f), (float)(this.mar_t + 40));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 95.5f), (float)(this.mar_t + 0x17), (float)(this.mar_l + 95.5f), (float)(this.mar_t + 0x35));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 0x66), (float)(this.mar_t + 0x17), (float)(this.mar_l + 0x66), (float)(this.mar_t + 0x35));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 109.5f), (float)(this.mar_t + 0x17), (float)(this.mar_l + 109.5f), (float)(this.mar_t + 0x35));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 0x9b), (float)(this.mar_t + 0x17), (float)(this.mar_l + 0x9b), (float)(this.mar_t + 40));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 163.5f), (float)(this.mar_t + 0x17), (float)(this.mar_l + 163.5f), (float)(this.mar_t + 40));
                // Vertical rules of the bottom totals strip, from 256.5 to 264.5 mm.
                g.DrawLine(this.pn_red, (float)(this.mar_l + 9), (float)(this.mar_t + 256.5f), (float)(this.mar_l + 9), (float)(this.mar_t + 264.5f));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 0x2a), (float)(this.mar_t + 256.5f), (float)(this.mar_l + 0x2a), (float)(this.mar_t + 264.5f));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 49.5f), (float)(this.mar_t + 256.5f), (float)(this.mar_l + 49.5f), (float)(this.mar_t + 264.5f));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 80.5f), (float)(this.mar_t + 256.5f), (float)(this.mar_l + 80.5f), (float)(this.mar_t + 264.5f));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 88.5f), (float)(this.mar_t + 256.5f), (float)(this.mar_l + 88.5f), (float)(this.mar_t + 264.5f));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 0x77), (float)(this.mar_t + 256.5f), (float)(this.mar_l + 0x77), (float)(this.mar_t + 264.5f));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 128.5f), (float)(this.mar_t + 256.5f), (float)(this.mar_l + 128.5f), (float)(this.mar_t + 264.5f));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 153.5f), (float)(this.mar_t + 256.5f), (float)(this.mar_l + 153.5f), (float)(this.mar_t + 264.5f));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 0xa1), (float)(this.mar_t + 256.5f), (float)(this.mar_l + 0xa1), (float)(this.mar_t + 264.5f));
                g.DrawString("거래명세표 ", this.ft_large_16, this.br_red, new Point(this.mar_l + 100, this.mar_t), this.sf);
                g.DrawLine(this.pn_red, (float)(this.mar_l + 80), (float)(this.mar_t + 7), (float)(this.mar_l + 120), (float)(this.mar_t + 7));
                g.DrawLine(this.pn_red, (float)(this.mar_l + 80), (float)(this.mar_t + 8), (float)(this.mar_l + 120), (float)(this.mar_t + 8));
                g.DrawString("거래일자 ", this.ft_9, this.br_red, new Point(this.mar_l + 9, this.mar_t + 4), this.sf);
                g.DrawString("년 ", this.ft_9, this.br_red, new Point(this.mar_l + 0x23, this.mar_t + 4), this.sf);
                g.DrawString("월 ", this.ft_9, this.br_red, new Point(this.mar_l + 50, this.mar_t + 4), this.sf);
                g.DrawString("일 ", this.ft_9, this.br_red, new Point(this.mar_l + 0x41, this.mar_t + 4), this.sf);
                g.DrawString("일련번호 ", this.ft_9, this.br_red, new Point(this.mar_l + 9, this.mar_t + 12), this.sf);
                g.DrawString("결 ", this.ft_9, this.br_red, new Point(this.mar_l + 0x87, this.mar_t + 4), this.sf);
                g.DrawString("재 ", this.ft_9, this.br_red, new Point(this.mar_l + 0x87, this.mar_t + 12), this.sf);
                g.DrawString("담당(출고) ", this.ft_9, this.br_red, new Point(this.mar_l + 0x98, this.mar_t + 3), this.sf);
                g.DrawString("인수 ", this.ft_9, this.br_red, new Point(this.mar_l + 0xb3, this.mar_t + 3), this.sf);
                g.DrawString("공", this.ft_9, this.br_red, new Point(this.mar_l + 5, this.mar_t + 0x1a), this.sf);
                g.DrawString("급", this.ft_9, this.br_red, new Point(this.mar_l + 5, this.mar_t + 0x24), this.sf);
                g.DrawString("자", this.ft_9, this.br_red, new Point(this.mar_l + 5, this.mar_t + 0x2e), this.sf);
                g.DrawString("등 록", this.ft_9, this.br_red, new Point(this.mar_l + 12, this.mar_t + 0x18), this.sf);
                g.DrawString("번 호", this.ft_9, this.br_red, new Point(this.mar_l + 12, this.mar_t + 0x1b), this.sf);
                g.DrawString("상 호", this.ft_9, this.br_red, new Point(this.mar_l + 12, this.mar_t + 0x22), this.sf);
                g.DrawString("주 소", this.ft_9, this.br_red, new Point(this.mar_l + 12, this.mar_t + 0x2d), this.sf);
                g.DrawString("전화", this.ft_9, this.br_red, new Point(this.mar_l + 0x41, this.mar_t + 0x18), this.sf);
                g.DrawString("번호", this.ft_9, this.br_red, new Point(this.mar_l + 0x41, this.mar_t + 0x1c), this.sf);
                g.DrawString("성명", this.ft_9, this.br_red, new Point(this.mar_l + 0x41, this.mar_t + 0x22), this.sf);
                g.DrawString("공", this.ft_9, this.br_red, new Point(this.mar_l + 0x63, this.mar_t + 0x18), this.sf);
                g.DrawString("급", this.ft_9, this.br_red, new Point(this.mar_l + 0x63, this.mar_t + 30), this.sf);
                g.DrawString("받", this.ft_9, this.br_red, new Point(this.mar_l + 0x63, this.mar_t + 0x24), this.sf);
                g.DrawString("는", this.ft_9, this.br_red, new Point(this.mar_l + 0x63, this.mar_t + 0x2a), this.sf);
                g.DrawString("자", this.ft_9, this.br_red, new Point(this.mar_l + 0x63, this.mar_t + 0x30), this.sf);
                g.DrawString("등록", this.ft_9, this.br_red, new Point(this.mar_l + 0x6a, this.mar_t + 0x18), this.sf);
                g.DrawString("번호", this.ft_9, this.br_red, new Point(this.mar_l + 0x6a, this.mar_t + 0x1b), this.sf);
                g.DrawString("상호", this.ft_9, this.br_red, new Point(this.mar_l + 0x6a, this.mar_t + 0x22), this.sf);
                g.DrawString("주소", this.ft_9, this.br_red, new Point(this.mar_l + 0x6a, this.mar_t + 0x2d), this.sf);
                g.DrawString("전화", this.ft_9, this.br_red, new Point(this.mar_l + 0x9f, this.mar_t + 0x18), this.sf);
                g.DrawString("번호", this.ft_9, this.br_red, new Point(this.mar_l + 0x9f, this.mar_t + 0x1c), this.sf);
                g.DrawString("성명", this.ft_9, this.br_red, new Point(this.mar_l + 0x9f, this.mar_t + 0x22), this.sf);
                // Row markers. Row n is at 57 + 4.5 × n mm, so rows 5, 10, …, 40 fall at 79.5,
                // 102, 124.5, 147, 169.5, 192, 214.5 and 237 mm. The labels at 80, 0x66, 0x7d,
                // 0x93, 170, 0xc0, 0xd7 and 0xed follow those rows.
                g.DrawString("5", this.ft_7, this.br_red, new Point(this.mar_l, this.mar_t + 80), this.sf);
                g.DrawString("10", this.ft_7, this.br_red, new Point(this.mar_l - 1, this.mar_t + 0x66), this.sf);
                g.DrawString("15", this.ft_7, this.br_red, new Point(this.mar_l - 1, this.mar_t + 0x7d), this.sf);
                g.DrawString("20", this.ft_7, this.br_red, new Point(this.mar_l - 1, this.mar_t + 0x93), this.sf);
                g.DrawString("25", this.ft_7, this.br_red, new Point(this.mar_l - 1, this.mar_t + 170), this.sf);
                g.DrawString("30", this.ft_7, this.br_red, new Point(this.mar_l - 1, this.mar_t + 0xc0), this.sf);
                g.DrawString("35", this.ft_7, this.br_red, new Point(this.mar_l - 1, this.mar_t + 0xd7), this.sf);
                g.DrawString("40", this.ft_7, this.br_red, new Point(this.mar_l - 1, this.mar_t + 0xed), this.sf);
                // Totals labels in the smaller bold ft_8, fitted to the 8 mm strip.
                g.DrawString("매출", this.ft_8, this.br_red, new Point(this.mar_l + 6, this.mar_t + 0x101), this.sf);
                g.DrawString("금액", this.ft_8, this.br_red, new Point(this.mar_l + 6, this.mar_t + 0x105), this.sf);
                g.DrawString("세액", this.ft_8, this.br_red, new Point(this.mar_l + 0x2e, this.mar_t + 0x103), this.sf);
                g.DrawString("합계", this.ft_8, this.br_red, new Point(this.mar_l + 0x55, this.mar_t + 0x103), this.sf);
                g.DrawString("전잔금", this.ft_8, this.br_red, new Point(this.mar_l + 0x7c, this.mar_t + 0x103), this.sf);
                g.DrawString("미수", this.ft_8, this.br_red, new Point(this.mar_l + 0x9e, this.mar_t + 0x101), this.sf);
                g.DrawString("총계", this.ft_8, this.br_red, new Point(this.mar_l + 0x9e, this.mar_t + 0x105), this.sf);
                if (this.dt_config.Rows[0]["tranpage"].ToString() == "True")
                {
                    // One page label, since there is one copy.
                    g.DrawString((string.Concat(new object[] { this.page_now, "/", this.page_total, "페이지" })), this.ft_9, this.br, new Point(this.mar_l + 0x62, this.mar_t + 15), this.sf);
                }
                this.dr = this.ds_statement.Tables["other"].Rows[0];
                g.DrawString(this.dr["year"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x1c, this.mar_t + 5), this.sf);
                g.DrawString(this.dr["month"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x2f, this.mar_t + 5), this.sf);
                g.DrawString(this.dr["day"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 60, this.mar_t + 5), this.sf);
                if (this.dt_config.Rows[0]["trannumber"].ToString() == "True")
                {
                    g.DrawString(this.dr["tran_number"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x2a, this.mar_t + 13), this.sf);
                }
                if (this.dt_config.Rows[0]["tranremain1"].ToString() == "True")
                {
                    // The balances share the totals strip's line at 0x103 (259 mm).
                    g.DrawString(this.dr["tran_bremain"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x97, this.mar_t + 0x103), this.sf_right);
                }
                if (this.dt_config.Rows[0]["tranremain2"].ToString() == "True")
                {
                    g.DrawString(this.dr["tran_remain"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0xb8, this.mar_t + 0x103), this.sf_right);
                }
                // Totals come from the last datas1 row, not from tran_sub, and com formats them; a
                // sum_supply of 1234567 prints as 1,234,567. With datas1 empty the three cells
                // stay blank.
                if (this.ds_statement.Tables["datas1"].Rows.Count != 0)
                {
                    this.dr = null;
                    this.dr = this.ds_statement.Tables["datas1"].Rows[this.ds_statement.Tables["datas1"].Rows.Count - 1];
                    g.DrawString(this.com(this.dr["sum_supply"].ToString()), this.ft_9_n, this.br, new Point(this.mar_l + 0x27, this.mar_t + 0x103), this.sf_right);
                    g.DrawString(this.com(this.dr["sum_tex"].ToString()), this.ft_9_n, this.br, new Point(this.mar_l + 0x4d, this.mar_t + 0x103), this.sf_right);
                    g.DrawString(this.com(this.dr["tex_total"].ToString()), this.ft_9_n, this.br, new Point(this.mar_l + 0x73, this.mar_t + 0x103), this.sf_right);
                }
                this.dr = null;
                this.dr = this.ds_statement.Tables["users"].Rows[0];
                // Supplier fields are gated by tranuser as in the first layout. Customer fields
                // are always drawn.
                if (this.dt_config.Rows[0]["tranuser"].ToString() == "True")
                {
                    g.DrawString(this.dr["snumber"].ToString(), this.ft_11_b, this.br, new Point(this.mar_l + 0x27, this.mar_t + 0x19), this.sf);
                    g.DrawString(this.dr["sphone"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x52, this.mar_t + 0x19), this.sf);
                    g.DrawString(this.dr["sname"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x45, this.mar_t + 0x20, 0x1a, 8), this.sf2);
                    g.DrawString(this.dr["snames"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x11, this.mar_t + 0x20, 0x2c, 8), this.sf2);
                    g.DrawString(this.dr["saddress"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x11, this.mar_t + 0x2b, 0x4f, 8), this.sf2_left);
                }
                g.DrawString(this.dr["cnumber"].ToString(), this.ft_11_b, this.br, new Point(this.mar_l + 0x84, this.mar_t + 0x19), this.sf);
                g.DrawString(this.dr["cphone"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0xb1, this.mar_t + 0x19), this.sf);
                g.DrawString(this.dr["cname"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0xa4, this.mar_t + 0x20, 0x1b, 8), this.sf2);
                g.DrawString(this.dr["cnames"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 110, this.mar_t + 0x20, 0x2c, 8), this.sf2);
                g.DrawString(this.dr["caddress"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 110, this.mar_t + 0x2b, 0x51, 8), this.sf2_left);
                // Heading row at 57 mm, one millimetre below the grid's top edge at 56.
                this.now_height = this.mar_t + 57;
                // Row step matching the 4.5 mm bands.
                this.space = 4.5f;
                g.DrawString("상품코드", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_code"].ToString())), this.now_height), this.sf_left);
                g.DrawString("상품명", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_name"].ToString())), this.now_height), this.sf_left);
                g.DrawString("규격", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_stan"].ToString())), this.now_height), this.sf_left);
                g.DrawString("상세규격", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_dstan"].ToString())), this.now_height), this.sf_left);
                g.DrawString("단위", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_unit"].ToString())), this.now_height), this.sf_left);
                g.DrawString("수량", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_count"].ToString())), this.now_height), this.sf_right);
                g.DrawString("단가", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_price"].ToString())), this.now_height), this.sf_right);
                g.DrawString("공급가액", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_gong"].ToString())), this.now_height), this.sf_right);
                if (this.printData.Tables["users"].Rows[0]["memos"].ToString() == "")
                {
                    g.DrawString("메모", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_memo"].ToString())), this.now_height), this.sf_left);
                }
                else
                {
                    g.DrawString(this.printData.Tables["users"].Rows[0]["memos"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_memo"].ToString())), this.now_height), this.sf_left);
                }
                if (this.dt_config.Rows[0]["trantax"].ToString() == "True")
                {
                    g.DrawString("세액", this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_tax"].ToString())), this.now_height), this.sf_right);
                }
                this.now_height += this.space;
                // Same row loop as the first layout but with a single cursor. Rows with an empty
                // 수량 print only 상품명 and 공급가액, or a centred 제품코드, and a page holds page_unit (43)
                // rows.
                while (this.unit_now < this.printData.Tables["datas"].Rows.Count)
                {
                    this.dr = null;
                    this.dr = this.printData.Tables["datas"].Rows[this.unit_now];
                    if (this.dr["수량"].ToString() == "")
                    {
                        if (this.dr["제품코드"].ToString() == "")
                        {
                            g.DrawString(this.dr["상품명"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_name"].ToString())), this.now_height), this.sf_left);
                            g.DrawString(this.dr["공급가액"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_gong"].ToString())), this.now_height), this.sf_right);
                        }
                        else
                        {
                            // Centred across the 190 mm row, one 4.5 mm row high.
                            g.DrawString(this.dr["제품코드"].ToString(), this.ft_9, this.br, new System.Drawing.RectangleF((float)(this.mar_l + 1.5f), this.now_height, 190f, 4.5f), this.sf);
                        }
                    }
                    else
                    {
                        g.DrawString(this.dr["제품코드"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_code"].ToString())), this.now_height), this.sf_left);
                        g.DrawString(this.dr["상품명"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_name"].ToString())), this.now_height), this.sf_left);
                        g.DrawString(this.dr["규격"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_stan"].ToString())), this.now_height), this.sf_left);
                        g.DrawString(this.dr["상세규격"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_dstan"].ToString())), this.now_height), this.sf_left);
                        g.DrawString(this.dr["단위"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_unit"].ToString())), this.now_height), this.sf_left);
                        g.DrawString(this.dr["수량"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_count"].ToString())), this.now_height), this.sf_right);
                        g.DrawString(this.dr["단가"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_price"].ToString())), this.now_height), this.sf_right);
                        g.DrawString(this.dr["공급가액"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_gong"].ToString())), this.now_height), this.sf_right);
                        g.DrawString(this.dr["메모"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_memo"].ToString())), this.now_height), this.sf_left);
                        if (this.dt_config.Rows[0]["trantax"].ToString() == "True")
                        {
                            g.DrawString(this.dr["세액"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + Convert.ToDouble(this.dr_config["p_tax"].ToString())), this.now_height), this.sf_right);
                        }
                    }
                    // Breaks after the 43rd row of the page unless that is the last datas row, so
                    // 50 rows give pages of 43 and 7.
                    if ((this.page_counter == this.page_unit) && (this.unit_now != (this.printData.Tables["datas"].Rows.Count - 1)))
                    {
                        this.unit_now++;
                        this.now_height = this.mar_t + 57;
                        this.page_counter = 1;
                        e.HasMorePages = true;
                        break;
                    }
                    this.now_height += this.space;
                    this.page_counter++;
                    this.unit_now++;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Money layout: two copies, an orange upper one and a green lower one 148 mm further down.
        /// Each has a supplier block on the right, date and balance cells on the left and a 12-row
        /// item grid whose item name and spec share one cell. It always draws the supplier fields
        /// and the tax column, and shows the customer only as cnames beside the 귀하 label.
        /// </summary>
        private void tran_money_print(Graphics g, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                try
                {
                    if (this.printData.Tables["users"].Rows[0]["stamp"].ToString() != "")
                    {
                        byte[] buffer = (byte[])this.printData.Tables["users"].Rows[0]["stamp"];
                        MemoryStream stream = new MemoryStream(buffer, true);
                        stream.Write(buffer, 0, buffer.Length);
                        Image image = Image.FromStream(stream);
                        // Stamp 16 × 16 mm in the supplier block at x 0xab (171 mm). The lower
                        // one, at 150 mm, is 148 below the upper.
                        g.DrawImage(new System.Drawing.Bitmap(image), this.mar_l + 0xab, this.mar_t + 2, 0x10, 0x10);
                        g.DrawImage(new System.Drawing.Bitmap(image), this.mar_l + 0xab, this.mar_t + 150, 0x10, 0x10);
                    }
                }
                catch
                {
                }
                // Same rule as the first layout: the fixed form is skipped only on a real print
                // with trantool "True".
                if ((this.dt_config.Rows[0]["trantool"].ToString() != "True") || !this.is_printing)
                {
                    this.now_height = this.mar_t + 58;
                    this.now_height2 = this.mar_t + 206;
                    // Three 9 mm bands at 19.2 mm steps, each about two 4.8 mm rows tall: 58, 77.2
                    // and 96.4 mm above, and 206, 225.2 and 244.4 mm below.
                    for (int i = 0; i < 3; i++)
                    {
                        g.FillRectangle(new SolidBrush(Color.FromArgb(0xff, 230, 0xd9)), (float)(this.mar_l + 10f), (float)this.now_height, (float)175f, (float)9f);
                        g.FillRectangle(new SolidBrush(Color.FromArgb(230, 0xff, 230)), (float)(this.mar_l + 10f), (float)this.now_height2, (float)175f, (float)9f);
                        this.now_height += 19.2f;
                        this.now_height2 += 19.2f;
                    }
                    // Outer boxes of 175 × 125 mm from x 10. The green one starts at 0x95 (149
                    // mm), 148 below the orange one at 1 mm.
                    g.DrawRectangle(this.pn2_orange, this.mar_l + 10, this.mar_t + 1, 0xaf, 0x7d);
                    g.DrawRectangle(this.pn2_green, this.mar_l + 10, this.mar_t + 0x95, 0xaf, 0x7d);
                    // Orange rules for the upper copy. The green block further down largely
                    // repeats this structure 148 mm lower.
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 10), (float)(this.mar_t + 0x10), (float)(this.mar_l + 106.5f), (float)(this.mar_t + 0x10));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 68.5f), (float)(this.mar_t + 23.5f), (float)(this.mar_l + 106.5f), (float)(this.mar_t + 23.5f));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 68.5f), (float)(this.mar_t + 30.5f), (float)(this.mar_l + 106.5f), (float)(this.mar_t + 30.5f));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 10), (float)(this.mar_t + 0x20), (float)(this.mar_l + 68.5f), (float)(this.mar_t + 0x20));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 68.5f), (float)(this.mar_t + 37.5f), (float)(this.mar_l + 106.5f), (float)(this.mar_t + 37.5f));
                    g.DrawLine(this.pn2_orange, (float)(this.mar_l + 10), (float)(this.mar_t + 44.5f), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 44.5f));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 111.5f), (float)(this.mar_t + 6.5f), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 6.5f));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 111.5f), (float)(this.mar_t + 14), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 14));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 111.5f), (float)(this.mar_t + 22), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 22));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 111.5f), (float)(this.mar_t + 29.5f), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 29.5f));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 111.5f), (float)(this.mar_t + 37), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 37));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 10), (float)(this.mar_t + 48.5f), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 48.5f));
                    g.DrawLine(this.pn_orange, this.mar_l + 10, this.mar_t + 0x3a, this.mar_l + 0xb9, this.mar_t + 0x3a);
                    g.DrawLine(this.pn_orange, this.mar_l + 10, this.mar_t + 0x43, this.mar_l + 0xb9, this.mar_t + 0x43);
                    g.DrawLine(this.pn_orange, this.mar_l + 10, this.mar_t + 0x4d, this.mar_l + 0xb9, this.mar_t + 0x4d);
                    g.DrawLine(this.pn_orange, this.mar_l + 10, this.mar_t + 0x56, this.mar_l + 0xb9, this.mar_t + 0x56);
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 10), (float)(this.mar_t + 96.5f), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 96.5f));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 10), (float)(this.mar_t + 105.5f), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 105.5f));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 0x5f), (float)(this.mar_t + 110.5f), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 110.5f));
                    g.DrawLine(this.pn_orange, this.mar_l + 0x5f, this.mar_t + 0x73, this.mar_l + 0xb9, this.mar_t + 0x73);
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 68.5f), (float)(this.mar_t + 0x10), (float)(this.mar_l + 68.5f), (float)(this.mar_t + 44.5f));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 83.5f), (float)(this.mar_t + 0x10), (float)(this.mar_l + 83.5f), (float)(this.mar_t + 44.5f));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 106.5f), (float)(this.mar_t + 1), (float)(this.mar_l + 106.5f), (float)(this.mar_t + 44.5f));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 111.5f), (float)(this.mar_t + 1), (float)(this.mar_l + 111.5f), (float)(this.mar_t + 44.5f));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 125.5f), (float)(this.mar_t + 1), (float)(this.mar_l + 125.5f), (float)(this.mar_t + 44.5f));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 153.5f), (float)(this.mar_t + 6.5f), (float)(this.mar_l + 153.5f), (float)(this.mar_t + 14));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 163.5f), (float)(this.mar_t + 6.5f), (float)(this.mar_l + 163.5f), (float)(this.mar_t + 14));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 153.5f), (float)(this.mar_t + 0x16), (float)(this.mar_l + 153.5f), (float)(this.mar_t + 29.5f));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 158.5f), (float)(this.mar_t + 0x16), (float)(this.mar_l + 158.5f), (float)(this.mar_t + 29.5f));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 0x93), (float)(this.mar_t + 0x25), (float)(this.mar_l + 0x93), (float)(this.mar_t + 44.5f));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 153.5f), (float)(this.mar_t + 0x25), (float)(this.mar_l + 153.5f), (float)(this.mar_t + 44.5f));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 16.5f), (float)(this.mar_t + 44.5f), (float)(this.mar_l + 16.5f), (float)(this.mar_t + 126));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 0x5f), (float)(this.mar_t + 44.5f), (float)(this.mar_l + 0x5f), (float)(this.mar_t + 126));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 107.5f), (float)(this.mar_t + 44.5f), (float)(this.mar_l + 107.5f), (float)(this.mar_t + 115));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 120.5f), (float)(this.mar_t + 44.5f), (float)(this.mar_l + 120.5f), (float)(this.mar_t + 115));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 0x8f), (float)(this.mar_t + 44.5f), (float)(this.mar_l + 0x8f), (float)(this.mar_t + 115));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 0xa6), (float)(this.mar_t + 44.5f), (float)(this.mar_l + 0xa6), (float)(this.mar_t + 115));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 0x93), (float)(this.mar_t + 0x73), (float)(this.mar_l + 0x93), (float)(this.mar_t + 126));
                    g.DrawLine(this.pn_orange, (float)(this.mar_l + 0x98), (float)(this.mar_t + 0x73), (float)(this.mar_l + 0x98), (float)(this.mar_t + 126));
                    // Green rules for the lower copy: the orange ones shifted by 148 mm, for
                    // example 0x10 becomes 0xa4.
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 10), (float)(this.mar_t + 0xa4), (float)(this.mar_l + 106.5f), (float)(this.mar_t + 0xa4));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 68.5f), (float)(this.mar_t + 171.5f), (float)(this.mar_l + 106.5f), (float)(this.mar_t + 171.5f));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 68.5f), (float)(this.mar_t + 178.5f), (float)(this.mar_l + 106.5f), (float)(this.mar_t + 178.5f));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 10), (float)(this.mar_t + 180), (float)(this.mar_l + 68.5f), (float)(this.mar_t + 180));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 68.5f), (float)(this.mar_t + 185.5f), (float)(this.mar_l + 106.5f), (float)(this.mar_t + 185.5f));
                    g.DrawLine(this.pn2_green, (float)(this.mar_l + 10), (float)(this.mar_t + 192.5f), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 192.5f));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 111.5f), (float)(this.mar_t + 154.5f), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 154.5f));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 111.5f), (float)(this.mar_t + 0xa2), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 0xa2));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 111.5f), (float)(this.mar_t + 170), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 170));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 111.5f), (float)(this.mar_t + 177.5f), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 177.5f));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 111.5f), (float)(this.mar_t + 0xb9), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 0xb9));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 10), (float)(this.mar_t + 196.5f), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 196.5f));
                    g.DrawLine(this.pn_green, this.mar_l + 10, this.mar_t + 0xce, this.mar_l + 0xb9, this.mar_t + 0xce);
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 10), (float)(this.mar_t + 215.5f), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 215.5f));
                    g.DrawLine(this.pn_green, this.mar_l + 10, this.mar_t + 0xe1, this.mar_l + 0xb9, this.mar_t + 0xe1);
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 10), (float)(this.mar_t + 234.5f), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 234.5f));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 10), (float)(this.mar_t + 244.5f), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 244.5f));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 10), (float)(this.mar_t + 253.5f), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 253.5f));
                    g.DrawLine(this.pn_green, this.mar_l + 0x5f, (float)(this.mar_t + 0x102), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 0x102));
                    g.DrawLine(this.pn_green, this.mar_l + 0x5f, (float)(this.mar_t + 0x107), (float)(this.mar_l + 0xb9), (float)(this.mar_t + 0x107));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 68.5f), (float)(this.mar_t + 0xa4), (float)(this.mar_l + 68.5f), (float)(this.mar_t + 192.5f));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 0x54), (float)(this.mar_t + 0xa4), (float)(this.mar_l + 0x54), (float)(this.mar_t + 192.5f));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 106.5f), (float)(this.mar_t + 0x95), (float)(this.mar_l + 106.5f), (float)(this.mar_t + 192.5f));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 111.5f), (float)(this.mar_t + 0x95), (float)(this.mar_l + 111.5f), (float)(this.mar_t + 192.5f));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 0x7e), (float)(this.mar_t + 0x95), (float)(this.mar_l + 0x7e), (float)(this.mar_t + 192.5f));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 153.5f), (float)(this.mar_t + 154.5f), (float)(this.mar_l + 153.5f), (float)(this.mar_t + 0xa2));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 163.5f), (float)(this.mar_t + 154.5f), (float)(this.mar_l + 163.5f), (float)(this.mar_t + 0xa2));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 153.5f), (float)(this.mar_t + 170), (float)(this.mar_l + 153.5f), (float)(this.mar_t + 177.5f));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 158.5f), (float)(this.mar_t + 170), (float)(this.mar_l + 158.5f), (float)(this.mar_t + 177.5f));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 0x93), (float)(this.mar_t + 0xb9), (float)(this.mar_l + 0x93), (float)(this.mar_t + 192.5f));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 153.5f), (float)(this.mar_t + 0xb9), (float)(this.mar_l + 153.5f), (float)(this.mar_t + 192.5f));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 16.5f), (float)(this.mar_t + 192.5f), (float)(this.mar_l + 16.5f), (float)(this.mar_t + 0x112));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 0x5f), (float)(this.mar_t + 192.5f), (float)(this.mar_l + 0x5f), (float)(this.mar_t + 0x112));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 0x6c), (float)(this.mar_t + 192.5f), (float)(this.mar_l + 0x6c), (float)(this.mar_t + 0x107));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 120.5f), (float)(this.mar_t + 192.5f), (float)(this.mar_l + 120.5f), (float)(this.mar_t + 0x107));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 0x8f), (float)(this.mar_t + 192.5f), (float)(this.mar_l + 0x8f), (float)(this.mar_t + 0x107));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 0xa6), (float)(this.mar_t + 192.5f), (float)(this.mar_l + 0xa6), (float)(this.mar_t + 0x107));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 0x93), (float)(this.mar_t + 0x107), (float)(this.mar_l + 0x93), (float)(this.mar_t + 0x112));
                    g.DrawLine(this.pn_green, (float)(this.mar_l + 0x98), (float)(this.mar_t + 0x107), (float)(this.mar_l + 0x98), (float)(this.mar_t + 0x112));
                    // The title string leaves blank space inside its parentheses. The two small
                    // lines drawn next, 공급자 and 보관용, are centred into that space at x 0x52.
                    g.DrawString("거  래  명  세  표 (           )", this.ft_large1, this.br_orange, new Point(this.mar_l + 0x3b, this.mar_t + 5), this.sf);
                    g.DrawString("공   급   자", this.ft_8, this.br_orange, new Point(this.mar_l + 0x52, this.mar_t + 5), this.sf);
                    g.DrawString("보   관   용", this.ft_8, this.br_orange, new Point(this.mar_l + 0x52, this.mar_t + 9), this.sf);
                    g.DrawString("거래일 :", this.ft_10, this.br_orange, new Point(this.mar_l + 20, this.mar_t + 0x12), this.sf);
                    g.DrawString("귀하", this.ft_9_n, this.br_orange, new Point(this.mar_l + 0x3e, this.mar_t + 0x1a), this.sf);
                    g.DrawString("합계금액", this.ft_9_n, this.br_orange, new Point(this.mar_l + 20, this.mar_t + 0x22), this.sf);
                    g.DrawString("전 잔 액", this.ft_8, this.br_orange, new Point(this.mar_l + 0x4c, this.mar_t + 0x12), this.sf);
                    g.DrawString("전 잔 액", this.ft_8, this.br_orange, new Point(this.mar_l + 0x4c, this.mar_t + 0x18), this.sf);
                    g.DrawString("+출고액", this.ft_8, this.br_orange, new Point(this.mar_l + 0x4d, this.mar_t + 0x1b), this.sf);
                    g.DrawString("입 금 액", this.ft_8, this.br_orange, new Point(this.mar_l + 0x4c, this.mar_t + 0x20), this.sf);
                    g.DrawString("현 잔 액", this.ft_8, this.br_orange, new Point(this.mar_l + 0x4c, this.mar_t + 0x27), this.sf);
                    g.DrawString("공", this.ft_8, this.br_orange, new Point(this.mar_l + 0x6d, this.mar_t + 8), this.sf);
                    g.DrawString("급", this.ft_8, this.br_orange, new Point(this.mar_l + 0x6d, this.mar_t + 0x15), this.sf);
                    g.DrawString("자", this.ft_8, this.br_orange, new Point(this.mar_l + 0x6d, this.mar_t + 0x22), this.sf);
                    g.DrawString("등록번호", this.ft_8, this.br_orange, new Point(this.mar_l + 0x77, this.mar_t + 2), this.sf);
                    g.DrawString("상       호", this.ft_8, this.br_orange, new Point(this.mar_l + 0x77, this.mar_t + 7), this.sf);
                    g.DrawString("(법인명)", this.ft_8, this.br_orange, new Point(this.mar_l + 0x77, this.mar_t + 10), this.sf);
                    g.DrawString("성   명", this.ft_8, this.br_orange, new Point(this.mar_l + 0x9f, this.mar_t + 7), this.sf);
                    g.DrawString("(대표자)", this.ft_6, this.br_orange, new Point(this.mar_l + 0x9f, this.mar_t + 11), this.sf);
                    g.DrawString("사 업 장", this.ft_8, this.br_orange, new Point(this.mar_l + 0x77, this.mar_t + 15), this.sf);
                    g.DrawString("주      소", this.ft_8, this.br_orange, new Point(this.mar_l + 0x77, this.mar_t + 0x12), this.sf);
                    g.DrawString("업       태", this.ft_8, this.br_orange, new Point(this.mar_l + 0x77, this.mar_t + 0x18), this.sf);
                    g.DrawString("종", this.ft_8, this.br_orange, new Point(this.mar_l + 0x9c, this.mar_t + 0x17), this.sf);
                    g.DrawString("목", this.ft_8, this.br_orange, new Point(this.mar_l + 0x9c, this.mar_t + 0x1a), this.sf);
                    g.DrawString("E - mail", this.ft_8, this.br_orange, new Point(this.mar_l + 0x77, this.mar_t + 0x1f), this.sf);
                    g.DrawString("담      당", this.ft_8, this.br_orange, new Point(this.mar_l + 0x77, this.mar_t + 0x27), this.sf);
                    // A 10 × 4 mm rectangle with sf2 centres 전화 vertically in the narrow cell
                    // between 147 and 153.5 mm.
                    g.DrawString("전화", this.ft_8, this.br_orange, new System.Drawing.RectangleF(this.mar_l + 147.5f, this.mar_t + 0x27, 10f, 4f), this.sf2);
                    // Column headings, centred between the vertical rules at 16.5, 95, 107.5,
                    // 120.5, 143 and 166 mm and the box edge at 185.
                    g.DrawString("NO.", this.ft_8, this.br_orange, new Point(this.mar_l + 14, this.mar_t + 0x2d), this.sf);
                    g.DrawString("품     목           규     격", this.ft_8, this.br_orange, new Point(this.mar_l + 0x38, this.mar_t + 0x2d), this.sf);
                    g.DrawString("단    위", this.ft_8, this.br_orange, new Point(this.mar_l + 0x66, this.mar_t + 0x2d), this.sf);
                    g.DrawString("수   량", this.ft_8, this.br_orange, new Point(this.mar_l + 0x72, this.mar_t + 0x2d), this.sf);
                    g.DrawString("단        가", this.ft_8, this.br_orange, new Point(this.mar_l + 0x84, this.mar_t + 0x2d), this.sf);
                    g.DrawString("공  급 가 액", this.ft_8, this.br_orange, new Point(this.mar_l + 0x9b, this.mar_t + 0x2d), this.sf);
                    g.DrawString("세       액", this.ft_8, this.br_orange, new Point(this.mar_l + 0xb0, this.mar_t + 0x2d), this.sf);
                    // Single characters stacked 4 mm apart form a vertical label in the narrow
                    // column left of 16.5 mm. The 인수자 stack at x 150 does the same in the
                    // bottom-right cells.
                    g.DrawString("참", this.ft_8, this.br_orange, new Point(this.mar_l + 14, this.mar_t + 0x6c), this.sf);
                    g.DrawString("고", this.ft_8, this.br_orange, new Point(this.mar_l + 14, this.mar_t + 0x70), this.sf);
                    g.DrawString("사", this.ft_8, this.br_orange, new Point(this.mar_l + 14, this.mar_t + 0x74), this.sf);
                    g.DrawString("항", this.ft_8, this.br_orange, new Point(this.mar_l + 14, this.mar_t + 120), this.sf);
                    g.DrawString("인", this.ft_8, this.br_orange, new Point(this.mar_l + 150, this.mar_t + 0x74), this.sf);
                    g.DrawString("수", this.ft_8, this.br_orange, new Point(this.mar_l + 150, this.mar_t + 0x77), this.sf);
                    g.DrawString("자", this.ft_8, this.br_orange, new Point(this.mar_l + 150, this.mar_t + 0x7a), this.sf);
                    // The green copy starts here. Its labels mirror the orange ones at y + 148,
                    // for example 153 against 5.
                    g.DrawString("거  래  명  세  표 (           )", this.ft_large1, this.br_green, new Point(this.mar_l + 0x3b, this.mar_t + 153), this.sf);
                    g.DrawString("공급받는자", this.ft_8, this.br_green, new Point(this.mar_l + 0x52, this.mar_t + 153), this.sf);
                    g.DrawString("보    관    용", this.ft_8, this.br_green, new Point(this.mar_l + 0x52, this.mar_t + 0x9d), this.sf);
                    g.DrawString("거래일 :", this.ft_10, this.br_green, new Point(this.mar_l + 20, this.mar_t + 0xa6), this.sf);
                    g.DrawString("귀하", this.ft_9_n, this.br_green, new Point(this.mar_l + 0x3e, this.mar_t + 0xae), this.sf);
                    g.DrawString("합계금액", this.ft_9_n, this.br_green, new Point(this.mar_l + 20, this.mar_t + 0xb5), this.sf);
                    g.DrawString("전 잔 액", this.ft_8, this.br_green, new Point(this.mar_l + 0x4d, this.mar_t + 0xa6), this.sf);
                    g.DrawString("전 잔 액", this.ft_8, this.br_green, new Point(this.mar_l + 0x4d, this.mar_t + 0xac), this.sf);
                    g.DrawString("+출고액", this.ft_8, this.br_green, new Point(this.mar_l + 0x4d, this.mar_t + 0xaf), this.sf);
                    g.DrawString("입 금 액", this.ft_8, this.br_green, new Point(this.mar_l + 0x4d, this.mar_t + 180), this.sf);
                    g.DrawString("현 잔 액", this.ft_8, this.br_green, new Point(this.mar_l + 0x4d, this.mar_t + 0xbb), this.sf);
                    g.DrawString("공", this.ft_9_n, this.br_green, new Point(this.mar_l + 0x6d, this.mar_t + 0x9d), this.sf);
                    g.DrawString("급", this.ft_9_n, this.br_green, new Point(this.mar_l + 0x6d, this.mar_t + 170), this.sf);
                    g.DrawString("자", this.ft_9_n, this.br_green, new Point(this.mar_l + 0x6d, this.mar_t + 0xb6), this.sf);
                    g.DrawString("등록번호", this.ft_8, this.br_green, new Point(this.mar_l + 0x77, this.mar_t + 150), this.sf);
                    g.DrawString("상       호", this.ft_8, this.br_green, new Point(this.mar_l + 0x77, this.mar_t + 0x9b), this.sf);
                    g.DrawString("(법인명)", this.ft_8, this.br_green, new Point(this.mar_l + 0x77, this.mar_t + 0x9e), this.sf);
                    g.DrawString("성   명", this.ft_8, this.br_green, new Point(this.mar_l + 0x9f, this.mar_t + 0x9b), this.sf);
                    g.DrawString("(대표자)", this.ft_6, this.br_green, new Point(this.mar_l + 0x9f, this.mar_t + 0x9f), this.sf);
                    g.DrawString("사 업 장", this.ft_8, this.br_green, new Point(this.mar_l + 0x77, this.mar_t + 0xa3), this.sf);
                    g.DrawString("주      소", this.ft_8, this.br_green, new Point(this.mar_l + 0x77, this.mar_t + 0xa6), this.sf);
                    g.DrawString("업       태", this.ft_8, this.br_green, new Point(this.mar_l + 0x77, this.mar_t + 0xac), this.sf);
                    g.DrawString("종", this.ft_8, this.br_green, new Point(this.mar_l + 0x9c, this.mar_t + 0xaa), this.sf);
                    g.DrawString("목", this.ft_8, this.br_green, new Point(this.mar_l + 0x9c, this.mar_t + 0xae), this.sf);
                    g.DrawString("E - mail", this.ft_8, this.br_green, new Point(this.mar_l + 0x77, this.mar_t + 0xb3), this.sf);
                    g.DrawString("담     당", this.ft_8, this.br_green, new Point(this.mar_l + 0x77, this.mar_t + 0xbb), this.sf);
                    g.DrawString("전화", this.ft_8, this.br_green, new System.Drawing.RectangleF(this.mar_l + 147.5f, this.mar_t + 0xbb, 10f, 4f), this.sf2);
                    g.DrawString("NO.", this.ft_8, this.br_green, new Point(this.mar_l + 14, this.mar_t + 0xc1), this.sf);
                    g.DrawString("품     목           규     격", this.ft_8, this.br_green, new Point(this.mar_l + 0x38, this.mar_t + 0xc1), this.sf);
                    g.DrawString("단    위", this.ft_8, this.br_green, new Point(this.mar_l + 0x66, this.mar_t + 0xc1), this.sf);
                    g.DrawString("수   량", this.ft_8, this.br_green, new Point(this.mar_l + 0x72, this.mar_t + 0xc1), this.sf);
                    g.DrawString("단        가", this.ft_8, this.br_green, new Point(this.mar_l + 0x84, this.mar_t + 0xc1), this.sf);
                    g.DrawString("공  급 가 액", this.ft_8, this.br_green, new Point(this.mar_l + 0x9b, this.mar_t + 0xc1), this.sf);
                    g.DrawString("세      액", this.ft_8, this.br_green, new Point(this.mar_l + 0xb0, this.mar_t + 0xc1), this.sf);
                    g.DrawString("참", this.ft_8, this.br_green, new Point(this.mar_l + 14, this.mar_t + 0x100), this.sf);
                    g.DrawString("고", this.ft_8, this.br_green, new Point(this.mar_l + 14, this.mar_t + 260), this.sf);
                    g.DrawString("사", this.ft_8, this.br_green, new Point(this.mar_l + 14, this.mar_t + 0x108), this.sf);
                    g.DrawString("항", this.ft_8, this.br_green, new Point(this.mar_l + 14, this.mar_t + 0x10c), this.sf);
                    g.DrawString("인", this.ft_8, this.br_green, new Point(this.mar_l + 150, this.mar_t + 0x108), this.sf);
                    g.DrawString("수", this.ft_8, this.br_green, new Point(this.mar_l + 150, this.mar_t + 0x10b), this.sf);
                    g.DrawString("자", this.ft_8, this.br_green, new Point(this.mar_l + 150, this.mar_t + 270), this.sf);
                }
                if (this.dt_config.Rows[0]["tranpage"].ToString() == "True")
                {
                    // Page label at x 20 mm in each copy, next to the date cell.
                    g.DrawString((string.Concat(new object[] { this.page_now, "/", this.page_total, "페이지" })), this.ft_9, this.br, new Point(this.mar_l + 20, this.mar_t + 12), this.sf);
                    g.DrawString((string.Concat(new object[] { this.page_now, "/", this.page_total, "페이지" })), this.ft_9, this.br, new Point(this.mar_l + 20, this.mar_t + 160), this.sf);
                }
                this.dr = this.ds_statement.Tables["other"].Rows[0];
                // The date prints as year-month-day from the other row. The first layout instead
                // prints its parts in separate cells.
                g.DrawString((this.dr["year"].ToString() + "-" + this.dr["month"].ToString() + "-" + this.dr["day"].ToString()), this.ft_9_n, this.br, new Point(this.mar_l + 0x2f, this.mar_t + 0x12), this.sf);
                g.DrawString((this.dr["year"].ToString() + "-" + this.dr["month"].ToString() + "-" + this.dr["day"].ToString()), this.ft_9_n, this.br, new Point(this.mar_l + 0x2f, this.mar_t + 0xa6), this.sf);
                if (this.dt_config.Rows[0]["trannumber"].ToString() == "True")
                {
                    g.DrawString(this.dr["tran_number"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x5f, this.mar_t + 12), this.sf);
                    g.DrawString(this.dr["tran_number"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x5f, this.mar_t + 160), this.sf);
                }
                if (this.dt_config.Rows[0]["tranremain1"].ToString() == "True")
                {
                    // Balance cells are right-aligned at 106 mm (0x6a), just inside the rule at
                    // 106.5.
                    g.DrawString(this.dr["tran_bremain"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x6a, this.mar_t + 0x12), this.sf_right);
                    g.DrawString(this.dr["tran_bremain"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x6a, this.mar_t + 0xa6), this.sf_right);
                }
                if (this.dt_config.Rows[0]["tranremain2"].ToString() == "True")
                {
                    g.DrawString(this.dr["tran_remain"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x6a, this.mar_t + 0x27), this.sf_right);
                    g.DrawString(this.dr["tran_remain"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x6a, this.mar_t + 0xbb), this.sf_right);
                }
                // Customer name from users.cnames, right-aligned to 58 mm so it ends before the 귀하
                // label.
                g.DrawString(this.ds_statement.Tables["users"].Rows[0]["cnames"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x3a, this.mar_t + 0x1a), this.sf_right);
                g.DrawString(this.ds_statement.Tables["users"].Rows[0]["cnames"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x3a, this.mar_t + 0xae), this.sf_right);
                // Per-page all_total from tran_sub, as in the first layout. If the row is absent,
                // the cell stays blank.
                if (this.ds_statement.Tables["tran_sub"].Rows.Count >= this.page_now)
                {
                    g.DrawString(this.ds_statement.Tables["tran_sub"].Rows[this.page_now - 1]["all_total"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x44, this.mar_t + 0x27), this.sf_right);
                    g.DrawString(this.ds_statement.Tables["tran_sub"].Rows[this.page_now - 1]["all_total"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0x44, this.mar_t + 0xbb), this.sf_right);
                }
                this.dr = null;
                // Only supplier fields here, placed in the right-hand block: registration number,
                // names, address and the two option fields.
                this.dr = this.ds_statement.Tables["users"].Rows[0];
                g.DrawString(this.dr["snumber"].ToString(), this.ft_11_b, this.br, new Point(this.mar_l + 0x9b, this.mar_t + 2), this.sf);
                g.DrawString(this.dr["snames"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x7e, this.mar_t + 7, 0x1c, 7), this.sf2);
                g.DrawString(this.dr["sname"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0xa4, this.mar_t + 7, 0x15, 7), this.sf2);
                g.DrawString(this.dr["saddress"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x7e, this.mar_t + 14, 0x3b, 8), this.sf2_left);
                g.DrawString(this.dr["soption1"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x7e, this.mar_t + 0x16, 0x1b, 8), this.sf2);
                g.DrawString(this.dr["soption2"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x9f, this.mar_t + 0x16, 0x1a, 8), this.sf2);
                g.DrawString(this.dr["snumber"].ToString(), this.ft_11_b, this.br, new Point(this.mar_l + 0x9b, this.mar_t + 150), this.sf);
                g.DrawString(this.dr["snames"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x7e, this.mar_t + 0x9b, 0x1c, 7), this.sf2);
                g.DrawString(this.dr["sname"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0xa4, this.mar_t + 0x9b, 0x15, 7), this.sf2);
                g.DrawString(this.dr["saddress"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x7e, this.mar_t + 0xa2, 0x3b, 8), this.sf2_left);
                g.DrawString(this.dr["soption1"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x7e, this.mar_t + 170, 0x1b, 8), this.sf2);
                g.DrawString(this.dr["soption2"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x9f, this.mar_t + 170, 0x1a, 8), this.sf2);
                // The first item row starts at 49 mm (197 in the lower copy), just under the
                // heading rule at 48.5. Rows step 4.8 mm, so 12 rows reach 106.6 mm.
                this.now_height = this.mar_t + 49;
                this.now_height2 = this.mar_t + 0xc5;
                this.space = 4.8f;
                while (this.unit_now < this.printData.Tables["datas"].Rows.Count)
                {
                    this.dr = null;
                    this.dr = this.printData.Tables["datas"].Rows[this.unit_now];
                    // A row with an empty 수량 prints its 제품코드 in the name cell and ends this page's
                    // rows. unit_now stays on that row and HasMorePages stays false, so the
                    // document ends with this page.
                    if (this.dr["수량"].ToString() == "")
                    {
                        g.DrawString(this.dr["제품코드"].ToString(), this.ft_9_n, this.br, new System.Drawing.RectangleF(this.mar_l + 17f, this.now_height, 78f, 4f), this.sf2);
                        g.DrawString(this.dr["제품코드"].ToString(), this.ft_9_n, this.br, new System.Drawing.RectangleF(this.mar_l + 17f, this.now_height2, 78f, 4f), this.sf2);
                        break;
                    }
                    // Item name and spec share one 78 mm cell as "name - spec", vertically centred
                    // in a 4 mm slot. The numeric columns end at the rules at 107, 120, 143 and
                    // 166 mm and the box edge at 185.
                    g.DrawString((this.dr["상품명"].ToString() + " - " + this.dr["규격"].ToString()), this.ft_9_n, this.br, new System.Drawing.RectangleF((float)(this.mar_l + 0x11), this.now_height, 78f, 4f), this.sf2);
                    g.DrawString((this.dr["상품명"].ToString() + " - " + this.dr["규격"].ToString()), this.ft_9_n, this.br, new System.Drawing.RectangleF((float)(this.mar_l + 0x11), this.now_height2, 78f, 4f), this.sf2);
                    g.DrawString(this.dr["단위"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + 0x6b), this.now_height), this.sf_right);
                    g.DrawString(this.dr["단위"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + 0x6b), this.now_height2), this.sf_right);
                    g.DrawString(this.dr["수량"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + 120), this.now_height), this.sf_right);
                    g.DrawString(this.dr["수량"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + 120), this.now_height2), this.sf_right);
                    g.DrawString(this.dr["단가"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + 0x8f), this.now_height), this.sf_right);
                    g.DrawString(this.dr["단가"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + 0x8f), this.now_height2), this.sf_right);
                    g.DrawString(this.dr["공급가액"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + 0xa6), this.now_height), this.sf_right);
                    g.DrawString(this.dr["공급가액"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + 0xa6), this.now_height2), this.sf_right);
                    g.DrawString(this.dr["세액"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + 0xb9), this.now_height), this.sf_right);
                    g.DrawString(this.dr["세액"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + 0xb9), this.now_height2), this.sf_right);
                    // Breaks after the 12th row, as in the other layouts.
                    if ((this.page_counter == this.page_unit) && (this.unit_now != (this.printData.Tables["datas"].Rows.Count - 1)))
                    {
                        this.unit_now++;
                        this.now_height = this.mar_t + 49;
                        this.now_height2 = this.mar_t + 0xc5;
                        this.page_counter = 1;
                        e.HasMorePages = true;
                        break;
                    }
                    this.now_height += this.space;
                    this.now_height2 += this.space;
                    this.page_counter++;
                    this.unit_now++;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// spd layout: two blue copies about 149.5 mm apart, the upper labelled 공급받는자용 and the
        /// lower 공급자용. Each copy has both parties' blocks, balance cells on the right and a 12-row
        /// item grid at 5 mm steps. It always draws both parties and the tax column, and honours
        /// trantool, tranpage, trannumber and the two tranremain flags.
        /// </summary>
        private void tran_spd_print(Graphics g, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                try
                {
                    if (this.printData.Tables["users"].Rows[0]["stamp"].ToString() != "")
                    {
                        byte[] buffer = (byte[])this.printData.Tables["users"].Rows[0]["stamp"];
                        MemoryStream stream = new MemoryStream(buffer, true);
                        stream.Write(buffer, 0, buffer.Length);
                        Image image = Image.FromStream(stream);
                        // Stamp at x 151 mm in the left party block of each copy, 18 and 167 mm
                        // down.
                        g.DrawImage(new System.Drawing.Bitmap(image), this.mar_l + 0x97, this.mar_t + 0x12, 0x10, 0x10);
                        g.DrawImage(new System.Drawing.Bitmap(image), this.mar_l + 0x97, this.mar_t + 0xa7, 0x10, 0x10);
                    }
                }
                catch
                {
                }
                if ((this.dt_config.Rows[0]["trantool"].ToString() != "True") || !this.is_printing)
                {
                    this.now_height = this.mar_t + 51;
                    this.now_height2 = this.mar_t + 199.5f;
                    // Three 9 mm bands at 20 mm steps, each covering two 5 mm rows: 51, 71 and 91
                    // mm above, and 199.5, 219.5 and 239.5 mm below.
                    for (int i = 0; i < 3; i++)
                    {
                        g.FillRectangle(new SolidBrush(Color.FromArgb(0xd7, 0xe7, 0xff)), (float)(this.mar_l + 4.5f), (float)this.now_height, (float)193.5f, (float)9f);
                        g.FillRectangle(new SolidBrush(Color.FromArgb(0xd7, 0xe7, 0xff)), (float)(this.mar_l + 4.5f), (float)this.now_height2, (float)193.5f, (float)9f);
                        this.now_height += 20f;
                        this.now_height2 += 20f;
                    }
                    g.DrawRectangle(this.pn2_blue, (float)(this.mar_l + 4.5f), (float)(this.mar_t + 2.5f), 57.5f, 8f);
                    g.DrawRectangle(this.pn2_blue, (float)(this.mar_l + 73.5f), (float)this.mar_t, 56.5f, 10f);
                    // Outer box of the upper copy, 193.5 × 106 mm from x 4.5. The item grid runs
                    // from the rule at 0x33 (51 mm) to 0x6f (111 mm), which is 60 mm, room for 12
                    // rows of 5 mm.
                    g.DrawRectangle(this.pn2_blue, (float)(this.mar_l + 4.5f), (float)(this.mar_t + 12.5f), 193.5f, 106f);
                    // Upper copy rules: three row lines at 21.5, 30 and 38.5 mm in each party
                    // block, thick lines at 47, 51 and 111 mm framing the column heading and the
                    // grid, and the party blocks' columns at 8.5, 17.5, 84.5, 88.5, 97, 164.5 and
                    // 173.5 mm.
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 19.5f), (float)(this.mar_t + 2.5f), (float)(this.mar_l + 19.5f), (float)(this.mar_t + 10.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 8.5f), (float)(this.mar_t + 21.5f), (float)(this.mar_l + 84.5f), (float)(this.mar_t + 21.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 88.5f), (float)(this.mar_t + 21.5f), (float)(this.mar_l + 0xc6), (float)(this.mar_t + 21.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 8.5f), (float)(this.mar_t + 30), (float)(this.mar_l + 84.5f), (float)(this.mar_t + 30));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 88.5f), (float)(this.mar_t + 30), (float)(this.mar_l + 0xc6), (float)(this.mar_t + 30));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 8.5f), (float)(this.mar_t + 38.5f), (float)(this.mar_l + 84.5f), (float)(this.mar_t + 38.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 88.5f), (float)(this.mar_t + 38.5f), (float)(this.mar_l + 0xc6), (float)(this.mar_t + 38.5f));
                    g.DrawLine(this.pn2_blue, (float)(this.mar_l + 4.5f), (float)(this.mar_t + 0x2f), (float)(this.mar_l + 0xc6), (float)(this.mar_t + 0x2f));
                    g.DrawLine(this.pn2_blue, (float)(this.mar_l + 4.5f), (float)(this.mar_t + 0x33), (float)(this.mar_l + 0xc6), (float)(this.mar_t + 0x33));
                    g.DrawLine(this.pn2_blue, (float)(this.mar_l + 4.5f), (float)(this.mar_t + 0x6f), (float)(this.mar_l + 0xc6), (float)(this.mar_t + 0x6f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 8.5f), (float)(this.mar_t + 12.5f), (float)(this.mar_l + 8.5f), (float)(this.mar_t + 0x2f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 17.5f), (float)(this.mar_t + 12.5f), (float)(this.mar_l + 17.5f), (float)(this.mar_t + 0x2f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 84.5f), (float)(this.mar_t + 12.5f), (float)(this.mar_l + 84.5f), (float)(this.mar_t + 0x2f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 88.5f), (float)(this.mar_t + 12.5f), (float)(this.mar_l + 88.5f), (float)(this.mar_t + 0x2f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 97f), (float)(this.mar_t + 12.5f), (float)(this.mar_l + 97f), (float)(this.mar_t + 0x2f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 164.5f), (float)(this.mar_t + 12.5f), (float)(this.mar_l + 164.5f), (float)(this.mar_t + 0x2f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 173.5f), (float)(this.mar_t + 12.5f), (float)(this.mar_l + 173.5f), (float)(this.mar_t + 0x2f));
                    // Thick vertical rules run from the heading down to the box bottom and mark
                    // the right edges of the name, 수량, 단가, 공급가액 and 세액 columns. The right-aligned
                    // values below end on these rules.
                    g.DrawLine(this.pn2_blue, (float)(this.mar_l + 94.5f), (float)(this.mar_t + 0x2f), (float)(this.mar_l + 94.5f), (float)(this.mar_t + 118.5f));
                    g.DrawLine(this.pn2_blue, (float)(this.mar_l + 110f), (float)(this.mar_t + 0x2f), (float)(this.mar_l + 110f), (float)(this.mar_t + 118.5f));
                    g.DrawLine(this.pn2_blue, (float)(this.mar_l + 130.5f), (float)(this.mar_t + 0x2f), (float)(this.mar_l + 130.5f), (float)(this.mar_t + 118.5f));
                    g.DrawLine(this.pn2_blue, (float)(this.mar_l + 155.5f), (float)(this.mar_t + 0x2f), (float)(this.mar_l + 155.5f), (float)(this.mar_t + 118.5f));
                    g.DrawLine(this.pn2_blue, (float)(this.mar_l + 179.5f), (float)(this.mar_t + 0x2f), (float)(this.mar_l + 179.5f), (float)(this.mar_t + 118.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 59.5f), (float)(this.mar_t + 21.5f), (float)(this.mar_l + 59.5f), (float)(this.mar_t + 30));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 64.5f), (float)(this.mar_t + 21.5f), (float)(this.mar_l + 64.5f), (float)(this.mar_t + 30));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 139.5f), (float)(this.mar_t + 21.5f), (float)(this.mar_l + 139.5f), (float)(this.mar_t + 30));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 144.5f), (float)(this.mar_t + 21.5f), (float)(this.mar_l + 144.5f), (float)(this.mar_t + 30));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 45.5f), (float)(this.mar_t + 38.5f), (float)(this.mar_l + 45.5f), (float)(this.mar_t + 0x2f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 52.5f), (float)(this.mar_t + 38.5f), (float)(this.mar_l + 52.5f), (float)(this.mar_t + 0x2f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 120.5f), (float)(this.mar_t + 38.5f), (float)(this.mar_l + 120.5f), (float)(this.mar_t + 0x2f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 128f), (float)(this.mar_t + 38.5f), (float)(this.mar_l + 128f), (float)(this.mar_t + 0x2f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 48.5f), (float)(this.mar_t + 0x6f), (float)(this.mar_l + 48.5f), (float)(this.mar_t + 118.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 60f), (float)(this.mar_t + 0x6f), (float)(this.mar_l + 60f), (float)(this.mar_t + 118.5f));
                    // Lower copy boxes. 0x97 (151 mm) is 148.5 below the upper date box at 2.5,
                    // and the outer box starts at 0xa2 (162 mm).
                    g.DrawRectangle(this.pn2_blue, (float)(this.mar_l + 4.5f), (float)(this.mar_t + 0x97), 57.5f, 8f);
                    g.DrawRectangle(this.pn2_blue, (float)(this.mar_l + 73.5f), (float)(this.mar_t + 148.5f), 56.5f, 10f);
                    g.DrawRectangle(this.pn2_blue, (float)(this.mar_l + 4.5f), (float)(this.mar_t + 0xa2), 193.5f, 104.5f);
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 19.5f), (float)(this.mar_t + 0x97), (float)(this.mar_l + 19.5f), (float)(this.mar_t + 0x9f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 8.5f), (float)(this.mar_t + 170), (float)(this.mar_l + 84.5f), (float)(this.mar_t + 170));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 88.5f), (float)(this.mar_t + 170), (float)(this.mar_l + 0xc6), (float)(this.mar_t + 170));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 8.5f), (float)(this.mar_t + 178.5f), (float)(this.mar_l + 84.5f), (float)(this.mar_t + 178.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 88.5f), (float)(this.mar_t + 178.5f), (float)(this.mar_l + 0xc6), (float)(this.mar_t + 178.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 8.5f), (float)(this.mar_t + 187.5f), (float)(this.mar_l + 84.5f), (float)(this.mar_t + 187.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 88.5f), (float)(this.mar_t + 187.5f), (float)(this.mar_l + 0xc6), (float)(this.mar_t + 187.5f));
                    g.DrawLine(this.pn2_blue, (float)(this.mar_l + 4.5f), (float)(this.mar_t + 195.5f), (float)(this.mar_l + 0xc6), (float)(this.mar_t + 195.5f));
                    g.DrawLine(this.pn2_blue, (float)(this.mar_l + 4.5f), (float)(this.mar_t + 199.5f), (float)(this.mar_l + 0xc6), (float)(this.mar_t + 199.5f));
                    g.DrawLine(this.pn2_blue, (float)(this.mar_l + 4.5f), (float)(this.mar_t + 259.5f), (float)(this.mar_l + 0xc6), (float)(this.mar_t + 259.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 8.5f), (float)(this.mar_t + 0xa2), (float)(this.mar_l + 8.5f), (float)(this.mar_t + 195.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 17.5f), (float)(this.mar_t + 0xa2), (float)(this.mar_l + 17.5f), (float)(this.mar_t + 195.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 84.5f), (float)(this.mar_t + 0xa2), (float)(this.mar_l + 84.5f), (float)(this.mar_t + 195.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 88.5f), (float)(this.mar_t + 0xa2), (float)(this.mar_l + 88.5f), (float)(this.mar_t + 195.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 97f), (float)(this.mar_t + 0xa2), (float)(this.mar_l + 97f), (float)(this.mar_t + 195.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 164.5f), (float)(this.mar_t + 0xa2), (float)(this.mar_l + 164.5f), (float)(this.mar_t + 195.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 173.5f), (float)(this.mar_t + 0xa2), (float)(this.mar_l + 173.5f), (float)(this.mar_t + 195.5f));
                    g.DrawLine(this.pn2_blue, (float)(this.mar_l + 94.5f), (float)(this.mar_t + 195.5f), (float)(this.mar_l + 94.5f), (float)(this.mar_t + 266.5f));
                    g.DrawLine(this.pn2_blue, (float)(this.mar_l + 110f), (float)(this.mar_t + 195.5f), (float)(this.mar_l + 110f), (float)(this.mar_t + 266.5f));
                    g.DrawLine(this.pn2_blue, (float)(this.mar_l + 130.5f), (float)(this.mar_t + 195.5f), (float)(this.mar_l + 130.5f), (float)(this.mar_t + 266.5f));
                    g.DrawLine(this.pn2_blue, (float)(this.mar_l + 155.5f), (float)(this.mar_t + 195.5f), (float)(this.mar_l + 155.5f), (float)(this.mar_t + 266.5f));
                    g.DrawLine(this.pn2_blue, (float)(this.mar_l + 179.5f), (float)(this.mar_t + 195.5f), (float)(this.mar_l + 179.5f), (float)(this.mar_t + 266.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 59.5f), (float)(this.mar_t + 170), (float)(this.mar_l + 59.5f), (float)(this.mar_t + 178.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 64.5f), (float)(this.mar_t + 170), (float)(this.mar_l + 64.5f), (float)(this.mar_t + 178.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 139.5f), (float)(this.mar_t + 170), (float)(this.mar_l + 139.5f), (float)(this.mar_t + 178.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 144.5f), (float)(this.mar_t + 170), (float)(this.mar_l + 144.5f), (float)(this.mar_t + 178.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 45.5f), (float)(this.mar_t + 187.5f), (float)(this.mar_l + 45.5f), (float)(this.mar_t + 195.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 52.5f), (float)(this.mar_t + 187.5f), (float)(this.mar_l + 52.5f), (float)(this.mar_t + 195.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 121.5f), (float)(this.mar_t + 187.5f), (float)(this.mar_l + 121.5f), (float)(this.mar_t + 195.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 129f), (float)(this.mar_t + 187.5f), (float)(this.mar_l + 129f), (float)(this.mar_t + 195.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 48.5f), (float)(this.mar_t + 259.5f), (float)(this.mar_l + 48.5f), (float)(this.mar_t + 266.5f));
                    g.DrawLine(this.pn_blue, (float)(this.mar_l + 60f), (float)(this.mar_t + 259.5f), (float)(this.mar_l + 60f), (float)(this.mar_t + 266.5f));
                    // Upper copy labels. The title is centred at x 0x66 (102 mm).
                    g.DrawString("거  래  명  세  표", this.ft_large_16, this.br_blue, new Point(this.mar_l + 0x66, this.mar_t + 2), this.sf);
                    g.DrawString("매출일자", this.ft_8, this.br_blue, new Point(this.mar_l + 12, this.mar_t + 5), this.sf);
                    g.DrawString("(공급받는자용)", this.ft_9, this.br_blue, new Point(this.mar_l + 0xba, this.mar_t + 8), this.sf);
                    g.DrawString("공", this.ft_8, this.br_blue, new Point(this.mar_l + 7, this.mar_t + 0x10), this.sf);
                    g.DrawString("급", this.ft_8, this.br_blue, new Point(this.mar_l + 7, this.mar_t + 0x1c), this.sf);
                    g.DrawString("자", this.ft_8, this.br_blue, new Point(this.mar_l + 7, this.mar_t + 40), this.sf);
                    g.DrawString("등록", this.ft_8, this.br_blue, new Point(this.mar_l + 13, this.mar_t + 14), this.sf);
                    g.DrawString("번호", this.ft_8, this.br_blue, new Point(this.mar_l + 13, this.mar_t + 0x12), this.sf);
                    g.DrawString("상호", this.ft_8, this.br_blue, new Point(this.mar_l + 13, this.mar_t + 0x18), this.sf);
                    g.DrawString("성", this.ft_8, this.br_blue, new Point(this.mar_l + 0x3e, this.mar_t + 0x16), this.sf);
                    g.DrawString("명", this.ft_8, this.br_blue, new Point(this.mar_l + 0x3e, this.mar_t + 0x1a), this.sf);
                    g.DrawString("주소", this.ft_8, this.br_blue, new Point(this.mar_l + 13, this.mar_t + 0x21), this.sf);
                    g.DrawString("업태", this.ft_8, this.br_blue, new Point(this.mar_l + 13, this.mar_t + 0x29), this.sf);
                    g.DrawString("종목", this.ft_8, this.br_blue, new Point(this.mar_l + 0x31, this.mar_t + 0x29), this.sf);
                    g.DrawString("공", this.ft_8, this.br_blue, new Point(this.mar_l + 0x57, this.mar_t + 0x10), this.sf);
                    g.DrawString("급", this.ft_8, this.br_blue, new Point(this.mar_l + 0x57, this.mar_t + 0x16), this.sf);
                    g.DrawString("받", this.ft_8, this.br_blue, new Point(this.mar_l + 0x57, this.mar_t + 0x1c), this.sf);
                    g.DrawString("는", this.ft_8, this.br_blue, new Point(this.mar_l + 0x57, this.mar_t + 0x22), this.sf);
                    g.DrawString("자", this.ft_8, this.br_blue, new Point(this.mar_l + 0x57, this.mar_t + 40), this.sf);
                    g.DrawString("등록", this.ft_8, this.br_blue, new Point(this.mar_l + 0x5d, this.mar_t + 14), this.sf);
                    g.DrawString("번호", this.ft_8, this.br_blue, new Point(this.mar_l + 0x5d, this.mar_t + 0x12), this.sf);
                    g.DrawString("상호", this.ft_8, this.br_blue, new Point(this.mar_l + 0x5d, this.mar_t + 0x18), this.sf);
                    g.DrawString("성", this.ft_8, this.br_blue, new Point(this.mar_l + 0x8e, this.mar_t + 0x16), this.sf);
                    g.DrawString("명", this.ft_8, this.br_blue, new Point(this.mar_l + 0x8e, this.mar_t + 0x1a), this.sf);
                    g.DrawString("주소", this.ft_8, this.br_blue, new Point(this.mar_l + 0x5d, this.mar_t + 0x21), this.sf);
                    g.DrawString("업태", this.ft_8, this.br_blue, new Point(this.mar_l + 0x5d, this.mar_t + 0x29), this.sf);
                    g.DrawString("종목", this.ft_8, this.br_blue, new Point(this.mar_l + 0x7c, this.mar_t + 0x29), this.sf);
                    g.DrawString("전잔액", this.ft_8, this.br_blue, new Point(this.mar_l + 0xa9, this.mar_t + 0x10), this.sf);
                    g.DrawString("판  매", this.ft_8, this.br_blue, new Point(this.mar_l + 0xa9, this.mar_t + 0x18), this.sf);
                    g.DrawString("입  금", this.ft_8, this.br_blue, new Point(this.mar_l + 0xa9, this.mar_t + 0x21), this.sf);
                    g.DrawString("잔  액", this.ft_8, this.br_blue, new Point(this.mar_l + 0xa9, this.mar_t + 0x29), this.sf);
                    // Column headings, centred between the grid rules at 94.5, 110, 130.5, 155.5
                    // and 179.5 mm.
                    g.DrawString("품          명    ㅡ    규          격", this.ft_8, this.br_blue, new Point(this.mar_l + 0x31, this.mar_t + 0x30), this.sf);
                    g.DrawString("수    량", this.ft_8, this.br_blue, new Point(this.mar_l + 0x66, this.mar_t + 0x30), this.sf);
                    g.DrawString("단         가", this.ft_8, this.br_blue, new Point(this.mar_l + 0x79, this.mar_t + 0x30), this.sf);
                    g.DrawString("공  급  가  액", this.ft_8, this.br_blue, new Point(this.mar_l + 0x8f, this.mar_t + 0x30), this.sf);
                    g.DrawString("세        액", this.ft_8, this.br_blue, new Point(this.mar_l + 0xa8, this.mar_t + 0x30), this.sf);
                    g.DrawString("비      고", this.ft_8, this.br_blue, new Point(this.mar_l + 0xbd, this.mar_t + 0x30), this.sf);
                    g.DrawString("위의 금액을             합니다.", this.ft_9_n, this.br_blue, new Point(this.mar_l + 0x1b, this.mar_t + 0x71), this.sf);
                    g.DrawString("인수자", this.ft_9_n, this.br_blue, new Point(this.mar_l + 0x37, this.mar_t + 0x71), this.sf);
                    g.DrawString("소       계", this.ft_9_n, this.br_blue, new Point(this.mar_l + 0x79, this.mar_t + 0x71), this.sf);
                    // Lower copy labels, at the upper y plus 148 or 149 mm; for example 5 becomes
                    // 0x99 = 153.
                    g.DrawString("거  래  명  세  표", this.ft_large_16, this.br_blue, new Point(this.mar_l + 0x66, this.mar_t + 0x97), this.sf);
                    g.DrawString("매출일자", this.ft_8, this.br_blue, new Point(this.mar_l + 12, this.mar_t + 0x99), this.sf);
                    g.DrawString("(공   급   자   용)", this.ft_9, this.br_blue, new Point(this.mar_l + 0xba, this.mar_t + 0x9d), this.sf);
                    g.DrawString("공", this.ft_8, this.br_blue, new Point(this.mar_l + 7, this.mar_t + 0xa5), this.sf);
                    g.DrawString("급", this.ft_8, this.br_blue, new Point(this.mar_l + 7, this.mar_t + 0xb1), this.sf);
                    g.DrawString("자", this.ft_8, this.br_blue, new Point(this.mar_l + 7, this.mar_t + 0xbd), this.sf);
                    g.DrawString("등록", this.ft_8, this.br_blue, new Point(this.mar_l + 13, this.mar_t + 0xa3), this.sf);
                    g.DrawString("번호", this.ft_8, this.br_blue, new Point(this.mar_l + 13, this.mar_t + 0xa7), this.sf);
                    g.DrawString("상호", this.ft_8, this.br_blue, new Point(this.mar_l + 13, this.mar_t + 0xad), this.sf);
                    g.DrawString("성", this.ft_8, this.br_blue, new Point(this.mar_l + 0x3e, this.mar_t + 0xab), this.sf);
                    g.DrawString("명", this.ft_8, this.br_blue, new Point(this.mar_l + 0x3e, this.mar_t + 0xaf), this.sf);
                    g.DrawString("주소", this.ft_8, this.br_blue, new Point(this.mar_l + 13, this.mar_t + 0xb5), this.sf);
                    g.DrawString("업태", this.ft_8, this.br_blue, new Point(this.mar_l + 13, this.mar_t + 190), this.sf);
                    g.DrawString("종목", this.ft_8, this.br_blue, new Point(this.mar_l + 0x31, this.mar_t + 190), this.sf);
                    g.DrawString("공", this.ft_8, this.br_blue, new Point(this.mar_l + 0x57, this.mar_t + 0xa5), this.sf);
                    g.DrawString("급", this.ft_8, this.br_blue, new Point(this.mar_l + 0x57, this.mar_t + 0xab), this.sf);
                    g.DrawString("받", this.ft_8, this.br_blue, new Point(this.mar_l + 0x57, this.mar_t + 0xb1), this.sf);
                    g.DrawString("는", this.ft_8, this.br_blue, new Point(this.mar_l + 0x57, this.mar_t + 0xb7), this.sf);
                    g.DrawString("자", this.ft_8, this.br_blue, new Point(this.mar_l + 0x57, this.mar_t + 0xbd), this.sf);
                    g.DrawString("등록", this.ft_8, this.br_blue, new Point(this.mar_l + 0x5d, this.mar_t + 0xa3), this.sf);
                    g.DrawString("번호", this.ft_8, this.br_blue, new Point(this.mar_l + 0x5d, this.mar_t + 0xa7), this.sf);
                    g.DrawString("상호", this.ft_8, this.br_blue, new Point(this.mar_l + 0x5d, this.mar_t + 0xad), this.sf);
                    g.DrawString("성", this.ft_8, this.br_blue, new Point(this.mar_l + 0x8e, this.mar_t + 0xab), this.sf);
                    g.DrawString("명", this.ft_8, this.br_blue, new Point(this.mar_l + 0x8e, this.mar_t + 0xaf), this.sf);
                    g.DrawString("주소", this.ft_8, this.br_blue, new Point(this.mar_l + 0x5d, this.mar_t + 0xb5), this.sf);
                    g.DrawString("업태", this.ft_8, this.br_blue, new Point(this.mar_l + 0x5d, this.mar_t + 190), this.sf);
                    g.DrawString("종목", this.ft_8, this.br_blue, new Point(this.mar_l + 0x7d, this.mar_t + 190), this.sf);
                    g.DrawString("전잔액", this.ft_8, this.br_blue, new Point(this.mar_l + 0xa9, this.mar_t + 0xa5), this.sf);
                    g.DrawString("판  매", this.ft_8, this.br_blue, new Point(this.mar_l + 0xa9, this.mar_t + 0xad), this.sf);
                    g.DrawString("입  금", this.ft_8, this.br_blue, new Point(this.mar_l + 0xa9, this.mar_t + 0xb5), this.sf);
                    g.DrawString("잔  액", this.ft_8, this.br_blue, new Point(this.mar_l + 0xa9, this.mar_t + 190), this.sf);
                    g.DrawString("품          명    ㅡ    규          격", this.ft_8, this.br_blue, new Point(this.mar_l + 0x31, this.mar_t + 0xc4), this.sf);
                    g.DrawString("수    량", this.ft_8, this.br_blue, new Point(this.mar_l + 0x66, this.mar_t + 0xc4), this.sf);
                    g.DrawString("단         가", this.ft_8, this.br_blue, new Point(this.mar_l + 0x79, this.mar_t + 0xc4), this.sf);
                    g.DrawString("공  급  가  액", this.ft_8, this.br_blue, new Point(this.mar_l + 0x8f, this.mar_t + 0xc4), this.sf);
                    g.DrawString("세        액", this.ft_8, this.br_blue, new Point(this.mar_l + 0xa8, this.mar_t + 0xc4), this.sf);
                    g.DrawString("비      고", this.ft_8, this.br_blue, new Point(this.mar_l + 0xbd, this.mar_t + 0xc4), this.sf);
                    g.DrawString("위의 금액을             합니다.", this.ft_9_n, this.br_blue, new Point(this.mar_l + 0x1b, this.mar_t + 0x105), this.sf);
                    g.DrawString("인수자", this.ft_9_n, this.br_blue, new Point(this.mar_l + 0x37, this.mar_t + 0x105), this.sf);
                    g.DrawString("소       계", this.ft_9_n, this.br_blue, new Point(this.mar_l + 0x79, this.mar_t + 0x105), this.sf);
                }
                if (this.dt_config.Rows[0]["tranpage"].ToString() == "True")
                {
                    // Page label at x 150 mm, beside the title of each copy.
                    g.DrawString((string.Concat(new object[] { this.page_now, "/", this.page_total, "페이지" })), this.ft_9, this.br, new Point(this.mar_l + 150, this.mar_t + 7), this.sf);
                    g.DrawString((string.Concat(new object[] { this.page_now, "/", this.page_total, "페이지" })), this.ft_9, this.br, new Point(this.mar_l + 150, this.mar_t + 0x9c), this.sf);
                }
                this.dr = this.ds_statement.Tables["other"].Rows[0];
                // Date as year-month-day at x 40 mm, inside the date box next to its 매출일자 label.
                g.DrawString((this.dr["year"].ToString() + "-" + this.dr["month"].ToString() + "-" + this.dr["day"].ToString()), this.ft_9_n, this.br, new Point(this.mar_l + 40, this.mar_t + 5), this.sf);
                g.DrawString((this.dr["year"].ToString() + "-" + this.dr["month"].ToString() + "-" + this.dr["day"].ToString()), this.ft_9_n, this.br, new Point(this.mar_l + 40, this.mar_t + 0x99), this.sf);
                if (this.dt_config.Rows[0]["trannumber"].ToString() == "True")
                {
                    // Serial number above the right end of the title strip, at x 0xb9 (185 mm).
                    g.DrawString(this.dr["tran_number"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0xb9, this.mar_t + 1), this.sf);
                    g.DrawString(this.dr["tran_number"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0xb9, this.mar_t + 150), this.sf);
                }
                if (this.dt_config.Rows[0]["tranremain1"].ToString() == "True")
                {
                    // Right-aligned at 0xc5 (197 mm), just inside the box edge at 198.
                    // tran_bremain goes on the 전잔액 line and tran_remain on the 잔액 line.
                    g.DrawString(this.dr["tran_bremain"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0xc5, this.mar_t + 15), this.sf_right);
                    g.DrawString(this.dr["tran_bremain"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0xc5, this.mar_t + 0xa4), this.sf_right);
                }
                if (this.dt_config.Rows[0]["tranremain2"].ToString() == "True")
                {
                    g.DrawString(this.dr["tran_remain"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0xc5, this.mar_t + 0x29), this.sf_right);
                    g.DrawString(this.dr["tran_remain"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0xc5, this.mar_t + 190), this.sf_right);
                }
                if (this.ds_statement.Tables["tran_sub"].Rows.Count >= this.page_now)
                {
                    // Per-page all_total from tran_sub, on the 판매 line.
                    g.DrawString(this.ds_statement.Tables["tran_sub"].Rows[this.page_now - 1]["all_total"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0xc5, this.mar_t + 0x18), this.sf_right);
                    g.DrawString(this.ds_statement.Tables["tran_sub"].Rows[this.page_now - 1]["all_total"].ToString(), this.ft_9_n, this.br, new Point(this.mar_l + 0xc5, this.mar_t + 0xad), this.sf_right);
                }
                this.dr = null;
                // Row 0 of users supplies both parties: the s fields go in the left block and the
                // c fields in the right. Each block also gets two option fields on its bottom
                // line.
                this.dr = this.ds_statement.Tables["users"].Rows[0];
                g.DrawString(this.dr["snumber"].ToString(), this.ft_11_b, this.br, new Point(this.mar_l + 0x33, this.mar_t + 15), this.sf);
                g.DrawString(this.dr["snumber"].ToString(), this.ft_11_b, this.br, new Point(this.mar_l + 0x33, this.mar_t + 0xa4), this.sf);
                // Rectangle cells of 42 × 8 mm for the company names and 21 × 8 mm for the person
                // names. Longer text wraps and is clipped at the cell.
                g.DrawString(this.dr["snames"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x12, this.mar_t + 0x16, 0x2a, 8), this.sf2);
                g.DrawString(this.dr["snames"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x12, this.mar_t + 0xab, 0x2a, 8), this.sf2);
                g.DrawString(this.dr["sname"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x41, this.mar_t + 0x16, 0x15, 8), this.sf2);
                g.DrawString(this.dr["sname"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x41, this.mar_t + 0xab, 0x15, 8), this.sf2);
                g.DrawString(this.dr["soption1"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x12, this.mar_t + 0x27, 0x1b, 8), this.sf2);
                g.DrawString(this.dr["soption1"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x12, this.mar_t + 0xbc, 0x1b, 8), this.sf2);
                g.DrawString(this.dr["soption2"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x35, this.mar_t + 0x27, 0x1f, 8), this.sf2);
                g.DrawString(this.dr["soption2"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x35, this.mar_t + 0xbc, 0x1f, 8), this.sf2);
                g.DrawString(this.dr["cnumber"].ToString(), this.ft_11_b, this.br, new Point(this.mar_l + 0x83, this.mar_t + 15), this.sf);
                g.DrawString(this.dr["cnumber"].ToString(), this.ft_11_b, this.br, new Point(this.mar_l + 0x83, this.mar_t + 0xa4), this.sf);
                g.DrawString(this.dr["cnames"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x62, this.mar_t + 0x16, 0x2a, 8), this.sf2);
                g.DrawString(this.dr["cname"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x91, this.mar_t + 0x16, 0x15, 8), this.sf2);
                g.DrawString(this.dr["cnames"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x62, this.mar_t + 0xab, 0x2a, 8), this.sf2);
                g.DrawString(this.dr["cname"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x91, this.mar_t + 0xab, 0x15, 8), this.sf2);
                g.DrawString(this.dr["coption1"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x62, this.mar_t + 0x27, 0x16, 8), this.sf2);
                g.DrawString(this.dr["coption2"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x81, this.mar_t + 0x27, 0x23, 8), this.sf2);
                g.DrawString(this.dr["coption1"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x62, this.mar_t + 0xbc, 0x16, 8), this.sf2);
                g.DrawString(this.dr["coption2"].ToString(), this.ft_9_n, this.br, new Rectangle(this.mar_l + 0x81, this.mar_t + 0xbc, 0x23, 8), this.sf2);
                // The first item row sits just under the heading rule at 51 mm (199.5 in the lower
                // copy). Twelve rows of 5 mm end at 111.5 mm.
                this.now_height = this.mar_t + 51.5f;
                this.now_height2 = this.mar_t + 200f;
                this.space = 5f;
                while (this.unit_now < this.printData.Tables["datas"].Rows.Count)
                {
                    this.dr = null;
                    this.dr = this.printData.Tables["datas"].Rows[this.unit_now];
                    // Empty 수량: the 제품코드 text goes in the 90 mm name cell and the page's rows end,
                    // as in the money layout. No further page follows.
                    if (this.dr["수량"].ToString() == "")
                    {
                        g.DrawString(this.dr["제품코드"].ToString(), this.ft_9_n, this.br, new System.Drawing.RectangleF((float)(this.mar_l + 5), this.now_height, 90f, 8f), this.sf2);
                        g.DrawString(this.dr["제품코드"].ToString(), this.ft_9_n, this.br, new System.Drawing.RectangleF((float)(this.mar_l + 5), this.now_height2, 90f, 8f), this.sf2);
                        break;
                    }
                    // Name and spec go in a 90 mm cell from x 5. 수량, 단가, 공급가액 and 세액 end at 110,
                    // 130, 155 and 179 mm, on the grid rules.
                    g.DrawString((this.dr["상품명"].ToString() + " - " + this.dr["규격"].ToString()), this.ft_9_n, this.br, new System.Drawing.RectangleF((float)(this.mar_l + 5), this.now_height, 90f, 4f), this.sf2);
                    g.DrawString(this.dr["수량"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + 110), this.now_height), this.sf_right);
                    g.DrawString(this.dr["단가"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + 130), this.now_height), this.sf_right);
                    g.DrawString(this.dr["공급가액"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + 0x9b), this.now_height), this.sf_right);
                    g.DrawString(this.dr["세액"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + 0xb3), this.now_height), this.sf_right);
                    g.DrawString((this.dr["상품명"].ToString() + " - " + this.dr["규격"].ToString()), this.ft_9_n, this.br, new System.Drawing.RectangleF((float)(this.mar_l + 5), this.now_height2, 90f, 4f), this.sf2);
                    g.DrawString(this.dr["수량"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + 110), this.now_height2), this.sf_right);
                    g.DrawString(this.dr["단가"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + 130), this.now_height2), this.sf_right);
                    g.DrawString(this.dr["공급가액"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + 0x9b), this.now_height2), this.sf_right);
                    g.DrawString(this.dr["세액"].ToString(), this.ft_9_n, this.br, new PointF((float)(this.mar_l + 0xb3), this.now_height2), this.sf_right);
                    // Breaks after page_unit (12) rows unless this is the last datas row.
                    if ((this.page_counter == this.page_unit) && (this.unit_now != (this.printData.Tables["datas"].Rows.Count - 1)))
                    {
                        this.unit_now++;
                        this.now_height = this.mar_t + 54;
                        this.now_height2 = this.mar_t + 203;
                        this.page_counter = 1;
                        e.HasMorePages = true;
                        break;
                    }
                    this.now_height += this.space;
                    this.now_height2 += this.space;
                    this.page_counter++;
                    this.unit_now++;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inserts thousands separators. The regex matches each empty position that follows a digit
        /// and precedes a whole number of three-digit groups running to the end. 1234567 gives
        /// 1,234,567; 123 stays 123, with no leading comma because of the lookbehind; -1234 gives
        /// -1,234. Text with a decimal part, such as 1234.5, does not end in a run of digit groups
        /// and comes back unchanged.
        /// </summary>
        private string com(string str)
        {
            string result;
            try
            {
                result = Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",", RegexOptions.None);
            }
            catch (Exception exception)
            {
                // Regex.Replace throws here only for a null input. The error is logged and the
                // input is returned as it was.
                this.exception(exception.ToString());
                result = str;
            }
            return result;
        }

        /// <summary>
        /// Strips number formatting: keeps the characters char.IsNumber accepts and the dots, in
        /// order, and puts back a leading minus sign. "-1,234.50" gives "-1234.50" and "1,000"
        /// gives "1000"; an empty string gives an empty string.
        /// </summary>
        private string decom(string str)
        {
            string result = "";
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (char.IsNumber(str, i))
                    {
                        result = result + str.Substring(i, 1);
                    }
                    else if (str.Substring(i, 1) == ".")
                    {
                        result = result + str.Substring(i, 1);
                    }
                    // Only a minus sign at position 0 survives. A minus anywhere else is dropped.
                    if ((i == 0) && (str.Substring(0, 1) == "-"))
                    {
                        result = result + str.Substring(i, 1);
                    }
                }
            }
            catch
            {
                result = str.Replace(",", "");
            }
            return result;
        }

        /// <summary>
        /// Escape closes the form. Ctrl+P runs the same path as the print button.
        /// </summary>
        private void TRADEPRINT_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
            if (e.Control && (e.KeyCode == Keys.P))
            {
                this.Button_print_Click(sender, e);
            }
        }

        /// <summary>
        /// Spreads text out with three spaces after each character, then trims the trailing ones.
        /// "ABC" becomes "A   B   C", and an empty string stays empty.
        /// </summary>
        private string place(string str)
        {
            string spaced = "";
            for (int i = 0; i < str.Length; i++)
            {
                spaced = spaced + str.Substring(i, 1) + "   ";
            }
            return spaced.Trim();
        }

        /// <summary>
        /// Returns true when the string is empty or contains any character char.IsNumber rejects,
        /// and false only when every character is numeric. "123" gives false, "12a" gives true and
        /// "" gives true. A null string throws on Length, is logged, and yields false.
        /// </summary>
        private bool num_check(string str)
        {
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!char.IsNumber(str, i))
                    {
                        return true;
                    }
                }
                if (str == "")
                {
                    return true;
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            return false;
        }

        /// <summary>
        /// Opens the PRINTSETTING dialog for the current type, passing the current memos text. On
        /// OK it reloads the settings through setting_basic22 and asks the preview to render again,
        /// which runs doc_PrintPage for every page with the new values. Errors are ignored.
        /// </summary>
        private void Button_setting_Click(object sender, EventArgs e)
        {
            try
            {
                PRINTSETTING setting = new PRINTSETTING(this.type, this.printData.Tables["users"].Rows[0]["memos"].ToString());
                if (setting.ShowDialog() == DialogResult.OK)
                {
                    this.setting_basic22();
                    this.Viewer.InvalidatePreview();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rounds a value to a whole number, half away from zero, through Roundup: "2.5" gives 3,
        /// "-2.5" gives -3 and "7" gives 7.
        /// </summary>
        public long ConvertInt64(object aaa)
        {
            long rounded;
            if (aaa == (object)"")
            {
                return 0L;
            }
            try
            {
                rounded = Convert.ToInt64(this.Roundup(aaa.ToString(), 0));
            }
            catch
            {
                // If the rounded text does not parse, falls back to the part before the first dot.
                // That throws out of the method when the part is not an integer either.
                return Convert.ToInt64(aaa.ToString().Split(new char[] { '.' })[0]);
            }
            return rounded;
        }

        /// <summary>
        /// Rounds half away from zero at the given number of decimals by scaling, adding 0.5 to the
        /// absolute value and flooring. "12.36" with 1 digit gives 123.6 + 0.5 = 124.1, then 124,
        /// then 12.4; "-2.5" with 0 digits gives -3; 0 stays 0. Text that is not a number is
        /// returned unchanged.
        /// </summary>
        private string Roundup(string value, int digits)
        {
            try
            {
                double number = Convert.ToDouble(value);
                int sign = Math.Sign(number);
                double roundbase = Math.Pow(10.0, digits);
                double result = Math.Floor((Math.Abs(number) * roundbase) + 0.5);
                return ((sign * result) / roundbase).ToString();
            }
            catch
            {
                return value;
            }
        }

        /// <summary>
        /// Closes the form without printing.
        /// </summary>
        private void Button_end_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Each click adds 10% to the preview zoom, with no upper bound here.
        /// </summary>
        private void Button_zoom_Click(object sender, EventArgs e)
        {
            this.Viewer.Zoom += 0.1;
        }

        /// <summary>
        /// Steps down by 10% only while the zoom is above 0.1.
        /// </summary>
        private void Button_far_Click(object sender, EventArgs e)
        {
            if (this.Viewer.Zoom > 0.1)
            {
                this.Viewer.Zoom -= 0.1;
            }
        }

        /// <summary>
        /// StartPage is zero-based, so 0 shows the first page.
        /// </summary>
        private void Button_first_Click(object sender, EventArgs e)
        {
            this.Viewer.StartPage = 0;
        }

        /// <summary>
        /// At the first page it shows a notice; every LANGUAGE_TYPE branch shows the same English
        /// text. Otherwise it steps back one page.
        /// </summary>
        private void Button_pre_Click(object sender, EventArgs e)
        {
            if (this.Viewer.StartPage == 0)
            {
                switch (clsCommon.LANGUAGE_TYPE.ToString())
                {
                    case "English":
                        MessageBox.Show("The first page.");
                        break;

                    case "Japan":
                        MessageBox.Show("The first page.");
                        break;

                    case "China":
                        MessageBox.Show("The first page.");
                        break;

                    case "Vietnam":
                        MessageBox.Show("The first page.");
                        break;

                    case "Etc1":
                        MessageBox.Show("The first page.");
                        break;

                    case "Etc2":
                        MessageBox.Show("The first page.");
                        break;

                    default:
                        MessageBox.Show("The first page.");
                        break;
                }
            }
            else
            {
                this.Viewer.StartPage--;
            }
        }

        /// <summary>
        /// StartPage is zero-based, so StartPage + 1 == page_total means the last page is showing
        /// and a notice appears instead of a step. With 3 pages, StartPage 2 is the last.
        /// </summary>
        private void Button_next_Click(object sender, EventArgs e)
        {
            if ((this.Viewer.StartPage + 1) == this.page_total)
            {
                string message = "The last page.";
                switch (clsCommon.LANGUAGE_TYPE.ToString())
                {
                    case "English":
                        MessageBox.Show(message);
                        break;

                    case "Japan":
                        MessageBox.Show(message);
                        break;

                    case "China":
                        MessageBox.Show(message);
                        break;

                    case "Vietnam":
                        MessageBox.Show(message);
                        break;

                    case "Etc1":
                        MessageBox.Show(message);
                        break;

                    case "Etc2":
                        MessageBox.Show(message);
                        break;

                    default:
                        MessageBox.Show(message);
                        break;
                }
            }
            else
            {
                this.Viewer.StartPage++;
            }
        }

        /// <summary>
        /// Jumps to the zero-based index of the last page; with page_total 3 that is StartPage 2.
        /// </summary>
        private void Button_last_Click(object sender, EventArgs e)
        {
            this.Viewer.StartPage = this.page_total - 1;
        }

        /// <summary>
        /// Prints through Print_go. The form closes with DialogResult.Yes only if Print_go returns
        /// true.
        /// </summary>
        private void Button_print_Click(object sender, EventArgs e)
        {
            if (this.Print_go())
            {
                base.DialogResult = DialogResult.Yes;
                base.Close();
            }
        }

        /// <summary>
        /// Like Roundup but takes the ceiling, so any fraction rounds up. For example, 1.54 → 2
        /// and 1.08 → 2; 0 stays 0.
        /// </summary>
        private string Mathup(string value, int digits)
        {
            try
            {
                double number = Convert.ToDouble(value);
                int sign = Math.Sign(number);
                double roundbase = Math.Pow(10.0, digits);
                // Takes the ceiling of the absolute value, so negatives also round away from zero:
                // -1.2 gives -2. Text that is not a number comes back unchanged, and the
                // Convert.ToInt32 in setting_basic22 then throws into its catch.
                double result = Math.Ceiling(Math.Abs(number) * roundbase);
                return ((sign * result) / roundbase).ToString();
            }
            catch
            {
                return value;
            }
        }

        /// <summary>
        /// Appends a time-stamped entry to err.log beside the executable, stored as XML. It reads
        /// any existing file into a DataSet, makes sure the log table and list column exist, adds a
        /// row and writes the whole set back. Any failure, including an unreadable log file, is
        /// ignored, so logging never interrupts the caller.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet errLog = new DataSet();
                if (new FileInfo(Application.StartupPath + @"\err.log").Exists)
                    errLog.ReadXml(Application.StartupPath + @"\err.log");
                if (!errLog.Tables.Contains("log"))
                    errLog.Tables.Add("log");
                if (!errLog.Tables["log"].Columns.Contains("list"))
                    errLog.Tables["log"].Columns.Add("list");
                DataRow row = errLog.Tables["log"].NewRow();
                row["list"] = DateTime.Now.ToString() + "\n" + ee;
                errLog.Tables["log"].Rows.Add(row);
                errLog.WriteXml(Application.StartupPath + @"\err.log");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Translates the button captions once the form loads.
        /// </summary>
        private void Print_tran_Load(object sender, EventArgs e)
        {
            this.Convert_Language(this);
        }

        /// <summary>
        /// Walks the controls recursively and asks clsCommon.Language_Get for each SimpleButton's
        /// caption. The key is the fixed form id report_02, the form's Name and the button's Name,
        /// with the language and sub ids fixed at "1". A returned "None" keeps the designer text. A
        /// failure is logged and stops the walk at that level.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string form = "report_02";
            string name = base.Name.ToString();
            string lang = "1";
            string sub_id = "1";
            string caption = string.Empty;
            try
            {
                foreach (Control control in ctl.Controls)
                {
                    SimpleButton button = control as SimpleButton;
                    caption = "None";
                    if (button != null)
                    {
                        caption = clsCommon.Language_Get(lang, sub_id, form, name, control.Name.ToString());
                        if (caption != "None")
                            control.Text = caption;
                    }
                    this.Convert_Language(control);
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
    }
}
