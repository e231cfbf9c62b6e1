/*
 * Holds one node of an SxComponentTree: the component, its parent, and both Name2 values, which
 * are read once at construction so later renames do not show here.
 */
using sw = SolidWorks.Interop.sldworks;

namespace SOLROTIA.Common.Solex
{
    /// <summary>
    /// An item in the Component Tree
    /// </summary>
    public class SxComponentTreeItem
    {
        #region Properties

        public sw.Component2 Parent
        {
            get;
            private set;
        }

        public sw.Component2 Component
        {
            get;
            private set;
        }

        /// <summary>
        /// True whenever no parent was given, which Read does only for the root item.
        /// </summary>
        public bool IsRoot
        {
            get
            {
                return Parent == null;
            }
        }

        public string Name
        {
            get;
            private set;
        }

        public string ParentName
        {
            get;
            private set;
        }

        #endregion

        #region Constructor

        public SxComponentTreeItem(
            sw.Component2 component,
            sw.Component2 parent)
        {
            Parent = parent;
            Component = component;

            // A null component or parent gives an empty name instead of null.
            ParentName = parent != null ? parent.Name2 : string.Empty;
            Name = component != null ? component.Name2 : string.Empty;
        }

        #endregion
    }
}
