using System;
using System.Windows.Forms;

using SolidWorks.Interop.sldworks;

namespace SOLROTIA.Common.Solex
{
    using SOLROTIA.Common.Solex.System;

    /// <summary>
    /// Draws straight onto the active model view's window, so every overlay lasts only until the
    /// view next repaints.
    /// </summary>
    public class SxView
    {
        /// <summary>The draw text in active view at mouse.</summary>
        /// <param name="text">The text.</param>
        public void DrawTextInActiveViewAtMouse(string text)
        {
            // The window rectangle is in screen coordinates, so subtracting its corner from the
            // screen mouse position gives a point relative to the active model view's window.
            Native.tagRECT r = new Native.tagRECT();
            var view = (IModelView)Sx.Doc.ActiveModelView;
            Native.GetWindowRect(view != null ? new global::System.IntPtr(view.GetViewHWnd()) : Sx.Application.Handle, out r);
            var mX = Control.MousePosition.X - r.left;
            var mY = Control.MousePosition.Y - r.top;

            DrawTextInActiveViewAtPos(text, mX, mY);
        }

        /// <summary>The draw text in active view at pos.</summary>
        /// <param name="text">The text.</param>
        /// <param name="posX">The pos x.</param>
        /// <param name="posY">The pos y.</param>
        public void DrawTextInActiveViewAtPos(string text, int posX, int posY)
        {
            // Every drawing method does nothing when no model view is active.
            if (Sx.Doc.ActiveModelView != null)
            {
                // GetViewHWnd returns the handle as an integer, so it is wrapped in an IntPtr to
                // compare with and draw on the window.
                IntPtr handle = new global::System.IntPtr(((IModelView)Sx.Doc.ActiveModelView).GetViewHWnd());
                Native.tagRECT viewRect = new Native.tagRECT();
                Native.GetWindowRect(handle, out viewRect);
                IntPtr window = Native.WindowFromPoint(new Native.Point { x = posX + viewRect.left, y = posY + viewRect.top });

                ((IModelView)Sx.Doc.ActiveModelView).GraphicsRedraw(null);

                // Text is drawn only when the window at the given point is the model view itself;
                // a point over another window draws nothing.
                if (window == handle)
                {
                    // The view is redrawn first so this text appears on a fresh image rather than
                    // over earlier overlays.
                    var gr = global::System.Drawing.Graphics.FromHwnd(handle);
                    gr.DrawString(text, new global::System.Drawing.Font("Tahoma", 8), global::System.Drawing.Brushes.Blue, (float)posX, (float)posY);
                }
            }
        }

        /// <summary>The draw bitmap in active view at pos.</summary>
        /// <param name="bitmap">The bitmap.</param>
        /// <param name="posX">The pos x.</param>
        /// <param name="posY">The pos y.</param>
        public void DrawBitmapInActiveViewAtPos(global::System.Drawing.Image bitmap, int posX, int posY)
        {
            if (Sx.Doc.ActiveModelView != null)
            {
                // The view rectangle read here is not used by the bitmap drawing below.
                IntPtr handle = new global::System.IntPtr(((IModelView)Sx.Doc.ActiveModelView).GetViewHWnd());
                Native.tagRECT viewRect = new Native.tagRECT();
                Native.GetWindowRect(handle, out viewRect);

                ((IModelView)Sx.Doc.ActiveModelView).GraphicsRedraw(null);

                var gr = global::System.Drawing.Graphics.FromHwnd(handle);

                // The image is drawn at its own size, with the position taken in the view's client
                // coordinates.
                gr.DrawImage(bitmap, posX, posY, bitmap.Width, bitmap.Height);
            }
        }

        /// <summary>The fill active view.</summary>
        /// <param name="fillColor">The fill color.</param>
        public void FillActiveView(global::System.Drawing.Brush fillColor)
        {
            if (Sx.Doc.ActiveModelView != null)
            {
                IntPtr handle = new global::System.IntPtr(((IModelView)Sx.Doc.ActiveModelView).GetViewHWnd());

                Native.tagRECT viewRect = new Native.tagRECT();
                Native.GetWindowRect(handle, out viewRect);

                ((IModelView)Sx.Doc.ActiveModelView).GraphicsRedraw(null);

                var gr = global::System.Drawing.Graphics.FromHwnd(handle);

                // The rectangle is in screen coordinates but the Graphics draws in the view's own
                // coordinates, so only its width and height are used, with the fill starting at the
                // view's own corner.
                gr.FillRectangle(fillColor, 0, 0, viewRect.right - viewRect.left, viewRect.bottom - viewRect.top);
            }
        }

        /// <summary>The enable active model view update.</summary>
        public void EnableActiveModelViewUpdate()
        {
            // A zero handle releases whatever window update lock is held, not only the model
            // view's.
            Native.LockWindowUpdate(IntPtr.Zero);
        }

        /// <summary>The disable active model view update.</summary>
        public void DisableActiveModelViewUpdate()
        {
            if (Sx.Doc.ActiveModelView != null)
            {
                // Only one window can hold this lock at a time, and it lasts until
                // EnableActiveModelViewUpdate is called.
                Native.LockWindowUpdate(new global::System.IntPtr(((IModelView)Sx.Doc.ActiveModelView).GetViewHWnd()));
            }
        }

        /// <summary>The enable active tree update.</summary>
        public void EnableActiveTreeUpdate()
        {
            // Both flags are set so the tree window and the tree contents resume together; with no
            // feature manager nothing changes.
            if (Sx.Doc.ActiveFeatureMgr != null)
            {
                ((IFeatureManager)Sx.Doc.ActiveFeatureMgr).EnableFeatureTreeWindow = true;
                ((IFeatureManager)Sx.Doc.ActiveFeatureMgr).EnableFeatureTree = true;
            }
        }

        /// <summary>The disable active tree update.</summary>
        public void DisableActiveTreeUpdate()
        {
            // Calls must be paired with EnableActiveTreeUpdate, or the tree stays frozen.
            if (Sx.Doc.ActiveFeatureMgr != null)
            {
                ((IFeatureManager)Sx.Doc.ActiveFeatureMgr).EnableFeatureTreeWindow = false;
                ((IFeatureManager)Sx.Doc.ActiveFeatureMgr).EnableFeatureTree = false;
            }
        }
    }
}
