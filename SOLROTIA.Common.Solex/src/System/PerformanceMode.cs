/*
 * Bit flags for performance settings; each value is a power of two, so several combine with
 * bitwise OR.
 */
using System;

namespace SOLROTIA.Common.Solex.System {
    /// <summary>
    ///  Performance Settings for SolidWorks
    /// </summary>
    [Flags]
    public enum PerformanceMode {
        None = 0,
        Settings = 1,
        FrameRedraw = 2,
        FrameEnable = 4,
        CommandInProgress = 8,
        FeatureTreeUpdate = 16,
    }
}
