/*
 * Event handlers and helpers for the DIAGRAM form's main grid, toolbar, shortcuts and captions.
 * Grid handlers read the form's shared DataTable dt by ListSourceRowIndex and treat a row's
 * RowError text as a marker: it picks the row shading and pulls marked rows out of normal sorting.
 * Display text for code columns is rewritten from raw codes, sometimes using another column of the
 * same row. Toolbar buttons and keys reuse the search, print and double-click handlers, and
 * captions are swapped through clsCommon.Language_Get. Handlers pass caught exceptions to
 * exception(), which appends them to err.log.
 */
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using System.IO;

namespace selvalin
{
    public partial class DIAGRAM : XtraFormExtendtion
    {
        #region 포커스 컨트롤 및 마지막 키 저장
        /// <summary>
        /// Shades data rows by their RowError marker, getting darker as the marker grows from "1"
        /// to "11" to "111"; any other value keeps the default back color.
        /// </summary>
        private void gviewMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative handles are not data rows, so only real rows are styled.
            if (e.RowHandle >= 0)
            {
                try
                {
                    switch (View.GetDataRow(e.RowHandle).RowError)
                    {
                        case "1":
                            e.Appearance.BackColor = Color.WhiteSmoke;
                            break;
                        case "11":
                            e.Appearance.BackColor = Color.FromArgb(230, 230, 230);
                            break;
                        case "111":
                            e.Appearance.BackColor = Color.FromArgb(215, 215, 215);
                            break;
                    }
                }
                catch (Exception ee)
                {
                    // A failed lookup, for example GetDataRow returning null, is logged rather
                    // than thrown while the grid paints.
                    exception(ee.ToString());
                }
            }
        }
        /// <summary>
        /// Sends a new object and empty EventArgs to the list double-click handler, so that handler
        /// must not depend on its sender or arguments.
        /// </summary>
        private void BarButtonTrace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Listview_DoubleClick(new object(), new System.EventArgs());
        }
        private void BarButtonPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            print_go();
        }
        private void BarButtonReflash_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refresh is the same as pressing the search button.
            Button_1_search_Click(sender, new System.EventArgs());
        }
        #endregion

        #region 예외처리VB02
        /// <summary>
        /// Appends one entry to err.log beside the executable, kept as a DataSet written in XML.
        /// Each call reads the whole file, adds a row and writes it all back, so the file grows
        /// with every logged error.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet log = new DataSet();
                // When the file is missing, the log starts from an empty DataSet.
                if (new FileInfo(Application.StartupPath + @"\err.log").Exists == true) log.ReadXml(Application.StartupPath + @"\err.log");
                // The table "log" and column "list" are created on demand, so an empty or foreign
                // XML file still takes the new row.
                if (log.Tables.Contains("log") == false) log.Tables.Add("log");
                if (log.Tables["log"].Columns.Contains("list") == false) log.Tables["log"].Columns.Add("list");
                DataRow row = log.Tables["log"].NewRow();
                // Each entry is the current time, a newline, then the text passed in.
                row["list"] = System.DateTime.Now.ToString() + "\n" + ee;
                log.Tables["log"].Rows.Add(row);
                log.WriteXml(Application.StartupPath + @"\err.log");
            }
            catch { }
        }
        #endregion
        /// <summary>
        /// 칼럼순서와 숨김상태가 변경되었을 때
        /// </summary>
        private void gviewMain_ColumnPositionChanged(object sender, EventArgs e)
        {
            // Column order or visibility changed, so the saved column state is reapplied through
            // ColumnSetVisible.
            ColumnSetVisible();
        }
        /// <summary>
        /// 화면에 보여지는 텍스트 오버라이딩
        /// </summary>
        private void gviewMain_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            #region 전송상태
            // Only the display text changes; the stored value stays the raw code, so filters and
            // sorting still use the codes.
            switch (e.Column.FieldName)
            {
                case "stat_code":
                    // Maps transfer status codes to labels; any code not listed, including an
                    // empty value, falls to the default label.
                    switch (e.Value.ToString())
                    {
                        case "01":
                            e.DisplayText = "접수대기";
                            break;
                        case "02":
                            {
                                // For code "02" the label depends on the same row's tax_option:
                                // "3" shows the same label as "00", any other value shows the
                                // waiting label.
                                if (dt.Rows[e.ListSourceRowIndex]["tax_option"].ToString() == "3") e.DisplayText = "발행완료";
                                else e.DisplayText = "국세청전송대기(접수확인)";
                                break;
                            }
                        case "03":
                            e.DisplayText = "접수거절";
                            break;
                        case "04":
                            e.DisplayText = "삭제";
                            break;
                        case "05":
                            e.DisplayText = "발행취소(예약발행취소)";
                            break;
                        case "06":
                            e.DisplayText = "결재대기";
                            break;
                        case "07":
                            e.DisplayText = "국세청처리중";
                            break;
                        case "08":
                            e.DisplayText = "역발행등록";
                            break;
                        case "09":
                            e.DisplayText = "임시저장";
                            break;
                        case "99":
                            e.DisplayText = "국세청오류";
                            break;
                        case "00":
                            e.DisplayText = "발행완료";
                            break;
                        case "66":
                            e.DisplayText = "예약발행";
                            break;
                        case "88":
                            e.DisplayText = "삭제";
                            break;
                        default:
                            e.DisplayText = "전송전";
                            break;
                    }
                    break;
                case "tax_option":
                    // tax_option "3" picks one document type and every other value the other;
                    // tax_option_sub "1" then picks its amended form.
                    if (e.Value.ToString() == "3")
                    {
                        if (dt.Rows[e.ListSourceRowIndex]["tax_option_sub"].ToString() == "1")
                            e.DisplayText = "수정계산서";
                        else e.DisplayText = "계산서";
                    }
                    else
                    {
                        if (dt.Rows[e.ListSourceRowIndex]["tax_option_sub"].ToString() == "1")
                            e.DisplayText = "수정세금계산서";
                        else e.DisplayText = "세금계산서";
                    }
                    break;
                case "sbill":
                    // Only "0" counts as not sent; any other value shows as sent.
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "전송전";
                    }
                    else
                    {
                        e.DisplayText = "전송완료";
                    }
                    break;
                case "company_state":
                    // Only "0" counts as unopened; any other value shows as opened.
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "미개봉";
                    }
                    else
                    {
                        e.DisplayText = "개봉완료";
                    }
                    break;
                // pdate keeps the grid's own text.
                case "pdate":
                    break;
            }
            #endregion
        }
        /// <summary>
        /// 알람 상태인 필드 정렬 방법
        /// </summary>
        private void gviewMain_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            try
            {
                // A row with a non-empty RowError as the first operand returns 1 in ascending
                // order and -1 in descending. When both rows carry a RowError, this branch alone
                // decides.
                if (dt.Rows[e.ListSourceRowIndex1].RowError != "")
                {
                    if (e.SortOrder == ColumnSortOrder.Ascending) e.Result = 1;
                    else e.Result = -1;
                }
                else if (dt.Rows[e.ListSourceRowIndex2].RowError != "")
                {
                    if (e.SortOrder == ColumnSortOrder.Ascending) e.Result = -1;
                    else e.Result = 1;
                }
                else
                {
                    // Right-aligned columns are compared as numbers, so "9" comes before "10"; any
                    // other column is compared as text, where "10" comes before "9".
                    if (e.Column.AppearanceCell.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Far) e.Result = Convert.ToDouble(e.Value1).CompareTo(Convert.ToDouble(e.Value2));
                    else e.Result = e.Value1.ToString().CompareTo(e.Value2.ToString());
                }
                // Handled is set only when no exception occurs; if a value fails to convert, the
                // grid's own comparison is used for that pair.
                e.Handled = true;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        private void BarButtonWidth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Resizes every column to fit its contents.
            gviewMain.BestFitColumns();
        }
        /// <summary>
        /// 그리드창에서 수량(재고)이 마이너스 나면 글씨체를 빨간색으로 표시
        /// </summary>
        private void gviewMain_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Columns with ToolTip "unit" are treated as numeric. Their cell text goes through
            // Dbconn.decom before conversion, and a value below zero is drawn in red.
            if (e.Column.ToolTip == "unit" && e.CellValue.ToString() != "" && Convert.ToDouble(Dbconn.decom(e.CellValue.ToString())) < 0)
            {
                e.Appearance.ForeColor = Color.Red;
            }
            else if (type_sub == "stock_08" && e.Column.ToolTip == "unit" && e.Column.FieldName == "remain")
            {
                try
                {
                    // Rows are looked up through the view by RowHandle, so sorting and filtering
                    // keep the right row; handles without a data row are skipped.
                    DataRow row = gviewMain.GetDataRow(e.RowHandle);
                    // An empty pright_unit skips the check; conversion errors are ignored so
                    // drawing goes on.
                    if (row != null && row["pright_unit"].ToString() != "" && Convert.ToDouble(Dbconn.decom(row["remain"].ToString())) < Convert.ToDouble(Dbconn.decom(row["pright_unit"].ToString())))
                    {
                        e.Appearance.ForeColor = Color.Red;
                    }
                }
                catch { }
            }
        }

        #region 단축키
        private void DIAGRAM_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl combinations are checked first, so Ctrl+F only searches. Keys pressed with
                // Alt are ignored.
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.F)
                    {
                        Button_1_search_Click(sender, e);
                    }
                }
                else if (e.Alt == false)
                {
                    if (e.KeyCode == Keys.F1)
                    {
                        // Opens the help file probe.chm beside the executable at its keyword
                        // index, using the fixed keyword passed here.
                        Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "보고서");
                    }
                    else if (e.KeyCode == Keys.Escape)
                    {
                        this.Close();
                    }
                    else if (e.KeyCode == Keys.F2) if (Button_quick.Visible) Button_quick_Click(sender, e);
                }
            }
            catch (Exception ee)
            {
                // Key handling errors are logged, not shown.
                exception(ee.ToString());
            }
        }
        #endregion

        #region 언어변환
        /// <summary>
        /// 버튼이나 체크박스 라벨등 컨트롤의 텍스트를 언어변환해 준다.<br/>
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            // The lookup key is this form's Text, its Name, the fixed language codes "1" and "1",
            // and the control's Name. Language_Get returns "None" when there is no translation.
            string Class = this.Text;
            string Function = Name.ToString();
            string Language = "1";
            string Language_sub = "1";
            string rtnvalue = string.Empty;
            try
            {
                // The first matching type in this else-if chain decides which cast gets the text;
                // unmatched controls keep their text.
                foreach (Control lbl in ctl.Controls)
                {
                    Button btn = lbl as Button;
                    GroupBox gbx = lbl as GroupBox;
                    Label l = lbl as Label;
                    LinkLabel link = lbl as LinkLabel;
                    CheckBox cbox = lbl as CheckBox;
                    SimpleButton btn1 = lbl as SimpleButton;
                    LabelControl l1 = lbl as LabelControl;
                    DevExpress.XtraTab.XtraTabPage xt1 = lbl as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl gbx1 = lbl as DevExpress.XtraEditors.GroupControl;
                    // Reset for each control, so a value from an earlier sibling is never applied.
                    rtnvalue = "None";
                    if (btn != null)
                    {
                        rtnvalue = clsCommon.Language_Get(Language, Language_sub, Class, Function, lbl.Name.ToString());
                        if (rtnvalue != "None") (lbl as Button).Text = rtnvalue;
                    }
                    else if (l != null)
                    {
                        rtnvalue = clsCommon.Language_Get(Language, Language_sub, Class, Function, lbl.Name.ToString());
                        if (rtnvalue != "None") (lbl as Label).Text = rtnvalue;
                    }
                    else if (link != null)
                    {
                        rtnvalue = clsCommon.Language_Get(Language, Language_sub, Class, Function, lbl.Name.ToString());
                        if (rtnvalue != "None") (lbl as LinkLabel).Text = rtnvalue;
                    }
                    else if (cbox != null)
                    {
                        rtnvalue = clsCommon.Language_Get(Language, Language_sub, Class, Function, lbl.Name.ToString());
                        if (rtnvalue != "None") (lbl as CheckBox).Text = rtnvalue;
                    }
                    else if (gbx != null)
                    {
                        rtnvalue = clsCommon.Language_Get(Language, Language_sub, Class, Function, lbl.Name.ToString());
                        if (rtnvalue != "None") (lbl as GroupBox).Text = rtnvalue;
                    }
                    else if (btn1 != null)
                    {
                        rtnvalue = clsCommon.Language_Get(Language, Language_sub, Class, Function, lbl.Name.ToString());
                        if (rtnvalue != "None") (lbl as SimpleButton).Text = rtnvalue;
                    }
                    else if (l1 != null)
                    {
                        rtnvalue = clsCommon.Language_Get(Language, Language_sub, Class, Function, lbl.Name.ToString());
                        if (rtnvalue != "None") (lbl as LabelControl).Text = rtnvalue;
                    }
                    else if (xt1 != null)
                    {
                        rtnvalue = clsCommon.Language_Get(Language, Language_sub, Class, Function, lbl.Name.ToString());
                        if (rtnvalue != "None") (lbl as DevExpress.XtraTab.XtraTabPage).Text = rtnvalue;
                    }
                    else if (gbx1 != null)
                    {
                        rtnvalue = clsCommon.Language_Get(Language, Language_sub, Class, Function, lbl.Name.ToString());
                        if (rtnvalue != "None") (lbl as DevExpress.XtraEditors.GroupControl).Text = rtnvalue;
                    }

                    // Recurses into every child whatever its type, so controls nested in panels
                    // and tabs are also converted. An exception stops only the remaining controls
                    // at that level.
                    Convert_Language(lbl);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #endregion

        #region 폼 로드시 자동 실행
        private void DIAGRAM_Load(object sender, EventArgs e)
        {
            // A flag set before loading can close the form at once without searching.
            if (close_on_load)
            {
                this.Close();
                return;
            }
            // first makes the automatic search run only on the first load, and only while the
            // search button is enabled.
            if (first)
            {
                first = false;
                if (Button_1_search.Enabled)
                {
                    this.Button_1_search_Click(sender, e);
                }
            }
        }
        #endregion

        /// <summary>
        /// 바 아이템의 캡션을 언어변환해 준다.
        /// </summary>
        public void Convert_Xtra_Language(BarManager ctl)
        {
            string Class = this.Text;
            string Function = Name.ToString();
            string Query = string.Empty;
            string Language = "1";
            string Language_sub = "1";
            string rtnvalue = string.Empty;
            try
            {
                // Each bar item is looked up by its Name with the same form key as
                // Convert_Language, and its caption is replaced only when the result is not
                // "None".
                foreach (BarItem bi in ctl.Items)
                {
                    int hdCnt = 0;
                    rtnvalue = clsCommon.Language_Get(Language, Language_sub, Class, Function, bi.Name.ToString());
                    if (rtnvalue != "None") bi.Caption = rtnvalue; 
                    hdCnt++;
                }
            }
            catch (Exception ee)
            {
                // One failed lookup ends the loop, leaving the remaining items untranslated.
                exception(ee.ToString());
            }
        }
    }
}
