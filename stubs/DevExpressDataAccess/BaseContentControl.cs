// Stand-in for DevExpress.DataAccess's BaseContentControl, the base of the connection panels: it gives
// back and shows the panel's connection parameters, keeps the connection name the panel suggests from
// its server and database parts, and holds the provider factory of the panel's kind of server.
using System.Linq;
using System.Windows.Forms;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;

namespace DevExpress.DataAccess.UI.Native.Sql.DataConnectionControls
{
    public delegate string[] GetDatabaseListDelegate();

    public abstract class BaseContentControl : UserControl
    {
        // Room left below a panel's last editor.
        protected const int Delta = 30;

        public virtual bool IsServerbased { get; set; }
        public abstract string ConnectionNamePatternDatabasePart { get; }
        public abstract string ConnectionNamePatternServerPart { get; }

        // Set by the panel's host: the factory of the panel's kind of server (see MySqlProviderFactory ...).
        public ProviderFactory Factory { get; set; }

        // The name the panel suggests for the connection: server and database part joined by "_".
        public string ConnectionName { get; private set; }

        // What the editors hold, or parameters to show in them.
        public DataConnectionParametersBase Parameters { get { return GetParameters(); } set { ApplyParameters(value); } }

        protected XtraForm WizardParentForm { get { return FindForm() as XtraForm; } }

        protected abstract DataConnectionParametersBase GetParameters();
        protected abstract void ApplyParameters(DataConnectionParametersBase parameters);

        protected void ChangeConnectionName()
        {
            ConnectionName = string.Join("_", new[] { ConnectionNamePatternServerPart, ConnectionNamePatternDatabasePart }.Where(p => !string.IsNullOrEmpty(p)));
        }
    }
}
