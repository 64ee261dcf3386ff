/*
 * Each of the four classes only passes Report_Order_base a title, 26 captions read by position and
 * the date field "validate", so the page is built once in the base constructor and the order of
 * the array decides where each caption lands: index 5 heads the validity date and index 6 the
 * supplier's users.snames.
 */
namespace selvalin
{
    /// <summary>
    /// Quotation reports for INPUTORDER (atype "2"), one per probe.xml "quotation" setting: 0 English,
    /// 1 Chinese, 2 Korean, 3 Vietnamese. The layout is Report_Order_base's; the date shown under
    /// the document data is the validity date.
    /// </summary>
    public class Report_Quotation_eng : Report_Order_base
    {
        /// <summary>
        /// Differs from Report_Order_eng only in the title, captions 5 and 6 and the date field.
        /// </summary>
        public Report_Quotation_eng() : base("QUOTATION", new string[] {
            "Date:", "No:", "To:", "Attn:", "Subject:", "Valid until:", "Supplier:", "Address:", "Tel:", "Tax code:", "Total amount:",
            "No.", "Kind", "Item Code", "Description", "Qty.", "Unit", "Unit Price", "Amount", "VAT", "Remark",
            "Subtotal:", "VAT Amount:", "Grand Amount:", "Memo:", "Remarks:" }, "validate", false) { }
    }

    public class Report_Quotation_chn : Report_Order_base
    {
        public Report_Quotation_chn() : base("报价单", new string[] {
            "日期:", "编号:", "收件人:", "联系人:", "标题:", "有效期:", "供应商:", "地址:", "电话:", "税号:", "合计金额:",
            "序号", "类别", "品目编码", "品名[规格]", "数量", "单位", "单价", "供应价", "税额", "备注",
            "供应价合计:", "税额合计:", "总计:", "备忘:", "其他:" }, "validate", false) { }
    }

    public class Report_Quotation_kor : Report_Order_base
    {
        /// <summary>
        /// Alone among the quotations it passes true, so the spelled-out total_price_kor stands
        /// before the figure in the total row.
        /// </summary>
        public Report_Quotation_kor() : base("견 적 서", new string[] {
            "견적일자", "견적번호", "수 신", "담 당", "제 목", "유효기간", "상 호", "주 소", "전 화", "등록번호", "합계금액",
            "No", "구분", "품목코드", "품명[규격]", "수량", "단위", "단가", "공급가액", "세액", "비고",
            "공급가액", "세액", "합계", "메모", "기타사항" }, "validate", true) { }
    }

    public class Report_Quotation_viet : Report_Order_base
    {
        /// <summary>
        /// Same captions as the English quotation, under its own title.
        /// </summary>
        public Report_Quotation_viet() : base("BÁO GIÁ", new string[] {
            "Date:", "No:", "To:", "Attn:", "Subject:", "Valid until:", "Supplier:", "Address:", "Tel:", "Tax code:", "Total amount:",
            "No.", "Kind", "Item Code", "Description", "Qty.", "Unit", "Unit Price", "Amount", "VAT", "Remark",
            "Subtotal:", "VAT Amount:", "Grand Amount:", "Memo:", "Remarks:" }, "validate", false) { }
    }
}
