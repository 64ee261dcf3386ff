/*
 * Holds one record as four integer and three string settable properties, without logic; strings
 * default to null, integers to zero.
 */
using System;

namespace selvalin
{
    public class mdb_ITEM_TABLE
    {
        public Int32 num { get; set; }
        public String icode { get; set; }
        public String igname { get; set; }
        public String iuname { get; set; }
        public Int32 itype { get; set; }
        public Int32 iuact { get; set; }
        public Int32 irelative { get; set; }   
    }
}
