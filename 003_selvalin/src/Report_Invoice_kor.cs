namespace selvalin
{
    /// <summary>
    /// The invoice in its Korean form: Report_Invoice_eng's layout and bindings under a Korean title
    /// (as Report_Invoice_viet is the same layout under its own title).
    /// </summary>
    public class Report_Invoice_kor : Report_Invoice_eng
    {
        public Report_Invoice_kor()
        {
            this.xrTableCell35.Text = "인보이스";
        }
    }
}
