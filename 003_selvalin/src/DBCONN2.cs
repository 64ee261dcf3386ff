/*
 * Builds a sales statement table from the BuySell tables through an OleDb connection, with daily,
 * monthly and grand-total rows. The constructor stores the connection, calls xml_load to read
 * settings from probe.xml and prepare a command on that connection, then fills the localized
 * labels used as row text and type markers. Db_sale_statement reads one detail row per sold item
 * in date order and adds per-invoice adjustment rows. It sends day, month and grand subtotals to
 * diagram_sale_statement, which writes into the shared dt field, so dt must exist before either
 * diagram helper is called.
 */
#pragma warning disable 1591

namespace selvalin
{
    using DevExpress.Utils;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Windows.Forms;
    using System.Xml;

    public partial class DBCONN2
    {
        /// <summary>
        /// Set by xml_load from the dot_unit, dot_process_unit, dot_price and dot_process_price
        /// elements of probe.xml. Each stays 0 when its element is missing or blank.
        /// </summary>
        private int u_num = 0;
        private int u_pro = 0;
        private int p_num = 0;
        private int p_pro = 0;
        /// <summary>
        /// Set from probe.xml's tax_add element; it stays true when that element is absent. When
        /// true, sale earnings include the tax amount; when false they use only the supply amount.
        /// </summary>
        private bool tax_add = true;

        /// <summary>
        /// Supplied by the caller and never opened or closed here, so it must be open before a
        /// query runs.
        /// </summary>
        private OleDbConnection Oledbconn;
        private OleDbCommand Oledbcomm;
        private OleDbDataAdapter Oledbadapter;
        /// <summary>
        /// Shared reader for the current query; Db_sale_statement closes it after its loop.
        /// </summary>
        private OleDbDataReader Oledbreader;
        /// <summary>
        /// Result table, replaced on every Db_sale_statement call and appended to by the diagram_*
        /// helpers.
        /// </summary>
        private DataTable dt;

        /// <summary>
        /// Localized labels. Besides being shown, strDaily, strMonthly, strTotal and strReturnIn
        /// are compared by value to tell row kinds apart, so their translated texts must differ
        /// from each other.
        /// </summary>
        private string strDaily;            
        private string strMonthly;          
        private string strTotal;            
        private string strUnPayableBack;    
        private string strUnpaidBack;       
        private string strPreAccounts;      
        private string strPreUnpaid;        
            
        /// <summary>
        /// Localized labels for column headings, transaction kinds and voucher terms, all filled
        /// once in the constructor.
        /// </summary>
        private string strProductPurchase; 
        private string strProductSales;    
        private string strVat;             
        private string strDiscount;         
        private string strExpenses;         
        private string strCardFee;
        private string strPrevBalance;    
        private string strProductLoan1;
        private string strProductLoan2;
        private string strCreditPrice1;     
        private string strCreditPrice2;    
        private string strOtherDepositWidthraw;
        private string strBackorderProcess;
        private string strPurchaseLoan;    
        private string strSalesLoan;       
        private string strDepositWidthraqExpense;
        private string strPurchase;        
        private string strSales;           
        private string strReturnIn;        
        private string strDonation;        
        private string strRental;          
        private string strSample;          
        private string strSupport;         
        private string strReturnOut;    
        private string strVatExcluded;    
        private string strVatIncluded;    
        private string strDutyFree;        
        private string strBillNum;         
        private string strExpirationDate;  
        private string strUnPayable;       
        private string strUnpaid;          
        private string strCashDeposit;     
        private string strCashWithdrawal;  
        private string strCashDeposit1;    
        private string strCashWithdrawal1; 
        private string strCollectBank;     
        private string strPaymentBank;     
        private string strAccountTransfer; 
        private string strTransfer;        
        private string strRepay;           
        private string strReduction;       
        private string strBankruptcy;      
        private string strPendency;        
        private string strEarlyBackorder;
        private string strBillReceipt;     
        private string strBillIssue;       
        private string strBillTransfer;    
        private string strCardPayment;
        private string strCardWithdrawal;

        /// <summary>
        /// The connection is assigned before xml_load runs because xml_load binds the new command
        /// to Oledbconn.
        /// </summary>
        public DBCONN2(OleDbConnection conn)
        {
            Oledbconn = conn;
            xml_load();

            /*
            상품판매장 이름
            일계
            누계
            (미지급금액 이월)
            (미수금액 이월)
            (전일미지급금액)
            (전일미수금액)
            */
            strDaily = Language_Hangul_Get("일계");
            // diagram_sale_statement compares its type argument to these three strings to choose
            // the RowError marker. If two of them translate to the same text, every matching
            // subtotal gets the first marker.
            strMonthly = Language_Hangul_Get("월계");
            strTotal = Language_Hangul_Get("누계");      
            strUnPayableBack = Language_Hangul_Get("(미지급금액 이월)");      
            strUnpaidBack = Language_Hangul_Get("(미수금액 이월)");      
            strPreAccounts = Language_Hangul_Get("(전일미지급액)");      
            strPreUnpaid = Language_Hangul_Get("(전일미수금액)");                 

            /*
            계산서 열 이름
            상품구매
            상품판매
            부가세
            할인액
            제비용
            카드수수료
            전일잔액
            상품구매대금 지급함
            상품판매대금 받음
            외상대수금
            외상대 지급
            기타입출금
            (이월처리)

            입출금내역
            매입대금 지급
            매출대금 수금
            입출금 경비

            거래처 상세
            매입
            매출
            반품입
            기증
            대여
            샘플
            지원
            반품출

            전표처리
            부가세별도
            부가세포함
            면세율적용
            어음번호
            만기일
            미지급금
            미수금
            현금입금
            현금출금
            자사현금을 예입
            현금을 인출
            은행으로 수금
            은행으로 지급
            자사통장간 이체
            양도
            상환
            할인
            부도
            미결
            초기이월
            어음수취
            어음발행
            어음양도
            카드입금
            카드출금
            */            
            strProductPurchase = Language_Hangul_Get("상품구매"); 
            strProductSales = Language_Hangul_Get("상품판매");    
            strVat = Language_Hangul_Get("부가세");             
            strDiscount = Language_Hangul_Get("할인액");         
            strExpenses = Language_Hangul_Get("제비용");         
            strCardFee = Language_Hangul_Get("카드수수료");
            strPrevBalance = Language_Hangul_Get("전일잔액");    
            strProductLoan1 = Language_Hangul_Get("상품구매대금 지급함");
            strProductLoan2 = Language_Hangul_Get("상품판매대금 받음");
            strCreditPrice1 = Language_Hangul_Get("외상대수금");     
            strCreditPrice2 = Language_Hangul_Get("외상대 지급");    
            strOtherDepositWidthraw = Language_Hangul_Get("기타입출금");
            strBackorderProcess = Language_Hangul_Get("(이월처리)");
            
            strPurchaseLoan = Language_Hangul_Get("매입대금 지급");    
            strSalesLoan = Language_Hangul_Get("매출대금 수금");       
            strDepositWidthraqExpense = Language_Hangul_Get("입출금 경비");
            strPurchase = Language_Hangul_Get("매입");        
            strSales = Language_Hangul_Get("매출");           
            strReturnIn = Language_Hangul_Get("반품입");        
            // Db_sale_statement compares a row's sub_type text to this label to flip the sign of
            // the quantity added to the running totals.
            strReturnOut = Language_Hangul_Get("반품출");   
            strDonation = Language_Hangul_Get("기증");        
            strRental = Language_Hangul_Get("대여");          
            strSample = Language_Hangul_Get("샘플");          
            strSupport = Language_Hangul_Get("지원");         
            strVatExcluded = Language_Hangul_Get("부가세별도");    
            strVatIncluded = Language_Hangul_Get("부가세포함");    
            strDutyFree = Language_Hangul_Get("면세율적용");        
            strBillNum = Language_Hangul_Get("어음번호");         
            strExpirationDate = Language_Hangul_Get("만기일");  
            strUnPayable = Language_Hangul_Get("미지급금");       
            strUnpaid = Language_Hangul_Get("미수금");          
            strCashDeposit = Language_Hangul_Get("현금입금");     
            strCashWithdrawal = Language_Hangul_Get("현금출금");  
            strCashDeposit1 = Language_Hangul_Get("자사현금을 예입");    
            strCashWithdrawal1 = Language_Hangul_Get("현금을 인출"); 
            strCollectBank = Language_Hangul_Get("은행으로 수금");     
            strPaymentBank = Language_Hangul_Get("은행으로 지급");     
            strAccountTransfer = Language_Hangul_Get("자사통장간 이체"); 
            strTransfer = Language_Hangul_Get("양도");        
            strRepay = Language_Hangul_Get("상환");           
            strReduction = Language_Hangul_Get("할인");       
            strBankruptcy = Language_Hangul_Get("부도");      
            strPendency = Language_Hangul_Get("미결");        
            strEarlyBackorder = Language_Hangul_Get("초기이월");
            strBillReceipt = Language_Hangul_Get("어음수취");     
            strBillIssue = Language_Hangul_Get("어음발행");       
            strBillTransfer = Language_Hangul_Get("어음양도");    
            strCardPayment = Language_Hangul_Get("카드입금");
            strCardWithdrawal = Language_Hangul_Get("카드출금");
            
        }

        /// <summary>
        /// Reads probe.xml from the application folder, then creates a new command and adapter
        /// bound to Oledbconn. A non-numeric or non-boolean value makes Convert throw, and nothing
        /// here catches it, so the constructor or Db_sale_statement fails.
        /// </summary>
        public void xml_load()
        {
            XmlTextReader r = new XmlTextReader(Application.StartupPath.ToString() + "\\\\probe.xml");
            // With no resolver, external DTDs or entities referenced by the file are not fetched.
            r.XmlResolver = null;
            while (r.Read())
            {
                // Name also matches the closing tag. After a closing tag, Read lands on whitespace
                // or on the next element, whose trimmed Value is empty, so the setting is left
                // unchanged.
                if (r.Name == "dot_unit")
                {
                    r.Read();
                    // Read moves from the start tag to its text node, whose Value holds the
                    // setting. An empty or whitespace-only value keeps the current value.
                    if (r.Value.Trim() != "") u_num = Convert.ToInt32(r.Value);
                }
                else if (r.Name == "dot_price")
                {
                    r.Read();
                    if (r.Value.Trim() != "") p_num = Convert.ToInt32(r.Value);
                }
                else if (r.Name == "dot_process_unit")
                {
                    r.Read();
                    if (r.Value.Trim() != "") u_pro = Convert.ToInt32(r.Value);
                }
                else if (r.Name == "dot_process_price")
                {
                    r.Read();
                    if (r.Value.Trim() != "") p_pro = Convert.ToInt32(r.Value);
                }
                else if (r.Name == "tax_add")
                {
                    r.Read();
                    // Convert.ToBoolean accepts only "True" or "False", in any letter case, with
                    // surrounding spaces allowed.
                    if (r.Value.Trim() != "") tax_add = Convert.ToBoolean(r.Value);
                }
            }
            r.Close();

            // Every call replaces the command, so a command held from before this call is no
            // longer the one used.
            Oledbcomm = new OleDbCommand();
            Oledbadapter = new OleDbDataAdapter();
            Oledbcomm.Connection = Oledbconn;
        }

        /// <summary>
        /// Returns a table of sale rows in date, invoice and line order, with adjustment and
        /// subtotal rows mixed in. etc_check suppresses the discount, expense and card-fee rows.
        /// Errors are passed to exception and the partly filled table is still returned.
        /// </summary>
        public DataTable Db_sale_statement(string date_start, string date_end, string office1, string office2, string product1, string product2, string user1, string user2, bool etc_check)
        {
            // Reloads probe.xml, so changes to tax_add or the digit settings apply without
            // building a new instance.
            xml_load();
            Application.DoEvents();
            DateTime d_start = Convert.ToDateTime(date_start);
            DateTime d_end = Convert.ToDateTime(date_end);
            // A reversed range is swapped, so a start after the end still selects the same span.
            // The swapped strings are what query receives below.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                d_start = Convert.ToDateTime(date_end);
                d_end = Convert.ToDateTime(date_start);
                string date_tmp = date_start;
                date_start = date_end;
                date_end = date_tmp;
            }

            String querystr = "";
            String keyIndex = "";
            String strDay = "";
            String strMonth = "";

            double unit = 0;
            long supply = 0;
            long amount = 0;
            long total = 0;
            double cost = 0;
            double earning = 0;

            double d_unit = 0;
            long d_supply = 0;
            long d_amount = 0;
            long d_total = 0;
            double d_cost = 0;
            double d_earning = 0;

            double m_unit = 0;
            long m_supply = 0;
            long m_amount = 0;
            long m_total = 0;
            double m_cost = 0;
            double m_earning = 0;

            double t_unit = 0;
            long t_supply = 0;
            long t_amount = 0;
            long t_total = 0;
            double t_cost = 0;
            double t_earning = 0;

            string p_price = "0";
            string p_expenses = "0";
            string p_card = "0";
            double sp_unit = 0;
            double sp_price = 0;
            double sp_stock = 0;

            string[] supply_amount = new string[] { "0", "0" };

            string[] dim = new string[6];
            // field has four entries and query has eight: a from/to pair for each field, in the
            // same order, passed to Diagram_where_pra.
            string[] field = new string[] { "bp.bsdate", "oc.ocode+','+oc.onames", "pt.pcode+','+pt.pname+','+pt.pstandard+','+pt.pdstandard", "us.ucode+','+us.uname" };
            string[] query = new string[] { date_start, date_end, office1, office2, product1, product2, user1, user2 };

            try
            {
                // The column order here is the layout expected by anything that binds the returned
                // table.
                dt = new DataTable("diagram");

                dt.Columns.Add("bsdate");
                dt.Columns.Add("oname");
                dt.Columns.Add("uname");
                dt.Columns.Add("p_num");
                dt.Columns.Add("pname");
                dt.Columns.Add("pstandard");
                dt.Columns.Add("pdstandard");
                dt.Columns.Add("punit");
                dt.Columns.Add("sub_type");
                dt.Columns.Add("unit");
                dt.Columns.Add("unit_price");
                dt.Columns.Add("supply_price");
                dt.Columns.Add("amount");
                dt.Columns.Add("total_price");
                dt.Columns.Add("sale_cost");
                dt.Columns.Add("sale_earning");
                dt.Columns.Add("pmemo");
                dt.Columns.Add("memo");
                dt.Columns.Add("keyindex");

                unit = total = amount = supply = 0;
                cost = earning = 0;
                //금액합계구하기
                try
                {
                    // The outer joins keep a product line even when its header, product, user or
                    // office record is missing. Missing parts read as DBNull.
                    querystr = "SELECT * FROM (((BuySell_products AS bp ";
                    querystr += "LEFT OUTER JOIN BuySell AS bs ON bs.keyindex=bp.keyindex)";
                    querystr += "LEFT OUTER JOIN Products AS pt ON bp.p_num=pt.num) ";
                    querystr += "LEFT OUTER JOIN Users AS us ON bp.u_num=us.num) ";
                    querystr += "LEFT OUTER JOIN Office AS oc ON bp.o_num=oc.num ";
                    // atype=2 limits the rows to one kind of BuySell_products record. The loop
                    // only handles the sub_type codes listed below.
                    querystr += "WHERE " + Diagram_where_pra(field, query, true) + " AND bp.atype=2 ";
                    // The loop detects day, month and invoice breaks by comparing each row with
                    // the previous one. This ordering by date, then keyindex, then line number is
                    // what makes those breaks correct.
                    querystr += "order by bp.bsdate,bp.keyindex,bp.list_num";
                    Oledbcomm.CommandText = querystr;
                    Oledbreader = Oledbcomm.ExecuteReader();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }

                while (Oledbreader.Read())
                {
                    try
                    {
                        sp_unit = Convert.ToDouble(Oledbreader["unit"].ToString());
                        sp_price = Convert.ToDouble(Oledbreader["unit_price"].ToString());
                        sp_stock = Convert.ToDouble(Oledbreader["stock_price"].ToString());
                        DataRow dr = dt.NewRow();
                        // The date is read by position 13 of the SELECT * result, so a change in
                        // the joined tables' column order changes which value lands in bsdate.
                        dr["bsdate"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(13), "day");
                        dr["oname"] = Oledbreader["onames"];
                        dr["uname"] = Oledbreader["uname"];
                        dr["p_num"] = Oledbreader["pcode"];
                        dr["pname"] = Oledbreader["pname"];
                        dr["punit"] = Oledbreader["punit"];
                        dr["pstandard"] = Oledbreader["pstandard"];
                        dr["pdstandard"] = Oledbreader["pdstandard"];

                        // Any code not listed leaves sub_type empty. That row falls into the
                        // zero-revenue branch below.
                        switch (Oledbreader["sub_type"].ToString())
                        {
                            case "1": dr["sub_type"] = strSales; break;//매출  
                            case "8": dr["sub_type"] = strReturnIn; break;//반품입
                            case "3": dr["sub_type"] = strDonation; break;//기증
                            case "4": dr["sub_type"] = strRental; break;//대여
                            case "5": dr["sub_type"] = strSample; break;//샘플
                            case "6": dr["sub_type"] = strSupport; break;//지원

                        }

                        // tax_calcu gets the gross amount, price × quantity, plus the row's tax
                        // setting. It returns {supply, tax} as strings.
                        supply_amount = tax_calcu(Convert.ToDouble(sp_price * sp_unit).ToString(), Oledbreader["bp.amount"].ToString(), Oledbreader["bp.amount_option"].ToString());

                        //매출
                        if (Oledbreader["sub_type"].ToString() == "1"
                            || Oledbreader["sub_type"].ToString() == "4")
                        {
                            // Sales (1) and rentals (4) count as revenue. Example: 3 units at 1000
                            // with stock price 600. If tax_calcu returns supply 3000 and tax 300,
                            // the total is 3300 and the cost is 1800. Earning is
                            // 3000+300−1800=1500 with tax_add, or 3000−1800=1200 without it.
                            dr["unit"] = sp_unit;
                            dr["unit_price"] = sp_price;
                            dr["supply_price"] = com_clong(supply_amount[0], false);
                            dr["amount"] = com_clong(supply_amount[1], false);
                            dr["total_price"] = (Convert.ToInt32(dr["supply_price"].ToString()) + Convert.ToInt32(dr["amount"].ToString()));
                            dr["sale_cost"] = (sp_stock * sp_unit);
                            if (tax_add) dr["sale_earning"] = (Convert.ToDouble(supply_amount[0]) + Convert.ToDouble(supply_amount[1]) - sp_stock * sp_unit);
                            else dr["sale_earning"] = Convert.ToDouble(supply_amount[0]) - sp_stock * sp_unit;
                        }
                        //반품입
                        else if (Oledbreader["sub_type"].ToString() == "8")
                        {
                            // Returns in (8) use the same figures with every sign flipped. The
                            // example above becomes unit −3, total −3300, cost −1800 and earning
                            // −1500 (or −1200 without tax_add).
                            dr["unit"] = -sp_unit;
                            dr["unit_price"] = sp_price;
                            dr["supply_price"] = -Convert.ToInt32(com_clong(supply_amount[0], false));
                            dr["amount"] = -Convert.ToInt32(com_clong(supply_amount[1], false));
                            dr["total_price"] = (Convert.ToInt32(dr["supply_price"].ToString()) + Convert.ToInt32(dr["amount"].ToString()));
                            dr["sale_cost"] = -(sp_stock * sp_unit);
                            if (tax_add) dr["sale_earning"] = -(Convert.ToDouble(supply_amount[0]) + Convert.ToDouble(supply_amount[1]) - sp_stock * sp_unit);
                            else dr["sale_earning"] = -(Convert.ToDouble(supply_amount[0]) - sp_stock * sp_unit);
                        }
                        else
                        {
                            // Donations, samples, support and unlisted codes bring no revenue. The
                            // stock value counts as cost and as a negative earning: 2 units at
                            // stock price 500 give cost 1000 and earning −1000.
                            dr["unit"] = sp_unit;
                            dr["unit_price"] = sp_price;
                            dr["supply_price"] = "0";
                            dr["amount"] = "0";
                            dr["total_price"] = "0";
                            dr["sale_cost"] = (sp_stock * sp_unit);
                            dr["sale_earning"] = -(sp_stock * sp_unit);
                        }

                        // Values are converted to display form here. The running totals below
                        // parse these strings back, which is why they remove commas first.
                        dr["unit"] = com(dr["unit"].ToString(), true, "unit");
                        dr["unit_price"] = com(dr["unit_price"].ToString(), true, "price");
                        dr["supply_price"] = com_clong(dr["supply_price"].ToString(), true);
                        dr["amount"] = com_clong(dr["amount"].ToString(), true);
                        dr["total_price"] = com_clong(dr["total_price"].ToString(), true);
                        dr["sale_cost"] = com(dr["sale_cost"].ToString(), true, "price");
                        dr["sale_earning"] = com(dr["sale_earning"].ToString(), true, "price");

                        // The alias-qualified names pick BuySell_products' keyindex and amount
                        // fields, because the joined tables share those field names.
                        dr["keyindex"] = Oledbreader["bp.keyindex"];
                        // Line breaks in the memo become spaces, so each memo fills a single table
                        // cell line.
                        dr["memo"] = Oledbreader["addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        dr["pmemo"] = Oledbreader["pmemo"].ToString();


                        //영수증 일때는 합계를 구하지 않는다.
                        if (keyIndex != "" && keyIndex != dr["keyindex"].ToString() && !etc_check)
                        {
                            //할입금액
                            if (p_price != "0")
                            {
                                // Runs at the first row of a new invoice and adds the previous
                                // invoice's discount, expense and card-fee rows. Those values were
                                // saved from the previous row, and a "0" value means that row is
                                // not written.
                                DataRow add_row = dt.NewRow();
                                // RowError tags the kind of row: "5" here for invoice adjustments,
                                // and "1", "11" or "111" for subtotals from
                                // diagram_sale_statement. Detail rows carry no tag.
                                add_row.RowError = "5";//일반계산서

                                // The last row in dt is always the previous invoice's detail row
                                // or adjustment row, because this row's subtotal rows and dr are
                                // added afterwards.
                                add_row["bsdate"] = dt.Rows[dt.Rows.Count - 1]["bsdate"];
                                add_row["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                                add_row["keyindex"] = keyIndex;
                                add_row["pstandard"] = ("(" + strDiscount + ")");
                                // A discount reduces both total and earning, so it is written and
                                // accumulated as a negative amount.
                                add_row["total_price"] = com_clong((-ConvertInt64(p_price)).ToString(), true);
                                add_row["sale_earning"] = com_clong((-ConvertInt64(p_price)).ToString(), true);
                                dt.Rows.Add(add_row);

                                // These adjustments go into the day and month totals before the
                                // break checks below. They are therefore counted in the subtotal
                                // of the day that is closing, not the new one.
                                d_total -= ConvertInt64(Convert.ToDouble(p_price));
                                m_total -= ConvertInt64(Convert.ToDouble(p_price));
                                d_earning -= ConvertInt64(Convert.ToDouble(p_price));
                                m_earning -= ConvertInt64(Convert.ToDouble(p_price));
                            }

                            //매출비용
                            if (p_expenses != "0")
                            {
                                // Sale expenses are added to total and earning with a positive
                                // sign.
                                DataRow add_row = dt.NewRow();
                                add_row.RowError = "5";//일반계산서

                                add_row["bsdate"] = dt.Rows[dt.Rows.Count - 1]["bsdate"];
                                add_row["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                                add_row["keyindex"] = keyIndex;
                                add_row["pstandard"] = ("(" + strExpenses + ")");
                                add_row["total_price"] = com_clong(p_expenses, true);
                                add_row["sale_earning"] = com_clong(p_expenses, true);
                                dt.Rows.Add(add_row);

                                d_total += ConvertInt64(Convert.ToDouble(p_expenses));
                                m_total += ConvertInt64(Convert.ToDouble(p_expenses));
                                d_earning += ConvertInt64(Convert.ToDouble(p_expenses));
                                m_earning += ConvertInt64(Convert.ToDouble(p_expenses));
                            }

                            //카드수수료
                            if (p_card != "0")
                            {
                                // Card fees are added to total and earning with a positive sign,
                                // the same way as expenses.
                                DataRow add_row = dt.NewRow();
                                add_row.RowError = "5";//일반계산서

                                add_row["bsdate"] = dt.Rows[dt.Rows.Count - 1]["bsdate"];
                                add_row["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                                add_row["keyindex"] = keyIndex;
                                add_row["pstandard"] = ("(" + strCardFee + ")");
                                add_row["total_price"] = com_clong(p_card, true);
                                add_row["sale_earning"] = com_clong(p_card, true);
                                dt.Rows.Add(add_row);

                                d_total += ConvertInt64(Convert.ToDouble(p_card));
                                m_total += ConvertInt64(Convert.ToDouble(p_card));
                                d_earning += ConvertInt64(Convert.ToDouble(p_card));
                                m_earning += ConvertInt64(Convert.ToDouble(p_card));
                            }
                            Application.DoEvents();
                        }

                        //합계계산
                        if (strDay != "" && strDay != dr["bsdate"].ToString())
                        {
                            // A date change closes the previous day: its subtotal row is written
                            // before the new day's first row, and the day totals are reset.
                            diagram_sale_statement(strDay, d_unit, d_supply, d_amount, d_total, d_cost, d_earning, strDaily);
                            d_total = d_amount = d_supply = 0;
                            d_unit = 0;
                            d_cost = d_earning = 0;
                        }

                        // strMonth holds the month part of the previous row's date. A different
                        // month closes it.
                        if (strMonth != "" && strMonth != SelvaLin_Common.GetDate(dr["bsdate"], "month"))
                        {
                            // The grand total grows only when a month closes, plus the final month
                            // at the end, so every row is counted in t_ exactly once.
                            diagram_sale_statement(strMonth, m_unit, m_supply, m_amount, m_total, m_cost, m_earning, strMonthly);
                            t_unit += m_unit;
                            t_supply += m_supply;
                            t_amount += m_amount;
                            t_total += m_total;
                            t_cost += m_cost;
                            t_earning += m_earning;
                            m_total = m_amount = m_supply = 0;
                            m_unit = 0;
                            m_cost = m_earning = 0;
                        }

                        // The totals use the values already written to the row, so they carry the
                        // signs chosen above.
                        unit = sp_unit;
                        supply = ConvertInt64(Convert.ToDouble(dr["supply_price"].ToString().Replace(",", "")));
                        amount = ConvertInt64(dr["amount"].ToString().Replace(",", ""));
                        total = ConvertInt64(Convert.ToDouble(dr["total_price"].ToString().Replace(",", "")));
                        cost = Convert.ToDouble(dr["sale_cost"].ToString().Replace(",", ""));
                        earning = Convert.ToDouble(dr["sale_earning"].ToString().Replace(",", ""));

                        // sp_unit is the raw positive quantity, so returns are negated again here
                        // to match the negative unit shown in their row.
                        if (dr["sub_type"].ToString() == strReturnIn) unit = -unit;
                        d_unit = d_unit + unit;
                        d_supply = d_supply + supply;
                        d_amount = d_amount + amount;
                        d_total = d_total + total;
                        d_cost = d_cost + cost;
                        d_earning = d_earning + earning;

                        m_unit = m_unit + unit;
                        m_supply = m_supply + supply;
                        m_amount = m_amount + amount;
                        m_total = m_total + total;
                        m_cost = m_cost + cost;
                        m_earning = m_earning + earning;

                        // These are the break keys the next row is compared against.
                        strDay = dr["bsdate"].ToString();
                        strMonth = SelvaLin_Common.GetDate(dr["bsdate"], "month");
                        keyIndex = dr["keyindex"].ToString();

                        // The invoice-level discount, expense and card-fee amounts are saved from
                        // each row. They are only written when the invoice changes or at the end,
                        // so an invoice's last line supplies them.
                        p_price = Oledbreader["sale_price"].ToString();                        
                        p_expenses = Oledbreader["etc_price"].ToString();                       
                        p_card = Oledbreader["card_price"].ToString();

                        // The detail row is added after any adjustment and subtotal rows for the
                        // previous invoice or day, so those appear above it.
                        dt.Rows.Add(dr);
                        Application.DoEvents();
                    }
                    catch (Exception ex)
                    {
                        // A failing row is reported and left out of both the table and the totals.
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();

                //마지막 줄 처리
                if (dt.Rows.Count != 0)
                {
                    //영수증 일때는 합계를 구하지 않는다.
                    if (!etc_check)
                    {
                        //할입금액
                        if (p_price != "0")
                        {
                            DataRow add_row = dt.NewRow();
                            add_row.RowError = "5";//일반계산서

                            add_row["bsdate"] = dt.Rows[dt.Rows.Count - 1]["bsdate"];
                            add_row["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                            add_row["keyindex"] = keyIndex;
                            add_row["pstandard"] = ("(" + strDiscount + ")");
                            add_row["total_price"] = com_clong((-ConvertInt64(Convert.ToDouble(p_price))).ToString(), true);
                            add_row["sale_earning"] = com_clong((-ConvertInt64(Convert.ToDouble(p_price))).ToString(), true);
                            dt.Rows.Add(add_row);

                            d_total -= ConvertInt64(Convert.ToDouble(p_price));
                            m_total -= ConvertInt64(Convert.ToDouble(p_price));
                            d_earning -= ConvertInt64(Convert.ToDouble(p_price));
                            m_earning -= ConvertInt64(Convert.ToDouble(p_price));
                        }

                        //매출비용
                        if (p_expenses != "0")
                        {
                            DataRow add_row = dt.NewRow();
                            add_row.RowError = "5";//일반계산서

                            add_row["bsdate"] = dt.Rows[dt.Rows.Count - 1]["bsdate"];
                            add_row["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                            add_row["keyindex"] = keyIndex;
                            add_row["pstandard"] = ("(" + strExpenses + ")");
                            add_row["total_price"] = com_clong(p_expenses, true);
                            add_row["sale_earning"] = com_clong(p_expenses, true);
                            dt.Rows.Add(add_row);

                            d_total += ConvertInt64(Convert.ToDouble(p_expenses));
                            m_total += ConvertInt64(Convert.ToDouble(p_expenses));
                            d_earning += ConvertInt64(Convert.ToDouble(p_expenses));
                            m_earning += ConvertInt64(Convert.ToDouble(p_expenses));
                        }

                        //카드수수료
                        if (p_card != "0")
                        {
                            DataRow add_row = dt.NewRow();
                            add_row.RowError = "5";//일반계산서

                            add_row["bsdate"] = dt.Rows[dt.Rows.Count - 1]["bsdate"];
                            add_row["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                            add_row["keyindex"] = keyIndex;
                            add_row["pstandard"] = ("(" + strCardFee + ")");
                            add_row["total_price"] = com_clong(p_card, true);
                            add_row["sale_earning"] = com_clong(p_card, true);
                            dt.Rows.Add(add_row);

                            d_total += ConvertInt64(Convert.ToDouble(p_card));
                            m_total += ConvertInt64(Convert.ToDouble(p_card));
                            d_earning += ConvertInt64(Convert.ToDouble(p_card));
                            m_earning += ConvertInt64(Convert.ToDouble(p_card));
                        }

                    }
                    Application.DoEvents();
                }

                //일계 월계 누계내기
                if (dt.Rows.Count != 0)
                {
                    // Closes the final day and month, adds the last month to the grand total, then
                    // writes the grand-total row. Nothing is written when every row failed or the
                    // query returned none.
                    diagram_sale_statement(strDay, d_unit, d_supply, d_amount, d_total, d_cost, d_earning, strDaily);
                    diagram_sale_statement(strMonth, m_unit, m_supply, m_amount, m_total, m_cost, m_earning, strMonthly);
                    t_unit += m_unit;
                    t_supply += m_supply;
                    t_amount += m_amount;
                    t_total += m_total;
                    t_cost += m_cost;
                    t_earning += m_earning;
                    // An empty date makes the label "(" + strTotal + ")" with no date part.
                    diagram_sale_statement("", t_unit, t_supply, t_amount, t_total, t_cost, t_earning, strTotal);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            // Returns the shared dt, so later diagram_* calls on this instance change the same
            // table.
            return dt;
        }


        /// <summary>
        /// Appends one subtotal row to dt, with quantities and amounts converted to display form.
        /// The type label picks the RowError marker: "1" for daily, "11" for monthly, "111" for the
        /// grand total. Any other label leaves the row unmarked. Errors go to exception and the row
        /// is not added.
        /// </summary>
        private void diagram_sale_statement(string da, double unit, long supply, long amount, long total, double cost, double earning, string type)
        {
            try
            {
                DataRow dr = dt.NewRow();
                if (type == strDaily) dr.RowError = "1";
                else if (type == strMonthly) dr.RowError = "11";
                else if (type == strTotal) dr.RowError = "111";
                // The label goes into pstandard as "(label:key)", or "(label)" when da is empty,
                // as for the grand total.
                if (da != "") dr["pstandard"] = "(" + type + ":" + da + ")";
                else dr["pstandard"] = "(" + type + ")";
                dr["unit"] = com(unit.ToString(), true, "unit");
                dr["supply_price"] = com_clong(supply.ToString(), true);
                dr["amount"] = com_clong(amount.ToString(), true);
                dr["total_price"] = com_clong(total.ToString(), true);
                dr["sale_cost"] = com(cost.ToString(), true, "price");
                dr["sale_earning"] = com(earning.ToString(), true, "price");
                dt.Rows.Add(dr);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// Appends a subtotal row with raw numeric amounts, using the same RowError markers as
        /// diagram_sale_statement. The label goes into pname and always includes the da part.
        /// </summary>
        private void diagram_sale_office_statement(string da, long supply, long amount, long total, long right, long enury, string type)
        {
            try
            {
                DataRow dr = dt.NewRow();
                if (type == strDaily) dr.RowError = "1";
                else if (type == strMonthly) dr.RowError = "11";
                else if (type == strTotal) dr.RowError = "111";
                dr["pname"] = "(" + type + ":" + da + ")";

                dr["supply_price"] = supply;
                dr["amount"] = amount;
                dr["total_price"] = total;
                // dt must already contain right_price and right_enury columns. Db_sale_statement's
                // table does not have them, so with that table the indexer throws and the row is
                // reported through exception instead of being added.
                dr["right_price"] = right;
                dr["right_enury"] = enury;
                dt.Rows.Add(dr);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

    }
}
