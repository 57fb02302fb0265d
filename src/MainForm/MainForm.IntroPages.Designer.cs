using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace MainForm
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Lays out the face-to-face, remote and wireless intro pages; items span 990 px because
        /// 1190 minus 100 px padding on each side leaves 990.
        /// </summary>
        private void InitializeIntroPages()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.linkFaceCreate.StyleController = this.layoutControl6;
            this.linkFaceCreate.TabIndex = 23;
            this.linkFaceCreate.Text = "我是会议发起人，快速创建！";
            this.linkFaceCreate.Click += new System.EventHandler(this.linkFaceCreate_Click);
            //
            // labelControl13
            //
            this.labelControl13.Appearance.Font = new System.Drawing.Font("楷体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(110, 206);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(680, 133);
            this.labelControl13.StyleController = this.layoutControl6;
            this.labelControl13.TabIndex = 21;
            this.labelControl13.Text = resources.GetString("labelControl13.Text");
            //
            // btnFaceIntroCreate
            //
            this.btnFaceIntroCreate.Appearance.Font = new System.Drawing.Font("楷体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFaceIntroCreate.Appearance.Options.UseFont = true;
            this.btnFaceIntroCreate.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnFaceIntroCreate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFaceIntroCreate.ImageOptions.SvgImage")));
            this.btnFaceIntroCreate.Location = new System.Drawing.Point(850, 359);
            this.btnFaceIntroCreate.Margin = new System.Windows.Forms.Padding(2);
            this.btnFaceIntroCreate.Name = "btnFaceIntroCreate";
            this.btnFaceIntroCreate.Padding = new System.Windows.Forms.Padding(7);
            this.btnFaceIntroCreate.Size = new System.Drawing.Size(230, 42);
            this.btnFaceIntroCreate.StyleController = this.layoutControl6;
            this.btnFaceIntroCreate.TabIndex = 20;
            this.btnFaceIntroCreate.Text = "快速加入";
            this.btnFaceIntroCreate.Click += new System.EventHandler(this.btnFaceIntroJoin_Click);
            //
            // btnFaceIntroReturn
            //
            this.btnFaceIntroReturn.Appearance.Font = new System.Drawing.Font("楷体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFaceIntroReturn.Appearance.Options.UseFont = true;
            this.btnFaceIntroReturn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFaceIntroReturn.ImageOptions.Image")));
            this.btnFaceIntroReturn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnFaceIntroReturn.Location = new System.Drawing.Point(850, 110);
            this.btnFaceIntroReturn.Margin = new System.Windows.Forms.Padding(2);
            this.btnFaceIntroReturn.Name = "btnFaceIntroReturn";
            this.btnFaceIntroReturn.Padding = new System.Windows.Forms.Padding(2);
            this.btnFaceIntroReturn.Size = new System.Drawing.Size(230, 46);
            this.btnFaceIntroReturn.StyleController = this.layoutControl6;
            this.btnFaceIntroReturn.TabIndex = 18;
            this.btnFaceIntroReturn.Text = "返回";
            this.btnFaceIntroReturn.Click += new System.EventHandler(this.btnFaceIntroReturn_Click);
            //
            // lbFaceIntroErrorMsg
            //
            this.lbFaceIntroErrorMsg.Appearance.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFaceIntroErrorMsg.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbFaceIntroErrorMsg.Appearance.Options.UseFont = true;
            this.lbFaceIntroErrorMsg.Appearance.Options.UseForeColor = true;
            this.lbFaceIntroErrorMsg.Location = new System.Drawing.Point(102, 437);
            this.lbFaceIntroErrorMsg.Margin = new System.Windows.Forms.Padding(2);
            this.lbFaceIntroErrorMsg.Name = "lbFaceIntroErrorMsg";
            this.lbFaceIntroErrorMsg.Size = new System.Drawing.Size(56, 16);
            this.lbFaceIntroErrorMsg.StyleController = this.layoutControl6;
            this.lbFaceIntroErrorMsg.TabIndex = 17;
            this.lbFaceIntroErrorMsg.Text = "       ";
            //
            // teFaceIntroPwd
            //
            this.teFaceIntroPwd.EditValue = "";
            this.teFaceIntroPwd.Location = new System.Drawing.Point(235, 359);
            this.teFaceIntroPwd.Margin = new System.Windows.Forms.Padding(2);
            this.teFaceIntroPwd.Name = "teFaceIntroPwd";
            this.teFaceIntroPwd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teFaceIntroPwd.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.teFaceIntroPwd.Properties.Appearance.Options.UseFont = true;
            this.teFaceIntroPwd.Properties.Appearance.Options.UseForeColor = true;
            this.teFaceIntroPwd.Size = new System.Drawing.Size(595, 42);
            this.teFaceIntroPwd.StyleController = this.layoutControl6;
            this.teFaceIntroPwd.TabIndex = 11;
            //
            // labelControl11
            //
            this.labelControl11.Appearance.Font = new System.Drawing.Font("楷体", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl11.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl11.Appearance.Image")));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Appearance.Options.UseImage = true;
            this.labelControl11.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl11.IndentBetweenImageAndText = 15;
            this.labelControl11.Location = new System.Drawing.Point(110, 110);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(199, 36);
            this.labelControl11.StyleController = this.layoutControl6;
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "面对面投影";
            //
            // layoutCtrlFace
            //
            this.layoutCtrlFace.AppearanceGroup.Image = ((System.Drawing.Image)(resources.GetObject("layoutCtrlFace.AppearanceGroup.Image")));
            this.layoutCtrlFace.AppearanceGroup.Options.UseImage = true;
            this.layoutCtrlFace.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutCtrlFace.GroupBordersVisible = false;
            this.layoutCtrlFace.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem33,
            this.layoutControlItem30,
            this.layoutControlItem32,
            this.layoutControlItem31});
            this.layoutCtrlFace.Name = "Root";
            this.layoutCtrlFace.OptionsItemText.TextToControlDistance = 5;
            this.layoutCtrlFace.Padding = new DevExpress.XtraLayout.Utils.Padding(100, 100, 100, 50);
            this.layoutCtrlFace.Size = new System.Drawing.Size(1190, 542);
            this.layoutCtrlFace.TextVisible = false;
            //
            // layoutControlItem27
            //
            this.layoutControlItem27.Control = this.labelControl11;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 50);
            this.layoutControlItem27.Size = new System.Drawing.Size(219, 96);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            //
            // layoutControlItem28
            //
            this.layoutControlItem28.AppearanceItemCaption.Font = new System.Drawing.Font("楷体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.layoutControlItem28.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItem28.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem28.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem28.Control = this.teFaceIntroPwd;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 249);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem28.Size = new System.Drawing.Size(740, 62);
            this.layoutControlItem28.Text = "投影密码：  ";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(120, 19);
            //
            // layoutControlItem29
            //
            this.layoutControlItem29.Control = this.lbFaceIntroErrorMsg;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 335);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(990, 57);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            //
            // layoutControlItem33
            //
            this.layoutControlItem33.Control = this.labelControl13;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem33.Size = new System.Drawing.Size(990, 153);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            //
            // layoutControlItem30
            //
            this.layoutControlItem30.Control = this.btnFaceIntroReturn;
            this.layoutControlItem30.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem30.Location = new System.Drawing.Point(219, 0);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(250, 66);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(220, 66);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem30.Size = new System.Drawing.Size(771, 96);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            //
            // layoutControlItem32
            //
            this.layoutControlItem32.Control = this.btnFaceIntroCreate;
            this.layoutControlItem32.Location = new System.Drawing.Point(740, 249);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(350, 0);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(250, 1);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem32.Size = new System.Drawing.Size(250, 62);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            //
            // layoutControlItem31
            //
            this.layoutControlItem31.Control = this.linkFaceCreate;
            this.layoutControlItem31.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 311);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(990, 24);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            //
            // navigationPage11
            //
            this.navigationPage11.Controls.Add(this.layoutControl8);
            this.navigationPage11.Margin = new System.Windows.Forms.Padding(2);
            this.navigationPage11.Name = "navigationPage11";
            this.navigationPage11.Size = new System.Drawing.Size(1190, 542);
            //
            // layoutControl8
            //
            this.layoutControl8.Controls.Add(this.btnRemoteIntroReturn);
            this.layoutControl8.Controls.Add(this.btnRemoteIntroJoin);
            this.layoutControl8.Controls.Add(this.lbRemoteIntroErrorMsg);
            this.layoutControl8.Controls.Add(this.teRemoteIntroPwd);
            this.layoutControl8.Controls.Add(this.labelControl15);
            this.layoutControl8.Controls.Add(this.labelControl14);
            this.layoutControl8.Controls.Add(this.linkLabelRemoteIntroCreate);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(67, 186, 975, 600);
            this.layoutControl8.Root = this.layoutCtrlRemote;
            this.layoutControl8.Size = new System.Drawing.Size(1190, 542);
            this.layoutControl8.TabIndex = 0;
            this.layoutControl8.Text = "layoutControl8";
            //
            // btnRemoteIntroReturn
            //
            this.btnRemoteIntroReturn.Appearance.Font = new System.Drawing.Font("楷体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRemoteIntroReturn.Appearance.Options.UseFont = true;
            this.btnRemoteIntroReturn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoteIntroReturn.ImageOptions.Image")));
            this.btnRemoteIntroReturn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnRemoteIntroReturn.Location = new System.Drawing.Point(842, 102);
            this.btnRemoteIntroReturn.Margin = new System.Windows.Forms.Padding(2);
            this.btnRemoteIntroReturn.Name = "btnRemoteIntroReturn";
            this.btnRemoteIntroReturn.Padding = new System.Windows.Forms.Padding(2);
            this.btnRemoteIntroReturn.Size = new System.Drawing.Size(246, 40);
            this.btnRemoteIntroReturn.StyleController = this.layoutControl8;
            this.btnRemoteIntroReturn.TabIndex = 28;
            this.btnRemoteIntroReturn.Text = "返回";
            this.btnRemoteIntroReturn.Click += new System.EventHandler(this.btnRmoteIntroReturn_Click);
            //
            // btnRemoteIntroJoin
            //
            this.btnRemoteIntroJoin.Appearance.Font = new System.Drawing.Font("楷体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRemoteIntroJoin.Appearance.Options.UseFont = true;
            this.btnRemoteIntroJoin.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnRemoteIntroJoin.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRemoteIntroJoin.ImageOptions.SvgImage")));
            this.btnRemoteIntroJoin.Location = new System.Drawing.Point(850, 359);
            this.btnRemoteIntroJoin.Margin = new System.Windows.Forms.Padding(2);
            this.btnRemoteIntroJoin.Name = "btnRemoteIntroJoin";
            this.btnRemoteIntroJoin.Padding = new System.Windows.Forms.Padding(7);
            this.btnRemoteIntroJoin.Size = new System.Drawing.Size(230, 46);
            this.btnRemoteIntroJoin.StyleController = this.layoutControl8;
            this.btnRemoteIntroJoin.TabIndex = 25;
            this.btnRemoteIntroJoin.Text = "快速加入";
            this.btnRemoteIntroJoin.Click += new System.EventHandler(this.btnRemoteIntroJoin_Click);
            //
            // lbRemoteIntroErrorMsg
            //
            this.lbRemoteIntroErrorMsg.Appearance.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRemoteIntroErrorMsg.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbRemoteIntroErrorMsg.Appearance.Options.UseFont = true;
            this.lbRemoteIntroErrorMsg.Appearance.Options.UseForeColor = true;
            this.lbRemoteIntroErrorMsg.Location = new System.Drawing.Point(110, 465);
            this.lbRemoteIntroErrorMsg.Margin = new System.Windows.Forms.Padding(2);
            this.lbRemoteIntroErrorMsg.Name = "lbRemoteIntroErrorMsg";
            this.lbRemoteIntroErrorMsg.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.lbRemoteIntroErrorMsg.Size = new System.Drawing.Size(120, 20);
            this.lbRemoteIntroErrorMsg.StyleController = this.layoutControl8;
            this.lbRemoteIntroErrorMsg.TabIndex = 24;
            this.lbRemoteIntroErrorMsg.Text = "         ";
            //
            // teRemoteIntroPwd
            //
            this.teRemoteIntroPwd.EditValue = "";
            this.teRemoteIntroPwd.Location = new System.Drawing.Point(225, 359);
            this.teRemoteIntroPwd.Margin = new System.Windows.Forms.Padding(2);
            this.teRemoteIntroPwd.Name = "teRemoteIntroPwd";
            this.teRemoteIntroPwd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teRemoteIntroPwd.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.teRemoteIntroPwd.Properties.Appearance.Options.UseFont = true;
            this.teRemoteIntroPwd.Properties.Appearance.Options.UseForeColor = true;
            this.teRemoteIntroPwd.Size = new System.Drawing.Size(605, 46);
            this.teRemoteIntroPwd.StyleController = this.layoutControl8;
            this.teRemoteIntroPwd.TabIndex = 23;
            //
            // labelControl15
            //
            this.labelControl15.Appearance.Font = new System.Drawing.Font("楷体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(110, 206);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(790, 133);
            this.labelControl15.StyleController = this.layoutControl8;
            this.labelControl15.TabIndex = 22;
            this.labelControl15.Text = resources.GetString("labelControl15.Text");
            //
            // labelControl14
            //
            this.labelControl14.Appearance.Font = new System.Drawing.Font("楷体", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl14.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl14.Appearance.Image")));
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Appearance.Options.UseImage = true;
            this.labelControl14.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl14.IndentBetweenImageAndText = 15;
            this.labelControl14.Location = new System.Drawing.Point(110, 110);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(169, 36);
            this.labelControl14.StyleController = this.layoutControl8;
            this.labelControl14.TabIndex = 7;
            this.labelControl14.Text = "远程投影";
            //
            // linkLabelRemoteIntroCreate
            //
            this.linkLabelRemoteIntroCreate.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.linkLabelRemoteIntroCreate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelRemoteIntroCreate.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.linkLabelRemoteIntroCreate.Appearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.linkLabelRemoteIntroCreate.Appearance.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.linkLabelRemoteIntroCreate.Appearance.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabelRemoteIntroCreate.Appearance.ForeColor = System.Drawing.Color.White;
            this.linkLabelRemoteIntroCreate.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelRemoteIntroCreate.Appearance.Options.UseBackColor = true;
            this.linkLabelRemoteIntroCreate.Appearance.Options.UseBorderColor = true;
            this.linkLabelRemoteIntroCreate.Appearance.Options.UseDisabledColor = true;
            this.linkLabelRemoteIntroCreate.Appearance.Options.UseFont = true;
            this.linkLabelRemoteIntroCreate.Appearance.Options.UseForeColor = true;
            this.linkLabelRemoteIntroCreate.Appearance.Options.UseImageAlign = true;
            this.linkLabelRemoteIntroCreate.Appearance.Options.UseTextOptions = true;
            this.linkLabelRemoteIntroCreate.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.linkLabelRemoteIntroCreate.AppearanceHovered.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelRemoteIntroCreate.AppearanceHovered.Options.UseImageAlign = true;
            this.linkLabelRemoteIntroCreate.AutoEllipsis = true;
            this.linkLabelRemoteIntroCreate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabelRemoteIntroCreate.Location = new System.Drawing.Point(820, 425);
            this.linkLabelRemoteIntroCreate.Margin = new System.Windows.Forms.Padding(2);
            this.linkLabelRemoteIntroCreate.Name = "linkLabelRemoteIntroCreate";
            this.linkLabelRemoteIntroCreate.Size = new System.Drawing.Size(260, 20);
            this.linkLabelRemoteIntroCreate.StyleController = this.layoutControl8;
            this.linkLabelRemoteIntroCreate.TabIndex = 22;
            this.linkLabelRemoteIntroCreate.Text = "我是会议发起人，快速创建！";
            this.linkLabelRemoteIntroCreate.Click += new System.EventHandler(this.linkLabelRemoteIntroCreate_Click);
            //
            // layoutCtrlRemote
            //
            this.layoutCtrlRemote.AppearanceGroup.Image = ((System.Drawing.Image)(resources.GetObject("layoutCtrlRemote.AppearanceGroup.Image")));
            this.layoutCtrlRemote.AppearanceGroup.Options.UseImage = true;
            this.layoutCtrlRemote.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutCtrlRemote.GroupBordersVisible = false;
            this.layoutCtrlRemote.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem58,
            this.layoutCtrItemRemoteJoin,
            this.layoutControlItem39,
            this.layoutControlItem37});
            this.layoutCtrlRemote.Name = "Root";
            this.layoutCtrlRemote.OptionsItemText.TextToControlDistance = 5;
            this.layoutCtrlRemote.Padding = new DevExpress.XtraLayout.Utils.Padding(100, 100, 100, 0);
            this.layoutCtrlRemote.Size = new System.Drawing.Size(1190, 542);
            this.layoutCtrlRemote.TextVisible = false;
            //
            // layoutControlItem34
            //
            this.layoutControlItem34.Control = this.labelControl14;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 50);
            this.layoutControlItem34.Size = new System.Drawing.Size(189, 96);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            //
            // layoutControlItem35
            //
            this.layoutControlItem35.Control = this.labelControl15;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem35.Size = new System.Drawing.Size(990, 153);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            //
            // layoutControlItem36
            //
            this.layoutControlItem36.AppearanceItemCaption.Font = new System.Drawing.Font("楷体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem36.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItem36.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem36.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem36.Control = this.teRemoteIntroPwd;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 249);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem36.Size = new System.Drawing.Size(740, 66);
            this.layoutControlItem36.Text = "投影密码： ";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(110, 19);
            //
            // layoutControlItem58
            //
            this.layoutControlItem58.Control = this.linkLabelRemoteIntroCreate;
            this.layoutControlItem58.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem58.CustomizationFormText = "layoutControlItem58";
            this.layoutControlItem58.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 315);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem58.Size = new System.Drawing.Size(990, 40);
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            //
            // layoutCtrItemRemoteJoin
            //
            this.layoutCtrItemRemoteJoin.Control = this.btnRemoteIntroJoin;
            this.layoutCtrItemRemoteJoin.Location = new System.Drawing.Point(740, 249);
            this.layoutCtrItemRemoteJoin.MaxSize = new System.Drawing.Size(350, 0);
            this.layoutCtrItemRemoteJoin.MinSize = new System.Drawing.Size(250, 1);
            this.layoutCtrItemRemoteJoin.Name = "layoutCtrItemRemoteJoin";
            this.layoutCtrItemRemoteJoin.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutCtrItemRemoteJoin.Size = new System.Drawing.Size(250, 66);
            this.layoutCtrItemRemoteJoin.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutCtrItemRemoteJoin.Text = "快速加入";
            this.layoutCtrItemRemoteJoin.TextSize = new System.Drawing.Size(0, 0);
            this.layoutCtrItemRemoteJoin.TextVisible = false;
            //
            // layoutControlItem39
            //
            this.layoutControlItem39.Control = this.btnRemoteIntroReturn;
            this.layoutControlItem39.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem39.Location = new System.Drawing.Point(189, 0);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(250, 44);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(90, 44);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(801, 96);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            //
            // layoutControlItem37
            //
            this.layoutControlItem37.Control = this.lbRemoteIntroErrorMsg;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 355);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem37.Size = new System.Drawing.Size(990, 87);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            //
            // navigationPage12
            //
            this.navigationPage12.Controls.Add(this.layoutControl9);
            this.navigationPage12.Margin = new System.Windows.Forms.Padding(2);
            this.navigationPage12.Name = "navigationPage12";
            this.navigationPage12.Size = new System.Drawing.Size(1190, 542);
            //
            // layoutControl9
            //
            this.layoutControl9.Controls.Add(this.linkProjectorStandby);
            this.layoutControl9.Controls.Add(this.lbProjectorErrMsg);
            this.layoutControl9.Controls.Add(this.labelControl12);
            this.layoutControl9.Controls.Add(this.btnWirelessIntroReturn);
            this.layoutControl9.Controls.Add(this.btnProjectorJoin);
            this.layoutControl9.Controls.Add(this.teProjectorPwd);
            this.layoutControl9.Controls.Add(this.labelControl16);
            this.layoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl9.Location = new System.Drawing.Point(0, 0);
            this.layoutControl9.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(143, 317, 975, 600);
            this.layoutControl9.Root = this.layoutCtrlScreening;
            this.layoutControl9.Size = new System.Drawing.Size(1190, 542);
            this.layoutControl9.TabIndex = 0;
            this.layoutControl9.Text = "layoutControl9";
            //
            // linkProjectorStandby
            //
            this.linkProjectorStandby.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.linkProjectorStandby.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.linkProjectorStandby.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.linkProjectorStandby.Appearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.linkProjectorStandby.Appearance.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.linkProjectorStandby.Appearance.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkProjectorStandby.Appearance.ForeColor = System.Drawing.Color.White;
            this.linkProjectorStandby.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkProjectorStandby.Appearance.Options.UseBackColor = true;
            this.linkProjectorStandby.Appearance.Options.UseBorderColor = true;
            this.linkProjectorStandby.Appearance.Options.UseDisabledColor = true;
            this.linkProjectorStandby.Appearance.Options.UseFont = true;
            this.linkProjectorStandby.Appearance.Options.UseForeColor = true;
            this.linkProjectorStandby.Appearance.Options.UseImageAlign = true;
            this.linkProjectorStandby.Appearance.Options.UseTextOptions = true;
            this.linkProjectorStandby.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.linkProjectorStandby.AppearanceHovered.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkProjectorStandby.AppearanceHovered.Options.UseImageAlign = true;
            this.linkProjectorStandby.AutoEllipsis = true;
            this.linkProjectorStandby.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkProjectorStandby.Location = new System.Drawing.Point(868, 413);
            this.linkProjectorStandby.Margin = new System.Windows.Forms.Padding(2);
            this.linkProjectorStandby.Name = "linkProjectorStandby";
            this.linkProjectorStandby.Size = new System.Drawing.Size(220, 20);
            this.linkProjectorStandby.StyleController = this.layoutControl9;
            this.linkProjectorStandby.TabIndex = 32;
            this.linkProjectorStandby.Text = "我是投影仪，进入待命！";
            this.linkProjectorStandby.Click += new System.EventHandler(this.linkProjectorStandby_Click);
            //
            // lbProjectorErrMsg
            //
            this.lbProjectorErrMsg.Appearance.Font = new System.Drawing.Font("楷体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbProjectorErrMsg.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbProjectorErrMsg.Appearance.Options.UseFont = true;
            this.lbProjectorErrMsg.Appearance.Options.UseForeColor = true;
            this.lbProjectorErrMsg.Location = new System.Drawing.Point(102, 437);
            this.lbProjectorErrMsg.Margin = new System.Windows.Forms.Padding(2);
            this.lbProjectorErrMsg.Name = "lbProjectorErrMsg";
            this.lbProjectorErrMsg.Size = new System.Drawing.Size(80, 19);
            this.lbProjectorErrMsg.StyleController = this.layoutControl9;
            this.lbProjectorErrMsg.TabIndex = 31;
            this.lbProjectorErrMsg.Text = "信息提示";
            //
            // labelControl12
            //
            this.labelControl12.Appearance.Font = new System.Drawing.Font("楷体", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl12.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl12.Appearance.Image")));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Appearance.Options.UseImage = true;
            this.labelControl12.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.labelControl12.IndentBetweenImageAndText = 15;
            this.labelControl12.Location = new System.Drawing.Point(110, 110);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(169, 36);
            this.labelControl12.StyleController = this.layoutControl9;
            this.labelControl12.TabIndex = 30;
            this.labelControl12.Text = "无线投影";
            //
            // btnWirelessIntroReturn
            //
            this.btnWirelessIntroReturn.Appearance.Font = new System.Drawing.Font("楷体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnWirelessIntroReturn.Appearance.Options.UseFont = true;
            this.btnWirelessIntroReturn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnWirelessIntroReturn.ImageOptions.Image")));
            this.btnWirelessIntroReturn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnWirelessIntroReturn.Location = new System.Drawing.Point(940, 110);
            this.btnWirelessIntroReturn.Margin = new System.Windows.Forms.Padding(2);
            this.btnWirelessIntroReturn.Name = "btnWirelessIntroReturn";
            this.btnWirelessIntroReturn.Padding = new System.Windows.Forms.Padding(2);
            this.btnWirelessIntroReturn.Size = new System.Drawing.Size(140, 44);
            this.btnWirelessIntroReturn.StyleController = this.layoutControl9;
            this.btnWirelessIntroReturn.TabIndex = 28;
            this.btnWirelessIntroReturn.Text = "返回";
            this.btnWirelessIntroReturn.Click += new System.EventHandler(this.btnWirelessIntroReturn_Click);
            //
            // btnProjectorJoin
            //
            this.btnProjectorJoin.Appearance.Font = new System.Drawing.Font("楷体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProjectorJoin.Appearance.Options.UseFont = true;
            this.btnProjectorJoin.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnProjectorJoin.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnProjectorJoin.ImageOptions.SvgImage")));
            this.btnProjectorJoin.Location = new System.Drawing.Point(824, 359);
            this.btnProjectorJoin.Margin = new System.Windows.Forms.Padding(2);
            this.btnProjectorJoin.Name = "btnProjectorJoin";
            this.btnProjectorJoin.Padding = new System.Windows.Forms.Padding(7);
            this.btnProjectorJoin.Size = new System.Drawing.Size(256, 42);
            this.btnProjectorJoin.StyleController = this.layoutControl9;
            this.btnProjectorJoin.TabIndex = 26;
            this.btnProjectorJoin.Text = "快速投影";
            this.btnProjectorJoin.Click += new System.EventHandler(this.btnProjectorJoin_Click);
            //
            // teProjectorPwd
            //
            this.teProjectorPwd.EditValue = "";
            this.teProjectorPwd.Location = new System.Drawing.Point(265, 359);
            this.teProjectorPwd.Margin = new System.Windows.Forms.Padding(2);
            this.teProjectorPwd.Name = "teProjectorPwd";
            this.teProjectorPwd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teProjectorPwd.Properties.Appearance.Options.UseFont = true;
            this.teProjectorPwd.Size = new System.Drawing.Size(539, 42);
            this.teProjectorPwd.StyleController = this.layoutControl9;
            this.teProjectorPwd.TabIndex = 24;
            //
            // labelControl16
            //
            this.labelControl16.Appearance.Font = new System.Drawing.Font("楷体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Location = new System.Drawing.Point(110, 206);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(630, 133);
            this.labelControl16.StyleController = this.layoutControl9;
            this.labelControl16.TabIndex = 23;
            this.labelControl16.Text = "1、使用场景：类拟投影仪，适用于在会议室开会投影。\r\n2、使用效果：投影者可将自己的桌面投影到大屏上显示，不需要连线。\r\n3、网络要求：投影者和带智能投影设备在同一个局域网\r\n3、角色说明：发起者（1名）与参与者（1名或多名" +
                "，最多支持32名）。\r\n4、使用说明：\r\n      第一步：让智能投影仪处于就位状态，上面会显示投影密码。\r\n      第二步：投影者输" +
                "入密码，加入到投影。";
            //
            // layoutCtrlScreening
            //
            this.layoutCtrlScreening.AppearanceGroup.Image = ((System.Drawing.Image)(resources.GetObject("layoutCtrlScreening.AppearanceGroup.Image")));
            this.layoutCtrlScreening.AppearanceGroup.Options.UseImage = true;
            this.layoutCtrlScreening.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutCtrlScreening.GroupBordersVisible = false;
            this.layoutCtrlScreening.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem41,
            this.layoutControlItem47,
            this.layoutControlItem38,
            this.layoutControlItem45,
            this.layoutControlItem44});
            this.layoutCtrlScreening.Name = "Root";
            this.layoutCtrlScreening.OptionsItemText.TextToControlDistance = 5;
            this.layoutCtrlScreening.Padding = new DevExpress.XtraLayout.Utils.Padding(100, 100, 100, 0);
            this.layoutCtrlScreening.Size = new System.Drawing.Size(1190, 542);
            this.layoutCtrlScreening.TextVisible = false;
            //
            // layoutControlItem42
            //
            this.layoutControlItem42.Control = this.labelControl16;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem42.Size = new System.Drawing.Size(990, 153);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            //
            // layoutControlItem43
            //
            this.layoutControlItem43.AppearanceItemCaption.Font = new System.Drawing.Font("楷体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem43.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItem43.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem43.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem43.Control = this.teProjectorPwd;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 249);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem43.Size = new System.Drawing.Size(714, 62);
            this.layoutControlItem43.Text = "输入投影密码： ";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(150, 19);
            //
            // layoutControlItem41
            //
            this.layoutControlItem41.Control = this.labelControl12;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 50);
            this.layoutControlItem41.Size = new System.Drawing.Size(189, 96);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            //
            // layoutControlItem47
            //
            this.layoutControlItem47.Control = this.btnWirelessIntroReturn;
            this.layoutControlItem47.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem47.Location = new System.Drawing.Point(189, 0);
            this.layoutControlItem47.MaxSize = new System.Drawing.Size(160, 64);
            this.layoutControlItem47.MinSize = new System.Drawing.Size(120, 64);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
        }
    }
}
