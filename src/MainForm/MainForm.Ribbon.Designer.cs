using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using Newtonsoft.Json;
using Image = System.Drawing.Image;
using Timer = System.Windows.Forms.Timer;

namespace MainForm
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        
        /// <summary>
        /// Builds the whole window; setup continues in InitializeHomeAndMeetingPages,
        /// InitializeLoginAndRegisterPages, InitializeIntroPages and InitializeBroadcastPage, called
        /// last and in that order. Ribbon item Ids must stay below MaxItemId 97. Desktop and camera
        /// checks share GroupIndex 1, so only one of them stays checked.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tabbedView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barDocument = new DevExpress.XtraBars.BarSubItem();
            this.barBtnOpenDoc = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCloseDoc = new DevExpress.XtraBars.BarButtonItem();
            this.barSubDesktop = new DevExpress.XtraBars.BarSubItem();
            this.barCheckDesktop = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckDesktopExtend = new DevExpress.XtraBars.BarCheckItem();
            this.barSubCamera = new DevExpress.XtraBars.BarSubItem();
            this.barCheckCamera1 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckCamera2 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckCamera3 = new DevExpress.XtraBars.BarCheckItem();
            this.barSubVideo = new DevExpress.XtraBars.BarSubItem();
            this.barSubAudio = new DevExpress.XtraBars.BarSubItem();
            this.barCheckAudioComputer = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckAudio1 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckAudio2 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckAudio3 = new DevExpress.XtraBars.BarCheckItem();
            this.skinRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.barBtnFullScreen = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barSubBandwidth = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItemSuperHigh = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemHigh = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemFluency = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barBtnZone = new DevExpress.XtraBars.BarButtonItem();
            this.barItemDownBand = new DevExpress.XtraBars.BarStaticItem();
            this.barItemUpBand = new DevExpress.XtraBars.BarStaticItem();
            this.barItemNetStatusGood = new DevExpress.XtraBars.BarStaticItem();
            this.barItemNetStatusBad = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barLabelMessage = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.employeesNavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.customersNavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.mainNavFrame = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.loginLinkLabel = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.lbMainTips = new DevExpress.XtraEditors.LabelControl();
            this.lbMainTitle = new DevExpress.XtraEditors.LabelControl();
            this.lbMainBoardcasting = new DevExpress.XtraEditors.LabelControl();
            this.lbMainScreening = new DevExpress.XtraEditors.LabelControl();
            this.lbMainRemoteScreening = new DevExpress.XtraEditors.LabelControl();
            this.lbMainFaceScreening = new DevExpress.XtraEditors.LabelControl();
            this.btnFaceScreening = new DevExpress.XtraEditors.SimpleButton();
            this.btnScreening = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoteScreening = new DevExpress.XtraEditors.SimpleButton();
            this.btnBoardcasting = new DevExpress.XtraEditors.SimpleButton();
            this.navigationPage5 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navVideFrame = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.navPageAxOffice = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.axOfficeCtrl = new AxEDOfficeLib.AxEDOffice();
            this.navPageRemote = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.lbVideoPanel3 = new System.Windows.Forms.Label();
            this.lbVideoPanel2 = new System.Windows.Forms.Label();
            this.lbVideoPanel1 = new System.Windows.Forms.Label();
            this.lbVideoPanel0 = new System.Windows.Forms.Label();
            this.peRemoteCover = new DevExpress.XtraEditors.PictureEdit();
            this.sidePanel2 = new DevExpress.XtraEditors.SidePanel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.btnChatSend = new System.Windows.Forms.Button();
            this.tbChatToSend = new System.Windows.Forms.TextBox();
            this.rtbChatMessage = new System.Windows.Forms.RichTextBox();
            this.listBoxUsers = new DevExpress.XtraEditors.ListBoxControl();
            this.panelLocalView = new DevExpress.XtraEditors.PanelControl();
            this.peLocalViewCover = new DevExpress.XtraEditors.PictureEdit();
            this.winUIBtnControl = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.btnScreeningExit = new DevExpress.XtraEditors.SimpleButton();
            this.lbScreeningPwd = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.navigationPage8 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.btnLoginCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lbLoginErrorMsg = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelJumpToRegister = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.teLoginUser = new DevExpress.XtraEditors.TextEdit();
            this.teLoginPwd = new DevExpress.XtraEditors.TextEdit();
            this.ceLoginAutoLogin = new DevExpress.XtraEditors.CheckEdit();
            this.btnLoginSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.layoutCtrlGroupLogin = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.navigationPage9 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.hyperlinkLabelControl1 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.btnRegisterCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lbRegisterErrorMsg = new DevExpress.XtraEditors.LabelControl();
            this.teRegisterNick = new DevExpress.XtraEditors.TextEdit();
            this.teRegisterPwd1 = new DevExpress.XtraEditors.TextEdit();
            this.btnRegisterSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.teRegisterPwd = new DevExpress.XtraEditors.TextEdit();
            this.teRegisterUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.teRegisterOrginzeCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutCtrlRegister = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.navigationPage6 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.linkFaceCreate = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.btnFaceIntroCreate = new DevExpress.XtraEditors.SimpleButton();
            this.btnFaceIntroReturn = new DevExpress.XtraEditors.SimpleButton();
            this.lbFaceIntroErrorMsg = new DevExpress.XtraEditors.LabelControl();
            this.teFaceIntroPwd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.layoutCtrlFace = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.navigationPage11 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.btnRemoteIntroReturn = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoteIntroJoin = new DevExpress.XtraEditors.SimpleButton();
            this.lbRemoteIntroErrorMsg = new DevExpress.XtraEditors.LabelControl();
            this.teRemoteIntroPwd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelRemoteIntroCreate = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.layoutCtrlRemote = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCtrItemRemoteJoin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.navigationPage12 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            this.linkProjectorStandby = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.lbProjectorErrMsg = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.btnWirelessIntroReturn = new DevExpress.XtraEditors.SimpleButton();
            this.btnProjectorJoin = new DevExpress.XtraEditors.SimpleButton();
            this.teProjectorPwd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.layoutCtrlScreening = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.navigationPage10 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.linkBoardCastCreate = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.btnBoardcastCreate = new DevExpress.XtraEditors.SimpleButton();
            this.btnBoardcastingIntroReturn = new DevExpress.XtraEditors.SimpleButton();
            this.lbBoardcastErrMsg = new DevExpress.XtraEditors.LabelControl();
            this.teBoardcastServerAddr = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.layoutCtrlBoardcast = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.officeNavigationBar = new DevExpress.XtraBars.Navigation.OfficeNavigationBar();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.eployeesTileBarItem = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.navigationPage3 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.navigationPage7 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.backGroundLogin = new System.ComponentModel.BackgroundWorker();
            this.backGroudRegister = new System.ComponentModel.BackgroundWorker();
            this.tmOfJoinTime = new System.Windows.Forms.Timer(this.components);
            this.tmOfRefresh = new System.Windows.Forms.Timer(this.components);
            this.alertPanel = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainNavFrame)).BeginInit();
            this.mainNavFrame.SuspendLayout();
            this.navigationPage1.SuspendLayout();
            this.navigationPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navVideFrame)).BeginInit();
            this.navVideFrame.SuspendLayout();
            this.navPageAxOffice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axOfficeCtrl)).BeginInit();
            this.navPageRemote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peRemoteCover.Properties)).BeginInit();
            this.sidePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLocalView)).BeginInit();
            this.panelLocalView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peLocalViewCover.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            this.navigationPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teLoginUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLoginPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLoginAutoLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCtrlGroupLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            this.navigationPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teRegisterNick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegisterPwd1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegisterPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegisterUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegisterOrginzeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCtrlRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            this.navigationPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teFaceIntroPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCtrlFace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            this.navigationPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teRemoteIntroPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCtrlRemote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCtrItemRemoteJoin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            this.navigationPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).BeginInit();
            this.layoutControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teProjectorPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCtrlScreening)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            this.navigationPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teBoardcastServerAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCtrlBoardcast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.officeNavigationBar)).BeginInit();
            this.navigationPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.navigationPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.AllowMinimizeRibbon = false;
            this.ribbonControl.AutoSizeItems = true;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.barDocument,
            this.barSubDesktop,
            this.barSubCamera,
            this.barSubVideo,
            this.barSubAudio,
            this.skinRibbonGalleryBarItem1,
            this.barBtnFullScreen,
            this.barBtnAbout,
            this.barSubBandwidth,
            this.barStaticItem1,
            this.barCheckCamera2,
            this.barCheckCamera3,
            this.barCheckDesktop,
            this.barCheckDesktopExtend,
            this.barCheckAudioComputer,
            this.barCheckAudio1,
            this.barCheckAudio2,
            this.barCheckCamera1,
            this.barCheckAudio3,
            this.barBtnZone,
            this.barCheckItemSuperHigh,
            this.barCheckItemHigh,
            this.barCheckItemFluency,
            this.barItemDownBand,
            this.barItemUpBand,
            this.barBtnOpenDoc,
            this.barBtnCloseDoc,
            this.barItemNetStatusGood,
            this.barItemNetStatusBad,
            this.barButtonItem2,
            this.barLabelMessage,
            this.barButtonItem1});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 97;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.PageCategoryAlignment = DevExpress.XtraBars.Ribbon.RibbonPageCategoryAlignment.Left;
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowItemCaptionsInPageHeader = true;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl.Size = new System.Drawing.Size(1197, 128);
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonControl.Click += new System.EventHandler(this.ribbonControl_Click);
            // 
            // barDocument
            // 
            this.barDocument.Caption = "打开文档";
            this.barDocument.Id = 46;
            this.barDocument.ImageOptions.ImageUri.Uri = "AddItem";
            this.barDocument.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barDocument.ImageOptions.SvgImage")));
            this.barDocument.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnOpenDoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCloseDoc)});
            this.barDocument.Name = "barDocument";
            // 
            // barBtnOpenDoc
            // 
            this.barBtnOpenDoc.Caption = "选择文档";
            this.barBtnOpenDoc.Id = 85;
            this.barBtnOpenDoc.Name = "barBtnOpenDoc";
            this.barBtnOpenDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPPT_ItemClick);
            // 
            // barBtnCloseDoc
            // 
            this.barBtnCloseDoc.Caption = "关闭文档";
            this.barBtnCloseDoc.Id = 86;
            this.barBtnCloseDoc.Name = "barBtnCloseDoc";
            this.barBtnCloseDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCloseDoc_ItemClick);
            // 
            // barSubDesktop
            // 
            this.barSubDesktop.Caption = "打开桌面";
            this.barSubDesktop.Id = 47;
            this.barSubDesktop.ImageOptions.ImageUri.Uri = "TopAndBottom";
            this.barSubDesktop.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubDesktop.ImageOptions.SvgImage")));
            this.barSubDesktop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCheckDesktop, "", true, false, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barCheckDesktopExtend, "桌面②", false, false, true, 0)});
            this.barSubDesktop.Name = "barSubDesktop";
            // 
            // barCheckDesktop
            // 
            this.barCheckDesktop.AllowAllUp = true;
            this.barCheckDesktop.Caption = "桌面①当前桌面";
            this.barCheckDesktop.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckDesktop.GroupIndex = 1;
            this.barCheckDesktop.Id = 72;
            this.barCheckDesktop.Name = "barCheckDesktop";
            this.barCheckDesktop.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckDesktop_CheckedChanged);
            // 
            // barCheckDesktopExtend
            // 
            this.barCheckDesktopExtend.Caption = "桌面②";
            this.barCheckDesktopExtend.Enabled = false;
            this.barCheckDesktopExtend.GroupIndex = 1;
            this.barCheckDesktopExtend.Id = 73;
            this.barCheckDesktopExtend.Name = "barCheckDesktopExtend";
            this.barCheckDesktopExtend.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckDesktopExtend_CheckedChanged);
            // 
            // barSubCamera
            // 
            this.barSubCamera.Caption = "打开摄像头";
            this.barSubCamera.Id = 48;
            this.barSubCamera.ImageOptions.ImageUri.Uri = "Home";
            this.barSubCamera.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubCamera.ImageOptions.SvgImage")));
            this.barSubCamera.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckCamera1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckCamera2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckCamera3)});
            this.barSubCamera.Name = "barSubCamera";
            // 
            // barCheckCamera1
            // 
            this.barCheckCamera1.Caption = "摄像头①";
            this.barCheckCamera1.Enabled = false;
            this.barCheckCamera1.GroupIndex = 1;
            this.barCheckCamera1.Id = 77;
            this.barCheckCamera1.Name = "barCheckCamera1";
            this.barCheckCamera1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckCamera1_CheckedChanged);
            // 
            // barCheckCamera2
            // 
            this.barCheckCamera2.Caption = "摄像头②";
            this.barCheckCamera2.Enabled = false;
            this.barCheckCamera2.GroupIndex = 1;
            this.barCheckCamera2.Id = 69;
            this.barCheckCamera2.Name = "barCheckCamera2";
            this.barCheckCamera2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckCamera2_CheckedChanged);
            // 
            // barCheckCamera3
            // 
            this.barCheckCamera3.Caption = "摄像头③";
            this.barCheckCamera3.Enabled = false;
            this.barCheckCamera3.GroupIndex = 1;
            this.barCheckCamera3.Id = 71;
            this.barCheckCamera3.Name = "barCheckCamera3";
            this.barCheckCamera3.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckCamera3_CheckedChanged);
            // 
            // barSubVideo
            // 
            this.barSubVideo.Caption = "打开影片";
            this.barSubVideo.Id = 49;
            this.barSubVideo.ImageOptions.ImageUri.Uri = "DoubleLast";
            this.barSubVideo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubVideo.ImageOptions.SvgImage")));
            this.barSubVideo.Name = "barSubVideo";
            this.barSubVideo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubAudio
            // 
            this.barSubAudio.Caption = "切换声音";
            this.barSubAudio.Id = 50;
            this.barSubAudio.ImageOptions.ImageUri.Uri = "Chart";
            this.barSubAudio.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckAudioComputer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckAudio1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckAudio2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckAudio3)});
            this.barSubAudio.Name = "barSubAudio";
            // 
            // barCheckAudioComputer
            // 
            this.barCheckAudioComputer.Caption = "电脑声音";
            this.barCheckAudioComputer.GroupIndex = 4;
            this.barCheckAudioComputer.Id = 74;
            this.barCheckAudioComputer.Name = "barCheckAudioComputer";
            this.barCheckAudioComputer.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckAudioComputer_CheckedChanged);
            // 
            // barCheckAudio1
            // 
            this.barCheckAudio1.Caption = "声卡①";
            this.barCheckAudio1.Enabled = false;
            this.barCheckAudio1.GroupIndex = 4;
            this.barCheckAudio1.Id = 75;
            this.barCheckAudio1.Name = "barCheckAudio1";
            this.barCheckAudio1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckAudio1_CheckedChanged);
            // 
            // barCheckAudio2
            // 
            this.barCheckAudio2.Caption = "声卡②";
            this.barCheckAudio2.Enabled = false;
            this.barCheckAudio2.GroupIndex = 4;
            this.barCheckAudio2.Id = 76;
            this.barCheckAudio2.Name = "barCheckAudio2";
            this.barCheckAudio2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckAudio2_CheckedChanged);
            // 
            // barCheckAudio3
            // 
            this.barCheckAudio3.Caption = "声卡③";
            this.barCheckAudio3.Enabled = false;
            this.barCheckAudio3.GroupIndex = 4;
            this.barCheckAudio3.Id = 78;
            this.barCheckAudio3.Name = "barCheckAudio3";
            this.barCheckAudio3.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckAudio3_CheckedChanged);
            // 
            // skinRibbonGalleryBarItem1
            // 
            this.skinRibbonGalleryBarItem1.Caption = "skinRibbonGalleryBarItem1";
            this.skinRibbonGalleryBarItem1.Id = 51;
            this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
            // 
            // barBtnFullScreen
            // 
            this.barBtnFullScreen.Caption = "全屏显示";
            this.barBtnFullScreen.Id = 52;
            this.barBtnFullScreen.ImageOptions.ImageUri.Uri = "BringForward";
            this.barBtnFullScreen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barBtnFullScreen.ImageOptions.SvgImage")));
            this.barBtnFullScreen.Name = "barBtnFullScreen";
            this.barBtnFullScreen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFullScreen_ItemClick);
            // 
            // barBtnAbout
            // 
            this.barBtnAbout.Caption = "获取帮助";
            this.barBtnAbout.Id = 53;
            this.barBtnAbout.ImageOptions.ImageUri.Uri = "Paste";
            this.barBtnAbout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barBtnAbout.ImageOptions.SvgImage")));
            this.barBtnAbout.Name = "barBtnAbout";
            this.barBtnAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAbout_ItemClick);
            // 
            // barSubBandwidth
            // 
            this.barSubBandwidth.Caption = "带宽设置";
            this.barSubBandwidth.Id = 55;
            this.barSubBandwidth.ImageOptions.ImageUri.Uri = "StrikeoutDouble";
            this.barSubBandwidth.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemSuperHigh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemHigh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemFluency)});
            this.barSubBandwidth.Name = "barSubBandwidth";
            // 
            // barCheckItemSuperHigh
            // 
            this.barCheckItemSuperHigh.Caption = "超高品质";
            this.barCheckItemSuperHigh.GroupIndex = 3;
            this.barCheckItemSuperHigh.Id = 80;
            this.barCheckItemSuperHigh.Name = "barCheckItemSuperHigh";
            this.barCheckItemSuperHigh.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemSuperHigh_CheckedChanged);
            // 
            // barCheckItemHigh
            // 
            this.barCheckItemHigh.Caption = "高品质";
            this.barCheckItemHigh.GroupIndex = 3;
            this.barCheckItemHigh.Id = 81;
            this.barCheckItemHigh.Name = "barCheckItemHigh";
            this.barCheckItemHigh.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemHigh_CheckedChanged);
            // 
            // barCheckItemFluency
            // 
            this.barCheckItemFluency.Caption = "流畅";
            this.barCheckItemFluency.GroupIndex = 3;
            this.barCheckItemFluency.Id = 82;
            this.barCheckItemFluency.Name = "barCheckItemFluency";
            this.barCheckItemFluency.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemFluency_CheckedChanged);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem1.Caption = "©版权所有 All right reserved";
            this.barStaticItem1.Id = 57;
            this.barStaticItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barBtnZone
            // 
            this.barBtnZone.Caption = "屏幕区域";
            this.barBtnZone.Id = 79;
            this.barBtnZone.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barBtnZone.ImageOptions.SvgImage")));
            this.barBtnZone.Name = "barBtnZone";
            this.barBtnZone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnZone_ItemClick);
            // 
            // barItemDownBand
            // 
            this.barItemDownBand.Caption = "下载 123 kb/s";
            this.barItemDownBand.Id = 83;
            this.barItemDownBand.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barItemDownBand.ImageOptions.Image")));
            this.barItemDownBand.Name = "barItemDownBand";
            // 
            // barItemUpBand
            // 
            this.barItemUpBand.Caption = "上传 23 kb/s";
            this.barItemUpBand.Id = 84;
            this.barItemUpBand.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barItemUpBand.ImageOptions.Image")));
            this.barItemUpBand.Name = "barItemUpBand";
            // 
            // barItemNetStatusGood
            // 
            this.barItemNetStatusGood.Caption = "网络状态良好";
            this.barItemNetStatusGood.Id = 87;
            this.barItemNetStatusGood.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barItemNetStatusGood.ImageOptions.SvgImage")));
            this.barItemNetStatusGood.Name = "barItemNetStatusGood";
            // 
            // barItemNetStatusBad
            // 
            this.barItemNetStatusBad.Caption = "网络状态变差";
            this.barItemNetStatusBad.Id = 89;
            this.barItemNetStatusBad.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barItemNetStatusBad.ImageOptions.SvgImage")));
            this.barItemNetStatusBad.Name = "barItemNetStatusBad";
            this.barItemNetStatusBad.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "打开画板";
            this.barButtonItem2.Id = 90;
            this.barButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barLabelMessage
            // 
            this.barLabelMessage.Id = 95;
            this.barLabelMessage.Name = "barLabelMessage";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Caption = "帮助";
            this.barButtonItem1.Id = 96;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "控制";
            this.ribbonPage1.Visible = false;
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barDocument);
            this.ribbonPageGroup1.ItemLinks.Add(this.barSubDesktop);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnZone);
            this.ribbonPageGroup1.ItemLinks.Add(this.barSubCamera);
            this.ribbonPageGroup1.ItemLinks.Add(this.barSubVideo);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup1.ItemLinks.Add(this.barSubAudio, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.barSubBandwidth);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "设置视频输入";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barBtnFullScreen);
            this.ribbonPageGroup3.ItemLinks.Add(this.skinRibbonGalleryBarItem1);
            this.ribbonPageGroup3.ItemLinks.Add(this.barBtnAbout);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "显示";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem1);
            this.ribbonStatusBar.ItemLinks.Add(this.barItemNetStatusGood);
            this.ribbonStatusBar.ItemLinks.Add(this.barItemNetStatusBad);
            this.ribbonStatusBar.ItemLinks.Add(this.barItemDownBand);
            this.ribbonStatusBar.ItemLinks.Add(this.barItemUpBand);
            this.ribbonStatusBar.ItemLinks.Add(this.barLabelMessage);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 677);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1197, 21);
            this.ribbonStatusBar.Visible = false;
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.employeesNavBarGroup;
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.employeesNavBarGroup,
            this.customersNavBarGroup});
            this.navBarControl.Location = new System.Drawing.Point(0, 128);
            this.navBarControl.Margin = new System.Windows.Forms.Padding(0);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 7;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(7, 542);
            this.navBarControl.TabIndex = 0;
            this.navBarControl.Text = "navBarControl";
            this.navBarControl.Visible = false;
            // 
            // employeesNavBarGroup
            // 
            this.employeesNavBarGroup.Caption = "Employees";
            this.employeesNavBarGroup.Expanded = true;
            this.employeesNavBarGroup.Name = "employeesNavBarGroup";
            // 
            // customersNavBarGroup
            // 
            this.customersNavBarGroup.Caption = "Customers";
            this.customersNavBarGroup.Name = "customersNavBarGroup";
            // 
            // mainNavFrame
            // 
            this.mainNavFrame.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.mainNavFrame.Appearance.BackColor = System.Drawing.Color.White;
            this.mainNavFrame.Appearance.Options.UseBackColor = true;
            this.mainNavFrame.Controls.Add(this.navigationPage1);
            this.mainNavFrame.Controls.Add(this.navigationPage5);
            this.mainNavFrame.Controls.Add(this.navigationPage8);
            this.mainNavFrame.Controls.Add(this.navigationPage9);
            this.mainNavFrame.Controls.Add(this.navigationPage6);
            this.mainNavFrame.Controls.Add(this.navigationPage11);
            this.mainNavFrame.Controls.Add(this.navigationPage12);
            this.mainNavFrame.Controls.Add(this.navigationPage10);
            this.mainNavFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainNavFrame.Location = new System.Drawing.Point(7, 128);
            this.mainNavFrame.Name = "mainNavFrame";
            this.mainNavFrame.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPage1,
            this.navigationPage5,
            this.navigationPage8,
            this.navigationPage9,
            this.navigationPage6,
            this.navigationPage11,
            this.navigationPage12,
            this.navigationPage10});
            this.mainNavFrame.RibbonAndBarsMergeStyle = DevExpress.XtraBars.Docking2010.Views.RibbonAndBarsMergeStyle.Never;
            this.mainNavFrame.SelectedPage = this.navigationPage1;
            this.mainNavFrame.Size = new System.Drawing.Size(1190, 542);
            this.mainNavFrame.TabIndex = 0;
            this.mainNavFrame.Text = "navigationFrame";
            this.mainNavFrame.TransitionAnimationProperties.FrameCount = 0;
            this.mainNavFrame.TransitionAnimationProperties.FrameInterval = 0;
            this.mainNavFrame.TransitionType = DevExpress.Utils.Animation.Transitions.Dissolve;
            this.mainNavFrame.SelectedPageIndexChanged += new System.EventHandler(this.mainNavFrame_SelectedPageIndexChanged);
            // 
            // navigationPage1
            // 
            this.navigationPage1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("navigationPage1.BackgroundImage")));
            this.navigationPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.navigationPage1.Controls.Add(this.loginLinkLabel);
            this.navigationPage1.Controls.Add(this.lbMainTips);
            this.navigationPage1.Controls.Add(this.lbMainTitle);
            this.navigationPage1.Controls.Add(this.lbMainBoardcasting);
            this.navigationPage1.Controls.Add(this.lbMainScreening);
            this.navigationPage1.Controls.Add(this.lbMainRemoteScreening);
            this.navigationPage1.Controls.Add(this.lbMainFaceScreening);
            this.navigationPage1.Controls.Add(this.btnFaceScreening);
            this.navigationPage1.Controls.Add(this.btnScreening);
            this.navigationPage1.Controls.Add(this.btnRemoteScreening);
            this.navigationPage1.Controls.Add(this.btnBoardcasting);
            this.navigationPage1.Margin = new System.Windows.Forms.Padding(0);
            this.navigationPage1.Name = "navigationPage1";
            this.navigationPage1.Size = new System.Drawing.Size(1190, 542);
            // 
            // loginLinkLabel
            // 
            this.loginLinkLabel.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.loginLinkLabel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.InitializeHomeAndMeetingPages();
            this.InitializeLoginAndRegisterPages();
            this.InitializeIntroPages();
            this.InitializeBroadcastPage();
        }
    }
}
