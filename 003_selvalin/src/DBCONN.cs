/*
 * Opens and manages the application's Access database through the Jet OLE DB provider, taking its
 * settings from probe.xml in the startup folder. When that file is missing, or when the class is
 * built right after setup, it writes a default probe.xml instead of reading one. The constructor
 * calls xml_setting first, which sets mdbpoint to the chosen office's database path. It then loops
 * until the connection opens and the Admin login flag is read, using default_setting to ask for a
 * folder and store the new path. Every query method shares one connection, command, adapter and
 * reader, so calls must not overlap.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections;
using System.Xml;
using System.IO;
using System.Runtime.InteropServices;


namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// Path of the .mdb file to open. It comes from the office element whose num matches
        /// select, from set_default_db, or from the folder chosen in default_setting; the
        /// constructor treats "" as not chosen yet and shows no missing-file message for it.
        /// </summary>
        public string mdbpoint;
        public int dot;
        /// <summary>
        /// Starts at 1 and is replaced by the stock element's text when it is not blank.
        /// </summary>
        public int stock;
        public bool error;
        /// <summary>
        /// Set to true only when the message element's text is exactly "1"; xml_setting never sets
        /// it back to false.
        /// </summary>
        public bool message;
        /// <summary>
        /// True only when Admin's login column reads "1"; while false, can_open refuses every
        /// request.
        /// </summary>
        public bool login;
        /// <summary>
        /// Supplies the version number stored in ins and turns se into the database password used
        /// in the connection string.
        /// </summary>
        SYSCHECK sys;
        /// <summary>
        /// Input that sys.zion_runner turns into the Jet database password when the connection
        /// string is built.
        /// </summary>
        string se;
        public long keyindex;
        /// <summary>
        /// Office number taken from the select element. Office elements are matched against it
        /// while the file is still being read, so select must come before them; the default writer
        /// puts basic, which holds select, first.
        /// </summary>
        public string num;
        public string name;
        public string stamp;

        /// <summary>
        /// Opened by the constructor and left open for the query methods; Oledb_Close and
        /// Disconnect close it.
        /// </summary>
        public OleDbConnection Oledbconn;
        /// <summary>
        /// The single command every query method reuses. CommandText and Parameters are overwritten
        /// on each call, which is why each method clears Parameters before adding its own.
        /// </summary>
        OleDbCommand Oledbcomm;
        OleDbDataAdapter Oledbadapter;
        /// <summary>
        /// Shared reader; each method closes it once its rows are read, so the shared command can
        /// run its next statement.
        /// </summary>
        OleDbDataReader Oledbreader;

        /// <summary>
        /// Scratch table that Db_ppart_input, Db_m_group_input and Db_tema_input replace with a new
        /// instance before each fill.
        /// </summary>
        System.Data.DataTable dt;
        /// <summary>
        /// nums, names and offices run in parallel: each office element adds one entry to each, so
        /// index i in all three describes the same office.
        /// </summary>
        public ArrayList nums;
        public ArrayList names;
        public ArrayList offices;
        public OleDbDataAdapter public_adapter;

        /// <summary>
        /// When true, xml_setting reads nothing and rewrites probe.xml with the defaults.
        /// </summary>
        private Boolean after_setup = false;
        private Boolean sub_types = false;
        /// <summary>
        /// Result of sys.check_version. Above 1, set_default_db and default_setting ask for the
        /// folder with ExtendedFolderBrowser; otherwise set_default_db uses the Data folder under
        /// the startup path and default_setting uses a FolderBrowserDialog.
        /// </summary>
        public int ins = 0;
        public Boolean backup = true;

        public bool bill_show = true;
        public bool exit_check = true;
        public bool bool_tax_add = true;

        //입고단가 누적
        public bool bool_stack_price = false;

        public long version = 0;
        public string office_title = "";
        /// <summary>
        /// Read from dot_unit; a stored value of 3 is lowered to 2.
        /// </summary>
        public int u_num = 0; //수량 소수점
        public int u_pro = 0;
        /// <summary>
        /// Read from dot_price; 3 is likewise lowered to 2.
        /// </summary>
        public int p_num = 0; //단가 소수점
        public int p_pro = 0;
        [DllImport("kernel32.dll")]
        public static extern long GetDriveType(string driveLetter);
        /// <summary>
        /// Users.num whose ulevel can_open checks; Login returns a num but does not store it here.
        /// </summary>
        public int user_num = 0;
        public int lang = 0;
        public string strHomepage = "http://en.vendor.example/";
        // The e-tax, SMS and registration servers' address (probe.xml's server); the MySQL and
        // SQL Server clients build their connection strings with it.
        public static string server = "127.0.0.1";

        private string m_CdromChildPath = null;
        private ExtendedFolderBrowser m_ExtendedFolderBrowser = null;

        private double last_price = 0;
        private double remain_unit = 0;

        /// <summary>
        /// setup is copied to after_setup, so true makes xml_setting write default settings instead
        /// of reading them.
        /// </summary>
        public DBCONN(Boolean setup)
        {
            after_setup = setup;
            nums = new ArrayList();
            names = new ArrayList();
            offices = new ArrayList();

            sys = new SYSCHECK();

            error = message = false;
            dot = 0;
            stock = 1;
            keyindex = -1;
            mdbpoint = "";
            // ins has to be set before xml_setting runs, because set_default_db reads it when no
            // settings file is used.
            ins = sys.check_version();

            // Fills the office lists and mdbpoint. If no office matches select, mdbpoint stays ""
            // and the loop below goes straight to default_setting.
            xml_setting();

            System.IO.FileInfo info;
            // Runs until the connection opens and the Admin query succeeds. Each failed pass calls
            // default_setting, which closes the process if the user cancels the folder dialog, so
            // the loop ends either by break or by exit.
            while (true)
            {
                info = new System.IO.FileInfo(mdbpoint);
                if (info.Exists)
                {
                    se = "ENCODED_DB_PASSWORD";
                    try
                    {
                        // The connection string names the Jet 4.0 provider, the decoded database
                        // password and the file at mdbpoint.
                        string adm = "Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=" + sys.zion_runner(se) + ";Data Source=" + mdbpoint + ";";

                        Oledbconn = new OleDbConnection(adm);
                        Oledbcomm = new OleDbCommand();
                        Oledbadapter = new OleDbDataAdapter();
                        public_adapter = new OleDbDataAdapter();

                        Oledbcomm.Connection = Oledbconn;
                        Oledbconn.Open();

                        Oledbcomm.CommandText = "select login from Admin";
                        // ExecuteScalar returns the first column of the first Admin row; a missing
                        // row or a failed query raises an exception and is handled by the catch
                        // below like a failed open.
                        if (Oledbcomm.ExecuteScalar().ToString() == "1")
                            login = true;
                        else
                            login = false;
                        break;
                    }
                    catch (Exception e)
                    {                        
                        // The failure is logged and a shared message box is shown, then the user
                        // picks a new folder; the next pass builds a fresh connection from the new
                        // mdbpoint.
                        exception(e.ToString());
                        MessageBox.Show(clsCommon.Catch_Message());
                        default_setting();
                    }
                }
                else
                {
                    // An empty mdbpoint means no path was configured yet, so the user goes to the
                    // folder dialog without the missing-database message.
                    if (mdbpoint != "")
                    {
                        MessageBox.Show("Can`t find Database");
                    }
                    default_setting();
                }
                info = null;
            }
        }

        /// <summary>
        /// Closes the connection without checking its state, unlike Oledb_Close.
        /// </summary>
        public void Disconnect()
        {
            Oledbconn.Close();
        }

        /// <summary>
        /// Reads settings element by element. For most elements the following Read moves onto the
        /// text node, and its Value is then parsed into the matching field.
        /// </summary>
        public void xml_setting()
        {
            names.Clear();
            nums.Clear();
            try
            {
                // The file is read only when not running straight after setup and probe.xml
                // exists; every other case takes the else branch and writes a new file.
                if (!after_setup && new FileInfo(Application.StartupPath + "\\probe.xml").Exists)
                {                    
                    XmlTextReader reader = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
                    // With no resolver set, the reader does not fetch any external resources the
                    // file refers to.
                    reader.XmlResolver = null;
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (reader.Name == "dot_unit")
                            {
                                // For an empty element such as <dot_unit></dot_unit>, this Read
                                // lands on the end tag, whose Value is "", so the blank check
                                // keeps the current value.
                                reader.Read();
                                if (reader.Value.ToString().Trim() != "")
                                    u_num = Convert.ToInt32(reader.Value.ToString());

                                // Example: dot_unit 3 leaves u_num at 2, while 0, 1 and 2 are kept
                                // as read.
                                if (u_num == 3) u_num = 2;
                            }
                            else if (reader.Name == "dot_price")
                            {
                                reader.Read();
                                if (reader.Value.ToString().Trim() != "")
                                    p_num = Convert.ToInt32(reader.Value.ToString());
                                if (p_num == 3) p_num = 2;
                            }
                            else if (reader.Name == "dot_process_unit")
                            {
                                reader.Read();
                                if (reader.Value.ToString().Trim() != "")
                                    u_pro = Convert.ToInt32(reader.Value.ToString());
                            }
                            else if (reader.Name == "dot_process_price")
                            {
                                reader.Read();
                                if (reader.Value.ToString().Trim() != "")
                                    p_pro = Convert.ToInt32(reader.Value.ToString());
                            }
                            else if (reader.Name == "tax_add")
                            {
                                reader.Read();
                                if (reader.Value.Trim() != "")
                                    bool_tax_add = Convert.ToBoolean(reader.Value);
                            }
                            else if (reader.Name == "stamp")
                            {
                                reader.Read();
                                stamp = reader.Value.ToString();
                            }
                            else if (reader.Name == "search_lang")
                            {
                                reader.Read();
                                // search_lang is converted without a blank check, so empty text
                                // throws; the catch at the end of the method then ends the whole
                                // read.
                                lang = Convert.ToInt32(reader.Value);
                            }
                            else if (reader.Name == "message")
                            {
                                reader.Read();
                                if (reader.Value.ToString() == "1")
                                {
                                    message = true;
                                }
                            }
                            else if (reader.Name == "stock")
                            {
                                reader.Read();
                                if (reader.Value.ToString().Trim() != "")
                                {
                                    stock = Convert.ToInt32(reader.Value.ToString());
                                }
                            }
                            else if (reader.Name == "backup")
                            {
                                reader.Read();
                                if (reader.Value.ToString().Trim() != "")
                                    backup = Convert.ToBoolean(reader.Value.ToString());
                            }
                            else if (reader.Name == "select")
                            {
                                reader.Read();
                                if (reader.Value.ToString().Trim() != "")
                                {
                                    // num has to be set here before any office element is reached,
                                    // because the office branch compares against it.
                                    num = reader.Value.ToString();
                                }
                            }
                            else if (reader.Name == "billalert")
                            {
                                reader.Read();
                                if (reader.Value.Trim() != "")
                                    bill_show = Convert.ToBoolean(reader.Value);
                            }
                            else if (reader.Name == "stackprice")
                            {
                                reader.Read();
                                if (reader.Value.Trim() != "")
                                    bool_stack_price = Convert.ToBoolean(reader.Value);
                            }
                            else if (reader.Name == "exitcheck")
                            {
                                reader.Read();
                                if (reader.Value.Trim() != "")
                                    exit_check = Convert.ToBoolean(reader.Value);
                            }
                            else if (reader.Name == "server")
                            {
                                reader.Read();
                                if (reader.Value.Trim() != "")
                                    server = reader.Value.Trim();
                            }
                            else if (reader.Name == "office")
                            {
                                // Attributes belong to the element node, so they are read before
                                // Read moves to the text. Example: with select 2, offices num=1
                                // and num=2 both go into the lists, but only num=2 sets name,
                                // office_title and mdbpoint.
                                if (reader.GetAttribute("num") == num)
                                {
                                    name = reader.GetAttribute("name");
                                    names.Add(name);
                                    nums.Add(num);
                                    reader.Read();
                                    // A matching office with blank text leaves mdbpoint unchanged,
                                    // "" on a fresh start, so the constructor then asks for a
                                    // folder.
                                    if (reader.Value.ToString().Trim() != "")
                                    {
                                        mdbpoint = reader.Value;
                                        office_title = name;
                                    }
                                    offices.Add(reader.Value);
                                }
                                else
                                {
                                    names.Add(reader.GetAttribute("name"));
                                    nums.Add(reader.GetAttribute("num"));
                                    reader.Read();
                                    offices.Add(reader.Value);
                                }
                            }

                        }
                    }
                    reader.Close();
                }
                else
                {                    
                    // set_default_db either returns a path or ends the process on cancel; an empty
                    // result also ends the process here.
                    mdbpoint = set_default_db();
                    if (mdbpoint == "")
                        Environment.Exit(0);

                    // A null encoding makes XmlTextWriter write UTF-8.
                    XmlTextWriter write = new XmlTextWriter(Application.StartupPath.ToString() + "\\probe.xml", null);

                    write.Formatting = Formatting.Indented;
                    write.WriteStartDocument();
                    write.WriteStartElement("probe");

                    write.WriteStartElement("basic");
                    // dot, stock, num, the office lists and mdbpoint are set in memory alongside
                    // what is written. Other written values, such as stackprice True, reach their
                    // fields only when the file is read again.
                    write.WriteElementString("dot", "0"); dot = 0;
                    write.WriteElementString("stock", "1"); stock = 1;
                    write.WriteElementString("backup", "True");
                    write.WriteElementString("stamp", "");
                    write.WriteElementString("message", "1");
                    write.WriteElementString("select", "1");
                    num = "1";
                    nums.Add("1");
                    names.Add("Company");
                    write.WriteElementString("taxdefault", "0");
                    write.WriteElementString("tax_add", "True");
                    write.WriteElementString("auto_card_amount", "True");
                    write.WriteElementString("dot_unit", "0");
                    write.WriteElementString("dot_price", "0");
                    write.WriteElementString("dot_process_unit", "0");
                    write.WriteElementString("dot_process_price", "0");
                    write.WriteElementString("show_stock", "True");
                    write.WriteElementString("search_lang", "1");
                    write.WriteElementString("search_pcode", "True");
                    write.WriteElementString("search_pname", "True");
                    write.WriteElementString("search_pbacode", "True");
                    write.WriteElementString("search_standard", "True");
                    write.WriteElementString("search_dstandard", "True");
                    write.WriteElementString("server", server);
                    write.WriteEndElement();

                    write.WriteStartElement("print");
                    write.WriteElementString("top", "15");
                    write.WriteElementString("buttom", "15");
                    write.WriteElementString("left", "15");
                    write.WriteElementString("right", "15");
                    write.WriteElementString("margin_top", "5");
                    write.WriteElementString("margin_left", "5");
                    write.WriteElementString("first", " ");
                    write.WriteElementString("second", " ");
                    write.WriteElementString("third", " ");
                    write.WriteElementString("force", " ");
                    write.WriteElementString("fifth", " ");
                    write.WriteElementString("preview", "True");
                    write.WriteElementString("vertical", "False");
                    write.WriteElementString("autocash", "False");
                    write.WriteElementString("colors", "True");
                    write.WriteElementString("billalert", "False");
                    write.WriteElementString("remainunit", "False");
                    write.WriteElementString("limitprice", "False");
                    write.WriteElementString("stackprice", "True");
                    write.WriteElementString("exitcheck", "True");
                    write.WriteElementString("business_sum_visible", "True");
                    write.WriteEndElement();

                    // The office's num of 1 matches the select of 1 written above, so the next
                    // read opens this path.
                    write.WriteStartElement("office");
                    write.WriteAttributeString("num", "1");
                    write.WriteAttributeString("name", "Company");
                    offices.Add(mdbpoint);
                    write.WriteString(mdbpoint);
                    write.WriteEndElement();


                    write.WriteStartElement("tran");


                    write.WriteElementString("tranremain1", "True");
                    write.WriteElementString("tranremain2", "True");
                    write.WriteElementString("tranremain3", "True");

                    write.WriteElementString("tranuser", "True");

                    write.WriteElementString("tranpage", "True");

                    write.WriteElementString("trantax", "True");

                    write.WriteElementString("tranpreview", "True");
                    write.WriteElementString("trantool", "True");

                    write.WriteElementString("trannumber", "True");
                    write.WriteElementString("tranresult", "0");
                    write.WriteElementString("tranaccepter", "True");
                    write.WriteElementString("tranmemocheck", "False");
                    write.WriteElementString("tranmemo", " ");
                    write.WriteElementString("tranfont", "Tahoma");
                    write.WriteElementString("p_code", "0.5");
                    write.WriteElementString("p_name", "2.5");
                    write.WriteElementString("p_stan", "6.0");
                    write.WriteElementString("p_dstan", "50.0");
                    write.WriteElementString("p_unit", "7.5");
                    write.WriteElementString("p_count", "9.5");
                    write.WriteElementString("p_price", "12.0");
                    write.WriteElementString("p_gong", "14.5");
                    write.WriteElementString("p_tax", "16.5");
                    write.WriteElementString("p_memo", "17.5");
                    write.WriteElementString("taxpreview", "True");
                    write.WriteElementString("taxtool2", "True");
                    write.WriteElementString("taxtool", "True");
                    write.WriteElementString("taxnumber", "True");
                    write.WriteElementString("taxitem", "0");
                    write.WriteElementString("taxfont", "Tahoma");
                    write.WriteElementString("alllistfont", "Tahoma");
                    write.WriteElementString("alllistfontsize", "9");
                    write.WriteEndElement();


                    write.WriteStartElement("barcode");
                    write.WriteElementString("sunit1", "2");
                    write.WriteElementString("sunit2", "2");
                    write.WriteElementString("sofficenum", "0");
                    write.WriteElementString("soffice", " ");
                    write.WriteElementString("sbarcode", "0");
                    write.WriteElementString("sadd", "0");
                    write.WriteElementString("bunit1", "0");
                    write.WriteElementString("bunit2", "0");
                    write.WriteElementString("bofficenum", "0");
                    write.WriteElementString("boffice", " ");
                    write.WriteElementString("bbarcode", "0");
                    write.WriteElementString("badd", "0");
                    write.WriteEndElement();

                    // The report language codes follow clsCommon.LANGUAGE_TYPE: China 1, Korea 2,
                    // Vietnam 3, anything else 0.
                    write.WriteStartElement("language_report");
                    if (clsCommon.LANGUAGE_TYPE == clsCommon.language_enum.China)
                    {
                        write.WriteElementString("quotation", "1");
                        write.WriteElementString("purchase_order", "1");
                        write.WriteElementString("invoice", "1");
                    }
                    else if (clsCommon.LANGUAGE_TYPE == clsCommon.language_enum.Korea)
                    {
                        write.WriteElementString("quotation", "2");
                        write.WriteElementString("purchase_order", "2");
                        write.WriteElementString("invoice", "2");
                    }
                    else if (clsCommon.LANGUAGE_TYPE == clsCommon.language_enum.Vietnam)
                    {
                        write.WriteElementString("quotation", "3");
                        write.WriteElementString("purchase_order", "3");
                        write.WriteElementString("invoice", "3");
                    }
                    else
                    {
                        write.WriteElementString("quotation", "0");
                        write.WriteElementString("purchase_order", "0");
                        write.WriteElementString("invoice", "0");
                    }
                    write.WriteEndElement();

                    // Closes the probe root; Close then flushes the file to disk.
                    write.WriteEndElement();
                    write.Close();                    
                }
            }
            catch (Exception e)
            {
                // Any read or write failure is only logged, and the constructor continues with
                // whatever mdbpoint holds by then.
                exception(e.ToString());
            }
        }
        
        /// <summary>
        /// Gives the first database path when no settings file is read. With ins above 1 the user
        /// picks a folder and office.mdb inside it is used, and cancelling ends the process;
        /// otherwise the path is Data\office.mdb under the startup folder.
        /// </summary>
        private string set_default_db()
        {
            if (ins > 1)
            {
                m_CdromChildPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Microsoft\\CD Burning\\";
                m_ExtendedFolderBrowser = new ExtendedFolderBrowser();
                m_ExtendedFolderBrowser.Description = "데이터원본의 위치를 지정하세요.";
                if (m_ExtendedFolderBrowser.ShowDialog() == DialogResult.OK)
                {
                    return m_ExtendedFolderBrowser.SelectedPath + "\\office.mdb";
                }
                else
                    Environment.Exit(0);
            }
            else
                return Application.StartupPath + "\\Data\\office.mdb";

            return "";
        }

        /// <summary>
        /// Lets the user choose another folder, sets mdbpoint to office.mdb inside it, and writes
        /// that path into probe.xml for the selected office. Cancelling either dialog ends the
        /// process.
        /// </summary>
        private void default_setting()
        {
            try
            {
                if (ins > 1)
                {
                    m_CdromChildPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Microsoft\\CD Burning\\";
                    m_ExtendedFolderBrowser = new ExtendedFolderBrowser();
                    m_ExtendedFolderBrowser.Description = "데이터원본의 위치를 지정하세요.";
                    if (m_ExtendedFolderBrowser.ShowDialog() == DialogResult.OK)
                    {
                        DataSet doc = new DataSet("config");
                        doc.ReadXml(Application.StartupPath.ToString() + "\\probe.xml");
                        // DataSet.ReadXml infers tables from the file: basic becomes a one-row
                        // table with a select column, and each office element becomes a row with
                        // num, name and office_Text, where office_Text holds the element's text.
                        for (int i = 0; i < doc.Tables["office"].Rows.Count; i++)
                        {
                            if (doc.Tables["basic"].Rows[0]["select"].ToString() == doc.Tables["office"].Rows[i]["num"].ToString())
                            {
                                doc.Tables["office"].Rows[i]["office_Text"] = m_ExtendedFolderBrowser.SelectedPath + "\\office.mdb";
                            }
                        }
                        mdbpoint = m_ExtendedFolderBrowser.SelectedPath + "\\office.mdb";
                        // WriteXml rewrites the whole probe.xml from the DataSet, not only the
                        // changed office row.
                        doc.WriteXml(Application.StartupPath.ToString() + "\\probe.xml");
                    }
                    else
                    {
                        Environment.Exit(0);
                    }
                }
                else
                {
                    // The plain folder dialog opens at the startup folder.
                    FolderBrowserDialog db = new FolderBrowserDialog();
                    db.SelectedPath = Application.StartupPath;
                    if (db.ShowDialog() == DialogResult.OK)
                    {
                        DataSet doc = new DataSet("config");
                        doc.ReadXml(Application.StartupPath.ToString() + "\\probe.xml");
                        for (int i = 0; i < doc.Tables["office"].Rows.Count; i++)
                        {
                            if (doc.Tables["basic"].Rows[0]["select"].ToString() == doc.Tables["office"].Rows[i]["num"].ToString())
                            {
                                doc.Tables["office"].Rows[i]["office_Text"] = db.SelectedPath + "\\office.mdb";
                            }
                        }
                        mdbpoint = db.SelectedPath + "\\office.mdb";
                        doc.WriteXml(Application.StartupPath.ToString() + "\\probe.xml");
                    }
                    else
                    {
                        Environment.Exit(0);
                    }
                }

            }
            catch (Exception e)
            {
                // Failures, such as probe.xml lacking an office or basic table, are logged and
                // leave mdbpoint unchanged for the constructor's next attempt.
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Reopens the shared connection; a failure is logged rather than thrown.
        /// </summary>
        public void Oledb_Open()
        {
            try
            {
                Oledbconn.Open();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Returns false when the connection is open and true in every other case, including when
        /// reading its state throws.
        /// </summary>
        public bool Oledb_run()
        {
            try
            {
                if (Oledbconn.State.ToString() == "Open")
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());               
            }
            return true;
        }

        /// <summary>
        /// Closes only an open connection, so calling it twice has no effect.
        /// </summary>
        public void Oledb_Close()
        {
            try
            {
                if (Oledbconn.State.ToString() == "Open")
                {
                    Oledbconn.Close();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Returns the Users.num whose uname and upass match, or -1 when no row matches or the
        /// query fails; if several rows match, the last one read wins.
        /// </summary>
        public int Login(string id, string pass)
        {
            int num = -1;
            try
            {
                // The OLE DB provider binds parameters by position, not by name, so @id and @pass
                // must be added in the order they appear in the SQL.
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@id", id);
                Oledbcomm.Parameters.Add("@pass", pass);
                Oledbcomm.CommandText = "select num from Users where uname=@id and upass=@pass";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        try
                        {
                            num = Convert.ToInt32(Oledbreader[0].ToString());
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Oledbreader.Close();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

            return num;
        }
        /// <summary>
        /// Only type is used. ulevel for user_num is read as a comma-separated list, and the method
        /// returns true when any entry equals type exactly. Example: ulevel "1,5,12" gives true for
        /// "5" and false for "51".
        /// </summary>
        public Boolean can_open(string id, string group, string type)
        {
            string u = "";
            if (login == false)
                return false;

                try
                {
                    // user_num is an int, so joining it into the SQL yields a plain number.
                    Oledbcomm.CommandText = "select ulevel from Users where num=" + user_num;
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            u = Oledbreader[0].ToString();
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString()); 
                        }
                    }
                    Oledbreader.Close();

                    // An empty or missing ulevel splits into a single "" entry, which matches only
                    // an empty type.
                    string[] difrules = (u.Split(','));
                    foreach (string a in difrules)
                    {
                        if (a == type)
                        {
                            return true;
                        }
                    }
                    Oledbreader.Close();
                }
                catch (Exception e)
                {
                    exception(e.ToString()); 
                }
            return false;
        }

        //매입/매출 품목
        public Boolean Db_product_input(string[] product_list, int num)
        {
            // Saves a product from product_list, indices 0–20 with 13 unused: num -1 inserts and
            // anything else updates that row. Index 12 is used only when inserting; on update an
            // empty 2 or 14 is sent as "0". Returns true when the product row was saved or a new
            // unit name was recorded.
            Boolean bl = false;
            try
            {
                // Clearing is needed because the shared command still holds the previous call's
                // parameters, and positional binding would shift every value.
                Oledbcomm.Parameters.Clear();
                
                string bl2 = "";
                if (num != -1)
                {
                    // These are added in the same order as the placeholders in the SET list below,
                    // since OLE DB matches them by position.
                    Oledbcomm.Parameters.Add("@code", product_list[0]);
                    Oledbcomm.Parameters.Add("@name", product_list[1]);
                    Oledbcomm.Parameters.Add("@c_num", product_list[2] == string.Empty ? "0" : product_list[2]);
                    Oledbcomm.Parameters.Add("@standard", product_list[3]);
                    Oledbcomm.Parameters.Add("@dstandard", product_list[4]);
                    Oledbcomm.Parameters.Add("@unit", product_list[5]);
                    Oledbcomm.Parameters.Add("@stock_price", product_list[6]);
                    Oledbcomm.Parameters.Add("@sale_price", product_list[7]);
                    Oledbcomm.Parameters.Add("@retail_price", product_list[8]);
                    Oledbcomm.Parameters.Add("@right_unit", product_list[9]);
                    Oledbcomm.Parameters.Add("@info", product_list[10]);
                    Oledbcomm.Parameters.Add("@status", product_list[11]);
                    Oledbcomm.Parameters.Add("@t_num", product_list[14] == string.Empty ? "0" : product_list[14]);
                    Oledbcomm.Parameters.Add("@rate", product_list[15]);
                    Oledbcomm.Parameters.Add("@rate_option", product_list[16]);
                    Oledbcomm.Parameters.Add("@add_unit", product_list[17]);
                    Oledbcomm.Parameters.Add("@act", product_list[18]);
                    Oledbcomm.Parameters.Add("@type", product_list[19]);
                    Oledbcomm.Parameters.Add("@bacode", product_list[20]);

                    bl2 = "update Products set ";
                    bl2 += "pcode=@code";
                    bl2 += ",pname=@name";
                    bl2 += ",c_num=@c_num";
                    bl2 += ",pstandard=@standard";
                    bl2 += ",pdstandard=@dstandard";
                    bl2 += ",punit=@unit";
                    bl2 += ",pstock_price=@stock_price";
                    bl2 += ",psale_price=@sale_price";
                    bl2 += ",pretail_price=@retail_price";
                    bl2 += ",pright_unit=@right_unit";
                    bl2 += ",pinfo=@info";
                    bl2 += ",pstatus=@status";
                    bl2 += ",t_num=@t_num";
                    bl2 += ",prate=@rate";
                    bl2 += ",prate_option=@rate_option";
                    bl2 += ",padd_unit=@add_unit";
                    bl2 += ",pact=@act";
                    bl2 += ",ptype=@type";
                    bl2 += ",pbacode=@bacode";

                    bl2 += " where num=" + num;
                }
                else
                {
                    // This order matches the column order in the insert statement built below,
                    // including @pdate between @status and @t_num.
                    Oledbcomm.Parameters.Add("@code", product_list[0]);
                    Oledbcomm.Parameters.Add("@name", product_list[1]);
                    Oledbcomm.Parameters.Add("@c_num", product_list[2]);
                    Oledbcomm.Parameters.Add("@standard", product_list[3]);
                    Oledbcomm.Parameters.Add("@dstandard", product_list[4]);
                    Oledbcomm.Parameters.Add("@unit", product_list[5]);
                    Oledbcomm.Parameters.Add("@stock_price", product_list[6]);
                    Oledbcomm.Parameters.Add("@sale_price", product_list[7]);
                    Oledbcomm.Parameters.Add("@retail_price", product_list[8]);
                    Oledbcomm.Parameters.Add("@right_unit", product_list[9]);
                    Oledbcomm.Parameters.Add("@info", product_list[10]);
                    Oledbcomm.Parameters.Add("@status", product_list[11]);
                    Oledbcomm.Parameters.Add("@pdate", product_list[12]);
                    Oledbcomm.Parameters.Add("@t_num", product_list[14]);
                    Oledbcomm.Parameters.Add("@rate", product_list[15]);
                    Oledbcomm.Parameters.Add("@rate_option", product_list[16]);
                    Oledbcomm.Parameters.Add("@add_unit", product_list[17]);
                    Oledbcomm.Parameters.Add("@act", product_list[18]);
                    Oledbcomm.Parameters.Add("@type", product_list[19]);
                    Oledbcomm.Parameters.Add("@bacode", product_list[20]);

                    bl2 = "insert into Products(pcode,pname,c_num,pstandard,pdstandard,punit,pstock_price,psale_price,pretail_price,pright_unit,pinfo,";
                    bl2 += "pstatus,pdate,t_num,prate,prate_option,padd_unit,pact,ptype,pbacode";
                    bl2 += ") values(";
                    bl2 += "@code";
                    bl2 += ",@name";
                    bl2 += ",@c_num";
                    bl2 += ",@standard";
                    bl2 += ",@dstandard";
                    bl2 += ",@unit";
                    bl2 += ",@stock_price";
                    bl2 += ",@sale_price";
                    bl2 += ",@retail_price";
                    bl2 += ",@right_unit";
                    bl2 += ",@info";
                    bl2 += ",@status";
                    bl2 += ",@pdate";
                    bl2 += ",@t_num";
                    bl2 += ",@rate";
                    bl2 += ",@rate_option";
                    bl2 += ",@add_unit";
                    bl2 += ",@act";
                    bl2 += ",@type";
                    bl2 += ",@bacode";
                    bl2 += ")";
                }
                Oledbcomm.CommandText = bl2;
                if (Oledbcomm.ExecuteNonQuery() == 1)
                {
                    // Parameters are cleared again because the follow-up statements use different
                    // placeholders.
                    Oledbcomm.Parameters.Clear();
                    if (num == -1)
                    {
                        // @@IDENTITY returns the autonumber this connection last generated, which
                        // is the new Products num.
                        Oledbcomm.CommandText = "select @@IDENTITY";
                        long t = ConvertInt64(Oledbcomm.ExecuteScalar());
                        Oledbcomm.Parameters.Add("@bsdate", product_list[12]);
                        Oledbcomm.Parameters.Add("@stock_price", product_list[6]);
                        // Each new product gets an atype 99 BuySell_products row carrying its
                        // stock price, with remain_unit, unit and unit_price at 0.
                        Oledbcomm.CommandText = "insert into BuySell_products(p_num,atype,bsdate,stock_price,remain_unit,unit,unit_price) values(" + t + ",99,@bsdate,@stock_price,0,0,0)";
                        Oledbcomm.ExecuteNonQuery();
                    }
                    else
                    {
                        // On update, the atype 99 row takes the new stock price only while its
                        // unit is still "0".
                        Oledbcomm.CommandText = "select unit from BuySell_products where atype=99 and p_num=" + num;
                        if (Oledbcomm.ExecuteScalar().ToString() == "0")
                        {
                            Oledbcomm.Parameters.Add("@stock_price", product_list[6]);
                            Oledbcomm.CommandText = "update BuySell_products set stock_price=@stock_price where atype=99 and p_num=" + num;
                            Oledbcomm.ExecuteNonQuery();
                        }
                    }
                    bl = true;
                }

                // Unit names other than blank, "BOX" and "EA" are added to Products_punit when
                // missing. Example: a first product with unit "KG" adds one row; later products
                // with "KG" add nothing.
                if (product_list[5] != "" && product_list[5] != "BOX" && product_list[5] != "EA")
                {
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@punit", product_list[5]);

                    int punit_count = 0;                    
                    Oledbcomm.CommandText = "select count(*) from Products_punit where punit_name=@punit";
                    punit_count = Convert.ToInt32(Oledbcomm.ExecuteScalar().ToString());
                    if (punit_count == 0)
                    {
                        Oledbcomm.CommandText = "insert into Products_punit(punit_name) values(@punit)";
                        if (Oledbcomm.ExecuteNonQuery() == 1)
                            bl = true;
                    }
                    return bl;
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return bl;
        }

        /// <summary>
        /// num -1 inserts a Part row and any other num updates that row; returns true only when
        /// exactly one row is affected.
        /// </summary>
        public Boolean Db_upart_input(string code, string name, string content, int num, string code1)
        {
            string bl2 = "";
            try
            {
                Oledbcomm.Parameters.Clear();

                Oledbcomm.Parameters.Add("@code", code);
                Oledbcomm.Parameters.Add("@name", name);
                Oledbcomm.Parameters.Add("@content", content);
                if (num != -1)
                {
                    bl2 = "update Part set ";
                    bl2 += " part_code=@code";
                    bl2 += ",part_name=@name";
                    bl2 += ",part_content=@content";

                    bl2 += " where num=" + num;
                    Oledbcomm.CommandText = bl2;
                }
                else 
                   Oledbcomm.CommandText = "insert into Part(part_code, part_name, part_content) values(@code,@name,@content)";

                if (Oledbcomm.ExecuteNonQuery() == 1)
                {
                    return true;
                }
                
            }

            catch (Exception e)
            {
                exception(e.ToString());
            }
           
            return false;
        }


        /// <summary>
        /// 계좌번호 등록기능 
        /// </summary>
        public Boolean Db_bank_input(string bacode, string baname, string banumber, string baurl,Boolean baact, int num
            ,string code, string number, string person)
        {
            // num -1 inserts a Bank row and any other value updates that row; returns true only
            // when exactly one row is affected.
            string strBachk = "";
            try
            {
                int intactchk = 0;
                // baact is stored as 1 or 0 and written into the SQL text rather than passed as a
                // parameter.
                if (baact) intactchk = 1;

                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@code", bacode);
                Oledbcomm.Parameters.Add("@name", baname);
                Oledbcomm.Parameters.Add("@number", banumber);
                Oledbcomm.Parameters.Add("@url", baurl);
                // @person is added after @url, which matches its place in both the update and the
                // insert.
                Oledbcomm.Parameters.Add("@person", person);

                if (num != -1)
                {
                    strBachk = "update Bank set ";
                    strBachk += "bacode=@code";
                    strBachk += ",baname=@name";
                    strBachk += ",banumber=@number";
                    strBachk += ",baurl=@url";
                    strBachk += ",person=@person";
                    strBachk += ",baact=" + intactchk;
                    strBachk += " where num=" + num;
                    Oledbcomm.CommandText = strBachk;
                }
                else
                    Oledbcomm.CommandText = "insert into Bank(bacode,baname,banumber,baurl,person,baact) values(@code,@name,@number,@url,@person," + intactchk + ")";

                if (Oledbcomm.ExecuteNonQuery() == 1)
                {
                    return true;
                }
            }

            catch (Exception e)
            {
                exception(e.ToString());
            }
            return false;
        }

        /// <summary>
        /// number 0 inserts a Category, otherwise that Category is updated. Returns true whenever
        /// no exception occurs, even if the update changed no rows.
        /// </summary>
        public Boolean Db_ppart_input(string code, string name, long number)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@code", code);
                Oledbcomm.Parameters.Add("@name", name);
                if (number == 0)
                {
                    // Margin groups are read before the insert because the shared command's text
                    // is replaced by the next statements.
                    Oledbcomm.CommandText = "select num from Margin_group";
                    Oledbadapter.SelectCommand = Oledbcomm;
                    dt = new DataTable();
                    Oledbadapter.Fill(dt);

                    Oledbcomm.CommandText = "insert into Category(ccode,cname) values(@code,@name)";
                    Oledbcomm.ExecuteNonQuery();
                    Oledbcomm.CommandText = "select @@IDENTITY";

                    // Each existing margin group gets a Margin_cate row with margin 0 for the new
                    // category. Example: 3 groups give 3 rows.
                    long com_num = ConvertInt64(Oledbcomm.ExecuteScalar());
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Oledbcomm.CommandText = "insert into Margin_cate(mg_num,cate_num,margin) values(" + dt.Rows[i]["num"].ToString() + "," + com_num + ",0)";
                        Oledbcomm.ExecuteNonQuery();
                    }
                }
                else
                {
                    Oledbcomm.CommandText = "update Category set ccode=@code, cname=@name where num=" + number;
                    Oledbcomm.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return false;
        }

        /// <summary>
        /// table is joined into the SQL and must have margin and num columns, for example
        /// Margin_cate or Margin_tcate. Exceptions are caught without being logged, and the method
        /// returns false.
        /// </summary>
        public Boolean Db_m_cate_update(long number, string margin, string table)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@margin", margin);
                Oledbcomm.CommandText = "update " + table + " set margin=@margin where num=" + number;
                if (Oledbcomm.ExecuteNonQuery() == 1)
                    return true;
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// number 0 inserts a Margin_group and gives it a margin 0 row for every Category in
        /// Margin_cate and every Tcategory in Margin_tcate; otherwise only the group's code and
        /// name are updated.
        /// </summary>
        public Boolean Db_m_group_input(string code, string name, long number)
        {
            try
            {
                DataTable de = new DataTable("tcate");

                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@code", code);
                Oledbcomm.Parameters.Add("@name", name);
                if (number == 0)
                {
                    Oledbcomm.CommandText = "insert into Margin_group(mg_code,mg_name) values(@code,@name)";
                    Oledbcomm.ExecuteNonQuery();
                    Oledbcomm.CommandText = "select @@IDENTITY";
                    // mg_num is the new group's autonumber, read through @@IDENTITY on this
                    // connection before any other insert.
                    long mg_num = ConvertInt64(Oledbcomm.ExecuteScalar());

                    dt = new DataTable();
                    Oledbcomm.CommandText = "select num from Category";
                    Oledbadapter.SelectCommand = Oledbcomm;
                    Oledbadapter.Fill(dt);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["num"].ToString() != "")
                            Oledbcomm.CommandText = "insert into Margin_cate(mg_num,cate_num,margin) values(" + mg_num + "," + dt.Rows[i]["num"].ToString() + ",0)";
                        Oledbcomm.ExecuteNonQuery();
                    }

                    Oledbcomm.CommandText = "select num from Tcategory";
                    Oledbadapter.SelectCommand = Oledbcomm;
                    // de is filled through the same shared command and adapter, after the command
                    // text is switched to Tcategory.
                    Oledbadapter.Fill(de);
                    for (int i = 0; i < de.Rows.Count; i++)
                    {
                        if (de.Rows[i]["num"].ToString() != "")
                        {
                            Oledbcomm.CommandText = "insert into Margin_tcate(mg_num,tcate_num,margin) values(" + mg_num + "," + de.Rows[i]["num"].ToString() + ",0)";
                            Oledbcomm.ExecuteNonQuery();
                        }
                    }
                }
                else
                {
                    Oledbcomm.CommandText = "update Margin_group set mg_code=@code, mg_name=@name where num=" + number;
                    Oledbcomm.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return false;
        }

        /// <summary>
        /// Does for Tcategory and Margin_tcate what Db_ppart_input does for Category and
        /// Margin_cate: on insert, every margin group gets a margin 0 row for the new tcategory.
        /// </summary>
        public Boolean Db_tema_input(string code, string name, long number)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@code", code);
                Oledbcomm.Parameters.Add("@name", name);
                if (number == 0)
                {
                    Oledbcomm.CommandText = "select num from Margin_group";
                    Oledbadapter.SelectCommand = Oledbcomm;
                    dt = new DataTable();
                    Oledbadapter.Fill(dt);

                    Oledbcomm.CommandText = "insert into Tcategory(tcode,tname) values(@code,@name)";
                    Oledbcomm.ExecuteNonQuery();
                    Oledbcomm.CommandText = "select @@IDENTITY";

                    // tn_num is read right after the Tcategory insert, before the Margin_tcate
                    // inserts that need it.
                    long tn_num = ConvertInt64(Oledbcomm.ExecuteScalar());
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["num"].ToString() != "")
                        {
                            Oledbcomm.CommandText = "insert into Margin_tcate(mg_num,tcate_num,margin) values(" + dt.Rows[i]["num"].ToString() + "," + tn_num + ",0)";
                            Oledbcomm.ExecuteNonQuery();
                        }
                    }
                }
                else
                {
                    Oledbcomm.CommandText = "update Tcategory set tcode=@code, tname=@name where num=" + number;
                    Oledbcomm.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return false;
        }
    }
}
