/*
 * Configures the DIAGRAM report form for one report kind, chosen by type_sub. Most cases set up
 * the search panel directly: the listview group, the filter names, the filter-row events, a
 * Setting_where code, an icon, combobox contents and tab order. Other cases set linker and pass
 * type to a *_diagram helper. When link is true, a case pre-fills filters from text and data,
 * moves the start date back a month, may run a fill_ method, and trims type at its first comma.
 * After the switch, linker 1 or 5 turns on grid drill-down, and then the icon and language
 * conversion are applied.
 */
using System;

namespace selvalin
{
	public partial class DIAGRAM : XtraFormExtendtion
	{
		/// <summary>
		/// Builds the form's state in one pass: the switch writes the shared fields linker, group,
		/// where_name, icon, boolSortGrid and data1, and the code after the switch reads linker and
		/// icon. Fields a case does not assign keep their earlier values. For example, boolSortGrid
		/// is only ever set to true here, and cases such as write_06 never assign icon. An
		/// unmatched type_sub runs no case, but the steps after the switch still run.
		/// </summary>
		public void setting_document(){
			// Any exception from a case, a helper, a fill_ method or the language calls skips
			// every later step and goes to exception(). For example, a null type would throw at
			// the first type.Split.
			try{
				// The switch is keyed on type_sub, but helpers and the link branches use the
				// separate field type. Code that changes the case names must keep both fields in
				// mind.
				switch(this.type_sub){
					case "sell_01":
						// Delegating cases set only linker (and sometimes a button) here and leave
						// the panel setup to the helper, which receives type.
						linker = 1;
						sell_diagram(type);
						break;
					case "sell_02":
						linker = 0;
						// In every case that calls Fill_listview, group is assigned before the
						// call, including the cases that set it to "".
						group = "매입/매출";
						Fill_listview();
						// where_name always has five slots, and unused trailing slots are "". The
						// count of non-empty names tracks which event_ rows are wired: DATE plus
						// one name goes with event_11 alone.
						where_name = new string[]{"DATE","OF2","","",""};
						// event_11 wires the first filter row (Textbox_11/Textbox_12 and their
						// buttons). Cases that also use the second or third row add event_21 and
						// event_31.
						event_11();
						// The code string passes to Setting_where unchanged. Cases wiring one, two
						// or three filter rows pass 31000, 31100/31110 or similar, and combobox
						// cases pass codes such as 31200.
						Setting_where("31000");
						// icon is only stored here. set_icon() after the switch is what applies
						// it.
						icon = "202";
						// Tab order runs from the dates through the filter boxes to search. The
						// gaps (for example 3 then 6) leave room for controls this case does not
						// number.
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Button_11.TabIndex = 3;
						Button_1_search.TabIndex = 6;
						// Cases that sort the grid set this flag. No case sets it to false, so
						// other cases inherit its current value.
						boolSortGrid = true;
						break;
					case "sell_03":
						linker = 0;
						group = "매입/매출";
						Fill_listview();
						where_name = new string[]{"DATE","PR","","",""};
						event_11();
						Setting_where("31000");
						icon = "203";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Button_1_search.TabIndex = 6;						
						boolSortGrid = true;
						break;
					// sell_04 and sell_05 run the same code, so the difference between them can
					// only come from type inside sell_office_diagram.
					case "sell_04":
						linker = 1;
						sell_office_diagram(type);
						break;
					case "sell_05":
						linker = 1;
						sell_office_diagram(type);
						break;
					case "buy_01":
						linker = 1;
						buy_diagram(type);
						break;
					case "buy_02":
						linker = 0;
						group = "매입/매출";
						Fill_listview();
						where_name = new string[]{"DATE","OF1","","",""};
						event_11();
						Setting_where("31000");
						icon = "204";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Button_11.TabIndex = 3;
						Button_1_search.TabIndex = 6;
						boolSortGrid = true;
						break;
					case "buy_03":
						linker = 0;
						group = "매입/매출";
						Fill_listview();
						where_name = new string[]{"DATE","PR","","",""};
						event_11();
						Setting_where("31000");
						icon = "205";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Button_11.TabIndex = 3;
						Button_1_search.TabIndex = 6;
						boolSortGrid = true;
						break;
					case "buy_04":
						linker = 1;
						buy_office_diagram(type);
						break;
					// These cases are matched by Korean literal names, so the caller must pass
					// exactly these strings in type_sub.
					case "매입매출명세서":
						linker = 1;
						group = "매입/매출";
						Fill_listview();
						where_name = new string[]{"DATE","OF3","","",""};
						event_11();
						Setting_where("31000");
						icon = "034";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Button_1_search.TabIndex = 6;
						break;
					case "매입매출원장":
						linker = 1;
						group = "매입/매출";
						Fill_listview();
						where_name = new string[]{"DATE","OF3","","",""};
						event_11();
						Setting_where("31000");
						icon = "035";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Button_1_search.TabIndex = 6;
						boolSortGrid = true;
						break;

					// buy_05 and buy_06 set the same values as 매입매출원장 (icon 035) but use linker 0
					// and leave boolSortGrid alone, so they get no drill-down.
					case "buy_05":
						linker = 0;
						group = "매입/매출";
						Fill_listview();
						where_name = new string[]{"DATE","OF3","","",""};
						event_11();
						Setting_where("31000");
						icon = "035";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Button_1_search.TabIndex = 6;
						break;
					case "buy_06":
						linker = 0;
						group = "매입/매출";
						Fill_listview();
						where_name = new string[]{"DATE","OF3","","",""};
						event_11();
						Setting_where("31000");
						icon = "035";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Button_1_search.TabIndex = 6;
						break;
						
					case "price_01":
						linker = 0;
						// The quick button is hidden before the helper runs, so the helper can
						// still show it again.
						Button_quick.Visible = false;
						products_price_diagram(type);
						break;
					case "stock_01":
						linker = 1;
						group = "재고";
						Fill_listview();
						// This is the widest layout: all five names are used, across three filter
						// rows (event_11, event_21, event_31) plus the option checkboxes.
						where_name = new string[]{"DATE","OF1","PR","UR","옵션"};
						event_11();
						event_21();
						event_31();
						Setting_where("31110");
						icon = "050";
						// The eight checkboxes on Panel_atype are relabelled for this stock view.
						// checkBox1 (모든입고) starts checked as the default filter.
						this.checkBox1.Text = "모든입고";
						this.checkBox2.Text = "매입";
						this.checkBox3.Text = "반품출";
						this.checkBox4.Text = "기증";
						this.checkBox5.Text = "대여";
						this.checkBox6.Text = "샘플";
						this.checkBox7.Text = "지원";
						this.checkBox8.Text = "조립";
						this.checkBox1.Checked = true;
						Panel_atype.Visible = true;
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Textbox_21.TabIndex = 4;
						Textbox_22.TabIndex = 5;
						Textbox_31.TabIndex = 6;
						Textbox_32.TabIndex = 7;
						Button_1_search.TabIndex = 14;
						// Link path, used when the form is opened from another screen. The start
						// date moves one month back, both ends of the second filter row get the
						// same text and data, the fill runs, and type is trimmed.
						if(link){
							// AddMonths keeps the day where it can. For example, 31 March becomes
							// 28 or 29 February, and the end date stays unchanged.
							Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
							Textbox_21.Text = text;
							Textbox_22.Text = text;
							// Slots 4 and 5 of data1 pair with Textbox_21/Textbox_22, just as
							// slots 2/3 pair with Textbox_11/12 and slots 0/1 with Textbox_01
							// elsewhere. Here data1 must have at least six entries.
							data1[4]=data;
							data1[5]=data;
							// The fill runs before type is trimmed, so any use of type inside it
							// still sees the full comma-separated value.
							fill_product_in_price();
							// Split(',')[0] keeps the text before the first comma: "a,b,c" becomes
							// "a". A type with no comma comes back unchanged.
							type = type.Split(',')[0];
						}
						break;
					case "stock_02":
						linker = 0;
						group = "재고";
						Fill_listview();
						where_name = new string[]{"DATE","PR","옵션","",""};
						event_11();
						Setting_where("31000");
						icon = "210";
						this.checkBox1.Text = "모든입고";
						this.checkBox2.Text = "매입";
						this.checkBox3.Text = "반품출";
						this.checkBox4.Text = "기증";
						this.checkBox5.Text = "대여";
						this.checkBox6.Text = "샘플";
						this.checkBox7.Text = "지원";
						this.checkBox8.Text = "조립";
						this.checkBox1.Checked = true;
						Panel_atype.Visible = true;
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Combobox_2.TabIndex = 6;
						Button_1_search.TabIndex = 7;
						boolSortGrid = true;
						break;
					case "stock_03":
						linker = 1;
						group = "재고";
						Fill_listview();
						where_name = new string[]{"DATE","OF2","PR","UR","옵션"};
						event_11();
						event_21();
						event_31();
						Setting_where("31110");
						icon = "051";
						this.checkBox1.Text = "모든출고";
						this.checkBox2.Text = "매출";
						this.checkBox3.Text = "반품입";
						this.checkBox4.Text = "기증";
						this.checkBox5.Text = "대여";
						this.checkBox6.Text = "샘플";
						this.checkBox7.Text = "지원";
						this.checkBox8.Text = "조립";
						this.checkBox1.Checked = true;
						Panel_atype.Visible = true;
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Textbox_21.TabIndex = 4;
						Textbox_22.TabIndex = 5;
						Textbox_31.TabIndex = 6;
						Textbox_32.TabIndex = 7;
						Button_1_search.TabIndex = 10;
						// This is the outgoing counterpart of stock_01, with the same link
						// pattern; only the checkbox labels, icon, partner filter and fill method
						// differ.
						if(link){
							Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
							Textbox_21.Text = text;
							Textbox_22.Text = text;
							data1[4]=data;
							data1[5]=data;
							fill_product_output_price();
							type = type.Split(',')[0];					
						}
						break;
					case "stock_04":
						linker = 0;
						group = "재고";
						Fill_listview();
						where_name = new string[]{"DATE","PR","옵션","",""};
						event_11();
						Setting_where("31000");
						icon = "211";
						this.checkBox1.Text = "모든출고";
						this.checkBox2.Text = "매출";
						this.checkBox3.Text = "반품입";
						this.checkBox4.Text = "기증";
						this.checkBox5.Text = "대여";
						this.checkBox6.Text = "샘플";
						this.checkBox7.Text = "지원";
						this.checkBox8.Text = "조립";
						this.checkBox1.Checked = true;
						Panel_atype.Visible = true;
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Combobox_2.TabIndex = 6;
						Button_1_search.TabIndex = 7;
						boolSortGrid = true;
						break;
					case "stock_05":
						linker = 1;
						group = "재고";
						Fill_listview();
						where_name = new string[]{"DATE","OF3","PR","UR","옵션"};
						event_11();
						event_21();
						event_31();
						Setting_where("31112");
						icon = "052";
						// stock_05 fills Combobox_4 instead of Combobox_2 and passes a matching
						// Setting_where code. SelectedIndex 0 picks the first loaded entry.
						Dbconn.SettingCombobox(ref Combobox_4, "sub_type_diagram", "type");
						Combobox_4.SelectedIndex = 0;
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Textbox_21.TabIndex = 4;
						Textbox_22.TabIndex = 5;
						Textbox_31.TabIndex = 6;
						Textbox_32.TabIndex = 7;
						Button_1_search.TabIndex = 14;
						// Here type is trimmed before fill_product_inout_price runs, the reverse
						// of stock_01 and stock_03, so the fill sees only the part before the
						// comma.
						if(link){
							Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
							Textbox_21.Text = text;
							Textbox_22.Text = text;
							data1[4]=data;
							data1[5]=data;
							type = type.Split(',')[0];
							fill_product_inout_price();
						}
						break;
					case "stock_06":
						linker = 1;
						group = "재고";
						Fill_listview();
						where_name = new string[]{"DATE","PR","옵션","",""};
						event_11();
						event_21();
						event_31();
						Setting_where("31200");
						icon = "052";
						// Combobox_2 is loaded from the sub_type_diagram source, and its first
						// entry becomes the default filter.
						Dbconn.SettingCombobox(ref Combobox_2, "sub_type_diagram", "type");
						Combobox_2.SelectedIndex = 0;
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Combobox_2.TabIndex = 4;
						Button_1_search.TabIndex = 5;
						// Stock cases that link into the first filter row put the product text in
						// Textbox_11/12 and the data into data1[2] and data1[3].
						if(link){
							Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
							Textbox_11.Text = text;
							Textbox_12.Text = text;
							data1[2]=data;
							data1[3]=data;
							fill_product_inout_price_dt();
							type = type.Split(',')[0];
						}
						break;
					case "stock_07":
						linker = 0;
						group = "재고";
						Fill_listview();
						where_name = new string[]{"DATE","PR","옵션","",""};
						event_11();
						Setting_where("31200");
						icon = "212";
						Dbconn.SettingCombobox(ref Combobox_2, "sub_type_diagram", "type");
						Combobox_2.SelectedIndex = 0;
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Combobox_2.TabIndex = 4;
						Button_1_search.TabIndex = 7;
						boolSortGrid = true;
						break;
					case "supply_01":
						linker = 1;
						right_diagram(type);
						break;
					case "supply_02":
						linker = 0;
						right_result_diagram(type);
						boolSortGrid = true;
						break;
					case "supply_03":
						linker = 1;
						give_price_diagram(type);
						break;
					case "supply_04":
						linker = 0;
						give_result_diagram(type);
						boolSortGrid = true;
						break;
					case "supply_05":
						linker = 0;
						group = "수금/지급";
						Fill_listview();
						where_name = new string[]{"DATE","OF3","업체표시","",""};
						event_11();
						Setting_where("31200");
						icon = "047";
						// customer_payment_state supplies the payment-state choices. The third
						// where_name entry, 업체표시, names this combobox filter.
						Dbconn.SettingCombobox(ref Combobox_2, "customer_payment_state", "type");
						Combobox_2.SelectedIndex = 0;
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 2;
						Combobox_2.TabIndex = 4;
						Button_1_search.TabIndex = 6;
						boolSortGrid = true;
						break;
					case "payment_01":
						linker = 1;
						cash_diagram(type);
						break;
					case "payment_02":
						linker = 1;
						group = "은행";
						Fill_listview();
						where_name = new string[]{"DATE","BA","","",""};
						event_11();
						Setting_where("31000");
						// Search and quick are disabled until a bank account is given. The link
						// branch below is the only place in this case that enables them again.
						Button_1_search.Enabled = false;
						Button_quick.Enabled = false;
						icon = "064";
						// Single-field layout: the second textbox, its label and its button are
						// hidden. Textbox_11 and Listbox_11 grow and Button_11 shifts right by the
						// freed width. These offsets add to the current sizes, so each run of this
						// case widens the controls again.
						Label_1.Visible = false;
						Textbox_12.Visible = false;
						Button_12.Visible = false;
						Textbox_11.Width = this.Textbox_11.Width + 190;
						Button_11.Left = this.Button_11.Left + 190;
						Listbox_11.Width = this.Listbox_11.Width + 140;
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Button_1_search.TabIndex = 6;
						// Linked entry supplies the account, so both buttons are enabled and the
						// bank balance fill runs at once.
						if(link){
							Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
							Textbox_11.Text = text;
							data1[2]=data;
							data1[3]=data;
							Button_1_search.Enabled=true;
							Button_quick.Enabled = true;
							fill_bank_price();
							type = type.Split(',')[0];
						}
						break;
					case "payment_03":
						// linker 5 gets the same drill-down setup after the switch as linker 1.
						// The check below treats the two values alike.
						linker = 5;
						group = "은행";
						Fill_listview();
						event_11();
						where_name = new string[]{"DATE","BA","","",""};
						Setting_where("31000");
						icon = "065";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Button_1_search.TabIndex = 6;
						if(link){
							Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
							Textbox_11.Text = text;
							Textbox_12.Text = text;
							data1[2]=data;
							data1[3]=data;
							type = type.Split(',')[0];
						}
						boolSortGrid = true;
						break;
					case "payment_09":
						linker = 1;
						group = "어음";
						Fill_listview();
						where_name = new string[]{"DATE","OF3","어음종류","",""};
						event_11();
						Setting_where("31200");
						// bill_type loads the bill kinds, and the third where_name entry (어음종류)
						// labels this combobox filter.
						Dbconn.SettingCombobox(ref Combobox_2, "bill_type", "type");
						Combobox_2.SelectedIndex = 0;
						icon = "069";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Combobox_2.TabIndex = 4;
						Button_1_search.TabIndex = 7;
						break;
					case "payment_08":
						linker = 0;
						// payment_08 leaves all setup, including group and icon, to bill_period.
						bill_period(type);
						break;
						
					case "payment_07":
						linker = 0;
						group = "어음";
						Fill_listview();
						where_name = new string[]{"DATE","OF3","","",""};
						event_11();
						Setting_where("31000");
						icon = "071";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_11.TabIndex = 3;
						Button_1_search.TabIndex = 6;
						if(link){
							Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
							Textbox_11.Text = text;
							Textbox_12.Text = text;
							data1[2]=data;
							data1[3]=data;
							type = type.Split(',')[0];
							fill_billcollect_office_price();
						}
						break;
					case "payment_06":
						linker = 1;
						group = "어음";
						Fill_listview();
						where_name = new string[]{"DATE","OF3","","",""};
						event_11();
						Setting_where("31000");
						icon = "072";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Button_1_search.TabIndex = 5;
						if(link){
							Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
							Textbox_11.Text = text;
							Textbox_12.Text = text;
							data1[2]=data;
							data1[3]=data;
							type = type.Split(',')[0];
							fill_billpayment_office_price();
						}
						break;
					case "bussiness_01":
						linker = 0;
						group = "영업";
						Fill_listview();
						where_name = new string[]{"DATE","UR","","",""};
						event_11();
						Setting_where("31000");
						icon = "057";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Button_1_search.TabIndex = 6;
						boolSortGrid = true;
						break;
					case "bussiness_02":
						linker = 0;
						group = "영업";
						Fill_listview();
						where_name = new string[]{"DATE","UR","OF2","",""};
						event_11();
						event_21();
						Setting_where("31100");
						icon = "058";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Textbox_21.TabIndex = 6;
						Textbox_22.TabIndex = 7;
						Button_1_search.TabIndex = 10;
						break;
					case "stock_08":
						linker = 5;
						group = "재고";
						Fill_listview();
						where_name = new string[]{"DATE","PR","재고상태별","",""};
						event_11();
						Setting_where("31200");
						// The second-row label text comes from Language_Hangul_Get with a colon
						// appended, so it shows the state filter name instead of the designer
						// text.
						Label_22.Text = clsCommon.Language_Hangul_Get("재고상태별") + ":";
						Dbconn.SettingCombobox(ref Combobox_2, "stock_state", "type");
						Combobox_2.SelectedIndex = 0;
						icon = "054";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Combobox_2.TabIndex = 6;
						Button_1_search.TabIndex = 7;
						if(link){
							Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
							Textbox_11.Text = text;
							Textbox_12.Text = text;
							data1[2]=data;
							data1[3]=data;
							type = type.Split(',')[0];
							fill_product_status();
						}
						boolSortGrid = true;
						break;
					case "price_04":
						linker = 0;
						group = "매입/매출";
						Fill_listview();
						where_name = new string[]{"DATE","OF2","","",""};
						event_11();
						Setting_where("31000");
						icon = "039";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Button_1_search.TabIndex = 6;
						boolSortGrid = true;
						break;
					case "payment_05":
						linker = 1;
						group = "CD";
						Fill_listview();
						where_name = new string[]{"DATE","CD","","",""};
						event_11();
						event_21();
						Setting_where("31000");
						icon = "067";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Button_1_search.TabIndex = 6;
						if(link){
							Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
							Textbox_11.Text = text;
							Textbox_12.Text = text;
							data1[2]=data;
							data1[3]=data;
							type = type.Split(',')[0];
						}
						break;
					case "cost_05":
						linker = 1;
						earning_diagram(type);
						break;
					case "cost_04":
						linker = 0;
						earning_result_diagram(type);
						break;
					case "cost_01":
						linker = 1;
						group = "입출금";
						Fill_listview();
						event_11();
						where_name = new string[]{"DATE","BI","","",""};
						Setting_where("31000");
						icon = "075";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Textbox_21.TabIndex = 6;
						Textbox_22.TabIndex = 7;
						Button_1_search.TabIndex = 10;						
						break;
					case "cost_02":
						linker = 0;
						group = "입출금";
						Fill_listview();
						event_11();
						where_name = new string[]{"DATE","BI","","",""};
						Setting_where("31000");
						icon = "076";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Textbox_21.TabIndex = 4;
						Textbox_22.TabIndex = 5;
						Button_1_search.TabIndex = 10;
						break;
					case "total_01":
						linker = 1;
						group = "종합현황";
						Fill_listview();
						where_name = new string[]{"DATE","OF3","거래구분","",""};
						event_11();
						Setting_where("31200");
						Dbconn.SettingCombobox(ref Combobox_2, "slip_type", "type");
						Combobox_2.SelectedIndex = 0;
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Button_1_search.TabIndex = 10;	
						icon = "010";
						break;
					case "cost_03":
						linker = 1;
						group = "입출금";
						Fill_listview();
						event_11();
						event_21();
						where_name = new string[]{"DATE","OF3","UR","",""};
						Setting_where("31100");
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Textbox_21.TabIndex = 4;
						Textbox_22.TabIndex = 5;
						Button_1_search.TabIndex = 10;
						icon = "085";
						break;
					case "write_06":
						linker = 0;
						// write_06 sets no icon or tab order. It keeps whatever icon value the
						// form already holds, and it fills both Combobox_1 and Combobox_2 from tax
						// sources.
						group = "";
						Fill_listview();
						where_name = new string[]{"DATE","거래구분","세액처리","",""};
						event_11();
						Setting_where("32200");
						Dbconn.SettingCombobox(ref Combobox_1, "tax_slip_type", "type");
						Combobox_1.SelectedIndex = 0;
						Dbconn.SettingCombobox(ref Combobox_2, "tax_process", "type");
						Combobox_2.SelectedIndex = 0;
						break;
					case "write_07":
						linker = 0;
						group = "";
						Fill_listview();
						where_name = new string[]{"DATE","OF2","","",""};
						event_11();
						Setting_where("31000");
						icon = "079";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Button_1_search.TabIndex = 6;
						break;
					case "매입매출명세서_상세":
						linker = 1;
						group = "";
						Fill_listview();
						where_name = new string[]{"DATE","OF3","PR","",""};
						event_11();
						event_21();
						Setting_where("31100");
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Textbox_21.TabIndex = 6;
						Textbox_12.TabIndex = 7;
						Button_1_search.TabIndex = 10;	
						boolSortGrid = true;
						break;
					case "payment_04":
						linker = 1;
						group = "은행";
						Fill_listview();
						event_11();
						where_name = new string[]{"DATE","BA","","",""};
						Setting_where("31000");
						icon = "065";
						Label_1.Visible = false;
						Textbox_12.Visible = false;
						Button_12.Visible = false;
						Textbox_11.Width = this.Textbox_11.Width + 190;
						Button_11.Left = this.Button_11.Left + 190;
						Listbox_11.Width = this.Listbox_11.Width + 140;
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Button_1_search.TabIndex = 6;
						if(link){
							Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
							Textbox_11.Text = text;
							data1[2]=data;
							data1[3]=data;
							type = type.Split(',')[0];
						}
						break;	
					case "supply_06":
						linker = 0;
						group = "수금/지급";
						Fill_listview();
						where_name = new string[]{"DATE","OF3","업체표시","",""};
						event_11();
						Setting_where("31200");
						icon = "047";
						// The items are cleared before SettingCombobox, so the list starts empty
						// before this call fills it.
						Combobox_2.Properties.Items.Clear();
						Dbconn.SettingCombobox(ref Combobox_2, "customer_payment_state", "type");
						Combobox_2.SelectedIndex = 0;
						
						// supply_06 hides the end date, its label and the quick button, so only
						// Datetime_start is visible. The end picker still keeps its tab index.
						label2.Visible = false;
						Datetime_end.Visible = false;
						Button_quick.Visible = false;
						
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 2;
						Combobox_2.TabIndex = 4;
						Button_1_search.TabIndex = 6;
						boolSortGrid = true;
						break;
						
					case "sell_06":
						linker = 0;
						group = "매입/매출";
						Fill_listview();
						where_name = new string[]{"DATE","PR","","",""};
						event_11();
						Setting_where("31000");
						icon = "203";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Button_1_search.TabIndex = 6;
						break;
					case "sell_08":
						linker = 0;
						group = "매입/매출";
						Fill_listview();
						where_name = new string[]{"DATE","OF2","","",""};
						event_11();
						Setting_where("31000");
						icon = "202";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Button_1_search.TabIndex = 6;						
						boolSortGrid = true;
						break;	
					case "bussiness_03":
						linker = 0;
						group = "영업";
						Fill_listview();
						where_name = new string[]{"DATE","UR","OF2","",""};
						event_11();
						event_21();
						Setting_where("31100");
						icon = "058";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Textbox_21.TabIndex = 5;
						Textbox_22.TabIndex = 6;
						Button_1_search.TabIndex = 10;
						break;
						
					case "sell_07":
						linker = 0;
						group = "매입/매출";
						Fill_listview();
						where_name = new string[]{"DATE","PR","OF2","",""};
						event_11();
						event_21();
						Setting_where("31100");
						icon = "203";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Button_1_search.TabIndex = 6;
						break;	
						
					case "sell_09":
						linker = 0;
						group = "매입/매출";
						Fill_listview();
						where_name = new string[]{"DATE","OF2","PR","",""};
						event_11();
						event_21();
						Setting_where("31100");
						icon = "202";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Textbox_21.TabIndex = 4;
						Textbox_22.TabIndex = 5;
						Button_1_search.TabIndex = 6;	
						break;	
					case "price_02":
						linker = 0;
						group = "매입/매출";
						Button_quick.Visible = false;
						Fill_listview();
						where_name = new string[]{"OF3","PR","","",""};
						// event_01 wires the row-0 filter (Textbox_01). This case uses it together
						// with the first row and passes a Setting_where code that starts with 1.
						event_01();
						event_11();
						Setting_where("11000");
						icon = "205";
						Textbox_01.Enabled=true;
						Label_0.Visible = false;
						Textbox_02.Visible = false;
						Button_02.Visible = false;
						// Textbox_01's new width is based on Textbox_11's current width, and
						// Button_01 is placed relative to Button_11.
						Textbox_01.Width = this.Textbox_11.Width + 190;
						Button_01.Left = this.Button_11.Left + 190;
						Listbox_01.Width = this.Listbox_01.Width + 140;
						Textbox_01.TabIndex = 0;
						Textbox_02.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Button_1_search.TabIndex = 6;
						// Row-0 links store into data1[0] and data1[1]. The start date is still
						// moved back a month even though this case filters by partner and product.
						if(link){
							Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
							Textbox_01.Text = text;
							data1[0]=data;
							data1[1]=data;
							type = type.Split(',')[0];
						}
						break;
					case "price_03":
						// price_03 hides both date pickers and their label, and the quick button.
						// The link branch still shifts Datetime_start, but the user never sees it.
						Datetime_start.Visible = false;
						Datetime_end.Visible = false;
						Label_03.Visible = false;
						Button_quick.Visible = false;
						linker = 0;
						group = "매입/매출";
						Fill_listview();
						where_name = new string[]{"PR","OF3","","",""};
						event_01();
						event_11();
						Setting_where("11000");
						icon = "205";
						Textbox_01.Enabled=true;
						Label_0.Visible = false;
						Textbox_02.Visible = false;
						Button_02.Visible = false;
						Textbox_01.Width = this.Textbox_01.Width + 190;
						Button_01.Left = this.Button_11.Left + 190;
						Listbox_01.Width = this.Listbox_01.Width + 140;
						Textbox_01.TabIndex = 0;
						Textbox_02.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Button_1_search.TabIndex = 6;
						if(link){
							Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
							Textbox_01.Text = text;
							data1[0]=data;
							data1[1]=data;
							type = type.Split(',')[0];
							fill_product_office_price();
						}
						break;
					case "sell_10":
						linker = 1;
						group = "매입/매출";
						Fill_listview();
						where_name = new string[]{"DATE","OF2","","",""};
						event_11();
						Setting_where("31000");
						// As with payment_02, searching stays disabled until a linked value
						// arrives. Only the link branch enables the buttons and runs
						// fil_office_ledger.
						this.Button_1_search.Enabled = false;
						this.Button_quick.Enabled = false;
						icon = "091";
						Label_1.Visible = false;
						Textbox_12.Visible = false;
						Button_12.Visible = false;
						Textbox_11.Width = this.Textbox_11.Width + 190;
						Button_11.Left = this.Button_11.Left + 190;
						Listbox_11.Width = this.Listbox_11.Width + 140;
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Button_1_search.TabIndex = 4;
						if(link){
							Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
							Button_1_search.Enabled = true;
							Button_quick.Enabled = true;
							Textbox_11.Text = text;
							data1[2]=data;
							data1[3]=data;
							type = type.Split(',')[0];
							fil_office_ledger();
						}
						break;
					case "sell_11":
						linker = 0;
						group = "매입/매출";
						Fill_listview();
						where_name = new string[]{"DATE","OF2","","",""};
						event_11();
						boolSortGrid = true;
						Setting_where("31000");
						this.Button_1_search.Enabled = false;
						this.Button_quick.Enabled = false;
						icon = "091";
						Label_1.Visible = false;
						Textbox_12.Visible = false;
						Button_12.Visible = false;
						Textbox_11.Width = this.Textbox_11.Width + 190;
						Button_11.Left = this.Button_11.Left + 190;
						Listbox_11.Width = this.Listbox_11.Width + 140;
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Button_1_search.TabIndex = 4;
						// On sell_11's link path only the search button is enabled again, so
						// Button_quick stays disabled. type is not trimmed in this case.
						if(link){
							Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
							Button_1_search.Enabled = true;
							Textbox_11.Text = text;
							data1[2]=data;
							data1[3]=data;
						}
						// fil_office_ledger_detail is outside the if, so it runs whether or not
						// link is set.
						fil_office_ledger_detail();
						break;
					case "buy_08":
						linker = 0;
						group = "매입/매출";
						Fill_listview();
						where_name = new string[]{"DATE","PR","OF1","",""};
						event_11();
						event_21();
						Setting_where("31100");
						icon = "205";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Textbox_21.TabIndex = 4;
						Textbox_22.TabIndex = 5;
						Button_1_search.TabIndex = 6;
						break;
					case "buy_07":
						linker = 0;
						group = "매입/매출";
						Fill_listview();
						where_name = new string[]{"DATE","PR","","",""};
						event_11();
						event_21();
						Setting_where("31000");
						icon = "205";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Button_1_search.TabIndex = 6;	
						break;
					case "buy_09":
						linker = 0;
						group = "매입/매출";
						Fill_listview();
						where_name = new string[]{"DATE","OF1","","",""};
						event_11();
						Setting_where("31000");
						icon = "202";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 4;
						Button_1_search.TabIndex = 6;	
						boolSortGrid = true;
						break;
					case "buy_10":
						linker = 0;
						group = "매입/매출";
						Fill_listview();
						where_name = new string[]{"DATE","OF1","PR","",""};
						event_11();
						event_21();
						Setting_where("31100");
						icon = "202";
						Datetime_start.TabIndex = 0;
						Datetime_end.TabIndex = 1;
						Textbox_11.TabIndex = 2;
						Textbox_12.TabIndex = 3;
						Textbox_21.TabIndex = 4;
						Textbox_22.TabIndex = 5;
						Button_1_search.TabIndex = 6;	
						break;
				}
				// linker 1 or 5 turns on drill-down: bar3 appears, double-clicking the grid calls
				// Listview_DoubleClick, and the trace bar button is shown. With linker 0, none of
				// these are touched.
				if(linker==1||linker==5){
					bar3.Visible = true;
					// The handler is added with +=, so each run of this method with linker 1 or 5
					// attaches one more copy.
					this.gridMain.DoubleClick +=  new System.EventHandler(this.Listview_DoubleClick);
					((DevExpress.XtraBars.BarItem)BarButtonTrace).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;					
				}
				// This step runs after the switch so that it uses the icon code the chosen case
				// stored.
				set_icon();
				// The title and form name are read before the two conversion passes, so the lookup
				// below uses the text the form had at this point.
				string 名称 = this.Text;
				string KEY = this.Name.ToString();
				string sub1 = "1";
				string sub2 = "1";
				// The bar items are converted through barManager1 first, and then the form's own
				// controls.
				Convert_Xtra_Language(barManager1);
				Convert_Language(this);
				// The final title comes from Language_Get, given the fixed sub keys "1" and "1",
				// the title captured above, and the form name, which is passed twice.
				this.Text = clsCommon.Language_Get( sub1, sub2, 名称, KEY, this.Name);
			}catch(Exception ex){
				// The full exception text goes to exception(). The method then returns normally,
				// leaving the form partly configured.
				exception(ex.ToString());
			}		
		}
	}
}
