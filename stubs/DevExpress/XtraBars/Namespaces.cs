// Stands in for DevExpress namespaces that files of the project import without using a type from them.
namespace DevExpress.XtraBars.Docking { internal static class NamespaceDoc { } }
namespace DevExpress.XtraBars.Docking2010.Customization { internal static class NamespaceDoc { } }
namespace DevExpress.XtraEditors.ButtonPanel { internal static class NamespaceDoc { } }
