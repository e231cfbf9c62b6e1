// Stand-in for the media kits that the client imports but uses nothing from; a placeholder so the namespaces exist.
namespace Kit { internal class NamespacePlaceholder { } }
namespace WPFMediaKit.DirectShow.Controls { internal class NamespacePlaceholder { } }
