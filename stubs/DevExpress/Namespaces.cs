// Stands in for DevExpress namespaces that callers import but use nothing from.
namespace DevExpress.Utils { internal static class Placeholder { } }
namespace DevExpress.XtraGrid { internal static class Placeholder { } }
namespace DevExpress.XtraGrid.Columns { internal static class Placeholder { } }
