using System;
using System.Data;
using System.Data.OleDb;

namespace selvalin
{
    /// <summary>
    /// Balances at a date, on the program's connection: the bank remainder that INPUTAMOUNT shows
    /// (DBCONN4.BankRemain) and the period figures of ALLSTATUS (DBCONN4.PeriodFigures), in the style of DBCONN2,
    /// DBCONN3 and DBCONN5.
    /// </summary>
    public partial class DBCONN4
    {
        private OleDbConnection Oledbconn;
        private OleDbCommand Oledbcomm;
        private OleDbDataAdapter Oledbadapter;
        private OleDbDataReader Oledbreader;
        private DataTable dt;

        public DBCONN4(OleDbConnection conn)
        {
            Oledbconn = conn;
        }
    }
}
