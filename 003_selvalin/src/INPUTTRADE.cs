/*
 * Event handlers and helpers for a trade-slip entry form that picks a trading partner (office) and
 * a contact user, edits product lines held in Dt_product and shown in gviewMain, and then saves or
 * resets the slip. The office and user text boxes run a type-ahead search on each key release.
 * Each search fills a hidden list box and the quick_num id array in the same loop, so a list index
 * maps straight to a database number; F12 opens a MULTISEARCH dialog instead. Product lines go
 * through an ADDPRODUCT dialog, after which fill_money recomputes the totals. Most keystrokes
 * clear form_exit, which the closing handler checks before asking whether to discard the slip.
 * atype ("1" or "2") switches diagram names, search codes, memo mode and tax numbering between the
 * two slip kinds.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base; namespace selvalin
{
    public partial class INPUTTRADE : XtraFormExtendtion
    {

        /// <summary>
        /// Opens a linked diagram for the chosen office. An office counts as chosen when office_num
        /// is neither "" nor "0", the value clean_up resets it to. The first two fields from
        /// Db_office_load are joined as the data string, and the second alone is the display text.
        /// </summary>
        private void menuItem3_Click( object sender, System.EventArgs e )
        {
            try
            {
                String datainfo = "";
                String sendtext = "";
                if ( office_num != "" && office_num != "0" )
                {
                    String[] text = Dbconn.Db_office_load( System.Convert.ToInt32( office_num ) );
                    datainfo = text[0] + "," + text[1];
                    sendtext = text[1];
                    // relation_name is a field, so for an atype other than "1" or "2" it keeps
                    // whatever value it already held.
                    if ( atype == "2" )
                        relation_name = "supply_01";
                    else if ( atype == "1" )
                        relation_name = "supply_03";
                    diagram_show( relation_name, "", sendtext, datainfo );
                }
                else
                {
                    MessageBox.Show( Dbconn.Language_Message_Get( "INPUTTRADE", "Message", "2" ), Dbconn.Language_Message_Get( "COMMON", "Message", "1" ), MessageBoxButtons.OK, MessageBoxIcon.Information );
                }
            }
            catch (System.Exception ex )
            {
                Dbconn.exception( ex.ToString() );
            }
        }

        /// <summary>
        /// Works like menuItem3_Click but picks the second diagram of each pair. The name goes into
        /// a local, so any other atype passes an empty name.
        /// </summary>
        private void menuItem4_Click( object sender, System.EventArgs e )
        {
            try
            {
                String relation = "";
                String datainfo = "";
                String sendtext = "";
                if ( office_num != "" && office_num != "0" )
                {
                    String[] text = Dbconn.Db_office_load( System.Convert.ToInt32( office_num ) );
                    datainfo = text[0] + "," + text[1];
                    sendtext = text[1];
                    if ( atype == "2" )
                        relation = "supply_02";
                    else if ( atype == "1" )
                        relation = "supply_04";
                    diagram_show( relation, "", sendtext, datainfo );
                }
                else
                {
                    MessageBox.Show( Dbconn.Language_Message_Get( "INPUTTRADE", "Message", "2" ), Dbconn.Language_Message_Get( "COMMON", "Message", "1" ), MessageBoxButtons.OK, MessageBoxIcon.Information );
                }
            }
            catch (System.Exception ex )
            {
                Dbconn.exception( ex.ToString() );
            }
        }

        /// <summary>
        /// Sends the focused product's code, name and both standard columns to the "price_01"
        /// diagram. With no focused row (a negative handle) the diagram still opens, with empty
        /// text and data.
        /// </summary>
        private void menuItem5_Click( object sender, System.EventArgs e )
        {
            String datainfo = "";
            String sendtext = "";
            if ( gviewMain.FocusedRowHandle >= 0 )
            {
                // GetFocusedDataSourceRowIndex maps the focused grid row to its DataTable index.
                // That index differs from the row handle once the view is sorted or filtered.
                DataRow m = Dt_product.Rows[gviewMain.GetFocusedDataSourceRowIndex()];
                datainfo = m["pcode"] + "," + m["pname"] + "," + m["pstandard"] + "," + m["pdstandard"];
                sendtext = m["pname"] + "," + m["pstandard"] + "," + m["pdstandard"];
            }
            diagram_show( "price_01", "", sendtext, datainfo );
        }

        /// <summary>
        /// Forwards to the host form, so every diagram in this form opens through
        /// Main.diagram_show_link.
        /// </summary>
        public void diagram_show( string names, string date, string text, string data1 )
        {
            Main.diagram_show_link( names, date, text, data1 );
        }

        /// <summary>
        /// A non-empty name is parsed as an office number and loaded into the dialog before it
        /// opens; an empty name opens a blank dialog. A non-numeric name throws in Convert.ToInt32
        /// and is passed to Dbconn.exception.
        /// </summary>
        public void office_show( string name )
        {
            try
            {
                INPUTOFFICE k = new INPUTOFFICE( Dbconn );
                if ( name != "" )
                {
                    k.update_fill( System.Convert.ToInt32( name ) );
                    k.ShowDialog( this );
                }
                else
                    k.ShowDialog( this );
            }
            catch (System.Exception ex )
            {
                Dbconn.exception( ex.ToString() );
            }
        }

        /// <summary>
        /// Enter runs the search button's action. Any other key clears form_exit, so closing the
        /// form later asks for confirmation.
        /// </summary>
        private void Button_search_officeKeyUp( object sender, System.Windows.Forms.KeyEventArgs e )
        {
            if ( e.KeyCode == System.Windows.Forms.Keys.Return )
                Button_search_office_Click( sender, e );
            else
                form_exit = false;
        }

        private void Button_search_user_KeyUp( object sender, System.Windows.Forms.KeyEventArgs e )
        {
            if ( e.KeyCode == System.Windows.Forms.Keys.Return )
                Button_search_user_Click( sender, e );
            else
                form_exit = false;
        }

        private void Textbox_baamount_KeyUp( object sender, System.Windows.Forms.KeyEventArgs e )
        {
            // Enter in the quantity box runs the add-product action with new placeholder sender
            // and arguments.
            if ( e.KeyCode == System.Windows.Forms.Keys.Return )
                Button_addproduct_Click( new object(), new EventArgs() );
            else
                form_exit = false;
        }

        /// <summary>
        /// Enter moves on to the quantity box. F12 posts a raw window message to dateTimePicker1
        /// through the SendMessage import declared elsewhere in this class.
        /// </summary>
        private void Combobox_bamount_KeyUp( object sender, System.Windows.Forms.KeyEventArgs e )
        {
            if ( e.KeyCode == System.Windows.Forms.Keys.Return )
                Textbox_baamount.Focus();
            else if ( e.KeyCode == System.Windows.Forms.Keys.F12 )
                SendMessage( dateTimePicker1.Handle, 0x0100, 115, 0x003E0001 );
            else
                form_exit = false;
        }

        /// <summary>
        /// ProcessKey is the key code reported while an input method editor is composing text. It
        /// is ignored here, so it neither moves focus nor clears form_exit.
        /// </summary>
        private void dateTimePicker1_KeyUp( object sender, System.Windows.Forms.KeyEventArgs e )
        {
            if ( e.KeyCode == System.Windows.Forms.Keys.Return )
                Textbox_office.Focus();
            else if ( e.KeyCode == System.Windows.Forms.Keys.F12 )
                SendMessage( dateTimePicker1.Handle, 0x0100, 115, 0x003E0001 );
            else if ( e.KeyCode == System.Windows.Forms.Keys.ProcessKey ) { }
            else
                form_exit = false;
        }

        private void Textbox_card_price_KeyUp( object sender, System.Windows.Forms.KeyEventArgs e )
        {
        }

        /// <summary>
        /// Toolbar buttons are told apart only by ImageIndex: 2 adds, 1 edits, 3 deletes. form_exit
        /// is cleared after every click, including clicks on any other button.
        /// </summary>
        private void toolBar2_ButtonClick( object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e )
        {
            if ( e.Button.ImageIndex == 2 )
                add_product();
            else if ( e.Button.ImageIndex == 1 )
                fix_product( false );
            else if ( e.Button.ImageIndex == 3 )
                delete_product();
            form_exit = false;
        }

        /// <summary>
        /// Builds a new ADDPRODUCT dialog on each call and keeps it in the shared Addproduct field.
        /// It receives this form and the current office number, and it is disposed once its modal
        /// run ends.
        /// </summary>
        private void add_product()
        {
            try
            {
                Addproduct = new ADDPRODUCT( this, Dbconn, atype, lang, show_stock );
                Addproduct.o_num = office_num;
                Addproduct.ShowDialog( this );
                Addproduct.Dispose();
            }
            catch (System.Exception ex )
            {
                Dbconn.exception( ex.ToString() );
            }
        }

        /// <summary>
        /// Opens ADDPRODUCT in edit mode (check = true), preloaded with the focused row's columns.
        /// With no focused row it falls back to add_product. focus_unit is handed to the dialog
        /// unchanged.
        /// </summary>
        private void fix_product( bool focus_unit )
        {
            try
            {
                if ( gviewMain.FocusedRowHandle >= 0 )
                {
                    Addproduct = new ADDPRODUCT( this, Dbconn, atype, lang, show_stock );
                    Addproduct.check = true;
                    Addproduct.o_num = office_num;
                    Addproduct.focus_unit = focus_unit;
                    DataRow m = Dt_product.Rows[gviewMain.GetFocusedDataSourceRowIndex()];

                    Addproduct.data[0] = m["pnum"].ToString();
                    Addproduct.data[1] = m["pname"].ToString();
                    Addproduct.data[2] = m["pstandard"].ToString();
                    Addproduct.data[3] = m["pdstandard"].ToString();
                    Addproduct.data[4] = m["unit"].ToString();
                    Addproduct.data[5] = m["sub_type"].ToString();
                    Addproduct.data[6] = m["stock_price"].ToString();
                    // Slot 7 holds the Dt_product row index, not a column value. Its order among
                    // the slots must match what ADDPRODUCT reads from data.
                    Addproduct.data[7] = gviewMain.GetFocusedDataSourceRowIndex().ToString();
                    Addproduct.data[8] = m["pcode"].ToString();
                    Addproduct.data[9] = m["punit"].ToString();
                    Addproduct.data[10] = m["memo"].ToString();
                    // An empty price_type in the row is replaced with a fixed default label before
                    // the dialog opens.
                    if ( m["price_type"].ToString() == "" )
                        Addproduct.price_type = "최종단가";
                    else
                        Addproduct.price_type = m["price_type"].ToString(); Addproduct.lang = lang;
                    Addproduct.ShowDialog( this );
                    // check is reset only after the modal dialog returns. The totals are then
                    // recomputed from whatever Dt_product now holds.
                    Addproduct.check = false;
                    fill_money();
                }
                else
                {
                    add_product();
                }
            }
            catch (System.Exception ex )
            {
                Dbconn.exception( ex.ToString() );
            }
        }

        /// <summary>
        /// Removes the focused row by its data-source index after a Yes answer, then recomputes the
        /// totals. With no focused row nothing happens and no prompt is shown.
        /// </summary>
        private void delete_product()
        {
            try
            {
                if ( gviewMain.FocusedRowHandle >= 0 )
                {
                    if ( MessageBox.Show( Dbconn.Language_Message_Get( "INPUTBASIC", "Message", "2" ), Dbconn.Language_Message_Get( "COMMON", "Message", "1" ), MessageBoxButtons.YesNo, MessageBoxIcon.Information ) == DialogResult.Yes )
                    {
                        Dt_product.Rows.RemoveAt( gviewMain.GetFocusedDataSourceRowIndex() );
                        fill_money();
                    }
                }
            }
            catch (System.Exception ex )
            {
                Dbconn.exception( ex.ToString() );
            }
        }

        /// <summary>
        /// The discard prompt appears only when Dbconn.message and form_exit are both false. Any
        /// answer other than Yes cancels the close. Button_savego_Click sets form_exit to true
        /// before closing, which skips the prompt.
        /// </summary>
        private void INPUTTRADE_Closing( object sender, System.Windows.Forms.FormClosingEventArgs e )
        {
            if ( Dbconn.message == false )
            {
                if ( form_exit == false )
                {
                    if ( MessageBox.Show( Dbconn.Language_Message_Get( "INPUTBANK", "Message", "2" ), Dbconn.Language_Message_Get( "COMMON", "Message", "1" ), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation ) != DialogResult.Yes )
                    {
                        e.Cancel = true; // 종료를 취소
                        return;
                    }
                }
            }
            // The layout is saved before Main is told the window is closing; a slip closed as it
            // loads read no settings, so it has none to save.
            if ( !close_on_load ) save_form();
            Main.form_close( Handle );
            // The helper dialog and table references are released only on the path that really
            // closes; a cancelled close returned earlier.
            Addproduct = null;
            Inputamount = null;
            inputmemo = null;
            decide_dataset = null;
            decide_datatable = null;
            dt = null;
        }

        /// <summary>
        /// Reloads the config XML from disk into ds before writing, so the write changes only this
        /// form's rows and keeps the rest of the file as it stands at that moment. Window size and
        /// position go to the "form" row whose name equals sub_type. Grid column layout goes to the
        /// table named sub_type.
        /// </summary>
        private void save_form()
        {
            ds.Clear();
            ds.ReadXml( Application.StartupPath + @"\" + clsCommon.Language_Text_XML( clsCommon.config_type.config_xml ) );
            try
            {
                // When no "form" row matches sub_type, size and position are not stored, but
                // column layout still is.
                for ( int i = 0; i < ds.Tables[ "form" ].Rows.Count; i++ )
                {
                    if ( ds.Tables[ "form" ].Rows[i]["name"].ToString() == sub_type )
                    {
                        ds.Tables[ "form" ].Rows[i]["width"] = Width;
                        ds.Tables[ "form" ].Rows[i]["height"] = Height;
                        ds.Tables[ "form" ].Rows[i]["x"] = Left;
                        ds.Tables[ "form" ].Rows[i]["y"] = Top;
                    }
                }
                for ( int j = 0; j < gviewMain.Columns.Count; j++ )
                {
                    for ( int i = 0; i < ds.Tables[ sub_type ].Rows.Count; i++ )
                    {
                        // Columns are matched by Caption. If a caption changes, that column no
                        // longer finds its row and its layout is left as it was. The break stops
                        // at the first matching row.
                        if ( gviewMain.Columns[j].Caption == ds.Tables[ sub_type ].Rows[i]["item"].ToString() )
                        {
                            ds.Tables[ sub_type ].Rows[i]["width"] = gviewMain.Columns[j].Width;
                            // VisibleIndex is -1 for a hidden column, so "visible" stores a
                            // position rather than a yes/no flag.
                            ds.Tables[ sub_type ].Rows[i]["visible"] = gviewMain.Columns[j].VisibleIndex;
                            break;
                        }
                    }
                }
                ds.WriteXml( Application.StartupPath + @"\" + clsCommon.Language_Text_XML( clsCommon.config_type.config_xml ), XmlWriteMode.WriteSchema );
            }
            catch (System.Exception ex )
            {
                Dbconn.exception( ex.ToString() );
            }
        }

        /// <summary>
        /// The INPUTMEMO instance is reused across slips (clean_up creates it). Both memo strings
        /// are loaded into it, and they are copied back only on OK, so Cancel keeps the previous
        /// memos.
        /// </summary>
        private void Button_memo_Click( object sender, System.EventArgs e )
        {
            try
            {
                form_exit = false;
                inputmemo.Memo_Text = memo_text;
                inputmemo.One_Memo_Text = one_memo;
                if ( inputmemo.ShowDialog( this ) == DialogResult.OK )
                {
                    memo_text = inputmemo.Memo_Text;
                    one_memo = inputmemo.One_Memo_Text;
                }
            }
            catch ( System.Exception ex )
            {
                Dbconn.exception( ex.ToString() );
            }
        }

        /// <summary>
        /// After a successful save, Main refreshes its list for keyindex. When Main.asign_check
        /// returns false, the form closes with form_exit set so no prompt appears. The reset steps
        /// below run on both paths.
        /// </summary>
        private void Button_savego_Click( object sender, System.EventArgs e )
        {
            if ( save_input() )
            {
                Main.update_list( keyindex );
                if ( !Main.asign_check() )
                {
                    form_exit = true;
                    this.Close();
                }
                // keyup_block makes Textbox_office_KeyUp ignore exactly one key release, the next
                // one reaching that box after the reset.
                keyup_block = true;
                clean_up();
                fill_money();
            }
        }

        /// <summary>
        /// Returns the form to an empty slip. Ids reset to "0" (meaning none chosen), keyindex to
        /// -1, and del_call to a new list. A new INPUTMEMO is created with mode 0 for atype "2" and
        /// 1 otherwise. Amount boxes get "0", info boxes get "".
        /// </summary>
        private void clean_up()
        {
            try
            {
                form_exit = false;
                username = "";
                user_num = "0";
                officename = "";
                office_num = "0";
                memo_text = "";
                one_memo = "";
                tranpreview = false;
                taxpreview = false;
                updating = false;
                keyindex = -1;
                del_call = new System.Collections.ArrayList();
                if ( atype == "2" )
                    inputmemo = new INPUTMEMO( Main.close, 0, Dbconn );
                else
                    inputmemo = new INPUTMEMO( Main.close, 1, Dbconn );
                user_num = "0";
                Textbox_office.Text = "";
                Textbox_user.Text = "";
                Textbox_bsupply_price.Text = "0";
                Textbox_betc_price.Text = "0";
                Textbox_amount.Text = "0";
                Textbox_sale_price.Text = "0";
                Textbox_card_price.Text = "0";
                Textbox_bnright_price.Text = "0";
                Textbox_bright_price.Text = "0";
                Textbox_lastprice.Text = "";
                Textbox_lastsale.Text = "";
                Textbox_pright_unit.Text = "";
                Textbox_pnow_unit.Text = "";
                Textbox_adabt.Text = "";
                Textbox_ofax.Text = "";
                Textbox_ophone.Text = "";
                Textbox_ogive.Text = "";
                Textbox_olimit_price.Text = "";
                Textbox_ordate.Text = "";
                Textbox_bproduct_price.Text = "0";
                Textbox_bprice.Text = "0";
                tax_out = tran_out = 0;
                tax_number = "";
                Textbox_obacode.Focus();
                Textbox_pbacode.Focus();
                // Focus is chosen only after default_setting has run. The config column is picked
                // by atype. A value of "0" starts at the office barcode box; anything else starts
                // at the product barcode box.
                default_setting();
                if ( atype == "2" )
                {
                    // Reads row 0 of dt_config. If that row is missing, the resulting exception
                    // goes to the catch and is logged.
                    if ( dt_config.Rows[0]["sautobarcode"].ToString() == "0" )
                        Textbox_obacode.Focus();
                    else
                        Textbox_pbacode.Focus();
                }
                else
                {
                    if ( dt_config.Rows[0]["bautobarcode"].ToString() == "0" )
                        Textbox_obacode.Focus();
                    else
                        Textbox_pbacode.Focus();
                }
            }
            catch (System.Exception ex )
            {
                Dbconn.exception( ex.ToString() );
            }
        }

        /// <summary>
        /// A mouse pick commits the office. quick_num and the list were filled in one loop, so
        /// SelectedIndex gives the office id. Db_office_user returns the id at 0 and the name at 1,
        /// which become the default contact.
        /// </summary>
        private void Listbox_office_MouseUp( object sender, System.Windows.Forms.MouseEventArgs e )
        {
            if ( Listbox_office.SelectedItem != null )
            {
                office_num = quick_num[Listbox_office.SelectedIndex].ToString();
                if ( Listbox_office.Visible )
                    Listbox_office.Visible = false;
                Fill_office_data( office_num );
                String[] user = Dbconn.Db_office_user( office_num );
                username = user[ 1 ];
                user_num = user[ 0 ];
                Textbox_user.Text = user[1];
                // A result of -1 leaves the tax combo box unchanged. Other values are treated as
                // 1-based, so 2 selects index 1.
                int num = Dbconn.load_tax( office_num );
                if ( num != -1 )
                {
                    Combobox_bamount.SelectedIndex = (num - 1);
                }
                Textbox_user.Focus(); // 마우스로 전표를 입력할 경우에는 사용자,수량 텍스트박스에 포커스를 준다
                Textbox_user.Focus();
            }
        }

        /// <summary>
        /// Mirrors the highlighted item into the text box as the selection moves. The text is
        /// selected so that typing replaces it.
        /// </summary>
        private void Listbox_office_SelectedValueChanged( object sender, System.EventArgs e )
        {
            if ( Listbox_office.SelectedItem != null )
            {
                Textbox_office.Text = Listbox_office.SelectedItem.ToString();
                Textbox_office.SelectAll();
            }
        }

        /// <summary>
        /// Enter commits the office like the mouse path does. If the office has no contact
        /// (user_num "0"), focus goes to the user box; otherwise the form goes straight to adding a
        /// product. Up on the first item returns to the text box. With nothing selected, any key
        /// sends focus back to the text box.
        /// </summary>
        private void Listbox_office_KeyUp( object sender, System.Windows.Forms.KeyEventArgs e )
        {
            if ( Listbox_office.SelectedItem != null )
            {
                if ( e.KeyCode == System.Windows.Forms.Keys.Return )
                {
                    office_num = quick_num[Listbox_office.SelectedIndex].ToString(); // 구분자입력을 위해서 숫자값을 가져옴
                    Textbox_office.Text = Listbox_office.SelectedItem.ToString();
                    Listbox_office.Visible = false;
                    Fill_office_data( office_num );
                    String[] user = Dbconn.Db_office_user( office_num ); // 거래처로 검색해왔을때 해당거래처에 담당자가 있으면 즉시 입력
                    username = user[ 1 ];
                    user_num = user[ 0 ];
                    Textbox_user.Text = user[1];
                    if ( user_num == "0" )
                    {
                        Textbox_user.Focus();
                    }
                    else
                    {
                        Button_addproduct_Click( sender, e );
                    }
                }
                else if ( e.KeyCode == System.Windows.Forms.Keys.Up && Listbox_office.SelectedItem == Listbox_office.Items[0] )
                {
                    Textbox_office.Focus();
                    Textbox_office.SelectAll();
                }
            }
            else
            {
                Textbox_office.Focus();
            }
        }

        /// <summary>
        /// The list is hidden only when focus has gone somewhere other than its text box, so moving
        /// between the two keeps it open.
        /// </summary>
        private void Listbox_office_Leave( object sender, System.EventArgs e )
        {
            if ( !Textbox_office.Focused )
                Listbox_office.Visible = false;
        }

        /// <summary>
        /// Mirrors Listbox_office_Leave from the text box side. The list stays visible only while
        /// one of the pair has focus.
        /// </summary>
        private void Textbox_office_Leave( object sender, System.EventArgs e )
        {
            if ( Listbox_office.Focused == false )
            {
                if ( Listbox_office.Visible )
                    Listbox_office.Visible = false;
            }
        }

        /// <summary>
        /// Despite its name this handles KeyPress and tests for a carriage return. When the box is
        /// not empty, totals are recomputed before the cash button action runs.
        /// </summary>
        private void Textbox_betc_priceKeyUp( object sender, System.Windows.Forms.KeyPressEventArgs e )
        {
            if ( e.KeyChar == '\r' )
            {
                if ( num_check( Textbox_betc_price.Text ) || Textbox_betc_price.Text != "" )
                {
                    fill_money();
                    Button_cash_Click( sender, e );
                }
            }
            else
            {
                form_exit = false;
            }
        }

        /// <summary>
        /// The order of checks matters. ProcessKey is ignored first, then one pending keyup_block
        /// release is swallowed. Up enters the list only if it is visible, while Down enters it
        /// regardless. Enter accepts the top item only when it is the selected one. F12 searches,
        /// and any other key re-queries.
        /// </summary>
        private void Textbox_office_KeyUp( object sender, System.Windows.Forms.KeyEventArgs e )
        {
            if ( e.KeyCode == System.Windows.Forms.Keys.ProcessKey ) return;
            if ( keyup_block )
            {
                keyup_block = false;
            }
            else if ( e.KeyCode == System.Windows.Forms.Keys.Up )
            {
                if ( Listbox_office.Visible )
                {
                    Listbox_office.Focus();
                    if ( Listbox_office.Items.Count != 0 )
                        Listbox_office.SelectedItem = Listbox_office.Items[0];
                }
            }
            else if ( e.KeyCode == System.Windows.Forms.Keys.Down )
            {
                Listbox_office.Focus();
                if ( Listbox_office.Items.Count != 0 )
                    Listbox_office.SelectedItem = Listbox_office.Items[0];
            }
            else if ( e.KeyCode == System.Windows.Forms.Keys.Return )
            {
                // Enter commits from the list only when it is visible and its first item is
                // selected. Otherwise focus simply moves to the user box.
                if ( Listbox_office.Visible && Listbox_office.SelectedItems.Count != 0 && Listbox_office.SelectedIndices[0] == 0 )
                    Listbox_office_KeyUp( sender, e );
                else
                    Textbox_user.Focus();
            }
            else if ( e.KeyCode == System.Windows.Forms.Keys.F12 ) // 텍스트박스에서 F12키를 누르면
            {
                try
                {
                    MULTISEARCH dlg;
                    // When the sender's type is named Button, the dialog starts with no filter.
                    // Otherwise the typed text seeds the search. The "OF" code is followed by
                    // atype.
                    if ( sender.GetType().Name == "Button" )
                        dlg = new MULTISEARCH( "OF" + atype, "", Dbconn ); // 일반 거래처만 나오도록
                    else
                        dlg = new MULTISEARCH( "OF" + atype, Textbox_office.Text, Dbconn ); // 일반 거래처만 나오도록
                    // An office that is already chosen is handed to the dialog as the current
                    // selection.
                    if ( officename != "" )
                    {
                        dlg.select_num = office_num;
                        dlg.selectname = officename;
                    }
                    if ( Listbox_office.Visible )
                        Listbox_office.Visible = false;
                    dlg.ShowDialog( this );
                    // Only an OK result with a non-empty select_num replaces the office. Anything
                    // else leaves the previous choice in place.
                    if ( dlg.DialogResult == DialogResult.OK && dlg.select_num != "" ) // 검색창이 OK로 닫혔을경우에만 실행
                    {
                        officename = dlg.selectname;
                        office_num = dlg.select_num;
                        Textbox_office.Text = officename;
                        Fill_office_data( dlg.select_num );
                        ( (Control)Textbox_user ).Focus();
                        string[] people = Dbconn.Db_office_user( dlg.select_num );
                        username = people[1];
                        user_num = people[0];
                        Textbox_user.Text = people[1];
                        int num = Dbconn.load_tax( office_num );
                        if ( num != -1 )
                        {
                            Combobox_bamount.SelectedIndex = (num - 1);
                        }
                        Textbox_user.Focus();
                        form_exit = false;
                    }
                    if ( Listbox_office.Visible )
                        Listbox_office.Visible = false;
                }
                catch ( System.Exception ex )
                {
                    Dbconn.exception( ex.ToString() );
                }
            }
            else
            {
                try
                {
                    // On each other key the list is cleared and re-queried. Column 0 is the id and
                    // column 1 the name. For example, rows (12,"abc") and (40,"abd") give
                    // quick_num [12, 40] and items "abc","abd", so index 1 maps to 40. With zero
                    // rows quick_num keeps its old ids, but the empty list has no index to reach
                    // them.
                    Listbox_office.Items.Clear();
                    if ( Textbox_office.Text.Trim() != "" )
                    {
                        DataTable dt = Dbconn.quick_search_office( Textbox_office.Text, atype, 0 );
                        if ( dt.Rows.Count != 0 )
                        {
                            quick_num = new int[dt.Rows.Count];
                            for ( int i = 0; i < dt.Rows.Count; i++ )
                            {
                                quick_num[i] = System.Convert.ToInt32( dt.Rows[i][0].ToString() );
                                Listbox_office.Items.Add( dt.Rows[i][1] );
                            }
                        }
                        // The list is shown even when the search found nothing, as an empty
                        // drop-down.
                        Listbox_office.Visible = true;
                    }
                    else
                    {
                        if ( Listbox_office.Visible )
                            Listbox_office.Visible = false;
                    }
                }
                catch ( System.Exception ex )
                {
                    Dbconn.exception( ex.ToString() );
                }
            }
        }

        /// <summary>
        /// A mouse pick sets both the user id and the confirmed username, hides the list, then
        /// moves on to adding a product.
        /// </summary>
        private void Listbox_user_MouseUp( object sender, System.Windows.Forms.MouseEventArgs e )
        {
            if ( Listbox_user.SelectedItem != null )
            {
                user_num = quick_num[Listbox_user.SelectedIndex].ToString();
                Textbox_user.Text = username = Listbox_user.SelectedItem.ToString();
                if ( Listbox_user.Visible )
                    Listbox_user.Visible = false;
                Button_addproduct_Click( sender, e );
            }
        }

        private void Listbox_user_SelectedValueChanged( object sender, System.EventArgs e )
        {
            if ( Listbox_user.SelectedItem != null )
            {
                Textbox_user.Text = Listbox_user.SelectedItem.ToString();
                Textbox_user.SelectAll();
            }
        }

        /// <summary>
        /// If the text no longer matches the last confirmed username, both are cleared and user_num
        /// goes back to "0", so edited free text never stands as a user. This is skipped while
        /// focus is in the list.
        /// </summary>
        private void Textbox_user_Leave( object sender, System.EventArgs e )
        {
            if ( Listbox_user.Focused == false )
            {
                if ( Textbox_user.Text != username )
                {
                    Textbox_user.Text = username = "";
                    user_num = "0";
                }
                if ( Listbox_user.Visible )
                    Listbox_user.Visible = false;
            }
        }

        /// <summary>
        /// Follows the same key pattern as Textbox_office_KeyUp, except that Enter always ends in
        /// the add-product action. Before that, it commits the list's top item when that item is
        /// selected.
        /// </summary>
        private void Textbox_user_KeyUp( object sender, System.Windows.Forms.KeyEventArgs e )
        {
            if ( e.KeyCode == System.Windows.Forms.Keys.ProcessKey ) return;
            if ( e.KeyCode == System.Windows.Forms.Keys.Up ) // 화살표 윗방향키가 눌러진 경우에는 리스트박스로 이동한다
            {
                if ( Listbox_user.Visible )
                {
                    Listbox_user.Focus();
                    if ( Listbox_user.Items.Count != 0 )
                        Listbox_user.SelectedItem = Listbox_user.Items[0];
                }
            }
            else if ( e.KeyCode == System.Windows.Forms.Keys.Down ) // 화살표 아랫방향키가 눌러진 경우에는 리스트박스로 이동한다
            {
                Listbox_user.Focus();
                if ( Listbox_user.Items.Count != 0 )
                    Listbox_user.SelectedItem = Listbox_user.Items[0];
            }
            else if ( e.KeyCode == System.Windows.Forms.Keys.Return )
            {
                if ( Listbox_user.Visible && Listbox_user.SelectedItems.Count != 0 && Listbox_user.SelectedIndices[0] == 0 )
                    Listbox_user_KeyUp( sender, e );
                Button_addproduct_Click( sender, e );
            }
            else if ( e.KeyCode == System.Windows.Forms.Keys.F12 )
            {
                try
                {
                    MULTISEARCH dlg;
                    if ( sender.GetType().Name == "Button" )
                        dlg = new MULTISEARCH( "UR", "", Dbconn );
                    else
                        dlg = new MULTISEARCH( "UR", Textbox_user.Text, Dbconn );
                    if ( Listbox_user.Visible )
                        Listbox_user.Visible = false;
                    dlg.ShowDialog( this );
                    // Only select_num is checked here, not the dialog result. The add-product
                    // action runs whether or not a user was picked.
                    if ( dlg.select_num != "" )
                    {
                        username = dlg.selectname;
                        user_num = dlg.select_num;
                        Textbox_user.Text = username;
                        Textbox_sale_price.Focus();
                        form_exit = false;
                    }
                    Button_addproduct_Click( sender, e );
                }
                catch ( System.Exception ex )
                {
                    Dbconn.exception( ex.ToString() );
                }
            }
            else
            {
                try
                {
                    Listbox_user.Items.Clear();
                    if ( Textbox_user.Text.Trim() != "" )
                    {
                        DataTable dt = Dbconn.quick_search_user( Textbox_user.Text );
                        if ( dt.Rows.Count != 0 )
                        {
                            // quick_num is the same array the office search fills, so its ids
                            // always belong to whichever list was searched last.
                            quick_num = new int[dt.Rows.Count];
                            for ( int i = 0; i < dt.Rows.Count; i++ )
                            {
                                quick_num[i] = System.Convert.ToInt32( dt.Rows[i][0].ToString() );
                                Listbox_user.Items.Add( dt.Rows[i][1] );
                            }
                        }
                        Listbox_user.Visible = true;
                    }
                    else
                    {
                        if ( Listbox_user.Visible )
                            Listbox_user.Visible = false;
                    }
                }
                catch ( System.Exception ex )
                {
                    Dbconn.exception( ex.ToString() );
                }
            }
        }

        /// <summary>
        /// Enter commits the selected user and returns focus to the user box. Up on the first item
        /// goes back to the text box. With no selection, focus moves to the office box instead.
        /// </summary>
        private void Listbox_user_KeyUp( object sender, System.Windows.Forms.KeyEventArgs e )
        {
            if ( Listbox_user.SelectedItem != null )
            {
                if ( e.KeyCode == System.Windows.Forms.Keys.Return )
                {
                    user_num = quick_num[Listbox_user.SelectedIndex].ToString();
                    Textbox_user.Text = username = Listbox_user.SelectedItem.ToString();
                    Listbox_user.Visible = false;
                    Textbox_user.Focus();
                }
                else if ( e.KeyCode == System.Windows.Forms.Keys.Up && Listbox_user.SelectedItem == Listbox_user.Items[0] )
                {
                    Textbox_user.Focus();
                    Textbox_user.SelectAll();
                }
            }
            else
            {
                Textbox_office.Focus();
            }
        }

        private void Listbox_user_Leave( object sender, System.EventArgs e )
        {
            if ( !Textbox_user.Focused )
                Listbox_user.Visible = false;
        }

        /// <summary>
        /// Looks up the tax-invoice number linked to keyindex, where 0 means none. With none, a new
        /// one is created with kind 1 for atype "1" and 2 otherwise. With one, its number text is
        /// loaded and load_office is cleared. setting_tax then runs, and save_tax follows only when
        /// Db_tax_sum_print_check returns false for tax_out.
        /// </summary>
        private void new_tax_list_add()
        {
            tax_out = Dbconn.Db_get_tax_num( keyindex );
            if ( tax_out == 0 )
            {
                if ( atype == "1" )
                    tax_out = Dbconn.Db_tax_num_input( 1 );
                else
                    tax_out = Dbconn.Db_tax_num_input( 2 );
            }
            else
            {
                load_office = false;
                tax_number = Dbconn.Db_load_tax_number( tax_out );
            }
            setting_tax();
            if ( !Dbconn.Db_tax_sum_print_check( tax_out ) )
            {
                save_tax();
            }
        }
    }
}
