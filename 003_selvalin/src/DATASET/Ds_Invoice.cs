using System.Data;

namespace selvalin.DATASET
{
    /// <summary>
    /// The typed data set that the invoice reports (Report_Invoice_*) are laid out on: the tables
    /// and columns they bind, under the names INPUTTRADE's DataSet_input gives them, since the
    /// data set it builds is the one the report prints from.
    /// </summary>
    public class Ds_Invoice : DataSet
    {
        public Ds_Invoice()
        {
            DataSetName = "Ds_Invoice";
            Add_table("datas", "상품명", "제품코드", "규격", "수량", "단위", "단가", "공급가액");
            Add_table("tran_sub", "all_supply", "all_tax", "all_total", "tax_rate", "all_memo");
            Add_table("users", "snumber", "snames", "sphone", "saddress", "cnumber", "cnames", "cname", "caddress", "cpayments", "caccount");
            Add_table("other", "date", "tran_number");
        }

        private void Add_table(string name, params string[] columns)
        {
            DataTable table = new DataTable(name);
            foreach (string column in columns)
                table.Columns.Add(column);
            Tables.Add(table);
        }
    }
}
