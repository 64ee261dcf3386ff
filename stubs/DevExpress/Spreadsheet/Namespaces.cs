// Stand-in for the DevExpress spreadsheet namespaces that the code imports but takes no type from.
// A namespace is seen from another assembly only through a type in it, hence one empty class each.
namespace DevExpress.Spreadsheet.Chart { internal class Imported { } }
namespace DevExpress.XtraSpreadsheet.Commands { internal class Imported { } }
namespace DevExpress.XtraSpreadsheet.Commands.Internal { internal class Imported { } }
namespace DevExpress.XtraSpreadsheet.Export.OpenXml { internal class Imported { } }
namespace DevExpress.XtraSpreadsheet.Forms { internal class Imported { } }
namespace DevExpress.XtraSpreadsheet.Menus.Commands { internal class Imported { } }
namespace DevExpress.XtraSpreadsheet.Model { internal class Imported { } }
namespace DevExpress.XtraSpreadsheet.Printing { internal class Imported { } }
namespace DevExpress.XtraSpreadsheet.Services { internal class Imported { } }
