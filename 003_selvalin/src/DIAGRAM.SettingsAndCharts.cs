/*
 * Sets up one DIAGRAM report screen. xml_load reads probe.xml into the check array and the preview
 * flag, and Setting_form sizes and places the window from the form table of ds. Fill_listview
 * builds grid columns and checkable menu items from the table named by the first comma-separated
 * part of type, and Setting_where shows the search panels picked by a five-character code. Each
 * *_diagram method sets group, calls Fill_listview (which sets type_sub), assigns where_name,
 * wires handlers, calls Setting_where, then sets icon and tab order, and on a linked open copies
 * the linked values and runs its query.
 */
using DevExpress.Utils;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

namespace selvalin
{
    public partial class DIAGRAM : XtraFormExtendtion
    {
        ///////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        #region xml_load
        /// <summary>
        /// Xml을 전역변수에 등록한다.
        /// </summary>
        private void xml_load()
        {
            // Rebuilds check as five null slots on every call, then streams probe.xml node by
            // node. Elements named first, second, third, force and fifth fill slots 0 to 4 in that
            // order, and preview sets the preview flag. Any failure, including a missing file,
            // goes to exception and leaves the slots not yet reached null.
            try
            {
                // XML 초기화.
                check = new string[5];

                XmlTextReader rdr = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
                // With no resolver, external resources the document refers to are not fetched
                // while reading.
                rdr.XmlResolver = null;

                while (rdr.Read())
                {
                    if (rdr.NodeType == XmlNodeType.Element)
                    {
                        if (rdr.Name == "first")
                        {
                            // Read moves to the node after the start tag, normally its text, so
                            // Value is the element's content; if the element has no text, Value
                            // comes from whatever node follows. Because the reader has moved on,
                            // Name no longer matches, so the later checks in this pass do not fire
                            // for the same element.
                            rdr.Read();
                            // A repeated element overwrites its slot, so the last occurrence in
                            // the file wins.
                            check[0] = rdr.Value;
                        }

                        if (rdr.Name == "second")
                        {
                            rdr.Read();
                            check[1] = rdr.Value;
                        }

                        if (rdr.Name == "third")
                        {
                            rdr.Read();
                            check[2] = rdr.Value;
                        }

                        if (rdr.Name == "force")
                        {
                            // The element named force fills slot 3, between third and fifth.
                            rdr.Read();
                            check[3] = rdr.Value;
                        }

                        if (rdr.Name == "fifth")
                        {
                            rdr.Read();
                            check[4] = rdr.Value;
                        }

                        if (rdr.Name == "preview")
                        {
                            rdr.Read();
                            // Convert.ToBoolean accepts True or False in any letter case; other
                            // text throws FormatException, which stops the read and leaves later
                            // slots unset.
                            preview = Convert.ToBoolean(rdr.Value);
                        }
                    }
                }
                rdr.Close();
            }
            catch (Exception f)
            {
                exception(f.ToString());
            }
        }
        #endregion

        #region Setting_where
        /// <summary>
        /// 상품조회를 세팅한다.
        /// </summary>
        public void Setting_where(String str)
        {
            // Lays out the search area from a code of at least five characters, one per condition
            // row. In each position '1' or '2' shows the first or second panel of that row, and in
            // position 0 '3' shows the date panel. Each shown panel moves y down 25 from its start
            // of 6 and increments where_count. For example, "31110" shows four panels, giving y =
            // 106, a search button Top of 86 and a panel1 Height of 116.
            where_count = 0;
            int y = 6;
            string str_type = type.Substring(0, 2);

            // Placed at the starting offset first; if a later step throws, the final placement
            // below is skipped and the button stays here.
            Button_1_search.Top = y;
            char[] txt;
            // names holds one label per row, so where_name can have at most five entries; every
            // diagram method below assigns exactly five.
            String[] names = new string[5];

            // A code shorter than five characters throws IndexOutOfRangeException at the first
            // missing position, which the catch reports after the earlier rows are already shown.
            txt = str.ToCharArray();

            try
            {
                // 이름 보정.
                for (int i = 0; i < where_name.Length; i++)
                {
                    // Entries starting with OF are cut to three characters, except under total_01
                    // and write_06, where only the exact matches listed are assigned. Entries
                    // without that prefix, including empty ones, are copied as they are.
                    if (where_name[i] != "" && where_name[i].Substring(0, 2) == "OF")
                    {
                        if (type_sub == "total_01")
                        {
                            if (where_name[i] == "거래구분") names[i] = where_name[i].Substring(0, 4);
                            else if (where_name[i] == "OF3") names[i] = where_name[i].Substring(0, 3);
                        }
                        else if (type_sub == "write_06")
                        {
                            if (where_name[i] == "거래구분") names[i] = where_name[i].Substring(0, 4);
                        }
                        else
                        {
                            names[i] = where_name[i].Substring(0, 3);
                        }
                    }
                    else
                    {
                        names[i] = where_name[i];
                    }
                }

                // Only row 0 has a third choice; '3' ignores names[0] and labels its panel DATE:.
                if (txt[0] == '1')
                {
                    Label_01.Text = names[0] + ":";
                    Panel_01.Show();
                    y = y + 25;
                    where_count++;
                }
                else if (txt[0] == '2')
                {
                    Label_02.Text = names[0] + ":";
                    Panel_02.Show();
                    y = y + 25;
                    where_count++;
                }
                else if (txt[0] == '3')
                {
                    Label_03.Text = "DATE:";
                    Panel_03.Show();
                    y = y + 25;
                    where_count++;
                }

                // Rows 1 to 4 offer only the two panel choices; any other character, such as '0',
                // leaves that row hidden and adds nothing to y.
                if (txt[1] == '1')
                {
                    Label_11.Text = names[1] + ":";
                    Panel_11.Show();
                    y = y + 25;
                    where_count++;
                }
                else if (txt[1] == '2')
                {
                    Label_12.Text = names[1] + ":";
                    Panel_12.Show();
                    y = y + 25;
                    where_count++;
                }

                if (txt[2] == '1')
                {
                    Label_21.Text = names[2] + ":";
                    Panel_21.Show();
                    y = y + 25;
                    where_count++;
                }
                else if (txt[2] == '2')
                {
                    Label_22.Text = names[2] + ":";
                    Panel_22.Show();
                    y = y + 25;
                    where_count++;
                }

                if (txt[3] == '1')
                {
                    Label_31.Text = names[3] + ":";
                    Panel_31.Show();
                    y = y + 25;
                    where_count++;
                }
                else if (txt[3] == '2')
                {
                    Label_32.Text = names[3] + ":";
                    Panel_32.Show();
                    y = y + 25;
                    where_count++;
                }

                if (txt[4] == '1')
                {
                    Label_41.Text = names[4] + ":";
                    Panel_41.Show();
                    y = y + 25;
                    where_count++;
                }
                else if (txt[4] == '2')
                {
                    Label_42.Text = names[4] + ":";
                    Panel_42.Show();
                    y = y + 25;
                    where_count++;
                }

                // The button sits 20 above the final y, and panel1 extends 10 below it. For
                // "10000" only Panel_01 shows: y is 31, the button Top is 11 and panel1 Height is
                // 41.
                Button_1_search.Top = y - 20;
                panel1.Height = y + 10;

                // These two type_sub values get a fixed height of 83, whatever number of rows was
                // shown.
                if (type_sub == "입고현황" || type_sub == "출고현황")
                {
                    panel1.Height = 83;
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        #endregion
        ///////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////

        #region Setting_form
        /// <summary>
        /// 폼을 세팅한다.
        /// </summary>
        private void Setting_form()
        {
            // Applies the layout row whose name column equals the part of type before the first
            // comma. Every row is scanned, so if several rows match, the last one sets the final
            // size, position and state.
            try
            {
                // 폼 이름.
                string form_name = type.Split(',')[0];

                // 폼 세팅.
                for (int i = 0; i < ds.Tables["form"].Rows.Count; i++)
                {
                    if (ds.Tables["form"].Rows[i]["name"].ToString() == form_name)
                    {
                        // Each value goes through Convert.ToInt32, so a non-numeric cell throws
                        // FormatException; the catch reports it and no later value from that row
                        // is applied.
                        width = Convert.ToInt32(ds.Tables["form"].Rows[i]["width"].ToString());
                        height = Convert.ToInt32(ds.Tables["form"].Rows[i]["height"].ToString());
                        left = Convert.ToInt32(ds.Tables["form"].Rows[i]["x"].ToString());
                        top = Convert.ToInt32(ds.Tables["form"].Rows[i]["y"].ToString());

                        this.Width = width;
                        this.Height = height;
                        this.Left = left;
                        this.Top = top;

                        // Only MAX or MIN, after trimming, change WindowState; any other state
                        // text leaves it as it was.
                        if (ds.Tables["form"].Rows[i]["state"].ToString().Trim() == "MAX") this.WindowState = FormWindowState.Maximized;
                        else if (ds.Tables["form"].Rows[i]["state"].ToString().Trim() == "MIN") this.WindowState = FormWindowState.Minimized;
                    }
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        #endregion

        #region Fill_listview
        /// <summary>
        /// 리스트뷰를 채운다.
        /// </summary>
        private void Fill_listview()
        {
            // Rebuilds the grid's columns from the ds table named by the first comma-separated
            // part of type and builds its menus of checkable items. It also sets type_sub, which
            // Setting_where and is_float read, so each diagram method calls it before
            // Setting_where. If no such table exists, Table is null and the loop throws, which the
            // catch reports.
            try
            {
                // Initialize.
                ((DevExpress.XtraGrid.Views.Grid.GridView)gviewMain).Columns.Clear();

                type_sub = type.Split(',')[0];

                DataTable Table = ds.Tables[type_sub];

                //배열에 누적
                for (int i = 0; i < Table.Rows.Count; i++)
                {
                    string text = "";
                    string dividend = "";

                    // 메뉴 컨텍스트.
                    if (Table.Rows.Count != Context_view.LinksPersistInfo.Count)
                    {
                        DevExpress.XtraBars.BarCheckItem context = new DevExpress.XtraBars.BarCheckItem(barManager1);

                        // A visible value of -1 starts the item unchecked; any other value,
                        // including an empty one, checks it.
                        if (Table.Rows[i]["visible"].ToString() == "-1") context.Checked = false;
                        else context.Checked = true;

                        text = Table.Rows[i]["item"].ToString();
                        // Tag, Caption and dividend all start as the item text. Below, only
                        // Caption and text can change, so the column's second argument keeps the
                        // original item name.
                        context.Tag = context.Caption = dividend = text;

                        // For sell_01 and buy_01 the memo entry takes its caption and column text
                        // from Dbconn.LoadMemoColumnName, while Tag and dividend keep the original
                        // item text.
                        if(context.Tag.ToString() == "상품메모")
                        {
                            if (type_sub == "sell_01" || type_sub == "buy_01")
                            {
                                context.Caption = text = Dbconn.LoadMemoColumnName();
                            }
                        }
                        // 이벤트.
                        context.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(showitem_Click);
                        Context_view.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(context));
                    }

                    // 바운드컬럼 생성.
                    ((DevExpress.XtraGrid.Views.Grid.GridView)gviewMain).Columns.Add(
                        AddColumn("column_"+i, dividend, text, Convert.ToInt32(Table.Rows[i]["width"].ToString()), Table.Rows[i]["align"].ToString(), Table.Rows[i]["visible"].ToString(), ColumnSort, Table.Rows[i]["viewer"].ToString()));
                }

                // The sum settings file is read again on every call. Its name comes from
                // clsCommon.Language_Text_XML for the config_sum_xml entry and is looked up in the
                // startup folder.
                dsss = new DataSet("sum");
                dsss.ReadXml(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML((Enum)clsCommon.config_type.config_sum_xml));


                // Only types with their own table in that file get a sum menu; for every other
                // type Context_sum is hidden.
                if(dsss.Tables.Contains(type_sub))
                {
                    for (int i = 0; i < dsss.Tables[type_sub].Rows.Count; i++)
                    {
                        // Same kind of guard as the view menu: items are added only while the
                        // table has more rows than Context_sum has links, so repeat calls do not
                        // duplicate them.
                        if(dsss.Tables[type_sub].Rows.Count > Context_sum.LinksPersistInfo.Count)
                        {
                            DevExpress.XtraBars.BarCheckItem context = new DevExpress.XtraBars.BarCheckItem(barManager1);
                            // Here the unchecked marker is 0, not the -1 used by the column table.
                            if (dsss.Tables[type_sub].Rows[i]["visible"].ToString() == "0") context.Checked = false;
                            else context.Checked = true;

                            context.Caption = dsss.Tables[type_sub].Rows[i]["item"].ToString();
                            context.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(showitem_sum_Click);
                            Context_sum.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(context));
                        }

                        if (type_sub == "sell_01" || type_sub == "buy_01")
                        {
                            // For sell_01 and buy_01 one extra item goes into popupView, on the
                            // first row only and only while popupView has fewer than three links;
                            // its checked state copies row 0's visible value.
                            if(i == 0 && popupView.LinksPersistInfo.Count < 3)
                            {
                                DevExpress.XtraBars.BarCheckItem context = new DevExpress.XtraBars.BarCheckItem(barManager1);
                                if (dsss.Tables[type_sub].Rows[0]["visible"].ToString() == "0") context.Checked = false;
                                else context.Checked = true;

                                context.Caption = clsCommon.Language_Hangul_Get("할인액/제비용/카드수수료 표시안함");
                                context.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(showitem_check_Click);
                                popupView.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(context));
                            }
                        }
                    }
                }
                else
                {
                    Context_sum.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        #endregion

        #region is_float
        /// <summary>
        /// 컬럼이 실수인지 확인한다.
        /// </summary>
        /// <returns></returns>
        private bool is_float(string column_name)
        {
            // 행 검사.
            for (int i = 0; i < ds.Tables[type_sub].Rows.Count; i++)
            {
                // Finds the first row of the type_sub table whose item equals column_name and
                // treats that column as numeric unless its viewer is data or empty. A viewer of
                // data gives false, any other text gives true, and a name with no matching row
                // also gives false.
                if(ds.Tables[type_sub].Rows[i]["item"].ToString() == column_name)
                {
                    try
                    {
                        if (ds.Tables[type_sub].Rows[i]["viewer"].ToString() == "data" || ds.Tables[type_sub].Rows[i]["viewer"].ToString() == "") return false;
                        return true;
                    }
                    catch
                    {
                        // A table without a viewer column throws on the lookup, and that is turned
                        // into false instead of reaching the caller.
                        return false;
                    }                    
                }
            }

            return false;
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        #region style
        /// <summary>
        /// 버튼과 라벨의 flatstyle을 셋팅한다.
        /// </summary>
        /// <param name="parent"></param>
        private void style(Control parent)
        {
            // Walks every descendant of parent depth first: buttons and labels get the System flat
            // style, except the four labels named below, which keep their own. The recursive call
            // runs for every control, including buttons and labels, so controls inside nested
            // panels are reached too.
            try
            {
                foreach (Control btn in parent.Controls)
                {
                    Button button = btn as Button;
                    Label label = btn as Label;

                    if (button != null) button.FlatStyle = FlatStyle.System;
                    else if (label != null)
                    {
                        if (label.Name != "Label_menu" && label.Name != "Label_view" && label.Name != "Label_help" && label.Name != "label1") label.FlatStyle = FlatStyle.System;
                    }

                    style(btn);               
                }
            }
            catch(Exception e)
            {
                exception(e.ToString());
            }
        }
        #endregion

        #region can_open
        /// <summary>
        /// 열 수 있는지 확인한다.
        /// </summary>
        /// <returns></returns>
        public bool can_open()
        {
            // This local shadows the form's type_sub field, so the check leaves the field
            // unchanged.
            string type_sub = "";

            try
            {
                // A type with no comma is used whole; otherwise only the part before the first
                // comma names the screen.
                if(type.Split(',').Length == 1) type_sub = type;
                else type_sub = type.Split(',')[0];

                // A true result from Dbconn.can_open blocks the screen, so true means the user
                // lacks permission. If the check throws, the error is reported and the method
                // returns false, so the form does not open.
                if (Dbconn.can_open(id, group, type_sub))
                {
                    // The message text comes from Dbconn.Language_Message_Get, and the caller gets
                    // false after the box closes.
                    MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS", "Message", "1"), "Authority Limit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            catch(Exception e)
            {
                exception(e.ToString());
                return false;
            }

            return true;
        }
        #endregion
        ///////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////

        #region set_icon
        /// <summary>
        /// 아이콘을 셋팅한다.
        /// </summary>
        private void set_icon()
        {
            try
            {
                // Loads an embedded resource named icons.<icon>.ico, looked up in the namespace of
                // the form's runtime type. The diagram methods only assign icon, so this has to
                // run after them to pick up their value. A missing resource throws; the catch
                // reports it and the current icon stays.
                this.Icon = new Icon(this.GetType(), "icons." + icon + ".ico");
            }
            catch(Exception e)
            {
                exception(e.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Disposes the components container only on an explicit dispose, not during finalization,
        /// then lets the base form release its own resources.
        /// </summary>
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
        /// 어음 리스트를 로드한다.
        /// </summary>
        /// <param name="type"></param>
        private void bill_period(String type)
        {
            // Fill_listview reads the type field, not this parameter; the parameter is used only
            // at the end, to trim the field. The code 31200 shows the date panel, Panel_11
            // labelled OF3: and Panel_22, giving y = 81, a button Top of 61 and a panel1 Height of
            // 91.
            try
            {
                this.group = "어음";
                Fill_listview();

                where_name = new String[] {"DATE", "OF3", "어음종류", "", ""};
                event_11();
                Setting_where("31200");

                Dbconn.SettingCombobox(ref Combobox_2, "bill_type", "type");
                Combobox_2.SelectedIndex = 0;

                this.icon = "070";

                // Set TabIndex.
                { Datetime_start.TabIndex = 0; } { Datetime_end.TabIndex = 1; } { Textbox_11.TabIndex = 2; } { Textbox_12.TabIndex = 3; } { Combobox_2.TabIndex = 6; } { Button_1_search.TabIndex = 7; }

                if (this.link == true)
                {
                    // Moves the range to include the first comma part of date: if that date is
                    // after the end date, the end moves to it; otherwise the start does. With an
                    // end on the 10th, a linked 15th moves the end to the 15th, while a linked 5th
                    // moves the start to the 5th.
                    if (Datetime_end.DateTime < Convert.ToDateTime(this.date.Split(',')[0].ToString())) Datetime_end.DateTime = Convert.ToDateTime(this.date.Split(',')[0].ToString());
                    else Datetime_start.DateTime = Convert.ToDateTime(this.date.Split(',')[0].ToString());
                    // The second comma part picks the bill kind: this exact value selects index 0
                    // and anything else index 1. If date has fewer than two comma parts, the
                    // lookup throws and the catch reports it.
                    if (this.date.Split(',')[1].ToString() == "받을어음") Combobox_2.SelectedIndex = 0;
                    else Combobox_2.SelectedIndex = 1;

                    // data1 slots 2 and 3 go with Textbox_11 and Textbox_12, in the way slots 0
                    // and 1 go with Textbox_01 and Textbox_02 in products_price_diagram.
                    data1[2] = data;
                    data1[3] = data;
                    Textbox_11.Text = text;
                    Textbox_12.Text = text;
                    // The field is trimmed to its first comma part just before the query runs.
                    this.type = type.Split(',')[0];
                    fill_bill_expire_price();
                }
            }
            catch(Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Sales detail screen with code 31110: the date panel plus Panel_11, Panel_21 and
        /// Panel_31, so y = 106 and panel1 Height is 116. The three event_ calls run before
        /// Setting_where shows the panels.
        /// </summary>
        private void sell_diagram(String type)
        {
            try
            {
                this.group = "매입/매출";
                Fill_listview();

                where_name = new String[] {"DATE", "OF2", "PR", "UR", ""};
                event_11();
                event_21();
                event_31();
                Setting_where("31110");
                
                this.icon = "032";

                // Set TabIndex.
                { Datetime_start.TabIndex = 0; } { Datetime_end.TabIndex = 1; } { Textbox_11.TabIndex = 2; } { Button_11.TabIndex = 3; } // Date and Client
                { Textbox_21.TabIndex = 6; } { Button_21.TabIndex = 7; } // Product
                { Textbox_31.TabIndex = 10; } { Button_31.TabIndex = 11; } // Worker
                { Button_1_search.TabIndex = 14; }

                if (link == true)
                {
                    // A linked open moves the start date back one calendar month, enables search
                    // and runs fill_sale_detail at once.
                    Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);

                    Button_1_search.Enabled = true;

                    Textbox_11.Text = text;
                    Textbox_12.Text = text;
                    data1[2] = data;
                    data1[3] = data;
                    fill_sale_detail();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Uses only the client row, so Label_1, the second client box and its button are hidden.
        /// Textbox_11 grows by 190 pixels and Button_11 moves right by the same amount to stay
        /// beside it; Listbox_11 grows by 140.
        /// </summary>
        private void sell_office_diagram(String type)
        {
            try
            {
                this.group = "매입/매출";
                Fill_listview();

                where_name = new String[] {"DATE", "OF2","", "", ""};
                event_11();
                Setting_where("31000");

                Label_1.Visible = false;
                Textbox_12.Visible = false;
                Button_12.Visible = false;

                Textbox_11.Width = Textbox_11.Width + 190;
                Button_11.Left = Button_11.Left + 190;

                Listbox_11.Width = Listbox_11.Width + 140;

                // Search and the quick button stay disabled on a normal open; only a linked open
                // enables them.
                Button_1_search.Enabled = false;
                Button_quick.Enabled = false;

                this.icon = "091";

                // Set TabIndex.
                { Datetime_start.TabIndex = 0; } { Datetime_end.TabIndex = 1; } { Textbox_11.TabIndex = 2; } { Button_1_search.TabIndex = 4; }

                if (link == true)
                {
                    Button_1_search.Enabled = true;
                    Button_quick.Enabled = true;

                    Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);

                    Button_1_search.Enabled = true;
                    Textbox_11.Text = text;
                    Textbox_12.Text = text;
                    data1[2] = data;
                    data1[3] = data;

                    // this.type is compared whole, so only a type of exactly sell_04 runs
                    // fill_sale_office_detail; any other value, including one with a comma part,
                    // runs fill_sale_office_detail_B.
                    if(this.type == "sell_04") fill_sale_office_detail();
                    else fill_sale_office_detail_B();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Code 31100 shows the date panel, Panel_11 labelled OF2: and Panel_21 labelled UR:, so y
        /// = 81 and panel1 Height is 91. A linked open starts the range one month earlier and runs
        /// fill_collect_price.
        /// </summary>
        private void right_diagram(String type)
        {
            try
            {
                this.group = "수금/지급";
                Fill_listview();

                where_name = new String[] {"DATE", "OF2", "UR", "", ""};
                event_11();
                event_21();
                Setting_where("31100");

                this.icon = "043";

                // Set TabIndex.
                { Datetime_start.TabIndex = 0; } { Datetime_end.TabIndex = 1; } { Textbox_11.TabIndex = 2; } { Textbox_12.TabIndex = 3; } { Textbox_21.TabIndex = 4; } { Textbox_22.TabIndex = 5; }
                { Button_1_search.TabIndex = 10; }

                if (link == true)
                {
                    Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);

                    Button_1_search.Enabled = true;

                    Textbox_11.Text = text;
                    Textbox_12.Text = text;
                    data1[2] = data;
                    data1[3] = data;
                    fill_collect_price();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Uses the 31000 layout (date panel and Panel_11): y = 56, a button Top of 36 and a panel1
        /// Height of 66. A linked open runs fill_collector_price.
        /// </summary>
        private void right_result_diagram(String type)
        {
            try
            {
                this.group = "수금/지급";
                Fill_listview();

                where_name = new String[] {"DATE", "OF2", "", "", ""};
                event_11();
                Setting_where("31000");

                this.icon = "044";

                // Set TabIndex.
                { Datetime_start.TabIndex = 0; } { Datetime_end.TabIndex = 1; } { Textbox_11.TabIndex = 2; } { Textbox_12.TabIndex = 3; }
                { Button_1_search.TabIndex = 6; }

                if (link == true)
                {
                    Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);

                    Button_1_search.Enabled = true;

                    Textbox_11.Text = text;
                    Textbox_12.Text = text;
                    data1[2] = data;
                    data1[3] = data;
                    fill_collector_price();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Follows sell_diagram, with OF1: as the client label and fill_buy_detail as the query for
        /// a linked open.
        /// </summary>
        private void buy_diagram(String type)
        {
            try
            {
                this.group = "매입/매출";
                Fill_listview();

                where_name = new String[] {"DATE", "OF1", "PR", "UR", ""};
                event_11();
                event_21();
                event_31();
                Setting_where("31110");

                this.icon = "033";

                // Set TabIndex.
                { Datetime_start.TabIndex = 0; } { Datetime_end.TabIndex = 1; } { Textbox_11.TabIndex = 2; } { Button_11.TabIndex = 3; }
                { Textbox_21.TabIndex = 6; } { Button_21.TabIndex = 7; } { Textbox_31.TabIndex = 10; } { Button_31.TabIndex = 11; }
                { Button_1_search.TabIndex = 14; }

                if (link == true)
                {
                    Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);

                    Button_1_search.Enabled = true;

                    Textbox_11.Text = text;
                    Textbox_12.Text = text;
                    data1[2] = data;
                    data1[3] = data;
                    fill_buy_detail();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Follows sell_office_diagram, hiding the second client box and widening the first, but a
        /// linked open runs fill_buy_office_detail whatever type holds.
        /// </summary>
        private void buy_office_diagram(String type)
        {
            try
            {
                this.group = "매입/매출";
                Fill_listview();

                where_name = new String[] {"DATE", "OF1", "", "", ""};
                event_11();
                Setting_where("31000");

                Label_1.Visible = false;
                Textbox_12.Visible = false;
                Button_12.Visible = false;

                Textbox_11.Width = Textbox_11.Width + 190;
                Button_11.Left = Button_11.Left + 190;

                Listbox_11.Width = Listbox_11.Width + 140;

                Button_1_search.Enabled = false;
                Button_quick.Enabled = false;

                // Set TabIndex.
                { Datetime_start.TabIndex = 0; } { Datetime_end.TabIndex = 1; } { Textbox_11.TabIndex = 2; } { Textbox_12.TabIndex = 3; } { Button_1_search.TabIndex = 4; }

                this.icon = "090";

                if (link == true)
                {
                    Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);

                    Button_1_search.Enabled = true;
                    Textbox_11.Text = text;
                    Textbox_12.Text = text;
                    data1[2] = data;
                    data1[3] = data;
                    fill_buy_office_detail();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Payment screen with the 31000 layout and the OF1: label; a linked open runs
        /// fill_payment_price over a range that starts one month earlier.
        /// </summary>
        private void give_price_diagram(String type)
        {
            try
            {
                this.group = "수금/지급";
                Fill_listview();

                where_name = new String[] {"DATE", "OF1", "", "", ""};
                event_11();
                Setting_where("31000");

                this.icon = "045";

                // Set TabIndex.
                { Datetime_start.TabIndex = 0; } { Datetime_end.TabIndex = 1; } { Textbox_11.TabIndex = 2; } { Textbox_12.TabIndex = 3; }
                { Button_1_search.TabIndex = 6; }

                if (link == true)
                {
                    Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);

                    Button_1_search.Enabled = true;

                    Textbox_11.Text = text;
                    Textbox_12.Text = text;
                    data1[2] = data;
                    data1[3] = data;
                    fill_payment_price();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Same layout and linked-open steps as give_price_diagram, except that the query is
        /// fill_paymentor_price.
        /// </summary>
        private void give_result_diagram(String type)
        {
            try
            {
                this.group = "수금/지급";
                Fill_listview();

                where_name = new String[] { "DATE", "OF1", "", "", "" };
                event_11();
                Setting_where("31000");

                this.icon = "046";

                // Set TabIndex.
                { Datetime_start.TabIndex = 0; } { Datetime_end.TabIndex = 1; } { Textbox_11.TabIndex = 2; } { Textbox_12.TabIndex = 3; }
                { Button_1_search.TabIndex = 6; }

                if (link == true)
                {
                    Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);

                    Button_1_search.Enabled = true;

                    Textbox_11.Text = text;
                    Textbox_12.Text = text;
                    data1[2] = data;
                    data1[3] = data;
                    fill_paymentor_price();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Code 10000 shows only Panel_01, labelled PR:, so y = 31, the search button Top is 11 and
        /// panel1 Height is 41. Both product boxes are enabled here.
        /// </summary>
        private void products_price_diagram(String type)
        {
            try
            {
                this.group = "매입/매출";
                Fill_listview();

                where_name = new String[] { "PR", "", "", "", "" };
                event_01();
                Setting_where("10000");

                this.icon = "038";

                { Textbox_01.Enabled = true; } { Textbox_02.Enabled = true; }

                // Set TabIndex.
                { Textbox_01.TabIndex = 0; } { Textbox_02.TabIndex = 1; } { Button_1_search.TabIndex = 4; }

                if (link == true)
                {
                    // The start date still moves back a month, although the date panel is not
                    // shown on this screen.
                    Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);

                    Button_1_search.Enabled = true;

                    Textbox_01.Text = text;
                    Textbox_02.Text = text;
                    // A linked product fills data1 slots 0 and 1, which pair with Textbox_01 and
                    // Textbox_02, not the slots 2 and 3 the other screens use.
                    data1[0] = data;
                    data1[1] = data;

                    fill_product_unit_price();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Code 32100 shows the date panel, Panel_12 and Panel_21 labelled SI:, so y = 81. Panel_12
        /// shows where_name[1] unchanged, since that entry does not start with OF.
        /// </summary>
        private void earning_diagram(String type)
        {
            try
            {
                this.group = "입출금";
                Fill_listview();
                event_21();

                where_name = new String[] { "DATE", "항목구분", "SI", "", "" };
                Setting_where("32100");

                Dbconn.SettingCombobox(ref Combobox_1, "group_type", "type");
                Combobox_1.SelectedIndex = 0;

                this.icon = "077";

                // Set TabIndex.
                { Datetime_start.TabIndex = 0; } { Datetime_end.TabIndex = 1; } { Textbox_21.TabIndex = 2; } { Textbox_22.TabIndex = 3; }
                { Button_1_search.TabIndex = 5; }

                if (link == true)
                {
                    // A linked open runs fill_expense_earning before type is trimmed to its first
                    // comma part, and copies no linked text or data, unlike the sales and payment
                    // screens.
                    fill_expense_earning();
                    this.type = type.Split(',')[0];
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Same layout as earning_diagram, with Combobox_1 also in the tab order; a linked open
        /// runs fill_expense_earning_total and only then trims type.
        /// </summary>
        private void earning_result_diagram(String type)
        {
            try
            {
                this.group = "입출금";
                Fill_listview();
                event_21();

                where_name = new String[] { "DATE", "항목구분", "SI", "", "" };
                Setting_where("32100");

                Dbconn.SettingCombobox(ref Combobox_1, "group_type", "type");
                Combobox_1.SelectedIndex = 0;

                this.icon = "078";

                // Set TabIndex.
                { Datetime_start.TabIndex = 0; } { Datetime_end.TabIndex = 1; } { Combobox_1.TabIndex = 2; } { Textbox_21.TabIndex = 3; } { Textbox_22.TabIndex = 4; }
                { Button_1_search.TabIndex = 11; }

                if (link == true)
                {
                    fill_expense_earning_total();
                    this.type = type.Split(',')[0];
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Code 31000 shows the date panel and Panel_11 labelled UR:, which has no OF prefix to
        /// trim; a linked open runs fill_cash_price and then trims type.
        /// </summary>
        private void cash_diagram(String type)
        {
            try
            {
                this.group = "현금";
                Fill_listview();

                where_name = new String[] {"DATE", "UR", "", "", ""};
                event_11();
                Setting_where("31000");

                this.icon = "061";

                // Set TabIndex.
                { Datetime_start.TabIndex = 0; } { Datetime_end.TabIndex = 1; } { Textbox_11.TabIndex = 2; } { Textbox_12.TabIndex = 3; }
                { Button_1_search.TabIndex = 4; }

                if (link == true)
                {
                    fill_cash_price();
                    this.type = type.Split(',')[0];
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
    }
}
