/*
 * Reads a document's component hierarchy from its active configuration into a flat list of
 * SxComponentTreeItem entries, each pairing a component with its parent. The document is fixed at
 * construction, falling back to Sx.Doc.ActiveDoc. Tree stays null until Read runs, from the
 * constructor or later, and each Read replaces it.
 */
using swCst = SolidWorks.Interop.swconst;
using sw = SolidWorks.Interop.sldworks;
using System.Collections.Generic;

namespace SOLROTIA.Common.Solex
{
    /// <summary>
    /// Provides support for working with Component Trees
    /// </summary>
    public class SxComponentTree
    {
        #region Properties

        public sw.ModelDoc2 ModelDoc
        {
            get;
            private set;
        }

        public List<SxComponentTreeItem> Tree
        {
            get;
            private set;
        }

        #endregion

        #region Constructor

        public SxComponentTree(
            sw.ModelDoc2 modelDoc = null,
            bool readImmediately = false)
        {
            ModelDoc = modelDoc ?? Sx.Doc.ActiveDoc;

            if (readImmediately)
            {
                Read();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The order is depth-first, starting with the root: root A with children B (holding C) and
        /// D gives A, B, C, D, with parents null, A, B, A. ModelDoc must have an active
        /// configuration with a root component, since neither is null-checked.
        /// </summary>
        public void Read()
        {
            Tree = new List<SxComponentTreeItem>();

            var swConfig =
                ModelDoc.GetActiveConfiguration() as sw.Configuration;
            var swRootComp =
                swConfig.GetRootComponent3(true);

            Tree.Add(new SxComponentTreeItem(swRootComp, null));
            TraverseComponent(swRootComp, 1);
        }
        
        private void TraverseComponent(
            sw.Component2 swComp, int nLevel)
        {
            object[] vChildComp=null;
            sw.Component2 swChildComp=null;
            int childIndex = 0;

            vChildComp = swComp.GetChildren() as object[];

            // A null children array ends this branch.
            if (vChildComp == null) return;

            for (childIndex = 0; childIndex < vChildComp.Length; childIndex++)
            {
                swChildComp = (sw.Component2)vChildComp[childIndex];
                Tree.Add(new SxComponentTreeItem(swChildComp, swComp));
                TraverseComponent(swChildComp, nLevel++);
            }
        }

        #endregion
    }
}
