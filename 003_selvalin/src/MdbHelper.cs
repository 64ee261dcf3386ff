/*
 * Holds the one static DBCONN that the service classes run their SQL through; it stays null until
 * mdbConn is assigned.
 */
using System.Windows.Forms;

namespace selvalin
{
    public static class MdbHelper
    {
        //Excute MBD Query
        private static DBCONN _mdbconn;
        public static DBCONN mdbConn
        {
            get
            {
                return _mdbconn;
            }
            set
            {
                _mdbconn = value;
            }
        }
    }
}
