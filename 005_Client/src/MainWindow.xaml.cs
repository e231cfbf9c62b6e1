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
        DateTime lastTick;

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
        BitmapImage backupImage1;
        BitmapImage backupImage2;
        BitmapImage backupImage3;
        BitmapImage captureButtonPicture;
        BitmapImage recaptureButtonPicture;
        BitmapImage writeColorButtonPicture;
        BitmapImage rewriteButtonPicture;
        BitmapImage saveButtonPicture;
        BitmapImage queryButtonPicture;

        /// <summary>
        /// Starts as null, not as an empty string, until something is assigned.
        /// </summary>
        string storedText;
        bool isBusy;

        /// <summary>
        /// DispatcherTimer raises Tick on the dispatcher thread that created it, so tick handlers
        /// can touch the window's controls directly. A slow handler also holds up input and
        /// rendering, since it runs on that same thread.
        /// </summary>
        DispatcherTimer firstTimer;
        DispatcherTimer secondTimer;
        DispatcherTimer playbackTimer;

        bool isCapturing;

        #endregion

        #region Controls

        internal BarManager barManager;
        internal BarButtonItem bFileNew;
        internal BarButtonItem bFileOpen;
        internal BarButtonItem bFileSave;
        internal BarButtonItem bFileStart;
        internal BarButtonItem bFileSamples;
        internal BarButtonItem bFileExit;
        internal BarCheckItem bToolsThemesBlack;
        internal BarCheckItem bToolsThemesBlue;
        internal BarCheckItem bToolsThemesSilver;
        internal BarButtonItem bHelpContents;
        internal BarButtonItem bHelpPurchase;
        internal BarButtonItem bHelpWeb;
        internal BarButtonItem bHelpAbout;
        internal BarStaticItem bStatusPromptIcon;
        internal BarStaticItem bStatusGeneral;
        internal BarEditItem bScaleSlider;
        internal BarStaticItem bZoomPercent;
        internal BarStaticItem bSiteLink;
        internal BarSubItem bsFile;
        internal BarSubItem bsToolsThemes;
        internal BarSubItem bsTools;
        internal BarSubItem bsHelp;
        internal Bar MainMenu;
        internal Bar toolBar;
        internal Bar barStatus;
        internal DockLayoutManager dockLayoutManager;
        internal LayoutPanel panPreview;
        internal System.Windows.Controls.ScrollViewer svwImage;
        internal System.Windows.Controls.Canvas cvBack;
        /// <summary>
        /// Image is written with its full namespace because both System.Drawing and
        /// System.Windows.Controls are imported and each defines an Image type, so the short name
        /// would be ambiguous and not compile. The same applies to every Image field below.
        /// </summary>
        internal System.Windows.Controls.Image imgBack;
        internal MediaElement videoPlayer;
        internal CapPlayer webcam;
        internal System.Windows.Controls.Image imgPhotoFrame;
        internal TextBlock lblTime;
        internal TextBlock tbHeader1;
        internal TextEdit txtField1;
        internal TextBlock tbHeader2;
        internal TextEdit txtField2;
        internal TextBlock tbHeader3;
        internal TextEdit txtField3;
        internal TextBlock tbHeader4;
        internal TextEdit txtField4;
        internal TextBlock tbHeader5;
        internal TextEdit txtField5;
        internal TextBlock tbHeader6;
        internal TextEdit txtField6;
        internal TextBlock tbHeader7;
        internal TextEdit txtField7;
        internal TextBlock tbHeader8;
        internal TextEdit txtField8;
        internal TextBlock tbHeader9;
        internal TextEdit txtField9;
        internal TextBlock tbHeader10;
        internal TextEdit txtField10;
        internal System.Windows.Controls.Image imgCaptureButton;
        internal System.Windows.Controls.Image imgRecaptureButton;
        internal System.Windows.Controls.Image imgWriteColorButton;
        internal System.Windows.Controls.Image imgRewriteButton;
        internal System.Windows.Controls.Image imgSaveButton;
        internal System.Windows.Controls.Image imgQueryButton;
        internal ScaleTransform previewScale;
        internal LayoutGroup groupProperity;
        internal TabbedGroup tabGroup;
        internal LayoutPanel panelWebcam;
        internal CheckEdit chkWebcamEnabled;
        internal ComboBoxEdit cmbCamera;
        internal ComboBoxEdit cmbResolution;
        internal SpinEdit sptWebcamLeft;
        internal SpinEdit sptWebcamTop;
        internal SpinEdit sptWebcamWidth;
        internal SpinEdit sptWebcamHeight;
        internal SpinEdit sptWebcamAngle;
        internal SpinEdit sptWebcamOpacity;
        internal System.Windows.Controls.Button cmdApplyWebcam;
        internal CheckEdit chkFrameEnabled;
        internal System.Windows.Controls.Button cmdFramePicture;
        internal System.Windows.Controls.Button cmdDeleteFramePicture;
        internal SpinEdit sptFrameOpacity;
        internal System.Windows.Controls.Button cmdApplyFrame;
        internal CheckEdit chkPhotoMaskEnabled;
        internal System.Windows.Controls.Button cmdPhotoMaskPicture;
        internal System.Windows.Controls.Button cmdDeletePhotoMaskPicture;
        internal LayoutPanel pannelWrite;
        internal CheckEdit chkWriteEnabled;
        internal ComboBoxEdit cmbStylusTip;
        internal SpinEdit sptWriteWidth;
        internal SpinEdit sptWriteHeight;
        internal PopupColorEdit WriteColor1;
        internal PopupColorEdit WriteColor2;
        internal PopupColorEdit WriteColor3;
        internal PopupColorEdit WriteColor4;
        internal PopupColorEdit WriteColor5;
        internal PopupColorEdit WriteColor6;
        internal PopupColorEdit WriteColor7;
        internal PopupColorEdit WriteColor8;
        internal ComboBoxEdit cmbDefaultWriteColorIndex;
        internal LayoutPanel panelBack;
        internal CheckEdit chkFullScreen;
        internal SpinEdit sptWindowLeft;
        internal SpinEdit sptWindowTop;
        internal SpinEdit sptWindowWidth;
        internal SpinEdit sptWindowHeight;
        internal System.Windows.Controls.Button cmdApplyCanvasSize;
        internal PopupColorEdit BackColor;
        internal System.Windows.Controls.Button cmdBackPicture;
        internal System.Windows.Controls.Button cmdDeleteBackPicture;
        internal CheckEdit chkVideoEnabled;
        internal System.Windows.Controls.Button cmdBackVideo;
        internal System.Windows.Controls.Button cmdDeleteBackVideo;
        internal SpinEdit sptVideoLeft;
        internal SpinEdit sptVideoTop;
        internal SpinEdit sptVideoWidth;
        internal SpinEdit sptVideoHeight;
        internal SpinEdit sptVideoAngle;
        internal SpinEdit sptVideoOpacity;
        internal System.Windows.Controls.Button cmdApplyVideoSize;
        internal CheckEdit chkVideoMaskEnabled;
        internal System.Windows.Controls.Button cmdVideoMaskPicture;
        internal System.Windows.Controls.Button cmdDeleteVideoMaskPicture;
        internal LayoutPanel panelButton;
        internal CheckEdit chkCaptureButton;
        internal ComboBoxEdit cmbAnimationCaptureButton;
        internal System.Windows.Controls.Button cmdCaptureButtonPicture;
        internal System.Windows.Controls.Button cmdDeleteCaptureButtonPicture;
        internal SpinEdit sptCaptureButtonLeft;
        internal SpinEdit sptCaptureButtonTop;
        internal SpinEdit sptCaptureButtonOpacity;
        internal System.Windows.Controls.Button cmdApplyCaptureButton;
        internal CheckEdit chkRecaptureButton;
        internal ComboBoxEdit cmbAnimationRecaptureButton;
        internal System.Windows.Controls.Button cmdRecaptureButtonPicture;
        internal System.Windows.Controls.Button cmdDeleteRecaptureButtonPicture;
        internal SpinEdit sptRecaptureButtonLeft;
        internal SpinEdit sptRecaptureButtonTop;
        internal SpinEdit sptRecaptureButtonOpacity;
        internal System.Windows.Controls.Button cmdApplyRecaptureButton;
        internal CheckEdit chkWriteColorButton;
        internal ComboBoxEdit cmbAnimationWriteColorButton;
        internal System.Windows.Controls.Button cmdWriteColorButtonPicture;
        internal System.Windows.Controls.Button cmdDeleteWriteColorButtonPicture;
        internal SpinEdit sptWriteColorButtonLeft;
        internal SpinEdit sptWriteColorButtonTop;
        internal SpinEdit sptWriteColorButtonOpacity;
        internal System.Windows.Controls.Button cmdApplyWriteColorButton;
        internal CheckEdit chkRewriteButton;
        internal ComboBoxEdit cmbAnimationRewriteButton;
        internal System.Windows.Controls.Button cmdRewriteButtonPicture;
        internal System.Windows.Controls.Button cmdDeleteRewriteButtonPicture;
        internal SpinEdit sptRewriteButtonLeft;
        internal SpinEdit sptRewriteButtonTop;
        internal SpinEdit sptRewriteButtonOpacity;
        internal System.Windows.Controls.Button cmdApplyRewriteButton;
        internal CheckEdit chkSaveButton;
        internal ComboBoxEdit cmbAnimationSaveButton;
        internal System.Windows.Controls.Button cmdSaveButtonPicture;
        internal System.Windows.Controls.Button cmdDeleteSaveButtonPicture;
        internal SpinEdit sptSaveButtonLeft;
        internal SpinEdit sptSaveButtonTop;
        internal SpinEdit sptSaveButtonOpacity;
        internal System.Windows.Controls.Button cmdApplySaveButton;
        internal CheckEdit chkQueryButton;
        internal ComboBoxEdit cmbAnimationQueryButton;
        internal System.Windows.Controls.Button cmdQueryButtonPicture;
        internal System.Windows.Controls.Button cmdDeleteQueryButtonPicture;
        internal SpinEdit sptQueryButtonLeft;
        internal SpinEdit sptQueryButtonTop;
        internal SpinEdit sptQueryButtonOpacity;
        internal System.Windows.Controls.Button cmdApplyQueryButton;
        /// <summary>
        /// The ten numbered blocks below repeat the same set of controls with suffix 1 to 10, and
        /// the suffix lines up with txtField1 to txtField10 and tbHeader1 to tbHeader10 above.
        /// </summary>
        internal LayoutPanel panelField;
        internal CheckEdit chkField1;
        internal CheckEdit chkFieldNotNull1;
        internal SpinEdit sptFieldLeft1;
        internal SpinEdit sptFieldTop1;
        internal SpinEdit sptFieldWidth1;
        internal SpinEdit sptFieldHeight1;
        internal PopupColorEdit FieldBorderColor1;
        internal SpinEdit sptFieldBorderThickness1;
        internal SpinEdit sptFieldCornerRadius1;
        internal SpinEdit sptFieldOpacity1;
        internal PopupColorEdit FieldForeColor1;
        internal FontEdit cmbFieldFontName1;
        internal ComboBoxEdit cmbFieldFontSize1;
        internal CheckEdit chkFieldFontBold1;
        internal CheckEdit chkFieldFontItalic1;
        internal CheckEdit chkHeader1;
        internal TextEdit txtHeader1;
        internal SpinEdit sptHeaderLeft1;
        internal SpinEdit sptHeaderTop1;
        internal PopupColorEdit HeaderColor1;
        internal FontEdit cmbHeaderFontName1;
        internal ComboBoxEdit cmbHeaderFontSize1;
        internal CheckEdit chkHeaderFontBold1;
        internal CheckEdit chkHeaderFontItalic1;
        internal System.Windows.Controls.Button cmdApplyField1;
        internal CheckEdit chkField2;
        internal CheckEdit chkFieldNotNull2;
        internal SpinEdit sptFieldLeft2;
        internal SpinEdit sptFieldTop2;
        internal SpinEdit sptFieldWidth2;
        internal SpinEdit sptFieldHeight2;
        internal PopupColorEdit FieldBorderColor2;
        internal SpinEdit sptFieldBorderThickness2;
        internal SpinEdit sptFieldCornerRadius2;
        internal SpinEdit sptFieldOpacity2;
        internal PopupColorEdit FieldForeColor2;
        internal FontEdit cmbFieldFontName2;
        internal ComboBoxEdit cmbFieldFontSize2;
        internal CheckEdit chkFieldFontBold2;
        internal CheckEdit chkFieldFontItalic2;
        internal CheckEdit chkHeader2;
        internal TextEdit txtHeader2;
        internal SpinEdit sptHeaderLeft2;
        internal SpinEdit sptHeaderTop2;
        internal PopupColorEdit HeaderColor2;
        internal FontEdit cmbHeaderFontName2;
        internal ComboBoxEdit cmbHeaderFontSize2;
        internal CheckEdit chkHeaderFontBold2;
        internal CheckEdit chkHeaderFontItalic2;
        internal System.Windows.Controls.Button cmdApplyField2;
        internal CheckEdit chkField3;
        internal CheckEdit chkFieldNotNull3;
        internal SpinEdit sptFieldLeft3;
        internal SpinEdit sptFieldTop3;
        internal SpinEdit sptFieldWidth3;
        internal SpinEdit sptFieldHeight3;
        internal PopupColorEdit FieldBorderColor3;
        internal SpinEdit sptFieldBorderThickness3;
        internal SpinEdit sptFieldCornerRadius3;
        internal SpinEdit sptFieldOpacity3;
        internal PopupColorEdit FieldForeColor3;
        internal FontEdit cmbFieldFontName3;
        internal ComboBoxEdit cmbFieldFontSize3;
        internal CheckEdit chkFieldFontBold3;
        internal CheckEdit chkFieldFontItalic3;
        internal CheckEdit chkHeader3;
        internal TextEdit txtHeader3;
        internal SpinEdit sptHeaderLeft3;
        internal SpinEdit sptHeaderTop3;
        internal PopupColorEdit HeaderColor3;
        internal FontEdit cmbHeaderFontName3;
        internal ComboBoxEdit cmbHeaderFontSize3;
        internal CheckEdit chkHeaderFontBold3;
        internal CheckEdit chkHeaderFontItalic3;
        internal System.Windows.Controls.Button cmdApplyField3;
        internal CheckEdit chkField4;
        internal CheckEdit chkFieldNotNull4;
        internal SpinEdit sptFieldLeft4;
        internal SpinEdit sptFieldTop4;
        internal SpinEdit sptFieldWidth4;
        internal SpinEdit sptFieldHeight4;
        internal PopupColorEdit FieldBorderColor4;
        internal SpinEdit sptFieldBorderThickness4;
        internal SpinEdit sptFieldCornerRadius4;
        internal SpinEdit sptFieldOpacity4;
        internal PopupColorEdit FieldForeColor4;
        internal FontEdit cmbFieldFontName4;
        internal ComboBoxEdit cmbFieldFontSize4;
        internal CheckEdit chkFieldFontBold4;
        internal CheckEdit chkFieldFontItalic4;
        internal CheckEdit chkHeader4;
        internal TextEdit txtHeader4;
        internal SpinEdit sptHeaderLeft4;
        internal SpinEdit sptHeaderTop4;
        internal PopupColorEdit HeaderColor4;
        internal FontEdit cmbHeaderFontName4;
        internal ComboBoxEdit cmbHeaderFontSize4;
        internal CheckEdit chkHeaderFontBold4;
        internal CheckEdit chkHeaderFontItalic4;
        internal System.Windows.Controls.Button cmdApplyField4;
        internal CheckEdit chkField5;
        internal CheckEdit chkFieldNotNull5;
        internal SpinEdit sptFieldLeft5;
        internal SpinEdit sptFieldTop5;
        internal SpinEdit sptFieldWidth5;
        internal SpinEdit sptFieldHeight5;
        internal PopupColorEdit FieldBorderColor5;
        internal SpinEdit sptFieldBorderThickness5;
        internal SpinEdit sptFieldCornerRadius5;
        internal SpinEdit sptFieldOpacity5;
        internal PopupColorEdit FieldForeColor5;
        internal FontEdit cmbFieldFontName5;
        internal ComboBoxEdit cmbFieldFontSize5;
        internal CheckEdit chkFieldFontBold5;
        internal CheckEdit chkFieldFontItalic5;
        internal CheckEdit chkHeader5;
        internal TextEdit txtHeader5;
        internal SpinEdit sptHeaderLeft5;
        internal SpinEdit sptHeaderTop5;
        internal PopupColorEdit HeaderColor5;
        internal FontEdit cmbHeaderFontName5;
        internal ComboBoxEdit cmbHeaderFontSize5;
        internal CheckEdit chkHeaderFontBold5;
        internal CheckEdit chkHeaderFontItalic5;
        internal System.Windows.Controls.Button cmdApplyField5;
        internal CheckEdit chkField6;
        internal CheckEdit chkFieldNotNull6;
        internal SpinEdit sptFieldLeft6;
        internal SpinEdit sptFieldTop6;
        internal SpinEdit sptFieldWidth6;
        internal SpinEdit sptFieldHeight6;
        internal PopupColorEdit FieldBorderColor6;
        internal SpinEdit sptFieldBorderThickness6;
        internal SpinEdit sptFieldCornerRadius6;
        internal SpinEdit sptFieldOpacity6;
        internal PopupColorEdit FieldForeColor6;
        internal FontEdit cmbFieldFontName6;
        internal ComboBoxEdit cmbFieldFontSize6;
        internal CheckEdit chkFieldFontBold6;
        internal CheckEdit chkFieldFontItalic6;
        internal CheckEdit chkHeader6;
        internal TextEdit txtHeader6;
        internal SpinEdit sptHeaderLeft6;
        internal SpinEdit sptHeaderTop6;
        internal PopupColorEdit HeaderColor6;
        internal FontEdit cmbHeaderFontName6;
        internal ComboBoxEdit cmbHeaderFontSize6;
        internal CheckEdit chkHeaderFontBold6;
        internal CheckEdit chkHeaderFontItalic6;
        internal System.Windows.Controls.Button cmdApplyField6;
        internal CheckEdit chkField7;
        internal CheckEdit chkFieldNotNull7;
        internal SpinEdit sptFieldLeft7;
        internal SpinEdit sptFieldTop7;
        internal SpinEdit sptFieldWidth7;
        internal SpinEdit sptFieldHeight7;
        internal PopupColorEdit FieldBorderColor7;
        internal SpinEdit sptFieldBorderThickness7;
        internal SpinEdit sptFieldCornerRadius7;
        internal SpinEdit sptFieldOpacity7;
        internal PopupColorEdit FieldForeColor7;
        internal FontEdit cmbFieldFontName7;
        internal ComboBoxEdit cmbFieldFontSize7;
        internal CheckEdit chkFieldFontBold7;
        internal CheckEdit chkFieldFontItalic7;
        internal CheckEdit chkHeader7;
        internal TextEdit txtHeader7;
        internal SpinEdit sptHeaderLeft7;
        internal SpinEdit sptHeaderTop7;
        internal PopupColorEdit HeaderColor7;
        internal FontEdit cmbHeaderFontName7;
        internal ComboBoxEdit cmbHeaderFontSize7;
        internal CheckEdit chkHeaderFontBold7;
        internal CheckEdit chkHeaderFontItalic7;
        internal System.Windows.Controls.Button cmdApplyField7;
        internal CheckEdit chkField8;
        internal CheckEdit chkFieldNotNull8;
        internal SpinEdit sptFieldLeft8;
        internal SpinEdit sptFieldTop8;
        internal SpinEdit sptFieldWidth8;
        internal SpinEdit sptFieldHeight8;
        internal PopupColorEdit FieldBorderColor8;
        internal SpinEdit sptFieldBorderThickness8;
        internal SpinEdit sptFieldCornerRadius8;
        internal SpinEdit sptFieldOpacity8;
        internal PopupColorEdit FieldForeColor8;
        internal FontEdit cmbFieldFontName8;
        internal ComboBoxEdit cmbFieldFontSize8;
        internal CheckEdit chkFieldFontBold8;
        internal CheckEdit chkFieldFontItalic8;
        internal CheckEdit chkHeader8;
        internal TextEdit txtHeader8;
        internal SpinEdit sptHeaderLeft8;
        internal SpinEdit sptHeaderTop8;
        internal PopupColorEdit HeaderColor8;
        internal FontEdit cmbHeaderFontName8;
        internal ComboBoxEdit cmbHeaderFontSize8;
        internal CheckEdit chkHeaderFontBold8;
        internal CheckEdit chkHeaderFontItalic8;
        internal System.Windows.Controls.Button cmdApplyField8;
        internal CheckEdit chkField9;
        internal CheckEdit chkFieldNotNull9;
        internal SpinEdit sptFieldLeft9;
        internal SpinEdit sptFieldTop9;
        internal SpinEdit sptFieldWidth9;
        internal SpinEdit sptFieldHeight9;
        internal PopupColorEdit FieldBorderColor9;
        internal SpinEdit sptFieldBorderThickness9;
        internal SpinEdit sptFieldCornerRadius9;
        internal SpinEdit sptFieldOpacity9;
        internal PopupColorEdit FieldForeColor9;
        internal FontEdit cmbFieldFontName9;
        internal ComboBoxEdit cmbFieldFontSize9;
        internal CheckEdit chkFieldFontBold9;
        internal CheckEdit chkFieldFontItalic9;
        internal CheckEdit chkHeader9;
        internal TextEdit txtHeader9;
        internal SpinEdit sptHeaderLeft9;
        internal SpinEdit sptHeaderTop9;
        internal PopupColorEdit HeaderColor9;
        internal FontEdit cmbHeaderFontName9;
        internal ComboBoxEdit cmbHeaderFontSize9;
        internal CheckEdit chkHeaderFontBold9;
        internal CheckEdit chkHeaderFontItalic9;
        internal System.Windows.Controls.Button cmdApplyField9;
        internal CheckEdit chkField10;
        internal CheckEdit chkFieldNotNull10;
        internal SpinEdit sptFieldLeft10;
        internal SpinEdit sptFieldTop10;
        internal SpinEdit sptFieldWidth10;
        internal SpinEdit sptFieldHeight10;
        internal PopupColorEdit FieldBorderColor10;
        internal SpinEdit sptFieldBorderThickness10;
        internal SpinEdit sptFieldCornerRadius10;
        internal SpinEdit sptFieldOpacity10;
        internal PopupColorEdit FieldForeColor10;
        internal FontEdit cmbFieldFontName10;
        internal ComboBoxEdit cmbFieldFontSize10;
        internal CheckEdit chkFieldFontBold10;
        internal CheckEdit chkFieldFontItalic10;
        internal CheckEdit chkHeader10;
        internal TextEdit txtHeader10;
        internal SpinEdit sptHeaderLeft10;
        internal SpinEdit sptHeaderTop10;
        internal PopupColorEdit HeaderColor10;
        internal FontEdit cmbHeaderFontName10;
        internal ComboBoxEdit cmbHeaderFontSize10;
        internal CheckEdit chkHeaderFontBold10;
        internal CheckEdit chkHeaderFontItalic10;
        internal System.Windows.Controls.Button cmdApplyField10;
        internal LayoutPanel panelOther;
        internal CheckEdit chkTimeEnabled;
        internal ComboBoxEdit cmbTimeFormat;
        internal PopupColorEdit TimeColor;
        internal FontEdit cmbTimeFontName;
        internal ComboBoxEdit cmbTimeFontSize;
        internal CheckEdit chkTimeFontBold;
        internal CheckEdit chkTimeFontItalic;
        internal SpinEdit sptTimeLeft;
        internal SpinEdit sptTimeTop;
        internal SpinEdit sptTimeAngle;
        internal System.Windows.Controls.Button cmdApplyTime;
        internal SpinEdit sptJpegQualityPhoto;
        internal SpinEdit sptJpegQualityWindow;
        internal CheckEdit chkPhotoFileRequired;
        internal CheckEdit chkWindowFileRequired;
        internal CheckEdit chkInkFileRequired;
        internal System.Windows.Controls.RadioButton optQueryInput;
        internal System.Windows.Controls.RadioButton optFreeInput;
        internal CheckEdit chkSaveSuccessfullMessage;

        #endregion
    }
}
