// Stand-in for the DevExpress.Utils helpers that 002 names (Guard, IoC.IntegrityContainer) and for
// DevExpress.XtraWaitForm.ShowFormOnTopMode.
using System;

namespace DevExpress.Utils
{
    public static class Guard
    {
        public static void ArgumentNotNull(object argument, string name)
        {
            if (argument == null) throw new ArgumentNullException(name);
        }
    }
}

namespace DevExpress.Utils.IoC
{
    // A wizard's container of page views; 002 only names it.
    public class IntegrityContainer { }
}

namespace DevExpress.XtraWaitForm
{
    public enum ShowFormOnTopMode { Default, AboveAll }
}
