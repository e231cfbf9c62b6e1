using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using SolidWorks.Interop.swdocumentmgr;

namespace SOLROTIA.Common.Solex
{
    /// <summary>
    /// Walks every component below the root of the active configuration, depth first, raising
    /// CurrentComponent for each one.
    /// </summary>
    public class SxComponentIterator
    {
        public SxComponentIterator() // ctor, Default to Active
        {
            // Bound once, when the iterator is built; a later change of active document does not
            // move it.
            Document = Sx.Doc.ActiveDoc;
        }
        public SxComponentIterator(ModelDoc2 document)
        {
            Document = document;
        }

        public ModelDoc2 Document { get; private set; }

        public delegate void CurrentComponentItemEventHandler(Component2 currentComponent, string configurationName, int level);
        public event CurrentComponentItemEventHandler CurrentComponent;

        public delegate void ComponentIterationStartedEventHandler();
        public event ComponentIterationStartedEventHandler Started;

        public delegate void ComponentIterationFinishedEventHandler(int count);
        public event ComponentIterationFinishedEventHandler Finished;

        private int _LastCount { get; set; }

        public void Iterate()
        {
            Configuration configuration = Document.GetActiveConfiguration() as Configuration;
            Component2 rootComponent = configuration.GetRootComponent() as Component2;
            
            // Reset before Started so a second Iterate call reports only its own count.
            _LastCount = 0;
            if( Started != null ) Started();

            // Top-level children are reported at level 1, their children at level 2, and so on;
            // the root itself is never reported or counted.
            TraverseComponent(rootComponent, 1);

            // Finished gets the number of components visited, which is 0 for an assembly without
            // children.
            if( Finished != null ) Finished(_LastCount);
        }

        /// <summary>
        /// Recursive function to retrieve each component in an assembly
        /// </summary>
        /// <param name="component">
        /// Valid component object
        /// </param>
        /// <param name="level">
        /// Initial value is 1
        /// </param>
        private void TraverseComponent(Component2 component, int level)
        {
            // The cast yields null when there are no children, so that case returns early;
            // suppressed or lightweight children may also come back null.
            var children = component.GetChildren() as object[];
            if( children == null ) return;
            foreach( var varChild in children )
            {
                var childComponent = varChild as Component2;
                if (CurrentComponent != null) CurrentComponent(childComponent, childComponent.ReferencedConfiguration, level);
                // Counted whether or not anyone handles CurrentComponent.
                _LastCount += 1;
                TraverseComponent(childComponent, level + 1);
            }
        }
    }
}
