/*
 * Each of the four classes only hands Report_Order_base a title, 26 captions and two options, and
 * the base builds the whole page in its constructor. The captions are read by position, 0 to 25,
 * so an array must keep that order, and a shorter one would throw an IndexOutOfRangeException as
 * the report is constructed. Every class names "enddate" as the date field.
 */
namespace selvalin
{
    /// <summary>
    /// Purchase order reports for INPUTORDER (atype "1"), one per probe.xml "purchase_order" setting:
    /// 0 English, 1 Chinese, 2 Korean, 3 Vietnamese. The layout is Report_Order_base's; the date shown
    /// under the document data is the delivery date.
    /// </summary>
    public class Report_Order_eng : Report_Order_base
    {
        public Report_Order_eng() : base("PURCHASE ORDER", new string[] {
            "Date:", "No:", "To:", "Attn:", "Subject:", "Delivery date:", "Orderer:", "Address:", "Tel:", "Tax code:", "Total amount:",
            "No.", "Kind", "Item Code", "Description", "Qty.", "Unit", "Unit Price", "Amount", "VAT", "Remark",
            "Subtotal:", "VAT Amount:", "Grand Amount:", "Memo:", "Remarks:" }, "enddate", false) { }
    }

    public class Report_Order_chn : Report_Order_base
    {
        public Report_Order_chn() : base("采购订单", new string[] {
            "日期:", "编号:", "收件人:", "联系人:", "标题:", "交货日期:", "订购方:", "地址:", "电话:", "税号:", "合计金额:",
            "序号", "类别", "品目编码", "品名[规格]", "数量", "单位", "单价", "供应价", "税额", "备注",
            "供应价合计:", "税额合计:", "总计:", "备忘:", "其他:" }, "enddate", false) { }
    }

    public class Report_Order_kor : Report_Order_base
    {
        /// <summary>
        /// The only order report that passes true for in_words, so its total row prints
        /// total_price_kor before the figure; its captions also carry no colons.
        /// </summary>
        public Report_Order_kor() : base("발 주 서", new string[] {
            "발주일자", "발주번호", "수 신", "담 당", "제 목", "납기일자", "상 호", "주 소", "전 화", "등록번호", "합계금액",
            "No", "구분", "품목코드", "품명[규격]", "수량", "단위", "단가", "공급가액", "세액", "비고",
            "공급가액", "세액", "합계", "메모", "기타사항" }, "enddate", true) { }
    }

    public class Report_Order_viet : Report_Order_base
    {
        /// <summary>
        /// Its captions are the English report's; only the title differs.
        /// </summary>
        public Report_Order_viet() : base("ĐƠN ĐẶT HÀNG", new string[] {
            "Date:", "No:", "To:", "Attn:", "Subject:", "Delivery date:", "Orderer:", "Address:", "Tel:", "Tax code:", "Total amount:",
            "No.", "Kind", "Item Code", "Description", "Qty.", "Unit", "Unit Price", "Amount", "VAT", "Remark",
            "Subtotal:", "VAT Amount:", "Grand Amount:", "Memo:", "Remarks:" }, "enddate", false) { }
    }
}
