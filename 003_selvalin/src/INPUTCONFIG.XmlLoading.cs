/*
 * Fills the settings form from two sources in a fixed order: first a few hard-coded defaults, then
 * the values in probe.xml beside the executable, then the first row of the admin table loaded
 * through Dbconn. Each recognised XML element either sets a control on the form or stores its text
 * in a field such as num, office_num or search_pcode for later use. The element "select" must come
 * before the "office" elements, because num is compared against each office's num attribute. The
 * database values are applied last, so they replace any office text boxes the XML also set.
 */
namespace selvalin
{
    public partial class INPUTCONFIG : XtraFormExtendtion
    {
        /// <summary>
        /// Starts each flag-style control from a known state and then only changes what the file or
        /// the table says. An error in one element is reported through exception() and parsing goes
        /// on, while an error in opening or reading the file itself ends the whole method early.
        /// </summary>
        private void xml_loading()
        {
            // These three defaults apply when the file does not override them: "tranaccepter" and
            // "stackprice" can set either value, but "taxuser" can only clear item 4, never set
            // it.
            this.Listview_tran.Items[9].Checked = true;
            this.Listview_tax.Items[4].Checked = true;
            this.Checkbox_stack_price.Checked = true;
            // Holds the last multi-line text after line breaks become spaces; it is reused by each
            // text case and read nowhere else.
            string str="";
            try
            {
                // The path is the startup folder plus "\probe.xml", so the file is looked up next
                // to the running program and not in the current directory.
                this.tr = new System.Xml.XmlTextReader(System.Windows.Forms.Application.StartupPath.ToString() + @"\probe.xml");
                // Without a resolver, references to external resources such as a DTD are not
                // fetched, so only the local file is read.
                this.tr.XmlResolver = null;
                // Reads the document as a forward-only stream of nodes, and every case below
                // assumes the element's value is the node that comes right after its start tag.
                while (this.tr.Read())
                {
                    // Only start tags are matched by name; text, whitespace, comments and end tags
                    // fall through to the continue at the bottom of the loop.
                    if (this.tr.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        // This try wraps one element at a time, so a bad value such as "abc" in a
                        // numeric element is reported and the loop moves on to the next node.
                        try
                        {
                            // Each "continue" inside this switch goes back to the while loop,
                            // which advances to the next node.
                            switch (this.tr.Name)
                            {
                                case "backup":
                                    // This extra Read moves from the start tag to its text child,
                                    // so tr.Value is the element's content, for example "True" in
                                    // <backup>True</backup>. If the element is empty, tr.Value is
                                    // an empty string, which makes Convert.ToBoolean throw; the
                                    // catch below reports that.
                                    this.tr.Read();
                                    this.Checkbox_basic_backup.Checked = System.Convert.ToBoolean(this.tr.Value);
                                    continue;
                                // The stored digit count maps to a combo index: "3" selects index
                                // 2, and any other number is used directly as the index, so "0"
                                // selects 0 and "1" selects 1.
                                case "dot_unit":
                                    this.tr.Read();
                                    if (System.Convert.ToInt32(this.tr.Value.ToString()) == 3)
                                    {
                                        this.Combobox_basic_num_unit.SelectedIndex = 2;
                                        continue;
                                    }
                                    this.Combobox_basic_num_unit.SelectedIndex = System.Convert.ToInt32(this.tr.Value.ToString());
                                    continue;
                                // Uses the same mapping as dot_unit: "3" goes to index 2 and other
                                // numbers are used as the index unchanged.
                                case "dot_price":
                                    this.tr.Read();
                                    if (System.Convert.ToInt32(this.tr.Value.ToString()) == 3)
                                    {
                                        this.Combobox_basic_num_price.SelectedIndex = 2;
                                        continue;
                                    }
                                    this.Combobox_basic_num_price.SelectedIndex = System.Convert.ToInt32(this.tr.Value.ToString());
                                    continue;
                                // Unlike the two cases above, the process settings take the stored
                                // number as the index with no remapping.
                                case "dot_process_unit":
                                    this.tr.Read();
                                    this.Combobox_basic_process_unit.SelectedIndex = System.Convert.ToInt32(this.tr.Value.ToString());
                                    continue;
                                case "dot_process_price":
                                    this.tr.Read();
                                    this.Combobox_basic_process_price.SelectedIndex = System.Convert.ToInt32(this.tr.Value.ToString());
                                    continue;
                                // The stored value is one-based, so "1" selects index 0 and "3"
                                // selects index 2, while "0" gives -1.
                                case "stock":
                                    this.tr.Read();
                                    this.Combobox_basic_stock.SelectedIndex = System.Convert.ToInt32(this.tr.Value.ToString()) - 1;
                                    continue;
                                case "message":
                                    this.tr.Read();
                                    this.Combobox_masseage.SelectedIndex = System.Convert.ToInt32(this.tr.Value.ToString());
                                    continue;
                                case "exitcheck":
                                    this.tr.Read();
                                    this.Checkbox_exitcheck.Checked = System.Convert.ToBoolean(this.tr.Value);
                                    continue;
                                // The inner try only reports errors from the two assignments;
                                // plain string comparison on tr.Value does not throw.
                                case "autocash":
                                    this.tr.Read();
                                    try
                                    {
                                        // The comparison is exact and case-sensitive, so only
                                        // "True" checks the box, and "true", "1" or an empty value
                                        // clear it. Convert.ToBoolean, used by other cases, also
                                        // accepts "true" in any case.
                                        if (this.tr.Value == "True")
                                        {
                                            this.Checkbox_auto_cash.Checked = true;
                                            continue;
                                        }
                                        this.Checkbox_auto_cash.Checked = false;
                                        continue;
                                    }
                                    catch (System.Exception exception)
                                    {
                                        this.exception(exception.ToString());
                                        continue;
                                    }
                                // Any value other than exactly "True" unchecks the preview box, so
                                // a missing or mistyped value disables preview.
                                case "preview":
                                    this.tr.Read();
                                    if (this.tr.Value == "True")
                                    {
                                        this.Checkbox_print_preview.Checked = true;
                                        continue;
                                    }
                                    this.Checkbox_print_preview.Checked = false;
                                    continue;
                                case "billalert":
                                    this.tr.Read();
                                    this.Checkbox_billalert.Checked = System.Convert.ToBoolean(this.tr.Value);
                                    continue;
                                case "show_stock":
                                    this.tr.Read();
                                    this.Checkbox_show_stock.Checked = System.Convert.ToBoolean(this.tr.Value);
                                    continue;
                                // The language index is taken directly from the number, so "0"
                                // selects the first entry.
                                case "search_lang":
                                    this.tr.Read();
                                    this.Combobox_etc_lang.SelectedIndex = System.Convert.ToInt32(this.tr.Value);
                                    continue;
                                // The five search values are kept as raw strings in fields rather
                                // than shown in a control, and an empty element stores an empty
                                // string.
                                case "search_pcode":
                                    this.tr.Read();
                                    this.search_pcode = this.tr.Value;
                                    continue;
                                case "search_pname":
                                    this.tr.Read();
                                    this.search_pname = this.tr.Value;
                                    continue;
                                case "search_pbacode":
                                    this.tr.Read();
                                    this.search_pbacode = this.tr.Value;
                                    continue;
                                case "search_standard":
                                    this.tr.Read();
                                    this.search_standard = this.tr.Value;
                                    continue;
                                case "search_dstandard":
                                    this.tr.Read();
                                    this.search_dstandard = this.tr.Value;
                                    continue;
                                case "remainunit":
                                    this.tr.Read();
                                    this.Checkbox_remainunit.Checked = System.Convert.ToBoolean(this.tr.Value);
                                    continue;
                                case "limitprice":
                                    this.tr.Read();
                                    this.Checkbox_limitprice.Checked = System.Convert.ToBoolean(this.tr.Value);
                                    continue;
                                case "stackprice":
                                    this.tr.Read();
                                    this.Checkbox_stack_price.Checked = System.Convert.ToBoolean(this.tr.Value);
                                    continue;
                                // The five print lines are single-line text boxes, so CR and LF
                                // both become spaces. For example, "A\r\nB" becomes "A  B" with
                                // two spaces. An empty element leaves the box's current text
                                // unchanged.
                                case "first":
                                    this.tr.Read();
                                    if (this.tr.Value != "")
                                    {
                                        str = this.tr.Value.Replace('\n', ' ').Replace('\r', ' ');
                                        this.Textbox_print_1.Text = str;
                                        continue;
                                    }
                                    continue;
                                case "second":
                                    this.tr.Read();
                                    if (this.tr.Value != "")
                                    {
                                        str = this.tr.Value.Replace('\n', ' ').Replace('\r', ' ');
                                        this.Textbox_print_2.Text = str;
                                        continue;
                                    }
                                    continue;
                                case "third":
                                    this.tr.Read();
                                    if (this.tr.Value != "")
                                    {
                                        str = this.tr.Value.Replace('\n', ' ').Replace('\r', ' ');
                                        this.Textbox_print_3.Text = str;
                                        continue;
                                    }
                                    continue;
                                // The element name "force" fills the fourth print line; the names
                                // must match exactly for the line to load.
                                case "force":
                                    this.tr.Read();
                                    if (this.tr.Value != "")
                                    {
                                        str = this.tr.Value.Replace('\n', ' ').Replace('\r', ' ');
                                        this.Textbox_print_4.Text = str;
                                        continue;
                                    }
                                    continue;
                                case "fifth":
                                    this.tr.Read();
                                    if (this.tr.Value != "")
                                    {
                                        str = this.tr.Value.Replace('\n', ' ').Replace('\r', ' ');
                                        this.Textbox_print_5.Text = str;
                                        continue;
                                    }
                                    continue;
                                // This case and "vertical" can only turn their box on, so the box
                                // stays as it was unless the value is exactly "True".
                                case "colors":
                                    this.tr.Read();
                                    if (this.tr.Value == "True")
                                    {
                                        this.Checkbox_print_color.Checked = true;
                                        continue;
                                    }
                                    continue;
                                case "vertical":
                                    this.tr.Read();
                                    if (this.tr.Value == "True")
                                    {
                                        this.Checkbox_print_vertical.Checked = true;
                                        continue;
                                    }
                                    continue;
                                case "names":
                                    this.tr.Read();
                                    this.Textbox_office_names.Text = this.tr.Value;
                                    continue;
                                case "name":
                                    this.tr.Read();
                                    this.Textbox_office_name.Text = this.tr.Value;
                                    continue;
                                case "number":
                                    this.tr.Read();
                                    this.Textbox_office_number.Text = this.tr.Value;
                                    continue;
                                case "part":
                                    this.tr.Read();
                                    this.Textbox_office_part.Text = this.tr.Value;
                                    continue;
                                case "item":
                                    this.tr.Read();
                                    this.Textbox_office_item.Text = this.tr.Value;
                                    continue;
                                case "address1":
                                    this.tr.Read();
                                    this.Textbox_office_address1.Text = this.tr.Value;
                                    continue;
                                case "address2":
                                    this.tr.Read();
                                    this.Textbox_office_address2.Text = this.tr.Value;
                                    continue;
                                case "tel":
                                    this.tr.Read();
                                    this.Textbox_office_tel.Text = this.tr.Value;
                                    continue;
                                // num only stores which office entry to use. It is compared in the
                                // "office" case, so it must be read before the office elements
                                // that follow it.
                                case "select":
                                    this.tr.Read();
                                    this.num = this.tr.Value;
                                    continue;
                                // An empty value selects index 0. Otherwise num_check decides:
                                // when it returns false the text is parsed as the index, and when
                                // it returns true index 0 is used.
                                case "taxdefault":
                                    this.tr.Read();
                                    if (this.tr.Value != "")
                                    {
                                        if (!this.num_check(this.tr.Value))
                                        {
                                            this.Combo_tax.SelectedIndex = System.Convert.ToInt32(this.tr.Value);
                                            continue;
                                        }
                                        this.Combo_tax.SelectedIndex = 0;
                                        continue;
                                    }
                                    this.Combo_tax.SelectedIndex = 0;
                                    continue;
                                // GetAttribute is read while the reader is still on the start tag,
                                // before the Read that moves to the text. Offices whose num
                                // attribute differs from num, or any office read before "select",
                                // are skipped.
                                case "office":
                                    if (this.tr.GetAttribute("num") == this.num)
                                    {
                                        this.tr.Read();
                                        // Values longer than 11 characters lose their last 11
                                        // characters, so a 15-character value keeps its first 4.
                                        // Values of 11 characters or fewer are shown whole.
                                        if (this.tr.Value.Length > 11)
                                        {
                                            this.Textbox_basic_db.Text = this.tr.Value.Substring(0, this.tr.Value.Length - 11);
                                            continue;
                                        }
                                        this.Textbox_basic_db.Text = this.tr.Value;
                                        continue;
                                    }
                                    continue;
                                // tranremain1 through trannumber map in order to items 0 to 8 of
                                // Listview_tran and can only check an item, never uncheck it.
                                case "tranremain1":
                                    try
                                    {
                                        this.tr.Read();
                                        if (this.tr.Value == "True")
                                        {
                                            this.Listview_tran.Items[0].Checked = true;
                                            continue;
                                        }
                                        continue;
                                    }
                                    catch (System.Exception exception2)
                                    {
                                        this.exception(exception2.ToString());
                                        continue;
                                    }
                                case "tranremain2":
                                    this.tr.Read();
                                    if (this.tr.Value == "True")
                                    {
                                        this.Listview_tran.Items[1].Checked = true;
                                        continue;
                                    }
                                    continue;
                                case "tranremain3":
                                    this.tr.Read();
                                    if (this.tr.Value == "True")
                                    {
                                        this.Listview_tran.Items[2].Checked = true;
                                        continue;
                                    }
                                    continue;
                                case "tranuser":
                                    this.tr.Read();
                                    if (this.tr.Value == "True")
                                    {
                                        this.Listview_tran.Items[3].Checked = true;
                                        continue;
                                    }
                                    continue;
                                case "tranpage":
                                    this.tr.Read();
                                    if (this.tr.Value == "True")
                                    {
                                        this.Listview_tran.Items[4].Checked = true;
                                        continue;
                                    }
                                    continue;
                                case "trantax":
                                    this.tr.Read();
                                    if (this.tr.Value == "True")
                                    {
                                        this.Listview_tran.Items[5].Checked = true;
                                        continue;
                                    }
                                    continue;
                                case "tranpreview":
                                    this.tr.Read();
                                    if (this.tr.Value == "True")
                                    {
                                        this.Listview_tran.Items[6].Checked = true;
                                        continue;
                                    }
                                    continue;
                                case "trantool":
                                    this.tr.Read();
                                    if (this.tr.Value == "True")
                                    {
                                        this.Listview_tran.Items[7].Checked = true;
                                        continue;
                                    }
                                    continue;
                                case "trannumber":
                                    this.tr.Read();
                                    if (this.tr.Value == "True")
                                    {
                                        this.Listview_tran.Items[8].Checked = true;
                                        continue;
                                    }
                                    continue;
                                // This is the only Listview_tran item the file can both check and
                                // clear, and any value other than "True" replaces the default
                                // checked state from the start of the method with unchecked.
                                case "tranaccepter":
                                    this.tr.Read();
                                    if (this.tr.Value == "True")
                                    {
                                        this.Listview_tran.Items[9].Checked = true;
                                        continue;
                                    }
                                    this.Listview_tran.Items[9].Checked = false;
                                    continue;
                                // The result combo takes the number directly as its index; a
                                // non-numeric value is reported by the per-element catch.
                                case "tranresult":
                                    this.tr.Read();
                                    this.Combo_tresult.SelectedIndex = System.Convert.ToInt32(this.tr.Value);
                                    continue;
                                case "tranmemocheck":
                                    this.tr.Read();
                                    if (this.tr.Value == "True")
                                    {
                                        this.Check_tmemo.Checked = true;
                                        continue;
                                    }
                                    continue;
                                // The memo text gets the same line-break flattening as the print
                                // lines, and an empty element keeps the text box as it is.
                                case "tranmemo":
                                    this.tr.Read();
                                    if (this.tr.Value != "")
                                    {
                                        str = this.tr.Value.Replace('\n', ' ').Replace('\r', ' ');
                                        this.Text_tmemo.Text = str;
                                        continue;
                                    }
                                    continue;
                                // taxpreview, taxtool2, taxtool and taxnumber check items 0 to 3
                                // of Listview_tax, in that order, and never clear them.
                                case "taxpreview":
                                    this.tr.Read();
                                    if (this.tr.Value == "True")
                                    {
                                        this.Listview_tax.Items[0].Checked = true;
                                        continue;
                                    }
                                    continue;
                                case "taxtool2":
                                    this.tr.Read();
                                    if (this.tr.Value == "True")
                                    {
                                        this.Listview_tax.Items[1].Checked = true;
                                        continue;
                                    }
                                    continue;
                                case "taxtool":
                                    this.tr.Read();
                                    if (this.tr.Value == "True")
                                    {
                                        this.Listview_tax.Items[2].Checked = true;
                                        continue;
                                    }
                                    continue;
                                case "taxnumber":
                                    this.tr.Read();
                                    if (this.tr.Value == "True")
                                    {
                                        this.Listview_tax.Items[3].Checked = true;
                                        continue;
                                    }
                                    continue;
                                case "taxitem":
                                    this.tr.Read();
                                    this.Combo_taxitem.SelectedIndex = System.Convert.ToInt32(this.tr.Value);
                                    continue;
                                // The reverse of the cases above: item 4 starts checked at the top
                                // of the method, and only an exact "False" clears it.
                                case "taxuser":
                                    this.tr.Read();
                                    if (this.tr.Value == "False")
                                    {
                                        this.Listview_tax.Items[4].Checked = false;
                                        continue;
                                    }
                                    continue;
                                // Handled like "taxdefault": an empty value or a true result from
                                // num_check selects index 0, and otherwise the number itself is
                                // used.
                                case "tform":
                                    this.tr.Read();
                                    if (this.tr.Value != "")
                                    {
                                        if (!this.num_check(this.tr.Value))
                                        {
                                            this.Combo_tform.SelectedIndex = System.Convert.ToInt32(this.tr.Value);
                                            continue;
                                        }
                                        this.Combo_tform.SelectedIndex = 0;
                                        continue;
                                    }
                                    this.Combo_tform.SelectedIndex = 0;
                                    continue;
                                case "sunit1":
                                    this.tr.Read();
                                    this.Combo_sunit1.SelectedIndex = System.Convert.ToInt32(this.tr.Value);
                                    continue;
                                case "sunit2":
                                    this.tr.Read();
                                    this.Combo_sunit2.SelectedIndex = System.Convert.ToInt32(this.tr.Value);
                                    continue;
                                // office_num and office_num1 below are stored as raw strings for
                                // later use and are not applied to any control here.
                                case "sofficenum":
                                    this.tr.Read();
                                    this.office_num = this.tr.Value;
                                    continue;
                                // An empty soffice element leaves Text_soffice unchanged, like the
                                // other flattened text cases.
                                case "soffice":
                                    this.tr.Read();
                                    if (this.tr.Value != "")
                                    {
                                        str = this.tr.Value.Replace('\n', ' ').Replace('\r', ' ');
                                        this.Text_soffice.Text = str;
                                        continue;
                                    }
                                    continue;
                                case "sbarcode":
                                    this.tr.Read();
                                    this.Combo_sselect.SelectedIndex = System.Convert.ToInt32(this.tr.Value);
                                    continue;
                                // Accepts both a boolean and a numeric form: "True" or "2" selects
                                // index 2, "1" selects index 1, and anything else, including
                                // "False" and an empty value, selects index 0.
                                case "sadd":
                                    this.tr.Read();
                                    if ((this.tr.Value == "True") || (this.tr.Value == "2"))
                                    {
                                        this.Combo_saddproduct.SelectedIndex = 2;
                                        continue;
                                    }
                                    if (this.tr.Value == "1")
                                    {
                                        this.Combo_saddproduct.SelectedIndex = 1;
                                        continue;
                                    }
                                    this.Combo_saddproduct.SelectedIndex = 0;
                                    continue;
                                case "bunit1":
                                    this.tr.Read();
                                    this.Combo_bunit1.SelectedIndex = System.Convert.ToInt32(this.tr.Value);
                                    continue;
                                case "bunit2":
                                    this.tr.Read();
                                    this.Combo_bunit2.SelectedIndex = System.Convert.ToInt32(this.tr.Value);
                                    continue;
                                case "bofficenum":
                                    this.tr.Read();
                                    this.office_num1 = this.tr.Value;
                                    continue;
                                case "boffice":
                                    this.tr.Read();
                                    if (this.tr.Value != "")
                                    {
                                        str = this.tr.Value.Replace('\n', ' ').Replace('\r', ' ');
                                        this.Text_boffice.Text = str;
                                        continue;
                                    }
                                    continue;
                                case "bbarcode":
                                    this.tr.Read();
                                    this.Combo_bselect.SelectedIndex = System.Convert.ToInt32(this.tr.Value);
                                    continue;
                                // Uses the same three-way mapping as "sadd", applied to the
                                // buy-side combo.
                                case "badd":
                                    this.tr.Read();
                                    if ((this.tr.Value == "True") || (this.tr.Value == "2"))
                                    {
                                        this.Combo_baddproduct.SelectedIndex = 2;
                                        continue;
                                    }
                                    if (this.tr.Value == "1")
                                    {
                                        this.Combo_baddproduct.SelectedIndex = 1;
                                        continue;
                                    }
                                    this.Combo_baddproduct.SelectedIndex = 0;
                                    continue;
                                // Only an exact "False" unchecks the box; any other text,
                                // including an empty element, checks it.
                                case "tax_add":
                                    this.tr.Read();
                                    if (this.tr.Value == "False")
                                    {
                                        this.Checkbox_basic_tax_add.Checked = false;
                                        continue;
                                    }
                                    this.Checkbox_basic_tax_add.Checked = true;
                                    continue;
                                // Works like tax_add: the box is checked unless the value is
                                // exactly "False".
                                case "auto_card_amount":
                                    this.tr.Read();
                                    if (this.tr.Value == "False")
                                    {
                                        this.Checkbox_auto_card_amount.Checked = false;
                                        continue;
                                    }
                                    this.Checkbox_auto_card_amount.Checked = true;
                                    continue;
                                // This case can only clear the box, so its state is otherwise
                                // whatever the form had before this method ran.
                                case "business_sum_visible":
                                    this.tr.Read();
                                    if (this.tr.Value == "False")
                                    {
                                        this.Checkbox_business_sum_visible.Checked = false;
                                        continue;
                                    }
                                    continue;
                                // The three language selectors take the stored number directly as
                                // their SelectedIndex.
                                case "quotation":
                                    this.tr.Read();
                                    this.rdoLanguage0.SelectedIndex = System.Convert.ToInt32(this.tr.Value);
                                    continue;
                                case "purchase_order":
                                    this.tr.Read();
                                    this.rdoLanguage1.SelectedIndex = System.Convert.ToInt32(this.tr.Value);
                                    continue;
                                case "invoice":
                                    this.tr.Read();
                                    this.rdoLanguage2.SelectedIndex = System.Convert.ToInt32(this.tr.Value);
                                    continue;
                                // Unrecognised element names, such as grouping or root elements,
                                // are skipped without reading their content.
                                default:
                                    continue;
                            }
                        }
                        catch (System.Exception exception3)
                        {
                            // Reports the failure for this one element only; the while loop
                            // continues with the next node.
                            this.exception(exception3.ToString());
                        }
                    }
                    // Reached only for non-element nodes; it makes the loop move to the next node.
                    continue;
                }
                // Reached only when the whole file has been read without an error escaping the
                // per-element catch. A missing or malformed file jumps to the outer catch, and
                // then the admin data below is not loaded.
                this.tr.Close();
                // Db_load_admin returns a table; only its first row is used, and an empty table
                // leaves every field as the XML or the form set it.
                this.dt = this.Dbconn.Db_load_admin();
                if (this.dt.Rows.Count != 0)
                {
                    // These assignments run after the XML loop, so the stored values win over any
                    // matching office elements in probe.xml.
                    this.Textbox_office_names.Text = this.dt.Rows[0]["company_name"].ToString();
                    this.Textbox_office_name.Text = this.dt.Rows[0]["president"].ToString();
                    this.Textbox_office_number.Text = this.dt.Rows[0]["serial"].ToString();
                    this.Textbox_office_part.Text = this.dt.Rows[0]["cate1"].ToString();
                    this.Textbox_office_item.Text = this.dt.Rows[0]["cate2"].ToString();
                    this.Textbox_office_tel.Text = this.dt.Rows[0]["phone"].ToString();
                    this.Textbox_office_fax.Text = this.dt.Rows[0]["fax"].ToString();
                    this.Textbox_office_mail.Text = this.dt.Rows[0]["email"].ToString();
                    this.Textbox_office_zipcode.Text = this.dt.Rows[0]["zipcode"].ToString();
                    this.Textbox_office_address1.Text = this.dt.Rows[0]["address1"].ToString();
                    this.Textbox_office_address2.Text = this.dt.Rows[0]["address2"].ToString();
                    this.Textbox_office_web_id.Text = this.dt.Rows[0]["web_id"].ToString();
                    this.Textbox_secu_id.Text = this.dt.Rows[0]["aid"].ToString();
                    this.Textbox_secu_pass.Text = this.dt.Rows[0]["apass"].ToString();
                    // Only the text "1" checks the login box; any other value leaves it as the
                    // form had it rather than clearing it.
                    if (this.dt.Rows[0]["login"].ToString() == "1")
                    {
                        this.Checkbox_secu_on.Checked = true;
                    }
                    // A blank or whitespace-only memo is replaced by the fixed default text, while
                    // a non-blank memo is shown untrimmed.
                    this.txt_etc_memo.Text = (this.dt.Rows[0]["memos"].ToString().Trim() == "") ? "메모" : this.dt.Rows[0]["memos"].ToString();
                    try
                    {
                        // A NULL column leaves byteImage as it was before this call.
                        if (this.dt.Rows[0]["stamp_image"] != System.DBNull.Value)
                        {
                            // The cast expects the column to hold a byte array; if it does not,
                            // the empty catch below ignores the error and byteImage keeps its
                            // earlier value.
                            this.byteImage = (byte[])this.dt.Rows[0]["stamp_image"];
                            // An empty array is turned into null, so a zero-length stamp and no
                            // stamp look the same to the code that reads byteImage.
                            if (this.byteImage.Length == 0L)
                            {
                                this.byteImage = null;
                            }
                        }
                    }
                    catch
                    {
                    }
                    // Called after every outcome of the image block, so it always sees byteImage
                    // in its final state for this load.
                    this.ShowImage();
                }
            }
            catch (System.Exception exception4)
            {
                // Catches failures outside the per-element catch, such as opening or parsing
                // probe.xml or loading the admin table, and reports them through exception(). Any
                // settings applied before the failure stay on the form.
                this.exception(exception4.ToString());
            }
        }
    }
}
