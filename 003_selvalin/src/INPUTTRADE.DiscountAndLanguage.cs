/*
 * Handles the trade slip screen's printing, discount, settings and translation work. xml_loading
 * reads probe.xml into the one-row dt_config table and into fields such as tranpreview, tax_print
 * and invoice_type; the print handlers, call_check and INPUTTRADE_Shown read those later. Both
 * print handlers follow the same path. They may save through save_input, then raise the wait panel
 * with show_wait, which sets Main.running, and build the data with DataSet_input before previewing
 * or printing. Finally they hide the panel, clear Main.running and drop Ds_data. INPUTTRADE_Load
 * restores the window layout, runs Loading_form and then translates control, menu and title texts
 * through clsCommon.Language_Get.
 */
using System;
using System.Data;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using System.Linq;


namespace selvalin
{
	public partial class INPUTTRADE : XtraFormExtendtion
	{
		//1. 거래명세표 남고 
		//2. 세금계산서 자동연동
        //3. 일일매출 계산해줌

        private void Link_tran1_Click(object sender, EventArgs e) // 명세서             
		{
			// show_wait sets Main.running while a print is in progress, so a click during that
			// time skips the work; the cleanup after this if block still runs.
			if(!Main.running)
            {
                string rsponse = "";
                try
                {
                    // When form_exit is false or keyindex is -1, the slip must be saved first:
                    // answering No or a failed save_input prints nothing. Otherwise the slip under
                    // keyindex is printed as it stands, without a prompt.
                    if (!form_exit || keyindex == -1)
                    {
                        if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTTAX", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            if (save_input())
                            {
                                // show_wait comes before the slow steps, so the panel is painted
                                // and Main.running is set before DataSet_input and the printer
                                // run.
                                show_wait();
                                // tran_check is false for the statement print; btn_invoice_Click
                                // sets it to true before the same DataSet_input("거래") call.
                                tran_check = false;
                                // DataSet_input is called before Ds_data is handed to the printer
                                // in setting_basic, and Ds_data is cleared again at the end of the
                                // handler.
                                DataSet_input("거래");
                                rsponse = Dbconn.tran_check(keyindex.ToString());
                                tran_list_add();
                                // The using block disposes the Print_tran form once the preview
                                // dialog closes or Print_go returns.
                                using (Print_tran dsp = new Print_tran())
                                {
                                    dsp.setting_basic("거래명세표", Ds_data);
                                    dsp.user = Textbox_user.Text;
                                    // tranpreview comes from the tranpreview element in
                                    // xml_loading; an empty element leaves it true, so previewing
                                    // is the default.
                                    if (tranpreview)
                                        dsp.ShowDialog();
                                    else
                                        dsp.Print_go();
                                }
                                // account_reflash runs only on this save path, after printing.
                                account_reflash();
                            }
                        }
                    }
                    else
                    {
                        // Printing without a save prompt; the steps match the save path above
                        // except that account_reflash is not called.
                        show_wait();
                        tran_check = false;
                        DataSet_input("거래");
                        rsponse = Dbconn.tran_check(keyindex.ToString());
                        tran_list_add();
                        using (Print_tran dsp = new Print_tran())
                        {
                            dsp.setting_basic("거래명세표", Ds_data);
                            dsp.user = Textbox_user.Text;
                            if (tranpreview)
                                dsp.ShowDialog();
                            else
                                dsp.Print_go();
                        }

                    }
                }
                catch (Exception ek)
                {
                    // A failure while building or printing is logged through Dbconn.exception, and
                    // the cleanup below still runs.
                    Dbconn.exception(ek.ToString());
                }
			}
            // These three lines run on every exit, including after an exception or when the busy
            // guard skipped the work: the wait panel is hidden, the busy flag cleared and the
            // print data released.
            Panel_wait.Visible = false;
            Main.running = false;
            Ds_data = null;
		}
		

		
		/// <summary>
		/// Reads the user settings from probe.xml in the startup folder. Settings the form later
		/// reads as strings go into the single row of dt_config; numeric and flag settings are
		/// written straight into fields.
		/// </summary>
		private void xml_loading()
		{
			//사용자 환경 환경변수 가져오기
			dt_config = new DataTable("config");
			// These column names are the keys the form reads, e.g. dt_config.Rows[0]["autocash"];
			// a few differ from their XML element names: sbarcode fills sautobarcode, sadd fills
			// saddproduct, and bbarcode and badd likewise.
			dt_config.Columns.Add("autocash");
			dt_config.Columns.Add("sunit1");
			dt_config.Columns.Add("sunit2");
			dt_config.Columns.Add("sofficenum");
			dt_config.Columns.Add("soffice");
			dt_config.Columns.Add("sautobarcode");
			dt_config.Columns.Add("saddproduct");
			dt_config.Columns.Add("bunit1");
			dt_config.Columns.Add("bunit2");
			dt_config.Columns.Add("bofficenum");
			dt_config.Columns.Add("boffice");
			dt_config.Columns.Add("bautobarcode");
			dt_config.Columns.Add("baddproduct");
			dt_config.Columns.Add("tranmemocheck");
			dt_config.Columns.Add("tranmemo");
			dt_config.Columns.Add("tranremain1");
			dt_config.Columns.Add("tranremain2");
			dt_config.Columns.Add("tranremain3");
			dt_config.Columns.Add("trantax");
			dt_config.Columns.Add("taxdefault");
			dt_config.Columns.Add("tranresult");
			dt_config.Columns.Add("remainunit");
			dt_config.Columns.Add("limitprice");
            dt_config.Columns.Add("taxtool2");
			// check has five slots, filled from the first, second, third, force and fifth elements
			// in that order; a missing element leaves its slot "".
			check = new string[] {"", "", "", "", "" };
			try
			{
				// The row is added with "" in every column before the file is read, so Rows[0]
				// exists and holds "" for any setting the file lacks, even when the file cannot be
				// read at all.
				DataRow dr = dt_config.NewRow();
				for(int i=0;i<dt_config.Columns.Count;i++)
				{
					dr[i] = "";
				}
				dt_config.Rows.Add(dr);
				
				tr = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
				// With XmlResolver set to null the reader does not resolve external resources such
				// as a DTD.
				tr.XmlResolver = null;
				// Only element nodes are matched; for each, tr.Read() steps to the next node,
				// normally the element's text, and that node's Value is taken.
				while (tr.Read())
				{
					// The try sits inside the loop, so a bad value in one element is logged and
					// reading carries on with the next node.
					try
					{
                        if (tr.NodeType == XmlNodeType.Element)
                        {
                            switch (tr.Name)
                            {
                                // Blank text keeps the current u_num; non-numeric text throws in
                                // Convert.ToInt32 and is logged by the inner catch, also keeping
                                // the old value. The next three cases behave the same way.
                                case "dot_unit":
                                    tr.Read();
                                    if (tr.Value.ToString().Trim() != "")
                                        u_num = Convert.ToInt32(tr.Value.ToString());
                                    break;
                                case "dot_price":
                                    tr.Read();
                                    if (tr.Value.ToString().Trim() != "")
                                        p_num = Convert.ToInt32(tr.Value.ToString());
                                    break;
                                case "dot_process_unit":
                                    tr.Read();
                                    if (tr.Value.ToString().Trim() != "")
                                        u_pro = Convert.ToInt32(tr.Value.ToString());
                                    break;
                                case "dot_process_price":
                                    tr.Read();
                                    if (tr.Value.ToString().Trim() != "")
                                        p_pro = Convert.ToInt32(tr.Value.ToString());
                                    break;
                                case "first":
                                    tr.Read();
                                    check[0] = tr.Value;
                                    break;
                                case "second":
                                    tr.Read();
                                    check[1] = tr.Value;
                                    break;
                                case "third":
                                    tr.Read();
                                    check[2] = tr.Value;
                                    break;
                                case "force":
                                    tr.Read();
                                    check[3] = tr.Value;
                                    break;
                                case "fifth":
                                    tr.Read();
                                    check[4] = tr.Value;
                                    break;
                                case "tranremain1":
                                    tr.Read();
                                    dt_config.Rows[0]["tranremain1"] = tr.Value;
                                    break;
                                case "tranremain2":
                                    tr.Read();
                                    dt_config.Rows[0]["tranremain2"] = tr.Value;
                                    break;
                                case "tranremain3":
                                    tr.Read();
                                    dt_config.Rows[0]["tranremain3"] = tr.Value;
                                    break;
                                case "trantax":
                                    tr.Read();
                                    dt_config.Rows[0]["trantax"] = tr.Value;
                                    break;
                                // Only the exact text "True" gives true; any other non-empty text,
                                // including lowercase "true", gives false, and an empty value
                                // gives true. taxpreview below follows the same rule.
                                case "tranpreview":
                                    tr.Read();
                                    if (tr.Value != "")
                                    {
                                        if (tr.Value == "True")
                                            tranpreview = true;
                                        else
                                            tranpreview = false;
                                    }
                                    else
                                        tranpreview = true;
                                    break;
                                // Empty text and text num_check rejects are both stored as "0", so
                                // tranresult always holds text num_check accepted or "0".
                                case "tranresult":
                                    tr.Read();
                                    if (tr.Value != "")
                                    {
                                        if (num_check(tr.Value))
                                            dt_config.Rows[0]["tranresult"] = tr.Value;
                                        else
                                            dt_config.Rows[0]["tranresult"] = "0";
                                    }
                                    else
                                        dt_config.Rows[0]["tranresult"] = "0";
                                    break;
                                case "taxpreview":
                                    tr.Read();
                                    if (tr.Value != "")
                                    {
                                        if (tr.Value == "True")
                                            taxpreview = true;
                                        else
                                            taxpreview = false;
                                    }
                                    else
                                        taxpreview = true;
                                    break;
                                case "remainunit":
                                    tr.Read();
                                    dt_config.Rows[0]["remainunit"] = tr.Value;
                                    break;
                                case "limitprice":
                                    tr.Read();
                                    dt_config.Rows[0]["limitprice"] = tr.Value;
                                    break;
                                // Example: "0" sets tax_print true, "1" sets it false, and empty
                                // or non-numeric text such as "abc" sets it true.
                                case "taxitem":
                                    tr.Read();
                                    if (tr.Value != "")
                                    {
                                        if (num_check(tr.Value))
                                        {
                                            if (tr.Value == "0")
                                                tax_print = true;
                                            else
                                                tax_print = false;
                                        }
                                        else
                                            tax_print = true;
                                    }
                                    else
                                        tax_print = true;
                                    break;
                                case "autocash":
                                    tr.Read();
                                    dt_config.Rows[0]["autocash"] = tr.Value;
                                    break;
                                case "sunit1":
                                    tr.Read();
                                    dt_config.Rows[0]["sunit1"] = tr.Value;
                                    break;
                                case "sunit2":
                                    tr.Read();
                                    dt_config.Rows[0]["sunit2"] = tr.Value;
                                    break;
                                case "sofficenum":
                                    tr.Read();
                                    dt_config.Rows[0]["sofficenum"] = tr.Value;
                                    break;
                                case "soffice":
                                    tr.Read();
                                    dt_config.Rows[0]["soffice"] = tr.Value;
                                    break;
                                case "sbarcode":
                                    tr.Read();
                                    dt_config.Rows[0]["sautobarcode"] = tr.Value;
                                    break;
                                case "sadd":
                                    tr.Read();
                                    dt_config.Rows[0]["saddproduct"] = tr.Value;
                                    break;
                                case "bunit1":
                                    tr.Read();
                                    dt_config.Rows[0]["bunit1"] = tr.Value;
                                    break;
                                case "bunit2":
                                    tr.Read();
                                    dt_config.Rows[0]["bunit2"] = tr.Value;
                                    break;
                                case "bofficenum":
                                    tr.Read();
                                    dt_config.Rows[0]["bofficenum"] = tr.Value;
                                    break;
                                case "boffice":
                                    tr.Read();
                                    dt_config.Rows[0]["boffice"] = tr.Value;
                                    break;
                                case "bbarcode":
                                    tr.Read();
                                    dt_config.Rows[0]["bautobarcode"] = tr.Value;
                                    break;
                                case "badd":
                                    tr.Read();
                                    dt_config.Rows[0]["baddproduct"] = tr.Value;
                                    break;
                                case "tranmemocheck":
                                    tr.Read();
                                    dt_config.Rows[0]["tranmemocheck"] = tr.Value;
                                    break;
                                case "tranmemo":
                                    tr.Read();
                                    dt_config.Rows[0]["tranmemo"] = tr.Value;
                                    break;
                                case "taxdefault":
                                    tr.Read();
                                    dt_config.Rows[0]["taxdefault"] = tr.Value;
                                    break;
                                // An empty or non-numeric value throws in Convert.ToInt32; the
                                // inner catch logs it and lang keeps its value.
                                case "search_lang":
                                    tr.Read();
                                    lang = Convert.ToInt32(tr.Value);
                                    break;
                                // show_stock is only ever set to 1 here; "False" leaves the
                                // current value, and text that is not a boolean throws and is
                                // logged.
                                case "show_stock":
                                    tr.Read();
                                    if (Convert.ToBoolean(tr.Value))
                                        show_stock = 1;
                                    break;
                                case "taxtool2":
                                    tr.Read();
                                    dt_config.Rows[0]["taxtool2"] = tr.Value;
                                    break;
                                // Convert.ToBoolean accepts "True" and "False" in any letter case;
                                // other text throws and auto_card_amount keeps its value.
                                case "auto_card_amount":
                                    tr.Read();
                                    if (Convert.ToBoolean(tr.Value) == false)
                                        auto_card_amount = false;
                                    else
                                        auto_card_amount = true;

                                    break;
                                // invoice_type stays null when this element is absent;
                                // btn_invoice_Click then picks a value from the program language.
                                case "invoice":
                                    tr.Read();
                                    invoice_type = tr.Value;
                                    break;
                            }
                        }
					}
					catch(Exception ee)
					{
                        Dbconn.exception(ee.ToString());
					}
				}
				tr.Close();
			}
			catch(Exception ee)
			{
                // The outer catch takes failures outside a single element, such as a missing
                // probe.xml; the row built above keeps its "" values.
                Dbconn.exception(ee.ToString());
			}
			
		}
		/// <summary>
		/// Offers to record the whole remaining amount as a cash payment. It acts only when no
		/// account lines exist yet and autocash is "True", so it never adds a second cash line.
		/// </summary>
		private void call_check()
		{
			string[] acount_list;
			// The 14-slot entry for acount_add: slot 0 is the direction code, slot 1 the amount,
			// slot 2 the payment kind; the rest stay empty.
			acount_list = new string[14] {"0","","","","","","","","","","","","",""};
			try
			{
				if (Listview_acount.Items.Count==0)
				{
					if (dt_config.Rows[0]["autocash"].ToString()=="True")
					{			
						if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTTRADE","Message","3"),Dbconn.Language_Message_Get("COMMON","Message","1"),MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk)==DialogResult.Yes)
						{
							// type "매입전표" gets code "2"; every other type gets "1".
							if (type=="매입전표")
							{
								acount_list[0] = "2";
							}
							else
							{
								acount_list[0] = "1";
							}
							// decom turns the displayed remaining-price text into the plain amount
							// string stored in slot 1.
							acount_list[1] = decom(Textbox_bnright_price.Text);
							acount_list[2] = "현금";
							acount_add(acount_list,"현금");
							// fill_money recomputes the totals once the new account line is in.
							fill_money();
						}
					}
				}
			}
			catch(Exception ee)
			{
                Dbconn.exception(ee.ToString());
			}
		}
		

		
		private void Textbox_obacode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}
		private void Textbox_pbacode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
		}
		
		/// <summary>
		/// Opens INPUTTRADE_SALE and applies the chosen percentage either to every product row or
		/// only to the focused one, then recomputes totals.
		/// </summary>
		private void Link_discount_Click(object sender, System.EventArgs e)
		{
			try
			{
				//할인처리
				INPUTTRADE_SALE ufrm = new INPUTTRADE_SALE(Dbconn);
				if (DialogResult.OK==ufrm.ShowDialog())
				{
					// A rate of 0 would change nothing, so the method returns without touching
					// rows or totals.
					if (ufrm.sales==0) return;
					//선택되어진대로 적용한다.
					if (ufrm.all)			//전체적용이면
					{
						// This loops over every row of Dt_product, whatever the grid shows, not
						// over the grid's visible rows.
						for (int i=0;i<Dt_product.Rows.Count;i++)
						{
							apply_discount(i,ufrm.sales);
						}
						fill_money();
						gviewMain.Focus();
					}
					else
					{
						// A negative handle means no data row is focused, for example an empty
						// grid or a group row, so nothing is applied.
						if (gviewMain.FocusedRowHandle<0) return;
						// GetFocusedDataSourceRowIndex maps the focused grid row to its index in
						// the data source, which stays correct when the grid is sorted differently
						// from Dt_product.
						apply_discount(gviewMain.GetFocusedDataSourceRowIndex(),ufrm.sales);
						fill_money();
						gviewMain.Focus();
					}
				}
			}
			catch(Exception ee)
			{
                Dbconn.exception(ee.ToString());
			}
		}

		/// <summary>
		/// Lowers one row's unit price by sales percent and recomputes its supply and tax amounts
		/// from the new price times the quantity.
		/// </summary>
		private void apply_discount(int select_num,double sales)
		{
			string all_price ="0";
			// sales is a double, so (100-sales)/100 keeps fractions. Example: stock_price 1000 and
			// sales 10 give 1000 × 0.9 = 900, which com then formats with the price setting.
			all_price = com((Convert.ToDouble(Dt_product.Rows[select_num]["stock_price"].ToString()) * ((100-sales)/100)).ToString(),false,price);
			// Continuing the example, quantity 3 gives 900 × 3 = 2700, which tax_calculate splits
			// into the supply amount [0] and the tax [1].
			String[] tax_list = tax_calculate((Convert.ToDouble(all_price) * Convert.ToDouble(Dt_product.Rows[select_num]["unit"].ToString())).ToString());
			//소비세와 합계적용
			Dt_product.Rows[select_num]["supply_price"]= tax_list[0];
			Dt_product.Rows[select_num]["tax_price"] = tax_list[1];
            // stock_price is overwritten with the discounted price, so a second discount works on
            // the new value: 10% applied twice turns 1000 into 810.
            Dt_product.Rows[select_num]["stock_price"] = all_price;
		}

		private void INPUTTRADE_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			// atype "2" opens the help index at "매출전표"; any other value opens it at "매입전표".
			if (atype=="2")
			{
				Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "매출전표");
			}
			else
			{
				Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "매입전표");
			}
		}

		

		/// <summary>
		/// Shows the wait panel and marks the program busy; callers must hide the panel and clear
		/// Main.running themselves afterwards.
		/// </summary>
		private void show_wait()
		{
            // The panel is treated as 280 wide. A form 800 wide gives x = (800 - 280) / 2 = 260; a
            // form under 280 wide puts it at x = 10.
            if (this.Size.Width < 280)
                Panel_wait.Location = new Point(10, Panel_wait.Location.Y);
            else
                Panel_wait.Location = new Point((this.Size.Width - 280) / 2, Panel_wait.Location.Y);
            Panel_wait.Show();
            // Refresh paints the panel at once, because the work that follows runs on the UI
            // thread and would otherwise hold back painting.
            this.Refresh();
			Main.running=true;
		}

        /// <summary>
        /// Formats unit, stock_price, supply_price and tax_price for display only; the values
        /// stored in the data source are not changed.
        /// </summary>
        private void gviewMain_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // If formatting throws, for example on a null e.Value, the empty catch swallows it and
            // the cell keeps its default text.
            try
            {
                switch (e.Column.FieldName)
                {
                    case "unit":
                        e.DisplayText = com(e.Value.ToString(), true,"unit");
                        break;
                    case "stock_price":
                        e.DisplayText = com(e.Value.ToString(), true, "price");
                        break;
                    case "supply_price":
                        e.DisplayText = com_clong(e.Value.ToString(), true);
                        break;
                    case "tax_price":
                        e.DisplayText = com_clong(e.Value.ToString(), true);
                        break;
                }
            }
            catch

            {

            }
        }

        /// <summary>
        /// Puts the grid columns back in collection order. i also counts the pnum column without
        /// setting it, so pnum keeps its own visibility and leaves a gap: columns A, pnum, B get
        /// indexes 0 and 2.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                int i=0;
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gviewMain.Columns)
                {
                    if (col.Caption != "pnum")
                        col.VisibleIndex = i;
                    i++;
                }
            }
            catch { }
        }

        /// <summary>
        /// Draws the two wait messages in black at fixed points inside the panel, each translated
        /// through Language_Hangul_Get.
        /// </summary>
        private void Panel_wait_Paint(object sender, PaintEventArgs e)
        {
            Brush b = new SolidBrush(Color.Black);
            e.Graphics.DrawString(clsCommon.Language_Hangul_Get("처리중입니다."), this.Font, b, 80, 10);
            e.Graphics.DrawString(clsCommon.Language_Hangul_Get("잠시만 기다려 주십시요..."), this.Font, b, 50, 28);
        }

        /// <summary>
        /// Puts the cursor in the barcode box to start with. atype "2" reads sautobarcode and any
        /// other atype bautobarcode; "0" focuses Textbox_obacode, and any other value, including ""
        /// when the setting is absent, focuses Textbox_pbacode.
        /// </summary>
        private void INPUTTRADE_Shown(object sender, EventArgs e)
        {
            if (atype == "2")
            {
                if (dt_config.Rows[0]["sautobarcode"].ToString() == "0")
                {
                    Textbox_obacode.Focus();
                }
                else
                {
                    Textbox_pbacode.Focus();
                }
            }
            else
            {
                if (dt_config.Rows[0]["bautobarcode"].ToString() == "0")
                {
                    Textbox_obacode.Focus();
                }
                else
                {
                    Textbox_pbacode.Focus();
                }
            }
        }

        #region ★ Language 자동번역 관련 함수들 ★
        /// <summary>
        /// Walks the control tree depth-first and replaces the text of buttons, labels, link
        /// labels, group boxes and the listed DevExpress controls with the text stored for this
        /// form title, form name and control name.
        /// </summary>
        private void Convert_Language(System.Windows.Forms.Control ctl)
        {
            String resource_name = this.Text;
            String form_name = this.Name.ToString();
            String lang = "1";
            String lang_ver = "1";
            String res_msg = string.Empty;

            try
            {
                foreach (System.Windows.Forms.Control ctlX in ctl.Controls)
                {
                    //-- 형만 판단해서 적용해주기4.

                    System.Windows.Forms.Button lb = ctlX as System.Windows.Forms.Button;
                    System.Windows.Forms.GroupBox gb = ctlX as System.Windows.Forms.GroupBox;
                    System.Windows.Forms.Label lblBox = ctlX as System.Windows.Forms.Label;
                    System.Windows.Forms.LinkLabel link_lblBox = ctlX as System.Windows.Forms.LinkLabel;
                    DevExpress.XtraEditors.SimpleButton link_lblBox2 = ctlX as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl link_lblBox3 = ctlX as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage link_lblBox4 = ctlX as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl link_lblBox6 = ctlX as DevExpress.XtraEditors.GroupControl;
                    // Each branch compares its lookup with "None" and keeps the current text when
                    // they match; res_msg is reset here for each control.
                    res_msg = "None";
                    // Only the first branch whose type matches runs for a control.
                    if (lb != null)
                    {
                        res_msg = clsCommon.Language_Get(lang, lang_ver, resource_name, form_name, ctlX.Name.ToString());
                        if (res_msg != "None")
                            lb.Text = res_msg;

                    }
                    else if (lblBox != null)
                    {
                        res_msg = clsCommon.Language_Get(lang, lang_ver, resource_name, form_name, ctlX.Name.ToString());
                        if (res_msg != "None")
                            lblBox.Text = res_msg;
                    }
                    else if (link_lblBox != null)
                    {
                        res_msg = clsCommon.Language_Get(lang, lang_ver, resource_name, form_name, ctlX.Name.ToString());
                        if (res_msg != "None")
                            link_lblBox.Text = res_msg;
                    }
                    else if (gb != null)
                    {
                        res_msg = clsCommon.Language_Get(lang, lang_ver, resource_name, form_name, ctlX.Name.ToString());
                        if (res_msg != "None")
                            gb.Text = res_msg;
                    }
                    else if (link_lblBox2 != null)
                    {
                        res_msg = clsCommon.Language_Get(lang, lang_ver, resource_name, form_name, ctlX.Name.ToString());
                        if (res_msg != "None")
                            link_lblBox2.Text = res_msg;
                    }
                    else if (link_lblBox3 != null)
                    {
                        res_msg = clsCommon.Language_Get(lang, lang_ver, resource_name, form_name, ctlX.Name.ToString());
                        if (res_msg != "None")
                            link_lblBox3.Text = res_msg;
                    }
                    else if (link_lblBox4 != null)
                    {
                        res_msg = clsCommon.Language_Get(lang, lang_ver, resource_name, form_name, ctlX.Name.ToString());
                        if (res_msg != "None")
                            link_lblBox4.Text = res_msg;
                    }
                    else if (link_lblBox6 != null)
                    {
                        res_msg = clsCommon.Language_Get(lang, lang_ver, resource_name, form_name, ctlX.Name.ToString());
                        if (res_msg != "None")
                            link_lblBox6.Text = res_msg;
                    }
                    // The recursion runs for every child whatever its type, so controls nested
                    // inside panels, group boxes and tab pages are reached too.
                    Convert_Language(ctlX);
                }
            }
            catch (Exception ee)
            {
                // Failures here go to the form's own exception method, which appends to err.log,
                // not to Dbconn.exception.
                exception(ee.ToString());
            }

        }
        /// <summary>
        /// Translates each item of a ContextMenuStrip, looked up by the item's Name; both code
        /// arguments passed are "1".
        /// </summary>
        private void Convert_ContextStrip_Language(System.Windows.Forms.ContextMenuStrip ctl)
        {
            String resource_name = this.Text;
            String form_name = this.Name.ToString();
            String lang = string.Empty;
            String lang_ver = "1";
            String lang_check = "1";
            String res_msg = string.Empty;

            try
            {
                foreach (System.Windows.Forms.ToolStripMenuItem Mitem in ctl.Items)
                {
                    res_msg = "None";
                    res_msg = clsCommon.Language_Get(lang_ver, lang_check, resource_name, form_name, Mitem.Name.ToString());

                    if (res_msg != "None")
                        Mitem.Text = res_msg;
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }

        }
        /// <summary>
        /// Translates the items of a ContextMenu, looked up by each item's Tag rather than its
        /// name.
        /// </summary>
        private void Convert_Context_Language(ContextMenu ctl)
        {
            String resource_name = this.Text;
            String form_name = this.Name.ToString();
            String lang = string.Empty;
            String lang_check = "1";
            String lang_ver = "1";
            String res_msg = string.Empty;

            try
            {
                //text, tag 속성이 있는 것들만 추리기
                for (int i = 0; i < ctl.MenuItems.Count; i++)
                {
                    // Items without a Tag are left with their current text.
                    if (ctl.MenuItems[i].Tag == null)
                    { }
                    else
                    {
                        res_msg = "None";
                        res_msg = clsCommon.Language_Get(lang_ver, lang_check, resource_name, form_name, ctl.MenuItems[i].Tag.ToString());
                        if (res_msg != "None")
                            ctl.MenuItems[i].Text = res_msg;
                    }
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }

        }
        /// <summary>
        /// Appends one entry to err.log in the startup folder, stored as XML with a "log" table
        /// holding a single "list" column.
        /// </summary>
        private void exception(string ee)
        {
            // Any failure, such as an unreadable log file, is swallowed, so logging never throws
            // back into the caller's catch block.
            try
            {
                DataSet dset = new DataSet();
                // The existing log is loaded and the whole file written back, so earlier entries
                // are kept and the file grows with every call.
                if (new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists)
                    dset.ReadXml(Application.StartupPath + "\\err.log");
                //로그 저장
                //테이블이 없으면 추가
                if (!dset.Tables.Contains("log"))
                    dset.Tables.Add("log");
                //열이 없으면 추가
                if (!dset.Tables["log"].Columns.Contains("list"))
                    dset.Tables["log"].Columns.Add("list");

                DataRow dr = dset.Tables["log"].NewRow();
                // Each entry holds the current time, a newline, then the message.
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                dset.Tables["log"].Rows.Add(dr);
                dset.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            { }

        }
        #endregion

        private void INPUTTRADE_Load(object sender, EventArgs e)
        {
            // When close_on_load is set the form closes at once and nothing else is loaded.
            if (close_on_load)
            {
                this.Close();
                return;
            }
            // Looks for the saved layout row whose name is the first two characters of type plus
            // "전표"; for type "매출전표" that is "매출" followed by "전표".
            for (int i = 0; i < ds.Tables["form"].Rows.Count; i++)
            {
                if (ds.Tables["form"].Rows[i]["name"].ToString() == type.Substring(0, 2) + "전표")
                {
                    // Each of the four values has its own try, so an empty or bad value is logged
                    // and the others are still applied.
                    try { this.Left = Convert.ToInt32(ds.Tables["form"].Rows[i]["x"].ToString()); }
                    catch (Exception ee) { Dbconn.exception(ee.ToString()); }
                    try { this.Top = Convert.ToInt32(ds.Tables["form"].Rows[i]["y"].ToString()); }
                    catch (Exception ee) { Dbconn.exception(ee.ToString()); }
                    try { this.Width = Convert.ToInt32(ds.Tables["form"].Rows[i]["width"].ToString()); }
                    catch (Exception ee) { Dbconn.exception(ee.ToString()); }
                    try { this.Height = Convert.ToInt32(ds.Tables["form"].Rows[i]["height"].ToString()); }
                    catch (Exception ee) { Dbconn.exception(ee.ToString()); }
                    // Only the first matching row is used.
                    break;
                }
            }
            Loading_form();

            gColumnMemo.Caption = Dbconn.LoadMemoColumnName();

            #region ★ Language 자동번역 관련 코드 ★
            // resource_name is captured before translating; Convert_Language also reads this.Text,
            // and the title only changes at the last line, so every lookup uses the title as it
            // stands after Loading_form.
            String resource_name = this.Text;
            String form_name = base.Name.ToString();
            String lang_ver = "1";
            String lang_check = "1";

            Convert_Language(this);
            Convert_ContextStrip_Language(Contexmenu_product);
            Convert_Context_Language(Contexmenu_input);
            Convert_Context_Language(Contexmenu_acount);
            Convert_Context_Language(Contextmenu_relation);
            #endregion
            // The form title is set last, from its own lookup keyed by the form's Name.
            this.Text = clsCommon.Language_Get(lang_ver, lang_check, resource_name, form_name, base.Name);
        }
        /// <summary>
        /// Prints an invoice report chosen by invoice_type, with the same save-first rule, busy
        /// guard and cleanup as the statement print.
        /// </summary>
        private void btn_invoice_Click(object sender, EventArgs e)
        {
            if (!Main.running)
            {
                {
                    string rsponse = "";
                    DevExpress.XtraReports.UI.XtraReport xtrep = null;
                    // When probe.xml gave no invoice element, the code comes from
                    // clsCommon.LANGUAGE_TYPE and stays in the field for later clicks.
                    if (invoice_type == null)
                    {
                        if (clsCommon.LANGUAGE_TYPE == clsCommon.language_enum.China)
                        {
                            invoice_type = "1";
                        }
                        else if (clsCommon.LANGUAGE_TYPE == clsCommon.language_enum.Korea)
                        {
                            invoice_type = "2";
                        }
                        else if (clsCommon.LANGUAGE_TYPE == clsCommon.language_enum.Vietnam)
                        {
                            invoice_type = "3";
                        }
                        else
                        {
                            invoice_type = "0";
                        }
                    }
                    // Codes "0" to "3" each pick their Report_Invoice_ class; any other code, e.g.
                    // "5", leaves xtrep null, so nothing is saved or printed and only the cleanup
                    // runs.
                    switch (invoice_type)
                    {
                        
                        case "0":
                            xtrep = new Report_Invoice_eng();
                            break;
                        case "1":
                            xtrep = new Report_Invoice_chn();
                            break;
                        case "2":
                            xtrep = new Report_Invoice_kor();
                            break;
                        case "3":
                            xtrep = new Report_Invoice_viet();
                            break;
                    }
                        
                    try
                    {

                        if (xtrep != null)
                        {
                            // Same rule as the statement print: if form_exit is false or keyindex
                            // is -1, the user is asked and save_input must succeed before
                            // printing.
                            if (!form_exit || keyindex == -1)
                            {
                                if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTORDER", "Message", "1"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                                {
                                    if (save_input())
                                    {
                                        show_wait();
                                        using (Print_diagram dsp = new Print_diagram(xtrep, btn_invoice.Text, false))
                                        {
                                            // tran_check is true for the invoice, where the
                                            // statement print sets it false.
                                            tran_check = true;
                                            DataSet_input("거래");
                                            rsponse = Dbconn.tran_check(keyindex.ToString());
                                            tran_list_add();
                                            // The report is bound to Ds_data only after
                                            // DataSet_input has run, and before the preview or
                                            // printer reads it.
                                            xtrep.DataSource = Ds_data;
                                            // With tranpreview off, the report goes straight to
                                            // the printer through ReportPrintTool and dsp is never
                                            // shown.
                                            if (tranpreview)
                                                dsp.ShowDialog();
                                            else
                                                new DevExpress.XtraReports.UI.ReportPrintTool(xtrep).Print();

                                        }
                                        // Only the save path refreshes the accounts afterwards.
                                        account_reflash();
                                    }
                                }
                            }
                            else
                            {
                                show_wait();
                                tran_check = true;
                                DataSet_input("거래");
                                rsponse = Dbconn.tran_check(keyindex.ToString());
                                tran_list_add();

                                using (Print_diagram dsp = new Print_diagram(xtrep, btn_invoice.Text, false))
                                {
                                    xtrep.DataSource = Ds_data;
                                    if (tranpreview)
                                        dsp.ShowDialog();
                                    else
                                        new DevExpress.XtraReports.UI.ReportPrintTool(xtrep).Print();
                                }
                            }
                        }

                    }
                    catch (Exception ee)
                    {
                        Dbconn.exception(ee.ToString());
                    }
                }
            }
            // Runs on every exit, as in Link_tran1_Click: the panel hidden, the busy flag cleared
            // and the print data dropped.
            Panel_wait.Visible = false;
            Main.running = false;
            Ds_data = null;

        }

        
    }
}
