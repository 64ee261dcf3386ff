/*
 * Holds static, process-wide state for the program: the current display language in LANGUAGE_TYPE,
 * the translation rows in db_lang, an item list and a shared DataSet. Language_Text_XML turns a
 * config kind plus the current language into an XML file name, and DataSet_XML_Write uses it to
 * save a DataSet in the executable's folder. Language_Get and Language_Hangul_Get search db_lang
 * and return the text column for the current language. When that text is empty or marked
 * untranslated, they fall back to the English column. exception appends timestamped messages to an
 * XML error log beside the executable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using System.Windows.Forms;


namespace selvalin
{
    /// <summary>
    /// Every member is static, so the language setting and the lists below are shared by all
    /// callers for the life of the process; assigning LANGUAGE_TYPE changes the result of every
    /// later text lookup and file name.
    /// </summary>
    public static class clsCommon
    {

        /// <summary>
        /// The member names carry meaning: each switch in this class compares
        /// LANGUAGE_TYPE.ToString() with these exact names, so renaming a member sends it to each
        /// switch's default branch. None has no case of its own and always takes the default.
        /// </summary>
        public enum language_enum
        {
            English // English
            , Korea  // Korea
            , Japan  // Japan
            , China  // China
            , Vietnam  // Vietnam
            , Etc1  // Etc1
            , Etc2  // Etc2
            , None  // None
        }

        /// <summary>
        /// Language_Text_XML matches a config kind by its member name, not its number; config_xml,
        /// config_bck, config_bak and config_sum_xml have file names there, while config_sum_bck
        /// and config_sum_bak give the string "None".
        /// </summary>
        public enum config_type
        {
            config_xml = 0
            , config_bck = 1
            , config_bak = 2
            , config_sum_xml = 3
            , config_sum_bck = 4
            , config_sum_bak = 5
        }

        /// <summary>
        /// Because names are compared as text, config_sum_type.config_sum_xml yields the same file
        /// as config_type.config_sum_xml, e.g. config_sum_jap.xml for Japan; its other two members
        /// have no case there and give "None".
        /// </summary>
        public enum config_sum_type
        {
            config_sum_xml = 0
            , config_sum_bck = 1
            , config_sum_bak = 2
        }


        #region DataSet_XML_Write(): 소트된 데이터셋을 xml 파일로 세이브
        /// <summary>
        /// Writes p_ds as XML to the current language's main config file in
        /// Application.StartupPath, e.g. config_Hangul.xml when LANGUAGE_TYPE is Korea, then reads
        /// that file into a fresh DataSet. It returns true whenever it finishes; an I/O or XML
        /// error from WriteXml or ReadXml is not caught and reaches the caller.
        /// </summary>
        public static bool DataSet_XML_Write(DataSet p_ds) // 넘겨받은 데이터셋을 XML으로 저장해주겠습니다.
        {

            // Counts the writes made inside the loop below and bounds them.
            int con = 0;


            // 예쁜이 명령으로 한번 파일로 저장하고
            p_ds.WriteXml(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(config_type.config_xml));

            // 이 파일을 읽어서 dst에 읽어주고 
            DataSet ds_2 = new DataSet();
            ds_2.ReadXml(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(config_type.config_xml));

            // The condition compares two DataSet references, and ds_2 was just created, so it is
            // true on entry and the loop ends through con: con rises from 1 to 6 and breaks at 6,
            // giving six writes here after the one above.
            while (ds_2 != p_ds)
            {
                p_ds.WriteXml(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(config_type.config_xml));

                con++;

                if (con > 5)
                {
                    break;
                }
            }


            return true;
        }



        #endregion


        #region LANGUAGE_TYPE : 언어타입(Get, Set)
       
        /// <summary>
        /// Backing field for LANGUAGE_TYPE; as a static enum it starts at 0, which is English,
        /// until something assigns it.
        /// </summary>
        private static language_enum _language_enum;
        public static language_enum LANGUAGE_TYPE
        {
            get
            {
                return _language_enum;
            }
            set
            {
                _language_enum = value;
            }
        }
        #endregion


        #region Language_db_set() : db안에 있는 언어 타입 리턴
        /// <summary>
        /// Maps the current LANGUAGE_TYPE to the short code matching the cls_language column names,
        /// e.g. Vietnam gives "viet"; None and any unmatched name give "kor".
        /// </summary>
        private static string Language_db_set(string strLanguage)
        {
            switch (LANGUAGE_TYPE.ToString())
            {
                case "English":  // English
                    return "eng";
                case "Korea":  // Korea
                    return "kor";
                case "Japan":  // Japan
                    return "jap";
                case "China":  // China
                    return "chn";
                case "Vietnam":  // Vietnam
                    return "viet";
                case "Etc1":  // Etc1
                    return "etc1";
                case "Etc2":  // Etc2
                    return "etc2";
                // Reached only by None, since every other member has a case.
                default:  // Korea
                    return "kor";

            }

        }

        /// <summary>
        /// Picks a failure message by LANGUAGE_TYPE: English gives "fail", Korea a Korean sentence,
        /// and the other languages give the same short codes Language_db_set returns, with None
        /// falling to "kor".
        /// </summary>
        public static string Catch_Message()
        {
            switch (LANGUAGE_TYPE.ToString())
            {
                case "English":  // English
                    return "fail";
                case "Korea":  // Korea
                    return "올바른 자료가 아닙니다.";
                case "Japan":  // Japan
                    return "jap";
                case "China":  // China
                    return "chn";
                case "Vietnam":  // Vietnam
                    return "viet";
                case "Etc1":  // Etc1
                    return "etc1";
                case "Etc2":  // Etc2
                    return "etc2";
                default:  // Korea
                    return "kor";

            }
        
        }

        public static string aaa(Enum config_type)
        {
            return "";
        }

        #endregion

        #region Language_Text_XML(Enum gubun) : 언어별 설정 xml 파일 이름 리턴
        /// <summary>
        /// Resolves a file name in two steps: the outer switch on gubun's member name picks the
        /// config kind, and the inner switch on LANGUAGE_TYPE picks the language suffix. Example:
        /// config_type.config_bak with Japan gives "config_jap_bak.xml", and config_sum_xml with
        /// Korea gives "config_sum_kor.xml", since Korea is spelled Hangul in the first three kinds
        /// but kor in the sum kind. The result is a bare name; callers join it to a folder, as
        /// DataSet_XML_Write does.
        /// </summary>
        public static string Language_Text_XML(Enum gubun)
        {
            switch (gubun.ToString())
            {
                case "config_xml":
                    switch (LANGUAGE_TYPE.ToString())
                    {
                        case "English":  // English
                            return "config.xml";
                        case "Korea":  // Korea
                            return "config_Hangul.xml";
                        case "Japan":  // Japan
                            return "config_jap.xml";
                        case "China":  // China
                            return "config_chn.xml";
                        case "Vietnam":  // Vietnam
                            return "config_viet.xml";
                        case "Etc1":  // Etc1
                            return "config_etc1.xml";
                        case "Etc2":  // Etc2
                            return "config_etc2.xml";
                        // Reached only by None; it returns the same name as English.
                        default:  // Korea
                            return "config.xml";
                    }
                case "config_bck":
                    switch (LANGUAGE_TYPE.ToString())
                    {
                        case "English":  // English
                            return "config_bck.xml";
                        case "Korea":  // Korea
                            return "config_Hangul_bck.xml";
                        case "Japan":  // Japan
                            return "config_jap_bck.xml";
                        case "China":  // China
                            return "config_chn_bck.xml";
                        case "Vietnam":  // Vietnam
                            return "config_viet_bck.xml";
                        case "Etc1":  // Etc1
                            return "config_etc1_bck.xml";
                        case "Etc2":  // Etc2
                            return "config_etc2_bck.xml";
                        default:  // Korea
                            return "config_bck.xml";
                    }
                case "config_bak":
                    switch (LANGUAGE_TYPE.ToString())
                    {
                        case "English":  // English
                            return "config_bak.xml";
                        case "Korea":  // Korea
                            return "config_Hangul_bak.xml";
                        case "Japan":  // Japan
                            return "config_jap_bak.xml";
                        case "China":  // China
                            return "config_chn_bak.xml";
                        case "Vietnam":  // Vietnam
                            return "config_viet_bak.xml";
                        case "Etc1":  // Etc1
                            return "config_etc1_bak.xml";
                        case "Etc2":  // Etc2
                            return "config_etc2_bak.xml";
                        default:  // Korea
                            return "config_bak.xml";
                    }
                case "config_sum_xml":
                    switch (LANGUAGE_TYPE.ToString())
                    {
                        case "English":  // English
                            return "config_sum.xml";
                        case "Korea":  // Korea
                            return "config_sum_kor.xml";
                        case "Japan":  // Japan
                            return "config_sum_jap.xml";
                        case "China":  // China
                            return "config_sum_chn.xml";
                        case "Vietnam":  // Vietnam
                            return "config_sum_viet.xml";
                        case "Etc1":  // Etc1
                            return "config_sum_etc1.xml";
                        case "Etc2":  // Etc2
                            return "config_sum_etc2.xml";
                        default:  // Korea
                            return "config_sum.xml";
                    }
               
               
                // Any kind without a case, including config_sum_bck and config_sum_bak, returns
                // the literal "None" rather than a file name.
                default:
                    return "None";
            }
        }
        #endregion



        #region Language_Config_Sum_XML()
        public static string Language_Config_Sum_XML()
        {
            return "";
        }
        #endregion


        #region m_db_lang : 다국어 DB 생성

        /// <summary>
        /// Shared translation table searched by Language_Get and Language_Hangul_Get; it starts
        /// empty, and while empty every lookup returns "None".
        /// </summary>
        public static List<cls_language> db_lang = new List<cls_language>();
        #endregion


        #region Language_Get() : 다국어 텍스트 조회
        /// <summary>
        /// Finds the first db_lang row whose gubun, type, frmCaption, frmName and control_nm all
        /// equal the arguments (case-sensitive ordinal string equality) and returns that row's text
        /// for the current language; no match gives "None". Example: with LANGUAGE_TYPE Japan and a
        /// matching row whose jap is empty and eng is "Save", the switch yields "" and the fallback
        /// below returns "Save".
        /// </summary>
        public static string Language_Get(string gubun, string type, string frmCaption, string frmName, string control_nm)
        {
            // Stays string.Empty if the lookup throws before any branch assigns it, and that empty
            // string is then returned.
            string strResult = string.Empty;
            string strBai = string.Empty;
            IEnumerable<cls_language> query;
            IEnumerable<cls_language> query_1;
            IEnumerable<cls_language> query_2;
            IEnumerable<cls_language> query_3;
            IEnumerable<cls_language> query_4;
            IEnumerable<cls_language> query_5;
            IEnumerable<cls_language> query_6;
            IEnumerable<cls_language> query_7;
            IEnumerable<cls_language> query_8;

            try
            {

                switch (LANGUAGE_TYPE.ToString())
                {
                    case "English":
                        query = from x in db_lang
                                where x.gubun == gubun
                                && x.type == type
                                && x.frmCaption == frmCaption
                                && x.frmName == frmName
                                && x.control_nm == control_nm
                                select x;
                        // FirstOrDefault and First each run the query over db_lang, and both take
                        // the earliest match in list order, so when rows share a key the first one
                        // added wins.
                        strResult = query.FirstOrDefault() == null ? "None" : query.First().eng;
                        break;
                    case "Korea":
                        query_1 = from x in db_lang
                                where x.gubun == gubun
                                && x.type == type
                                && x.frmCaption == frmCaption
                                && x.frmName == frmName
                                && x.control_nm == control_nm
                                select x;
                        strResult = query_1.FirstOrDefault() == null ? "None" : query_1.First().kor;
                        break;
                    case "Japan":
                        query_2 = from x in db_lang
                                where x.gubun == gubun
                                && x.type == type
                                && x.frmCaption == frmCaption
                                && x.frmName == frmName
                                && x.control_nm == control_nm
                                select x;
                        strResult = query_2.FirstOrDefault() == null ? "None" : query_2.First().jap;
                        break;
                    case "China":
                        query_3 = from x in db_lang
                                where x.gubun == gubun
                                && x.type == type
                                && x.frmCaption == frmCaption
                                && x.frmName == frmName
                                && x.control_nm == control_nm
                                select x;
                        strResult = query_3.FirstOrDefault() == null ? "None" : query_3.First().chn;
                        break;
                    case "Vietnam":
                        query_4 = from x in db_lang
                                where x.gubun == gubun
                                && x.type == type
                                && x.frmCaption == frmCaption
                                && x.frmName == frmName
                                && x.control_nm == control_nm
                                select x;
                        strResult = query_4.FirstOrDefault() == null ? "None" : query_4.First().viet;
                        break;
                    case "Etc1":
                        query_5 = from x in db_lang
                                  where x.gubun == gubun
                                  && x.type == type
                                  && x.frmCaption == frmCaption
                                  && x.frmName == frmName
                                  && x.control_nm == control_nm
                                  select x;
                        strResult = query_5.FirstOrDefault() == null ? "None" : query_5.First().etc1;
                        break;
                    case "Etc2":
                        query_6 = from x in db_lang
                                  where x.gubun == gubun
                                  && x.type == type
                                  && x.frmCaption == frmCaption
                                  && x.frmName == frmName
                                  && x.control_nm == control_nm
                                  select x;
                        strResult = query_6.FirstOrDefault() == null ? "None" : query_6.First().etc2;
                        break;
                    // Reached only by None, which reads the eng column like English.
                    default:
                        query_7 = from x in db_lang
                                  where x.gubun == gubun
                                  && x.type == type
                                  && x.frmCaption == frmCaption
                                  && x.frmName == frmName
                                  && x.control_nm == control_nm
                                  select x;
                        strResult = query_7.FirstOrDefault() == null ? "None" : query_7.First().eng;
                        break;
                }

                // English is skipped because its result already came from eng, so the fallback
                // would give the same text.
                if
                 (LANGUAGE_TYPE.ToString() != "English")
                {
                    // IsNullOrEmpty is tested first so Contains is never called on null. The
                    // "None" not-found result passes unchanged, as it is neither empty nor
                    // contains the marker; the fallback can still give null or "" when the row's
                    // eng holds that.
                    if (string.IsNullOrEmpty(strResult) || strResult.Contains("미번역"))
                    {
                        query_8 = from x in db_lang
                                  where x.gubun == gubun
                                  && x.type == type
                                  && x.frmCaption == frmCaption
                                  && x.frmName == frmName
                                  && x.control_nm == control_nm
                                  select x;
                        strResult = query_8.FirstOrDefault() == null ? "None" : query_8.First().eng;
                    }
                }


               



            }
            catch (Exception ex)
            {



            }



            // Exceptions from the lookup are swallowed above, so the caller always gets a string
            // back, possibly string.Empty or null, and never an exception.
            return strResult;
        }
        #endregion

        #region Language_Hangul_Get() : 한글 텍스트로 다국어 텍스트 조회
        /// <summary>
        /// Follows the same flow as Language_Get but is keyed by Korean text: the first db_lang row
        /// whose kor equals str and whose frmCaption is not "Grid" supplies the text for the
        /// current language. With Korea the result is that row's kor, i.e. str itself. Rows with
        /// frmCaption "Grid" are never matched here, while a null frmCaption still matches because
        /// null != "Grid" is true. Example: with English, a row whose kor equals str and whose eng
        /// is "Save" gives "Save"; no such row gives "None".
        /// </summary>
        public static string Language_Hangul_Get(string str)
        {
            string strResult = string.Empty;
            string strBai = string.Empty;
            IEnumerable<cls_language> query;
            IEnumerable<cls_language> query_1;
            IEnumerable<cls_language> query_2;
            IEnumerable<cls_language> query_3;
            IEnumerable<cls_language> query_4;
            IEnumerable<cls_language> query_5;
            IEnumerable<cls_language> query_6;
            IEnumerable<cls_language> query_7;
            IEnumerable<cls_language> query_8;

            try
            {   
                switch (LANGUAGE_TYPE.ToString())
                {
                    case "English":
                        query = from x in db_lang
                                where x.kor == str
                                && x.frmCaption != "Grid"
                                select x;
                        strResult = query.FirstOrDefault() == null ? "None" : query.First().eng;
                        break;
                    case "Korea":
                        query_1 = from x in db_lang
                                  where x.kor == str
                                  && x.frmCaption != "Grid"
                                  select x;
                        strResult = query_1.FirstOrDefault() == null ? "None" : query_1.First().kor;
                        break;
                    case "Japan":
                        query_2 = from x in db_lang
                                  where x.kor == str
                                  && x.frmCaption != "Grid"
                                  select x;
                        strResult = query_2.FirstOrDefault() == null ? "None" : query_2.First().jap;
                        break;
                    case "China":
                        query_3 = from x in db_lang
                                  where x.kor == str
                                  && x.frmCaption != "Grid"
                                  select x;
                        strResult = query_3.FirstOrDefault() == null ? "None" : query_3.First().chn;
                        break;
                    case "Vietnam":
                        query_4 = from x in db_lang
                                  where x.kor == str
                                  && x.frmCaption != "Grid"
                                  select x;
                        strResult = query_4.FirstOrDefault() == null ? "None" : query_4.First().viet;
                        break;
                    case "Etc1":
                        query_5 = from x in db_lang
                                  where x.kor == str
                                  && x.frmCaption != "Grid"
                                  select x;
                        strResult = query_5.FirstOrDefault() == null ? "None" : query_5.First().etc1;
                        break;
                    case "Etc2":
                        query_6 = from x in db_lang
                                  where x.kor == str
                                  && x.frmCaption != "Grid"
                                  select x;
                        strResult = query_6.FirstOrDefault() == null ? "None" : query_6.First().etc2;
                        break;
                    default:
                        query_7 = from x in db_lang
                                  where x.kor == str
                                  && x.frmCaption != "Grid"
                                  select x;
                        strResult = query_7.FirstOrDefault() == null ? "None" : query_7.First().eng;
                        break;
                }

                // As in Language_Get, a non-English result that is empty or contains "미번역" is
                // replaced by the same row's eng text.
                if
                 (LANGUAGE_TYPE.ToString() != "English")
                {
                    if (string.IsNullOrEmpty(strResult) || strResult.Contains("미번역"))
                    {
                        query_8 = from x in db_lang
                                  where x.kor == str
                                  && x.frmCaption != "Grid"
                                  select x;
                        strResult = query_8.FirstOrDefault() == null ? "None" : query_8.First().eng;
                    }
                }






            }
            catch (Exception ex)
            {



            }



            return strResult;
        }
        #endregion


        #region m_db_item : 아이템 된 DB 생성

        /// <summary>
        /// Shared list of mdb_ITEM_TABLE rows; it starts empty and, like db_lang, lives for the
        /// whole process.
        /// </summary>
        public static List<mdb_ITEM_TABLE> db_item = new List<mdb_ITEM_TABLE>();
        #endregion


        #region ds_xml(), DataSet : DataSet 변수

        /// <summary>
        /// Shared DataSet created once with the class; every caller reading or changing ds_xml sees
        /// the same instance.
        /// </summary>
        public static DataSet ds_xml = new DataSet();
        #endregion


        #region exception : 예외 처리

        /// <summary>
        /// 예외 처리
        /// </summary>
        /// <param name="ee"></param>
        public static void exception(string ee)
        {
            // Each call does a read-modify-write of the whole err.log: it loads the file if it
            // exists, adds the "log" table and "list" column when missing, appends one row and
            // rewrites the file. The file grows by one row per call and is read in full each time.
            // Any failure, such as an unreadable err.log, is swallowed, so logging never throws
            // back into the caller.
            try
            {
                DataSet ds_1 = new DataSet();

                // Without an existing file ds_1 starts empty, so the first call creates the table,
                // the column and the file.
                if (new FileInfo(Application.StartupPath + "\\err.log").Exists)
                    ds_1.ReadXml(Application.StartupPath + "\\err.log");

                if (!ds_1.Tables.Contains("log"))
                    ds_1.Tables.Add("log");

                if (!ds_1.Tables["log"].Columns.Contains("list"))
                    ds_1.Tables["log"].Columns.Add("list");

                DataRow dr1 = ds_1.Tables["log"].NewRow();

                // One cell holds the local time in the current culture's default format, a
                // newline, then the message.
                dr1["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds_1.Tables["log"].Rows.Add(dr1);

                ds_1.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {

            }
        }
        #endregion
    }
    /// <summary>
    /// One row of the translation table: a five-part key (gubun, type, frmCaption, frmName,
    /// control_nm) that Language_Get matches, and one text column per language. kor is also the key
    /// Language_Hangul_Get searches by. num takes no part in either lookup.
    /// </summary>
    public class cls_language
    {
        public long num { get; set; }

        public string gubun { get; set; }

        public string type { get; set; }

        public string frmCaption { get; set; }
        
        public string frmName { get; set; }

        public string control_nm { get; set; }

        public string eng { get; set; }

        public string kor { get; set; }

        public string chn { get; set; }

        public string jap { get; set; }

        public string viet { get; set; }

        public string etc1 { get; set; }

        public string etc2 { get; set; }
    }
}
