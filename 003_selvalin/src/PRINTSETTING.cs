/*
 * Shows a modal print-settings dialog whose layout and saved fields depend on the document type
 * string passed to the constructor. The constructor reads probe.xml and a language-specific config
 * XML from the startup folder into two DataSets. It then adds any columns or tables the chosen
 * type needs, copies stored values into the editors, fills the font lists and calls basic_set,
 * which selects the saved font and shows, hides or resizes the groups for that type. The save
 * button copies editor values back into the same rows and rewrites the XML files, while errors
 * along the way are appended to err.log by exception. Settings live in row 0 of the tran, print
 * and order tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;
using DevExpress.XtraReports.UI;

namespace selvalin
{
    /// <summary>
    /// The constructor, basic_set and btn_save_Click all branch on the same type strings in the
    /// same order, so a new type has to be added to all three chains; a type matching none of them
    /// falls into the general list branch.
    /// </summary>
    public class PRINTSETTING : XtraFormExtendtion
    {
        /// <summary>
        /// Settings from probe.xml; every value is read from and written to row 0 of its tran,
        /// print or order table.
        /// </summary>
        private System.Data.DataSet ds_probe;
        /// <summary>
        /// Language-specific config file; only its form table, matched by name against type, is
        /// read and written, for the print orientation.
        /// </summary>
        private System.Data.DataSet ds_config;
        /// <summary>
        /// num_1 to num_10 are the ten column widths in cm shown in groupBox2, stepping by 0.1 with
        /// one decimal place; in order they map to p_code, p_name, p_stan, p_dstan, p_unit,
        /// p_count, p_price, p_gong, p_tax and p_memo.
        /// </summary>
        private NumericUpDown num_1;
        private ComboBoxEdit Combo_font;
        private GroupBox groupBox1;
        private LabelControl label1;
        private LabelControl label2;
        private ComboBoxEdit Combo_fontsize;
        private GroupBox groupBox2;
        private LabelControl label3;
        private LabelControl label4;
        private LabelControl label5;
        private LabelControl label6;
        /// <summary>
        /// Document type given to the constructor; it decides which controls are shown and which
        /// columns are loaded and saved.
        /// </summary>
        private string type;
        private LabelControl label7;
        private LabelControl label8;
        private LabelControl label9;
        private LabelControl label10;
        private LabelControl label11;
        private SimpleButton btn_save;
        private SimpleButton btn_cancel;
        private NumericUpDown num_5;
        private NumericUpDown num_9;
        private NumericUpDown num_4;
        private NumericUpDown num_8;
        private NumericUpDown num_3;
        private NumericUpDown num_7;
        private NumericUpDown num_2;
        private NumericUpDown num_6;
        private LabelControl lbl_memo;
        private NumericUpDown num_10;
        private LabelControl label13;
        /// <summary>
        /// Index 0 is portrait (세로방향) and 1 is landscape (가로방향); the index itself is what gets
        /// stored in config.
        /// </summary>
        private ComboBoxEdit Combo_vertical;
        private LabelControl label14;
        private LabelControl label15;
        private LabelControl label16;
        private LabelControl label17;
        private GroupBox GB_alllist;
        private GroupBox GB_stick;
        private LabelControl label47;
        private LabelControl label49;
        /// <summary>
        /// The two GB_stick margin editors in mm are shared by the tax, trade statement and
        /// estimate/order types, each of which stores them in different columns and caps them with
        /// its own Maximum in the constructor.
        /// </summary>
        private NumericUpDown Textbox_margin_top;
        private NumericUpDown Textbox_margin_left;
        /// <summary>
        /// GB_alllist margins, used only by types outside the named groups and saved to the top,
        /// left, right and buttom columns of print.
        /// </summary>
        private NumericUpDown Textbox_print_top;
        private NumericUpDown Textbox_print_buttom;
        private NumericUpDown Textbox_print_left;
        private NumericUpDown Textbox_print_right;
        private LabelControl Label_help1;
        private LabelControl Label_help2;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Saved font and size as read in the constructor; an empty string makes basic_set fall
        /// back to its defaults, and fontsize is only loaded in the general branch.
        /// </summary>
        private string font = "";
        private string fontsize = "";

        /// <summary>
        /// Steps run in a fixed order: the controls must exist before style and the branches touch
        /// them, and both combo lists must be filled before basic_set selects saved entries. A
        /// non-empty strMemo relabels the memo width field.
        /// </summary>
        public PRINTSETTING(string type,string strMemo="")
        {
            InitializeComponent();
            this.type = type;
            // Walks the whole control tree just built by InitializeComponent.
            style(this);
            ds_probe = new System.Data.DataSet("printsetting");
            // Both files must be present in the startup folder; these reads sit outside any try,
            // so a failure here propagates out of the constructor.
            ds_probe.ReadXml(Application.StartupPath.ToString() + "\\probe.xml");
            ds_config = new System.Data.DataSet("config");
            ds_config.ReadXml(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));

            try
            {
                // Tax invoice types keep their font in taxfont and their margins in tax_margin_top
                // and tax_margin_left.
                if (type == "세금계산서" || type == "세금계산서2" || type == "세금계산서3" || type == "세금계산서_spd" || type == "세금계산서_money")
                {
                    Textbox_margin_top.Maximum = 20;
                    Textbox_margin_left.Maximum = 45;
                    try
                    {
                        this.Text = "세금계산서 인쇄설정";
                        // If taxfont is missing this read throws and the catch adds the column,
                        // leaving font empty so basic_set picks the default.
                        font = ds_probe.Tables["tran"].Rows[0]["taxfont"].ToString();
                    }
                    catch
                    {
                        if (!ds_probe.Tables["tran"].Columns.Contains("taxfont")) ds_probe.Tables["tran"].Columns.Add("taxfont");
                    }
                    // A new column holds DBNull in existing rows, so a default is written right
                    // away: a fresh file starts at top 10 and left 25.
                    if (!ds_probe.Tables["print"].Columns.Contains("tax_margin_top")) 
                    {
                        ds_probe.Tables["print"].Columns.Add("tax_margin_top");
                        ds_probe.Tables["print"].Rows[0]["tax_margin_top"] = "10";
                    }
                    if (!ds_probe.Tables["print"].Columns.Contains("tax_margin_left"))
                    {
                        ds_probe.Tables["print"].Columns.Add("tax_margin_left");
                        ds_probe.Tables["print"].Rows[0]["tax_margin_left"] = "25";
                    }
                    // These reads come after the columns are ensured, so they cannot fail on a
                    // missing column.
                    Textbox_margin_left.Text = ds_probe.Tables["print"].Rows[0]["tax_margin_left"].ToString();
                    Textbox_margin_top.Text = ds_probe.Tables["print"].Rows[0]["tax_margin_top"].ToString();
                }
                else if (type == "거래명세표" || type == "거래명세표2" || type == "거래명세표_spd" || type == "거래명세표_money")
                {
                    // For example strMemo "Note" gives the label "Note(cm):".
                    if (strMemo != "") lbl_memo.Text = strMemo + "(cm):";

                    Textbox_margin_top.Maximum = 18;
                    Textbox_margin_left.Maximum = 20;
                    // Ensures every column that basic_set and btn_save_Click touch for trade
                    // statements exists; new columns hold DBNull, whose ToString is empty, and
                    // basic_set skips empty widths, so the designer defaults remain.
                    if (!ds_probe.Tables["tran"].Columns.Contains("tranfont")) ds_probe.Tables["tran"].Columns.Add("tranfont");
                    if (!ds_probe.Tables["tran"].Columns.Contains("p_code")) ds_probe.Tables["tran"].Columns.Add("p_code");
                    if (!ds_probe.Tables["tran"].Columns.Contains("p_name")) ds_probe.Tables["tran"].Columns.Add("p_name");
                    if (!ds_probe.Tables["tran"].Columns.Contains("p_stan")) ds_probe.Tables["tran"].Columns.Add("p_stan");
                    if (!ds_probe.Tables["tran"].Columns.Contains("p_dstan")) ds_probe.Tables["tran"].Columns.Add("p_dstan");
                    if (!ds_probe.Tables["tran"].Columns.Contains("p_unit")) ds_probe.Tables["tran"].Columns.Add("p_unit");
                    if (!ds_probe.Tables["tran"].Columns.Contains("p_unit")) ds_probe.Tables["tran"].Columns.Add("p_unit");
                    if (!ds_probe.Tables["tran"].Columns.Contains("p_count")) ds_probe.Tables["tran"].Columns.Add("p_count");
                    if (!ds_probe.Tables["tran"].Columns.Contains("p_price")) ds_probe.Tables["tran"].Columns.Add("p_price");
                    if (!ds_probe.Tables["tran"].Columns.Contains("p_gong")) ds_probe.Tables["tran"].Columns.Add("p_gong");
                    if (!ds_probe.Tables["tran"].Columns.Contains("p_tax")) ds_probe.Tables["tran"].Columns.Add("p_tax");
                    if (!ds_probe.Tables["tran"].Columns.Contains("p_memo")) ds_probe.Tables["tran"].Columns.Add("p_memo");
                    if (!ds_probe.Tables["print"].Columns.Contains("margin_top")) ds_probe.Tables["print"].Columns.Add("margin_top");
                    if (!ds_probe.Tables["print"].Columns.Contains("margin_left")) ds_probe.Tables["print"].Columns.Add("margin_left");
                    // Failures here are ignored; whatever was read before the failing line is kept
                    // and the rest keep their designer values.
                    try
                    {
                        this.Text = "페이지 설정";
                        font = ds_probe.Tables["tran"].Rows[0]["tranfont"].ToString();
                        Textbox_margin_left.Text = ds_probe.Tables["print"].Rows[0]["margin_left"].ToString();
                        Textbox_margin_top.Text = ds_probe.Tables["print"].Rows[0]["margin_top"].ToString();
                    }
                    catch
                    {
                    }
                }
                else if (type == "견적서" || type == "발주서")
                {
                    Textbox_margin_top.Maximum = 30;
                    Textbox_margin_left.Maximum = 20;
                    this.Text = type + " 인쇄설정";
                    // Estimates and order sheets use a separate order table; when it is absent it
                    // is created with one row at left 10, top 10, so the row 0 reads below find a
                    // row.
                    if (!ds_probe.Tables.Contains("order")) 
                    {
                        ds_probe.Tables.Add("order");
                        ds_probe.Tables["order"].Columns.Add("order_left");
                        ds_probe.Tables["order"].Columns.Add("order_top");
                        DataRow dr_new = ds_probe.Tables["order"].NewRow();
                        dr_new["order_left"] = 10;
                        dr_new["order_top"] = 10;
                        ds_probe.Tables["order"].Rows.Add(dr_new);
                    }
                    Textbox_margin_left.Text = ds_probe.Tables["order"].Rows[0]["order_left"].ToString();
                    Textbox_margin_top.Text = ds_probe.Tables["order"].Rows[0]["order_top"].ToString();
                }
                else
                {
                    // Any other type is treated as a general list with its own font, size, four
                    // margins and an orientation looked up by form name.
                    try
                    {
                        this.Text = type + " 인쇄설정";
                        // If alllistfont or alllistfontsize is missing the read throws before the
                        // margins and orientation are loaded; the catch below only adds the two
                        // columns, so those controls keep their designer values on that run.
                        font = ds_probe.Tables["tran"].Rows[0]["alllistfont"].ToString();
                        fontsize = ds_probe.Tables["tran"].Rows[0]["alllistfontsize"].ToString();
                        Textbox_print_top.Text = ds_probe.Tables["print"].Rows[0]["top"].ToString();
                        Textbox_print_left.Text = ds_probe.Tables["print"].Rows[0]["left"].ToString();
                        Textbox_print_right.Text = ds_probe.Tables["print"].Rows[0]["right"].ToString();
                        Textbox_print_buttom.Text = ds_probe.Tables["print"].Rows[0]["buttom"].ToString();
                        // Portrait stays selected when config has no form row whose name equals
                        // this type.
                        Combo_vertical.SelectedIndex = 0;
                        try
                        {
                            for (int i = 0; i < ds_config.Tables["form"].Rows.Count; i++)
                            {
                                if (ds_config.Tables["form"].Rows[i]["name"].ToString() == this.type)
                                {
                                    // The stored value goes through double first so both "1" and
                                    // "1.0" parse: "1" becomes 1.0, then index 1, landscape. The
                                    // loop has no break, so if several rows match the last one
                                    // wins.
                                    Combo_vertical.SelectedIndex = Convert.ToInt32(Convert.ToDouble(ds_config.Tables["form"].Rows[i]["vertical"].ToString()));
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    catch
                    {
                        if (!ds_probe.Tables["tran"].Columns.Contains("alllistfont")) ds_probe.Tables["tran"].Columns.Add("alllistfont");
                        if (!ds_probe.Tables["tran"].Columns.Contains("alllistfontsize")) ds_probe.Tables["tran"].Columns.Add("alllistfontsize");
                    }
                }
            }
            catch
            {
                // Reached when a step above throws outside the inner catches; for trade statement
                // types it writes fixed widths in cm into row 0, e.g. p_code 1.2 and p_name 4.2,
                // which basic_set then loads into num_1 to num_10.
                if (type == "거래명세표" || type == "거래명세표2" || type == "거래명세표_spd" || type == "거래명세표_money")
                {
                    ds_probe.Tables["tran"].Rows[0]["p_code"] = "1.2";
                    ds_probe.Tables["tran"].Rows[0]["p_name"] = "4.2";
                    ds_probe.Tables["tran"].Rows[0]["p_stan"] = "9.0";
                    ds_probe.Tables["tran"].Rows[0]["p_dstan"] = "50.0";
                    ds_probe.Tables["tran"].Rows[0]["p_unit"] = "11.0";
                    ds_probe.Tables["tran"].Rows[0]["p_count"] = "9.5";
                    ds_probe.Tables["tran"].Rows[0]["p_price"] = "12.0";
                    ds_probe.Tables["tran"].Rows[0]["p_gong"] = "15.5";
                    ds_probe.Tables["tran"].Rows[0]["p_tax"] = "18.5";
                    ds_probe.Tables["tran"].Rows[0]["p_memo"] = "50.0";
                }
            }

            // This replaces whatever caption the branches above set, so every type shows the same
            // title.
            this.Text = "etc_19";

            // The font list comes from the fonts installed on this machine, so a saved font that
            // is not installed has no entry to select.
            System.Drawing.Text.InstalledFontCollection installedFontCollection = new System.Drawing.Text.InstalledFontCollection();
            System.Drawing.FontFamily[] array = installedFontCollection.Families;
            for (int i = 0; i < array.Length; i++)
            {
                Combo_font.Properties.Items.Add(array[i].Name);
            }

            // Fixed point sizes; basic_set matches the saved fontsize against these strings
            // exactly, so a stored size such as "13" selects nothing.
            Combo_fontsize.Properties.Items.Add("6");
            Combo_fontsize.Properties.Items.Add("7");
            Combo_fontsize.Properties.Items.Add("8");
            Combo_fontsize.Properties.Items.Add("9");
            Combo_fontsize.Properties.Items.Add("10");
            Combo_fontsize.Properties.Items.Add("11");
            Combo_fontsize.Properties.Items.Add("12");
            Combo_fontsize.Properties.Items.Add("14");
            Combo_fontsize.Properties.Items.Add("16");
            Combo_fontsize.Properties.Items.Add("18");
            Combo_fontsize.Properties.Items.Add("20");
            Combo_fontsize.Properties.Items.Add("22");
            Combo_fontsize.Properties.Items.Add("24");
            Combo_fontsize.Properties.Items.Add("26");
            Combo_fontsize.Properties.Items.Add("28");
            Combo_fontsize.Properties.Items.Add("36");
            Combo_fontsize.Properties.Items.Add("48");
            Combo_fontsize.Properties.Items.Add("72");

            // Must run last: it needs both combo lists filled and font, fontsize and the DataSets
            // already loaded.
            basic_set();
        }
                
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

        #region 코드 + Windows Form 디자이너에서 생성한 코드 

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.Combo_font = new DevExpress.XtraEditors.ComboBoxEdit();
            this.num_1 = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Combo_vertical = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.Combo_fontsize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbl_memo = new DevExpress.XtraEditors.LabelControl();
            this.num_10 = new System.Windows.Forms.NumericUpDown();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.num_5 = new System.Windows.Forms.NumericUpDown();
            this.num_9 = new System.Windows.Forms.NumericUpDown();
            this.num_4 = new System.Windows.Forms.NumericUpDown();
            this.num_8 = new System.Windows.Forms.NumericUpDown();
            this.num_3 = new System.Windows.Forms.NumericUpDown();
            this.num_7 = new System.Windows.Forms.NumericUpDown();
            this.num_2 = new System.Windows.Forms.NumericUpDown();
            this.num_6 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.GB_alllist = new System.Windows.Forms.GroupBox();
            this.Textbox_print_right = new System.Windows.Forms.NumericUpDown();
            this.Textbox_print_left = new System.Windows.Forms.NumericUpDown();
            this.Textbox_print_buttom = new System.Windows.Forms.NumericUpDown();
            this.Textbox_print_top = new System.Windows.Forms.NumericUpDown();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.GB_stick = new System.Windows.Forms.GroupBox();
            this.Label_help2 = new DevExpress.XtraEditors.LabelControl();
            this.Label_help1 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_margin_left = new System.Windows.Forms.NumericUpDown();
            this.Textbox_margin_top = new System.Windows.Forms.NumericUpDown();
            this.label47 = new DevExpress.XtraEditors.LabelControl();
            this.label49 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_font.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_vertical.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_fontsize.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_6)).BeginInit();
            this.GB_alllist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_print_right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_print_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_print_buttom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_print_top)).BeginInit();
            this.GB_stick.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_margin_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_margin_top)).BeginInit();
            this.SuspendLayout();
            // 
            // Combo_font
            // 
            this.Combo_font.Location = new System.Drawing.Point(80, 21);
            this.Combo_font.Name = "Combo_font";
            this.Combo_font.Properties.Appearance.Options.UseFont = true;
            this.Combo_font.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_font.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_font.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_font.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_font.Size = new System.Drawing.Size(124, 20);
            this.Combo_font.TabIndex = 1;
            // 
            // num_1
            // 
            this.num_1.DecimalPlaces = 1;
            this.num_1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.num_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.num_1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_1.Location = new System.Drawing.Point(150, 26);
            this.num_1.Maximum = new decimal(new int[] {
            21400000,
            0,
            0,
            0});
            this.num_1.Name = "num_1";
            this.num_1.Size = new System.Drawing.Size(60, 22);
            this.num_1.TabIndex = 11;
            this.num_1.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Combo_vertical);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.Combo_fontsize);
            this.groupBox1.Controls.Add(this.Combo_font);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(506, 60);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "사용할 글꼴";
            // 
            // Combo_vertical
            // 
            this.Combo_vertical.Location = new System.Drawing.Point(124, 50);
            this.Combo_vertical.Name = "Combo_vertical";
            this.Combo_vertical.Properties.Appearance.Options.UseFont = true;
            this.Combo_vertical.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_vertical.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_vertical.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_vertical.Properties.Items.AddRange(new object[] {
            "세로방향",
            "가로방향"});
            this.Combo_vertical.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_vertical.Size = new System.Drawing.Size(80, 20);
            this.Combo_vertical.TabIndex = 17;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 14);
            this.label13.TabIndex = 16;
            this.label13.Text = "출력방향:";
            // 
            // Combo_fontsize
            // 
            this.Combo_fontsize.Location = new System.Drawing.Point(355, 21);
            this.Combo_fontsize.Name = "Combo_fontsize";
            this.Combo_fontsize.Properties.Appearance.Options.UseFont = true;
            this.Combo_fontsize.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_fontsize.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_fontsize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_fontsize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_fontsize.Size = new System.Drawing.Size(80, 20);
            this.Combo_fontsize.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 14);
            this.label1.TabIndex = 13;
            this.label1.Text = "글꼴:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(282, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 14);
            this.label2.TabIndex = 14;
            this.label2.Text = "크기:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbl_memo);
            this.groupBox2.Controls.Add(this.num_10);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.num_5);
            this.groupBox2.Controls.Add(this.num_9);
            this.groupBox2.Controls.Add(this.num_4);
            this.groupBox2.Controls.Add(this.num_8);
            this.groupBox2.Controls.Add(this.num_3);
            this.groupBox2.Controls.Add(this.num_7);
            this.groupBox2.Controls.Add(this.num_2);
            this.groupBox2.Controls.Add(this.num_6);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.num_1);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox2.Location = new System.Drawing.Point(8, 181);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(506, 163);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "거래명세표 모양";
            // 
            // lbl_memo
            // 
            this.lbl_memo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.lbl_memo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_memo.Location = new System.Drawing.Point(250, 133);
            this.lbl_memo.Name = "lbl_memo";
            this.lbl_memo.Size = new System.Drawing.Size(174, 12);
            this.lbl_memo.TabIndex = 32;
            this.lbl_memo.Text = "메모(cm):";
            // 
            // num_10
            // 
            this.num_10.DecimalPlaces = 1;
            this.num_10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.num_10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.num_10.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_10.Location = new System.Drawing.Point(430, 129);
            this.num_10.Maximum = new decimal(new int[] {
            21400000,
            0,
            0,
            0});
            this.num_10.Name = "num_10";
            this.num_10.Size = new System.Drawing.Size(60, 22);
            this.num_10.TabIndex = 31;
            this.num_10.Value = new decimal(new int[] {
            110,
            0,
            0,
            65536});
            // 
            // label11
            // 
            this.label11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label11.Location = new System.Drawing.Point(250, 107);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 14);
            this.label11.TabIndex = 30;
            this.label11.Text = "세액(cm):";
            // 
            // label10
            // 
            this.label10.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label10.Location = new System.Drawing.Point(250, 81);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 14);
            this.label10.TabIndex = 29;
            this.label10.Text = "공급가액(cm):";
            // 
            // label9
            // 
            this.label9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label9.Location = new System.Drawing.Point(8, 133);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 14);
            this.label9.TabIndex = 28;
            this.label9.Text = "단위(cm):";
            // 
            // label8
            // 
            this.label8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label8.Location = new System.Drawing.Point(8, 107);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 14);
            this.label8.TabIndex = 27;
            this.label8.Text = "상세규격(cm):";
            // 
            // label7
            // 
            this.label7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label7.Location = new System.Drawing.Point(8, 81);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 14);
            this.label7.TabIndex = 26;
            this.label7.Text = "규격(cm):";
            // 
            // num_5
            // 
            this.num_5.DecimalPlaces = 1;
            this.num_5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.num_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.num_5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_5.Location = new System.Drawing.Point(150, 129);
            this.num_5.Maximum = new decimal(new int[] {
            21400000,
            0,
            0,
            0});
            this.num_5.Name = "num_5";
            this.num_5.Size = new System.Drawing.Size(60, 22);
            this.num_5.TabIndex = 15;
            this.num_5.Value = new decimal(new int[] {
            110,
            0,
            0,
            65536});
            // 
            // num_9
            // 
            this.num_9.DecimalPlaces = 1;
            this.num_9.Font = new System.Drawing.Font("Tahoma", 9F);
            this.num_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.num_9.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_9.Location = new System.Drawing.Point(430, 103);
            this.num_9.Maximum = new decimal(new int[] {
            21400000,
            0,
            0,
            0});
            this.num_9.Name = "num_9";
            this.num_9.Size = new System.Drawing.Size(60, 22);
            this.num_9.TabIndex = 19;
            this.num_9.Value = new decimal(new int[] {
            185,
            0,
            0,
            65536});
            // 
            // num_4
            // 
            this.num_4.DecimalPlaces = 1;
            this.num_4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.num_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.num_4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_4.Location = new System.Drawing.Point(150, 103);
            this.num_4.Maximum = new decimal(new int[] {
            21400000,
            0,
            0,
            0});
            this.num_4.Name = "num_4";
            this.num_4.Size = new System.Drawing.Size(60, 22);
            this.num_4.TabIndex = 14;
            this.num_4.Value = new decimal(new int[] {
            500,
            0,
            0,
            65536});
            // 
            // num_8
            // 
            this.num_8.DecimalPlaces = 1;
            this.num_8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.num_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.num_8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_8.Location = new System.Drawing.Point(430, 77);
            this.num_8.Maximum = new decimal(new int[] {
            21400000,
            0,
            0,
            0});
            this.num_8.Name = "num_8";
            this.num_8.Size = new System.Drawing.Size(60, 22);
            this.num_8.TabIndex = 18;
            this.num_8.Value = new decimal(new int[] {
            155,
            0,
            0,
            65536});
            // 
            // num_3
            // 
            this.num_3.DecimalPlaces = 1;
            this.num_3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.num_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.num_3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_3.Location = new System.Drawing.Point(150, 77);
            this.num_3.Maximum = new decimal(new int[] {
            21400000,
            0,
            0,
            0});
            this.num_3.Name = "num_3";
            this.num_3.Size = new System.Drawing.Size(60, 22);
            this.num_3.TabIndex = 13;
            this.num_3.Value = new decimal(new int[] {
            90,
            0,
            0,
            65536});
            // 
            // num_7
            // 
            this.num_7.DecimalPlaces = 1;
            this.num_7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.num_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.num_7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_7.Location = new System.Drawing.Point(430, 51);
            this.num_7.Maximum = new decimal(new int[] {
            21400000,
            0,
            0,
            0});
            this.num_7.Name = "num_7";
            this.num_7.Size = new System.Drawing.Size(60, 22);
            this.num_7.TabIndex = 17;
            this.num_7.Value = new decimal(new int[] {
            120,
            0,
            0,
            65536});
            // 
            // num_2
            // 
            this.num_2.DecimalPlaces = 1;
            this.num_2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.num_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.num_2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_2.Location = new System.Drawing.Point(150, 51);
            this.num_2.Maximum = new decimal(new int[] {
            21400000,
            0,
            0,
            0});
            this.num_2.Name = "num_2";
            this.num_2.Size = new System.Drawing.Size(60, 22);
            this.num_2.TabIndex = 12;
            this.num_2.Value = new decimal(new int[] {
            42,
            0,
            0,
            65536});
            // 
            // num_6
            // 
            this.num_6.DecimalPlaces = 1;
            this.num_6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.num_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.num_6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_6.Location = new System.Drawing.Point(430, 26);
            this.num_6.Maximum = new decimal(new int[] {
            21400000,
            0,
            0,
            0});
            this.num_6.Name = "num_6";
            this.num_6.Size = new System.Drawing.Size(60, 22);
            this.num_6.TabIndex = 16;
            this.num_6.Value = new decimal(new int[] {
            95,
            0,
            0,
            65536});
            // 
            // label6
            // 
            this.label6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label6.Location = new System.Drawing.Point(250, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 14);
            this.label6.TabIndex = 17;
            this.label6.Text = "단가(cm):";
            // 
            // label5
            // 
            this.label5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label5.Location = new System.Drawing.Point(8, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 14);
            this.label5.TabIndex = 16;
            this.label5.Text = "상품명(cm):";
            // 
            // label4
            // 
            this.label4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label4.Location = new System.Drawing.Point(250, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 14);
            this.label4.TabIndex = 15;
            this.label4.Text = "수량(cm):";
            // 
            // label3
            // 
            this.label3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label3.Location = new System.Drawing.Point(8, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 14);
            this.label3.TabIndex = 14;
            this.label3.Text = "코드(cm):";
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_save.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_save.Appearance.Options.UseFont = true;
            this.btn_save.Appearance.Options.UseForeColor = true;
            this.btn_save.Location = new System.Drawing.Point(357, 357);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 24);
            this.btn_save.TabIndex = 14;
            this.btn_save.Text = "확인";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_cancel.Appearance.Options.UseFont = true;
            this.btn_cancel.Appearance.Options.UseForeColor = true;
            this.btn_cancel.Location = new System.Drawing.Point(438, 357);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 24);
            this.btn_cancel.TabIndex = 15;
            this.btn_cancel.Text = "취소";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // GB_alllist
            // 
            this.GB_alllist.Controls.Add(this.Textbox_print_right);
            this.GB_alllist.Controls.Add(this.Textbox_print_left);
            this.GB_alllist.Controls.Add(this.Textbox_print_buttom);
            this.GB_alllist.Controls.Add(this.Textbox_print_top);
            this.GB_alllist.Controls.Add(this.label14);
            this.GB_alllist.Controls.Add(this.label15);
            this.GB_alllist.Controls.Add(this.label16);
            this.GB_alllist.Controls.Add(this.label17);
            this.GB_alllist.Font = new System.Drawing.Font("Tahoma", 9F);
            this.GB_alllist.Location = new System.Drawing.Point(8, 103);
            this.GB_alllist.Name = "GB_alllist";
            this.GB_alllist.Size = new System.Drawing.Size(506, 94);
            this.GB_alllist.TabIndex = 16;
            this.GB_alllist.TabStop = false;
            this.GB_alllist.Text = "여백설정";
            // 
            // Textbox_print_right
            // 
            this.Textbox_print_right.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Textbox_print_right.Location = new System.Drawing.Point(430, 56);
            this.Textbox_print_right.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.Textbox_print_right.Name = "Textbox_print_right";
            this.Textbox_print_right.Size = new System.Drawing.Size(60, 22);
            this.Textbox_print_right.TabIndex = 32;
            this.Textbox_print_right.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            // 
            // Textbox_print_left
            // 
            this.Textbox_print_left.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Textbox_print_left.Location = new System.Drawing.Point(430, 30);
            this.Textbox_print_left.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.Textbox_print_left.Name = "Textbox_print_left";
            this.Textbox_print_left.Size = new System.Drawing.Size(60, 22);
            this.Textbox_print_left.TabIndex = 31;
            this.Textbox_print_left.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            // 
            // Textbox_print_buttom
            // 
            this.Textbox_print_buttom.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Textbox_print_buttom.Location = new System.Drawing.Point(150, 56);
            this.Textbox_print_buttom.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.Textbox_print_buttom.Name = "Textbox_print_buttom";
            this.Textbox_print_buttom.Size = new System.Drawing.Size(60, 22);
            this.Textbox_print_buttom.TabIndex = 30;
            this.Textbox_print_buttom.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            // 
            // Textbox_print_top
            // 
            this.Textbox_print_top.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Textbox_print_top.Location = new System.Drawing.Point(150, 30);
            this.Textbox_print_top.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.Textbox_print_top.Name = "Textbox_print_top";
            this.Textbox_print_top.Size = new System.Drawing.Size(60, 22);
            this.Textbox_print_top.TabIndex = 29;
            this.Textbox_print_top.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            // 
            // label14
            // 
            this.label14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label14.Location = new System.Drawing.Point(8, 60);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 14);
            this.label14.TabIndex = 21;
            this.label14.Text = "아래쪽(mm):";
            // 
            // label15
            // 
            this.label15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label15.Location = new System.Drawing.Point(250, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(54, 14);
            this.label15.TabIndex = 23;
            this.label15.Text = "왼쪽(mm):";
            // 
            // label16
            // 
            this.label16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label16.Location = new System.Drawing.Point(250, 60);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(64, 14);
            this.label16.TabIndex = 24;
            this.label16.Text = "오른쪽(mm):";
            // 
            // label17
            // 
            this.label17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label17.Location = new System.Drawing.Point(8, 34);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(54, 14);
            this.label17.TabIndex = 19;
            this.label17.Text = "위쪽(mm):";
            // 
            // GB_stick
            // 
            this.GB_stick.Controls.Add(this.Label_help2);
            this.GB_stick.Controls.Add(this.Label_help1);
            this.GB_stick.Controls.Add(this.Textbox_margin_left);
            this.GB_stick.Controls.Add(this.Textbox_margin_top);
            this.GB_stick.Controls.Add(this.label47);
            this.GB_stick.Controls.Add(this.label49);
            this.GB_stick.Font = new System.Drawing.Font("Tahoma", 9F);
            this.GB_stick.Location = new System.Drawing.Point(8, 77);
            this.GB_stick.Name = "GB_stick";
            this.GB_stick.Size = new System.Drawing.Size(506, 98);
            this.GB_stick.TabIndex = 17;
            this.GB_stick.TabStop = false;
            this.GB_stick.Text = "여백설정";
            // 
            // Label_help2
            // 
            this.Label_help2.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.Label_help2.Location = new System.Drawing.Point(56, 77);
            this.Label_help2.Name = "Label_help2";
            this.Label_help2.Size = new System.Drawing.Size(0, 14);
            this.Label_help2.TabIndex = 25;
            // 
            // Label_help1
            // 
            this.Label_help1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Label_help1.Location = new System.Drawing.Point(56, 60);
            this.Label_help1.Name = "Label_help1";
            this.Label_help1.Size = new System.Drawing.Size(0, 14);
            this.Label_help1.TabIndex = 24;
            // 
            // Textbox_margin_left
            // 
            this.Textbox_margin_left.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Textbox_margin_left.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Textbox_margin_left.Location = new System.Drawing.Point(393, 30);
            this.Textbox_margin_left.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.Textbox_margin_left.Name = "Textbox_margin_left";
            this.Textbox_margin_left.Size = new System.Drawing.Size(64, 22);
            this.Textbox_margin_left.TabIndex = 23;
            this.Textbox_margin_left.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            // 
            // Textbox_margin_top
            // 
            this.Textbox_margin_top.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Textbox_margin_top.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Textbox_margin_top.Location = new System.Drawing.Point(140, 30);
            this.Textbox_margin_top.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.Textbox_margin_top.Name = "Textbox_margin_top";
            this.Textbox_margin_top.Size = new System.Drawing.Size(64, 22);
            this.Textbox_margin_top.TabIndex = 22;
            this.Textbox_margin_top.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            // 
            // label47
            // 
            this.label47.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label47.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label47.Location = new System.Drawing.Point(250, 34);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(54, 14);
            this.label47.TabIndex = 19;
            this.label47.Text = "왼쪽(mm):";
            // 
            // label49
            // 
            this.label49.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label49.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label49.Location = new System.Drawing.Point(8, 34);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(54, 14);
            this.label49.TabIndex = 18;
            this.label49.Text = "위쪽(mm):";
            // 
            // PRINTSETTING
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(526, 389);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.GB_stick);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.GB_alllist);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PRINTSETTING";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "etc_19";
            this.Load += new System.EventHandler(this.PRINTSETTING_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Combo_font.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_vertical.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_fontsize.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_6)).EndInit();
            this.GB_alllist.ResumeLayout(false);
            this.GB_alllist.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_print_right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_print_left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_print_buttom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_print_top)).EndInit();
            this.GB_stick.ResumeLayout(false);
            this.GB_stick.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_margin_left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_margin_top)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        //컨트롤 변수 사용시 컨트롤 스타일 변경 메서드
        private void style(Control parent)
        {
            // Recurses into every child so controls inside group boxes are reached too; only
            // WinForms Button, GroupBox and Label instances are restyled, other controls are just
            // descended into. An exception is logged and ends the walk at that level.
            try
            {
                // loop through every control on the panel
                foreach (Control ctrl in parent.Controls)
                {
                    //cast the control to a button
                    Button btn = ctrl as Button;
                    GroupBox gbtn = ctrl as GroupBox;
                    Label label = ctrl as Label;
                    // if the button isn't null change some of its properties
                    if (btn != null)
                        btn.FlatStyle = FlatStyle.System;
                    else if (gbtn != null)
                        gbtn.FlatStyle = FlatStyle.System;
                    else if (label != null)
                        label.FlatStyle = FlatStyle.System;

                    //call this method again passing in the current control
                    style(ctrl);
                }
            }
            catch (Exception er)
            {
                exception(er.ToString());
            }
        }

        /// <summary>
        /// Applies the loaded values to the editors and lays the form out for type; it is called
        /// once, from the constructor, after the lists are filled.
        /// </summary>
        private void basic_set()
        {
            try
            {
                // With no saved font the default 바탕 is selected; otherwise the loop selects the
                // item whose name equals the saved one exactly.
                if (font == "")
                {
                    Combo_font.SelectedItem = "바탕";
                }
                else
                {
                    for (int i = 0; i < Combo_font.Properties.Items.Count; i++)
                    {
                        if (Combo_font.Properties.Items[i].ToString() == font) Combo_font.SelectedIndex = i;
                    }
                }
                // Size defaults to 9; only the general branch ever loads a saved size, so every
                // other type gets 9, which it then hides.
                if (fontsize == "")
                {
                    Combo_fontsize.SelectedItem = "9";
                }
                else
                {
                    for (int i = 0; i < Combo_fontsize.Properties.Items.Count; i++)
                    {
                        if (Combo_fontsize.Properties.Items[i].ToString() == fontsize) Combo_fontsize.SelectedIndex = i;
                    }
                }

                // Trade statements hide the size, orientation and general margins; each width is
                // copied from tran only when non-empty, so DBNull columns keep the designer
                // values.
                if (type == "거래명세표" || type == "거래명세표2" || type == "거래명세표_spd" || type == "거래명세표_money")
                {
                    label2.Visible = false;
                    Combo_fontsize.Visible = false;
                    label13.Visible = false;
                    Combo_vertical.Visible = false;
                    GB_alllist.Visible = false;
                    // Convert.ToDecimal parses the stored string, e.g. "1.2"; a value below 0 or
                    // above 21400000 makes the Value setter throw, and the catch then skips the
                    // rest of this method.
                    if (ds_probe.Tables["tran"].Rows[0]["p_code"].ToString() != "") num_1.Value = Convert.ToDecimal(ds_probe.Tables["tran"].Rows[0]["p_code"].ToString());
                    if (ds_probe.Tables["tran"].Rows[0]["p_name"].ToString() != "") num_2.Value = Convert.ToDecimal(ds_probe.Tables["tran"].Rows[0]["p_name"].ToString());
                    if (ds_probe.Tables["tran"].Rows[0]["p_stan"].ToString() != "") num_3.Value = Convert.ToDecimal(ds_probe.Tables["tran"].Rows[0]["p_stan"].ToString());
                    if (ds_probe.Tables["tran"].Rows[0]["p_dstan"].ToString() != "") num_4.Value = Convert.ToDecimal(ds_probe.Tables["tran"].Rows[0]["p_dstan"].ToString());
                    if (ds_probe.Tables["tran"].Rows[0]["p_unit"].ToString() != "") num_5.Value = Convert.ToDecimal(ds_probe.Tables["tran"].Rows[0]["p_unit"].ToString());
                    if (ds_probe.Tables["tran"].Rows[0]["p_count"].ToString() != "") num_6.Value = Convert.ToDecimal(ds_probe.Tables["tran"].Rows[0]["p_count"].ToString());
                    if (ds_probe.Tables["tran"].Rows[0]["p_price"].ToString() != "") num_7.Value = Convert.ToDecimal(ds_probe.Tables["tran"].Rows[0]["p_price"].ToString());
                    if (ds_probe.Tables["tran"].Rows[0]["p_gong"].ToString() != "") num_8.Value = Convert.ToDecimal(ds_probe.Tables["tran"].Rows[0]["p_gong"].ToString());
                    if (ds_probe.Tables["tran"].Rows[0]["p_tax"].ToString() != "") num_9.Value = Convert.ToDecimal(ds_probe.Tables["tran"].Rows[0]["p_tax"].ToString());
                    if (ds_probe.Tables["tran"].Rows[0]["p_memo"].ToString() != "") num_10.Value = Convert.ToDecimal(ds_probe.Tables["tran"].Rows[0]["p_memo"].ToString());
                    // These two preprinted variants hide the width group, shrink the dialog to 260
                    // pixels and move the buttons up to 190; the help labels give the suggested
                    // margins, e.g. top 10, left 3 for _spd.
                    if (type == "거래명세표_spd")
                    {
                        Label_help1.Text = "* '스피드경영'거래명세표 양식지의 경우,";
                        Label_help2.Text = "   여백설정을 위쪽: 10, 왼쪽: 3 으로 설정하십시요.";
                        groupBox2.Visible = false;
                        this.Height = 260;
                        groupBox1.Height = 48;
                        btn_save.Top = 190;
                        btn_cancel.Top = 190;
                    }
                    else if (type == "거래명세표_money")
                    {
                        Label_help1.Text = "* '얼마에요'거래명세표 양식지의 경우,";
                        Label_help2.Text = "   여백설정을 위쪽: 8, 왼쪽: 5 으로 설정하십시요.";
                        groupBox2.Visible = false;
                        this.Height = 260;
                        groupBox1.Height = 48;
                        btn_save.Top = 190;
                        btn_cancel.Top = 190;
                    }
                    else if (type == "거래명세표")
                    {
                        Label_help1.Text = "*  거래명세표 양식지의 경우,";
                        Label_help2.Text = "   여백설정을 위쪽: 5, 왼쪽: 5 으로 설정하십시요.";
                    }
                }
                else if (type == "세금계산서" || type == "세금계산서2" || type == "세금계산서3" || type == "세금계산서_spd" || type == "세금계산서_money")
                {
                    // Tax invoice types show only the font and the GB_stick margins, in the same
                    // 260-pixel layout.
                    label2.Visible = false;
                    Combo_fontsize.Visible = false;
                    groupBox2.Visible = false;
                    GB_alllist.Visible = false;
                    this.Height = 260;
                    groupBox1.Height = 48;
                    btn_save.Top = 190;
                    btn_cancel.Top = 190;
                    if (type == "세금계산서_spd")
                    {
                        Label_help1.Text = "* '스피드경영'세금계산서 양식지의 경우,";
                        Label_help2.Text = "   여백설정을 위쪽: 9, 왼쪽: 5 으로 설정하십시요.";
                    }
                    else if (type == "세금계산서_money")
                    {
                        Label_help1.Text = "* '얼마에요'세금계산서 양식지의 경우,";
                        Label_help2.Text = "   여백설정을 위쪽: 7, 왼쪽: 15 으로 설정하십시요.";
                    }
                    else if (type == "세금계산서")
                    {
                        Label_help1.Text = "*  세금계산서 양식지의 경우,";
                        Label_help2.Text = "   여백설정을 위쪽: 6, 왼쪽: 5 으로 설정하십시요.";
                    }
                }
                else if (type == "견적서" || type == "발주서")
                {
                    // Estimates and order sheets show only the margin group, moved to the top of a
                    // 170-pixel dialog.
                    GB_stick.Top = 8;
                    label2.Visible = false;
                    Combo_fontsize.Visible = false;
                    groupBox1.Visible = false;
                    groupBox2.Visible = false;
                    GB_alllist.Visible = false;
                    this.Height = 170;
                    btn_save.Top = 110;
                    btn_cancel.Top = 110;
                }
                else
                {
                    // General lists show font, size and orientation in groupBox1 plus the
                    // GB_alllist margins.
                    groupBox2.Visible = false;
                    GB_stick.Visible = false;
                    this.Height = 290;
                    groupBox1.Height = 78;
                    btn_save.Top = 230;
                    btn_cancel.Top = 230;
                }
            }
            catch (Exception er)
            {
                exception(er.ToString());
            }
        }

        /// <summary>
        /// Closes without writing, so probe.xml and config are untouched and any columns or tables
        /// the constructor added are dropped.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copies the visible editors back to the columns the constructor read from, then writes
        /// probe.xml for every type; config is only rewritten for general lists. Errors inside a
        /// branch are logged, and the method still writes the files and returns DialogResult.OK.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (type == "세금계산서" || type == "세금계산서2" || type == "세금계산서3" || type == "세금계산서_spd" || type == "세금계산서_money")
            {
                try
                {
                    // With no font selected, the stored font is kept and the margins are still
                    // saved.
                    if (Combo_font.SelectedItem != null) ds_probe.Tables["tran"].Rows[0]["taxfont"] = Combo_font.SelectedItem.ToString();
                    // Margins are stored as the control's Text, the displayed string, not as the
                    // decimal Value.
                    ds_probe.Tables["print"].Rows[0]["tax_margin_left"] = Textbox_margin_left.Text;
                    ds_probe.Tables["print"].Rows[0]["tax_margin_top"] = Textbox_margin_top.Text;
                }
                catch (Exception er)
                {
                    exception(er.ToString());
                }
            }
            else if (type == "거래명세표" || type == "거래명세표2" || type == "거래명세표_spd" || type == "거래명세표_money")
            {
                try
                {
                    if (Combo_font.SelectedItem != null) ds_probe.Tables["tran"].Rows[0]["tranfont"] = Combo_font.SelectedItem.ToString();
                    // The decimal Value lands in a column loaded or added as string and is written
                    // back as text, which basic_set parses again with Convert.ToDecimal.
                    ds_probe.Tables["tran"].Rows[0]["p_code"] = num_1.Value;
                    ds_probe.Tables["tran"].Rows[0]["p_name"] = num_2.Value;
                    ds_probe.Tables["tran"].Rows[0]["p_stan"] = num_3.Value;
                    ds_probe.Tables["tran"].Rows[0]["p_dstan"] = num_4.Value;
                    ds_probe.Tables["tran"].Rows[0]["p_unit"] = num_5.Value;
                    ds_probe.Tables["tran"].Rows[0]["p_count"] = num_6.Value;
                    ds_probe.Tables["tran"].Rows[0]["p_price"] = num_7.Value;
                    ds_probe.Tables["tran"].Rows[0]["p_gong"] = num_8.Value;
                    ds_probe.Tables["tran"].Rows[0]["p_tax"] = num_9.Value;
                    ds_probe.Tables["tran"].Rows[0]["p_memo"] = num_10.Value;
                    ds_probe.Tables["print"].Rows[0]["margin_left"] = Textbox_margin_left.Text;
                    ds_probe.Tables["print"].Rows[0]["margin_top"] = Textbox_margin_top.Text;
                }
                catch (Exception er)
                {
                    exception(er.ToString());
                }
            }
            else if (type == "견적서" || type == "발주서")
            {
                try
                {
                    // The constructor created the order table with a row when it was missing, so
                    // row 0 is present here.
                    ds_probe.Tables["order"].Rows[0]["order_left"] = Textbox_margin_left.Text;
                    ds_probe.Tables["order"].Rows[0]["order_top"] = Textbox_margin_top.Text;
                }
                catch (Exception er)
                {
                    exception(er.ToString());
                }
            }
            else
            {
                try
                {
                    if (Combo_font.SelectedItem != null) ds_probe.Tables["tran"].Rows[0]["alllistfont"] = Combo_font.SelectedItem.ToString();
                    ds_probe.Tables["tran"].Rows[0]["alllistfontsize"] = Combo_fontsize.SelectedItem.ToString();
                    ds_probe.Tables["print"].Rows[0]["top"] = Textbox_print_top.Text;
                    ds_probe.Tables["print"].Rows[0]["left"] = Textbox_print_left.Text;
                    ds_probe.Tables["print"].Rows[0]["right"] = Textbox_print_right.Text;
                    ds_probe.Tables["print"].Rows[0]["buttom"] = Textbox_print_buttom.Text;
                }
                catch (Exception er)
                {
                    exception(er.ToString());
                }
                // Orientation is stored as the combo index in every form row whose name equals
                // type; if no row matches, no orientation is saved.
                try
                {
                    for (int i = 0; i < ds_config.Tables["form"].Rows.Count; i++)
                    {
                        if (ds_config.Tables["form"].Rows[i]["name"].ToString() == type)
                            ds_config.Tables["form"].Rows[i]["vertical"] = Combo_vertical.SelectedIndex;
                    }
                }
                catch (Exception er)
                {
                    exception(er.ToString());
                }
                // Written after both trys, so config is saved even when the tran or print update
                // above failed.
                ds_config.WriteXml(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
            }
            // Rewrites probe.xml for every type, including any columns or the order table the
            // constructor added.
            ds_probe.WriteXml(Application.StartupPath.ToString() + "\\probe.xml");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        //예외처리 발생시 로그 남기기
        private void exception(string ee)
        {
            // Appends one entry to err.log, kept as DataSet XML: the existing file is read, a log
            // table with a list column is ensured, a row holding the current time, a newline and
            // the message is added, and the whole file is written back. Any failure is swallowed
            // so logging never throws into the caller, and the file grows with every call.
            try
            {
                System.Data.DataSet ds_error = new DataSet();
                if (new System.IO.FileInfo(System.Windows.Forms.Application.StartupPath + "\\err.log").Exists) ds_error.ReadXml(System.Windows.Forms.Application.StartupPath + "\\err.log");
                if (!ds_error.Tables.Contains("log")) ds_error.Tables.Add("log");
                if (!ds_error.Tables["log"].Columns.Contains("list")) ds_error.Tables["log"].Columns.Add("list");
                System.Data.DataRow dr_new = ds_error.Tables["log"].NewRow();
                dr_new["list"] = System.DateTime.Now.ToString() + "\n" + ee;
                ds_error.Tables["log"].Rows.Add(dr_new);
                ds_error.WriteXml(System.Windows.Forms.Application.StartupPath + "\\err.log");
            }
            catch
            {
            }
        }

        private void PRINTSETTING_Load(object sender, EventArgs e)
        {
            string Caption = this.Text;
            string FormName = this.Name.ToString();
            string CodePage = "1";
            string Module = "1";
        }
    }
}
