using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.IsolatedStorage;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

using Microsoft.Win32;

using WebcamCap;

using DevExpress.Xpf.Core;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Editors;
using System.Data.SQLite;

namespace Client
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Holds DateTime.MinValue until first assigned, so any elapsed time measured against it
        /// before then comes out as a very large span rather than zero.
        /// </summary>
        DateTime cameraSwitchTime;

        #region Constants

        /// <summary>
        /// A RoutedCommand holds no logic of its own. Command bindings and input gestures match it
        /// by object instance, so these static fields must keep the same objects for the life of
        /// the program; assigning a new RoutedCommand would leave existing bindings attached to the
        /// old one. Being static, both are shared by every MainWindow instance.
        /// </summary>
        public static RoutedCommand StartCmd = new RoutedCommand();
        public static RoutedCommand SaveCmd = new RoutedCommand();

        #endregion


        #region Membervariables

        /// <summary>
        /// This is the only flag here that starts true; isBusy and isCapturing below start false by
        /// default.
        /// </summary>
        bool isDirty = true;

        /// <summary>
        /// All of these bitmaps start null and stay null until something is assigned to them.
        /// </summary>
        BitmapImage backPicture;
        BitmapImage framePicture;
        BitmapImage photoMaskPicture;
        BitmapImage videoMaskPicture;
        BitmapImage captureButtonPicture;
        BitmapImage recaptureButtonPicture;
        BitmapImage writeColorButtonPicture;
        BitmapImage rewriteButtonPicture;
        BitmapImage saveButtonPicture;
        BitmapImage queryButtonPicture;

        /// <summary>
        /// Starts as null, not as an empty string, until something is assigned.
        /// </summary>
        string videoFile;
        bool isBusy;

        /// <summary>
        /// DispatcherTimer raises Tick on the dispatcher thread that created it, so tick handlers
        /// can touch the window's controls directly. A slow handler also holds up input and
        /// rendering, since it runs on that same thread.
        /// </summary>
        DispatcherTimer cameraStartTimer;
        DispatcherTimer resolutionTimer;
        DispatcherTimer clockTimer;

        bool isCapturing;

        #endregion

    }
}
