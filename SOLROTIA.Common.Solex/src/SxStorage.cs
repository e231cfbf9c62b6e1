/*
 * Ties an SxEventMgr to one SolidWorks document so that its storage load, storage save and destroy
 * notifications reach this class. The document comes from the constructor or, failing that, the
 * active document. OnDocumentChanged runs at construction and on each active-document change, and
 * registers the three document actions only while that document is the active one. OnDestroy
 * clears the document actions and forgets the document, so a later change can adopt the new active
 * document.
 */
namespace SOLROTIA.Common.Solex
{
    using global::System;

    using SolidWorks.Interop.sldworks;
    using SolidWorks.Interop.swconst;

    /// <summary>
    /// Gets and sets persistent values to an open document
    /// </summary>
    /// <see href="http://help.solidworks.com/2012/English/api/sldworksapiprogguide/Saving_Data/Saving_Data_in_Document_Storage_Streams.htm"/>
    public class SxStorage
    {
        private SxEventMgr _eventMgr = null;

        public ModelDoc2 Document { get; private set; }

        public SxStorage(ModelDoc2 doc = null)
        {
            if(doc == null)
                doc = Sx.Doc.ActiveDoc;
            Document = doc;

            if(Document != null)
            {
                WireUpEventHandlers();
                OnDocumentChanged(null);
            }
        }

        private void WireUpEventHandlers()
        {
            // Any existing manager is cleared first, so calling this again does not leave an older
            // manager's actions attached.
            UnwireEventHandlers();

            _eventMgr = new SxEventMgr();
            _eventMgr.AttachEventActions();
            
            _eventMgr.AddAction(OnDocumentChanged, SxEventMgrTypeEnum.ActiveModelDocChangeNotify);
        }

        private void OnDocumentChanged(object obj)
        {
            if(Document == null)
                Document = Sx.Doc.ActiveDoc;
            // Because && binds before ||, the method goes on only when Document and the active
            // document both exist and have the same title.
            if(Document == null || (Sx.Doc.ActiveDoc != null && Sx.Doc.ActiveDoc.GetTitle() != Document.GetTitle() || Sx.Doc.ActiveDoc == null))
                return;

            _eventMgr.AddDocAction(OnStorageStoreLoad, SxEventMgrDocActionTypeEnum.AssemblyLoadFromStorageStoreNotify, Document);
            _eventMgr.AddDocAction(OnStorageStoreSave, SxEventMgrDocActionTypeEnum.AssemblySaveToStorageStoreNotify, Document);
            _eventMgr.AddDocAction(OnDestroy, SxEventMgrDocActionTypeEnum.AssemblyDestroyNotify2, Document);
        }

        private void OnDestroy(object obj)
        {
            _eventMgr.ClearDocActions();
            // A null Document lets the next OnDocumentChanged adopt whichever document is active
            // then.
            Document = null;
        }

        private void OnStorageStoreSave(object obj)
        {
            IStorageStore store = Document.Extension.IGet3rdPartyStorageStore("test", true);
        }

        private void OnStorageStoreLoad(object obj)
        {
            IStorageStore store = Document.Extension.IGet3rdPartyStorageStore("test", false);
        }

        /// <summary>
        /// Dispose our event handlers
        /// </summary>
        private void UnwireEventHandlers()
        {
            // Returns at once when no manager exists, as on the first wiring.
            if(_eventMgr == null)
                return;
            _eventMgr.ClearAllActions();
            _eventMgr.DetachEventActions();
            _eventMgr = null;
        }
    }
}
