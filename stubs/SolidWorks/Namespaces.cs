// Stand-in for the CAD host's interop assemblies: placeholder so the namespaces exist.
namespace SolidWorks.Interop.sldworks { internal class NamespacePlaceholder { } }
namespace SolidWorks.Interop.swconst { internal class NamespacePlaceholder { } }
namespace SolidWorks.Interop.swpublished { internal class NamespacePlaceholder { } }
namespace SolidWorks.Interop.swdocumentmgr { internal class NamespacePlaceholder { } }
