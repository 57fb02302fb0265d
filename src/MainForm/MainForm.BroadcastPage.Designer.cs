using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Timers;
using System.Management;
using DevExpress.Utils;

namespace MainForm
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeBroadcastPage()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.layoutControlItem47.Size = new System.Drawing.Size(801, 96);
            this.layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            this.layoutControlItem38.Control = this.lbProjectorErrMsg;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 335);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(990, 107);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            this.layoutControlItem45.Control = this.btnProjectorJoin;
            this.layoutControlItem45.Location = new System.Drawing.Point(714, 249);
            this.layoutControlItem45.MaxSize = new System.Drawing.Size(360, 0);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(260, 1);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem45.Size = new System.Drawing.Size(276, 62);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            this.layoutControlItem44.Control = this.linkProjectorStandby;
            this.layoutControlItem44.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 311);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(990, 24);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            this.navigationPage10.Controls.Add(this.layoutControl7);
            this.navigationPage10.Margin = new System.Windows.Forms.Padding(2);
            this.navigationPage10.Name = "navigationPage10";
            this.navigationPage10.Size = new System.Drawing.Size(1190, 542);
            this.layoutControl7.Controls.Add(this.linkBoardCastCreate);
            this.layoutControl7.Controls.Add(this.btnBoardcastCreate);
            this.layoutControl7.Controls.Add(this.btnBoardcastingIntroReturn);
            this.layoutControl7.Controls.Add(this.lbBoardcastErrMsg);
            this.layoutControl7.Controls.Add(this.teBoardcastServerAddr);
            this.layoutControl7.Controls.Add(this.labelControl19);
            this.layoutControl7.Controls.Add(this.labelControl18);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(76, 184, 975, 600);
            this.layoutControl7.Root = this.layoutCtrlBoardcast;
            this.layoutControl7.Size = new System.Drawing.Size(1190, 542);
            this.layoutControl7.TabIndex = 0;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // linkBoardCastCreate
            // 
            this.linkBoardCastCreate.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.linkBoardCastCreate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.linkBoardCastCreate.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.linkBoardCastCreate.Appearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.linkBoardCastCreate.Appearance.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.linkBoardCastCreate.Appearance.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkBoardCastCreate.Appearance.ForeColor = System.Drawing.Color.White;
            this.linkBoardCastCreate.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkBoardCastCreate.Appearance.Options.UseBackColor = true;
            this.linkBoardCastCreate.Appearance.Options.UseBorderColor = true;
            this.linkBoardCastCreate.Appearance.Options.UseDisabledColor = true;
            this.linkBoardCastCreate.Appearance.Options.UseFont = true;
            this.linkBoardCastCreate.Appearance.Options.UseForeColor = true;
            this.linkBoardCastCreate.Appearance.Options.UseImageAlign = true;
            this.linkBoardCastCreate.Appearance.Options.UseTextOptions = true;
            this.linkBoardCastCreate.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.linkBoardCastCreate.AppearanceHovered.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkBoardCastCreate.AppearanceHovered.Options.UseImageAlign = true;
            this.linkBoardCastCreate.AutoEllipsis = true;
            this.linkBoardCastCreate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkBoardCastCreate.Location = new System.Drawing.Point(788, 421);
            this.linkBoardCastCreate.Margin = new System.Windows.Forms.Padding(2);
            this.linkBoardCastCreate.Name = "linkBoardCastCreate";
            this.linkBoardCastCreate.Size = new System.Drawing.Size(300, 20);
            this.linkBoardCastCreate.StyleController = this.layoutControl7;
            this.linkBoardCastCreate.TabIndex = 31;
            this.linkBoardCastCreate.Text = "我要直播，创建直播服务器地址！";
            this.linkBoardCastCreate.Click += new System.EventHandler(this.linkBoardCastCreate_Click);
            // 
            // btnBoardcastCreate
            // 
            this.btnBoardcastCreate.Appearance.Font = new System.Drawing.Font("楷体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBoardcastCreate.Appearance.Options.UseFont = true;
            this.btnBoardcastCreate.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnBoardcastCreate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBoardcastCreate.ImageOptions.SvgImage")));
            this.btnBoardcastCreate.Location = new System.Drawing.Point(828, 359);
            this.btnBoardcastCreate.Margin = new System.Windows.Forms.Padding(2);
            this.btnBoardcastCreate.Name = "btnBoardcastCreate";
            this.btnBoardcastCreate.Padding = new System.Windows.Forms.Padding(7);
            this.btnBoardcastCreate.Size = new System.Drawing.Size(252, 50);
            this.btnBoardcastCreate.StyleController = this.layoutControl7;
            this.btnBoardcastCreate.TabIndex = 30;
            this.btnBoardcastCreate.Text = "开始直播";
            this.btnBoardcastCreate.Click += new System.EventHandler(this.btnBoardcastCreate_Click);
            // 
            // btnBoardcastingIntroReturn
            // 
            this.btnBoardcastingIntroReturn.Appearance.Font = new System.Drawing.Font("楷体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBoardcastingIntroReturn.Appearance.Options.UseFont = true;
            this.btnBoardcastingIntroReturn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBoardcastingIntroReturn.ImageOptions.Image")));
            this.btnBoardcastingIntroReturn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnBoardcastingIntroReturn.Location = new System.Drawing.Point(940, 110);
            this.btnBoardcastingIntroReturn.Margin = new System.Windows.Forms.Padding(2);
            this.btnBoardcastingIntroReturn.Name = "btnBoardcastingIntroReturn";
            this.btnBoardcastingIntroReturn.Padding = new System.Windows.Forms.Padding(2);
            this.btnBoardcastingIntroReturn.Size = new System.Drawing.Size(140, 44);
            this.btnBoardcastingIntroReturn.StyleController = this.layoutControl7;
            this.btnBoardcastingIntroReturn.TabIndex = 29;
            this.btnBoardcastingIntroReturn.Text = "返回";
            this.btnBoardcastingIntroReturn.Click += new System.EventHandler(this.btnBoardcastingIntroReturn_Click);
            // 
            // lbBoardcastErrMsg
            // 
            this.lbBoardcastErrMsg.Appearance.Font = new System.Drawing.Font("楷体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbBoardcastErrMsg.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbBoardcastErrMsg.Appearance.Options.UseFont = true;
            this.lbBoardcastErrMsg.Appearance.Options.UseForeColor = true;
            this.lbBoardcastErrMsg.Location = new System.Drawing.Point(110, 453);
            this.lbBoardcastErrMsg.Margin = new System.Windows.Forms.Padding(2);
            this.lbBoardcastErrMsg.Name = "lbBoardcastErrMsg";
            this.lbBoardcastErrMsg.Size = new System.Drawing.Size(80, 19);
            this.lbBoardcastErrMsg.StyleController = this.layoutControl7;
            this.lbBoardcastErrMsg.TabIndex = 26;
            this.lbBoardcastErrMsg.Text = "信息提示";
            // 
            // teBoardcastServerAddr
            // 
            this.teBoardcastServerAddr.EditValue = "";
            this.teBoardcastServerAddr.Location = new System.Drawing.Point(235, 359);
            this.teBoardcastServerAddr.Margin = new System.Windows.Forms.Padding(2);
            this.teBoardcastServerAddr.Name = "teBoardcastServerAddr";
            this.teBoardcastServerAddr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teBoardcastServerAddr.Properties.Appearance.Options.UseFont = true;
            this.teBoardcastServerAddr.Size = new System.Drawing.Size(573, 36);
            this.teBoardcastServerAddr.StyleController = this.layoutControl7;
            this.teBoardcastServerAddr.TabIndex = 25;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("楷体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Appearance.Options.UseForeColor = true;
            this.labelControl19.Location = new System.Drawing.Point(110, 206);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(790, 133);
            this.labelControl19.StyleController = this.layoutControl7;
            this.labelControl19.TabIndex = 24;
            this.labelControl19.Text = "1、使用场景：远程发起投影共享，适用于参与者在不同的地点的情况。\r\n2、使用效果：参与远程投影的电脑，将显示分享者的电脑画面，同时可以实时语音交流。\r\n3" +
    "、网络要求：所有参与者都能接入互联网。\r\n3、角色说明：发起者（1名）与参与者（1名或多名，最多支持32名）。\r\n4、使用说明：\r\n      第一步：发起者创建远程投" +
    "影，并将投影、     \r\n      第二步：参与者输入密码，加入到投影。";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("楷体", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl18.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl18.Appearance.Image")));
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.Appearance.Options.UseImage = true;
            this.labelControl18.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl18.IndentBetweenImageAndText = 15;
            this.labelControl18.Location = new System.Drawing.Point(110, 110);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(169, 36);
            this.labelControl18.StyleController = this.layoutControl7;
            this.labelControl18.TabIndex = 9;
            this.labelControl18.Text = "直播投影";
            // 
            // layoutCtrlBoardcast
            // 
            this.layoutCtrlBoardcast.AppearanceGroup.Image = ((System.Drawing.Image)(resources.GetObject("layoutCtrlBoardcast.AppearanceGroup.Image")));
            this.layoutCtrlBoardcast.AppearanceGroup.Options.UseImage = true;
            this.layoutCtrlBoardcast.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutCtrlBoardcast.GroupBordersVisible = false;
            this.layoutCtrlBoardcast.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem48,
            this.emptySpaceItem6,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.layoutControlItem53,
            this.layoutControlItem40,
            this.layoutControlItem52});
            this.layoutCtrlBoardcast.Name = "Root";
            this.layoutCtrlBoardcast.OptionsItemText.TextToControlDistance = 5;
            this.layoutCtrlBoardcast.Padding = new DevExpress.XtraLayout.Utils.Padding(100, 100, 100, 0);
            this.layoutCtrlBoardcast.Size = new System.Drawing.Size(1190, 542);
            this.layoutCtrlBoardcast.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.labelControl18;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 50);
            this.layoutControlItem48.Size = new System.Drawing.Size(189, 96);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 382);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(990, 60);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.labelControl19;
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem49.Size = new System.Drawing.Size(990, 153);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.AppearanceItemCaption.Font = new System.Drawing.Font("楷体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem50.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItem50.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem50.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem50.Control = this.teBoardcastServerAddr;
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 249);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem50.Size = new System.Drawing.Size(718, 70);
            this.layoutControlItem50.Text = "直播服务地址";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(120, 19);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.lbBoardcastErrMsg;
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 343);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem51.Size = new System.Drawing.Size(990, 39);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.btnBoardcastingIntroReturn;
            this.layoutControlItem53.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem53.Location = new System.Drawing.Point(189, 0);
            this.layoutControlItem53.MaxSize = new System.Drawing.Size(160, 64);
            this.layoutControlItem53.MinSize = new System.Drawing.Size(126, 64);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem53.Size = new System.Drawing.Size(801, 96);
            this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.btnBoardcastCreate;
            this.layoutControlItem40.Location = new System.Drawing.Point(718, 249);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem40.Size = new System.Drawing.Size(272, 70);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.linkBoardCastCreate;
            this.layoutControlItem52.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 319);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(990, 24);
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            // 
            // officeNavigationBar
            // 
            this.officeNavigationBar.AutoSize = false;
            this.officeNavigationBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.officeNavigationBar.Location = new System.Drawing.Point(0, 670);
            this.officeNavigationBar.Name = "officeNavigationBar";
            this.officeNavigationBar.NavigationClient = this.navBarControl;
            this.officeNavigationBar.Size = new System.Drawing.Size(1197, 7);
            this.officeNavigationBar.TabIndex = 1;
            this.officeNavigationBar.Text = "officeNavigationBar";
            this.officeNavigationBar.Visible = false;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2016 Colorful";
            // 
            // eployeesTileBarItem
            // 
            this.eployeesTileBarItem.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(115)))), ((int)(((byte)(196)))));
            this.eployeesTileBarItem.AppearanceItem.Normal.Options.UseBackColor = true;
            this.eployeesTileBarItem.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.eployeesTileBarItem.Name = "eployeesTileBarItem";
            // 
            // navigationPage3
            // 
            this.navigationPage3.Caption = "navigationPage3";
            this.navigationPage3.Controls.Add(this.splitContainerControl1);
            this.navigationPage3.Name = "navigationPage3";
            this.navigationPage3.Size = new System.Drawing.Size(1816, 883);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Enabled = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1816, 883);
            this.splitContainerControl1.SplitterPosition = 1395;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl"});
            // 
            // navigationPage7
            // 
            this.navigationPage7.Caption = "navigationPage7";
            this.navigationPage7.Controls.Add(this.layoutControl2);
            this.navigationPage7.Name = "navigationPage7";
            this.navigationPage7.Size = new System.Drawing.Size(1798, 879);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Appearance.Control.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl2.Appearance.Control.Image")));
            this.layoutControl2.Appearance.Control.Options.UseImage = true;
            this.layoutControl2.BackColor = System.Drawing.Color.White;
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(762, 244, 975, 600);
            this.layoutControl2.Root = this.layoutControlGroup4;
            this.layoutControl2.Size = new System.Drawing.Size(1798, 879);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceGroup.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup4.AppearanceGroup.Image")));
            this.layoutControlGroup4.AppearanceGroup.Options.UseImage = true;
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup4.Size = new System.Drawing.Size(1798, 879);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(52, 341);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(100, 480);
            this.simpleButton1.TabIndex = 7;
            this.simpleButton1.Text = "Sign in";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(156, 341);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Keep me signed in";
            this.checkEdit1.Size = new System.Drawing.Size(409, 19);
            this.checkEdit1.TabIndex = 6;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "Password";
            this.textEdit1.Location = new System.Drawing.Point(52, 152);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.PasswordChar = '*';
            this.textEdit1.Size = new System.Drawing.Size(143, 20);
            this.textEdit1.TabIndex = 5;
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "myEmail@mail.com";
            this.textEdit2.Location = new System.Drawing.Point(199, 152);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(597, 20);
            this.textEdit2.TabIndex = 4;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit2;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem7.Location = new System.Drawing.Point(147, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem7.Size = new System.Drawing.Size(601, 189);
            this.layoutControlItem7.Text = "layoutControlItem1";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEdit1;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem8.Size = new System.Drawing.Size(147, 189);
            this.layoutControlItem8.Text = "layoutControlItem2";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.checkEdit1;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem9.Location = new System.Drawing.Point(104, 189);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem9.Size = new System.Drawing.Size(413, 50);
            this.layoutControlItem9.Text = "layoutControlItem3";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.simpleButton1;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 189);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem10.Size = new System.Drawing.Size(104, 484);
            this.layoutControlItem10.Text = "layoutControlItem4";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(104, 239);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.emptySpaceItem1.Size = new System.Drawing.Size(644, 434);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // backGroundLogin
            // 
            this.backGroundLogin.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backGroundLogin_DoWork);
            this.backGroundLogin.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backGroundLogin_RunWorkerCompleted);
            // 
            // backGroudRegister
            // 
            this.backGroudRegister.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backGroudRegister_DoWork);
            this.backGroudRegister.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backGroudRegister_RunWorkerCompleted);
            // 
            // tmOfJoinTime
            // 
            this.tmOfJoinTime.Interval = 1000;
            this.tmOfJoinTime.Tick += new System.EventHandler(this.tmOfJoinTime_Tick);
            // 
            // tmOfRefresh
            // 
            this.tmOfRefresh.Interval = 1500;
            this.tmOfRefresh.Tick += new System.EventHandler(this.tmOfRefresh_Tick);
            // 
            // alertPanel
            // 
            this.alertPanel.AutoHeight = true;
            // 
            // MainForm
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1197, 698);
            this.Controls.Add(this.mainNavFrame);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.officeNavigationBar);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Ribbon = this.ribbonControl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "壁虎屏幕共享软件";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainNavFrame)).EndInit();
            this.mainNavFrame.ResumeLayout(false);
            this.navigationPage1.ResumeLayout(false);
            this.navigationPage1.PerformLayout();
            this.navigationPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navVideFrame)).EndInit();
            this.navVideFrame.ResumeLayout(false);
            this.navPageAxOffice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axOfficeCtrl)).EndInit();
            this.navPageRemote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.peRemoteCover.Properties)).EndInit();
            this.sidePanel2.ResumeLayout(false);
            this.sidePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLocalView)).EndInit();
            this.panelLocalView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.peLocalViewCover.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            this.navigationPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teLoginUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLoginPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLoginAutoLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCtrlGroupLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            this.navigationPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teRegisterNick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegisterPwd1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegisterPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegisterUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegisterOrginzeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCtrlRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            this.navigationPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teFaceIntroPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCtrlFace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            this.navigationPage11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teRemoteIntroPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCtrlRemote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCtrItemRemoteJoin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            this.navigationPage12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).EndInit();
            this.layoutControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teProjectorPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCtrlScreening)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            this.navigationPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teBoardcastServerAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCtrlBoardcast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.officeNavigationBar)).EndInit();
            this.navigationPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.navigationPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
