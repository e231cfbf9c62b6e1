// Stand-in for DevExpress: namespaces that the client imports but uses nothing from; a placeholder so they exist.
namespace DevExpress.Data { internal class NamespacePlaceholder { } }
namespace DevExpress.Data.Filtering { internal class NamespacePlaceholder { } }
namespace DevExpress.Xpf.LayoutControl { internal class NamespacePlaceholder { } }
namespace DevExpress.Xpf.Utils { internal class NamespacePlaceholder { } }
