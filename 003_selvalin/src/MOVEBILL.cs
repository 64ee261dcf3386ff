/*
 * Provides a dialog for entering or editing one carried-over bill record: bill type, bill number,
 * amount, related partner, due date and carry-over date. The constructor builds and styles the
 * form for a new record, and update_fill can then load an existing record by number into the
 * shared data array and the editors. The partner comes either from a quick-search list filled as
 * the user types or from a search dialog, and both store the partner number in data[7]. Saving
 * sends the editor values, data[7] and num to the database object and closes with OK. form_exit
 * tracks unsaved edits so that closing can ask for confirmation, Load translates captions through
 * a language lookup, and caught errors are written to an XML log through exception.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using System.IO;
using System.Data;

namespace selvalin
{
    /// <summary>
    /// A successful save sets DialogResult to OK before closing. The cancel button carries
    /// DialogResult.Cancel from the designer, so callers can tell the two outcomes apart.
    /// </summary>
    public class MOVEBILL : XtraFormExtendtion
    {
        /// <summary>
        /// Holds -1 while the form edits a new record and the loaded record number after
        /// update_fill. It is passed unchanged as the last argument of Db_move_bill_update.
        /// </summary>
        long num;//record number
        private DBCONN Dbconn;//database connection
        /// <summary>
        /// Eight slots: 0 record number, 1 bill number (reused as the type code on save), 2 type, 3
        /// amount, 4 due date, 5 partner name, 6 carry-over date, 7 partner number.
        /// </summary>
        private string[] data;//record values
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_part;//bill type
        private DevExpress.XtraEditors.TextEdit Textbox_number;//bill number
        private DevExpress.XtraEditors.TextEdit Textbox_price;//amount
        private DevExpress.XtraEditors.DateEdit Date_picker_end;//due date
        private DevExpress.XtraEditors.SimpleButton Button_search;//partner search button
        private DevExpress.XtraEditors.DateEdit Date_picker;//carry-over date
        private DevExpress.XtraEditors.SimpleButton Button_ok;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private DevExpress.XtraEditors.TextEdit Textbox_oname;//related partner
        private DevExpress.XtraEditors.LabelControl Label_option;
        private System.Windows.Forms.LinkLabel Link_relation;
        private System.Windows.Forms.ContextMenu Context_relation;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4; 
        private System.Windows.Forms.ListBox List_office;//quick partner list
        /// <summary>
        /// Parallel to List_office.Items: entry i is the partner number for list item i, and it is
        /// rebuilt on each quick search that returns rows.
        /// </summary>
        private int[] quick_num;//partner numbers of the quick list
        /// <summary>
        /// True means there are no unsaved edits. Non-Enter key presses and partner searches set it
        /// false, while update_fill and a successful save set it back to true.
        /// </summary>
        private bool form_exit = true;//form close flag
        /// <summary>
        /// Built by the context-menu handlers and passed to diagram_show.
        /// </summary>
        private string title = "";//report title
        public MOVEBILL(DBCONN Dbconn, Form form)
        {
            //initialise the value array
            this.data = new string[8];
            // Every slot starts as an empty string so that later comparisons with "" and ToString
            // calls work before any record is loaded.
            for (int i = 0; i < this.data.Length; i++)
            {
                this.data[i] = "";
            }

            // The partner number defaults to "0" instead of "", so the menu handlers that test
            // data[7] != "" take their relation branch even when no partner is chosen.
            this.data[7] = "0";

            //database connection
            this.Dbconn = Dbconn;

            //form initialisation
            InitializeComponent();

            // Every setup step after InitializeComponent is guarded, so a failure is logged and
            // the form still opens.
            try
            {
                //apply style
                style(this);

                //initialise dates
                Date_picker_end.DateTime = Date_picker.DateTime = DateTime.Now;

                //hide List_office
                List_office.Visible = false;

                //list box events
                Listbox_event();

                //bill type
                Dbconn.SettingCombobox(ref Combobox_part, "bill_type", "type");

                // SettingCombobox fills the type list first, so that selecting index 0 afterwards
                // picks its first entry.
                Combobox_part.Focus();

                //new record
                this.num = -1;

                Combobox_part.SelectedIndex = 0;
            }
            catch (Exception e)
            {
                // Errors are only logged here; the dialog is still returned to the caller.
                this.exception(e.ToString());
            }
        }
        //UPDATEFILL
        public void update_fill(long number)
        {
            try
            {
                // The record is fetched by its number, passed as text. The returned table may be
                // null or empty, and both cases are checked below.
                DataTable dt = Dbconn.Db_move_bill("", false, number.ToString());

                // num is set before the row check, so a missing record still makes a later save
                // target that number.
                this.num = number;
                
                // When no row comes back, data keeps its previous contents, which are the blank
                // defaults on a fresh form.
                if ((dt != null) && (dt.Rows.Count > 0))//record found
                {
                    //store values
                    DataRow dr = dt.Rows[0];
                    this.data[0] = dr["num"].ToString();//record number
                    this.data[1] = dr["number"].ToString();//bill number
                    this.data[2] = dr["type"].ToString();//bill type
                    this.data[3] = dr["price"].ToString();//amount
                    this.data[4] = dr["end_date"].ToString();//due date
                    this.data[5] = dr["oname"].ToString();//related partner name
                    this.data[6] = dr["date"].ToString();//carry-over date
                }


                // The type combo has two positions: stored type "22" maps to index 1, and any
                // other value maps to index 0.
                Textbox_number.Text = this.data[1];
                if (this.data[2] == "22")
                    Combobox_part.SelectedIndex = 1;
                else
                    Combobox_part.SelectedIndex = 0;
                Textbox_price.Text = this.data[3];
                Textbox_oname.Text = this.data[5];
                // Convert.ToDateTime throws on an empty string, so a record that was not found
                // ends up in the catch below and leaves the remaining steps unrun.
                Date_picker_end.DateTime = Convert.ToDateTime(this.data[4]);
                Date_picker.DateTime = Convert.ToDateTime(this.data[6]);
                Combobox_part.Focus();

                //related partner number
                this.data[7] = Dbconn.Db_get_BILL_office(this.data[0]);

                List_office.Visible = false;

                //list box events
                Listbox_event();
            }
            catch
            (Exception e)
            {
                this.exception(e.ToString());
            }

            // This runs even after a caught error, so closing right after loading does not prompt.
            this.form_exit = true;
        }

        //style
        private void style(Control parent)
        {
            // Walks the control tree depth-first through the recursive call at the end of the
            // loop.
            try
            {
                foreach (Control ctl in parent.Controls)
                {
                    // Only WinForms Button and Label (including LinkLabel) get system flat style;
                    // DevExpress SimpleButton and LabelControl do not derive from these and are
                    // skipped.
                    Button button = ctl as Button;
                    GroupBox groupbox = ctl as GroupBox;
                    Label label = ctl as Label;
                    if (button != null) button.FlatStyle = FlatStyle.System;
                    else if (label != null) label.FlatStyle = FlatStyle.System;
                    // Every control except a GroupBox is forced to black text, so both group boxes
                    // keep their designer blue caption colour.
                    if (groupbox == null) ctl.ForeColor = Color.Black;

                    this.style(ctl);
                }
            }
            catch (Exception e)
            {
                this.exception(e.ToString());
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Creates the controls, lays them out and attaches the key, click, load and closing
        /// handlers. Label captions, group titles and menu texts set here are the fallback when the
        /// language lookup returns "None".
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.List_office = new System.Windows.Forms.ListBox();
            this.Button_search = new DevExpress.XtraEditors.SimpleButton();
            this.Textbox_oname = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_price = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_number = new DevExpress.XtraEditors.TextEdit();
            this.Combobox_part = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            this.Date_picker_end = new DevExpress.XtraEditors.DateEdit();
            this.Button_ok = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Date_picker = new DevExpress.XtraEditors.DateEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.Link_relation = new System.Windows.Forms.LinkLabel();
            this.Context_relation = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_part.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker_end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker_end.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.List_office);
            this.groupBox1.Controls.Add(this.Button_search);
            this.groupBox1.Controls.Add(this.Textbox_oname);
            this.groupBox1.Controls.Add(this.Textbox_price);
            this.groupBox1.Controls.Add(this.Textbox_number);
            this.groupBox1.Controls.Add(this.Combobox_part);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Label_option);
            this.groupBox1.Controls.Add(this.Date_picker_end);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(404, 197);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "어음정보";
            // 
            // List_office
            // 
            this.List_office.Font = new System.Drawing.Font("Tahoma", 9F);
            this.List_office.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.List_office.ItemHeight = 14;
            this.List_office.Location = new System.Drawing.Point(201, 126);
            this.List_office.Name = "List_office";
            this.List_office.Size = new System.Drawing.Size(140, 32);
            this.List_office.TabIndex = 4;
            // 
            // Button_search
            // 
            this.Button_search.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_search.Appearance.Options.UseFont = true;
            this.Button_search.Appearance.Options.UseForeColor = true;
            this.Button_search.ImageIndex = 0;
            this.Button_search.Location = new System.Drawing.Point(317, 108);
            this.Button_search.Name = "Button_search";
            this.Button_search.Size = new System.Drawing.Size(24, 25);
            this.Button_search.TabIndex = 5;
            this.Button_search.Text = "...";
            this.Button_search.Click += new System.EventHandler(this.button3_Click);
            this.Button_search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Button_search_KeyPress);
            // 
            // Textbox_oname
            // 
            this.Textbox_oname.Location = new System.Drawing.Point(201, 108);
            this.Textbox_oname.Name = "Textbox_oname";
            this.Textbox_oname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_oname.Properties.MaxLength = 40;
            this.Textbox_oname.Size = new System.Drawing.Size(110, 20);
            this.Textbox_oname.TabIndex = 3;
            this.Textbox_oname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_oname_KeyPress);
            this.Textbox_oname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_oname_KeyUp);
            // 
            // Textbox_price
            // 
            this.Textbox_price.EditValue = "0";
            this.Textbox_price.Location = new System.Drawing.Point(201, 78);
            this.Textbox_price.Name = "Textbox_price";
            this.Textbox_price.Properties.Appearance.Options.UseFont = true;
            this.Textbox_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_price.Properties.MaxLength = 10;
            this.Textbox_price.Size = new System.Drawing.Size(140, 20);
            this.Textbox_price.TabIndex = 2;
            this.Textbox_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_price_KeyPress);
            // 
            // Textbox_number
            // 
            this.Textbox_number.Location = new System.Drawing.Point(201, 48);
            this.Textbox_number.Name = "Textbox_number";
            this.Textbox_number.Properties.Appearance.Options.UseFont = true;
            this.Textbox_number.Properties.MaxLength = 20;
            this.Textbox_number.Size = new System.Drawing.Size(140, 20);
            this.Textbox_number.TabIndex = 1;
            this.Textbox_number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_number_KeyPress);
            // 
            // Combobox_part
            // 
            this.Combobox_part.Location = new System.Drawing.Point(201, 21);
            this.Combobox_part.Name = "Combobox_part";
            this.Combobox_part.Properties.Appearance.Options.UseFont = true;
            this.Combobox_part.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_part.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_part.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.Combobox_part.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_part.Size = new System.Drawing.Size(140, 20);
            this.Combobox_part.TabIndex = 0;
            this.Combobox_part.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_part_KeyPress);
            // 
            // label5
            // 
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.Location = new System.Drawing.Point(9, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "관련거래처:";
            // 
            // label4
            // 
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label4.Location = new System.Drawing.Point(9, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "만기일:";
            // 
            // label3
            // 
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label3.Location = new System.Drawing.Point(9, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "금액:";
            // 
            // label2
            // 
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(9, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "어음번호:";
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(9, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "어음구분:";
            // 
            // Label_option
            // 
            this.Label_option.Location = new System.Drawing.Point(8, 176);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size(156, 14);
            this.Label_option.TabIndex = 9;
            this.Label_option.Text = "이월할 어음의 정보를 등록합니다.";
            // 
            // Date_picker_end
            // 
            this.Date_picker_end.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.Date_picker_end.Location = new System.Drawing.Point(201, 138);
            this.Date_picker_end.Name = "Date_picker_end";
            this.Date_picker_end.Properties.Appearance.Options.UseFont = true;
            this.Date_picker_end.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Date_picker_end.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.Date_picker_end.Properties.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
            this.Date_picker_end.Properties.AppearanceDropDownHighlight.Options.UseFont = true;
            this.Date_picker_end.Properties.AppearanceFocused.Options.UseFont = true;
            this.Date_picker_end.Properties.AppearanceWeekNumber.Options.UseFont = true;
            this.Date_picker_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_picker_end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_picker_end.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Date_picker_end.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Date_picker_end.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.Date_picker_end.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Date_picker_end.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.Date_picker_end.Size = new System.Drawing.Size(140, 20);
            this.Date_picker_end.TabIndex = 6;
            this.Date_picker_end.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Date_picker_end_KeyPress);
            // 
            // Button_ok
            // 
            this.Button_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_ok.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_ok.Appearance.Options.UseFont = true;
            this.Button_ok.Appearance.Options.UseForeColor = true;
            this.Button_ok.Location = new System.Drawing.Point(252, 274);
            this.Button_ok.Name = "Button_ok";
            this.Button_ok.Size = new System.Drawing.Size(75, 25);
            this.Button_ok.TabIndex = 8;
            this.Button_ok.Text = "저 장";
            this.Button_ok.Click += new System.EventHandler(this.Button_ok_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_cancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Appearance.Options.UseForeColor = true;
            this.Button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_cancel.Location = new System.Drawing.Point(332, 274);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(75, 25);
            this.Button_cancel.TabIndex = 9;
            this.Button_cancel.Text = "취 소";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.Date_picker);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox2.Location = new System.Drawing.Point(8, 214);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(404, 56);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "이월정보";
            // 
            // Date_picker
            // 
            this.Date_picker.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.Date_picker.Location = new System.Drawing.Point(201, 22);
            this.Date_picker.Name = "Date_picker";
            this.Date_picker.Properties.Appearance.Options.UseFont = true;
            this.Date_picker.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Date_picker.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.Date_picker.Properties.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
            this.Date_picker.Properties.AppearanceDropDownHighlight.Options.UseFont = true;
            this.Date_picker.Properties.AppearanceFocused.Options.UseFont = true;
            this.Date_picker.Properties.AppearanceWeekNumber.Options.UseFont = true;
            this.Date_picker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_picker.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_picker.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Date_picker.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Date_picker.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.Date_picker.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Date_picker.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.Date_picker.Size = new System.Drawing.Size(140, 20);
            this.Date_picker.TabIndex = 7;
            this.Date_picker.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Date_picker_KeyPress);
            this.Date_picker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Date_picker_KeyUp);
            // 
            // label6
            // 
            this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label6.Location = new System.Drawing.Point(9, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 14);
            this.label6.TabIndex = 5;
            this.label6.Text = "이월 일자:";
            // 
            // Link_relation
            // 
            this.Link_relation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Link_relation.Location = new System.Drawing.Point(8, 279);
            this.Link_relation.Name = "Link_relation";
            this.Link_relation.Size = new System.Drawing.Size(72, 17);
            this.Link_relation.TabIndex = 10;
            this.Link_relation.TabStop = true;
            this.Link_relation.Text = "관련항목>>";
            this.Link_relation.Visible = false;
            this.Link_relation.Click += new System.EventHandler(this.Link_relation_Click);
            // 
            // Context_relation
            // 
            this.Context_relation.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuItem3,
            this.menuItem4});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Tag = "menuItem1";
            this.menuItem1.Text = "최근 받을어음 발생현황";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Tag = "menuItem2";
            this.menuItem2.Text = "제어음기일도래장";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.Tag = "menuItem3";
            this.menuItem3.Text = "업체별받을어음명세";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 3;
            this.menuItem4.Tag = "menuItem4";
            this.menuItem4.Text = "업체별지급어음명세";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // MOVEBILL
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(418, 309);
            this.Controls.Add(this.Link_relation);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_ok);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MOVEBILL";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "basic_11_01";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MOVEBILL_Closing);
            this.Load += new System.EventHandler(this.MOVEBILL_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MOVEBILL_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_part.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker_end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker_end.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion        

        //partner search button click
        private void button3_Click(object sender, EventArgs e)
        {
            // Opening the search counts as an edit, so closing afterwards prompts even if the
            // dialog is dismissed without a pick.
            this.form_exit = false;
            
            try
            {
                MULTISEARCH ac;
                // The check compares the exact runtime type name. A SimpleButton or TextEdit
                // sender therefore takes the second branch and seeds the search with the typed
                // partner name.
                if (sender.GetType().Name == "Button") 
                     ac = new MULTISEARCH("OF0", "", this.Dbconn);
                else
                     ac = new MULTISEARCH("OF0", Textbox_oname.Text,this.Dbconn);
                ac.ShowDialog(this);

                // A non-empty select_num is treated as a pick. The name fills the textbox, the
                // number goes to data[7], and focus moves to the next field, the due date.
                if (ac.select_num != "")
                {
                    Textbox_oname.Text = ac.selectname;
                    this.data[7] = ac.select_num;

                    Date_picker_end.Focus();
                }

                ac.Dispose();
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }

        //save
        private void Button_ok_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty string passes num_check because its loop never runs, so the Trim test
                // is needed to reject a blank amount.
                if ((this.num_check(Textbox_price.Text))&&(Textbox_price.Text.Trim()!=""))
                {
                }
                else
                {
                    // When the typed amount is rejected, the amount loaded by update_fill is
                    // restored. Only if that is also blank is the user warned and the save
                    // aborted.
                    Textbox_price.Text = this.data[3];
                    if (Textbox_price.Text.Trim() == "")
                    {
                        System.Windows.Forms.MessageBox.Show(this, Dbconn.Language_Message_Get("INPUTAMOUNT", "Message", "4"), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        Textbox_price.Focus();
                        return;
                    }
                }

                // Index 0 is saved as type code "21" and index 1 as "22", mirroring the mapping
                // used in update_fill.
                if (Combobox_part.SelectedIndex == 0)
                {
                    data[1] = "21";
                }
                else
                {
                    data[1] = "22";
                }

                // Dates are formatted with the "u" pattern and cut to their first 10 characters,
                // which is the yyyy-MM-dd part. The amount text is parsed as a double, passed
                // through Dbconn.ConvertInt64 and sent back as text, so input like "-" that passes
                // num_check throws here and ends in the catch.
                Dbconn.Db_move_bill_update(data[1], Textbox_number.Text, Dbconn.ConvertInt64(Convert.ToDouble(Textbox_price.Text)).ToString(), Textbox_oname.Text, Date_picker_end.DateTime.ToString("u").Substring(0, 10), Date_picker.DateTime.ToString("u").Substring(0, 10), this.data[7], this.num);

                this.DialogResult = DialogResult.OK;

                // form_exit is set before Close so that the closing handler does not ask about
                // unsaved changes.
                this.form_exit = true;

                this.Close();
            }
            catch (Exception ex)
            {
                // A failed save is logged and reported, and the form stays open with its values
                // intact.
                this.exception(ex.ToString());
                System.Windows.Forms.MessageBox.Show(this, Dbconn.Language_Message_Get("INPUTUSER", "Message", "1"), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        //checks whether the value is numeric
        private bool num_check(string str)
        {
            // Accepts an optional leading minus sign and at most one dot; every other character
            // must satisfy char.IsNumber, which also accepts Unicode numeric characters beyond
            // ASCII digits. For example, "-12.5" returns true, while "1.2.3" fails at the second
            // dot and "1a" fails at 'a'.
            try
            {
                int chked = 0;

                for (int i = 0; i < str.Length; i++)
                {
                    if (!char.IsNumber(str, i))
                    {
                        // A minus sign is allowed only at index 0; a minus anywhere else falls
                        // through to the else branches and returns false.
                        if (i == 0 && str.Substring(0, 1) == "-")
                        {
                        }
                        else if (str.Substring(i, 1) == ".")
                        {
                            if (chked > 0)
                            {
                                return false;
                            }

                            chked++;
                        }
                        else
                        {
                            return false;
                        }

                    }
                }
            }
            catch (Exception e)
            {
                this.exception(e.ToString());
            }

            // Reached when no character was rejected, including for the empty string and when an
            // exception was caught and logged.
            return true;
        }

        //events
        //bill type
        private void Combobox_part_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // With the handlers below, Enter moves focus along a fixed chain: type, number,
            // amount, search button, due date, carry-over date, then the save button.
            if (e.KeyChar == '\r') Textbox_number.Focus();
            else this.form_exit = false;
        }

        //Textbox_price
        private void Textbox_price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') Button_search.Focus();
            else this.form_exit = false;
        }

        //Textbox_number
        private void Textbox_number_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') Textbox_price.Focus();
            else this.form_exit = false;
        }

        //Date_picker_end
        private void Date_picker_end_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') Date_picker.Focus();
            else this.form_exit = false;
        }

        //Date_picker
        private void Date_picker_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') Button_ok.Focus();
            else this.form_exit = false;
        }

        //F1 help, ESC closes the form
        private void MOVEBILL_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape goes through the normal close path, so the unsaved-changes prompt can still
            // cancel it.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                // Opens the help file in the application folder at a keyword index entry.
                Help.ShowHelp(this,Application.StartupPath + @"\probe.chm",HelpNavigator.KeywordIndex,"초기이월작업");
            }

            //Ctrl + S saves
            if (e.Control)
            {
                // Ctrl+S saves through the same handler as the save button, with its validation
                // and close.
                if (e.KeyCode == Keys.S)
                {
                    Button_ok_Click(sender, e);
                }
            }

            // Any key-up with key code K, with or without modifiers, passes the context menu, form
            // caption and form name to SqlHelper.Insert_Dev_Control.
            if (e.KeyCode == Keys.K) SqlHelper.Insert_Dev_Control(Context_relation, this.Text, this.Name); 
        }

        //form closing
        private void MOVEBILL_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // When Dbconn.message is true, no prompt is shown and the form always closes.
            if (!this.Dbconn.message)
            {
                //unsaved changes
                if (!this.form_exit)
                {
                    // Any answer other than Yes cancels the close and keeps the dialog open.
                    if (System.Windows.Forms.MessageBox.Show(this.Dbconn.Language_Message_Get("INPUTBANK","Message","2"), this.Dbconn.Language_Message_Get("COMMON","Message","1"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) != DialogResult.Yes) e.Cancel = true;
                }
            }
        }

        private void Button_search_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter on the search button moves on to the due date without opening the search.
            if (e.KeyChar == '\r')
            {
                Date_picker_end.Focus();
            }
        }

        private void Textbox_oname_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter in the partner name runs the full search dialog, seeded with the typed
                // text.
                button3_Click(sender, e);
            }
            else this.form_exit = false;
        }  

        private void menuItem1_Click(object sender, EventArgs e)
        {
            title = "어음발생명세서";
            diagram_show(title);
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            title = "어음만기일명세서";
            diagram_show(title);
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            // With a partner number set, the title carries the report name, the word relation, the
            // partner name and the number, comma-separated; for example, partner A with number 15
            // ends in ",relation,A,15".
            if (data[7] != "") title = "받을어음명세서,relation," + Textbox_oname.Text + "," + this.data[7];
            else title = "받을어음명세서";
            diagram_show(title);
        }

        private void menuItem4_Click(object sender, EventArgs e)
        {
            // Same title layout as the previous handler, for the payable bill report.
            if (data[7] != "") title = "지급어음명세서,relation," + Textbox_oname.Text + "," + this.data[7];
            else title = "지급어음명세서";
            diagram_show(title);
        }

        private void diagram_show(string name)
        {
        }

        private void Link_relation_Click(object sender, EventArgs e)
        {
            // Shows the context menu just below the link, 12 pixels down from its top-left corner.
            // The link itself starts hidden in the designer.
            Context_relation.Show(Link_relation, new Point(0, 12));
        }

        #region Events

        //list box events
        private void Listbox_event()
        {
            // Handlers are added, not replaced, so every call adds one more run of each handler
            // per event. It is called from the constructor and again from update_fill.
            try
            {
                //KeyUp
                List_office.KeyUp += new KeyEventHandler(List_office_KeyUp);
                //SelectedValueChanged
                List_office.SelectedValueChanged += new EventHandler(List_office_SelectedValueChanged);
                //MouseUp
                List_office.MouseUp += new MouseEventHandler(List_office_MouseUp);
                //Leave
                List_office.Leave += new EventHandler(List_office_Leave);
                //Leave
                Textbox_oname.Leave += new EventHandler(Textbox_oname_Leave);

            }
            catch (Exception e)
            {
                this.exception(e.ToString());
            }
        }

        //List_Office
        private void List_office_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // With no selection, any key returns focus to the name box and hides the list.
            if (this.List_office.SelectedIndex != -1)
            {
                //store selection
                if (e.KeyCode == Keys.Return)
                {
                    // Enter commits the selection: the partner number is read from quick_num at
                    // the same index as the list item, so the two must stay aligned.
                    this.data[7] = this.quick_num[List_office.SelectedIndex].ToString();
                    this.Textbox_oname.Text = List_office.SelectedItem.ToString();
                    List_office.Visible = false;
                    this.Textbox_oname.Focus();
                }
                else if (e.KeyCode == Keys.Up) if (List_office.SelectedItem == List_office.Items[0])
                    {
                        Textbox_oname.Focus();
                        this.Textbox_oname.SelectAll();
                    }
            }
            else
            {
                Textbox_oname.Focus();
                List_office.Visible = false;
            }
        }

        private void List_office_SelectedValueChanged(object sender, EventArgs e)
        {
            // Browsing only previews the name in the textbox; the partner number in data[7]
            // changes only on Enter or mouse-up.
            if (this.List_office.SelectedIndex != -1)
            {
                this.Textbox_oname.Text = List_office.SelectedItem.ToString();
                this.Textbox_oname.SelectAll();
            }
        }

        private void List_office_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A mouse click commits the selection the same way Enter does, storing both number and
            // name.
            if (this.List_office.SelectedItem != null)
            {
                this.data[7] = this.quick_num[List_office.SelectedIndex].ToString();

                this.Textbox_oname.Text = List_office.SelectedItem.ToString();

                if (List_office.Visible) List_office.Visible = false;

                Textbox_oname.Focus();
            }
        }

        private void List_office_Leave(object sender, EventArgs e)
        {
            // The list is hidden only when focus leaves for somewhere other than the name box.
            if (!Textbox_oname.Focused)
            {
                List_office.Visible = false;
            }
        }

        private void Textbox_oname_Leave(object sender, EventArgs e)
        {
            // Leaving the name box for the list keeps the list open; leaving it for anything else
            // hides the list.
            if (!List_office.Focused)
            {
                if (List_office.Visible) List_office.Visible = false;
            }
        }

        private void Textbox_oname_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //ignore IME composition keys
            if (e.KeyCode == Keys.ProcessKey) return;

            // The list is shown for every key except IME process keys, before the key is examined.
            this.List_office.Visible = true;

            // Up and Down both move focus into the list and select its first item when there is
            // one.
            if (e.KeyCode == Keys.Up)
            {

                if (List_office.Visible)
                {
                    List_office.Focus();
                    if (List_office.Items.Count != 0) List_office.SelectedItem = List_office.Items[0];
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                //move focus to the list and select the first item
                List_office.Focus();
                if (List_office.Items.Count != 0) List_office.SelectedItem = List_office.Items[0];
            }
            else if (e.KeyCode == Keys.F12)
            {
                // F12 opens the full search dialog and counts as an edit; the quick list is hidden
                // while that dialog is open.
                this.form_exit = false;

                //search
                try
                {
                    MULTISEARCH ac;
                    // The sender here is the name box, so the type-name test takes the second
                    // branch and seeds the search with the typed text.
                    if (sender.GetType().Name == "Button")
                         ac = new MULTISEARCH("OF0", "",this.Dbconn);
                    else
                         ac = new MULTISEARCH("OF0", Textbox_oname.Text, this.Dbconn);

                    //hide the quick list while the search dialog is open
                    if (List_office.Visible) List_office.Visible = false;

                    ac.ShowDialog(this);

                    if (ac.select_num != "")
                    {
                        Textbox_oname.Text = ac.selectname;
                        this.data[7] = ac.select_num;

                        Date_picker_end.Focus();
                    }

                    ac.Dispose();
                }
                catch (Exception ex)
                {
                    this.exception(ex.ToString());
                }

            }
            else if (e.KeyCode == Keys.Return)
            {
                Textbox_oname.Focus();
            }
            else
            {
                //quick search
                try
                {
                    // Any other key reruns the quick search: the list is cleared, and when the
                    // text is not blank, matching partners are fetched by the typed text.
                    this.List_office.Items.Clear();

                    if (this.Textbox_oname.Text.Trim() != "")
                    {
                        DataTable dt = Dbconn.quick_search_office(this.Textbox_oname.Text, "", 0);

                        if (dt.Rows.Count != 0)
                        {
                            // Column 0 holds the partner number and column 1 the displayed name.
                            // With no rows, quick_num keeps its previous array while the list
                            // stays empty, so no stale entry can be selected.
                            this.quick_num = new int[dt.Rows.Count];
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                this.quick_num[i] = Convert.ToInt32(dt.Rows[i][0].ToString());
                                this.List_office.Items.Add(dt.Rows[i][1]);
                            }
                        }
                        this.List_office.Visible = true;
                    }
                    else
                    {
                        // Blank text hides the list instead of showing an empty one.
                        if (this.List_office.Visible) this.List_office.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    this.exception(ex.ToString());
                }
            }

        }

        //Date_picker_KeyUp
        private void Date_picker_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Only F12 triggers it: a fixed window message is sent to the control that raised
                // the event, through the user32 SendMessage import below.
                if (e.KeyCode == Keys.F12) 
                    SendMessage(((Control)sender).Handle, 0x100, (int)115, 4063233);
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
        static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);
        #endregion

        //error log
        private void exception(string ee)
        {
            try
            {
                // Reads the whole log file, appends one row and writes the whole file back, so
                // each entry rewrites the file.
                DataSet data = new DataSet();

                //read the existing log file
                if ((new System.IO.FileInfo(Application.StartupPath + @"\err.log")).Exists) data.ReadXml(Application.StartupPath + @"\err.log");
                //log table
                if (!data.Tables.Contains("log")) data.Tables.Add("log");
                //list column
                if (!data.Tables["log"].Columns.Contains("list")) data.Tables["log"].Columns.Add("list");
                DataRow dr = data.Tables["log"].NewRow();

                // Each entry is the current local time, a newline, then the error text.
                dr["list"] = System.DateTime.Now.ToString() + "\n" + ee;
                data.Tables["log"].Rows.Add(dr);

                //write the log file
                data.WriteXml(Application.StartupPath + @"\err.log");

            }
            catch
            {
            }
        }

        /// <summary>
        /// Walks the control tree recursively and looks up a caption for each known control type by
        /// form caption, form name and control name. A result of "None" keeps the designer text.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string Formname = this.Text;
            string FormCode = this.Name.ToString();

            string data_field = "1";
            string Language = "1";

            string mess = string.Empty;
            try
            {
                foreach (Control child in ctl.Controls)
                {
                    Button button = child as Button;
                    GroupBox groupbox = child as GroupBox;
                    Label label = child as Label;
                    LinkLabel linklabel = child as LinkLabel;
                    SimpleButton simplebutton = child as SimpleButton;
                    LabelControl labelcontrol = child as LabelControl;
                    DevExpress.XtraTab.XtraTabPage Tab = child as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl groupControl = child as DevExpress.XtraEditors.GroupControl;

                    // Type checks run in order and only the first match is used; LinkLabel derives
                    // from Label, so a LinkLabel is handled by the Label branch.
                    mess = "None";
                    if (button != null)
                    {
                        mess = clsCommon.Language_Get(data_field, Language, Formname, FormCode, child.Name.ToString());
                        if (mess != "None")
                            button.Text = mess;
                    }
                    else if (label != null)
                    {
                        mess = clsCommon.Language_Get(data_field, Language, Formname, FormCode, child.Name.ToString());
                        if (mess != "None")
                            label.Text = mess;
                    }
                    else if (linklabel != null)
                    {
                        mess = clsCommon.Language_Get(data_field, Language, Formname, FormCode, child.Name.ToString());
                        if (mess != "None")
                            linklabel.Text = mess;
                    }
                    else if (groupbox != null)
                    {
                        mess = clsCommon.Language_Get(data_field, Language, Formname, FormCode, child.Name.ToString());
                        if (mess != "None")
                            groupbox.Text = mess;
                    }
                    else if (simplebutton != null)
                    {
                        mess = clsCommon.Language_Get(data_field, Language, Formname, FormCode, child.Name.ToString());
                        if (mess != "None")
                            simplebutton.Text = mess;
                    }
                    else if (labelcontrol != null)
                    {
                        mess = clsCommon.Language_Get(data_field, Language, Formname, FormCode, child.Name.ToString());
                        if (mess != "None")
                            labelcontrol.Text = mess;
                    }
                    else if (Tab != null)
                    {
                        mess = clsCommon.Language_Get(data_field, Language, Formname, FormCode, child.Name.ToString());
                        if (mess != "None")
                            Tab.Text = mess;
                    }
                    else if (groupControl != null)
                    {
                        mess = clsCommon.Language_Get(data_field, Language, Formname, FormCode, child.Name.ToString());
                        if (mess != "None")
                            groupControl.Text = mess;
                    }
                    // The recursion runs for every child, whatever its type, so controls nested
                    // inside group boxes are translated too.
                    Convert_Language(child);
                }

            }
            catch (Exception e)
            {
                this.exception(e.ToString());
            }

        }

        private void Convert_Context_Language(ContextMenu ctl)
        {
            string Formname = this.Text;
            string FormCode = this.Name.ToString();

            string data_field = "1";
            string Language = "1";

            string mess = string.Empty;
            try
            {
                foreach (MenuItem child in ctl.MenuItems)
                {
                    mess = "None";
                    // Menu items are looked up by their Tag, which the designer sets to each
                    // item's own name.
                    mess = clsCommon.Language_Get(Language, data_field, Formname, FormCode, child.Tag.ToString());
                    if (mess != "None")
                        child.Text = mess;
                }

            }
            catch (Exception e)
            {
                this.exception(e.ToString());
            }
        }
        #region Multilanguage 
        private void MOVEBILL_Load(object sender, EventArgs e)
        {
            // The caption and name are read before this.Text is replaced at the end, because
            // Convert_Language and Convert_Context_Language both read this.Text for their lookups.
            string Formname = this.Text;
            string FormCode = this.Name.ToString();

            string data_field = "1";
            string Language = "1";

            Convert_Language(this);
            Convert_Context_Language(Context_relation);
            // The form caption itself is translated last, using the form name as the lookup key.
            this.Text = clsCommon.Language_Get(Language, data_field, Formname, FormCode, this.Name);
        }
        #endregion
    }
}
