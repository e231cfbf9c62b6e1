using System.Collections.Generic;
using System.Windows.Forms;
using SOLROTIA.Common.Solex;
using SOLROTIA.Common.Solex.Hooks;
using Xunit;

namespace Tests.Solex
{
	public class KeyboardTests : AttachedWithoutAddin
	{
		// The global keyboard hook can't be installed here (the SetWindowsHookEx stand-in returns 0), so no
		// key ever reaches the tracker; what runs is starting and stopping it.
		[Fact]
		public void TrackerStartsAndStopsWithoutAHook()
		{
			var tracker = new KeyboardTracker(new List<KeyboardTrackerItem> { new KeyboardTrackerItem(Keys.S, false, true) });
			var calls = 0;
			tracker.KeyDown += (KeyboardTrackerItem k, ref bool handled) => calls++;
			tracker.KeyUp += (KeyboardTrackerItem k, ref bool handled) => calls++;
			tracker.KeyPress += (KeyboardTrackerItem k, ref bool handled) => calls++;
			tracker.Run();
			tracker.Stop();
			tracker.Run();
			tracker.Dispose();
			Assert.Null(tracker.TrackableKeys);
			Assert.Equal(0, calls);
		}
	}
}
