/*
 * Builds a statistics form whose window layout comes from a per-language XML config file read into
 * a DataSet, with a backup copy restored over it when reading fails or yields no tables. The
 * constructor takes a type string, keeps its first comma-separated part as the key, and uses that
 * key in two ways: to decide column sorting from a fixed list, and to find the saved position,
 * size and state in the config's "form" table. It then adjusts the filter listboxes and tab order
 * and calls xml_load, style and Setting_form, in that order. If config recovery fails,
 * close_on_load is set so the form closes after loading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace selvalin
{
    //통계총괄
    public partial class DIAGRAM : XtraFormExtendtion
    {
        /// <summary>
        /// The main connection passed in by the caller; the three helper connections below are
        /// built on its Oledbconn.
        /// </summary>
        DBCONN Dbconn;
        DBCONN3 Dbconn3;
        DBCONN2 Dbconn2;
        DBCONN5 Dbconn5;
        MAIN Main;
        /// <summary>
        /// Holds the tables read from the config XML; the "form" table supplies the saved window
        /// geometry.
        /// </summary>
        DataSet ds = null;
        DataSet dsss = null;
        DataSet Ds_print = null;
        DataTable Dt_print = null;
        DataTable final_con = null;
        DataTable dt_users = null;

        string icon = "030";
        /// <summary>
        /// The full type string as passed in; type_sub keeps only the part before the first comma.
        /// </summary>
        string type;
        string type_sub;
        string[] where_name;
        string[] data1;
        string[] data2;
        string group;
        string id;
        string[] check;
        public string text = "";
        public string date = "";
        public string serial = "";
        public string data = "";
        DataTable dt = null;
        /// <summary>
        /// Copied from the constructor's show argument.
        /// </summary>
        Boolean link = false;
        int linker = 0;
        int left = 0;
        int top = 0;
        int width = 0;
        int height = 0;
        int where_count = 0;
        Boolean first = true;
        /// <summary>
        /// Set when the config file can't be read or restored from backup; the constructor keeps
        /// running regardless.
        /// </summary>
        Boolean close_on_load = false;
        Boolean click = false;
        Boolean preview = false;
        Boolean boolSortGrid = false;
        /// <summary>
        /// True only for the type keys listed in the constructor's condition; false for every other
        /// key.
        /// </summary>
        Boolean ColumnSort = false;
        int[] quick_num;
        string[] quick_name;
        string[] quick_code;

        private IContainer components;
        private DateEdit Datetime_start;
        private DateEdit Datetime_end;
        private SimpleButton Button_1_search;
        private PanelControl Panel_02;
        private PanelControl Panel_42;
        private PanelControl Panel_22;
        private PanelControl Panel_03;
        private PanelControl Panel_12;
        private PanelControl Panel_32;
        private PanelControl Panel_41;
        private PanelControl Panel_21;
        private PanelControl Panel_01;
        private PanelControl Panel_11;
        private PanelControl Panel_31;
        private TextEdit Textbox_41;
        private TextEdit Textbox_21;
        private TextEdit Textbox_01;
        private TextEdit Textbox_11;
        private TextEdit Textbox_31;
        private SimpleButton Button_41;
        private SimpleButton Button_21;
        private SimpleButton Button_01;
        private SimpleButton Button_11;
        private SimpleButton Button_31;
        private ComboBoxEdit Combobox_0;
        private ComboBoxEdit Combobox_1;
        private ComboBoxEdit Combobox_2;
        private ComboBoxEdit Combobox_3;
        private ComboBoxEdit Combobox_4;
        private LabelControl Label_02;
        private LabelControl Label_42;
        private LabelControl Label_22;
        private LabelControl Label_03;
        private LabelControl Label_12;
        private LabelControl Label_32;
        private LabelControl Label_41;
        private LabelControl Label_21;
        private LabelControl Label_01;
        private LabelControl Label_11;
        private System.Windows.Forms.ListBox Listbox_01;
        private System.Windows.Forms.ListBox Listbox_11;
        private System.Windows.Forms.ListBox Listbox_21;
        private System.Windows.Forms.ListBox Listbox_31;
        private System.Windows.Forms.ListBox Listbox_41;
        private PanelControl panel1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private PanelControl Panel_atype;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private SimpleButton Button_quick;
        private TextEdit Textbox_12;
        private SimpleButton Button_12;
        private LabelControl label2;
        private SimpleButton Button_22;
        private TextEdit Textbox_22;
        private LabelControl Label_2;
        private LabelControl Label_1;
        private LabelControl Label_3;
        private LabelControl Label_4;
        private System.Windows.Forms.ListBox Listbox_42;
        private System.Windows.Forms.ListBox Listbox_32;
        private System.Windows.Forms.ListBox Listbox_22;
        private System.Windows.Forms.ListBox Listbox_12;
        private System.Windows.Forms.ListBox Listbox_02;
        private TextEdit Textbox_42;
        private TextEdit Textbox_32;
        private TextEdit Textbox_02;
        private SimpleButton Button_42;
        private SimpleButton Button_32;
        private SimpleButton Button_02;
        private LabelControl Label_0;
        private GridView gviewMain;
        private GridControl gridMain;
        private GridColumn gridColumn1;
        private DevExpress.XtraPrinting.PrintingSystem printProduct;
        private DevExpress.XtraPrinting.PrintableComponentLink printLink;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private Bar bar2;
        private BarManager barManager1;
        private Bar bar3;
        private BarButtonItem BarButtonPreview;
        private BarButtonItem BarButtonReflash;
        private BarButtonItem BarButtonTrace;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private PanelControl Panel_wait;
        private BarButtonItem BarButtonView;
        private PopupMenu popupView;
        private BarSubItem Context_view;
        private BarSubItem Context_sum;
        private PanelControl panelStackPrice;
        private LabelControl labelControl1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonWidth;
        private System.Windows.Forms.ImageList imageListToolbar;
        private LabelControl Label_31;

        /// <summary>
        /// Types must be non-null, because Split is called on it without a check. Dbconn must also
        /// be usable, since its Oledbconn and its messages are used before any other setup.
        /// </summary>
        public DIAGRAM(string Types, MAIN mainform, string id, DBCONN Dbconn, Boolean show)
        {
            InitializeComponent();
            group = "";
            where_count = 0;
            this.id = id;
            this.Dbconn = Dbconn;
            link = show;
            // All three helpers wrap the same OleDb connection object from Dbconn rather than
            // opening their own.
            Dbconn3 = new DBCONN3(Dbconn.Oledbconn);
            Dbconn2 = new DBCONN2(Dbconn.Oledbconn);
            Dbconn5 = new DBCONN5(Dbconn.Oledbconn);
            // Both ends of the date range start at the current date and time.
            Datetime_start.DateTime = System.DateTime.Now;
            Datetime_end.DateTime = System.DateTime.Now;
            Main = mainform;
            preview = false;
            ds = new DataSet("config");
            try
            {
                // The path is the application's startup folder plus a file name chosen by
                // clsCommon for the config type.
                ds.ReadXml(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
            }
            catch
            {
                // Recovery step: show a message, copy the backup config over the main one, then
                // read it again.
                try
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("DIAGRAM", "Message", "1"));
                    FileInfo newFile = new FileInfo(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_bak));
                    // Overwrite is true, so an existing unreadable file is replaced instead of
                    // making CopyTo throw.
                    newFile.CopyTo(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml), true);
                    ds.ReadXml(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
                }
                catch
                {
                    // The form closes once it loads; the code below still runs against whatever
                    // ds holds.
                    close_on_load = true;
                }
            }

            try
            {
                // A second guard for a read that did not throw but still produced no tables; it
                // runs the same backup restore as above.
                if (ds.Tables.Count == 0)
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("DIAGRAM", "Message", "1"));
                    FileInfo newFile = new FileInfo(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_bak));
                    newFile.CopyTo(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml), true);
                    ds.ReadXml(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
                }
            }
            catch
            {
                // Reached if the copy or the re-read in this block fails; as above, the
                // constructor continues.
                close_on_load = true;
            }

            type = Types;
            // For example, "sell_02,abc" gives type_sub "sell_02", and a string with no comma
            // gives the whole string.
            type_sub = type.Split(',')[0];

            // The comparison is exact and case-sensitive, so a key must match one of these
            // literals to turn on ColumnSort.
            if (type_sub == "stock_02" || type_sub == "stock_04" || type_sub == "stock_07" || type_sub == "stock_08" || type_sub == "sell_02" ||
                type_sub == "buy_02" || type_sub == "sell_03" || type_sub == "buy_03" || type_sub == "sell_08" || type_sub == "buy_09" || 
                type_sub == "supply_02" || type_sub == "supply_05" || type_sub == "supply_06" || type_sub == "supply_04" ||
                type_sub == "bussiness_01" || type_sub == "payment_03" || type_sub == "price_04")
            {
                ColumnSort = true;
            }
            // When stack price is off, its panel is hidden and all ten listboxes move up by 28
            // pixels.
            if (!Dbconn.bool_stack_price)
            {
                panelStackPrice.Visible = false;
                Listbox_01.Top = Listbox_01.Top - 28;
                Listbox_11.Top = Listbox_11.Top - 28;
                Listbox_21.Top = Listbox_21.Top - 28;
                Listbox_31.Top = Listbox_31.Top - 28;
                Listbox_41.Top = Listbox_41.Top - 28;
                Listbox_02.Top = Listbox_02.Top - 28;
                Listbox_12.Top = Listbox_12.Top - 28;
                Listbox_22.Top = Listbox_22.Top - 28;
                Listbox_32.Top = Listbox_32.Top - 28;
                Listbox_42.Top = Listbox_42.Top - 28;
            }
            // If the config has no "form" table, the condition fails at once and the form keeps
            // the geometry from InitializeComponent.
            for (int i = 0; ds.Tables["form"] != null && i < ds.Tables["form"].Rows.Count; i++)
            {
                // Only the first row whose name equals type_sub is applied, because the loop
                // breaks after it.
                if (ds.Tables["form"].Rows[i]["name"].ToString() == type_sub)
                {
                    try
                    {
                        // Each field has its own try, so a missing column or non-numeric text in x
                        // does not stop y, width, height or state from being applied. For example,
                        // an empty x makes Convert.ToInt32 throw FormatException, which is passed
                        // to exception().
                        Left = Convert.ToInt32(ds.Tables["form"].Rows[i]["x"].ToString());
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    try
                    {
                        Top = Convert.ToInt32(ds.Tables["form"].Rows[i]["y"].ToString());
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    try
                    {
                        Width = Convert.ToInt32(ds.Tables["form"].Rows[i]["width"].ToString());
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    try
                    {
                        Height = Convert.ToInt32(ds.Tables["form"].Rows[i]["height"].ToString());
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    try
                    {
                        // Only "Max" and "Mini" change the window state; any other value leaves
                        // the state as it is.
                        if (ds.Tables["form"].Rows[i]["state"].ToString() == "Max")
                            WindowState = FormWindowState.Maximized;
                        else if (ds.Tables["form"].Rows[i]["state"].ToString() == "Mini")
                            WindowState = FormWindowState.Minimized;
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    // Stops after the first match, so duplicate rows for the same name are
                    // ignored.
                    break;
                }
            }
            // Tab order rises in steps of 10, giving the sequence 01, 02, 03, 11, 12, 21, 22, 31,
            // 32, 41, 42 across the panels.
            Panel_01.TabIndex = 30;
            Panel_02.TabIndex = 40;
            Panel_03.TabIndex = 50;
            Panel_11.TabIndex = 60;
            Panel_12.TabIndex = 70;
            Panel_21.TabIndex = 80;
            Panel_22.TabIndex = 90;
            Panel_31.TabIndex = 100;
            Panel_32.TabIndex = 110;
            Panel_41.TabIndex = 120;
            Panel_42.TabIndex = 130;
            // All ten dropdown listboxes start hidden, including after the 28-pixel shift above.
            Listbox_01.Visible = false;
            Listbox_11.Visible = false;
            Listbox_21.Visible = false;
            Listbox_31.Visible = false;
            Listbox_41.Visible = false;
            Listbox_02.Visible = false;
            Listbox_12.Visible = false;
            Listbox_22.Visible = false;
            Listbox_32.Visible = false;
            Listbox_42.Visible = false;
            // These three calls run after the config read, the window geometry and the panel
            // layout above.
            xml_load();
            style(this);
            Setting_form();
            // Both arrays get ten empty-string slots, and they are assigned only after
            // Setting_form has returned.
            data1 = new string[10] { "", "", "", "", "", "", "", "", "", "" };
            data2 = new string[10] { "", "", "", "", "", "", "", "", "", "" };
        }

        #region MessageHelper
        /// <summary>
        /// Platform invoke declaration for user32's SendMessage, which takes a window handle, a
        /// message number and two integer parameters and returns an int.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);
        #endregion
    }
}
