// Stand-in contract between the printing stand-in (XtraPrinting) and the controls it prints
// (GridControl, SpreadsheetControl): a control gives its content as a table of display texts.
using System.Collections.Generic;

namespace DevExpress.XtraPrinting
{
    public interface IPrintableTable
    {
        // First row: column headers (may be empty strings); then one row of display texts per data row.
        IList<string[]> GetPrintTable();
    }
}
