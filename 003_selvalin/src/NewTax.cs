/*
 * Drives a data-entry form for an electronic tax invoice: supplier and recipient details, up to
 * four line items, totals and payment fields. On load it hooks the two embedded browsers so that
 * postcode pages fill the address boxes, and it gathers the line-item editors into a 7-by-4 grid.
 * Then it either loads the stored invoice for the given key (mode "2") or starts blank. Changes to
 * quantity, price or amount editors go through spCalc_ValueChanged to CalculateTotalAmt, which
 * recomputes that row and re-sums the totals according to the selected tax type. Both save buttons
 * run validation before inserting; save-and-issue also hands off to the register object after the
 * form closes.
 */
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace selvalin
{
    public partial class NewTax : DevExpress.XtraEditors.XtraForm
    {

        private DataTable dt;
        private Object[][] ListComponents = null;

        /// <summary>
        /// Address parts read from the supplier-side browser page when it reaches zipcode2.php; the
        /// address box shows them joined with no separator.
        /// </summary>
        private String txAddress1 = "", txAddress2 = "";
        /// <summary>
        /// Recipient postcode parts captured from the recipient-side browser page; only the address
        /// parts below are copied into the recipient address box.
        /// </summary>
        private String rxZipCode1 = "", rxZipCode2 = "";
        private String rxAddress1 = "", rxAddress2 = "";

        /// <summary>
        /// Office number chosen in the customer search dialog; it is passed back to that dialog as
        /// the preselection on later searches.
        /// </summary>
        private String office_num = "";
        private String tax_number = "";
        private String tax_type = "2";
        private string type = "2";

        /// <summary>
        /// Key of the stored invoice to load in mode "2"; 0 means no invoice was chosen, and the
        /// form then closes during load.
        /// </summary>
        private Int64 keys = 0;
        private bool boolinRemodify = false;


        /// <summary>
        /// First row returned by Db_tax_load for the key, bound to the controls in edit mode.
        /// </summary>
        private DataRow taxDr;
        DBCONN Dbconn;
        REGISTER register;
        private string bfo_issu_seqno = "";
        private string bfo_issu_id = "";
        /// <summary>
        /// "2" loads an existing invoice and any other value starts a blank form; the constructor
        /// always overwrites this initial value.
        /// </summary>
        private string eMode = "1";
        private string modifyCode = "";
        private int writeType = 3; //쓰기타입 : 1(확인), 2(미리보기), 3(미지정)

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private TableLayoutPanel tlp2;
        private LabelControl lbTx_B;
        private LabelControl lbTxRegNum;
        private LabelControl lbTxAddress;
        private LabelControl lbTxCustName;
        private LabelControl lbTxBizType;
        private LabelControl lbTxEmail_B;
        private PanelControl pcTxBizItem_R;
        private PanelControl pcTxRepName_R;
        private PanelControl pcTxSubRegNum_R;
        private PanelControl pcTxRegNum;
        private PanelControl pcTxCustName;
        private PanelControl pcTxEmail_BR;
        private PanelControl pcTxAddress_R;
        private LabelControl lbTxBizItem;
        private PanelControl pcTxBizType;
        private LabelControl lbTxRepName;
        private LabelControl lbTxSubRegName;
        private TextEdit txtTxBizItem;
        private TextEdit txtTxRepName;
        private TextEdit txtTxSubRegNum;
        private TextEdit txtTxRegNum;
        private TextEdit txtTxCustName;
        private LabelControl labelControl15;
        private TextEdit txtTxEmail2;
        private TextEdit txtTxEmail1;
        private TextEdit txtTxAddress;
        private TextEdit txtTxBizType;
        private TextEdit txtItem1;
        private SpinEdit spItemSupplyAmt1;
        private SpinEdit spItemVatAmt1;
        private SpinEdit spQty1;
        private SpinEdit spMonth1;
        private SpinEdit spUnitPrice1;
        private SpinEdit spMonth2;
        private TextEdit txtItem2;
        private SpinEdit spQty2;
        private SpinEdit spUnitPrice2;
        private SpinEdit spItemSupplyAmt2;
        private SpinEdit spItemVatAmt2;
        private SpinEdit spMonth3;
        private TextEdit txtItem3;
        private SpinEdit spQty3;
        private SpinEdit spUnitPrice3;
        private SpinEdit spItemSupplyAmt3;
        private SpinEdit spItemVatAmt3;
        private SpinEdit spMonth4;
        private TextEdit txtItem4;
        private SpinEdit spQty4;
        private SpinEdit spUnitPrice4;
        private SpinEdit spItemSupplyAmt4;
        private SpinEdit spItemVatAmt4;
        private TableLayoutPanel tlp3;
        private PanelControl pcRxBizItem_R;
        private TextEdit txtRxBizItem;
        private PanelControl pcRxRepName_R;
        private TextEdit txtRxRepName;
        private PanelControl pcRxSubRegNum_R;
        private TextEdit txtRxSubRegNum;
        private PanelControl pcRxRegNum;
        private TextEdit txtRxRegNum;
        private PanelControl pcRxCustName;
        private TextEdit txtRxCustName;
        private PanelControl pcRxEmail_BR;
        private LabelControl labelControl3;
        private TextEdit txtRxEmail2;
        private TextEdit txtRxEmail1;
        private PanelControl pcRxAddress_R;
        private SimpleButton btnRxAddressSearch;
        private TextEdit txtRxAddress;
        private LabelControl lbRxBizItem;
        private PanelControl pcRxBizType;
        private TextEdit txtRxBizType;
        private LabelControl lbRxEmail_B;
        private LabelControl lbRxRegNum;
        private LabelControl lbRxBizType;
        private LabelControl lbRx_B;
        private LabelControl lbRxRepName;
        private LabelControl lbRxSubRegNum;
        private LabelControl lbRxAddress;
        private LabelControl lbRxCustName;
        private TableLayoutPanel tlp4;
        private LabelControl lbGrWriteDate;
        private LabelControl lbGrWarnning_B;
        private LabelControl lbGrTotalAmt;
        private LabelControl lbGrSupplyAmt;
        private LabelControl lbGrVatAmt;
        private LabelControl lbGrMemo_B;
        private PanelControl pcGrWriteDate;
        private PanelControl pcGrTotalAmt;
        private PanelControl pcGrSupplyAmt;
        private PanelControl pcGrVatAmt_R;
        private PanelControl pcGrMemo_BR;
        private DateEdit dtWriteDate;
        private SpinEdit spTotalAmt;
        private SpinEdit spSupplyAmt;
        private SpinEdit spVatAmt;
        private TextEdit txtMemo;
        private TableLayoutPanel tlp5;
        private LabelControl lbGrMonth;
        private LabelControl lbGrDay;
        private LabelControl lbGrItem;
        private LabelControl lbGrQty;
        private LabelControl lbGrPrice;
        private LabelControl lbGrDSupplyAmt;
        private LabelControl lbGrDSupplyAmt_R;
        private PanelControl pcGrMonth1;
        private PanelControl pcGrDay1;
        private PanelControl pcGrItem1;
        private PanelControl pcGrQty1;
        private PanelControl pcGrPrice1;
        private PanelControl pcGrSupplyAmt1;
        private PanelControl pcGrVatAmt1_R;
        private PanelControl pcGrMonth2;
        private PanelControl pcGrDay2;
        private PanelControl pcGrItem2;
        private PanelControl pcGrQty2;
        private PanelControl pcGrPrice2;
        private PanelControl pcGrSupplyAmt2;
        private PanelControl pcGrVatAmt2_R;
        private PanelControl pcGrMonth3;
        private PanelControl pcGrMonth4_B;
        private PanelControl pcGrDay3;
        private PanelControl pcGrDay4_B;
        private PanelControl pcGrItem3;
        private PanelControl pcGrItem4_B;
        private PanelControl pcGrQty3;
        private PanelControl pcGrQty_B;
        private PanelControl pcGrPrice3;
        private PanelControl pcGrPrice4_B;
        private PanelControl pcGrSupplyAmt3;
        private PanelControl pcGrSupplyAmt4_B;
        private PanelControl pcGrVatAmt3_R;
        private PanelControl pcGrVatAmt4_BR;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton5;
        private SimpleButton simpleButton6;
        private TableLayoutPanel tlp6;
        private LabelControl lbGrCash;
        private LabelControl lbGrBill;
        private PanelControl pcGrCash_B;
        private PanelControl pcGrcheck_B;
        private LabelControl lbGrCheck;
        private PanelControl pcGrReceivable_B;
        private LabelControl lbGrReceivable;
        private PanelControl pcGrBill_B;
        private PanelControl pcGrReceivableType_BR;
        private RadioGroup rgpay;
        private LabelControl labelControl2;
        private SimpleButton btnTxCustSearch;
        private TextEdit spDay1;
        private TextEdit spDay2;
        private TextEdit spDay3;
        private TextEdit spDay4;
        private WebBrowser webBrowserTx;
        private WebBrowser webBrowserRx;
        private TableLayoutPanel tlp1;
        private LabelControl lbGrBillType_B;
        private LabelControl lbGrNumType_B;
        private PanelControl pcGrTaxType_B;
        private PanelControl pcGrNumType_BR;
        private RadioGroup rgTaxType;
        private RadioGroup rgOtype;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabTax1;
        private SimpleButton Button_save;
        private SimpleButton Button_cancel;
        private SimpleButton Button_savego;
        private PanelControl panelControl1;
        private SimpleButton btnClear;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl lbGrPreTaxNumber_B;
        private PanelControl plGrModify_B;
        private ComboBoxEdit cbeModify;
        private PanelControl plGrPreTaxNumber_BR;
        private TextEdit txtPreTaxNumber;
        private LabelControl lbGrModify_B;
        private TextEdit spCash;
        private TextEdit spCheck;
        private TextEdit spReceivable;
        private TextEdit spBill;

        /// <summary>
        /// Only stores the dependencies, mode and key; all mode handling waits for NewTax_Load. The
        /// DataTable is created empty under the name "admin".
        /// </summary>
        public NewTax(DBCONN Dbconn, REGISTER register, String eMode = "0", Int64 keys = 0)
        {
            InitializeComponent();
            this.keys = keys;
            this.eMode = eMode;
            this.register = register;
            this.Dbconn = Dbconn;
            dt = new DataTable("admin");
        }

        #region Event
        /// <summary>
        /// 전자세금계산서 불러오기 폼이 생성될때 최초 발생
        /// </summary>
        private void NewTax_Load(object sender, EventArgs e)
        {
            // 웹브라우저 주소변경 핸들러
            webBrowserTx.DocumentCompleted += (x, y) =>
            {
                // Any failure here, such as a null Url or a missing element on the page, is
                // swallowed, so the address box is simply left unchanged.
                try
                {
                    // Substring from the last '/' keeps the slash itself, so ".../zipcode2.php"
                    // yields "/zipcode2.php"; every other page that finishes loading is ignored.
                    if (webBrowserTx.Url.AbsoluteUri.Substring(webBrowserTx.Url.AbsoluteUri.LastIndexOf('/')) == "/zipcode2.php")
                    {
                        txAddress1 = webBrowserTx.Document.GetElementById("sample6_address").GetAttribute("value");
                        txAddress2 = webBrowserTx.Document.GetElementById("sample6_address2").GetAttribute("value");
                        // The two parts are concatenated directly; "A" and "B" become "AB".
                        txtTxAddress.Text = txAddress1 + txAddress2;
                        txtTxAddress.Focus();
                    }
                }
                catch { }
            };

            // 우편번호 주소검색
            webBrowserRx.DocumentCompleted += (x, y) =>
            {
                // The same guarded pattern as the supplier handler applies: errors are discarded
                // and only the zipcode2.php result page is read.
                try
                {
                    // This fires after btnRxAddressSearch_Click opens zipcode.html and the user
                    // moves on to the zipcode2.php result page.
                    if (webBrowserRx.Url.AbsoluteUri.Substring(webBrowserRx.Url.AbsoluteUri.LastIndexOf('/')) == "/zipcode2.php")
                    {
                        rxZipCode1 = webBrowserRx.Document.GetElementById("sample6_postcode1").GetAttribute("value");
                        rxZipCode2 = webBrowserRx.Document.GetElementById("sample6_postcode2").GetAttribute("value");
                        rxAddress1 = webBrowserRx.Document.GetElementById("sample6_address").GetAttribute("value");
                        rxAddress2 = webBrowserRx.Document.GetElementById("sample6_address2").GetAttribute("value");
                        txtRxAddress.Text = rxAddress1 + rxAddress2;
                        txtRxAddress.Focus();
                    }
                }
                catch { }
            };

            // Seven field rows with four lines each, matching the four line-item rows on the form.
            ListComponents = new Object[7][];

            for (int int1 = 0; int1 < ListComponents.Length; int1++)
            {
                ListComponents[int1] = new Object[4];
            }

            ListComponents[0][0] = spMonth1;
            ListComponents[0][1] = spMonth2;
            ListComponents[0][2] = spMonth3;
            ListComponents[0][3] = spMonth4;
            ListComponents[1][0] = spDay1;
            ListComponents[1][1] = spDay2; ;
            ListComponents[1][2] = spDay3;
            ListComponents[1][3] = spDay4;
            ListComponents[2][0] = txtItem1;
            ListComponents[2][1] = txtItem2;
            ListComponents[2][2] = txtItem3;
            ListComponents[2][3] = txtItem4;
            ListComponents[3][0] = spQty1;
            ListComponents[3][1] = spQty2; ;
            ListComponents[3][2] = spQty3;
            ListComponents[3][3] = spQty4;
            ListComponents[4][0] = spUnitPrice1;
            ListComponents[4][1] = spUnitPrice2;
            ListComponents[4][2] = spUnitPrice3;
            ListComponents[4][3] = spUnitPrice4;
            ListComponents[5][0] = spItemSupplyAmt1;
            ListComponents[5][1] = spItemSupplyAmt2; ;
            ListComponents[5][2] = spItemSupplyAmt3;
            ListComponents[5][3] = spItemSupplyAmt4;
            ListComponents[6][0] = spItemVatAmt1;
            ListComponents[6][1] = spItemVatAmt2;
            ListComponents[6][2] = spItemVatAmt3;
            ListComponents[6][3] = spItemVatAmt4;

            // Called before the mode branch so both the edit path and the blank path start from
            // the same base setup.
            eTaxTxSetting();
            if (eMode.Equals("2"))
            {
                // Edit mode without a key shows a notice and closes; the button the user picks in
                // the message box does not affect that outcome.
                if (keys == 0)
                {
                    DialogResult result = MessageBox.Show("전표를 선택해주세요", "데이터 확인", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    Close();
                    return;
                }

                // Edit mode grows the form and tab control by 52 pixels and moves every tlp1 to
                // tlp6 panel and the four bottom buttons down by the same 52, so their positions
                // relative to one another are kept.
                Size = new System.Drawing.Size(Width, Size.Height + 52);
                xtraTabControl1.Size = new System.Drawing.Size(xtraTabControl1.Width, xtraTabControl1.Size.Height + 52);
                btnClear.Location = new System.Drawing.Point(btnClear.Location.X, btnClear.Location.Y + 52);
                Button_save.Location = new System.Drawing.Point(Button_save.Location.X, Button_save.Location.Y + 52);
                Button_savego.Location = new System.Drawing.Point(Button_savego.Location.X, Button_savego.Location.Y + 52);
                Button_cancel.Location = new System.Drawing.Point(Button_cancel.Location.X, Button_cancel.Location.Y + 52);
                tlp1.Location = new System.Drawing.Point(tlp1.Location.X, tlp1.Location.Y + 52);
                tlp2.Location = new System.Drawing.Point(tlp2.Location.X, tlp2.Location.Y + 52);
                tlp3.Location = new System.Drawing.Point(tlp3.Location.X, tlp3.Location.Y + 52);
                tlp4.Location = new System.Drawing.Point(tlp4.Location.X, tlp4.Location.Y + 52);
                tlp5.Location = new System.Drawing.Point(tlp5.Location.X, tlp5.Location.Y + 52);
                tlp6.Location = new System.Drawing.Point(tlp6.Location.X, tlp6.Location.Y + 52);

                // Convert.ToInt32 throws OverflowException for a key above Int32.MaxValue, and
                // Rows[0] throws if the query returns no rows; neither is caught here.
                taxDr = Dbconn.Db_tax_load(Convert.ToInt32(keys)).Rows[0];
                newTaxDataBind(taxDr); //세금계산서 불러오기 타입 개편 수정
            }
            else
            {
                ClearComponents();
            }
        }

        /// <summary>
        /// 항목별 금액, 수량, 단가 변경시 발생
        /// </summary>
        private void spCalc_ValueChanged(object sender, EventArgs e)
        {
            // Works out the line from the digit in the editor's name and the action from the field
            // name. For example, spUnitPrice3 contains no "1" or "2", matches "3", and contains
            // "Price", so line index 2 is recalculated with CalcSupply.
            DevExpress.XtraEditors.SpinEdit spEdit = sender as DevExpress.XtraEditors.SpinEdit;
            string operation = "CalcTotalAmt";

            // The checks run in the order 1, 2, 3, 4, so the first digit found after position 0
            // decides the line. A name with no such digit triggers no recalculation.
            if (spEdit.Name.IndexOf("1") > 0)
            {
                if (spEdit.Name.IndexOf("Qty") >= 0 || spEdit.Name.IndexOf("Price") >= 0)
                {
                    operation = "CalcSupply"; //수량, 단가 변경시 공급가액 계산
                }

                // A change to a supply or VAT editor keeps "CalcTotalAmt", which recomputes no row
                // and only re-sums the totals below.
                CalculateTotalAmt(0, operation);
            }
            else if (spEdit.Name.IndexOf("2") > 0)
            {
                if (spEdit.Name.IndexOf("Qty") >= 0 || spEdit.Name.IndexOf("Price") >= 0)
                {
                    operation = "CalcSupply"; //수량, 단가 변경시 공급가액 계산
                }
                CalculateTotalAmt(1, operation);
            }
            else if (spEdit.Name.IndexOf("3") > 0)
            {
                if (spEdit.Name.IndexOf("Qty") >= 0 || spEdit.Name.IndexOf("Price") >= 0)
                {
                    operation = "CalcSupply"; //수량, 단가 변경시 공급가액 계산
                }
                CalculateTotalAmt(2, operation);
            }
            else if (spEdit.Name.IndexOf("4") > 0)
            {
                if (spEdit.Name.IndexOf("Qty") >= 0 || spEdit.Name.IndexOf("Price") >= 0)
                {
                    operation = "CalcSupply"; //수량, 단가 변경시 공급가액 계산
                }
                CalculateTotalAmt(3, operation);
            }
        }


        /// <summary>
        /// 합계금액을 항목에서 계산함
        /// </summary>
        /// <param name="index">항목수</param>
        /// <param name="operation">연산타입</param>
        private void CalculateTotalAmt(int index, String operation)
        {
            // Guards against change events from editors raised before NewTax_Load has built the
            // grid.
            if (ListComponents == null) return;

            // CalcSupply recomputes one row from quantity times unit price, and the tax type
            // decides the split. For quantity 2 at 55,000 (110,000): index 0 gives supply 100,000
            // and VAT 10,000; index 1 gives supply 110,000 and VAT 11,000; any other index gives
            // supply 110,000 and VAT 0.
            if (operation.Equals("CalcSupply"))
            {
                SpinEdit speQty = ListComponents[3][index] as SpinEdit;
                SpinEdit speUint = ListComponents[4][index] as SpinEdit;
                SpinEdit speSum = ListComponents[5][index] as SpinEdit;
                SpinEdit speVat = ListComponents[6][index] as SpinEdit;

                if (speQty != null && speUint != null && speSum != null)
                {
                    speSum.Value = speUint.Value * speQty.Value;
                    // Index 0 treats quantity times price as VAT-inclusive. The amount is
                    // converted to Int64 first and then divided by 1.1 and rounded, so 1,005 gives
                    // 913.6…, which becomes 914.
                    if (this.rgTaxType.SelectedIndex == 0)
                        speSum.Value = speSum.Value == 0 ? 0 : Convert.ToDecimal(Math.Round(Convert.ToInt64(speSum.Value) / 1.1)); //부가세가 있는경우 역산하여 공급가액을 구함 
                }

                // For index 0 the VAT is the gross product minus the derived supply, so supply
                // plus VAT always equals quantity times price: 1,005 gives 914 plus 91.
                if (speVat != null && speSum != null)
                {
                    if (this.rgTaxType.SelectedIndex == 0)
                        speVat.Value = (speUint.Value * speQty.Value) - speSum.Value; //(공급가액 - 공급가액입력세액) = 부가세를 구함 
                    else if (this.rgTaxType.SelectedIndex == 1)
                        speVat.Value = Math.Truncate(speSum.Value == 0 ? 0 : speSum.Value / 10); //영세율인 경우 단순 공급가액에서 10%를 부가세로 산출함
                    else
                        speVat.Value = 0; //면세인 경우 부가세는 없음
                }
            }

            // CalcVat takes the row's existing supply amount and sets VAT to a tenth of it, cut to
            // a whole number for indexes 0 and 1: 12,345 gives 1,234. spCalc_ValueChanged itself
            // never passes this operation.
            if (operation.Equals("CalcVat"))
            {
                SpinEdit speSum = ListComponents[5][index] as SpinEdit;
                SpinEdit speVat = ListComponents[6][index] as SpinEdit;
                if (speVat != null && speSum != null)
                {
                    if (this.rgTaxType.SelectedIndex <= 1)
                        speVat.Value = Math.Truncate(speSum.Value == 0 ? 0 : speSum.Value / 10); //합계금액을 10으로 나누어 부가세를 구함
                    else
                        speVat.Value = 0; //면세인 경우 부가세는 없음
                }
            }

            // Re-sums all four lines on every call. The totals are reset on the first pass so that
            // repeated calls do not accumulate.
            for (int int1 = 0; int1 < 4; int1++)
            {
                if (int1 == 0)
                {
                    spSupplyAmt.Value = 0; //합계계산시 이전값 초기화
                    spVatAmt.Value = 0;
                }

                // Each grid cell is cast to SpinEdit without a null check; the grid holds the spin
                // editors for rows 5 and 6, so the cast succeeds.
                spSupplyAmt.Value = spSupplyAmt.Value + (ListComponents[5][int1] as DevExpress.XtraEditors.SpinEdit).Value;
                // For a tax-free index (2 or higher) no VAT is added, so spVatAmt stays at the 0
                // set on the first pass.
                if (this.rgTaxType.SelectedIndex <= 1)
                    spVatAmt.Value = spVatAmt.Value + (ListComponents[6][int1] as DevExpress.XtraEditors.SpinEdit).Value;
            }
            // Total = supply + VAT for indexes 0 and 1; for tax-free it equals the supply sum.
            if (this.rgTaxType.SelectedIndex <= 1)
            {
                spTotalAmt.Value = spSupplyAmt.Value + spVatAmt.Value;
            }
            else
            {
                spTotalAmt.Value = spSupplyAmt.Value; //면세인 경우 부가세는 없음;
            }
        }

        /// <summary>
        /// 면세, 영세, 과세에 따른 부가세 Enabled
        /// </summary> 
        private void rgTaxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0 and 1 carry VAT, so the VAT editors can be edited; any higher index is
            // tax-free and disables them.
            if (rgTaxType.SelectedIndex <= 1)
            {
                spVatAmt.Enabled = true;

                spItemVatAmt1.Enabled = true;
                spItemVatAmt2.Enabled = true;
                spItemVatAmt3.Enabled = true;
                spItemVatAmt4.Enabled = true;

            }
            else
            {
                spVatAmt.Enabled = false;

                spItemVatAmt1.Enabled = false;
                spItemVatAmt2.Enabled = false;
                spItemVatAmt3.Enabled = false;
                spItemVatAmt4.Enabled = false;
            }

            // Every line is re-derived from quantity times price under the new type, so switching
            // from index 0 to 1 turns a 110,000 line from 100,000 plus 10,000 into 110,000 plus
            // 11,000.
            CalculateTotalAmt(0, "CalcSupply");
            CalculateTotalAmt(1, "CalcSupply");
            CalculateTotalAmt(2, "CalcSupply");
            CalculateTotalAmt(3, "CalcSupply");
        }
        /// <summary>
        /// 검색 팝업폼을 띄우고 이벤트에 반응함
        /// </summary>
        private void beSearch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The sender's Tag selects the search kind. Convert.ToInt32 turns a null Tag into 0,
            // which matches no case.
            DevExpress.XtraEditors.ButtonEdit bedit = sender as DevExpress.XtraEditors.ButtonEdit; //어떤 버튼인지 구분함

            switch (Convert.ToInt32(bedit.Tag))
            {
                case 1: //회계사무소 검색
                    break;

                case 2: //공급받는자위 검색
                    break;
                case 3: //사업장주소 검색
                    break;
                case 4: //공급받는자의 사업장주소 검색
                    break;
            }
        }

        /// <summary>
        /// 계산서 작성 팝업폼을 띄우고 이벤트에 반응함
        /// </summary>
        private void btnRxCustSearch_Click(object sender, EventArgs e)
        {
            // 문서 작성 부분 코드 진행
            eTaxTxSetting();
        }

        /// <summary>
        /// 팝업폼을 띄우지 않고 바로 우편번호 화면으로 전환
        /// </summary>
        private void btnRxAddressSearch_Click(object sender, EventArgs e)
        {
            // Opens the postcode page in the recipient browser; the DocumentCompleted handler
            // registered in NewTax_Load copies the address back once zipcode2.php loads.
            webBrowserRx.Navigate(Dbconn.strHomepage + "zipcode.html");
        }

        /// <summary>
        /// 거래처 검색 팝업을 띄우고 이벤트에 반응함
        /// </summary>
        private void btnTxCustSearch_Click(object sender, EventArgs e)
        {
            // Any exception from the dialog or from filling data is reported through exception()
            // instead of being raised further.
            try
            {
                MULTISEARCH myGiftSearch;
                if (sender.GetType().Name == "Button") myGiftSearch = new MULTISEARCH("OF2", "", Dbconn);
                else myGiftSearch = new MULTISEARCH("OF2", "", Dbconn);

                // The previous selection is passed to the dialog only when an office number other
                // than "0" exists and the recipient name box is not empty.
                if (office_num != "0" && txtRxCustName.Text != "")
                {
                    myGiftSearch.select_num = office_num;
                    myGiftSearch.selectname = txtRxCustName.Text;
                }

                myGiftSearch.ShowDialog(this);
                // Cancel, or OK with an empty selection, leaves every field unchanged.
                if (myGiftSearch.DialogResult == DialogResult.OK && myGiftSearch.select_num != "")
                {
                    office_num = myGiftSearch.select_num;
                    // The chosen name goes into the recipient representative box, and
                    // quick_fill_office_data then fills the remaining office details for
                    // office_num.
                    txtRxRepName.Text = myGiftSearch.selectname;

                    // 정보조회 부분
                    quick_fill_office_data();
                    txtRxRegNum.Focus();
                }
                // The dialog is disposed only when no exception occurs before this line.
                myGiftSearch.Dispose();
            }
            catch (Exception excpt)
            {
                exception(excpt.ToString());
            }
        }

        #endregion

        #region Function

        /// <summary>
        /// 세금계산서 작성/불러오기 저장버튼 Flag에 의한 validation 체크 
        /// </summary> 
        private void Button_save_Click(object sender, EventArgs e) //저장버튼 처리
        {
            // eTaxValidateCheck returns an empty string when everything is valid, and otherwise
            // returns the message to show.
            String errMsg = "";

            if ((errMsg = eTaxValidateCheck()) != "")
            {
                DialogResult result1 = MessageBox.Show(errMsg, "데이터 확인", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The form closes only when Db_insert reports success; on failure it stays open
                // with the entered data.
                if (Db_insert())
                {
                    Close();
                }
            }
        }

        private void NewTax_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes without saving, the same as the cancel button.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            if (e.Control)
            {
                // Ctrl+S runs the same path as the save button.
                if (e.KeyCode == Keys.S) //저장버튼 처리
                {
                    Button_save_Click(sender, e);
                }
                if (e.KeyCode == Keys.N) //저장버튼 처리
                {
                    // Ctrl+N first runs save-and-issue and then, in the block below, the clear
                    // button, in that order.
                    Button_savego_Click(sender, e);
                }
                // 새로 쓰기 버튼이 눌려야 하면..
                if (e.KeyCode == Keys.N)
                {
                    // PerformClick goes through btnClear_Click, so its confirmation prompt still
                    // applies.
                    btnClear.PerformClick();
                }
            }
        }

        private void Button_savego_Click(object sender, EventArgs e)
        {
            String errMsg = "";

            // Validation and insert are the same as in Button_save_Click; only what follows a
            // successful insert differs.
            if ((errMsg = eTaxValidateCheck()) != "")
            {
                DialogResult result1 = MessageBox.Show(errMsg, "데이터 확인", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (Db_insert())
                {
                    // The form closes before the register call, and the method keeps running, so
                    // the hand-off below still happens.
                    Close();

                    //파라미터 설정
                    register.NewTaxMode = "1"; //start 0 return 1
                    register.newTaxExcute("발행테스트");
                }
            }
        }
        /// <summary>
        /// 세금계산서 불러오기/작성폼의 초기화 버튼 
        /// </summary> 
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when there is a positive total or a recipient name; an
            // empty form clears without a prompt, and answering No leaves everything as it is.
            if (spTotalAmt.Value > 0 || txtRxCustName.Text != "")
            {
                DialogResult result1 = MessageBox.Show("작성중인 계산서가 존재합니다. 초기화 하시겠습니까?", "초기화 확인", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result1 == DialogResult.No) return;
            }

            // Clearing runs before eTaxTxSetting here, whereas NewTax_Load runs eTaxTxSetting
            // before ClearComponents.
            ClearComponents();
            eTaxTxSetting();
        }

        private void Button_cancel_Click(object sender, EventArgs e)
        {
            // Closes without validating or saving anything that was entered.
            Close();

        }
        #endregion
    }
}
