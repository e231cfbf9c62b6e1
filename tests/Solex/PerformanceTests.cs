using System;
using SOLROTIA.Common.Solex;
using SOLROTIA.Common.Solex.System;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using Xunit;

namespace Tests.Solex
{
	public class PerformanceTests : AttachedWithoutAddin
	{
		readonly ModelDoc2 _doc;
		const int Speed = (int)swUserPreferenceDoubleValue_e.swMateAnimationSpeed;
		const int ForceOff = (int)swUserPreferenceToggle_e.swAutomaticDrawingViewUpdateForceOff;
		const int Shaded = (int)swUserPreferenceToggle_e.swUseShadedPreview;

		public PerformanceTests()
		{
			_doc = _host.Add(new PartDoc("Teil1"));
			_host.SetUserPreferenceDoubleValue(Speed, 1.5);
			_host.SetUserPreferenceToggle(Shaded, true);
		}

		void AssertUserValues()
		{
			Assert.Equal(1.5, _host.GetUserPreferenceDoubleValue(Speed));
			Assert.True(_host.GetUserPreferenceToggle(Shaded));
			Assert.False(_host.GetUserPreferenceToggle(ForceOff));
		}

		[Fact]
		public void EnableSetsTheFastPreferencesAndDisableRestoresThem()
		{
			for (var i = 0; i < 2; i++)
			{
				Sx.Performance.Enable();
				Assert.True(Sx.Performance.IsEnabled);
				Assert.Equal(0d, _host.GetUserPreferenceDoubleValue(Speed));
				Assert.False(_host.GetUserPreferenceToggle(Shaded));
				Assert.True(_host.GetUserPreferenceToggle(ForceOff));
				Sx.Performance.Disable();
				Assert.False(Sx.Performance.IsEnabled);
				AssertUserValues();
			}
		}

		[Fact]
		public void EnablingTwiceOrResettingKeepsTheFirstSnapshotAndDisablingTwiceChangesNothing()
		{
			Sx.Performance.Enable();
			Sx.Performance.Reset();
			Sx.Performance.Enable();
			Sx.Performance.Disable();
			AssertUserValues();
			_host.SetUserPreferenceToggle(Shaded, false);
			Sx.Performance.Disable();
			Assert.False(_host.GetUserPreferenceToggle(Shaded));
		}

		[Fact]
		public void ModesSwitchTheWindowCommandAndTreeAndLeaveThePreferences()
		{
			var frame = Sx.Application.Handle;
			Sx.Performance.SetMode(false, true, true, true, true);
			Assert.Equal(PerformanceMode.FrameRedraw | PerformanceMode.FrameEnable | PerformanceMode.CommandInProgress | PerformanceMode.FeatureTreeUpdate, Sx.Performance.GetMode());
			Sx.Performance.Enable();
			Assert.True(_host.CommandInProgress);
			Assert.False(_doc.FeatureManager.EnableFeatureTree);
			Assert.True(Native.EnableWindow(frame, false)); // it was disabled
			AssertUserValues();
			Sx.Performance.Disable();
			Assert.False(_host.CommandInProgress);
			Assert.True(_doc.FeatureManager.EnableFeatureTree && _doc.FeatureManager.EnableFeatureTreeWindow);
			Assert.False(Native.EnableWindow(frame, true)); // it was enabled again
		}

		[Fact]
		public void TheDefaultModeLeavesWindowCommandAndTreeOn()
		{
			Sx.Performance.Enable();
			Assert.False(_host.CommandInProgress);
			Assert.True(_doc.FeatureManager.EnableFeatureTree);
			Assert.False(Native.EnableWindow(Sx.Application.Handle, true));
			Sx.Performance.Disable();
		}
	}
}
