// Stand-in for DevExpress types that several stand-in groups refer to. Each is partial:
// the group that owns it (XtraEditors) adds its members in its own files.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm : Form { }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : Component { }
}
