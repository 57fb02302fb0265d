namespace MainForm
{
    using System;

    using System.ComponentModel;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;

    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {



        
        private void InitializeHomeAndMeetingPages()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.XtraEditors.TableLayout.ItemTemplateBase itemTemplateBase1 = new DevExpress.XtraEditors.TableLayout.ItemTemplateBase();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement1 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement2 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement3 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement4 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition6 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition7 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition8 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions3 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions4 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Navigation.NavigationPageBase[] videoPages = new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navPageAxOffice,
            this.navPageRemote};

            // loginLinkLabel
            //
            this.loginLinkLabel.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.loginLinkLabel.Appearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.loginLinkLabel.Appearance.DisabledColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.loginLinkLabel.Appearance.Font = new System.Drawing.Font("楷体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.loginLinkLabel.Appearance.ForeColor = System.Drawing.Color.White;
            this.loginLinkLabel.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("loginLinkLabel.Appearance.Image")));
            this.loginLinkLabel.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.loginLinkLabel.Appearance.Options.UseBackColor = true;
            this.loginLinkLabel.Appearance.Options.UseBorderColor = true;
            this.loginLinkLabel.Appearance.Options.UseDisabledColor = true;
            this.loginLinkLabel.Appearance.Options.UseFont = true;
            this.loginLinkLabel.Appearance.Options.UseForeColor = true;
            this.loginLinkLabel.Appearance.Options.UseImage = true;
            this.loginLinkLabel.Appearance.Options.UseImageAlign = true;
            this.loginLinkLabel.Appearance.Options.UseTextOptions = true;
            this.loginLinkLabel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.loginLinkLabel.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("loginLinkLabel.AppearanceHovered.Image")));
            this.loginLinkLabel.AppearanceHovered.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.loginLinkLabel.AppearanceHovered.Options.UseImage = true;
            this.loginLinkLabel.AppearanceHovered.Options.UseImageAlign = true;
            this.loginLinkLabel.AutoEllipsis = true;
            this.loginLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.loginLinkLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.loginLinkLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.loginLinkLabel.Location = new System.Drawing.Point(1037, 0);
            this.loginLinkLabel.Margin = new System.Windows.Forms.Padding(2);
            this.loginLinkLabel.Name = "loginLinkLabel";
            this.loginLinkLabel.Padding = new System.Windows.Forms.Padding(10);
            this.loginLinkLabel.Size = new System.Drawing.Size(153, 56);
            this.loginLinkLabel.TabIndex = 13;
            this.loginLinkLabel.Text = "登录使用";
            this.loginLinkLabel.Click += new System.EventHandler(this.loginLinkLabel_Click);
            // 
            // lbMainTips
            // 
            this.lbMainTips.Appearance.Font = new System.Drawing.Font("楷体", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMainTips.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbMainTips.Appearance.Options.UseFont = true;
            this.lbMainTips.Appearance.Options.UseForeColor = true;
            this.lbMainTips.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbMainTips.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lbMainTips.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lbMainTips.LineVisible = true;
            this.lbMainTips.Location = new System.Drawing.Point(389, 165);
            this.lbMainTips.Margin = new System.Windows.Forms.Padding(2);
            this.lbMainTips.Name = "lbMainTips";
            this.lbMainTips.Size = new System.Drawing.Size(480, 30);
            this.lbMainTips.TabIndex = 10;
            this.lbMainTips.Text = "- 文档、桌面、语音一键分享神器 -";
            // 
            // lbMainTitle
            // 
            this.lbMainTitle.Appearance.Font = new System.Drawing.Font("楷体", 42F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMainTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbMainTitle.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lbMainTitle.Appearance.Options.UseFont = true;
            this.lbMainTitle.Appearance.Options.UseForeColor = true;
            this.lbMainTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lbMainTitle.Location = new System.Drawing.Point(389, 84);
            this.lbMainTitle.Margin = new System.Windows.Forms.Padding(2);
            this.lbMainTitle.Name = "lbMainTitle";
            this.lbMainTitle.Size = new System.Drawing.Size(448, 56);
            this.lbMainTitle.TabIndex = 9;
            this.lbMainTitle.Text = "欢迎使用壁虎投影";
            // 
            // lbMainBoardcasting
            // 
            this.lbMainBoardcasting.Appearance.Font = new System.Drawing.Font("楷体", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMainBoardcasting.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbMainBoardcasting.Appearance.Options.UseFont = true;
            this.lbMainBoardcasting.Appearance.Options.UseForeColor = true;
            this.lbMainBoardcasting.Location = new System.Drawing.Point(933, 483);
            this.lbMainBoardcasting.Margin = new System.Windows.Forms.Padding(2);
            this.lbMainBoardcasting.Name = "lbMainBoardcasting";
            this.lbMainBoardcasting.Size = new System.Drawing.Size(120, 30);
            this.lbMainBoardcasting.TabIndex = 7;
            this.lbMainBoardcasting.Text = "直播投影";
            // 
            // lbMainScreening
            // 
            this.lbMainScreening.Appearance.Font = new System.Drawing.Font("楷体", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMainScreening.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbMainScreening.Appearance.Options.UseFont = true;
            this.lbMainScreening.Appearance.Options.UseForeColor = true;
            this.lbMainScreening.Location = new System.Drawing.Point(167, 487);
            this.lbMainScreening.Margin = new System.Windows.Forms.Padding(2);
            this.lbMainScreening.Name = "lbMainScreening";
            this.lbMainScreening.Size = new System.Drawing.Size(120, 30);
            this.lbMainScreening.TabIndex = 6;
            this.lbMainScreening.Text = "无线投影";
            // 
            // lbMainRemoteScreening
            // 
            this.lbMainRemoteScreening.Appearance.Font = new System.Drawing.Font("楷体", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMainRemoteScreening.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbMainRemoteScreening.Appearance.Options.UseFont = true;
            this.lbMainRemoteScreening.Appearance.Options.UseForeColor = true;
            this.lbMainRemoteScreening.Location = new System.Drawing.Point(677, 489);
            this.lbMainRemoteScreening.Margin = new System.Windows.Forms.Padding(2);
            this.lbMainRemoteScreening.Name = "lbMainRemoteScreening";
            this.lbMainRemoteScreening.Size = new System.Drawing.Size(120, 30);
            this.lbMainRemoteScreening.TabIndex = 5;
            this.lbMainRemoteScreening.Text = "远程投影";
            // 
            // lbMainFaceScreening
            // 
            this.lbMainFaceScreening.Appearance.Font = new System.Drawing.Font("楷体", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMainFaceScreening.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbMainFaceScreening.Appearance.Options.UseFont = true;
            this.lbMainFaceScreening.Appearance.Options.UseForeColor = true;
            this.lbMainFaceScreening.Location = new System.Drawing.Point(415, 489);
            this.lbMainFaceScreening.Margin = new System.Windows.Forms.Padding(2);
            this.lbMainFaceScreening.Name = "lbMainFaceScreening";
            this.lbMainFaceScreening.Size = new System.Drawing.Size(150, 30);
            this.lbMainFaceScreening.TabIndex = 4;
            this.lbMainFaceScreening.Text = "面对面投影";
            // 
            // btnFaceScreening
            // 
            this.btnFaceScreening.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFaceScreening.BackgroundImage")));
            this.btnFaceScreening.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnFaceScreening.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnFaceScreening.Location = new System.Drawing.Point(418, 331);
            this.btnFaceScreening.Margin = new System.Windows.Forms.Padding(2);
            this.btnFaceScreening.Name = "btnFaceScreening";
            this.btnFaceScreening.Size = new System.Drawing.Size(133, 126);
            this.btnFaceScreening.TabIndex = 3;
            this.btnFaceScreening.Click += new System.EventHandler(this.btnFaceScreening_Click);
            // 
            // btnScreening
            // 
            this.btnScreening.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScreening.BackgroundImage")));
            this.btnScreening.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnScreening.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnScreening.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnScreening.Location = new System.Drawing.Point(163, 333);
            this.btnScreening.Margin = new System.Windows.Forms.Padding(2);
            this.btnScreening.Name = "btnScreening";
            this.btnScreening.Size = new System.Drawing.Size(124, 122);
            this.btnScreening.TabIndex = 2;
            this.btnScreening.Click += new System.EventHandler(this.btnScreening_Click);
            // 
            // btnRemoteScreening
            // 
            this.btnRemoteScreening.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemoteScreening.BackgroundImage")));
            this.btnRemoteScreening.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRemoteScreening.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnRemoteScreening.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRemoteScreening.Location = new System.Drawing.Point(677, 335);
            this.btnRemoteScreening.Margin = new System.Windows.Forms.Padding(2);
            this.btnRemoteScreening.Name = "btnRemoteScreening";
            this.btnRemoteScreening.Size = new System.Drawing.Size(125, 123);
            this.btnRemoteScreening.TabIndex = 1;
            this.btnRemoteScreening.Click += new System.EventHandler(this.btnRemoteScreening_Click);
            // 
            // btnBoardcasting
            // 
            this.btnBoardcasting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBoardcasting.BackgroundImage")));
            this.btnBoardcasting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBoardcasting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnBoardcasting.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBoardcasting.Location = new System.Drawing.Point(925, 329);
            this.btnBoardcasting.Margin = new System.Windows.Forms.Padding(2);
            this.btnBoardcasting.Name = "btnBoardcasting";
            this.btnBoardcasting.Size = new System.Drawing.Size(129, 126);
            this.btnBoardcasting.TabIndex = 0;
            this.btnBoardcasting.Click += new System.EventHandler(this.btnBoardcasting_Click);
            //
            // navigationPage5
            // 
            this.navigationPage5.Controls.Add(this.navVideFrame);
            this.navigationPage5.Controls.Add(this.sidePanel2);
            this.navigationPage5.Margin = new System.Windows.Forms.Padding(2);
            this.navigationPage5.Name = "navigationPage5";
            this.navigationPage5.Size = new System.Drawing.Size(1190, 542);
            // 
            // navVideFrame
            // 
            this.navVideFrame.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.navVideFrame.Appearance.BackColor = System.Drawing.Color.Black;
            this.navVideFrame.Appearance.Options.UseBackColor = true;
            this.navVideFrame.Controls.Add(this.navPageAxOffice);
            this.navVideFrame.Controls.Add(this.navPageRemote);
            this.navVideFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navVideFrame.Location = new System.Drawing.Point(0, 0);
            this.navVideFrame.Margin = new System.Windows.Forms.Padding(2);
            this.navVideFrame.Name = "navVideFrame";
            this.navVideFrame.Pages.AddRange(videoPages);
            this.navVideFrame.SelectedPage = this.navPageRemote;
            this.navVideFrame.Size = new System.Drawing.Size(891, 542);
            this.navVideFrame.TabIndex = 1;
            this.navVideFrame.Text = "navigationFrame1";
            this.navVideFrame.TransitionAnimationProperties.FrameCount = 0;
            this.navVideFrame.TransitionAnimationProperties.FrameInterval = 0;
            this.navVideFrame.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.navVideFrame_SelectedPageChanged);
            // 
            // navPageAxOffice
            // 
            this.navPageAxOffice.Controls.Add(this.axOfficeCtrl);
            this.navPageAxOffice.Margin = new System.Windows.Forms.Padding(2);
            this.navPageAxOffice.Name = "navPageAxOffice";
            this.navPageAxOffice.Size = new System.Drawing.Size(891, 542);
            // 
            // axOfficeCtrl
            // 
            this.axOfficeCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axOfficeCtrl.Enabled = true;
            this.axOfficeCtrl.Location = new System.Drawing.Point(0, 0);
            this.axOfficeCtrl.Margin = new System.Windows.Forms.Padding(2);
            this.axOfficeCtrl.Name = "axOfficeCtrl";
            this.axOfficeCtrl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axOfficeCtrl.OcxState")));
            this.axOfficeCtrl.Size = new System.Drawing.Size(891, 542);
            this.axOfficeCtrl.TabIndex = 0;
            // 
            // navPageRemote
            // 
            this.navPageRemote.Controls.Add(this.lbVideoPanel3);
            this.navPageRemote.Controls.Add(this.lbVideoPanel2);
            this.navPageRemote.Controls.Add(this.lbVideoPanel1);
            this.navPageRemote.Controls.Add(this.lbVideoPanel0);
            this.navPageRemote.Controls.Add(this.peRemoteCover);
            this.navPageRemote.Margin = new System.Windows.Forms.Padding(2);
            this.navPageRemote.Name = "navPageRemote";
            this.navPageRemote.Size = new System.Drawing.Size(891, 542);
            this.navPageRemote.SizeChanged += new System.EventHandler(this.navPageRemote_SizeChanged);
            // 
            // lbVideoPanel3
            // 
            this.lbVideoPanel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbVideoPanel3.ForeColor = System.Drawing.Color.White;
            this.lbVideoPanel3.Location = new System.Drawing.Point(638, 223);
            this.lbVideoPanel3.Name = "lbVideoPanel3";
            this.lbVideoPanel3.Size = new System.Drawing.Size(249, 220);
            this.lbVideoPanel3.TabIndex = 4;
            this.lbVideoPanel3.Tag = "3";
            this.lbVideoPanel3.Text = "label3";
            this.lbVideoPanel3.DoubleClick += new System.EventHandler(this.lbVideoPanel_DoubleClick);
            // 
            // lbVideoPanel2
            // 
            this.lbVideoPanel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbVideoPanel2.ForeColor = System.Drawing.Color.White;
            this.lbVideoPanel2.Location = new System.Drawing.Point(445, 223);
            this.lbVideoPanel2.Name = "lbVideoPanel2";
            this.lbVideoPanel2.Size = new System.Drawing.Size(218, 220);
            this.lbVideoPanel2.TabIndex = 3;
            this.lbVideoPanel2.Tag = "2";
            this.lbVideoPanel2.Text = "label2";
            this.lbVideoPanel2.DoubleClick += new System.EventHandler(this.lbVideoPanel_DoubleClick);
            // 
            // lbVideoPanel1
            // 
            this.lbVideoPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbVideoPanel1.ForeColor = System.Drawing.Color.White;
            this.lbVideoPanel1.Location = new System.Drawing.Point(612, 32);
            this.lbVideoPanel1.Name = "lbVideoPanel1";
            this.lbVideoPanel1.Size = new System.Drawing.Size(218, 220);
            this.lbVideoPanel1.TabIndex = 2;
            this.lbVideoPanel1.Tag = "1";
            this.lbVideoPanel1.Text = "label1";
            this.lbVideoPanel1.DoubleClick += new System.EventHandler(this.lbVideoPanel_DoubleClick);
            // 
            // lbVideoPanel0
            // 
            this.lbVideoPanel0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbVideoPanel0.ForeColor = System.Drawing.Color.White;
            this.lbVideoPanel0.Location = new System.Drawing.Point(5, 3);
            this.lbVideoPanel0.Name = "lbVideoPanel0";
            this.lbVideoPanel0.Size = new System.Drawing.Size(764, 536);
            this.lbVideoPanel0.TabIndex = 1;
            this.lbVideoPanel0.Tag = "0";
            this.lbVideoPanel0.Text = "label0";
            this.lbVideoPanel0.DoubleClick += new System.EventHandler(this.lbVideoPanel_DoubleClick);
            // 
            // peRemoteCover
            // 
            this.peRemoteCover.Cursor = System.Windows.Forms.Cursors.Default;
            this.peRemoteCover.Dock = System.Windows.Forms.DockStyle.Fill;
            this.peRemoteCover.EditValue = ((object)(resources.GetObject("peRemoteCover.EditValue")));
            this.peRemoteCover.Location = new System.Drawing.Point(0, 0);
            this.peRemoteCover.Margin = new System.Windows.Forms.Padding(2);
            this.peRemoteCover.MenuManager = this.ribbonControl;
            this.peRemoteCover.Name = "peRemoteCover";
            this.peRemoteCover.Properties.Appearance.BackColor = System.Drawing.Color.Gray;
            this.peRemoteCover.Properties.Appearance.Options.UseBackColor = true;
            this.peRemoteCover.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peRemoteCover.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peRemoteCover.Size = new System.Drawing.Size(891, 542);
            this.peRemoteCover.TabIndex = 0;
            // 
            // sidePanel2
            // 
            this.sidePanel2.Controls.Add(this.panelControl1);
            this.sidePanel2.Controls.Add(this.labelControl8);
            this.sidePanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.sidePanel2.Location = new System.Drawing.Point(891, 0);
            this.sidePanel2.Margin = new System.Windows.Forms.Padding(0);
            this.sidePanel2.Name = "sidePanel2";
            this.sidePanel2.Size = new System.Drawing.Size(299, 542);
            this.sidePanel2.TabIndex = 0;
            this.sidePanel2.Text = "sidePanel2";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(1, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(298, 542);
            this.panelControl1.TabIndex = 0;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.btnChatSend);
            this.layoutControl3.Controls.Add(this.tbChatToSend);
            this.layoutControl3.Controls.Add(this.rtbChatMessage);
            this.layoutControl3.Controls.Add(this.listBoxUsers);
            this.layoutControl3.Controls.Add(this.panelLocalView);
            this.layoutControl3.Controls.Add(this.winUIBtnControl);
            this.layoutControl3.Controls.Add(this.btnScreeningExit);
            this.layoutControl3.Controls.Add(this.lbScreeningPwd);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.layoutControl3.Location = new System.Drawing.Point(2, 2);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(122, 344, 703, 600);
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(294, 538);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // btnChatSend
            // 
            this.btnChatSend.Location = new System.Drawing.Point(205, 488);
            this.btnChatSend.Margin = new System.Windows.Forms.Padding(2);
            this.btnChatSend.Name = "btnChatSend";
            this.btnChatSend.Size = new System.Drawing.Size(83, 20);
            this.btnChatSend.TabIndex = 12;
            this.btnChatSend.Text = "发送";
            this.btnChatSend.UseVisualStyleBackColor = true;
            this.btnChatSend.Click += new System.EventHandler(this.btnChatSend_Click);
            // 
            // tbChatToSend
            // 
            this.tbChatToSend.Location = new System.Drawing.Point(6, 488);
            this.tbChatToSend.Margin = new System.Windows.Forms.Padding(2);
            this.tbChatToSend.Name = "tbChatToSend";
            this.tbChatToSend.Size = new System.Drawing.Size(199, 20);
            this.tbChatToSend.TabIndex = 11;
            this.tbChatToSend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbChatToSend_KeyDown);
            // 
            // rtbChatMessage
            // 
            this.rtbChatMessage.Location = new System.Drawing.Point(8, 304);
            this.rtbChatMessage.Margin = new System.Windows.Forms.Padding(2);
            this.rtbChatMessage.Name = "rtbChatMessage";
            this.rtbChatMessage.ReadOnly = true;
            this.rtbChatMessage.Size = new System.Drawing.Size(278, 182);
            this.rtbChatMessage.TabIndex = 10;
            this.rtbChatMessage.Text = "";
            // 
            // listBoxUsers
            // 
            this.listBoxUsers.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxUsers.ItemHeight = 72;
            this.listBoxUsers.Location = new System.Drawing.Point(8, 304);
            this.listBoxUsers.Margin = new System.Windows.Forms.Padding(2);
            this.listBoxUsers.Name = "listBoxUsers";
            this.listBoxUsers.Size = new System.Drawing.Size(278, 202);
            this.listBoxUsers.StyleController = this.layoutControl3;
            this.listBoxUsers.TabIndex = 9;
            tableColumnDefinition1.Length.Value = 112;
            tableColumnDefinition2.Length.Value = 177;
            tableColumnDefinition3.Length.Value = 120;
            itemTemplateBase1.Columns.Add(tableColumnDefinition1);
            itemTemplateBase1.Columns.Add(tableColumnDefinition2);
            itemTemplateBase1.Columns.Add(tableColumnDefinition3);
            templatedItemElement1.FieldName = "Head";
            templatedItemElement1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement1.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement1.Text = "Head";
            templatedItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement2.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            templatedItemElement2.Appearance.Normal.Options.UseFont = true;
            templatedItemElement2.ColumnIndex = 1;
            templatedItemElement2.FieldName = "Nick";
            templatedItemElement2.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement2.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement2.Text = "Nick";
            templatedItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            templatedItemElement2.TextLocation = new System.Drawing.Point(15, 0);
            templatedItemElement3.ColumnIndex = 1;
            templatedItemElement3.FieldName = "Company";
            templatedItemElement3.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement3.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement3.RowIndex = 1;
            templatedItemElement3.Text = "Company";
            templatedItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            templatedItemElement3.TextLocation = new System.Drawing.Point(15, 0);
            templatedItemElement4.ColumnIndex = 2;
            templatedItemElement4.FieldName = "Status";
            templatedItemElement4.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement4.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement4.Text = "Status";
            templatedItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            templatedItemElement4.TextLocation = new System.Drawing.Point(15, 0);
            itemTemplateBase1.Elements.Add(templatedItemElement1);
            itemTemplateBase1.Elements.Add(templatedItemElement2);
            itemTemplateBase1.Elements.Add(templatedItemElement3);
            itemTemplateBase1.Elements.Add(templatedItemElement4);
            itemTemplateBase1.Name = "userlist";
            tableRowDefinition6.Length.Value = 23;
            tableRowDefinition7.Length.Value = 23;
            tableRowDefinition8.Length.Value = 22;
            itemTemplateBase1.Rows.Add(tableRowDefinition6);
            itemTemplateBase1.Rows.Add(tableRowDefinition7);
            itemTemplateBase1.Rows.Add(tableRowDefinition8);
            tableSpan1.RowSpan = 3;
            itemTemplateBase1.Spans.Add(tableSpan1);
            this.listBoxUsers.Templates.Add(itemTemplateBase1);
            // 
            // panelLocalView
            // 
            this.panelLocalView.Appearance.BackColor = System.Drawing.Color.Black;
            this.panelLocalView.Appearance.Options.UseBackColor = true;
            this.panelLocalView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelLocalView.Controls.Add(this.peLocalViewCover);
            this.panelLocalView.Location = new System.Drawing.Point(8, 102);
            this.panelLocalView.Margin = new System.Windows.Forms.Padding(0);
            this.panelLocalView.Name = "panelLocalView";
            this.panelLocalView.Size = new System.Drawing.Size(278, 135);
            this.panelLocalView.TabIndex = 8;
            // 
            // peLocalViewCover
            // 
            this.peLocalViewCover.Cursor = System.Windows.Forms.Cursors.Default;
            this.peLocalViewCover.Dock = System.Windows.Forms.DockStyle.Fill;
            this.peLocalViewCover.EditValue = ((object)(resources.GetObject("peLocalViewCover.EditValue")));
            this.peLocalViewCover.Location = new System.Drawing.Point(0, 0);
            this.peLocalViewCover.Margin = new System.Windows.Forms.Padding(0);
            this.peLocalViewCover.MenuManager = this.ribbonControl;
            this.peLocalViewCover.Name = "peLocalViewCover";
            this.peLocalViewCover.Properties.Appearance.BackColor = System.Drawing.Color.Gray;
            this.peLocalViewCover.Properties.Appearance.Options.UseBackColor = true;
            this.peLocalViewCover.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peLocalViewCover.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peLocalViewCover.Properties.ZoomPercent = 70D;
            this.peLocalViewCover.Size = new System.Drawing.Size(278, 135);
            this.peLocalViewCover.TabIndex = 0;
            // 
            // winUIBtnControl
            // 
            windowsUIButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("windowsUIButtonImageOptions1.SvgImage")));
            windowsUIButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("windowsUIButtonImageOptions2.SvgImage")));
            windowsUIButtonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("windowsUIButtonImageOptions3.SvgImage")));
            windowsUIButtonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("windowsUIButtonImageOptions4.SvgImage")));
            this.winUIBtnControl.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("开始投影", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, null, true, false, true, "share", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("开始发言", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, null, true, false, true, "speak", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("全部禁音", true, windowsUIButtonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "关闭其他参会人员的发言", -1, true, null, true, false, true, "all_stop", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUISeparator(),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("切换人像", true, windowsUIButtonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "将在摄像头和桌面信号中切换", -1, true, null, true, false, true, "camera", -1, false)});
            this.winUIBtnControl.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.winUIBtnControl.Location = new System.Drawing.Point(8, 241);
            this.winUIBtnControl.Margin = new System.Windows.Forms.Padding(2);
            this.winUIBtnControl.Name = "winUIBtnControl";
            this.winUIBtnControl.Size = new System.Drawing.Size(278, 57);
            this.winUIBtnControl.TabIndex = 7;
            this.winUIBtnControl.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.winUIBtnControl_ButtonClick);
            this.winUIBtnControl.ButtonUnchecked += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.winUIBtnControl_ButtonUnchecked);
            this.winUIBtnControl.ButtonChecked += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.winUIBtnControl_ButtonChecked);
            // 
            // btnScreeningExit
            // 
            this.btnScreeningExit.Appearance.BackColor = System.Drawing.Color.Red;
            this.btnScreeningExit.Appearance.BorderColor = System.Drawing.Color.Yellow;
            this.btnScreeningExit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScreeningExit.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnScreeningExit.Appearance.Options.UseBackColor = true;
            this.btnScreeningExit.Appearance.Options.UseBorderColor = true;
            this.btnScreeningExit.Appearance.Options.UseFont = true;
            this.btnScreeningExit.Appearance.Options.UseForeColor = true;
            this.btnScreeningExit.Location = new System.Drawing.Point(11, 65);
            this.btnScreeningExit.Name = "btnScreeningExit";
            this.btnScreeningExit.Padding = new System.Windows.Forms.Padding(3);
            this.btnScreeningExit.Size = new System.Drawing.Size(272, 30);
            this.btnScreeningExit.StyleController = this.layoutControl3;
            this.btnScreeningExit.TabIndex = 5;
            this.btnScreeningExit.Text = "00:01:45 退出··";
            this.btnScreeningExit.Click += new System.EventHandler(this.btnScreeningExit_Click);
            // 
            // lbScreeningPwd
            // 
            this.lbScreeningPwd.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbScreeningPwd.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbScreeningPwd.Appearance.Options.UseFont = true;
            this.lbScreeningPwd.Appearance.Options.UseForeColor = true;
            this.lbScreeningPwd.LineVisible = true;
            this.lbScreeningPwd.Location = new System.Drawing.Point(69, 25);
            this.lbScreeningPwd.Margin = new System.Windows.Forms.Padding(2);
            this.lbScreeningPwd.Name = "lbScreeningPwd";
            this.lbScreeningPwd.Size = new System.Drawing.Size(209, 35);
            this.lbScreeningPwd.StyleController = this.layoutControl3;
            this.lbScreeningPwd.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 649);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(413, 218);
            this.layoutControlGroup1.Text = "其他控制";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.tabbedControlGroup1});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup2.Size = new System.Drawing.Size(294, 538);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(284, 296);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Text = "操作控制";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lbScreeningPwd;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(282, 35);
            this.layoutControlItem2.Text = "会议密码";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnScreeningExit;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem3.Size = new System.Drawing.Size(282, 40);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.winUIBtnControl;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 214);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(282, 61);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.panelLocalView;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 265);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(26, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(282, 139);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "用户管理";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 296);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup6;
            this.tabbedControlGroup1.SelectedTabPageIndex = 1;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(284, 232);
            this.tabbedControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.layoutControlGroup6});
            this.tabbedControlGroup1.TextLocation = DevExpress.Utils.Locations.Bottom;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "Tab2";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem57});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(282, 206);
            this.layoutControlGroup6.Text = "聊天窗口";
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.rtbChatMessage;
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(282, 186);
            this.layoutControlItem55.Text = "textarea";
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.tbChatToSend;
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem56.Size = new System.Drawing.Size(199, 20);
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.btnChatSend;
            this.layoutControlItem57.Location = new System.Drawing.Point(199, 186);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem57.Size = new System.Drawing.Size(83, 20);
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Tab1";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem54});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup5.Size = new System.Drawing.Size(282, 206);
            this.layoutControlGroup5.Text = "参与人员";
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.listBoxUsers;
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(282, 206);
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Location = new System.Drawing.Point(129, 12);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(50, 14);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "00:08:01";
            // 
            // navigationPage8
            // 
            this.navigationPage8.Controls.Add(this.layoutControl5);
            this.navigationPage8.Margin = new System.Windows.Forms.Padding(2);
            this.navigationPage8.Name = "navigationPage8";
            this.navigationPage8.Size = new System.Drawing.Size(1190, 542);
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.btnLoginCancel);
            this.layoutControl5.Controls.Add(this.lbLoginErrorMsg);
            this.layoutControl5.Controls.Add(this.linkLabelJumpToRegister);
            this.layoutControl5.Controls.Add(this.labelControl10);
            this.layoutControl5.Controls.Add(this.teLoginUser);
            this.layoutControl5.Controls.Add(this.teLoginPwd);
            this.layoutControl5.Controls.Add(this.ceLoginAutoLogin);
            this.layoutControl5.Controls.Add(this.btnLoginSubmit);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(0, 0, 720, 860);
            this.layoutControl5.Root = this.layoutCtrlGroupLogin;
            this.layoutControl5.Size = new System.Drawing.Size(1190, 542);
        }
    }
}
