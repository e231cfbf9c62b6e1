// Stand-in for WebcamCap: the capture device and the player control. The stand-in reaches no capture
// driver, so it lists no camera and the player shows no frames.
using System;
using System.Windows;
using System.Windows.Controls;

namespace WebcamCap
{
    public class CapDevice : IDisposable
    {
        Point resolution;

        public CapDevice(string moniker)
        {
            MonikerString = moniker;
        }

        /// <summary>The monikers of the cameras found; none without a capture driver.</summary>
        public static string[] DeviceMonikers
        {
            get { return new string[0]; }
        }

        /// <summary>The camera the device runs; empty while stopped.</summary>
        public string MonikerString { get; set; }

        /// <summary>The resolutions the device offers: the one asked for by SetResolution, if any.</summary>
        public Point[] DeviceResolutions()
        {
            return resolution.X > 0 ? new[] { resolution } : new Point[0];
        }

        public void SetResolution(int width, int height)
        {
            resolution = new Point(width, height);
        }

        public void Stop()
        {
            MonikerString = "";
        }

        public void Dispose()
        {
            Stop();
        }
    }

    /// <summary>Shows the frames of its Device; Framerate counts them per second.</summary>
    public class CapPlayer : Image
    {
        public CapDevice Device { get; set; }
        public float Framerate { get; set; }
        public string LicenseCode { get; set; }
    }
}
