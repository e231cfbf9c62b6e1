/*
 * Holds the references to every control of the main designer window and wires them to their event
 * handlers. The controls fall into three areas: the menu, tool and status bars; the preview canvas
 * with its media, text and image elements; and the docked property panels for webcam, handwriting,
 * background, on-screen buttons, text fields and other settings. ConnectLayoutEvents does all the
 * wiring. Controls that need their own behaviour get a dedicated handler. Groups of similar
 * editors (spin, check, lookup, colour, font-size and header-text editors) are collected into
 * arrays and share one handler per editor type.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Media;
using System.IO.Ports;
using System.Windows.Input.StylusPlugIns;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Editors;
using WebcamCap;
 
namespace Client
{
    public partial class MainWindow : System.Windows.Window
    {
        // Menu, tool and status bars
        internal BarManager barManager;
        /// <summary>
        /// Each File menu item gets its own ItemClick handler in ConnectLayoutEvents, so adding an
        /// item here also needs a subscription there.
        /// </summary>
        internal BarButtonItem bFileNew, bFileOpen, bFileSave, bFileStart, bFileSamples, bFileExit;
        /// <summary>
        /// ConnectLayoutEvents attaches no handler to these three theme check items, nor to the
        /// sub-menus, bars, status items, slider or zoom label declared in this block.
        /// </summary>
        internal BarCheckItem bToolsThemesBlack, bToolsThemesBlue, bToolsThemesSilver;
        /// <summary>
        /// The Help items each get their own ItemClick handler; the handler of bHelpWeb is also
        /// attached to bSiteLink.
        /// </summary>
        internal BarButtonItem bHelpContents, bHelpPurchase, bHelpWeb, bHelpAbout;
        internal BarStaticItem bStatusPromptIcon, bStatusGeneral;
        internal BarEditItem bScaleSlider;
        /// <summary>
        /// bSiteLink is a static item, yet it receives bHelpWeb_ItemClick, so clicking it runs the
        /// same code as the Help web entry.
        /// </summary>
        internal BarStaticItem bZoomPercent, bSiteLink;
        internal BarSubItem bsFile, bsToolsThemes, bsTools, bsHelp;
        internal Bar MainMenu, toolBar, barStatus;

        // Preview area
        internal DockLayoutManager dockLayoutManager;
        /// <summary>
        /// Elements of the preview area; among them, ConnectLayoutEvents subscribes to an event
        /// only on videoPlayer.
        /// </summary>
        internal LayoutPanel panPreview;
        internal ScrollViewer svwImage;
        internal Canvas cvBack;
        internal Image imgBack;
        /// <summary>
        /// Only MediaEnded is subscribed on this WPF MediaElement; WPF raises it when playback of
        /// the current media reaches its end.
        /// </summary>
        internal MediaElement videoPlayer;
        /// <summary>
        /// CapPlayer comes from the WebcamCap namespace imported above; ConnectLayoutEvents
        /// subscribes to none of its events.
        /// </summary>
        internal CapPlayer webcam;
        internal Image imgPhotoFrame;
        internal TextBlock lblTime;
        /// <summary>
        /// The ten preview text blocks and the ten preview text edits below carry no handlers from
        /// ConnectLayoutEvents, unlike the txtHeader editors of the property panel.
        /// </summary>
        internal TextBlock tbHeader1, tbHeader2, tbHeader3, tbHeader4, tbHeader5, tbHeader6, tbHeader7, tbHeader8, tbHeader9, tbHeader10;
        internal TextEdit txtField1, txtField2, txtField3, txtField4, txtField5, txtField6, txtField7, txtField8, txtField9, txtField10;
        /// <summary>
        /// These preview images get no Click or mouse handlers in ConnectLayoutEvents.
        /// </summary>
        internal Image imgCaptureButton, imgRecaptureButton, imgWriteColorButton, imgRewriteButton, imgSaveButton, imgQueryButton;
        /// <summary>
        /// ConnectLayoutEvents neither reads nor subscribes to this transform.
        /// </summary>
        internal ScaleTransform previewScale;

        // Property panels
        internal LayoutGroup groupProperity;
        /// <summary>
        /// The tabbed group and the layout group above hold the property panels; no events are
        /// attached to them here.
        /// </summary>
        internal TabbedGroup tabGroup;

        // Webcam
        internal LayoutPanel panelWebcam;
        /// <summary>
        /// The enable check box and both combo boxes each get their own EditValueChanged handler;
        /// the six spin edits below go to the shared SpinEdit_EditValueChanged instead.
        /// </summary>
        internal CheckEdit chkWebcamEnabled;
        internal ComboBoxEdit cmbCamera, cmbResolution;
        internal SpinEdit sptWebcamLeft, sptWebcamTop, sptWebcamWidth, sptWebcamHeight, sptWebcamAngle, sptWebcamOpacity;
        internal Button cmdApplyWebcam;
        /// <summary>
        /// Frame and photo-mask controls: the enable check boxes and the picture, delete and apply
        /// buttons have dedicated handlers, while sptFrameOpacity uses the shared spin handler.
        /// </summary>
        internal CheckEdit chkFrameEnabled;
        internal Button cmdFramePicture, cmdDeleteFramePicture;
        internal SpinEdit sptFrameOpacity;
        internal Button cmdApplyFrame;
        internal CheckEdit chkPhotoMaskEnabled;
        internal Button cmdPhotoMaskPicture, cmdDeletePhotoMaskPicture;

        // Handwriting
        internal LayoutPanel pannelWrite;
        /// <summary>
        /// Unlike the enable check boxes of the other panels, chkWriteEnabled has no dedicated
        /// handler; it is placed in the shared CheckEdit array.
        /// </summary>
        internal CheckEdit chkWriteEnabled;
        /// <summary>
        /// cmbStylusTip and cmbDefaultWriteColorIndex are listed in the LookUpEditBase array, so
        /// their SelectedIndexChanged goes to ComboBox_SelectedIndexChanged.
        /// </summary>
        internal ComboBoxEdit cmbStylusTip;
        internal SpinEdit sptWriteWidth, sptWriteHeight;
        /// <summary>
        /// All eight write colours are in the colour array and share PopupColorEdit_ColorChanged.
        /// </summary>
        internal PopupColorEdit WriteColor1, WriteColor2, WriteColor3, WriteColor4, WriteColor5, WriteColor6, WriteColor7, WriteColor8;
        internal ComboBoxEdit cmbDefaultWriteColorIndex;

        // Background
        internal LayoutPanel panelBack;
        /// <summary>
        /// chkFullScreen has its own handler; the four window spin edits share the common spin
        /// handler, and cmdApplyCanvasSize has its own Click handler.
        /// </summary>
        internal CheckEdit chkFullScreen;
        internal SpinEdit sptWindowLeft, sptWindowTop, sptWindowWidth, sptWindowHeight;
        internal Button cmdApplyCanvasSize;
        /// <summary>
        /// BackColor is the one colour editor of this panel with a dedicated ColorChanged handler,
        /// and it is not in the shared colour array.
        /// </summary>
        internal PopupColorEdit BackColor;
        internal Button cmdBackPicture, cmdDeleteBackPicture;
        internal CheckEdit chkVideoEnabled;
        internal Button cmdBackVideo, cmdDeleteBackVideo;
        /// <summary>
        /// These six video spin edits go to SpinEdit_EditValueChanged; the layout is acted on
        /// through cmdApplyVideoSize, which has its own Click handler.
        /// </summary>
        internal SpinEdit sptVideoLeft, sptVideoTop, sptVideoWidth, sptVideoHeight, sptVideoAngle, sptVideoOpacity;
        internal Button cmdApplyVideoSize;
        internal CheckEdit chkVideoMaskEnabled;
        internal Button cmdVideoMaskPicture, cmdDeleteVideoMaskPicture;

        // On-screen buttons
        internal LayoutPanel panelButton;
        /// <summary>
        /// Each of the six on-screen button groups below has the same shape: an enable check box,
        /// an animation combo, picture and delete buttons, three spin edits and an apply button.
        /// Every control except the spin edits gets a handler named after it.
        /// </summary>
        internal CheckEdit chkCaptureButton;
        /// <summary>
        /// The animation combos subscribe to SelectedIndexChanged rather than EditValueChanged,
        /// each with its own handler.
        /// </summary>
        internal ComboBoxEdit cmbAnimationCaptureButton;
        internal Button cmdCaptureButtonPicture, cmdDeleteCaptureButtonPicture;
        internal SpinEdit sptCaptureButtonLeft, sptCaptureButtonTop, sptCaptureButtonOpacity;
        internal Button cmdApplyCaptureButton;
        internal CheckEdit chkRecaptureButton;
        internal ComboBoxEdit cmbAnimationRecaptureButton;
        internal Button cmdRecaptureButtonPicture, cmdDeleteRecaptureButtonPicture;
        internal SpinEdit sptRecaptureButtonLeft, sptRecaptureButtonTop, sptRecaptureButtonOpacity;
        internal Button cmdApplyRecaptureButton;
        internal CheckEdit chkWriteColorButton;
        internal ComboBoxEdit cmbAnimationWriteColorButton;
        internal Button cmdWriteColorButtonPicture, cmdDeleteWriteColorButtonPicture;
        internal SpinEdit sptWriteColorButtonLeft, sptWriteColorButtonTop, sptWriteColorButtonOpacity;
        internal Button cmdApplyWriteColorButton;
        internal CheckEdit chkRewriteButton;
        internal ComboBoxEdit cmbAnimationRewriteButton;
        internal Button cmdRewriteButtonPicture, cmdDeleteRewriteButtonPicture;
        internal SpinEdit sptRewriteButtonLeft, sptRewriteButtonTop, sptRewriteButtonOpacity;
        internal Button cmdApplyRewriteButton;
        internal CheckEdit chkSaveButton;
        internal ComboBoxEdit cmbAnimationSaveButton;
        internal Button cmdSaveButtonPicture, cmdDeleteSaveButtonPicture;
        internal SpinEdit sptSaveButtonLeft, sptSaveButtonTop, sptSaveButtonOpacity;
        internal Button cmdApplySaveButton;
        internal CheckEdit chkQueryButton;
        internal ComboBoxEdit cmbAnimationQueryButton;
        internal Button cmdQueryButtonPicture, cmdDeleteQueryButtonPicture;
        internal SpinEdit sptQueryButtonLeft, sptQueryButtonTop, sptQueryButtonOpacity;
        internal Button cmdApplyQueryButton;

        // Text fields
        internal LayoutPanel panelField;
        /// <summary>
        /// Every text-field setting comes as ten controls numbered 1 to 10; the shared handlers
        /// receive the control as sender, so nothing in ConnectLayoutEvents ties a shared handler
        /// to a field number.
        /// </summary>
        internal CheckEdit chkField1, chkField2, chkField3, chkField4, chkField5, chkField6, chkField7, chkField8, chkField9, chkField10;
        /// <summary>
        /// The not-null check boxes have no dedicated handlers and go to
        /// CheckEdit_EditValueChanged.
        /// </summary>
        internal CheckEdit chkFieldNotNull1, chkFieldNotNull2, chkFieldNotNull3, chkFieldNotNull4, chkFieldNotNull5, chkFieldNotNull6, chkFieldNotNull7, chkFieldNotNull8, chkFieldNotNull9, chkFieldNotNull10;
        internal SpinEdit sptFieldLeft1, sptFieldLeft2, sptFieldLeft3, sptFieldLeft4, sptFieldLeft5, sptFieldLeft6, sptFieldLeft7, sptFieldLeft8, sptFieldLeft9, sptFieldLeft10;
        internal SpinEdit sptFieldTop1, sptFieldTop2, sptFieldTop3, sptFieldTop4, sptFieldTop5, sptFieldTop6, sptFieldTop7, sptFieldTop8, sptFieldTop9, sptFieldTop10;
        internal SpinEdit sptFieldWidth1, sptFieldWidth2, sptFieldWidth3, sptFieldWidth4, sptFieldWidth5, sptFieldWidth6, sptFieldWidth7, sptFieldWidth8, sptFieldWidth9, sptFieldWidth10;
        internal SpinEdit sptFieldHeight1, sptFieldHeight2, sptFieldHeight3, sptFieldHeight4, sptFieldHeight5, sptFieldHeight6, sptFieldHeight7, sptFieldHeight8, sptFieldHeight9, sptFieldHeight10;
        /// <summary>
        /// Border and fore colours go to the shared PopupColorEdit_ColorChanged.
        /// </summary>
        internal PopupColorEdit FieldBorderColor1, FieldBorderColor2, FieldBorderColor3, FieldBorderColor4, FieldBorderColor5, FieldBorderColor6, FieldBorderColor7, FieldBorderColor8, FieldBorderColor9, FieldBorderColor10;
        internal SpinEdit sptFieldBorderThickness1, sptFieldBorderThickness2, sptFieldBorderThickness3, sptFieldBorderThickness4, sptFieldBorderThickness5, sptFieldBorderThickness6, sptFieldBorderThickness7, sptFieldBorderThickness8, sptFieldBorderThickness9, sptFieldBorderThickness10;
        internal SpinEdit sptFieldCornerRadius1, sptFieldCornerRadius2, sptFieldCornerRadius3, sptFieldCornerRadius4, sptFieldCornerRadius5, sptFieldCornerRadius6, sptFieldCornerRadius7, sptFieldCornerRadius8, sptFieldCornerRadius9, sptFieldCornerRadius10;
        internal SpinEdit sptFieldOpacity1, sptFieldOpacity2, sptFieldOpacity3, sptFieldOpacity4, sptFieldOpacity5, sptFieldOpacity6, sptFieldOpacity7, sptFieldOpacity8, sptFieldOpacity9, sptFieldOpacity10;
        internal PopupColorEdit FieldForeColor1, FieldForeColor2, FieldForeColor3, FieldForeColor4, FieldForeColor5, FieldForeColor6, FieldForeColor7, FieldForeColor8, FieldForeColor9, FieldForeColor10;
        /// <summary>
        /// FontEdit instances are put into the LookUpEditBase array next to ComboBoxEdit ones, so
        /// they must convert to that type for the array initializer to compile.
        /// </summary>
        internal FontEdit cmbFieldFontName1, cmbFieldFontName2, cmbFieldFontName3, cmbFieldFontName4, cmbFieldFontName5, cmbFieldFontName6, cmbFieldFontName7, cmbFieldFontName8, cmbFieldFontName9, cmbFieldFontName10;
        /// <summary>
        /// Field and header font sizes share FontSize_EditValueChanged, whereas the time font size
        /// has its own EditValueChanged and Validate handlers.
        /// </summary>
        internal ComboBoxEdit cmbFieldFontSize1, cmbFieldFontSize2, cmbFieldFontSize3, cmbFieldFontSize4, cmbFieldFontSize5, cmbFieldFontSize6, cmbFieldFontSize7, cmbFieldFontSize8, cmbFieldFontSize9, cmbFieldFontSize10;
        internal CheckEdit chkFieldFontBold1, chkFieldFontBold2, chkFieldFontBold3, chkFieldFontBold4, chkFieldFontBold5, chkFieldFontBold6, chkFieldFontBold7, chkFieldFontBold8, chkFieldFontBold9, chkFieldFontBold10;
        internal CheckEdit chkFieldFontItalic1, chkFieldFontItalic2, chkFieldFontItalic3, chkFieldFontItalic4, chkFieldFontItalic5, chkFieldFontItalic6, chkFieldFontItalic7, chkFieldFontItalic8, chkFieldFontItalic9, chkFieldFontItalic10;
        /// <summary>
        /// Each header check box has its own handler, matched by number, for example chkHeader3 to
        /// chkHeader3_EditValueChanged.
        /// </summary>
        internal CheckEdit chkHeader1, chkHeader2, chkHeader3, chkHeader4, chkHeader5, chkHeader6, chkHeader7, chkHeader8, chkHeader9, chkHeader10;
        /// <summary>
        /// All ten header text edits share txtHeader_EditValueChanged, so that handler must tell
        /// them apart by sender.
        /// </summary>
        internal TextEdit txtHeader1, txtHeader2, txtHeader3, txtHeader4, txtHeader5, txtHeader6, txtHeader7, txtHeader8, txtHeader9, txtHeader10;
        internal SpinEdit sptHeaderLeft1, sptHeaderLeft2, sptHeaderLeft3, sptHeaderLeft4, sptHeaderLeft5, sptHeaderLeft6, sptHeaderLeft7, sptHeaderLeft8, sptHeaderLeft9, sptHeaderLeft10;
        internal SpinEdit sptHeaderTop1, sptHeaderTop2, sptHeaderTop3, sptHeaderTop4, sptHeaderTop5, sptHeaderTop6, sptHeaderTop7, sptHeaderTop8, sptHeaderTop9, sptHeaderTop10;
        internal PopupColorEdit HeaderColor1, HeaderColor2, HeaderColor3, HeaderColor4, HeaderColor5, HeaderColor6, HeaderColor7, HeaderColor8, HeaderColor9, HeaderColor10;
        internal FontEdit cmbHeaderFontName1, cmbHeaderFontName2, cmbHeaderFontName3, cmbHeaderFontName4, cmbHeaderFontName5, cmbHeaderFontName6, cmbHeaderFontName7, cmbHeaderFontName8, cmbHeaderFontName9, cmbHeaderFontName10;
        internal ComboBoxEdit cmbHeaderFontSize1, cmbHeaderFontSize2, cmbHeaderFontSize3, cmbHeaderFontSize4, cmbHeaderFontSize5, cmbHeaderFontSize6, cmbHeaderFontSize7, cmbHeaderFontSize8, cmbHeaderFontSize9, cmbHeaderFontSize10;
        internal CheckEdit chkHeaderFontBold1, chkHeaderFontBold2, chkHeaderFontBold3, chkHeaderFontBold4, chkHeaderFontBold5, chkHeaderFontBold6, chkHeaderFontBold7, chkHeaderFontBold8, chkHeaderFontBold9, chkHeaderFontBold10;
        internal CheckEdit chkHeaderFontItalic1, chkHeaderFontItalic2, chkHeaderFontItalic3, chkHeaderFontItalic4, chkHeaderFontItalic5, chkHeaderFontItalic6, chkHeaderFontItalic7, chkHeaderFontItalic8, chkHeaderFontItalic9, chkHeaderFontItalic10;
        /// <summary>
        /// Each apply button has its own Click handler, matched by number like the field and header
        /// check boxes.
        /// </summary>
        internal Button cmdApplyField1, cmdApplyField2, cmdApplyField3, cmdApplyField4, cmdApplyField5, cmdApplyField6, cmdApplyField7, cmdApplyField8, cmdApplyField9, cmdApplyField10;

        // Other settings
        internal LayoutPanel panelOther;
        /// <summary>
        /// The time settings mostly have dedicated handlers; the exceptions are cmbTimeFormat,
        /// which uses the shared lookup handler, and the three spin edits, which use the shared
        /// spin handler.
        /// </summary>
        internal CheckEdit chkTimeEnabled;
        internal ComboBoxEdit cmbTimeFormat;
        internal PopupColorEdit TimeColor;
        internal FontEdit cmbTimeFontName;
        /// <summary>
        /// This combo gets both EditValueChanged and Validate handlers; no other font-size combo
        /// gets a Validate handler here.
        /// </summary>
        internal ComboBoxEdit cmbTimeFontSize;
        internal CheckEdit chkTimeFontBold, chkTimeFontItalic;
        internal SpinEdit sptTimeLeft, sptTimeTop, sptTimeAngle;
        internal Button cmdApplyTime;
        /// <summary>
        /// Both JPEG quality spin edits use the shared spin handler.
        /// </summary>
        internal SpinEdit sptJpegQualityPhoto, sptJpegQualityWindow;
        /// <summary>
        /// The three file-required check boxes and chkSaveSuccessfullMessage go to the shared
        /// CheckEdit handler.
        /// </summary>
        internal CheckEdit chkPhotoFileRequired, chkWindowFileRequired, chkInkFileRequired;
        /// <summary>
        /// Both radio buttons share InputMode_Checked. WPF raises Checked only when a button
        /// becomes checked, not when it is unchecked, so the handler fires once per switch, for the
        /// newly chosen option.
        /// </summary>
        internal RadioButton optQueryInput, optFreeInput;
        internal CheckEdit chkSaveSuccessfullMessage;

        /**
         * Hooks the window and its controls up to their handlers.
         **/
        private void ConnectLayoutEvents()
        {
            // Every field used here must already hold its control, because one that is still null
            // throws a NullReferenceException at its line, and the subscriptions made before it
            // stay attached. Each += adds another delegate, so calling this method twice runs
            // every handler twice per event. Loaded must be subscribed before WPF raises it, or
            // Window_Loaded misses that load.
            Loaded += Window_Loaded;
            Closing += Window_Closing;
            Unloaded += Window_Unloaded;

            // Menu items raise ItemClick, the DevExpress bar item event, rather than a WPF Click
            // event.
            bFileNew.ItemClick += bFileNew_ItemClick;
            bFileOpen.ItemClick += bFileOpen_ItemClick;
            bFileSave.ItemClick += bFileSave_ItemClick;
            bFileStart.ItemClick += bFileStart_ItemClick;
            bFileSamples.ItemClick += bFileSamples_ItemClick;
            bFileExit.ItemClick += bFileExit_ItemClick;
            bHelpContents.ItemClick += bHelpContents_ItemClick;
            bHelpPurchase.ItemClick += bHelpPurchase_ItemClick;
            bHelpWeb.ItemClick += bHelpWeb_ItemClick;
            bHelpAbout.ItemClick += bHelpAbout_ItemClick;
            // The status-bar site link reuses the Help web handler instead of having one of its
            // own.
            bSiteLink.ItemClick += bHelpWeb_ItemClick;

            // The only preview-area subscription; the other preview elements get no events here.
            videoPlayer.MediaEnded += videoPlayer_MediaEnded;

            // Webcam controls keep their dedicated handlers; their spin edits are wired later
            // through the shared array.
            chkWebcamEnabled.EditValueChanged += chkWebcamEnabled_EditValueChanged;
            cmbCamera.EditValueChanged += cmbCamera_EditValueChanged;
            cmbResolution.EditValueChanged += cmbResolution_EditValueChanged;
            cmdApplyWebcam.Click += cmdApplyWebcam_Click;
            chkFrameEnabled.EditValueChanged += chkFrameEnabled_EditValueChanged;
            cmdFramePicture.Click += cmdFramePicture_Click;
            cmdDeleteFramePicture.Click += cmdDeleteFramePicture_Click;
            cmdApplyFrame.Click += cmdApplyFrame_Click;
            chkPhotoMaskEnabled.EditValueChanged += chkPhotoMaskEnabled_EditValueChanged;
            cmdPhotoMaskPicture.Click += cmdPhotoMaskPicture_Click;
            cmdDeletePhotoMaskPicture.Click += cmdDeletePhotoMaskPicture_Click;

            // Background panel controls with specific behaviour; the window and video spin edits
            // are wired later in the spin array.
            chkFullScreen.EditValueChanged += chkFullScreen_EditValueChanged;
            cmdApplyCanvasSize.Click += cmdApplyCanvasSize_Click;
            BackColor.ColorChanged += BackColor_ColorChanged;
            cmdBackPicture.Click += cmdBackPicture_Click;
            cmdDeleteBackPicture.Click += cmdDeleteBackPicture_Click;
            chkVideoEnabled.EditValueChanged += chkVideoEnabled_EditValueChanged;
            cmdBackVideo.Click += cmdBackVideo_Click;
            cmdDeleteBackVideo.Click += cmdDeleteBackVideo_Click;
            cmdApplyVideoSize.Click += cmdApplyVideoSize_Click;
            chkVideoMaskEnabled.EditValueChanged += chkVideoMaskEnabled_EditValueChanged;
            cmdVideoMaskPicture.Click += cmdVideoMaskPicture_Click;
            cmdDeleteVideoMaskPicture.Click += cmdDeleteVideoMaskPicture_Click;

            // Six button groups wired in the same order: enable, animation, picture, delete
            // picture, apply. A new group follows the same five lines and also adds its three spin
            // edits to the spin array.
            chkCaptureButton.EditValueChanged += chkCaptureButton_EditValueChanged;
            cmbAnimationCaptureButton.SelectedIndexChanged += cmbAnimationCaptureButton_SelectedIndexChanged;
            cmdCaptureButtonPicture.Click += cmdCaptureButtonPicture_Click;
            cmdDeleteCaptureButtonPicture.Click += cmdDeleteCaptureButtonPicture_Click;
            cmdApplyCaptureButton.Click += cmdApplyCaptureButton_Click;
            chkRecaptureButton.EditValueChanged += chkRecaptureButton_EditValueChanged;
            cmbAnimationRecaptureButton.SelectedIndexChanged += cmbAnimationRecaptureButton_SelectedIndexChanged;
            cmdRecaptureButtonPicture.Click += cmdRecaptureButtonPicture_Click;
            cmdDeleteRecaptureButtonPicture.Click += cmdDeleteRecaptureButtonPicture_Click;
            cmdApplyRecaptureButton.Click += cmdApplyRecaptureButton_Click;
            chkWriteColorButton.EditValueChanged += chkWriteColorButton_EditValueChanged;
            cmbAnimationWriteColorButton.SelectedIndexChanged += cmbAnimationWriteColorButton_SelectedIndexChanged;
            cmdWriteColorButtonPicture.Click += cmdWriteColorButtonPicture_Click;
            cmdDeleteWriteColorButtonPicture.Click += cmdDeleteWriteColorButtonPicture_Click;
            cmdApplyWriteColorButton.Click += cmdApplyWriteColorButton_Click;
            chkRewriteButton.EditValueChanged += chkRewriteButton_EditValueChanged;
            cmbAnimationRewriteButton.SelectedIndexChanged += cmbAnimationRewriteButton_SelectedIndexChanged;
            cmdRewriteButtonPicture.Click += cmdRewriteButtonPicture_Click;
            cmdDeleteRewriteButtonPicture.Click += cmdDeleteRewriteButtonPicture_Click;
            cmdApplyRewriteButton.Click += cmdApplyRewriteButton_Click;
            chkSaveButton.EditValueChanged += chkSaveButton_EditValueChanged;
            cmbAnimationSaveButton.SelectedIndexChanged += cmbAnimationSaveButton_SelectedIndexChanged;
            cmdSaveButtonPicture.Click += cmdSaveButtonPicture_Click;
            cmdDeleteSaveButtonPicture.Click += cmdDeleteSaveButtonPicture_Click;
            cmdApplySaveButton.Click += cmdApplySaveButton_Click;
            chkQueryButton.EditValueChanged += chkQueryButton_EditValueChanged;
            cmbAnimationQueryButton.SelectedIndexChanged += cmbAnimationQueryButton_SelectedIndexChanged;
            cmdQueryButtonPicture.Click += cmdQueryButtonPicture_Click;
            cmdDeleteQueryButtonPicture.Click += cmdDeleteQueryButtonPicture_Click;
            cmdApplyQueryButton.Click += cmdApplyQueryButton_Click;

            // Field enable check boxes each get their own numbered handler, in contrast to the
            // other field check boxes, which share one.
            chkField1.EditValueChanged += chkField1_EditValueChanged;
            chkField2.EditValueChanged += chkField2_EditValueChanged;
            chkField3.EditValueChanged += chkField3_EditValueChanged;
            chkField4.EditValueChanged += chkField4_EditValueChanged;
            chkField5.EditValueChanged += chkField5_EditValueChanged;
            chkField6.EditValueChanged += chkField6_EditValueChanged;
            chkField7.EditValueChanged += chkField7_EditValueChanged;
            chkField8.EditValueChanged += chkField8_EditValueChanged;
            chkField9.EditValueChanged += chkField9_EditValueChanged;
            chkField10.EditValueChanged += chkField10_EditValueChanged;

            // Header enable check boxes, one handler per number.
            chkHeader1.EditValueChanged += chkHeader1_EditValueChanged;
            chkHeader2.EditValueChanged += chkHeader2_EditValueChanged;
            chkHeader3.EditValueChanged += chkHeader3_EditValueChanged;
            chkHeader4.EditValueChanged += chkHeader4_EditValueChanged;
            chkHeader5.EditValueChanged += chkHeader5_EditValueChanged;
            chkHeader6.EditValueChanged += chkHeader6_EditValueChanged;
            chkHeader7.EditValueChanged += chkHeader7_EditValueChanged;
            chkHeader8.EditValueChanged += chkHeader8_EditValueChanged;
            chkHeader9.EditValueChanged += chkHeader9_EditValueChanged;
            chkHeader10.EditValueChanged += chkHeader10_EditValueChanged;

            // Apply buttons, one Click handler per field number.
            cmdApplyField1.Click += cmdApplyField1_Click;
            cmdApplyField2.Click += cmdApplyField2_Click;
            cmdApplyField3.Click += cmdApplyField3_Click;
            cmdApplyField4.Click += cmdApplyField4_Click;
            cmdApplyField5.Click += cmdApplyField5_Click;
            cmdApplyField6.Click += cmdApplyField6_Click;
            cmdApplyField7.Click += cmdApplyField7_Click;
            cmdApplyField8.Click += cmdApplyField8_Click;
            cmdApplyField9.Click += cmdApplyField9_Click;
            cmdApplyField10.Click += cmdApplyField10_Click;

            // Time settings, each with its own handler; only cmbTimeFontSize also handles
            // Validate.
            chkTimeEnabled.EditValueChanged += chkTimeEnabled_EditValueChanged;
            TimeColor.ColorChanged += TimeColor_ColorChanged;
            cmbTimeFontName.EditValueChanged += cmbTimeFontName_EditValueChanged;
            cmbTimeFontSize.EditValueChanged += cmbTimeFontSize_EditValueChanged;
            // Validate is the DevExpress editor event raised when the entered value is checked,
            // which lets this combo screen a typed font size separately from the change
            // notification above.
            cmbTimeFontSize.Validate += cmbTimeFontSize_Validate;
            chkTimeFontBold.EditValueChanged += chkTimeFontBold_EditValueChanged;
            chkTimeFontItalic.EditValueChanged += chkTimeFontItalic_EditValueChanged;
            cmdApplyTime.Click += cmdApplyTime_Click;
            // Both input-mode radio buttons report to the same handler.
            optQueryInput.Checked += InputMode_Checked;
            optFreeInput.Checked += InputMode_Checked;

            // Every spin edit in this array reports through one handler, so a spin edit left out
            // of it raises no change notification at all. The list currently runs through the
            // webcam, frame, write, window, video, button, field, header, time and JPEG controls.
            SpinEdit[] spinEdits =
            {
                sptWebcamLeft, sptWebcamTop, sptWebcamWidth, sptWebcamHeight, sptWebcamAngle, sptWebcamOpacity,
                sptFrameOpacity, sptWriteWidth, sptWriteHeight,
                sptWindowLeft, sptWindowTop, sptWindowWidth, sptWindowHeight,
                sptVideoLeft, sptVideoTop, sptVideoWidth, sptVideoHeight, sptVideoAngle, sptVideoOpacity,
                sptCaptureButtonLeft, sptCaptureButtonTop, sptCaptureButtonOpacity,
                sptRecaptureButtonLeft, sptRecaptureButtonTop, sptRecaptureButtonOpacity,
                sptWriteColorButtonLeft, sptWriteColorButtonTop, sptWriteColorButtonOpacity,
                sptRewriteButtonLeft, sptRewriteButtonTop, sptRewriteButtonOpacity,
                sptSaveButtonLeft, sptSaveButtonTop, sptSaveButtonOpacity,
                sptQueryButtonLeft, sptQueryButtonTop, sptQueryButtonOpacity,
                sptFieldLeft1, sptFieldLeft2, sptFieldLeft3, sptFieldLeft4, sptFieldLeft5, sptFieldLeft6, sptFieldLeft7, sptFieldLeft8, sptFieldLeft9, sptFieldLeft10,
                sptFieldTop1, sptFieldTop2, sptFieldTop3, sptFieldTop4, sptFieldTop5, sptFieldTop6, sptFieldTop7, sptFieldTop8, sptFieldTop9, sptFieldTop10,
                sptFieldWidth1, sptFieldWidth2, sptFieldWidth3, sptFieldWidth4, sptFieldWidth5, sptFieldWidth6, sptFieldWidth7, sptFieldWidth8, sptFieldWidth9, sptFieldWidth10,
                sptFieldHeight1, sptFieldHeight2, sptFieldHeight3, sptFieldHeight4, sptFieldHeight5, sptFieldHeight6, sptFieldHeight7, sptFieldHeight8, sptFieldHeight9, sptFieldHeight10,
                sptFieldBorderThickness1, sptFieldBorderThickness2, sptFieldBorderThickness3, sptFieldBorderThickness4, sptFieldBorderThickness5, sptFieldBorderThickness6, sptFieldBorderThickness7, sptFieldBorderThickness8, sptFieldBorderThickness9, sptFieldBorderThickness10,
                sptFieldCornerRadius1, sptFieldCornerRadius2, sptFieldCornerRadius3, sptFieldCornerRadius4, sptFieldCornerRadius5, sptFieldCornerRadius6, sptFieldCornerRadius7, sptFieldCornerRadius8, sptFieldCornerRadius9, sptFieldCornerRadius10,
                sptFieldOpacity1, sptFieldOpacity2, sptFieldOpacity3, sptFieldOpacity4, sptFieldOpacity5, sptFieldOpacity6, sptFieldOpacity7, sptFieldOpacity8, sptFieldOpacity9, sptFieldOpacity10,
                sptHeaderLeft1, sptHeaderLeft2, sptHeaderLeft3, sptHeaderLeft4, sptHeaderLeft5, sptHeaderLeft6, sptHeaderLeft7, sptHeaderLeft8, sptHeaderLeft9, sptHeaderLeft10,
                sptHeaderTop1, sptHeaderTop2, sptHeaderTop3, sptHeaderTop4, sptHeaderTop5, sptHeaderTop6, sptHeaderTop7, sptHeaderTop8, sptHeaderTop9, sptHeaderTop10,
                sptTimeLeft, sptTimeTop, sptTimeAngle,
                sptJpegQualityPhoto, sptJpegQualityWindow
            };
            // A null element in the array would not fail at creation but would throw here when its
            // += is reached.
            foreach (SpinEdit spinEdit in spinEdits)
            {
                spinEdit.EditValueChanged += SpinEdit_EditValueChanged;
            }

            // Check boxes with no individual behaviour; the enable boxes that have their own
            // handlers are absent from this list so that they are not subscribed twice.
            CheckEdit[] checkEdits =
            {
                chkWriteEnabled,
                chkFieldNotNull1, chkFieldNotNull2, chkFieldNotNull3, chkFieldNotNull4, chkFieldNotNull5, chkFieldNotNull6, chkFieldNotNull7, chkFieldNotNull8, chkFieldNotNull9, chkFieldNotNull10,
                chkFieldFontBold1, chkFieldFontBold2, chkFieldFontBold3, chkFieldFontBold4, chkFieldFontBold5, chkFieldFontBold6, chkFieldFontBold7, chkFieldFontBold8, chkFieldFontBold9, chkFieldFontBold10,
                chkFieldFontItalic1, chkFieldFontItalic2, chkFieldFontItalic3, chkFieldFontItalic4, chkFieldFontItalic5, chkFieldFontItalic6, chkFieldFontItalic7, chkFieldFontItalic8, chkFieldFontItalic9, chkFieldFontItalic10,
                chkHeaderFontBold1, chkHeaderFontBold2, chkHeaderFontBold3, chkHeaderFontBold4, chkHeaderFontBold5, chkHeaderFontBold6, chkHeaderFontBold7, chkHeaderFontBold8, chkHeaderFontBold9, chkHeaderFontBold10,
                chkHeaderFontItalic1, chkHeaderFontItalic2, chkHeaderFontItalic3, chkHeaderFontItalic4, chkHeaderFontItalic5, chkHeaderFontItalic6, chkHeaderFontItalic7, chkHeaderFontItalic8, chkHeaderFontItalic9, chkHeaderFontItalic10,
                chkPhotoFileRequired, chkWindowFileRequired, chkInkFileRequired, chkSaveSuccessfullMessage
            };
            // The shared check handler receives the changed CheckEdit as sender.
            foreach (CheckEdit checkEdit in checkEdits)
            {
                checkEdit.EditValueChanged += CheckEdit_EditValueChanged;
            }

            // The array is typed as LookUpEditBase so that ComboBoxEdit and FontEdit instances can
            // share one loop; they are wired through SelectedIndexChanged, not EditValueChanged.
            LookUpEditBase[] lookUpEdits =
            {
                cmbStylusTip, cmbDefaultWriteColorIndex,
                cmbFieldFontName1, cmbFieldFontName2, cmbFieldFontName3, cmbFieldFontName4, cmbFieldFontName5, cmbFieldFontName6, cmbFieldFontName7, cmbFieldFontName8, cmbFieldFontName9, cmbFieldFontName10,
                cmbHeaderFontName1, cmbHeaderFontName2, cmbHeaderFontName3, cmbHeaderFontName4, cmbHeaderFontName5, cmbHeaderFontName6, cmbHeaderFontName7, cmbHeaderFontName8, cmbHeaderFontName9, cmbHeaderFontName10,
                cmbTimeFormat
            };
            // A typed value that matches no item may change EditValue without changing the
            // selected index, so it would not reach ComboBox_SelectedIndexChanged.
            foreach (LookUpEditBase lookUpEdit in lookUpEdits)
            {
                lookUpEdit.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
            }

            // Write, field border, field fore and header colours: 38 editors in all, while
            // BackColor and TimeColor keep their own handlers.
            PopupColorEdit[] colorEdits =
            {
                WriteColor1, WriteColor2, WriteColor3, WriteColor4, WriteColor5, WriteColor6, WriteColor7, WriteColor8,
                FieldBorderColor1, FieldBorderColor2, FieldBorderColor3, FieldBorderColor4, FieldBorderColor5, FieldBorderColor6, FieldBorderColor7, FieldBorderColor8, FieldBorderColor9, FieldBorderColor10,
                FieldForeColor1, FieldForeColor2, FieldForeColor3, FieldForeColor4, FieldForeColor5, FieldForeColor6, FieldForeColor7, FieldForeColor8, FieldForeColor9, FieldForeColor10,
                HeaderColor1, HeaderColor2, HeaderColor3, HeaderColor4, HeaderColor5, HeaderColor6, HeaderColor7, HeaderColor8, HeaderColor9, HeaderColor10
            };
            // ColorChanged is the DevExpress PopupColorEdit event raised when the chosen colour
            // changes.
            foreach (PopupColorEdit colorEdit in colorEdits)
            {
                colorEdit.ColorChanged += PopupColorEdit_ColorChanged;
            }

            // Twenty font-size combos, ten for fields and ten for headers; cmbTimeFontSize is
            // wired separately above.
            ComboBoxEdit[] fontSizeEdits =
            {
                cmbFieldFontSize1, cmbFieldFontSize2, cmbFieldFontSize3, cmbFieldFontSize4, cmbFieldFontSize5, cmbFieldFontSize6, cmbFieldFontSize7, cmbFieldFontSize8, cmbFieldFontSize9, cmbFieldFontSize10,
                cmbHeaderFontSize1, cmbHeaderFontSize2, cmbHeaderFontSize3, cmbHeaderFontSize4, cmbHeaderFontSize5, cmbHeaderFontSize6, cmbHeaderFontSize7, cmbHeaderFontSize8, cmbHeaderFontSize9, cmbHeaderFontSize10
            };
            // These use EditValueChanged, so a typed size is reported too, not only a selection
            // from the list.
            foreach (ComboBoxEdit fontSizeEdit in fontSizeEdits)
            {
                fontSizeEdit.EditValueChanged += FontSize_EditValueChanged;
            }

            // The ten header text editors from the property panel; the preview header text blocks
            // are not in this list.
            TextEdit[] headerTexts =
            {
                txtHeader1, txtHeader2, txtHeader3, txtHeader4, txtHeader5, txtHeader6, txtHeader7, txtHeader8, txtHeader9, txtHeader10
            };
            // The shared header-text handler is reached on every edit value change of any of the
            // ten editors.
            foreach (TextEdit headerText in headerTexts)
            {
                headerText.EditValueChanged += txtHeader_EditValueChanged;
            }
        }
    }
}
