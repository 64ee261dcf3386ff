// Stand-in for the DevExpress.XtraNavBar namespace: 003 imports it but uses none of its types.
namespace DevExpress.XtraNavBar
{
    static class NamespaceMarker { }
}
