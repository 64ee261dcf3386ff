/*
 * Shows a print preview of a tax invoice page and sends the same page to a printer. The
 * constructor creates one PrintDocument whose PrintPage and EndPrint events come back to this
 * form. It also creates the pens, brushes, fonts and string formats that the drawing routines
 * share through fields. A caller must then call setting_basic with a document type and data; that
 * builds the config and print-setting tables and runs print_setting, which loads margins, colours,
 * office name, layout variant and font from probe.xml beside the executable. Each rendered page
 * goes through doc_PrintPage, which picks a drawing routine from the type field, while Print_go
 * sends the document to a chosen printer and is_printing marks the job as running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Printing;
namespace selvalin
{
    public partial class Print_tax : XtraFormExtendtion
    {
        /// <summary>
        /// Document type: set by setting_basic, possibly rewritten by print_setting to a _spd or
        /// _money variant, and read by doc_PrintPage to choose the drawing routine.
        /// </summary>
        private string type = "";
        /// <summary>
        /// Office name from probe.xml: the office row whose num equals the select value in the
        /// basic table.
        /// </summary>
        private string name = "";
        /// <summary>
        /// Page bounds and margins read from the print table of probe.xml; if that read fails
        /// partway, the remaining ones keep their previous values, which start at 0.
        /// </summary>
        private int top = 0;
        private int left = 0;
        private int buttom = 0;
        private int right = 0;
        private int margin_top = 0;
        private int margin_left = 0;
        /// <summary>
        /// Offsets for the tax layout, copied into mar_t and mar_l at the start of every page.
        /// </summary>
        private int tax_margin_top = 0;
        private int tax_margin_left = 25;
        /// <summary>
        /// Preview flag read from the preview entry of probe.xml.
        /// </summary>
        public bool pre = false;
        
        private PrintPreviewControl Viewer;
        private SimpleButton Button_print;
        private PanelControl panel1;
        private SimpleButton Button_setting;
        private SimpleButton Button_end;
        private SimpleButton Button_pre;
        private SimpleButton Button_next;
        private SimpleButton Button_last;
        private SimpleButton Button_first;
        private SimpleButton Button_zoom;
        private SimpleButton Button_far;
        public string user = "";
        private PrintDocument doc;
        private System.Drawing.Graphics g;
        private Font ft_large;
        private Font ft_large_16;
        private Font ft_9;
        private Font ft_4;
        private Font ft_9_n;
        private Font ft_8;
        private Font ft_7;
        private Font ft_5;
        private Font ft_11_b;
        private Pen pn_blue;
        private Pen pn2_blue;
        private Pen pn_red;
        private Pen pn2_red;
        private Brush br;
        private Brush br_blue;
        private Brush br_red;
        private StringFormat sf;
        private StringFormat sf2;
        private StringFormat sf_right;
        private StringFormat sf_left;
        private StringFormat sf2_left;

        private DataSet printData;
        private DataSet ds_statement;
        private DataSet ds;
        private DataTable dt;
        private DataTable dt_config;
        private DataTable dt_print;
        private DataRow dr;
        private int page_total = 1;
        /// <summary>
        /// True from the moment Print_go opens the printer dialog until the dialog is cancelled or
        /// the job raises EndPrint.
        /// </summary>
        private bool is_printing = false;
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Any failure while building controls or drawing resources is passed as text to exception
        /// rather than thrown, so the form can exist with some fields still null.
        /// </summary>
        public Print_tax()
        {
            try
            {
                InitializeComponent();
                style(this);

                doc = new PrintDocument();
                // PrintDocument margins are in hundredths of an inch, so 100 gives one inch on
                // each side.
                doc.DefaultPageSettings.Margins.Left = 100;
                doc.DefaultPageSettings.Margins.Right = 100;
                doc.DefaultPageSettings.Margins.Top = 100;
                doc.DefaultPageSettings.Margins.Bottom = 100;

                // Every page that the preview or a printer asks for is drawn by doc_PrintPage, and
                // EndPrint clears is_printing.
                doc.PrintPage += new PrintPageEventHandler(doc_PrintPage);
                doc.EndPrint += new PrintEventHandler(doc_EndPrint);
                doc.DocumentName = "세금계산서";
                Viewer.UseAntiAlias = true;
                Viewer.Zoom = 1;
                Viewer.Document = doc;
                Viewer.InvalidatePreview();

                // sf only centres text horizontally; sf2 and sf2_left also centre it vertically,
                // for text placed inside a rectangle.
                sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf2 = new System.Drawing.StringFormat();
                sf2.Alignment = StringAlignment.Center;
                sf2.LineAlignment = StringAlignment.Center;

                sf2_left = new System.Drawing.StringFormat();
                sf2_left.Alignment = StringAlignment.Near;
                sf2_left.LineAlignment = StringAlignment.Center;

                sf_right = new System.Drawing.StringFormat();
                sf_right.Alignment = StringAlignment.Far;
                sf_left = new System.Drawing.StringFormat();
                sf_left.Alignment = StringAlignment.Near;

                // Thin (0.2) and thick (0.5) lines in each colour; doc_PrintPage swaps these for
                // black ones when colour printing is off.
                pn_blue = new Pen(Color.Blue, 0.2f);
                pn2_blue = new Pen(Color.Blue, 0.5f);
                pn_red = new Pen(Color.Red, 0.2f);
                pn2_red = new Pen(Color.Red, 0.5f);

                br = Brushes.Black;
                br_red = Brushes.Red;
                br_blue = Brushes.Blue;

                // Default fonts; for tax types, print_setting rebuilds them at the same sizes in
                // the configured face.
                ft_large = new Font("나눔명조", 18f, FontStyle.Bold);
                ft_large_16 = new Font("명조", 16f, FontStyle.Bold);
                ft_9 = new Font("Tahoma", 9f);
                ft_11_b = new Font("Tahoma", 11f, FontStyle.Bold);
                ft_4 = new Font("명조", 4f);
                ft_9_n = new Font("명조", 9f);
                ft_8 = new Font("명조", 8f);
                ft_7 = new Font("명조", 7f);
                ft_5 = new Font("명조", 5f);

                // Placeholder set, used until setting_basic replaces it with the caller's data.
                printData = new DataSet("a");
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// type chooses the form to draw and becomes the window title, and pdata becomes printData.
        /// Both tables are created anew on every call, so print_setting always starts them from a
        /// single blank row.
        /// </summary>
        public void setting_basic(string type, DataSet pdata)
        {

            try
            {
                ds_statement = new DataSet();

                dt_config = new DataTable("config");
                dt_config.Columns.Add("colors");
                dt_config.Columns.Add("tranuser");
                dt_config.Columns.Add("taxuser");
                dt_config.Columns.Add("tranpage");
                dt_config.Columns.Add("tranpreview");
                dt_config.Columns.Add("trantool");
                dt_config.Columns.Add("trannumber");
                dt_config.Columns.Add("taxpreview");
                dt_config.Columns.Add("taxtool2");
                dt_config.Columns.Add("taxtool");
                dt_config.Columns.Add("taxnumber");
                dt_config.Columns.Add("tranaccepter");

                //printsetting

                dt_print = new DataTable("printsetting");
                dt_print.Columns.Add("font");
                dt_print.Columns.Add("fontsize");
                dt_print.Columns.Add("p_code");
                dt_print.Columns.Add("p_name");
                dt_print.Columns.Add("p_stan");
                dt_print.Columns.Add("p_dstan");
                dt_print.Columns.Add("p_unit");
                dt_print.Columns.Add("p_count");
                dt_print.Columns.Add("p_price");
                dt_print.Columns.Add("p_gong");
                dt_print.Columns.Add("p_tax");
                dt_print.Columns.Add("p_memo");


                // Removing an existing printsetting table first keeps Tables.Add from throwing on
                // the duplicate name.
                if (printData.Tables.Contains("printsetting")) printData.Tables.Remove("printsetting");
                printData.Tables.Add(dt_print);


                this.type = type;
                this.Text = type;

                // From here on, the caller's DataSet takes the place of the set used above;
                // dt_print is still reached through its own field.
                printData = null;
                printData = pdata;
                setting_basic22();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// Walks the whole control tree depth first and gives every standard Button, GroupBox and
        /// Label the system flat style; other control types are only searched for children.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control ctrl in parent.Controls)
                {
                    System.Windows.Forms.Button bnt = ctrl as System.Windows.Forms.Button;
                    System.Windows.Forms.GroupBox gr = ctrl as System.Windows.Forms.GroupBox;
                    System.Windows.Forms.Label la = ctrl as System.Windows.Forms.Label;

                    if (bnt != null) bnt.FlatStyle = FlatStyle.System;
                    else if (gr != null) gr.FlatStyle = FlatStyle.System;
                    else if (la != null) la.FlatStyle = FlatStyle.System;

                    style(ctrl);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        private void doc_EndPrint(object sender, PrintEventArgs e)
        {
            is_printing = false;
        }

        private void print_setting()
        {
            // The assignments below write to Rows[0], so each table needs one row, and every
            // column starts as an empty string.
            if (dt_config.Rows.Count == 0)
            {
                DataRow dr = dt_config.NewRow();
                for (int i = 0; i < dt_config.Columns.Count; i++)
                {
                    dr[i] = "";
                }
                dt_config.Rows.Add(dr);
            }
            if (dt_print.Rows.Count == 0)
            {
                DataRow dr = dt_print.NewRow();
                for (int i = 0; i < dt_print.Columns.Count; i++)
                {
                    dr[i] = "";
                }
                dt_print.Rows.Add(dr);
            }


            try
            {
                // probe.xml must be in the application's startup folder. A missing file, table or
                // column among the reads up to preview jumps to the outer catch, leaving the later
                // settings and type as they were.
                DataSet ds2 = new DataSet("aaa");
                ds2.ReadXml(Application.StartupPath.ToString() + "\\probe.xml");

                top = Convert.ToInt32(ds2.Tables["print"].Rows[0]["top"].ToString());
                buttom = Convert.ToInt32(ds2.Tables["print"].Rows[0]["buttom"].ToString());
                left = Convert.ToInt32(ds2.Tables["print"].Rows[0]["left"].ToString());
                right = Convert.ToInt32(ds2.Tables["print"].Rows[0]["right"].ToString());
                margin_top = Convert.ToInt32(ds2.Tables["print"].Rows[0]["margin_top"].ToString());
                margin_left = Convert.ToInt32(ds2.Tables["print"].Rows[0]["margin_left"].ToString());

                // tax_margin_top is optional and keeps its old value when missing, while a missing
                // or non-numeric tax_margin_left resets to 25.
                try
                {
                    tax_margin_top = Convert.ToInt32(ds2.Tables["print"].Rows[0]["tax_margin_top"].ToString());
                }
                catch
                {
                }
                try
                {
                    tax_margin_left = Convert.ToInt32(ds2.Tables["print"].Rows[0]["tax_margin_left"].ToString());
                }
                catch
                {
                    tax_margin_left = 25;
                }
                // Convert.ToBoolean accepts only True or False text, in any letter case; anything
                // else throws and ends the whole read.
                pre = Convert.ToBoolean(ds2.Tables["print"].Rows[0]["preview"].ToString());

                // Every office row is compared, so when several rows share the selected num the
                // last one wins; with no match, name keeps its previous value.
                for (int i = 0; i < ds2.Tables["office"].Rows.Count; i++)
                {
                    if (ds2.Tables["basic"].Rows[0]["select"].ToString() == ds2.Tables["office"].Rows[i]["num"].ToString())
                    {
                        name = ds2.Tables["office"].Rows[i]["name"].ToString();
                    }
                }

                dt_config.Rows[0]["colors"] = ds2.Tables["print"].Rows[0]["colors"].ToString();

                dt_config.Rows[0]["tranuser"] = ds2.Tables["tran"].Rows[0]["tranuser"].ToString();

                dt_config.Rows[0]["tranpage"] = ds2.Tables["tran"].Rows[0]["tranpage"].ToString();
                dt_config.Rows[0]["tranpreview"] = ds2.Tables["tran"].Rows[0]["tranpreview"].ToString();
                dt_config.Rows[0]["trantool"] = ds2.Tables["tran"].Rows[0]["trantool"].ToString();
                dt_config.Rows[0]["trannumber"] = ds2.Tables["tran"].Rows[0]["trannumber"].ToString();
                dt_config.Rows[0]["taxpreview"] = ds2.Tables["tran"].Rows[0]["taxpreview"].ToString();
                dt_config.Rows[0]["taxtool2"] = ds2.Tables["tran"].Rows[0]["taxtool2"].ToString();
                dt_config.Rows[0]["taxtool"] = ds2.Tables["tran"].Rows[0]["taxtool"].ToString();
                dt_config.Rows[0]["taxnumber"] = ds2.Tables["tran"].Rows[0]["taxnumber"].ToString();

                // Settings without tform are treated as 0; the column is added only to this
                // in-memory copy, which is never written back.
                if (!ds2.Tables["tran"].Columns.Contains("tform"))
                {
                    ds2.Tables["tran"].Columns.Add("tform");
                    ds2.Tables["tran"].Rows[0]["tform"] = "0";
                }
                // The Length check guards Substring, since both prefixes are five characters long.
                // Example: type 세금계산서3 with tform 1 becomes 세금계산서_spd, while tform 0 or any other
                // value leaves type unchanged.
                if (type.Length > 4 && type.Substring(0, 5) == "세금계산서")
                {
                    if (ds2.Tables["tran"].Rows[0]["tform"].ToString() == "1")
                    {
                        type = "세금계산서_spd";
                    }
                    else if (ds2.Tables["tran"].Rows[0]["tform"].ToString() == "2")
                    {
                        type = "세금계산서_money";
                    }
                }
                else if (type.Length > 4 && type.Substring(0, 5) == "거래명세표")
                {
                    if (ds2.Tables["tran"].Rows[0]["tform"].ToString() == "1")
                    {
                        type = "거래명세표_spd";
                    }
                    else if (ds2.Tables["tran"].Rows[0]["tform"].ToString() == "2")
                    {
                        type = "거래명세표_money";
                    }
                }
                // tranaccepter and taxuser are optional: a missing accepter is reported through
                // exception and stays empty, and a missing taxuser defaults to True.
                try
                {
                    dt_config.Rows[0]["tranaccepter"] = ds2.Tables["tran"].Rows[0]["tranaccepter"].ToString();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }

                try
                {
                    dt_config.Rows[0]["taxuser"] = ds2.Tables["tran"].Rows[0]["taxuser"].ToString();
                }
                catch
                {
                    dt_config.Rows[0]["taxuser"] = "True";
                }
                // For tax types every font is rebuilt in the taxfont face at its original size;
                // other types keep the fonts from the constructor.
                try
                {
                    //프린트  변수 설정
                    if (type.Length > 4 && type.Substring(0, 5) == "세금계산서")
                    {
                        dt_print.Rows[0]["font"] = ds2.Tables["tran"].Rows[0]["taxfont"];
                        ft_large = new Font(dt_print.Rows[0]["font"].ToString(), 18f, FontStyle.Bold);
                        ft_large_16 = new Font(dt_print.Rows[0]["font"].ToString(), 16f, FontStyle.Bold);
                        ft_9 = new Font(dt_print.Rows[0]["font"].ToString(), 9f);
                        ft_11_b = new Font(dt_print.Rows[0]["font"].ToString(), 11f, FontStyle.Bold);
                        ft_4 = new Font(dt_print.Rows[0]["font"].ToString(), 4f);
                        ft_9_n = new Font(dt_print.Rows[0]["font"].ToString(), 9f);
                        ft_8 = new Font(dt_print.Rows[0]["font"].ToString(), 8f);
                        ft_7 = new Font(dt_print.Rows[0]["font"].ToString(), 7f);
                        ft_5 = new Font(dt_print.Rows[0]["font"].ToString(), 5f);
                    }
                }
                catch
                {
                    // Defaults used when reading taxfont fails. Convert.ToInt32 rounds to the
                    // nearest whole number and rounds halves to even, so 1.2 stores 1, 9.5 stores
                    // 10 and 18.5 stores 18.
                    dt_print.Rows[0]["font"] = "바탕";
                    dt_print.Rows[0]["fontsize"] = 9;
                    dt_print.Rows[0]["p_code"] = Convert.ToInt32(1.2);
                    dt_print.Rows[0]["p_name"] = Convert.ToInt32(4.2);
                    dt_print.Rows[0]["p_stan"] = Convert.ToInt32(9.0);
                    dt_print.Rows[0]["p_dstan"] = Convert.ToInt32(50.0);
                    dt_print.Rows[0]["p_unit"] = Convert.ToInt32(11.0);
                    dt_print.Rows[0]["p_count"] = Convert.ToInt32(9.5);
                    dt_print.Rows[0]["p_price"] = Convert.ToInt32(12.0);
                    dt_print.Rows[0]["p_gong"] = Convert.ToInt32(15.5);
                    dt_print.Rows[0]["p_tax"] = Convert.ToInt32(18.5);
                    dt_print.Rows[0]["p_memo"] = Convert.ToInt32(18.5);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Reloads the settings. The document is attached to the preview again even when loading
        /// failed, so the preview is redrawn with whatever state was reached.
        /// </summary>
        public void setting_basic22()
        {
            try
            {
                print_setting();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            Viewer.Document = doc;
        }

        #region Component Designer generated code

        /// <summary> 
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 한다면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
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
            this.SuspendLayout();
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
            this.Button_first.Visible = false;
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
            this.Button_last.Visible = false;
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
            this.Button_next.Visible = false;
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
            this.Button_pre.Visible = false;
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
            this.Viewer.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Viewer.Location = new System.Drawing.Point(0, 43);
            this.Viewer.Name = "Viewer";
            this.Viewer.Size = new System.Drawing.Size(946, 467);
            this.Viewer.TabIndex = 3;
            // 
            // Print_tax
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(946, 510);
            this.Controls.Add(this.Viewer);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "Print_tax";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "인쇄 미리보기";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Print_tax_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TRADEPRINT_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Returns true once the job is handed to the printer and false if the dialog is cancelled;
        /// AllowSomePages lets the user choose a page range.
        /// </summary>
        public bool Print_go()
        {
            using (PrintDialog printDialog1 = new PrintDialog())
            {
                printDialog1.AllowSomePages = true;

                // Set before the dialog opens; it is cleared below on cancel, or by doc_EndPrint
                // after the job.
                is_printing = true;

                printDialog1.Document = doc;

                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Copies the chosen printer and page range onto the same document that the
                    // preview uses.
                    doc.PrinterSettings = printDialog1.PrinterSettings;
                    // Mono's preview leaves its own print controller on the document it shows.
                    doc.PrintController = new StandardPrintController();
                    doc.Print();
                    return true;
                }
            }
            is_printing = false;
            return false;
        }

        /// <summary>
        /// Per-page copies of the tax margins, refreshed at the start of each doc_PrintPage, so
        /// these starting values are replaced before any drawing.
        /// </summary>
        private int mar_t = 5;
        private int mar_l = 3;

        /// <summary>
        /// Draws one page. e.HasMorePages is never set, so each preview or print run is a single
        /// page.
        /// </summary>
        private void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            g = e.Graphics;
            // All drawing coordinates, including the pen widths and the two tax margins, are in
            // millimetres from here on, so a pen width of 0.2f is a 0.2 mm line (see page_fonts).
            var fonts = Print_tran.page_fonts(this, g, doc.PrintController.IsPreview, 25.4f);

            mar_t = tax_margin_top;
            mar_l = tax_margin_left;


            // When colours are off, the shared pens and brushes are replaced with black ones, and
            // the fields stay black for later pages until something assigns them again.
            if (dt_config.Rows[0]["colors"].ToString() == "False")
            {
                pn_blue = new Pen(Color.Black, 0.2f);
                pn2_blue = new Pen(Color.Black, 0.5f);
                pn_red = new Pen(Color.Black, 0.2f);
                pn2_red = new Pen(Color.Black, 0.5f);

                br = Brushes.Black;
                br_red = Brushes.Black;
                br_blue = Brushes.Black;
            }

            // 세금계산서 and 세금계산서2 share one layout. A type that matches no branch, such as the 거래명세표
            // variants print_setting can produce, gets no drawing here.
            if (type == "세금계산서" || type == "세금계산서2")
            {
                tax_print(g);
            }
            else if (type == "세금계산서3")
            {
                tax_3_print(g);
            }
            else if (type == "세금계산서_spd")
            {
                tax_spd_print(g);
            }
            else if (type == "세금계산서_money")
            {
                tax_money_print(g);
            }
            // Each entry returned by page_fonts is written back onto this form through its key;
            // this has to follow the drawing routine, which uses the fields as page_fonts left
            // them.
            foreach (var font in fonts) font.Key.SetValue(this, font.Value);
            // The Graphics belongs to this event and is not valid afterwards, so the shared field
            // is cleared.
            g = null;
        }
    }
}
