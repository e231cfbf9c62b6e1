/*
 * Lazily creates one shared wrapper around a SolidWorks Document Manager application. The Wrapper
 * property builds the instance on first access and returns that same instance afterwards.
 */
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace SOLROTIA.Common.Solex.Custom
{
    public class SxDocumentManagerWrapper
    {
        private static SxDocumentManagerWrapper _instance;
        private SolidWorks.Interop.swdocumentmgr.SwDMClassFactory _swClassFact;
        public SolidWorks.Interop.swdocumentmgr.SwDMApplication DocumentMgr;

        public static SxDocumentManagerWrapper Wrapper
        {
            get
            {
                if (_instance == null)
                    _instance = new SxDocumentManagerWrapper();
                return _instance;
            }
        }

        /// <summary>
        /// The constructor is private, so Wrapper is the only way to get an instance. DocumentMgr
        /// holds whatever GetApplication returns for the given license key string.
        /// </summary>
        private SxDocumentManagerWrapper()
        {
            _swClassFact = new SolidWorks.Interop.swdocumentmgr.SwDMClassFactoryClass();
            DocumentMgr = _swClassFact.GetApplication("YOUR_DOCUMENT_MANAGER_LICENSE_KEY");
        }
    }
}
