/*
 * Temporarily puts SolidWorks into a faster working state and restores it later. Enable takes a
 * fresh snapshot of twelve user preferences through Init, then SetState(true) writes the fixed
 * optimized values and applies the window, command-in-progress and feature-tree options picked by
 * the mode. Disable calls SetState(false), which writes the snapshot back and reverts those
 * options. The mode is read at each SetState call, and IsEnabled stops Enable or Disable from
 * running twice in a row, so the snapshot is taken only when entering the enabled state.
 */
using System;
using SOLROTIA.Common.Solex.System;
using System.ComponentModel;
using System.Collections.Generic;
using swConst = SolidWorks.Interop.swconst;

namespace SOLROTIA.Common.Solex
{
    /// <summary>
    /// SolidWorks performance helper
    /// </summary>
    public class SxPerformance
    {
        #region Fields

        /// <summary>
        /// _optimizerSettings holds the values written on Enable; _optimizerSettingsBackup holds
        /// the values captured by Init and written on Disable. Init replaces both lists.
        /// </summary>
        List<SxPerformanceItem>
            _optimizerSettings = new List<SxPerformanceItem>(),
            _optimizerSettingsBackup = new List<SxPerformanceItem>();

        /// <summary>
        /// Defaults to Settings alone, so without SetMode only preferences change and the other
        /// options get false in SetState.
        /// </summary>
        PerformanceMode
            _optimizerMode = PerformanceMode.Settings;

        #endregion

        #region Constructor

        internal SxPerformance()
        {
            Init();
        }

        #endregion

        #region Properties

        /// <summary>
        /// DefaultValue is metadata only; the property starts false like any bool and changes only
        /// in Enable and Disable.
        /// </summary>
        [DefaultValue(false)]
        public bool IsEnabled { get; private set; }

        #endregion

        #region Methods

        #region Enabling and disabling

        /// <summary>
        /// Init runs right before SetState(true), so the backup holds the values in effect now, not
        /// those from construction.
        /// </summary>
        public void Enable()
        {
            if (!IsEnabled)
            {
                Init();
                SetState(true);
                IsEnabled = true;
            }
        }

        public void Disable()
        {
            if (IsEnabled)
            {
                SetState(false);
                IsEnabled = false;
            }
        }

        #endregion

        #region Getting and setting the state values

        /// <summary>
        /// Only records the mode; nothing is applied until the next Enable or Disable. For example,
        /// SetMode(false, true, false, false, false) gives None | FrameRedraw, so preferences are
        /// left alone and only the redraw step follows enable. Disable uses the mode current then,
        /// so changing it while enabled changes what is reverted.
        /// </summary>
        public void SetMode(
            bool useSettings,
            bool useFrameRedraw,
            bool useFrameEnable,
            bool useCommandInProgress,
            bool useFeatureTreeUpdate)
        {
            // None clears every flag when settings are not wanted.
            _optimizerMode = useSettings ? PerformanceMode.Settings : PerformanceMode.None;

            if (useFrameRedraw) _optimizerMode |= PerformanceMode.FrameRedraw;
            if (useFrameEnable) _optimizerMode |= PerformanceMode.FrameEnable;
            if (useCommandInProgress) _optimizerMode |= PerformanceMode.CommandInProgress;
            if (useFeatureTreeUpdate) _optimizerMode |= PerformanceMode.FeatureTreeUpdate;
        }

        public PerformanceMode GetMode()
        {
            return _optimizerMode;
        }

        #endregion

        #region Resetting the configuration

        /// <summary>
        /// Discards any earlier snapshot and re-reads the current preferences; IsEnabled is left
        /// unchanged. While enabled it does nothing, as the current values are the optimized ones
        /// and the snapshot of Enable must be kept for Disable.
        /// </summary>
        public void Reset()
        {
            if (!IsEnabled) Init();
        }

        #endregion

        #region Initializing the optimizer

        /// <summary>
        /// Rebuilds both lists in the same order, twelve entries each, naming each preference by
        /// its enum member name so SetState can parse it back. Called while enabled, it would
        /// capture the optimized values as the backup, and Disable would then write those back.
        /// </summary>
        public void Init()
        {
            _optimizerSettings = new List<SxPerformanceItem>();
            _optimizerSettingsBackup = new List<SxPerformanceItem>();

            _optimizerSettingsBackup.Add(new SxPerformanceItem(
                "swMateAnimationSpeed",
                Sx.SolidWorks.GetUserPreferenceDoubleValue((int)swConst.swUserPreferenceDoubleValue_e.swMateAnimationSpeed),
                typeof(double)));

            _optimizerSettingsBackup.Add(new SxPerformanceItem(
                "swAutomaticDrawingViewUpdateForceOff",
                Sx.SolidWorks.GetUserPreferenceToggle((int)swConst.swUserPreferenceToggle_e.swAutomaticDrawingViewUpdateForceOff),
                typeof(bool)));

            _optimizerSettingsBackup.Add(new SxPerformanceItem(
                "swDrawingViewSmoothDynamicMotion",
                Sx.SolidWorks.GetUserPreferenceToggle((int)swConst.swUserPreferenceToggle_e.swDrawingViewSmoothDynamicMotion),
                typeof(bool)));

            _optimizerSettingsBackup.Add(new SxPerformanceItem(
                "swPerformanceDynamicUpdateOnMove",
                Sx.SolidWorks.GetUserPreferenceToggle((int)swConst.swUserPreferenceToggle_e.swPerformanceDynamicUpdateOnMove),
                typeof(bool)));

            _optimizerSettingsBackup.Add(new SxPerformanceItem(
                "swPerformanceVerifyOnRebuild",
                Sx.SolidWorks.GetUserPreferenceToggle((int)swConst.swUserPreferenceToggle_e.swPerformanceVerifyOnRebuild),
                typeof(bool)));

            _optimizerSettingsBackup.Add(new SxPerformanceItem(
                "swUseAlphaTransparency",
                Sx.SolidWorks.GetUserPreferenceToggle((int)swConst.swUserPreferenceToggle_e.swUseAlphaTransparency),
                typeof(bool)));

            _optimizerSettingsBackup.Add(new SxPerformanceItem(
                "swTransparencyHighQualityDynamic",
                Sx.SolidWorks.GetUserPreferenceToggle((int)swConst.swUserPreferenceToggle_e.swTransparencyHighQualityDynamic),
                typeof(bool)));

            _optimizerSettingsBackup.Add(new SxPerformanceItem(
                "swPerformanceAlwaysGenerateCurvature",
                Sx.SolidWorks.GetUserPreferenceToggle((int)swConst.swUserPreferenceToggle_e.swPerformanceAlwaysGenerateCurvature),
                typeof(bool)));

            _optimizerSettingsBackup.Add(new SxPerformanceItem(
                "swUseShadedPreview",
                Sx.SolidWorks.GetUserPreferenceToggle((int)swConst.swUserPreferenceToggle_e.swUseShadedPreview),
                typeof(bool)));

            _optimizerSettingsBackup.Add(new SxPerformanceItem(
                "swPerformancePreviewDuringOpen",
                Sx.SolidWorks.GetUserPreferenceToggle((int)swConst.swUserPreferenceToggle_e.swPerformancePreviewDuringOpen),
                typeof(bool)));

            _optimizerSettingsBackup.Add(new SxPerformanceItem(
                "swEdgesHighlightFeatureEdges",
                Sx.SolidWorks.GetUserPreferenceToggle((int)swConst.swUserPreferenceToggle_e.swEdgesHighlightFeatureEdges),
                typeof(bool)));

            _optimizerSettingsBackup.Add(new SxPerformanceItem(
                "swEdgesDisplayShadedPlanes",
                Sx.SolidWorks.GetUserPreferenceToggle((int)swConst.swUserPreferenceToggle_e.swEdgesDisplayShadedPlanes),
                typeof(bool)));

            _optimizerSettings.Add(new SxPerformanceItem(
                "swMateAnimationSpeed",
                0,
                typeof(double)));

            _optimizerSettings.Add(new SxPerformanceItem(
                "swAutomaticDrawingViewUpdateForceOff",
                true,
                typeof(bool)));

            _optimizerSettings.Add(new SxPerformanceItem(
                "swDrawingViewSmoothDynamicMotion",
                false,
                typeof(bool)));

            _optimizerSettings.Add(new SxPerformanceItem(
                "swPerformanceDynamicUpdateOnMove",
                false,
                typeof(bool)));

            _optimizerSettings.Add(new SxPerformanceItem(
                "swPerformanceVerifyOnRebuild",
                false,
                typeof(bool)));

            _optimizerSettings.Add(new SxPerformanceItem(
                "swUseAlphaTransparency",
                false,
                typeof(bool)));

            _optimizerSettings.Add(new SxPerformanceItem(
                "swTransparencyHighQualityDynamic",
                false,
                typeof(bool)));

            _optimizerSettings.Add(new SxPerformanceItem(
                "swPerformanceAlwaysGenerateCurvature",
                false,
                typeof(bool)));

            _optimizerSettings.Add(new SxPerformanceItem(
                "swUseShadedPreview",
                false,
                typeof(bool)));

            _optimizerSettings.Add(new SxPerformanceItem(
                "swPerformancePreviewDuringOpen",
                false,
                typeof(bool)));

            _optimizerSettings.Add(new SxPerformanceItem(
                "swEdgesHighlightFeatureEdges",
                false,
                typeof(bool)));

            _optimizerSettings.Add(new SxPerformanceItem(
                "swEdgesDisplayShadedPlanes",
                false,
                typeof(bool)));
        }

        #endregion

        #region Setting the state of the running performance enhancements

        /// <summary>
        /// enable true writes _optimizerSettings and false writes the backup. Each item goes by
        /// ItemType to the matching SetUserPreference call, and other types are skipped. Enum.Parse
        /// ignores case but throws ArgumentException when ItemName is not a member of that enum.
        /// </summary>
        private void SetState(bool enable)
        {
            if ((_optimizerMode & PerformanceMode.Settings) != 0)
            {
                var list = enable ? _optimizerSettings : _optimizerSettingsBackup;

                foreach (var item in list)
                {
                    if (item.ItemType == typeof(bool))
                    {
                        var userPref = Enum.Parse(typeof(swConst.swUserPreferenceToggle_e), item.ItemName, true);
                        var userPrefValue = (bool)item.ItemValue;
                        Sx.SolidWorks.SetUserPreferenceToggle((int)userPref, userPrefValue);
                    }
                    else if (item.ItemType == typeof(double))
                    {
                        var userPref = Enum.Parse(typeof(swConst.swUserPreferenceDoubleValue_e), item.ItemName, true);
                        var userPrefValue = Convert.ToDouble(item.ItemValue);
                        Sx.SolidWorks.SetUserPreferenceDoubleValue((int)userPref, userPrefValue);
                    }
                    else if (item.ItemType == typeof(int))
                    {
                        var userPref = Enum.Parse(typeof(swConst.swUserPreferenceIntegerValue_e), item.ItemName, true);
                        var userPrefValue = Convert.ToInt32(item.ItemValue);
                        Sx.SolidWorks.SetUserPreferenceIntegerValue((int)userPref, userPrefValue);
                    }
                    else if (item.ItemType == typeof(string))
                    {
                        var userPref = Enum.Parse(typeof(swConst.swUserPreferenceStringValue_e), item.ItemName, true);
                        var userPrefValue = (string)item.ItemValue;
                        Sx.SolidWorks.SetUserPreferenceStringValue((int)userPref, userPrefValue);
                    }
                }
            }

            // With its flag cleared an option receives false whatever enable is; with the flag set
            // it follows enable.
            SetFrameRedraw((_optimizerMode & PerformanceMode.FrameRedraw) == 0 ? false : enable);
            SetFrameEnable((_optimizerMode & PerformanceMode.FrameEnable) == 0 ? false : enable);

            Sx.SolidWorks.CommandInProgress =
                (_optimizerMode & PerformanceMode.CommandInProgress) == 0 ? false : enable;

            // Tree updates are suspended only when enabling with FeatureTreeUpdate in the mode;
            // every other case calls EnableActiveTreeUpdate.
            if ((_optimizerMode & PerformanceMode.FeatureTreeUpdate) != 0)
            {
                if (enable)
                {
                    Sx.View.DisableActiveTreeUpdate();
                }
                else
                {
                    Sx.View.EnableActiveTreeUpdate();
                }
            }
            else
            {
                Sx.View.EnableActiveTreeUpdate();
            }
        }

        /// <summary>
        /// When disable is true, message 0x000B goes to the application window with wParam 0
        /// (Convert.ToInt32(false)); otherwise wParam is 1, and the window's client rectangle is
        /// then passed to RedrawWindow with flags 389.
        /// </summary>
        private void SetFrameRedraw(bool disable)
        {
            if (disable)
            {
                Native.SendMessage(Sx.Application.Handle, 0x000B, Convert.ToInt32(false), 0);
            }
            else
            {
                Native.SendMessage(Sx.Application.Handle, 0x000B, Convert.ToInt32(true), 0);

                Native.RECT rect;
                Native.GetClientRect(Sx.Application.Handle, out rect);
                Native.RedrawWindow(Sx.Application.Handle, ref rect, IntPtr.Zero, 389);
            }
        }

        /// <summary>
        /// Passes the negation, so disable true calls EnableWindow with false.
        /// </summary>
        private void SetFrameEnable(bool disable)
        {
            Native.EnableWindow(Sx.Application.Handle, !disable);
        }

        #endregion

        #endregion
    }
}
