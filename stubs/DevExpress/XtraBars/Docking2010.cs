// Stand-in for the DevExpress.XtraBars.Docking2010.Views.WindowsUI namespace: 003 imports it but uses none of its types.
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    static class NamespaceMarker { }
}
