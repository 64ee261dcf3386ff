/*
 * Plain data holder for one Report_Type row: its number, type, language and extra text.
 */
using System;

namespace selvalin
{
    public class Report_Type
    {
        public int num { get; set; }
        public string Type { get; set; }
        public string Language { get; set; }
        public string Etc { get; set; }
    }
}
