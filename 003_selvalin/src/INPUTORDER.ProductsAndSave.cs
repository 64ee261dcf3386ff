/*
 * Keeps an order form's product lines in Dt_product and the money totals shown on the form in
 * step, then writes both to the database. List_add and List_update fill a row and pass its
 * price-times-unit amount to tax_calculate, which splits it into supply and tax using the tax mode
 * in Combobox_bamount and the rate in Textbox_baamount. fill_money then walks the grid rows,
 * totals them by line type, subtracts the discount and adds the extra charge. The com, com_clong,
 * Roundup and Mathup helpers round and comma-format numbers, and decom strips the commas again
 * before parsing. Saving writes the order header first, reads back the key from Dbconn.keyindex
 * and then writes each product row under that key.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using DevExpress.XtraCharts;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraSpreadsheet.Services;
using DevExpress.Office.Services;
using DevExpress.Office.Utils;
using DevExpress.Spreadsheet;
using DevExpress.Spreadsheet.Chart;
using DevExpress.Office.Import;
using DevExpress.Office.Export.OpenXml;
using DevExpress.XtraSpreadsheet.Export.OpenXml;
using DevExpress.XtraSpreadsheet.Printing;
using DevExpress.XtraSpreadsheet.Commands.Internal;
using vb = Microsoft.VisualBasic;
using System.Text.RegularExpressions;

namespace selvalin
{
public partial class INPUTORDER : XtraFormExtendtion
{
	/// <summary>
	/// Appends one product line. The amount given to tax_calculate is price times unit, so price
	/// 1200 and unit 3 give 3600, which is then split by the current tax mode. num is the row count
	/// before the add plus one, which gives 1-based line numbers in insertion order. While updating
	/// is set, totals are not recomputed here and the form is only marked as changed.
	/// </summary>
	public void List_add(string p_num, string pname, string pstandard, string pdstandard, string type, string unit, string price, string punit, string pcode, string price_type, string memo)
	{
		try
		{
			
			
			string[] price_temp = tax_calculate((Convert.ToDouble(price) * Convert.ToDouble(unit)).ToString());
			
			try
			{
				DataRow dr = Dt_product.NewRow();
				
				dr["num"] = Dt_product.Rows.Count + 1;
				dr["pnum"] = p_num;
				dr["pname"] = pname;
				dr["pstandard"] = pstandard;
				dr["pdstandard"] = pdstandard;
            	dr["sub_type"] = type;
            	dr["unit"] = unit;
            	dr["punit"] = punit;
            	dr["stock_price"] = price;
	    		dr["pcode"] = pcode;
				dr["supply_price"] = price_temp[0];
				dr["tax_price"] = price_temp[1];
								
				dr["price_type"] = price_type;
				dr["memo"] = memo;
				
				Dt_product.Rows.Add(dr);
			}
			catch(Exception b)
			{
				Dbconn.exception(b.ToString());
			}
			
			// Focuses the grid and selects the last row so the line just added is highlighted.
			if (Dt_product.Rows.Count != 0) {
				gviewMain.Focus();
				gviewMain.SelectRow(Dt_product.Rows.Count - 1);
			}
			
			gridMain.DataSource = Dt_product;

			// form_exit false marks unsaved changes; save_db sets it back to true.
			if (!updating)
				fill_money();
			else
			    form_exit = false;
		}
		catch(Exception ex)
		{
			Dbconn.exception(ex.ToString());
		}
	}
	
	/// <summary>
	/// Overwrites the row at DataTable index number with the same columns List_add fills, except
	/// num, which keeps its line number. An index out of range is caught and logged by the inner
	/// catch, and the totals are still recomputed. Unlike List_add, it always marks the form
	/// changed and calls fill_money.
	/// </summary>
	public void List_update(string p_num, string pname, string pstandard, string pdstandard, string type, string unit, string price, string punit, int number, string pcode, string price_type, string memo)
	{
		try
		{
			string[] price_temp = tax_calculate((Convert.ToDouble(price) * Convert.ToDouble(unit)).ToString());

			try
		    {
				DataRow dr = Dt_product.Rows[number];
				
				dr["pnum"] = p_num;
				dr["pname"] = pname;
				dr["pstandard"] = pstandard;
				dr["pdstandard"] = pdstandard;
				dr["sub_type"] = type;
				dr["unit"] = unit;
				dr["punit"] = punit;
				dr["stock_price"] = price;
				dr["pcode"] = pcode;
				dr["supply_price"] = price_temp[0];
				dr["tax_price"] = price_temp[1];
				
			    dr["price_type"] = price_type;
				dr["memo"] = memo;
            }
		    catch(Exception b) 
		       {
			     Dbconn.exception(b.ToString());
		       }

			
			gridMain.DataSource = Dt_product;
			
			form_exit = false;
		    fill_money();
		}
		catch(Exception ex)
		{
			Dbconn.exception(ex.ToString());
		}
	}

	/// <summary>
	/// Splits an amount string into [supply, tax] by tax mode. Index 0 adds tax on top: 10000 at
	/// rate 10 gives supply 10000 and tax 1000. Index 1 treats the amount as tax-inclusive: 11000
	/// at rate 10 gives supply 11000 / 1.1 = 10000 and tax 1000. Index 2 forces the rate to 0, so
	/// supply is the amount and tax is "0". Values come back as unrounded double strings. If
	/// parsing fails, the error is logged and any slot not yet set stays null.
	/// </summary>
	private string[] tax_calculate(string str)
	{
		string[] temp = new string[2];

		try
		{
			if (Combobox_bamount.SelectedIndex == 2)
			{
				Textbox_baamount.Text = "0";
			}
			
			// A rate box that is not all digits, such as an empty box or 9.5, is reset to the last
			// accepted baamount.
			if (check_num(Textbox_baamount.Text))
			{
				baamount = Convert.ToDouble(Textbox_baamount.Text);
			}
			else
			{
				Textbox_baamount.Text = baamount.ToString();
			}

			if (Combobox_bamount.SelectedIndex == 0)
			{
				temp[0] = str;
				temp[1] = (Convert.ToDouble(str) * baamount / 100).ToString();
			}
			else if (Combobox_bamount.SelectedIndex == 1)
			{
				temp[0] = (Convert.ToDouble(str) / ((baamount / 100) + 1)).ToString();
				temp[1] = (Convert.ToDouble(str) - Convert.ToDouble(temp[0])).ToString();
			}
			else if (Textbox_baamount.Text == "0" || Combobox_bamount.SelectedIndex == 2)
			{
				temp[0] = Convert.ToDouble(str).ToString();
				temp[1] = "0";
			}
		}
		catch(Exception b)
		{
			Dbconn.exception(b.ToString());
		}

		return temp;
	}
	
	/// <summary>
	/// Recomputes every total from the grid. It sums supply and tax, then derives the product price
	/// after the discount in Textbox_sale_price, then the final price plus Textbox_betc_price.
	/// Convert_type maps each row's sub_type to an integer. Types 3, 5, 6, 9, 11 and 12 add
	/// nothing. Type 8 is subtracted when atype is "2", and type 2 is subtracted when atype is "1".
	/// Every other case is added. Amounts are read from the cells' display text after decom removes
	/// the commas.
	/// </summary>
	private void fill_money()
	{
	    long temp_1 = 0;
	    long temp_2 = 0;
        
        try {
		Label_product.Text = "( " + Dt_product.Rows.Count.ToString() + " )";
		
            // The loop runs over the view's row count and maps each row handle to its Dt_product
            // index to look up sub_type, so sorting or filtering keeps the pairing right.
            for (int i=0; i<gviewMain.RowCount; i++) {
              switch(Convert_type(Dt_product.Rows[gviewMain.GetDataSourceRowIndex(i)]["sub_type"].ToString()))
              {
                case 3:
               	case 5:
               	case 6:
               	case 9:
               	case 11:
               	case 12:
               	break;
               	case 8:
               	if (atype == "2") 
               	{
               		temp_1 = temp_1 - Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "supply_price")));
		            temp_2 = temp_2 - Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "tax_price")));
               	}
               	else
               	{
               		temp_1 = temp_1 + Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "supply_price")));
		            temp_2 = temp_2 + Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "tax_price")));
               	}
               	break;
               	case 2:
               	if (atype == "1") 
               	{
               		temp_1 = temp_1 - Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "supply_price")));
		            temp_2 = temp_2 - Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "tax_price")));
               	}
               	else
               	{
               		temp_1 = temp_1 + Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "supply_price")));
		            temp_2 = temp_2 + Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "tax_price")));
               	}
               	break;
               	default:
               	{	
		            temp_1 = temp_1 + Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "supply_price")));
		            temp_2 = temp_2 + Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "tax_price")));
	        	}
	        	break;
               	}
            }
	    
            Textbox_bsupply_price.Text = com_clong(temp_1.ToString(),true);
            Textbox_amount.Text = com_clong(temp_2.ToString(),true);

            // Example: supply 10000, tax 1000 and discount 500 give a product price of 10500. An
            // empty discount box means no discount.
            if (Textbox_sale_price.Text == "") {
                Textbox_bproduct_price.Text = com_clong((temp_1 + temp_2).ToString(),true);
            } else {
                Textbox_bproduct_price.Text = com_clong((temp_1 + temp_2 - Dbconn.ConvertInt64(Textbox_sale_price.Text)).ToString(),true);
            }
	
           if (Textbox_betc_price.Text == "" ) {
               Textbox_bprice.Text = Textbox_bproduct_price.Text;
           } else {
               // The product price is read back from its own formatted text, so its commas are
               // stripped before the extra charge is added: 10,500 plus 2000 gives 12,500.
               Textbox_bprice.Text = com_clong((Dbconn.ConvertInt64(decom(Textbox_bproduct_price.Text))
                  + Dbconn.ConvertInt64(Textbox_betc_price.Text)).ToString(),true);
           }
        } catch(Exception ex) {
			Dbconn.exception(ex.ToString());
		}
	 }
	
	
     /// <summary>
     /// Adds per percent of price on top of price: price 10000 and per 3 give 10000 + 300 = 10300.
     /// A non-numeric per is logged and leaves the surcharge at 0, so the price comes back
     /// unchanged.
     /// </summary>
     private string input_card_per(string price,string per) {
	   float total_price = 0;
        try {
           total_price = Dbconn.ConvertInt64(price) * (Convert.ToSingle(per) / 100 ); 
        } catch(Exception ex) {
			Dbconn.exception(ex.ToString());
		}

	   long result_price = Dbconn.ConvertInt64(Dbconn.ConvertInt64(price) + total_price) ;
	   return result_price.ToString();
	 }
	
     /// <summary>
     /// Accepts digits with decimal points. A leading "-" lets every non-digit through, not only
     /// the sign. Dot counts the points already seen, so a second point fails.
     /// </summary>
     private bool num_check(string str) {
	    try {
		   int Dot = 0;
		   // Example: "12.5" passes, "1.2.3" fails at the second point, and "12a" fails. An empty
		   // string returns true because the loop never runs.
		   for (int i=0; i < str.Length; i++) {
			  if(char.IsNumber(str,i) != true ) {
				if (str.Substring(0,1) == "-") {
				} else
		         if (str.Substring(i,1) == ".") {
				   if (Dot > 0) {
				     return false;
				   }
				   Dot++;
				 } else {
				    return false;
				 }
			  }
			}
		 } catch(Exception ex) {
			Dbconn.exception(ex.ToString());
		}
	  return true;
	 }
     /// <summary>
     /// Accepts only strings made wholly of digits. "10" passes, while "", "  ", "-5" and "9.5"
     /// fail. tax_calculate relies on this check to keep the rate a whole number.
     /// </summary>
     private bool check_num(string str) {
 	   try {
		  if (str.Trim() == "" ) return false;
	      for (int i=0; i < str.Length; i++) {
		    if(char.IsNumber(str,i) != true ) {
			   return false;
			}
		 }
		 } catch(Exception ex) {
			Dbconn.exception(ex.ToString());
		}
	   return true;
	 }
	
	/// <summary>
	/// Formats a number string using the precision settings for its kind. Type "price" uses p_num
	/// decimals and p_pro mode, "unit" uses u_num and u_pro, and any other type keeps 0 decimals
	/// and mode 0. With com true, the integer part gets thousands commas. On any error the input is
	/// returned unformatted.
	/// </summary>
	public string com(string str, bool com, string type)
	  {
	    int num = 0;
		int pro = 0;

		if (type == "price") {
			num = p_num;
			pro = p_pro;
		}else if (type == "unit") {
			num = u_num;
			pro = u_pro;
		}

		// Mode 3 uses the same rounding as mode 1.
		if (pro == 3) pro = 1;		
		
        string[] fixNum = str.Split(new Char[] {'.'}) ;
		string result;
		
		try
		{
			// With no decimal point, zeros are padded to num places. With num 2 and com true,
			// "1234567" gives "1,234,567.00", because ".".PadRight(3,'0') yields ".00".
			if (fixNum.Length == 1) {
				if (com) {
					if (num == 0) {
						result = Regex.Replace(fixNum[0], @"(?<=\d)(?=(\d\d\d)+$)",
					    ",",RegexOptions.None);
					} else {
						result = Regex.Replace(fixNum[0], @"(?<=\d)(?=(\d\d\d)+$)",
					    ",",RegexOptions.None) + ".".PadRight(num + 1,'0');
					}
				} else {
					if (num == 0) { 
						result = fixNum[0];
					} else {
						result = fixNum[0] + ".".PadRight(num + 1,'0');
					}
				}
			}
		    else if (fixNum[1].Length > num)
			{
				// 반올림
				if (pro == 0) {
					// With more decimals than allowed, mode 0 rounds up through Mathup, mode 1
					// rounds half away from zero through Roundup, and mode 2 truncates. With num
					// 2, 3.14159 becomes 3.15, 3.14 and 3.14 respectively.
					str = Mathup(str,num);
				}
				else if (pro == 1) { 
					str = Roundup(str,num);
				}
				else if (pro == 2) {
					if (num == 0) str = fixNum[0];
					else str = fixNum[0] + "." + fixNum[1].Substring(0,num);
				}
			
				// The rounded value is split again because rounding can drop the decimal part
				// entirely: 2.999 at num 2 becomes "3".
				if (com) {
					if (str.Split(new Char[] {'.'}).Length == 1) {
						result = Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)",
					    ",",RegexOptions.None);
				    }
					else {
					result = Regex.Replace(str.Split(new Char[] {'.'})[0], @"(?<=\d)(?=(\d\d\d)+$)",
					            ",",RegexOptions.None) + "." + str.Split(new Char[] {'.'})[1];
					}
				} else {
					if (str.Split(new Char[] {'.'}).Length == 1) {
						result = str;
					} else {
						result = str.Split(new Char[] {'.'})[0] + "." + str.Split(new Char[] {'.'})[1];
					}
				} 
			}
			else if (com) {
				result = Regex.Replace(fixNum[0], @"(?<=\d)(?=(\d\d\d)+$)",",",RegexOptions.None)
					+ "." + fixNum[1].PadRight(num - fixNum[1].Length,'0');
			}
			else
			{
				result = fixNum[0] + "." + fixNum[1].PadRight(num - fixNum[1].Length,'0');
			}
		}
		catch(Exception ex)
		{
			Dbconn.exception(ex.ToString());
			
			result = str;
		}
		
		return result;
	}

	/// <summary>
	/// Rounds half away from zero to digits places. It scales the magnitude, adds 0.5, floors and
	/// reapplies the sign, so -1.25 at 1 digit gives -floor(12.5 + 0.5) / 10 = -1.3. If the value
	/// does not parse, it is returned as given.
	/// </summary>
	private string Roundup(string value, int digits)
	{
        try
        {
            double result;
            double dValue = Convert.ToDouble(value);
            decimal decPlaces = Convert.ToDecimal(Math.Pow(10, digits));
            int Sign = Math.Sign(dValue);

            result = Sign * Math.Floor(Math.Abs(dValue) * Convert.ToDouble(decPlaces) + 0.5) / Convert.ToDouble(decPlaces);

            return result.ToString();
        }
        catch
        {
            return value; //에러시 원본데이터를 반환합니다.
        }
	}

	/// <summary>
	/// Rounds the magnitude up unless its fraction at the given scale is under 0.1. At 0 digits,
	/// 2.15 becomes floor(2.15 + 0.9) = 3, while 2.05 becomes floor(2.95) = 2. The sign is
	/// reapplied afterwards, so negative values move away from zero.
	/// </summary>
	private string Mathup(string value, int digits)
	{
        try
        {
            double result;
            double dValue = Convert.ToDouble(value);
            decimal decPlaces = Convert.ToDecimal(Math.Pow(10, digits));
            int Sign = Math.Sign(dValue);

            //올림방식
            result = Sign * Math.Floor(Math.Abs(dValue) * Convert.ToDouble(decPlaces) + 0.9) / Convert.ToDouble(decPlaces);

            return result.ToString();
        }
        catch
        {
            return value; //에러시 원본데이터를 반환합니다.
        }
	}

		/// <summary>
		/// Formats a whole-number amount. With com true, it rounds to 0 decimals through Roundup
		/// and inserts commas, so "12345.6" becomes "12,346". With com false, it goes through
		/// Mathup and adds no commas. Blank input is returned unchanged.
		/// </summary>
		private string com_clong(string aa, bool com)	{
		string cc;
		if (aa.Trim() == "") cc = aa;
		else { 
		    try
			{
				if (com) {
					// The pattern puts a comma before every group of three digits counted from the
					// end, and only where a digit precedes it. That is why "-12346" becomes
					// "-12,346" with no comma after the sign.
					cc = Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)",
						               ",",RegexOptions.None);	
				}
				else {
					cc = Mathup(aa, 0);	
				}
		  }
		  catch(Exception ex)
		  {
			Dbconn.exception(ex.ToString());
			cc = aa;
		  }			
		  	
		}
		return cc;
	}
	
	/// <summary>
	/// Removes thousands separators so formatted text can be parsed again: "1,234,567" becomes
	/// "1234567".
	/// </summary>
	public string decom(string str)	{
		return str.Replace(",", "");
	}

	/// <summary>
	/// Maps a line-type display name to its numeric type through the sub_type language table, which
	/// is fetched on every call. A name that matches twice resolves to the first match when atype
	/// is "2" and to the second otherwise. A single match is used as is. An unknown name, or a
	/// failed conversion, falls back to 1 for atype "2" and to 2 otherwise.
	/// </summary>
	public int Convert_type(string str)
	{
		DataTable Dt_product_type = Dbconn.Language_GetCombo("sub_type","type");
        DataRow[] Dw_product = Dt_product_type.Select("item_name='" + str + "'");
		
		try
		{
			if (Dw_product.Length==2)
			{
				if (atype == "2")
				   return Convert.ToInt32(Dw_product[0]["type"]);
				else
				   return Convert.ToInt32(Dw_product[1]["type"]);
			}
			else if (Dw_product.Length==1)
			   return Convert.ToInt32(Dw_product[0]["type"]);
			
		}
		catch(Exception ex)
		{
			Dbconn.exception(ex.ToString());
		}
		
		if (atype == "2") 
			return 1;
		else 
		    return 2;
	}

	/// <summary>
	/// Reverse lookup from a numeric type to its display name. Only a single match is returned. No
	/// match, or several, falls back to the table's first row for atype "2" and to its second row
	/// otherwise.
	/// </summary>
	public string Convert_type2(int str)
	{
		DataTable Dt_product_type = Dbconn.Language_GetCombo("sub_type","type");
        DataRow[] Dw_product = Dt_product_type.Select("type='" + str + "'");
		
		try
		{
			if (Dw_product.Length ==1)
			   return Dw_product[0]["item_name"].ToString();
			
		}
		catch(Exception ex)
		{
			Dbconn.exception(ex.ToString());
		}
		
		if (atype == "2") 
			return Dt_product_type.Rows[0]["item_name"].ToString();
		else 
		    return Dt_product_type.Rows[1]["item_name"].ToString();
	}

	/// <summary>
	/// Returns 2 when the string starts with the two-character literal and 1 otherwise. A string
	/// shorter than two characters makes Substring throw.
	/// </summary>
	private int Type_change_int(string str)
	{
		if (str.Substring(0, 2) == "견적") 
			return 2;
		else
			return 1;
	}

	/// <summary>
	/// Enter forwards to the click handler with the same sender. A sender whose type is not named
	/// Button makes the search start from Textbox_office's text.
	/// </summary>
	private void Button_search_office_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		if (e.KeyChar == '\r') {
			Button_search_office_Click(sender,e);
		}
	}

	/// <summary>
	/// Opens the office search for the current atype, preselecting the current office if one is
	/// set. On OK with a pick, the office is stored. Dbconn.Db_office_user then returns [number,
	/// name] for that office's user, which replaces the user fields.
	/// </summary>
	private void Button_search_office_Click(object sender, System.EventArgs e)
	{
		try
		{
			MULTISEARCH Multisearch;
			// A click on a control whose type is named Button searches with an empty term. Other
			// callers, such as the Ctrl+O shortcut, search with the typed office text.
			if (sender.GetType().Name =="Button") 
				Multisearch = new MULTISEARCH("OF" + atype, "", Dbconn);
			else
				Multisearch = new MULTISEARCH("OF" + atype, Textbox_office.Text, Dbconn);
			
		    if (officename != "" && office_num != "") {
		    	Multisearch.select_num = office_num;
		    	Multisearch.selectname = officename;
		    }
			
			Multisearch.ShowDialog(this);
			
			if (Multisearch.DialogResult == DialogResult.OK && Multisearch.select_num != "")
			{
				officename = Multisearch.selectname;
				office_num = Multisearch.select_num;
				Textbox_office.Text = officename;
				Textbox_user.Focus();
				
				string[] temp_array = Dbconn.Db_office_user(Multisearch.select_num);
				username = temp_array[1];
				user_num = temp_array[0];
				Textbox_user.Text = temp_array[1];
				Button_search_user.Focus();
				
				form_exit = false;
			}
			
			// The dialog is disposed whether or not a selection was made.
			Multisearch.Dispose();
		}
		catch(Exception ex)
		{
			Dbconn.exception(ex.ToString());
		}
	}

	/// <summary>
	/// Runs the same flow for users. The pick is accepted whenever select_num is non-empty, and
	/// focus then moves to the tax-mode box.
	/// </summary>
	private void Button_search_user_Click(object sender, System.EventArgs e)
	{
		try
		{
			MULTISEARCH Multisearch;
			if (sender.GetType().Name == "Button") 
				Multisearch = new MULTISEARCH("UR", "", Dbconn);
			else
				Multisearch = new MULTISEARCH("UR", Textbox_user.Text, Dbconn);
			
			Multisearch.ShowDialog(this);
			
			if (Multisearch.select_num != "")
			{
				username = Multisearch.selectname;
				user_num = Multisearch.select_num;
				Textbox_user.Text = username;

				Combobox_bamount.Focus();
				
				form_exit = false;
			}
			
			Multisearch.Dispose();
		}
		catch(Exception ex)
		{
			Dbconn.exception(ex.ToString());
		}
	}

	/// <summary>
	/// Switching the tax mode resets the rate to 10 for modes 0 and 1 and to 0 otherwise. It then
	/// re-splits every line's stock_price times unit under the new mode and recomputes the totals.
	/// Each row's amounts are first stored raw and then overwritten with their com_clong form, so
	/// db_buysell_product_input runs decom on them before saving.
	/// </summary>
	private void Combobox_bamount_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		try
		{
			if (Combobox_bamount.SelectedIndex > 1)
			{
				Textbox_baamount.Text = "0";
			}
			else
			{
				Textbox_baamount.Text = "10";
			}
			
			if (Dt_product != null && Dt_product.Rows.Count != 0) {
				for (int i =0;i<Dt_product.Rows.Count;i++) {
					DataRow dr = Dt_product.Rows[i];

					string[] price_temp = tax_calculate((Convert.ToDouble(dr["stock_price"].ToString()) * Convert.ToDouble(dr["unit"].ToString())).ToString());
					
					Dt_product.Rows[i]["supply_price"] = price_temp[0];
					Dt_product.Rows[i]["tax_price"] = price_temp[1];

					dr["supply_price"] = com_clong(price_temp[0],true);
					dr["tax_price"] = com_clong(price_temp[1],true);
				}

				fill_money();
			}
		}
		catch(Exception ex)
		{
			Dbconn.exception(ex.ToString());
		}
	}

	/// <summary>
	/// Opens the product dialog in add mode for the current office. Focus moves to the discount box
	/// after the dialog closes.
	/// </summary>
	private void add_product()
	{
		try
		{
			Addproduct = new ADDPRODUCT(this, Dbconn, atype, lang, 0);
			Addproduct.o_num = office_num;
			
			Addproduct.ShowDialog(this);

			Textbox_sale_price.Focus();
		}
		catch(Exception ex)
		{
			Dbconn.exception(ex.ToString());
		}
	}

	/// <summary>
	/// Escape closes the form, and F1 opens help at a keyword chosen by atype. Ctrl with O, U, P,
	/// G, T, S or N runs office search, user search, print, add product, move, save-and-close or
	/// save-and-clear. Ctrl+P fires only while the print link is enabled.
	/// </summary>
	private void INPUTTRADE_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Escape) {
			this.Close();
		}

		if (e.KeyCode == Keys.F1) { 
			if (atype == "2")
				Help.ShowHelp(this, Application.StartupPath + "\\probe.chm",HelpNavigator.KeywordIndex, "견적서발행");
			else
				Help.ShowHelp(this, Application.StartupPath + "\\probe.chm",HelpNavigator.KeywordIndex, "발주서발행");
		}

		if (e.Control)
		{
			if (e.KeyCode == Keys.O)
			{
				Button_search_office_Click(sender, e);
			}
			else if (e.KeyCode == Keys.U)
			{
				Button_search_user_Click(sender, e);
			}
			else if (e.KeyCode == Keys.P)
			{
				if (Linklabel_print.Enabled)
				   Linklabel_print_Click(sender, e);
			}
			else if (e.KeyCode == Keys.G)
			{
				add_product();
			}
			else if (e.KeyCode == Keys.T)
			{
				Linklabel_move_Click(sender, e);
			}
            else if (e.KeyCode == Keys.S)
			{
				Button_save_Click(sender, e);
			}
			else if (e.KeyCode == Keys.N)
			{
				Button_savego_Click(sender, e);
			}
		}
	}

	/// <summary>
	/// Filters keys typed into the discount box. Digits and a fixed set of character codes pass,
	/// and every other key except Enter is swallowed. Enter normalises the text the same way
	/// Textbox_sale_price_Leave does, then moves focus to the extra-charge box.
	/// </summary>
	private void Textbox_sale_price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		try
		{
			int temp_int = Convert.ToInt32(e.KeyChar);

			if (temp_int > 47 && temp_int < 58)
			{
				e.Handled = false;
			}
			else
			{
				if (temp_int ==3 || temp_int ==8 || temp_int ==22|| temp_int == 26||temp_int == 37 || temp_int==45 || temp_int==46)
				{
					e.Handled = false;
				}
				else if (e.KeyChar == '\r')
				{
					string temp_str = Textbox_sale_price.Text;
					
					if (temp_str == "")
					{
						Textbox_sale_price.Text = "0";
						fill_money();
					}
					else if (temp_str.Substring(0,1) == "-" && num_check(temp_str.Substring(1)))
					{
						fill_money();
					}
					else if (temp_str.Length > 1 && temp_str.Substring(temp_str.Length - 1, 1) == "%" 
						&& num_check(temp_str.Substring(0, temp_str.Length - 1)))
					{
						// A trailing percent becomes that share of the supply total: "5%" with a
						// supply total of 20,000 gives a discount of 1000.
						long price_num = Dbconn.ConvertInt64(decom(Textbox_bsupply_price.Text));
						long result_num;
						double price_per = Convert.ToDouble(temp_str.Substring(0, temp_str.Length - 1));
						
						result_num = Dbconn.ConvertInt64(price_num * (price_per / 100));
						
						Textbox_sale_price.Text = result_num.ToString();
						fill_money();
					}
					else if (num_check(temp_str)) 
					{
						Textbox_sale_price.Text = Dbconn.ConvertInt64(Convert.ToDouble(temp_str)).ToString();
						fill_money();
					}
					else
					{
						// Text that is not valid resets the discount to 0 without recomputing the
						// totals.
						Textbox_sale_price.Text = "0";
					}
					Textbox_betc_price.Focus();
				}
				else 
				{
					e.Handled = true;
				}
			}

			// Enter itself does not mark the form changed here.
			if (e.KeyChar != '\r')
				form_exit = false;
		}
		catch(Exception ex)
		{
			Dbconn.exception(ex.ToString());
		}
	}

	/// <summary>
	/// Enter recomputes the totals, and any other key marks the form changed. The condition also
	/// holds for empty text, because num_check returns true for the empty string.
	/// </summary>
	private void Textbox_betc_price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		if (e.KeyChar == '\r') 
		{
		   if (num_check(Textbox_betc_price.Text)
		     || Textbox_betc_price.Text != "")
		   {
				fill_money();
		   }
		} else {
			form_exit = false;
		}
	}

	/// <summary>
	/// Leaving the extra-charge box recomputes the totals under the same condition as the Enter
	/// key.
	/// </summary>
	private void Textbox_betc_price_Leave(object sender, System.EventArgs e)
	{
		if (num_check(Textbox_betc_price.Text)
		     || Textbox_betc_price.Text != "")
		   {
				fill_money();
		   }
	}

	/// <summary>
	/// Changing the order date marks the form changed and moves focus to the office box.
	/// </summary>
	private void dateTimePicker1_ValueChanged(object sender, System.EventArgs e)
	{
    	form_exit = false;
		Textbox_office.Focus();
	}

	/// <summary>
	/// Opens the product dialog in edit mode for the focused line, passing its columns through
	/// Addproduct.data. Slot 7 carries the line's DataTable index rather than its grid handle. With
	/// no focused line, it falls back to add_product. Totals are recomputed after the dialog
	/// closes.
	/// </summary>
	private void fix_product()
	{
		try
		{
			if (gviewMain.FocusedRowHandle >= 0)
			{
				Addproduct = new ADDPRODUCT(this, Dbconn, atype, lang, 0);
				Addproduct.check = true;
				Addproduct.o_num = office_num;

				DataRow dr = Dt_product.Rows[gviewMain.GetFocusedDataSourceRowIndex()];
	
				Addproduct.data[0] = dr["pnum"].ToString();
				Addproduct.data[1] = dr["pname"].ToString();
				Addproduct.data[2] = dr["pstandard"].ToString();
				Addproduct.data[3] = dr["pdstandard"].ToString();
				Addproduct.data[4] = dr["unit"].ToString();
				Addproduct.data[5] = dr["sub_type"].ToString();
				Addproduct.data[6] = dr["stock_price"].ToString();
				Addproduct.data[7] = gviewMain.GetFocusedDataSourceRowIndex().ToString();
				Addproduct.data[8] = dr["pcode"].ToString();
				Addproduct.data[9] = dr["punit"].ToString();
				Addproduct.data[10] = dr["memo"].ToString();
				
				// An empty price_type is replaced by the value clsCommon.Language_Hangul_Get
				// returns for a fixed key.
				if (dr["price_type"].ToString() == "")
					Addproduct.price_type = clsCommon.Language_Hangul_Get("최종단가");
				else
					Addproduct.price_type = dr["price_type"].ToString();

				Addproduct.lang = lang;

				Addproduct.ShowDialog(this);

				Addproduct.check = false;

				fill_money();
			}
			else
			{
				add_product();
			}
		}
		catch(Exception ex)
		{
			Dbconn.exception(ex.ToString());
		}
	}

	/// <summary>
	/// Applies the same normalisation as the Enter branch of the discount KeyPress handler. Empty
	/// text becomes 0. A leading minus is kept as typed when the rest passes num_check. "n%"
	/// becomes n percent of the supply total. A plain number is cut to a whole amount, and anything
	/// else resets to 0.
	/// </summary>
	private void Textbox_sale_price_Leave(object sender, System.EventArgs e)
	{
		try
		{
			string temp_str = Textbox_sale_price.Text;

			if (temp_str == "")
			{
				Textbox_sale_price.Text = "0";
				fill_money();
			}
			else if (temp_str.Substring(0,1) == "-" && num_check(temp_str.Substring(1)))
			{
				fill_money();
			}
			else if (temp_str.Length > 1 && temp_str.Substring(temp_str.Length - 1, 1) == "%" 
				&& num_check(temp_str.Substring(0, temp_str.Length - 1)))
			{
				long price_num = Dbconn.ConvertInt64(decom(Textbox_bsupply_price.Text));
				long result_num;
				double price_per = Convert.ToDouble(temp_str.Substring(0, temp_str.Length - 1));
				
				result_num = Dbconn.ConvertInt64(price_num * (price_per / 100));
				
				Textbox_sale_price.Text = result_num.ToString();
				fill_money();
			}
			else if (num_check(temp_str)) 
			{
				Textbox_sale_price.Text = Dbconn.ConvertInt64(Convert.ToDouble(temp_str)).ToString();
				fill_money();
			}
			else
			{
				Textbox_sale_price.Text = "0";
			}

			Textbox_betc_price.Focus();
		}
		catch(Exception ex)
		{
			Dbconn.exception(ex.ToString());
		}
	}

	/// <summary>
	/// Removes the focused line after a yes/no confirmation, using its DataTable index rather than
	/// its view handle, then recomputes the totals.
	/// </summary>
	private void delete_product()
	{
		try
		{
			if (gviewMain.FocusedRowHandle >= 0)
			{
				if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTBASIC","Message","2"),
					Dbconn.Language_Message_Get("COMMON","Message","1"),
					MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
				{
					Dt_product.Rows.RemoveAt(gviewMain.GetFocusedDataSourceRowIndex());
					fill_money();
				}
			}
		}
		catch(Exception ex)
		{
			Dbconn.exception(ex.ToString());
		}
	}

    /// <summary>
    /// If save_db throws, the error is logged, DialogResult is not set and the form stays open.
    /// </summary>
    private void Button_save_Click(object sender, System.EventArgs e)
    {
	  try
		{
		    save_db();
			DialogResult = DialogResult.OK;
			this.Close();
		}
		catch(Exception ex)
		{
			Dbconn.exception(ex.ToString());
		}
    }

	/// <summary>
	/// A failed save is logged and leaves the form as it is, not cleared. The Owner cast
	/// assumes this form was opened by a REGISTER.
	/// </summary>
	private void Button_savego_Click(object sender, System.EventArgs e)
	{
		try
		{
			save_db(); 
		}
		catch(Exception ex)
		{
			Dbconn.exception(ex.ToString());
			return;
		}
		try
		{
    	    // Refreshes the owning form's data after a successful save. A failure here is logged,
    	    // and clean_up still runs.
    	    REGISTER g = (REGISTER) this.Owner;
	        g.fill_data();
		}
		catch(Exception ex)
		{
			Dbconn.exception(ex.ToString());
		}

		clean_up();
	}

	/// <summary>
	/// Writes the order in two stages. keyindex -1 means a new order, whose header is inserted. Any
	/// other value updates the existing header after Dbconn.delete_order_products_part is called.
	/// Dbconn.keyindex is set before the header write and read back after it, which is how a new
	/// order's key reaches Buysell_product_input. That method rethrows its errors, so a failed
	/// product write stops here before form_exit is set.
	/// </summary>
	private void save_db()
	{
		Dbconn.keyindex = keyindex;
		
		if (keyindex == -1) {
			Dbconn.Db_orders_input(db_buysell_array_input());
		}
		else
		{
			Dbconn.delete_order_products_part();
			Dbconn.Db_orders_updates(db_buysell_array_input());
		}
		
		keyindex = Dbconn.keyindex;
		Buysell_product_input();
		
		form_exit = true;
	}
	
	/// <summary>
	/// Packs the order header into the 18-slot array in a fixed slot order. Dates are cut to
	/// yyyy-MM-dd from the "u" format. The tax mode is stored 1-based, so index 0 becomes "1".
	/// Totals lose their commas through decom, while the discount and extra-charge boxes are passed
	/// as typed. If a read throws, the error is logged and the remaining slots stay null.
	/// </summary>
	private string[] db_buysell_array_input() 
	{
		string[] temp_array = new string[18];
		
		try
		{
	        temp_array[0] = dateTimePicker1.DateTime.ToString("u").Substring(0,10);
			temp_array[1] = office_num;
			temp_array[2] = user_num;
			temp_array[3] = (Combobox_bamount.SelectedIndex + 1).ToString();//세금
			temp_array[4] = decom(Textbox_bsupply_price.Text);
			temp_array[5] = decom(Textbox_amount.Text);
			temp_array[6] = Textbox_sale_price.Text;
			temp_array[7] = decom(Textbox_bproduct_price.Text);
			temp_array[8] = Textbox_betc_price.Text;
			temp_array[9] = Textbox_etcorder.Text;
			temp_array[10] = decom(Textbox_bprice.Text);
			temp_array[11] = atype;
			temp_array[12] = Datetime_validate.DateTime.ToString("u").Substring(0,10);
			temp_array[13] = Datetime_enddate.DateTime.ToString("u").Substring(0,10);
			temp_array[14] = Textbox_title.Text;
			temp_array[15] = Textbox_baamount.Text;
			temp_array[16] = Textbox_order_memo.Text;
			temp_array[17] = Textbox_manager.Text;
		}
		catch(Exception ex)
		{
			Dbconn.exception(ex.ToString());
		}
		
		return temp_array;
	}
	
	/// <summary>
	/// Writes each line in Dt_product order, together with its index, under the key save_db left in
	/// keyindex. Errors are logged and rethrown, so the save is aborted.
	/// </summary>
	private void Buysell_product_input()
	{
		try
		{
			Dbconn.keyindex = keyindex;
			
			for (int i=0;i<Dt_product.Rows.Count;i++)
			{
				Dbconn.Db_orders_product_input(db_buysell_product_input(i),i);
			}
		}
		catch(Exception ex)
		{
			Dbconn.exception(ex.ToString());
			throw;
		}
	}
	
	/// <summary>
	/// Builds the 15-slot product array for row i. Slots 3 and 7 both carry unit, and slot 6 is the
	/// numeric type from Convert_type. Slots 11 and 12 are the stored amounts with commas removed.
	/// If a read throws, the error is logged and the remaining slots stay null.
	/// </summary>
	private string[] db_buysell_product_input(int i) 
	{
		string[] temp_array = new string[15];
		
		try
		{
			DataRow dr = Dt_product.Rows[i];

			temp_array[0] = dr["pnum"].ToString();
			temp_array[1] = office_num;
		    temp_array[2] = user_num;
		    temp_array[3] = dr["unit"].ToString();
			temp_array[4] = dr["stock_price"].ToString();
		    temp_array[5] = (Combobox_bamount.SelectedIndex + 1).ToString();//세금
			temp_array[6] = Convert_type(dr["sub_type"].ToString()).ToString();//타입
			temp_array[7] = dr["unit"].ToString();
		    temp_array[8] = dateTimePicker1.DateTime.ToString("u").Substring(0,10);
			temp_array[9] = atype;
			temp_array[10] = Textbox_baamount.Text;
			temp_array[11] = decom(dr["supply_price"].ToString());
			temp_array[12] = decom(dr["tax_price"].ToString());
			temp_array[13] = Dt_product.Rows[i]["price_type"].ToString();
			temp_array[14] = Dt_product.Rows[i]["memo"].ToString();
				
		}
		catch(Exception ex)
		{
			Dbconn.exception(ex.ToString());
		}
		
		return temp_array;
	}
}
}
