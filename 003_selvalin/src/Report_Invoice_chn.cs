namespace selvalin
{
    /// <summary>
    /// The invoice in its Chinese form: Report_Invoice_eng's layout and bindings under a Chinese title
    /// (as Report_Invoice_viet is the same layout under its own title).
    /// </summary>
    public class Report_Invoice_chn : Report_Invoice_eng
    {
        public Report_Invoice_chn()
        {
            this.xrTableCell35.Text = "发票";
        }
    }
}
