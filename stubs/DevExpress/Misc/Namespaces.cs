// Stand-in for DevExpress namespaces that 003 only imports (no type of theirs is used):
// one marker type each, so that the using directives resolve.
namespace DevExpress.Data { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.Data.Filtering { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.Office.Export.OpenXml { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.Office.Import { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.Office.Services { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.Office.Utils { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.Printing { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.Skins { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.Utils.Drawing { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.Utils.Paint { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.Utils.Win { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.XtraCharts { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.XtraCharts.Designer { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.XtraCharts.Printing { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.XtraCharts.Service { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.XtraEditors.Drawing { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.XtraEditors.Internal { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.XtraEditors.Registrator { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.XtraRichEdit { internal static class ImportedNamespaceMarker1 { } }
namespace DevExpress.XtraSplashScreen { internal static class ImportedNamespaceMarker1 { } }
