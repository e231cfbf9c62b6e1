/*
 * Wraps one host application reference and the add-in cookie for the helpers reached through Sx.
 * The constructor registers the calling add-in for callbacks when the cookie is nonzero,
 * CommandMgr fetches and caches the command manager on first use, and CleanUp clears all three so
 * later reads return null or zero. The remaining members read the host's main window handle,
 * determine process bitness, build the executable path and produce document preview bitmaps,
 * optionally resized and converted to grayscale.
 */
using System;
using SOLROTIA.Common.Solex.System.Imaging;
using SOLROTIA.Common.Solex.System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swpublished;
using SolidWorks.Interop.swconst;

namespace SOLROTIA.Common.Solex
{
    public class SxApplication
    {
        private CommandManager _SingletonCommandManager;

        /// <summary>
        /// A zero cookie skips SetAddinCallbackInfo. The object can still query the host, but
        /// IsNotNull then reports false.
        /// </summary>
        public SxApplication(SldWorks solidWorksApp, int solidWorksAddInCookie, ISwAddin caller)
        {
            this.SolidWorks = solidWorksApp;
            this.Cookie = solidWorksAddInCookie;

            if (this.Cookie != 0)
            {
                this.SolidWorks.SetAddinCallbackInfo(0, caller, this.Cookie);
            }
        }

        public void CleanUp()
        {
            this.SolidWorks = null;
            this.Cookie = 0;
            this._SingletonCommandManager = null;
        }

        public SldWorks SolidWorks { get; private set; }

        /// <summary>
        /// Fetched once with the stored cookie and reused until CleanUp. Returns null whenever the
        /// host reference is null, for example after CleanUp.
        /// </summary>
        public CommandManager CommandMgr
        {
            get
            {
                if (this.SolidWorks != null)
                {
                    if (this._SingletonCommandManager != null)
                    {
                        return this._SingletonCommandManager;
                    }
                    else
                    {
                        this._SingletonCommandManager = this.SolidWorks.GetCommandManager(Cookie);
                        return this._SingletonCommandManager;
                    }
                }

                return null;
            }
        }

        public int Cookie { get; private set; }

        /// <summary>
        /// GetHWnd is tried first, and when it yields zero the 64-bit GetHWndx64 is queried
        /// instead. Returns IntPtr.Zero when there is no host reference.
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                if (this.SolidWorks != null)
                {
                    IntPtr solidWorksWindow = new IntPtr(this.SolidWorks.IFrameObject().GetHWnd());
                    if (solidWorksWindow.ToInt32() == 0)
                    {
                        solidWorksWindow = new IntPtr(this.SolidWorks.IFrameObject().GetHWndx64());
                    }

                    return solidWorksWindow;
                }

                return IntPtr.Zero;
            }
        }

        /// <summary>
        /// Reads Handle twice, so the frame window is looked up twice. Returns null when there is
        /// no host or no window handle.
        /// </summary>
        public Window Window
        {
            get
            {
                if (!this.Handle.Equals(IntPtr.Zero))
                {
                    return new Window(this.Handle);
                }

                return null;
            }
        }

        /// <summary>
        /// True only while both the host reference and a nonzero cookie are held; CleanUp makes it
        /// false.
        /// </summary>
        public bool IsNotNull()
        {
            return (this.SolidWorks != null && this.Cookie != 0);
        }

        public bool Is64Bit()
        {
            ISwHtmlInterface swHtmlInterface = null;
            try
            {
                swHtmlInterface = Activator.CreateInstance(typeof(ISwHtmlInterface)) as ISwHtmlInterface;
            }
            catch (Exception)
            {
            }

            // An add-in runs inside the host process, so the process bitness matches the host's.
            bool is64Bit = IntPtr.Size == 8;

            // When the host interface was created, an IsX64 result of 1 replaces the IntPtr.Size
            // answer. The COM object is then released and a collection forced. A failure at
            // creation or during the query leaves the IntPtr.Size answer in place.
            if (swHtmlInterface != null)
            {
                try
                {
                    is64Bit = swHtmlInterface.IsX64() == 1;
                    Marshal.ReleaseComObject(swHtmlInterface);
                    swHtmlInterface = null;
                    GC.Collect();
                }
                catch (Exception)
                {
                }
            }

            return is64Bit;
        }

        /// <summary>
        /// Appends the executable name to the current app domain's base directory, using a
        /// backslash separator.
        /// </summary>
        public string ExecutablePath()
        {
            return global::System.AppDomain.CurrentDomain.BaseDirectory + "\\SldWorks.exe";
        }

        /// <summary>
        /// These overloads pass a width and height of 0, which keeps the preview at its native
        /// size, and an empty configuration name when none is given.
        /// </summary>
        public Bitmap GetPreviewBitmapGrayscale(string documentFile)
        {
            return this.GetPreviewBitmapGrayscale(documentFile, 0, 0, string.Empty);
        }

        public Bitmap GetPreviewBitmapGrayscale(string documentFile, string configName)
        {
            return this.GetPreviewBitmapGrayscale(documentFile, 0, 0, configName);
        }

        public Bitmap GetPreviewBitmapGrayscale(string documentFile, int width, int height)
        {
            return this.GetPreviewBitmapGrayscale(documentFile, width, height, string.Empty);
        }

        public Bitmap GetPreviewBitmapGrayscale(string documentFile, int width, int height, string configName)
        {
            return this.GetPreviewBitmap(documentFile, width, height, configName, true);
        }

        /// <summary>
        /// Returns null when the file does not exist or when any step throws, since all exceptions
        /// are swallowed.
        /// </summary>
        public Bitmap GetPreviewBitmap(string documentFile, int width, int height, string configName, bool grayscale)
        {
            try
            {
                if (File.Exists(documentFile))
                {
                    // The preview is resized only when both width and height are nonzero; for
                    // example, 64 by 0 keeps the native size.
                    bool autoSize = width == 0 || height == 0;
                    object previewBitmap = this.SolidWorks.GetPreviewBitmap(documentFile, configName);
                    Bitmap bitmap = IPictureDispHost.GetPictureFromIPicture(previewBitmap) as Bitmap;

                    if (!autoSize)
                    {
                        bitmap = BitmapManipulator.ResizeBitmap(bitmap, width, height);
                    }

                    if (grayscale)
                    {
                        // Grayscale conversion is followed by a contrast factor of 2, and each
                        // step returns a new bitmap that replaces the previous one.
                        bitmap = BitmapManipulator.ConvertToGrayscale(bitmap);
                        bitmap = BitmapManipulator.SetContrast(bitmap, 2f);
                    }

                    return bitmap;
                }
            }
            catch (Exception)
            {
            }

            return null;
        }
    }
}
