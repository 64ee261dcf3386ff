/*
 * Handles the buttons of a settings form. They pick a backup folder, copy the database file into
 * it under a timestamped name, pick the database folder, open a page in the embedded browser, and
 * save. Saving rewrites probe.xml from the form's controls. It carries over print, column-width
 * and order values from the file's previous contents, then passes the office details to
 * Dbconn.Db_admin_input. The old probe.xml is loaded into a DataSet before the writer reopens the
 * same path, because opening the writer empties the file.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Xml;
using System.IO;

namespace selvalin
{
	public partial class INPUTCONFIG : XtraFormExtendtion
	{
		/// <summary>
		/// Lets the user pick a folder and puts its path into Textbox_basic_backup. Cancelling
		/// leaves the text unchanged, and errors go to the form's exception method.
		/// </summary>
		void Button_file_Click(object sender, System.EventArgs e)
		{
			
			try
			{
				System.Windows.Forms.FolderBrowserDialog fb = new System.Windows.Forms.FolderBrowserDialog();
				
				if(fb.ShowDialog() == DialogResult.OK)
				{
					Textbox_basic_backup.Text = fb.SelectedPath.ToString();
				}
				
				fb.Dispose();	
			}
			catch(Exception error)			{
				exception(error.ToString());
			}
		}
		
		/// <summary>
		/// Copies office.mdb into the backup folder under a name built from the current time. It
		/// shows localized message 1 when the copy is found afterwards, and message 2 on any
		/// exception.
		/// </summary>
		void Button_backup_Click(object sender, System.EventArgs e)
		{
			// Counter for the suffix added when a candidate name is already taken.
			int i = 0;
			
			string file1 = "", file2="";
			
			try
			{
				// The chosen folder is also kept in the form's folder field, so other code can see
				// the last backup location.
				folder = Textbox_basic_backup.Text;
				
				// The base name is the folder plus a minute-precision timestamp, so two backups
				// within one minute produce the same base name.
				file1 = folder + "\\" + System.DateTime.Now.ToString("yyyyMMddHHmm");
				
				file2 = file1;
				
				// Probes names ending in ".pck". The first probe is the bare timestamp. If that
				// exists the name becomes timestamp_0, then timestamp_1, and so on, with i always
				// one ahead of the suffix just used.
				while(System.IO.File.Exists(file2+".pck"))
				{
					file2 = file1 +"_"+i;
					i = i + 1;
				}
				
				file2 = file2 + ".bak";
				
				// The copy overwrites any existing file with the same name. The success message
				// appears only if the target exists afterwards. Textbox_basic_db holds the folder
				// of office.mdb (as Textbox_basic_db_TextChanged reads it).
				System.IO.File.Copy(Textbox_basic_db.Text + "\\office.mdb", file2, true);
				
				if(System.IO.File.Exists(file2))
				{
					MessageBox.Show(Dbconn.Language_Message_Get("INPUTCONFIG","Message","1"));

				}
				
			}
			catch
			{
				MessageBox.Show(Dbconn.Language_Message_Get("INPUTCONFIG","Message","2"));

			}
			
		}
		/// <summary>
		/// Asks a localized Yes/No question. Yes does nothing, and No opens a folder picker whose
		/// choice replaces Textbox_basic_db and sets change_db. Which picker is used depends on
		/// Dbconn.ins.
		/// </summary>
		void Button_db_Click(object sender, System.EventArgs e)
		{
			
			// When Dbconn.ins is greater than 1, the extended browser field is used. Otherwise a
			// plain FolderBrowserDialog is created and disposed here.
			if(Dbconn.ins>1 )
			{
				
				try
				{
					if(MessageBox.Show(Dbconn.Language_Message_Get("INPUTCONFIG","Message","3"),Dbconn.Language_Message_Get("COMMON","Message","1"), MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk)== DialogResult.Yes)
					{
					}
					else
					{
						if (m_ExtendedFolderBrowser.ShowDialog() == DialogResult.OK)
						{
							Textbox_basic_db.Text = m_ExtendedFolderBrowser.SelectedPath;
							change_db = true;
						}
					}
				}
				catch(Exception error)				{
					exception(error.ToString());
				}
				
				
			}
			else
			{
				if(MessageBox.Show(Dbconn.Language_Message_Get("INPUTCONFIG","Message","3"),Dbconn.Language_Message_Get("COMMON","Message","1"), MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk)== DialogResult.Yes)
				{
				}
				else
				{
					System.Windows.Forms.FolderBrowserDialog fb = new System.Windows.Forms.FolderBrowserDialog();

					// Presetting the start path is wrapped on its own, so a failure is reported
					// and the dialog still opens.
					try
					{
						fb.SelectedPath = Textbox_basic_db.Text;
					}
					catch(Exception error)					{
						exception(error.ToString());
					}
					
					if(fb.ShowDialog() == DialogResult.OK)
					{
						Textbox_basic_db.Text = fb.SelectedPath.ToString();
						// change_db marks that the database folder was edited in this form.
						change_db = true;
					}
					
					fb.Dispose();
				}
			}
			
		}
		void Button_office_search_Click(object sender, System.EventArgs e)
		{
			// The URL is a plain concatenation, so strHomepage must already end with a separator
			// for "zipcode.html" to resolve under it.
			webBrowser.Navigate(this.Dbconn.strHomepage + "zipcode.html");
		}
		
		

		/// <summary>
		/// Saves, then closes the form with DialogResult.OK. Because xml_write catches its own
		/// exceptions, the form also closes with OK when saving failed.
		/// </summary>
		void Button_ok_Click(object sender, System.EventArgs e)
		{
			try
			{
				xml_write();
				
				
				this.DialogResult = DialogResult.OK;
				
				this.Close();
			}
			catch(Exception error)			{
				exception(error.ToString());
			}
			
		}


		/// <summary>
		/// Rebuilds probe.xml section by section (basic, print, tran, barcode, order,
		/// language_report) inside a root "probe" element, then stores the office details through
		/// Dbconn.
		/// </summary>
		void xml_write()
		{
			int i=0;
			
			try
			{
				DataSet ds = new DataSet();
				
				// The old contents are read first. If the file is missing or unreadable, the
				// exception is caught below before any writer is opened.
				ds.ReadXml(Application.StartupPath.ToString() + "\\probe.xml");
				
				// A null encoding makes XmlTextWriter write UTF-8. Opening it truncates probe.xml,
				// so every carried-over value must come from ds, not from the file.
				tw = new System.Xml.XmlTextWriter(Application.StartupPath.ToString() + "\\probe.xml",null);
				tw.Formatting = System.Xml.Formatting.Indented;
				tw.WriteStartDocument();
				
				tw.WriteStartElement("probe");//<~
				
				tw.WriteStartElement("basic");//Start~
				
				// SelectedIndex is saved as a number, and -1 is written when nothing is selected.
				tw.WriteElementString("dot_unit",Combobox_basic_num_unit.SelectedIndex.ToString());
				tw.WriteElementString("dot_price",Combobox_basic_num_price.SelectedIndex.ToString());
				
				tw.WriteElementString("dot_process_unit",Combobox_basic_process_unit.SelectedIndex.ToString());
				tw.WriteElementString("dot_process_price",Combobox_basic_process_price.SelectedIndex.ToString());
				
				// Stock is stored one-based: index 0 is saved as "1", and no selection (-1) is
				// saved as "0".
				tw.WriteElementString("stock",(Combobox_basic_stock.SelectedIndex + 1).ToString());
				
				tw.WriteElementString("message",Combobox_masseage.SelectedIndex.ToString());
				
				// Booleans are written as "True" or "False".
				tw.WriteElementString("backup",Checkbox_basic_backup.Checked.ToString());
				
				tw.WriteElementString("taxdefault",Combo_tax.SelectedIndex.ToString());
				
				tw.WriteElementString("tax_add",Checkbox_basic_tax_add.Checked.ToString());
				
				tw.WriteElementString("auto_card_amount",Checkbox_auto_card_amount.Checked.ToString());
				
				tw.WriteElementString("show_stock",Checkbox_show_stock.Checked.ToString());
				tw.WriteElementString("search_lang",Combobox_etc_lang.SelectedIndex.ToString());
				
				tw.WriteElementString("search_pcode",search_pcode);
				tw.WriteElementString("search_pname",search_pname);
				tw.WriteElementString("search_pbacode",search_pbacode);
				tw.WriteElementString("search_standard",search_standard);
				tw.WriteElementString("search_dstandard",search_dstandard);
				tw.WriteElementString("server",DBCONN.server);
				
				tw.WriteElementString("select",num);
				
				// Writes one office element per entry in Dbconn.nums, reading names and offices at
				// the same index k. All three lists must therefore be at least as long as nums.
				for(int k=0;k<Dbconn.nums.Count;k++)
				{
					tw.WriteStartElement("office");
					tw.WriteAttributeString("num",Dbconn.nums[k].ToString());
					// Only when types is positive and the entry's number equals num is the edited
					// office name written. That name is also stored back into Dbconn.names, so the
					// in-memory list matches the file.
					if(types > 0 && Dbconn.nums[k].ToString()== num )
					{
						Dbconn.names[k] = Textbox_office_names.Text;
						tw.WriteAttributeString("name",Textbox_office_names.Text);
					}
					else
					{
						tw.WriteAttributeString("name",Dbconn.names[k].ToString());
					}
					tw.WriteString(Dbconn.offices[k].ToString());
					tw.WriteEndElement();
				}
				
				tw.WriteEndElement();//End~
				
				
				tw.WriteStartElement("print");//Start~
				
				// Requires the old file to have a print table with at least one row. Otherwise the
				// exception aborts the rest of the save.
				tw.WriteElementString("top",ds.Tables["print"].Rows[0]["top"].ToString());
				tw.WriteElementString("buttom",ds.Tables["print"].Rows[0]["buttom"].ToString());
				tw.WriteElementString("left",ds.Tables["print"].Rows[0]["left"].ToString());
				tw.WriteElementString("right",ds.Tables["print"].Rows[0]["right"].ToString());
				
				tw.WriteElementString("margin_top",ds.Tables["print"].Rows[0]["margin_top"].ToString());
				tw.WriteElementString("margin_left",ds.Tables["print"].Rows[0]["margin_left"].ToString());

				// Files without the tax margin columns get "0" for them, so the new file always
				// contains both.
				if(ds.Tables["print"].Columns.Contains("tax_margin_top"))
				{
					tw.WriteElementString("tax_margin_top",ds.Tables["print"].Rows[0]["tax_margin_top"].ToString());
				}
				else
				{
					tw.WriteElementString("tax_margin_top","0");
				}
				
				if(ds.Tables["print"].Columns.Contains("tax_margin_left"))
				{
					tw.WriteElementString("tax_margin_left",ds.Tables["print"].Rows[0]["tax_margin_left"].ToString());
				}
				else
				{
					tw.WriteElementString("tax_margin_left","0");
				}
				
				
				// An empty print line is written as a single space rather than an empty element.
				if(Textbox_print_1.Text != "") tw.WriteElementString("first",Textbox_print_1.Text); else tw.WriteElementString("first"," ");
				if(Textbox_print_2.Text != "") tw.WriteElementString("second",Textbox_print_2.Text); else tw.WriteElementString("second"," ");
				if(Textbox_print_3.Text != "") tw.WriteElementString("third",Textbox_print_3.Text); else tw.WriteElementString("third"," ");
				if(Textbox_print_4.Text != "") tw.WriteElementString("force",Textbox_print_4.Text); else tw.WriteElementString("force"," ");
				if(Textbox_print_5.Text != "") tw.WriteElementString("fifth",Textbox_print_5.Text); else tw.WriteElementString("fifth"," ");
				tw.WriteElementString("autocash",Checkbox_auto_cash.Checked.ToString());
				tw.WriteElementString("vertical",Checkbox_print_vertical.Checked.ToString());
				tw.WriteElementString("colors",Checkbox_print_color.Checked.ToString());
				tw.WriteElementString("preview",Checkbox_print_preview.Checked.ToString());
				tw.WriteElementString("billalert",Checkbox_billalert.Checked.ToString());
				tw.WriteElementString("remainunit",Checkbox_remainunit.Checked.ToString());
				tw.WriteElementString("limitprice",Checkbox_limitprice.Checked.ToString());
				tw.WriteElementString("stackprice",Checkbox_stack_price.Checked.ToString());
				tw.WriteElementString("exitcheck",Checkbox_exitcheck.Checked.ToString());
				
				tw.WriteElementString("business_sum_visible",Checkbox_business_sum_visible.Checked.ToString());
				

				tw.WriteEndElement();//End~
				
				
				tw.WriteStartElement("tran");//Start~
				
				// Listview_tran must hold at least ten items. Their order fixes which element each
				// checkbox lands in.
				tw.WriteElementString("tranremain1",Listview_tran.Items[0].Checked.ToString());
				tw.WriteElementString("tranremain2",Listview_tran.Items[1].Checked.ToString());
				tw.WriteElementString("tranremain3",Listview_tran.Items[2].Checked.ToString());
				tw.WriteElementString("tranuser",Listview_tran.Items[3].Checked.ToString());
				tw.WriteElementString("tranpage",Listview_tran.Items[4].Checked.ToString());
				tw.WriteElementString("trantax",Listview_tran.Items[5].Checked.ToString());
				tw.WriteElementString("tranpreview",Listview_tran.Items[6].Checked.ToString());
				tw.WriteElementString("trantool",Listview_tran.Items[7].Checked.ToString());
				tw.WriteElementString("trannumber",Listview_tran.Items[8].Checked.ToString());
				tw.WriteElementString("tranaccepter",Listview_tran.Items[9].Checked.ToString());
				tw.WriteElementString("tranresult",Combo_tresult.SelectedIndex.ToString());
				tw.WriteElementString("tranmemocheck",Check_tmemo.Checked.ToString());
				// If the old file has no tran table or is missing a width column, the block
				// falls back to fixed default column widths.
				try
				{
					// Touches every width column before writing any of them. A missing table, row
					// or column then throws here, and the catch writes the full default set
					// instead of a mix of old and default values.
					foreach(string c in new string[]{"p_code","p_name","p_stan","p_dstan","p_unit","p_count","p_price","p_gong","p_tax","p_memo"}) ds.Tables["tran"].Rows[0][c].ToString();
					tw.WriteElementString("p_code", ds.Tables["tran"].Rows[0]["p_code"].ToString());
					tw.WriteElementString("p_name", ds.Tables["tran"].Rows[0]["p_name"].ToString());
					tw.WriteElementString("p_stan", ds.Tables["tran"].Rows[0]["p_stan"].ToString());
					tw.WriteElementString("p_dstan", ds.Tables["tran"].Rows[0]["p_dstan"].ToString());
					tw.WriteElementString("p_unit", ds.Tables["tran"].Rows[0]["p_unit"].ToString());
					tw.WriteElementString("p_count", ds.Tables["tran"].Rows[0]["p_count"].ToString());
					tw.WriteElementString("p_price", ds.Tables["tran"].Rows[0]["p_price"].ToString());
					tw.WriteElementString("p_gong", ds.Tables["tran"].Rows[0]["p_gong"].ToString());
					tw.WriteElementString("p_tax", ds.Tables["tran"].Rows[0]["p_tax"].ToString());
					tw.WriteElementString("p_memo", ds.Tables["tran"].Rows[0]["p_memo"].ToString());
					// tranfont is only carried over when the old file has it, and the default
					// branch writes none.
					if(ds.Tables["tran"].Columns.Contains("tranfont")) tw.WriteElementString("tranfont", ds.Tables["tran"].Rows[0]["tranfont"].ToString());
				}
				catch
				{
					// Default column widths used when the old values cannot be read.
					tw.WriteElementString("p_code", "1.2");
					tw.WriteElementString("p_name", "4.2");
					tw.WriteElementString("p_stan", "9.0");
					tw.WriteElementString("p_dstan", "50.0");
					tw.WriteElementString("p_unit", "11.0");
					tw.WriteElementString("p_count", "9.5");
					tw.WriteElementString("p_price", "12.0");
					tw.WriteElementString("p_gong", "15.5");
					tw.WriteElementString("p_tax", "18.5");
					tw.WriteElementString("p_memo", "20.0");
				}
				
				// A blank or whitespace-only memo is saved as a single space.
				if(Text_tmemo.Text.Trim() == "") tw.WriteElementString("tranmemo"," "); else tw.WriteElementString("tranmemo",Text_tmemo.Text);
				
				
				tw.WriteElementString("taxpreview",Listview_tax.Items[0].Checked.ToString());
				tw.WriteElementString("taxtool2",Listview_tax.Items[1].Checked.ToString());
				tw.WriteElementString("taxtool",Listview_tax.Items[2].Checked.ToString());
				tw.WriteElementString("taxnumber",Listview_tax.Items[3].Checked.ToString());
				tw.WriteElementString("taxitem",Combo_taxitem.SelectedIndex.ToString());
				
				// taxuser reads item 4, so Listview_tax needs at least five items.
				tw.WriteElementString("taxuser",Listview_tax.Items[4].Checked.ToString());
				
				tw.WriteElementString("tform",Combo_tform.SelectedIndex.ToString());
				
				tw.WriteEndElement();//End~
				
				tw.WriteStartElement("barcode");//Start~
				
				tw.WriteElementString("sunit1",Combo_sunit1.SelectedIndex.ToString());
				tw.WriteElementString("sunit2",Combo_sunit2.SelectedIndex.ToString());
				// With no supplier office text, a space and office number "0" are saved. Otherwise
				// the office_num field is paired with the text.
				if(Text_soffice.Text.Trim() == "") 
				{
					tw.WriteElementString("soffice"," ");
					tw.WriteElementString("sofficenum","0");
				}
				else 
				{
					tw.WriteElementString("soffice",Text_soffice.Text);
					tw.WriteElementString("sofficenum",office_num);
				}
				tw.WriteElementString("sbarcode",Combo_sselect.SelectedIndex.ToString());
				tw.WriteElementString("sadd",Combo_saddproduct.SelectedIndex.ToString());
				tw.WriteElementString("bunit1",Combo_bunit1.SelectedIndex.ToString());
				tw.WriteElementString("bunit2",Combo_bunit2.SelectedIndex.ToString());
				// Same rule for the second office, paired with office_num1.
				if(Text_boffice.Text.Trim() == "") 
				{
					tw.WriteElementString("boffice"," ");
					tw.WriteElementString("bofficenum","0");
				}
				else 
				{
					tw.WriteElementString("boffice",Text_boffice.Text);
					tw.WriteElementString("bofficenum",office_num1);
				}
				tw.WriteElementString("bbarcode",Combo_bselect.SelectedIndex.ToString());
				tw.WriteElementString("badd",Combo_baddproduct.SelectedIndex.ToString());
				
				tw.WriteEndElement();//End~

				tw.WriteStartElement("order");//Start~
				// Carries over the saved order position. If the table, row or a column is missing,
				// it falls back to 10 and 10.
				try
				{
					if(ds.Tables.Contains("order"))
					{
						tw.WriteElementString("order_left",ds.Tables["order"].Rows[0]["order_left"].ToString());
						tw.WriteElementString("order_top",ds.Tables["order"].Rows[0]["order_top"].ToString());
					}
					else
					{
						tw.WriteElementString("order_left","10");
						tw.WriteElementString("order_top","10");
					}
				}
				catch
				{
					tw.WriteElementString("order_left","10");
					tw.WriteElementString("order_top","10");
				}
				
				tw.WriteEndElement();//End~
				
				tw.WriteStartElement("language_report");//Start~
				
				try
				{
					// Report languages come from the radio groups only when the old file already
					// had this section. Otherwise zeros are written whatever is selected, and the
					// controls' values are saved from the next save onward.
					if(ds.Tables.Contains("language_report"))
					{
						tw.WriteElementString("quotation",rdoLanguage0.SelectedIndex.ToString());
						tw.WriteElementString("purchase_order",rdoLanguage1.SelectedIndex.ToString());
						tw.WriteElementString("invoice",rdoLanguage2.SelectedIndex.ToString());
					}
					else
					{
						tw.WriteElementString("quotation",(0).ToString());
						tw.WriteElementString("purchase_order",(0).ToString());
						tw.WriteElementString("invoice",(0).ToString());
					}
				}
				catch
				{
					tw.WriteElementString("quotation",(0).ToString());
					tw.WriteElementString("purchase_order",(0).ToString());
					tw.WriteElementString("invoice",(0).ToString());
				}
				
				tw.WriteEndElement();//End~
				
				tw.WriteEndElement();//~>
				// Closing flushes and releases probe.xml before the database call below.
				tw.Close();
				
				
				// i is reused as the security flag: 1 when enabled, 0 otherwise.
				if(Checkbox_secu_on.Checked) i = 1;
				else i = 0;
				
				
				// A blank memo becomes "memo", and the textbox itself is changed too, so the user
				// sees the stored value.
				if(this.txt_etc_memo.Text.Trim() == "") this.txt_etc_memo.Text = "memo";
				
				// Stores the office, security and memo fields together with byteImage through
				// Dbconn.
				this.Dbconn.Db_admin_input(Textbox_office_names.Text, 
				                           Textbox_office_name.Text, 
				                           Textbox_office_number.Text, 
				                           Textbox_office_part.Text, 
				                           Textbox_office_item.Text,  
				                           Textbox_office_tel.Text, 
				                           Textbox_office_fax.Text, 
				                           Textbox_office_address1.Text, 
				                           Textbox_office_address2.Text, 
				                           Textbox_office_mail.Text, 
				                           i, 
				                           Textbox_secu_id.Text, 
				                           Textbox_secu_pass.Text, 
				                           Textbox_office_zipcode.Text,
				                           Textbox_office_web_id.Text,
				                           this.txt_etc_memo.Text,
				                           byteImage);
				
			}	
			catch(Exception error)
			{
				// An exception here is only reported. If it comes from Db_admin_input, probe.xml
				// has already been rewritten.
				exception(error.ToString());
			}
		}
		
	}
}
