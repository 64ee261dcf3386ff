/*
 * A list window for adjustment records that loads rows from Dbconn.Move_product_list into a
 * details ListView. From there the user can add or edit a record in a MOVECHANGE2 dialog, delete
 * one through Dbconn, export the grid to an Excel file, or print it through Print_allist. The
 * constructor restores window bounds and column widths from the language-specific config XML,
 * fills the list, and reads print options from probe.xml. Load then translates captions, or closes
 * the window if the config could not be read. Closing writes the current bounds and widths back to
 * the same config file. Every handler routes failures into exception(), which appends them to
 * err.log instead of rethrowing.
 */
using System;
using System.Data;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
namespace selvalin
{
	public class MOVECHANGELIST : XtraFormExtendtion
	{
        /// <summary>
        /// Shared database helper; supplies the list rows, the delete call, the permission check
        /// and localized message texts.
        /// </summary>
        private DBCONN Dbconn;
        private MAIN Main;
        /// <summary>
        /// Identifier passed to Dbconn.can_open by can_oepn; the form does not use it anywhere
        /// else.
        /// </summary>
        private string id;
        /// <summary>
        /// Holds the most recently opened edit dialog; a new instance is created on every add or
        /// change.
        /// </summary>
        private MOVECHANGE2 change2;

        /// <summary>
        /// Config dataset read from the language-specific config XML; save_form clears and rereads
        /// it before writing it back.
        /// </summary>
        private System.Data.DataSet ds;
        /// <summary>
        /// Print dataset rebuilt by print_dataset on every print, holding the "final", "final2" and
        /// "users" tables.
        /// </summary>
        private System.Data.DataSet ds_print;
        /// <summary>
        /// Five option strings read from probe.xml by xml_load and copied into the "users" print
        /// table; an element that is absent from the file leaves its slot null.
        /// </summary>
        private string[] check;
        /// <summary>
        /// Last table returned by Move_product_list; print_dataset copies it, so printing reflects
        /// the last fill_data rather than any later sorting of the ListView.
        /// </summary>
        private System.Data.DataTable dt;
        /// <summary>
        /// Read from probe.xml; true opens the print dialog, false prints directly.
        /// </summary>
        private bool preview;
        /// <summary>
        /// Set when the constructor cannot read the config; the Load handler checks it and closes
        /// the form, because closing from inside the constructor is not possible.
        /// </summary>
        private bool close_on_load = false;
        private MainMenu mainMenu1;
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private MenuItem menuItem3;
        private MenuItem menuItem4;
        private MenuItem menuItem5;
        private MenuItem menuItem6;
        private MenuItem menuItem7;
        private MenuItem menuItem12;
        private MenuItem menuItem8;
        private ImageList imageList1;
        private ListView Listview_main;
        private ContextMenu Context_data;
        private MenuItem menuItem9;
        private MenuItem menuItem10;
        private MenuItem menuItem11;
        private ImageList i2;
        private MainMenu mainMenu2;
        private MenuItem menuItem13;
        private MenuItem menuItem14;
        private MenuItem menuItem15;
        private MenuItem menuItem16;
        private MenuItem menuItem17;
        private MenuItem menuItem18;
        private MenuItem menuItem19;
        private MenuItem menuItem20;
        private MenuItem menuItem21;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar Toolbar3;
        private DevExpress.XtraBars.BarButtonItem BarButtonPreview;
        private DevExpress.XtraBars.BarButtonItem BarButtonView;
        private DevExpress.XtraBars.BarButtonItem BarButtonAdd;
        private DevExpress.XtraBars.BarButtonItem BarButtonModify;
        private DevExpress.XtraBars.BarButtonItem BarButtonDelete;
        private DevExpress.XtraBars.BarButtonItem BarButtonReflash;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnNew;
        private DevExpress.XtraBars.BarButtonItem btnSame;
        private DevExpress.XtraBars.BarButtonItem BarButtonEtaxPreview;
        private DevExpress.XtraBars.BarButtonItem BarButtonEtaxSubmit;
        private DevExpress.XtraBars.BarButtonItem BarButtonEtaxWeb;
        private DevExpress.XtraBars.BarSubItem Context_view;
        private DevExpress.XtraBars.BarButtonItem BarButtonTranSubmit;
        private DevExpress.XtraBars.BarButtonItem BarButtonWidth;
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Win32 SendMessage, used only by the two date-picker KeyUp handlers to post a fixed
        /// message to a picker's handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);
        /// <summary>
        /// The order matters: columns must exist (Listview_setting) before the saved widths are
        /// matched by header text, and fill_data needs those columns to add sub-items.
        /// </summary>
        public MOVECHANGELIST(MAIN main, string id,DBCONN Dbconn)
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
            this.Main = main;
            this.Dbconn = Dbconn;
            this.id = id;

            style(this);
            Listview_setting();
            ds = new System.Data.DataSet("config");
            try
            {

               ds.ReadXml(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
                // The first "form" row named "재고조정" (the name save_form writes) supplies the
                // window bounds. Any missing table or non-numeric value jumps to the catch, which
                // shows a message and closes the form once it loads.
                for (int i = 0; i < ds.Tables["form"].Rows.Count; i++)
                {
                    if (ds.Tables["form"].Rows[i]["name"].ToString() == "재고조정")
                    {
                        this.Width = Convert.ToInt32(ds.Tables["form"].Rows[i]["width"].ToString());
                        this.Height = Convert.ToInt32(ds.Tables["form"].Rows[i]["height"].ToString());
                        this.Left = Convert.ToInt32(ds.Tables["form"].Rows[i]["x"].ToString());
                        this.Top = Convert.ToInt32(ds.Tables["form"].Rows[i]["y"].ToString());
                        break;
                    }
                }
                string name = "재고조정";



                // Widths are matched by header text, so a header whose localized text changed no
                // longer finds its saved width. The first row of the section table is skipped.
                for (int k = 0; k < ds.Tables[name].Rows.Count; k++)
                {
                    if (k != 0)
                    {
                        for (int ii = 0; ii < Listview_main.Columns.Count; ii++)
                        {
                            if (Listview_main.Columns[ii].Text == ds.Tables[name].Rows[k]["item"].ToString())
                            {
                                Listview_main.Columns[ii].Width = Convert.ToInt32(ds.Tables[name].Rows[k]["width"].ToString());
                                break;
                            }
                        }
                    }

                }
            }
            catch
            {
                MessageBox.Show(Dbconn.Language_Message_Get("DIAGRAM", "Message", "2"));
                close_on_load = true;
            }
            // fill_data and xml_load still run after the catch; the form closes once it loads.
            fill_data();
            xml_load();
            // 윈도우 폼 아이콘
            this.Icon = new Icon(this.GetType(), "icons.055.ico");
		}


        /// <summary>
        /// Recursively walks the whole control tree and gives each Button and Label the system flat
        /// style; other controls are only descended into.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control ctl in parent.Controls)
                {
                    Button btn = ctl as Button;
                    Label lbl = ctl as Label;
                    if (btn != null)
                        btn.FlatStyle = FlatStyle.System;
                    else if (lbl != null)
                        lbl.FlatStyle = FlatStyle.System;

                    style(ctl);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

		/// <summary>
		/// 사용하고 있는 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only designer-owned components are disposed here; the datasets and dialogs held in
			// fields are not.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #region Windows Form 디자이너에서 생성한 코드 

        /// <summary>
        /// Designer setup. mainMenu1 and mainMenu2 carry identical items wired to the same
        /// handlers, and only mainMenu2 becomes the form's Menu. Only Add, Modify, Delete and
        /// Refresh are linked onto Toolbar3. Context menu items get Tag values because
        /// Convert_Context_Language looks them up by Tag.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MOVECHANGELIST));
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Listview_main = new System.Windows.Forms.ListView();
            this.Context_data = new System.Windows.Forms.ContextMenu();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.i2 = new System.Windows.Forms.ImageList(this.components);
            this.mainMenu2 = new System.Windows.Forms.MainMenu(this.components);
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.menuItem14 = new System.Windows.Forms.MenuItem();
            this.menuItem15 = new System.Windows.Forms.MenuItem();
            this.menuItem16 = new System.Windows.Forms.MenuItem();
            this.menuItem17 = new System.Windows.Forms.MenuItem();
            this.menuItem18 = new System.Windows.Forms.MenuItem();
            this.menuItem19 = new System.Windows.Forms.MenuItem();
            this.menuItem20 = new System.Windows.Forms.MenuItem();
            this.menuItem21 = new System.Windows.Forms.MenuItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.Toolbar3 = new DevExpress.XtraBars.Bar();
            this.BarButtonAdd = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonModify = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonReflash = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.BarButtonPreview = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonView = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnSame = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonEtaxPreview = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonEtaxSubmit = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonEtaxWeb = new DevExpress.XtraBars.BarButtonItem();
            this.Context_view = new DevExpress.XtraBars.BarSubItem();
            this.BarButtonTranSubmit = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonWidth = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem3,
            this.menuItem4});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem2,
            this.menuItem12,
            this.menuItem8});
            this.menuItem1.Text = "파일";
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 0;
            this.menuItem2.Text = "엑셀로 저장";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem12
            // 
            this.menuItem12.Index = 1;
            this.menuItem12.Text = "미리보기";
            this.menuItem12.Click += new System.EventHandler(this.menuItem12_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 2;
            this.menuItem8.Text = "닫기";
            this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 1;
            this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem5,
            this.menuItem6,
            this.menuItem7});
            this.menuItem3.Text = "편집";
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 0;
            this.menuItem5.Text = "등록하기";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 1;
            this.menuItem6.Text = "수정하기";
            this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 2;
            this.menuItem7.Text = "삭제하기";
            this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 2;
            this.menuItem4.Text = "도움말";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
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
            // Listview_main
            // 
            this.Listview_main.ContextMenu = this.Context_data;
            this.Listview_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Listview_main.FullRowSelect = true;
            this.Listview_main.GridLines = true;
            this.Listview_main.HideSelection = false;
            this.Listview_main.Location = new System.Drawing.Point(0, 40);
            this.Listview_main.MultiSelect = false;
            this.Listview_main.Name = "Listview_main";
            this.Listview_main.Size = new System.Drawing.Size(688, 526);
            this.Listview_main.SmallImageList = this.i2;
            this.Listview_main.TabIndex = 5;
            this.Listview_main.UseCompatibleStateImageBehavior = false;
            this.Listview_main.View = System.Windows.Forms.View.SmallIcon;
            this.Listview_main.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.Listview_main_ColumnClick);
            this.Listview_main.DoubleClick += new System.EventHandler(this.Listview_main_DoubleClick);
            // 
            // Context_data
            // 
            this.Context_data.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem9,
            this.menuItem10,
            this.menuItem11});
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 0;
            this.menuItem9.Tag = "menuItem9";
            this.menuItem9.Text = "추가";
            this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 1;
            this.menuItem10.Tag = "menuItem10";
            this.menuItem10.Text = "수정";
            this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 2;
            this.menuItem11.Tag = "menuItem11";
            this.menuItem11.Text = "삭제";
            this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);
            // 
            // i2
            // 
            this.i2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("i2.ImageStream")));
            this.i2.TransparentColor = System.Drawing.Color.Transparent;
            this.i2.Images.SetKeyName(0, "");
            // 
            // mainMenu2
            // 
            this.mainMenu2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem13,
            this.menuItem17,
            this.menuItem21});
            // 
            // menuItem13
            // 
            this.menuItem13.Index = 0;
            this.menuItem13.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem14,
            this.menuItem15,
            this.menuItem16});
            this.menuItem13.Text = "파일";
            // 
            // menuItem14
            // 
            this.menuItem14.Index = 0;
            this.menuItem14.Text = "엑셀로 저장";
            this.menuItem14.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem15
            // 
            this.menuItem15.Index = 1;
            this.menuItem15.Text = "미리보기";
            this.menuItem15.Click += new System.EventHandler(this.menuItem12_Click);
            // 
            // menuItem16
            // 
            this.menuItem16.Index = 2;
            this.menuItem16.Text = "닫기";
            this.menuItem16.Click += new System.EventHandler(this.menuItem8_Click);
            // 
            // menuItem17
            // 
            this.menuItem17.Index = 1;
            this.menuItem17.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem18,
            this.menuItem19,
            this.menuItem20});
            this.menuItem17.Text = "편집";
            // 
            // menuItem18
            // 
            this.menuItem18.Index = 0;
            this.menuItem18.Text = "등록하기";
            this.menuItem18.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // menuItem19
            // 
            this.menuItem19.Index = 1;
            this.menuItem19.Text = "수정하기";
            this.menuItem19.Click += new System.EventHandler(this.menuItem6_Click);
            // 
            // menuItem20
            // 
            this.menuItem20.Index = 2;
            this.menuItem20.Text = "삭제하기";
            this.menuItem20.Click += new System.EventHandler(this.menuItem7_Click);
            // 
            // menuItem21
            // 
            this.menuItem21.Index = 2;
            this.menuItem21.Text = "도움말";
            this.menuItem21.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // barManager1
            // 
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.Toolbar3});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("popupProduct", new System.Guid("eb9c560d-4163-4df4-9543-6da77f1093cb"))});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BarButtonPreview,
            this.BarButtonReflash,
            this.BarButtonView,
            this.BarButtonAdd,
            this.BarButtonModify,
            this.BarButtonDelete,
            this.barSubItem1,
            this.btnNew,
            this.btnSame,
            this.BarButtonEtaxPreview,
            this.BarButtonEtaxSubmit,
            this.BarButtonEtaxWeb,
            this.Context_view,
            this.BarButtonTranSubmit,
            this.BarButtonWidth});
            this.barManager1.MainMenu = this.Toolbar3;
            this.barManager1.MaxItemId = 27;
            // 
            // Toolbar3
            // 
            this.Toolbar3.BarName = "Main menu";
            this.Toolbar3.DockCol = 0;
            this.Toolbar3.DockRow = 0;
            this.Toolbar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.Toolbar3.FloatLocation = new System.Drawing.Point(48, 194);
            this.Toolbar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonModify),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonReflash)});
            this.Toolbar3.OptionsBar.UseWholeRow = true;
            this.Toolbar3.Text = "Main menu";
            // 
            // BarButtonAdd
            // 
            this.BarButtonAdd.Caption = "추가";
            this.BarButtonAdd.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonAdd.Glyph")));
            this.BarButtonAdd.Id = 12;
            this.BarButtonAdd.ImageIndex = 2;
            this.BarButtonAdd.Name = "BarButtonAdd";
            this.BarButtonAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonAdd_ItemClick);
            // 
            // BarButtonModify
            // 
            this.BarButtonModify.Caption = "수정";
            this.BarButtonModify.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonModify.Glyph")));
            this.BarButtonModify.Id = 13;
            this.BarButtonModify.ImageIndex = 3;
            this.BarButtonModify.Name = "BarButtonModify";
            this.BarButtonModify.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonModify_ItemClick);
            // 
            // BarButtonDelete
            // 
            this.BarButtonDelete.Border = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.BarButtonDelete.Caption = "삭제";
            this.BarButtonDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonDelete.Glyph")));
            this.BarButtonDelete.Id = 14;
            this.BarButtonDelete.ImageIndex = 1;
            this.BarButtonDelete.Name = "BarButtonDelete";
            this.BarButtonDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonDelete_ItemClick);
            // 
            // BarButtonReflash
            // 
            this.BarButtonReflash.Caption = "새로고침";
            this.BarButtonReflash.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonReflash.Glyph")));
            this.BarButtonReflash.Id = 1;
            this.BarButtonReflash.ImageIndex = 5;
            this.BarButtonReflash.Name = "BarButtonReflash";
            this.BarButtonReflash.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonReflash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonReflash_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(688, 40);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 566);
            this.barDockControl2.Size = new System.Drawing.Size(688, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 40);
            this.barDockControl3.Size = new System.Drawing.Size(0, 526);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(688, 40);
            this.barDockControl4.Size = new System.Drawing.Size(0, 526);
            // 
            // BarButtonPreview
            // 
            this.BarButtonPreview.Caption = "미리보기";
            this.BarButtonPreview.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonPreview.Glyph")));
            this.BarButtonPreview.Id = 0;
            this.BarButtonPreview.ImageIndex = 4;
            this.BarButtonPreview.Name = "BarButtonPreview";
            this.BarButtonPreview.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // BarButtonView
            // 
            this.BarButtonView.ActAsDropDown = true;
            this.BarButtonView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.BarButtonView.Caption = "보기";
            this.BarButtonView.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonView.Glyph")));
            this.BarButtonView.Id = 4;
            this.BarButtonView.ImageIndex = 6;
            this.BarButtonView.Name = "BarButtonView";
            this.BarButtonView.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "표시할내용";
            this.barSubItem1.Id = 16;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnNew
            // 
            this.btnNew.Caption = "신규 품목 추가";
            this.btnNew.CategoryGuid = new System.Guid("eb9c560d-4163-4df4-9543-6da77f1093cb");
            this.btnNew.Id = 18;
            this.btnNew.Name = "btnNew";
            // 
            // btnSame
            // 
            this.btnSame.Caption = "같은 품목의 규격 추가";
            this.btnSame.CategoryGuid = new System.Guid("eb9c560d-4163-4df4-9543-6da77f1093cb");
            this.btnSame.Id = 19;
            this.btnSame.Name = "btnSame";
            // 
            // BarButtonEtaxPreview
            // 
            this.BarButtonEtaxPreview.Border = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.BarButtonEtaxPreview.Caption = "세금계산서 인쇄";
            this.BarButtonEtaxPreview.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonEtaxPreview.Glyph")));
            this.BarButtonEtaxPreview.Id = 20;
            this.BarButtonEtaxPreview.ImageIndex = 4;
            this.BarButtonEtaxPreview.Name = "BarButtonEtaxPreview";
            this.BarButtonEtaxPreview.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonEtaxPreview.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // BarButtonEtaxSubmit
            // 
            this.BarButtonEtaxSubmit.Caption = "전자세금계산서 발행";
            this.BarButtonEtaxSubmit.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonEtaxSubmit.Glyph")));
            this.BarButtonEtaxSubmit.Id = 21;
            this.BarButtonEtaxSubmit.ImageIndex = 9;
            this.BarButtonEtaxSubmit.Name = "BarButtonEtaxSubmit";
            this.BarButtonEtaxSubmit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonEtaxSubmit.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // BarButtonEtaxWeb
            // 
            this.BarButtonEtaxWeb.Caption = "전자세금계산서 관리";
            this.BarButtonEtaxWeb.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonEtaxWeb.Glyph")));
            this.BarButtonEtaxWeb.Id = 22;
            this.BarButtonEtaxWeb.ImageIndex = 8;
            this.BarButtonEtaxWeb.Name = "BarButtonEtaxWeb";
            this.BarButtonEtaxWeb.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonEtaxWeb.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // Context_view
            // 
            this.Context_view.Caption = "표시할항목";
            this.Context_view.Id = 23;
            this.Context_view.Name = "Context_view";
            // 
            // BarButtonTranSubmit
            // 
            this.BarButtonTranSubmit.Caption = "거래명세서 발행";
            this.BarButtonTranSubmit.Id = 24;
            this.BarButtonTranSubmit.ImageIndex = 9;
            this.BarButtonTranSubmit.Name = "BarButtonTranSubmit";
            this.BarButtonTranSubmit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonTranSubmit.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // BarButtonWidth
            // 
            this.BarButtonWidth.Caption = "자동조절(F3)";
            this.BarButtonWidth.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonWidth.Glyph")));
            this.BarButtonWidth.Id = 26;
            this.BarButtonWidth.ImageIndex = 10;
            this.BarButtonWidth.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F3));
            this.BarButtonWidth.Name = "BarButtonWidth";
            this.BarButtonWidth.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // MOVECHANGELIST
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(688, 566);
            this.Controls.Add(this.Listview_main);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Menu = this.mainMenu2;
            this.MinimumSize = new System.Drawing.Size(500, 429);
            this.Name = "MOVECHANGELIST";
                        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MOVECHANGELIST";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MOVECHANGELIST_Closing);
            this.Load += new System.EventHandler(this.MOVECHANGELIST_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MOVECHANGELIST_KeyUp);
            this.Resize += new System.EventHandler(this.MOVECHANGELIST_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Returns false and shows a notice when Dbconn.can_open reports true for this id, and
        /// returns true otherwise. It also returns true when the check throws, after logging the
        /// exception.
        /// </summary>
        public bool can_oepn()
        {
            try
            {
                if (Dbconn.can_open(id, "초기이월정보", "state_02"))
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS", "Message", "1"), "Authority Limit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                else return true;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
                return true;
            }
        }

        /// <summary>
        /// Rebuilds the grid with five columns. The first column, "num", has width 0, so it is
        /// hidden but still holds the record number that Move_delete reads from SubItems[0]. The
        /// amount column is right-aligned, and excel_out carries that flag into the export.
        /// </summary>
        private void Listview_setting()
        {
            try
            {
                Listview_main.Items.Clear();
                Listview_main.Columns.Clear();
                Listview_main.View = System.Windows.Forms.View.Details;
                string col_date = clsCommon.Language_Hangul_Get("날짜");
                string col_remark = clsCommon.Language_Hangul_Get("적요(조정사유)");
                string col_summary = clsCommon.Language_Hangul_Get("요약");
                string col_amount = clsCommon.Language_Hangul_Get("금액");

                Listview_main.Columns.Add("num", 0, HorizontalAlignment.Left);
                Listview_main.Columns.Add(col_date, 100, HorizontalAlignment.Left);
                Listview_main.Columns.Add(col_remark, 200, HorizontalAlignment.Left);
                Listview_main.Columns.Add(col_summary, 200, HorizontalAlignment.Left);
                Listview_main.Columns.Add(col_amount, 100, HorizontalAlignment.Right);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void menuItem2_Click(object sender, System.EventArgs e)
        {
            excel_out();
        }

        private void menuItem12_Click(object sender, System.EventArgs e)
        {
            print_go();
        }

        private void menuItem5_Click(object sender, System.EventArgs e)
        {
            Move_add();
        }

        private void menuItem6_Click(object sender, System.EventArgs e)
        {
            Move_change();
        }

        private void menuItem7_Click(object sender, System.EventArgs e)
        {
            Move_delete();
        }

        private void menuItem4_Click(object sender, System.EventArgs e)
        {
            // Opens probe.chm in the application folder at the keyword-index entry for this
            // screen; F1 in the KeyUp handler does the same.
            Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "재고조정");
        }

        private void menuItem8_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens a blank entry dialog seeded with the current time as text, waits for it modally,
        /// then reloads the list so any saved record appears.
        /// </summary>
        private void Move_add()
        {
            try
            {
                change2 = new MOVECHANGE2(Main,Dbconn,DateTime.Now.ToString());
                change2.ShowDialog(this);
                fill_data();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Edits the selected row by passing its date text (SubItems[1]) to the dialog; with
        /// nothing selected it does nothing and does not refresh.
        /// </summary>
        private void Move_change()
        {
            try
            {
                if (Listview_main.SelectedItems.Count != 0)
                {
                    change2 = new MOVECHANGE2(Main, Dbconn, Listview_main.SelectedItems[0].SubItems[1].Text);
                    change2.ShowDialog(this);
                    fill_data();
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Deletes by record number (SubItems[0], parsed by ConvertInt64) plus date text. The
        /// success message appears only when the delete returns true. The list is reloaded even
        /// when nothing was selected.
        /// </summary>
        private void Move_delete()
        {
            try
            {
                if (Listview_main.SelectedItems.Count != 0)
                {
                    if (Dbconn.Move_product_delete(Dbconn.ConvertInt64(Listview_main.SelectedItems[0].SubItems[0].Text), Listview_main.SelectedItems[0].SubItems[1].Text))
                    {
                        MessageBox.Show(Dbconn.Language_Message_Get("main", "Message", "8"));
                    }
                }
                fill_data();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void Listview_main_DoubleClick(object sender, System.EventArgs e)
        {
            Move_change();
        }
		/// <summary>
		/// Clears the grid and refills it from Move_product_list. Each row maps num, pc_date,
		/// pc_memo, pc_count and total_price to the five columns in Listview_setting order, so
		/// pc_count appears under the summary header. A failed query leaves the grid empty and logs
		/// the exception.
		/// </summary>
		private void fill_data()
		{
            try
            {
                if (Listview_main.Items.Count != 0) Listview_main.Items.Clear();

                dt = Dbconn.Move_product_list();

                if (dt.Rows.Count != 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ListViewItem lvi = new ListViewItem(dt.Rows[i]["num"].ToString());
                        lvi.SubItems.Add(dt.Rows[i]["pc_date"].ToString());
                        lvi.SubItems.Add(dt.Rows[i]["pc_memo"].ToString());
                        lvi.SubItems.Add(dt.Rows[i]["pc_count"].ToString());
                        lvi.SubItems.Add(dt.Rows[i]["total_price"].ToString());

                        Listview_main.Items.Add(lvi);
                    }
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
		}

		/// <summary>
		/// Dispatches by the clicked button's ImageIndex: 0 add, 1 change, 2 delete, 3 print, 4
		/// reload. Any other index does nothing.
		/// </summary>
		private void Toolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
            if (e.Button.ImageIndex == 0)
            {
                //추가
                Move_add();
            }
            else if (e.Button.ImageIndex == 1)
            {
                //수정
                Move_change();
            }
            else if (e.Button.ImageIndex == 2)
            {
                //삭제
                Move_delete();
            }
            else if (e.Button.ImageIndex == 3)
            {
                print_go();
            }
            else if (e.Button.ImageIndex == 4)
            {
                fill_data();
            }
		}

		/// <summary>
		/// Reload entry point; the Ctrl+F shortcut in the KeyUp handler calls it.
		/// </summary>
		private void Button_search_Click(object sender, System.EventArgs e)
		{
            fill_data();
		}

		/// <summary>
		/// Sizes the list to the full form width and to the form height minus 85 pixels of room for
		/// the menu and toolbar.
		/// </summary>
		private void MOVECHANGELIST_Resize(object sender, System.EventArgs e)
		{
			Listview_main.Width = this.Width;
			Listview_main.Height = this.Height - 85;
		}
        /// <summary>
        /// Writes the grid to an .xls file chosen by the user. An existing file is deleted first;
        /// if that fails, a message is shown and nothing is written.
        /// </summary>
        private void excel_out()
        {
            try
            {
                string loc = "";
                SaveFileDialog sd = new SaveFileDialog();
                sd.OverwritePrompt = true;
                sd.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
                if (sd.ShowDialog(this) == DialogResult.OK)
                {
                    loc = sd.FileName;
                    try
                    {
                        if (File.Exists(loc)) File.Delete(loc);

                    }
                    catch
                    {
                        MessageBox.Show(Dbconn.Language_Message_Get("MOVECHANGELIST", "Message", "1"));

                        return;
                   }
                    DBCONN_EXCEL dc_excel = new DBCONN_EXCEL();

                    string right_align = "";
                    try
                    {
                        if (dc_excel.Connect(loc))
                        {


                            // Every column is exported, including the zero-width num column. A
                            // right-aligned column is flagged "1", so the amount header gets "1"
                            // and the others get an empty string.
                            for (int j = 0; j < Listview_main.Columns.Count; j++)
                            {
                                right_align = "";
                                if (Listview_main.Columns[j].TextAlign == HorizontalAlignment.Right)
                                    right_align = "1";
                                dc_excel.Add_column1(Listview_main.Columns[j].Text, right_align);
                            }
                            // Headers must be fully added before Make_column; rows are added only
                            // after that, one ListViewItem at a time in current display order.
                            dc_excel.Make_column();
                            for (int j = 0; j < Listview_main.Items.Count; j++)
                            {
                                dc_excel.Add_data(Listview_main.Items[j]);
                            }
                            dc_excel.Close();

                            // Success message with the saved path appended. If Connect returns
                            // false, the method returns silently with no message.
                            MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS", "Message", "2") + "\nLoc:" + loc);
                        }
                        else
                            return;
                        
                    }
                    catch (Exception ee)
                    {
                        exception(ee.ToString());
                    }
                }
            }
            catch(Exception ee)
            {
                exception(ee.ToString());
            
            }
        }

        private void menuItem9_Click(object sender, System.EventArgs e)
        {
            Move_add();
        }

        private void menuItem10_Click(object sender, System.EventArgs e)
        {
            Move_change();
        }

        private void menuItem11_Click(object sender, System.EventArgs e)
        {
            Move_delete();
        }

        /// <summary>
        /// Ctrl+F reloads the list. Escape closes the form and F1 opens help; these two are checked
        /// separately from the Ctrl branch, so Ctrl+Escape also closes.
        /// </summary>
        private void MOVECHANGELIST_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.F)
                {
                    Button_search_Click(sender, e);
                }
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "재고조정");
            }
        }

        /// <summary>
        /// Does nothing on an empty grid. Otherwise it rebuilds ds_print, hands it to Print_allist
        /// under the "state_02" key, and either previews or prints depending on the preview flag.
        /// The using block disposes the print form afterward.
        /// </summary>
        private void print_go()
        {
            if (Listview_main.Items.Count != 0)
            {
                print_dataset();

                using (Print_allist crate = new Print_allist())
                {
                    crate.setting_basic("state_02", ds_print);

                    if (preview)
                        crate.ShowDialog();
                    else
                        crate.print(false);
                }
            }
        }
        /// <summary>
        /// Builds three tables. "final2" holds a single title row with the fixed screen name and
        /// today's date. "final" holds the list data, and "users" holds the five probe.xml options.
        /// </summary>
        private void print_dataset()
        {
            try
            {
                ds_print = new System.Data.DataSet();
                System.Data.DataTable dt_new = new System.Data.DataTable("final2");
                dt_new.Columns.Add("first");
                dt_new.Columns.Add("second");
                dt_new.Columns.Add("third");
                dt_new.Columns.Add("fourth");
                dt_new.Columns.Add("fiveth");
                dt_new.Columns.Add("sixth");
                dt_new.Columns.Add("seven");
                dt_new.Columns.Add("eight");

                DataRow dr = dt_new.NewRow();
                dr["first"] = "재고조정";
                // The "u" format starts with a four-digit year, month and day separated by dashes,
                // so the first 10 characters are just the date part.
                dr["seven"] = System.DateTime.Now.ToString("u").Substring(0, 10);

                dt_new.Rows.Add(dr);

                for (int i = 0; i < ds_print.Tables.Count; i++)
                {
                    if (ds_print.Tables[i].TableName == "final") ds_print.Tables.RemoveAt(i);
                }

                // Works on a copy so the renaming below does not touch dt, which fill_data owns.
                DataTable dt_final = dt.Copy();
                dt_final.TableName = "final";

                // Drops whichever column the query returned first before the remaining columns are
                // renamed positionally.
                dt_final.Columns.RemoveAt(0);


                // Normalizes to exactly header1..header20 names for the report. For example, if
                // four columns remain after the drop, they are renamed header1 to header4, and
                // header5 to header20 are added empty. Columns beyond twenty keep their original
                // names.
                for (int i = 0; i < 20; i++)
                {
                    if (dt_final.Columns.Count - 1 < i)
                        dt_final.Columns.Add("header" + (i + 1));
                    else
                        dt_final.Columns[i].ColumnName = "header" + (i + 1);
                }

                ds_print.Tables.Add(dt_final);

                DataTable dt_print = new DataTable("users");
                dt_print.Columns.Add("check1", System.Type.GetType("System.String"));
                dt_print.Columns.Add("check2", System.Type.GetType("System.String"));
                dt_print.Columns.Add("check3", System.Type.GetType("System.String"));
                dt_print.Columns.Add("check4", System.Type.GetType("System.String"));
                dt_print.Columns.Add("check5", System.Type.GetType("System.String"));

                DataRow dr_print = dt_print.NewRow();
                // Throws if xml_load never ran, because check would still be null. The catch below
                // logs it, and printing then goes ahead with a partly built ds_print.
                dr_print["check1"] = check[0];
                dr_print["check2"] = check[1];
                dr_print["check3"] = check[2];
                dr_print["check4"] = check[3];
                dr_print["check5"] = check[4];

                dt_print.Rows.Add(dr_print);

                ds_print.Tables.Add(dt_new);
                ds_print.Tables.Add(dt_print);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }

        }

        /// <summary>
        /// Streams probe.xml and, for each recognized element, steps one node forward and takes
        /// that node's value. "force" fills the fourth slot and "fifth" the last. A later duplicate
        /// element overwrites the earlier value.
        /// </summary>
        private void xml_load()
        {
            try
            {
                check = new string[5];
                XmlTextReader read = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
                read.XmlResolver = null;
                while (read.Read())
                {
                    if (read.NodeType == XmlNodeType.Element)
                    {
                        if (read.Name == "first")
                        {
                            // Reads the text node inside the element. For an empty element this
                            // lands on the end tag instead, whose value is an empty string.
                            read.Read();
                            check[0] = (read.Value);
                        }
                        else if (read.Name == "second")
                        {
                            read.Read();
                            check[1] = (read.Value);
                        }
                        else if (read.Name == "third")
                        {
                            read.Read();
                            check[2] = (read.Value);
                        }
                        else if (read.Name == "force")
                        {
                            read.Read();
                            check[3] = (read.Value);
                        }
                        else if (read.Name == "fifth")
                        {
                            read.Read();
                            check[4] = read.Value;
                        }
                        else if (read.Name == "preview")
                        {
                            read.Read();
                            // Convert.ToBoolean accepts only "True" or "False", ignoring case and
                            // surrounding spaces. Anything else throws, and the catch then skips
                            // Close and the rest of the file.
                            preview = Convert.ToBoolean(read.Value);
                        }
                    }
                }
                read.Close();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Rereads the config from disk before editing it, so sections changed by other windows
        /// since this form opened are preserved. Clearing ds first keeps ReadXml from appending
        /// duplicate rows to the old data.
        /// </summary>
        private void save_form()
        {
            //폼 크기 저장
            try
            {
                ds.Clear();
                ds.ReadXml(Application.StartupPath + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
                for (int i = 0; i < ds.Tables["form"].Rows.Count; i++)
                {
                    if (ds.Tables["form"].Rows[i]["name"].ToString() == "재고조정")
                    {
                        // Bounds are stored as strings, matching the Convert.ToInt32 parsing in
                        // the constructor.
                        ds.Tables["form"].Rows[i]["width"] = this.Width.ToString();
                        ds.Tables["form"].Rows[i]["height"] = this.Height.ToString();
                        ds.Tables["form"].Rows[i]["x"] = this.Left.ToString();
                        ds.Tables["form"].Rows[i]["y"] = this.Top.ToString();
                        break;
                    }
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }

            // 리스트뷰의 넓이 저장
            try
            {
                // Runs even if the bounds block failed, so column widths are still saved. The
                // WriteXml at the end writes both sets of changes in a single pass.
                string name = "재고조정";
                for (int j = 0; j < Listview_main.Columns.Count; j++)
                {
                    // Skips the hidden num column (index 0) and matches the other columns to
                    // config rows by header text, mirroring the lookup in the constructor.
                    if (j != 0)
                    {
                        for (int k = 0; k < ds.Tables[name].Rows.Count; k++)
                        {
                            if (Listview_main.Columns[j].Text == ds.Tables[name].Rows[k]["item"].ToString())
                            {
                                ds.Tables[name].Rows[k]["width"] = Listview_main.Columns[j].Width.ToString();
                                break;
                            }
                        }
                    }
                }
                ds.WriteXml(Application.StartupPath + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void MOVECHANGELIST_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            save_form();
        }
        /// <summary>
        /// A single direction toggle shared by every column. After sorting one column ascending,
        /// the next click on any column sorts descending.
        /// </summary>
        bool click = false;
        private void Listview_main_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            if (click == false)
            {
                Listview_main.ListViewItemSorter = new ListViewItemComparerASC(e.Column);
                Listview_main.Sort();
                click = true;
            }
            else
            {
                Listview_main.ListViewItemSorter = new ListViewItemComparerDESC(e.Column);
                Listview_main.Sort();
                click = false;
            }
        }

        /// <summary>
        /// F12 makes the handler send a fixed message to the DateTimePicker that raised the event;
        /// any other key is ignored.
        /// </summary>
        private void Date_start_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F12)
                    SendMessage(((DateTimePicker)sender).Handle, 0x0100, 115, 1 | (62 << 16));
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }


        }

        private void Date_end_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F12)
                    SendMessage(((DateTimePicker)sender).Handle, 0x0100, 115, 1 | (62 << 16));
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }

        }

        /// <summary>
        /// Appends a timestamped entry to err.log, stored as XML in table "log", column "list". It
        /// creates the file, table or column when any of them is missing. Every failure is
        /// swallowed so that logging can never raise a second exception inside a catch block.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                if (new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists)
                    ds.ReadXml(Application.StartupPath + "\\err.log");

                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");

                DataRow dr = ds.Tables["log"].NewRow();

                dr["list"] = DateTime.Now.ToString() + "\n" + ee;

                ds.Tables["log"].Rows.Add(dr);
                ds.WriteXml(Application.StartupPath + "\\err.log");

            }
            catch
            { }
        }

        /// <summary>
        /// Recursively localizes the text of buttons, labels, link labels, group boxes and
        /// DevExpress buttons, labels, tab pages and group controls. Each lookup is keyed by form
        /// title, form name and control name; a result of "None" keeps the existing text.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string dd = this.Text;
            string f_name = this.Name.ToString();
            string mode = "1";
            string type = "1";
            string temp = string.Empty;
            try
            {
                // Each control is matched by the first branch that fits, then its children are
                // processed. An exception stops the walk at that point, and it is logged.
                foreach (Control con in ctl.Controls)
                {
                    Button btn = con as Button;
                    GroupBox gr = con as GroupBox;
                    Label lbl = con as Label;
                    LinkLabel lki = con as LinkLabel;
                    DevExpress.XtraEditors.SimpleButton spl_btn = con as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl lbl_control = con as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage tbp = con as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl gc = con as DevExpress.XtraEditors.GroupControl;
                    temp = "None";
                    if (btn != null)
                    {
                        temp = clsCommon.Language_Get(mode, type, dd, f_name, con.Name.ToString());
                        if (temp != "None")
                            btn.Text = temp;
                    }
                    else if (lbl != null)
                    {
                        temp = clsCommon.Language_Get(mode, type, dd, f_name, con.Name.ToString());
                        if (temp != "None")
                            lbl.Text = temp;
                    }
                    else if (lki != null)
                    {
                        temp = clsCommon.Language_Get(mode, type, dd, f_name, con.Name.ToString());
                        if (temp != "None")
                            lki.Text = temp;
                    }
                    else if (gr != null)
                    {
                        temp = clsCommon.Language_Get(mode, type, dd, f_name, con.Name.ToString());
                        if (temp != "None")
                            gr.Text = temp;
                    }
                    else if (spl_btn as DevExpress.XtraEditors.SimpleButton != null)
                    {
                        temp = clsCommon.Language_Get(mode, type, dd, f_name, con.Name.ToString());
                        if (temp != "None")
                            spl_btn.Text = temp;
                    }
                    else if (lbl_control as DevExpress.XtraEditors.LabelControl != null)
                    {
                        temp = clsCommon.Language_Get(mode, type, dd, f_name, con.Name.ToString());
                        if (temp != "None")
                            lbl_control.Text = temp;
                    }
                    else if (tbp as DevExpress.XtraTab.XtraTabPage != null)
                    {
                        temp = clsCommon.Language_Get(mode, type, dd, f_name, con.Name.ToString());
                        if (temp != "None")
                            tbp.Text = temp;
                    }
                    else if (gc as DevExpress.XtraEditors.GroupControl != null)
                    {
                        temp = clsCommon.Language_Get(mode, type, dd, f_name, con.Name.ToString());
                        if (temp != "None")
                            gc.Text = temp;
                    }
                    Convert_Language(con);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }


        /// <summary>
        /// Localizes every bar item's caption by looking up its Name, including items hidden from
        /// the toolbar; "None" leaves a caption unchanged.
        /// </summary>
        public void Convert_Xtra_Language(DevExpress.XtraBars.BarManager ctl)
        {
            string dd = this.Text;
            string f_name = this.Name.ToString();
            string mode = string.Empty;
            string mode1 = "1";
            string mode2 = "1";
            string temp = string.Empty;
            try
            {
                foreach (DevExpress.XtraBars.BarItem con in ctl.Items)
                {
                    int count = 0;
                    temp = clsCommon.Language_Get(mode1, mode2, dd, f_name, con.Name.ToString());
                    if (temp != "None")
                        con.Caption = temp;
                    count++;
                }

            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Context items are looked up by their Tag rather than their Name, so every item needs a
        /// Tag. An item with a null Tag throws, which is logged, and the remaining items keep their
        /// text.
        /// </summary>
        private void Convert_Context_Language(ContextMenu ctl)
        {
            string dd = this.Text;
            string f_name = this.Name.ToString();
            string mode = string.Empty;
            string mode1 = "1";
            string mode2 = "1";
            string temp = string.Empty;
            try
            {
                foreach (MenuItem con in ctl.MenuItems)
                {
                    temp = "None";
                    temp = clsCommon.Language_Get(mode1, mode2, dd, f_name, con.Tag.ToString());
                    if (temp != "None")
                        con.Text = temp;

                }

            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// If the constructor flagged a config failure, the form closes here before anything is
        /// translated.
        /// </summary>
        private void MOVECHANGELIST_Load(object sender, EventArgs e)
        {
            if (close_on_load)
            {
                close_on_load = false;
                this.Close();
                return;
            }
            string dd = this.Text;
            string f_name = this.Name.ToString();
            string mode1 = "1";
            string mode2 = "1";
            // The title is translated last because each converter reads this.Text as part of its
            // lookup key; translating it first would change the key for every other caption.
            Convert_Xtra_Language(barManager1);
            Convert_Language(this);
            Convert_Context_Language(Context_data);
            this.Text = clsCommon.Language_Get(mode1, mode2, dd, f_name, this.Name);
        }

        private void BarButtonAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Move_add();
        }

        private void BarButtonModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Move_change();
        }

        private void BarButtonDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Move_delete();
        }

        private void BarButtonReflash_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            fill_data();
        }
        
	}
}
