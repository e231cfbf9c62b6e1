using System;
using System.Drawing;
using SOLROTIA.Common.Solex;
using SOLROTIA.Common.Solex.System;
using SolidWorks.Interop.sldworks;
using Xunit;

namespace Tests.Solex
{
	public class ViewTests : AttachedWithoutAddin
	{
		[Fact]
		public void TreeUpdatesAreSwitchedOffAndOn()
		{
			var doc = _host.Add(new PartDoc("Teil1"));
			Sx.View.DisableActiveTreeUpdate();
			Assert.False(doc.FeatureManager.EnableFeatureTree || doc.FeatureManager.EnableFeatureTreeWindow);
			Sx.View.EnableActiveTreeUpdate();
			Assert.True(doc.FeatureManager.EnableFeatureTree && doc.FeatureManager.EnableFeatureTreeWindow);
		}

		[Fact]
		public void TheModelViewHoldsTheUpdateLockUntilReleased()
		{
			_host.Add(new PartDoc("Teil1"));
			var other = new IntPtr(_host.IFrameObject().GetHWnd());
			Sx.View.DisableActiveModelViewUpdate();
			Assert.False(Native.LockWindowUpdate(other));
			Sx.View.EnableActiveModelViewUpdate();
			Assert.True(Native.LockWindowUpdate(other));
			Assert.True(Native.LockWindowUpdate(IntPtr.Zero));
		}

		// No window lies under any point and no window rectangle is known here (stubs/Win32), so text is
		// never drawn; the bitmap and the fill go onto the view's own window.
		[Fact]
		public void DrawingRedrawsTheActiveView()
		{
			var view = (ModelView)_host.Add(new PartDoc("Teil1")).ActiveView;
			Sx.View.DrawTextInActiveViewAtPos("M12", 10, 10);
			Sx.View.DrawTextInActiveViewAtMouse("M12");
			using (var bitmap = new Bitmap(8, 8))
				Sx.View.DrawBitmapInActiveViewAtPos(bitmap, 5, 5);
			Sx.View.FillActiveView(Brushes.White);
			Assert.Equal(4, view.RedrawCount);
		}

	}
}
