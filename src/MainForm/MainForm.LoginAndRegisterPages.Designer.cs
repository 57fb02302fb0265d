namespace MainForm {
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm {
        /// <summary>
        /// Login and register groups pad 100 left, 600 right: 1190-700 leaves a 490-wide field
        /// column.
        /// </summary>
        private void InitializeLoginAndRegisterPages() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            layoutControl5.TabIndex = 0;
            layoutControl5.Text = "layoutControl5";
            // btnLoginCancel
            btnLoginCancel.Appearance.Font = new System.Drawing.Font("楷体", 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            btnLoginCancel.Appearance.Options.UseFont = true;
            btnLoginCancel.Location = new System.Drawing.Point(356, 378);
            btnLoginCancel.Margin = new System.Windows.Forms.Padding(2);
            btnLoginCancel.Name = "btnLoginCancel";
            btnLoginCancel.Size = new System.Drawing.Size(224, 27);
            btnLoginCancel.StyleController = layoutControl5;
            btnLoginCancel.TabIndex = 16;
            btnLoginCancel.Text = "取消登录";
            btnLoginCancel.Click += new System.EventHandler(btnLoginCancel_Click);
            // lbLoginErrorMsg
            lbLoginErrorMsg.Appearance.Font = new System.Drawing.Font("楷体", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            lbLoginErrorMsg.Appearance.ForeColor = System.Drawing.Color.Red;
            lbLoginErrorMsg.Appearance.Options.UseFont = true;
            lbLoginErrorMsg.Appearance.Options.UseForeColor = true;
            lbLoginErrorMsg.Location = new System.Drawing.Point(106, 342);
            lbLoginErrorMsg.Margin = new System.Windows.Forms.Padding(2);
            lbLoginErrorMsg.Name = "lbLoginErrorMsg";
            lbLoginErrorMsg.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            lbLoginErrorMsg.Size = new System.Drawing.Size(70, 20);
            lbLoginErrorMsg.StyleController = layoutControl5;
            lbLoginErrorMsg.TabIndex = 15;
            lbLoginErrorMsg.Text = "     ";
            // linkLabelJumpToRegister
            linkLabelJumpToRegister.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            linkLabelJumpToRegister.Appearance.BackColor = System.Drawing.Color.Transparent;
            linkLabelJumpToRegister.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            linkLabelJumpToRegister.Appearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            linkLabelJumpToRegister.Appearance.DisabledColor = System.Drawing.Color.FromArgb(224, 224, 224);
            linkLabelJumpToRegister.Appearance.Font = new System.Drawing.Font("楷体", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            linkLabelJumpToRegister.Appearance.ForeColor = System.Drawing.Color.White;
            linkLabelJumpToRegister.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            linkLabelJumpToRegister.Appearance.Options.UseBackColor = true;
            linkLabelJumpToRegister.Appearance.Options.UseBorderColor = true;
            linkLabelJumpToRegister.Appearance.Options.UseDisabledColor = true;
            linkLabelJumpToRegister.Appearance.Options.UseFont = true;
            linkLabelJumpToRegister.Appearance.Options.UseForeColor = true;
            linkLabelJumpToRegister.Appearance.Options.UseImageAlign = true;
            linkLabelJumpToRegister.Appearance.Options.UseTextOptions = true;
            linkLabelJumpToRegister.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            linkLabelJumpToRegister.AppearanceHovered.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            linkLabelJumpToRegister.AppearanceHovered.Options.UseImageAlign = true;
            linkLabelJumpToRegister.AutoEllipsis = true;
            linkLabelJumpToRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            linkLabelJumpToRegister.Location = new System.Drawing.Point(360, 429);
            linkLabelJumpToRegister.Margin = new System.Windows.Forms.Padding(2);
            linkLabelJumpToRegister.Name = "linkLabelJumpToRegister";
            linkLabelJumpToRegister.Size = new System.Drawing.Size(220, 19);
            linkLabelJumpToRegister.StyleController = layoutControl5;
            linkLabelJumpToRegister.TabIndex = 14;
            linkLabelJumpToRegister.Text = "没有账号？快速开通账号";
            linkLabelJumpToRegister.Click += new System.EventHandler(linkLabelJumpToRegister_Click);
            // labelControl10
            labelControl10.Appearance.Font = new System.Drawing.Font("楷体", 22f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            labelControl10.Appearance.ForeColor = System.Drawing.Color.White;
            labelControl10.Appearance.Image = (System.Drawing.Image)resources.GetObject("labelControl10.Appearance.Image");
            labelControl10.Appearance.Options.UseFont = true;
            labelControl10.Appearance.Options.UseForeColor = true;
            labelControl10.Appearance.Options.UseImage = true;
            labelControl10.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            labelControl10.IndentBetweenImageAndText = 15;
            labelControl10.Location = new System.Drawing.Point(103, 103);
            labelControl10.Margin = new System.Windows.Forms.Padding(2);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(169, 36);
            labelControl10.StyleController = layoutControl5;
            labelControl10.TabIndex = 4;
            labelControl10.Text = "用户登录";
            // teLoginUser
            teLoginUser.EditValue = "";
            teLoginUser.Location = new System.Drawing.Point(197, 201);
            teLoginUser.Margin = new System.Windows.Forms.Padding(2);
            teLoginUser.Name = "teLoginUser";
            teLoginUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            teLoginUser.Properties.Appearance.Options.UseFont = true;
            teLoginUser.Size = new System.Drawing.Size(381, 26);
            teLoginUser.StyleController = layoutControl5;
            teLoginUser.TabIndex = 4;
            // teLoginPwd
            teLoginPwd.EditValue = "";
            teLoginPwd.Location = new System.Drawing.Point(197, 251);
            teLoginPwd.Margin = new System.Windows.Forms.Padding(2);
            teLoginPwd.Name = "teLoginPwd";
            teLoginPwd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            teLoginPwd.Properties.Appearance.Options.UseFont = true;
            teLoginPwd.Properties.PasswordChar = '*';
            teLoginPwd.Size = new System.Drawing.Size(381, 26);
            teLoginPwd.StyleController = layoutControl5;
            teLoginPwd.TabIndex = 5;
            // ceLoginAutoLogin
            ceLoginAutoLogin.Location = new System.Drawing.Point(112, 301);
            ceLoginAutoLogin.Margin = new System.Windows.Forms.Padding(2);
            ceLoginAutoLogin.Name = "ceLoginAutoLogin";
            ceLoginAutoLogin.Properties.Appearance.Font = new System.Drawing.Font("楷体", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ceLoginAutoLogin.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            ceLoginAutoLogin.Properties.Appearance.Options.UseFont = true;
            ceLoginAutoLogin.Properties.Appearance.Options.UseForeColor = true;
            ceLoginAutoLogin.Properties.Caption = "记住并默认登录";
            ceLoginAutoLogin.Size = new System.Drawing.Size(466, 23);
            ceLoginAutoLogin.StyleController = layoutControl5;
            ceLoginAutoLogin.TabIndex = 6;
            // btnLoginSubmit
            btnLoginSubmit.Appearance.Font = new System.Drawing.Font("楷体", 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            btnLoginSubmit.Appearance.Options.UseFont = true;
            btnLoginSubmit.Location = new System.Drawing.Point(112, 380);
            btnLoginSubmit.Margin = new System.Windows.Forms.Padding(2);
            btnLoginSubmit.Name = "btnLoginSubmit";
            btnLoginSubmit.Size = new System.Drawing.Size(222, 27);
            btnLoginSubmit.StyleController = layoutControl5;
            btnLoginSubmit.TabIndex = 7;
            btnLoginSubmit.Text = "登录";
            btnLoginSubmit.Click += new System.EventHandler(btnLoginSubmit_Click);
            // layoutCtrlGroupLogin
            layoutCtrlGroupLogin.AppearanceGroup.Image = (System.Drawing.Image)resources.GetObject("layoutCtrlGroupLogin.AppearanceGroup.Image");
            layoutCtrlGroupLogin.AppearanceGroup.Options.UseBorderColor = true;
            layoutCtrlGroupLogin.AppearanceGroup.Options.UseImage = true;
            layoutCtrlGroupLogin.BackgroundImageOptions.Layout = System.Windows.Forms.ImageLayout.None;
            layoutCtrlGroupLogin.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutCtrlGroupLogin.GroupBordersVisible = false;
            layoutCtrlGroupLogin.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem6,
                layoutControlItem11,
                layoutControlItem12,
                layoutControlItem13,
                emptySpaceItem2,
                layoutControlItem14,
                layoutControlItem19,
                layoutControlItem20,
                layoutControlItem21});
            layoutCtrlGroupLogin.Name = "layoutCtrlGroupLogin";
            layoutCtrlGroupLogin.OptionsItemText.TextToControlDistance = 5;
            layoutCtrlGroupLogin.Padding = new DevExpress.XtraLayout.Utils.Padding(100, 600, 100, 0);
            layoutCtrlGroupLogin.Size = new System.Drawing.Size(1190, 542);
            layoutCtrlGroupLogin.TextVisible = false;
            // layoutControlItem6
            layoutControlItem6.Control = labelControl10;
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 50);
            layoutControlItem6.Size = new System.Drawing.Size(490, 89);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // layoutControlItem11
            layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("楷体", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            layoutControlItem11.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem11.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem11.Control = teLoginUser;
            layoutControlItem11.CustomizationFormText = "layoutControlItem1";
            layoutControlItem11.Location = new System.Drawing.Point(0, 89);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(490, 50);
            layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlItem11.Text = "邮箱：  ";
            layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem11.TextSize = new System.Drawing.Size(80, 19);
            // layoutControlItem12
            layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("楷体", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            layoutControlItem12.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem12.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem12.Control = teLoginPwd;
            layoutControlItem12.CustomizationFormText = "layoutControlItem2";
            layoutControlItem12.Location = new System.Drawing.Point(0, 139);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(490, 50);
            layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlItem12.Text = "密码：";
            layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem12.TextSize = new System.Drawing.Size(80, 19);
            // layoutControlItem13
            layoutControlItem13.AppearanceItemCaption.Font = new System.Drawing.Font("楷体", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem13.Control = ceLoginAutoLogin;
            layoutControlItem13.CustomizationFormText = "layoutControlItem3";
            layoutControlItem13.Location = new System.Drawing.Point(0, 189);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(490, 47);
            layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlItem13.Text = "layoutControlItem3";
            layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // emptySpaceItem2
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem2.Location = new System.Drawing.Point(0, 358);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(490, 84);
            emptySpaceItem2.Text = "emptySpaceItem1";
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // layoutControlItem14
            layoutControlItem14.AppearanceItemCaption.Font = new System.Drawing.Font("楷体", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem14.Control = btnLoginSubmit;
            layoutControlItem14.CustomizationFormText = "layoutControlItem4";
            layoutControlItem14.Location = new System.Drawing.Point(0, 268);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(246, 51);
            layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlItem14.Text = "loginbtnsubmit";
            layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // layoutControlItem19
            layoutControlItem19.Control = linkLabelJumpToRegister;
            layoutControlItem19.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            layoutControlItem19.Location = new System.Drawing.Point(0, 319);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlItem19.Size = new System.Drawing.Size(490, 39);
            layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem19.TextVisible = false;
            // layoutControlItem20
            layoutControlItem20.Control = lbLoginErrorMsg;
            layoutControlItem20.Location = new System.Drawing.Point(0, 236);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            layoutControlItem20.Size = new System.Drawing.Size(490, 32);
            layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem20.TextVisible = false;
            // layoutControlItem21
            layoutControlItem21.Control = btnLoginCancel;
            layoutControlItem21.Location = new System.Drawing.Point(246, 268);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlItem21.Size = new System.Drawing.Size(244, 51);
            layoutControlItem21.Text = "loginbtncancel";
            layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem21.TextVisible = false;
            // navigationPage9
            navigationPage9.Controls.Add(layoutControl4);
            navigationPage9.Margin = new System.Windows.Forms.Padding(2);
            navigationPage9.Name = "navigationPage9";
            navigationPage9.Size = new System.Drawing.Size(1190, 542);
            // layoutControl4
            layoutControl4.Controls.Add(hyperlinkLabelControl1);
            layoutControl4.Controls.Add(btnRegisterCancel);
            layoutControl4.Controls.Add(lbRegisterErrorMsg);
            layoutControl4.Controls.Add(teRegisterNick);
            layoutControl4.Controls.Add(teRegisterPwd1);
            layoutControl4.Controls.Add(btnRegisterSubmit);
            layoutControl4.Controls.Add(teRegisterPwd);
            layoutControl4.Controls.Add(teRegisterUser);
            layoutControl4.Controls.Add(labelControl9);
            layoutControl4.Controls.Add(teRegisterOrginzeCode);
            layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl4.Location = new System.Drawing.Point(0, 0);
            layoutControl4.Margin = new System.Windows.Forms.Padding(2);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(744, 685, 975, 600);
            layoutControl4.Root = layoutCtrlRegister;
            layoutControl4.Size = new System.Drawing.Size(1190, 542);
            layoutControl4.TabIndex = 0;
            layoutControl4.Text = "layoutControl4";
            // hyperlinkLabelControl1
            hyperlinkLabelControl1.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            hyperlinkLabelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            hyperlinkLabelControl1.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            hyperlinkLabelControl1.Appearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            hyperlinkLabelControl1.Appearance.DisabledColor = System.Drawing.Color.FromArgb(224, 224, 224);
            hyperlinkLabelControl1.Appearance.Font = new System.Drawing.Font("楷体", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            hyperlinkLabelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            hyperlinkLabelControl1.Appearance.Image = (System.Drawing.Image)resources.GetObject("hyperlinkLabelControl1.Appearance.Image");
            hyperlinkLabelControl1.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            hyperlinkLabelControl1.Appearance.Options.UseBackColor = true;
            hyperlinkLabelControl1.Appearance.Options.UseBorderColor = true;
            hyperlinkLabelControl1.Appearance.Options.UseDisabledColor = true;
            hyperlinkLabelControl1.Appearance.Options.UseFont = true;
            hyperlinkLabelControl1.Appearance.Options.UseForeColor = true;
            hyperlinkLabelControl1.Appearance.Options.UseImage = true;
            hyperlinkLabelControl1.Appearance.Options.UseImageAlign = true;
            hyperlinkLabelControl1.Appearance.Options.UseTextOptions = true;
            hyperlinkLabelControl1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            hyperlinkLabelControl1.AppearanceHovered.Image = (System.Drawing.Image)resources.GetObject("hyperlinkLabelControl1.AppearanceHovered.Image");
            hyperlinkLabelControl1.AppearanceHovered.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            hyperlinkLabelControl1.AppearanceHovered.Options.UseImage = true;
            hyperlinkLabelControl1.AppearanceHovered.Options.UseImageAlign = true;
            hyperlinkLabelControl1.AutoEllipsis = true;
            hyperlinkLabelControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            hyperlinkLabelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            hyperlinkLabelControl1.Location = new System.Drawing.Point(454, 383);
            hyperlinkLabelControl1.Margin = new System.Windows.Forms.Padding(2);
            hyperlinkLabelControl1.Name = "hyperlinkLabelControl1";
            hyperlinkLabelControl1.Size = new System.Drawing.Size(133, 36);
            hyperlinkLabelControl1.StyleController = layoutControl4;
            hyperlinkLabelControl1.TabIndex = 18;
            hyperlinkLabelControl1.Text = "什么是代码？";
            hyperlinkLabelControl1.ToolTip = "一个公司或一个群组需要申请一个代码，在同一个代码下的才能共享投影.\r\n试用时，可以使用代码为TEST，此时可以免费创建3个用户。";
            hyperlinkLabelControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            hyperlinkLabelControl1.ToolTipTitle = "什么是组织机构代码";
            // btnRegisterCancel
            btnRegisterCancel.Appearance.Font = new System.Drawing.Font("楷体", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            btnRegisterCancel.Appearance.Options.UseFont = true;
            btnRegisterCancel.Location = new System.Drawing.Point(356, 455);
            btnRegisterCancel.Margin = new System.Windows.Forms.Padding(2);
            btnRegisterCancel.Name = "btnRegisterCancel";
            btnRegisterCancel.Padding = new System.Windows.Forms.Padding(7);
            btnRegisterCancel.Size = new System.Drawing.Size(224, 38);
            btnRegisterCancel.StyleController = layoutControl4;
            btnRegisterCancel.TabIndex = 17;
            btnRegisterCancel.Text = "取消注册";
            btnRegisterCancel.Click += new System.EventHandler(btnRegisterCancel_Click);
            // lbRegisterErrorMsg
            lbRegisterErrorMsg.Appearance.Font = new System.Drawing.Font("楷体", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            lbRegisterErrorMsg.Appearance.ForeColor = System.Drawing.Color.Red;
            lbRegisterErrorMsg.Appearance.Options.UseFont = true;
            lbRegisterErrorMsg.Appearance.Options.UseForeColor = true;
            lbRegisterErrorMsg.Location = new System.Drawing.Point(102, 424);
            lbRegisterErrorMsg.Margin = new System.Windows.Forms.Padding(2);
            lbRegisterErrorMsg.Name = "lbRegisterErrorMsg";
            lbRegisterErrorMsg.Size = new System.Drawing.Size(90, 19);
            lbRegisterErrorMsg.StyleController = layoutControl4;
            lbRegisterErrorMsg.TabIndex = 16;
            lbRegisterErrorMsg.Text = "         ";
            // teRegisterNick
            teRegisterNick.EditValue = "";
            teRegisterNick.Location = new System.Drawing.Point(255, 245);
            teRegisterNick.Margin = new System.Windows.Forms.Padding(2);
            teRegisterNick.Name = "teRegisterNick";
            teRegisterNick.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            teRegisterNick.Properties.Appearance.Options.UseFont = true;
            teRegisterNick.Size = new System.Drawing.Size(325, 26);
            teRegisterNick.StyleController = layoutControl4;
            teRegisterNick.TabIndex = 10;
            // teRegisterPwd1
            teRegisterPwd1.EditValue = "";
            teRegisterPwd1.Location = new System.Drawing.Point(255, 337);
            teRegisterPwd1.Margin = new System.Windows.Forms.Padding(2);
            teRegisterPwd1.Name = "teRegisterPwd1";
            teRegisterPwd1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            teRegisterPwd1.Properties.Appearance.Options.UseFont = true;
            teRegisterPwd1.Properties.PasswordChar = '*';
            teRegisterPwd1.Size = new System.Drawing.Size(325, 26);
            teRegisterPwd1.StyleController = layoutControl4;
            teRegisterPwd1.TabIndex = 9;
            // btnRegisterSubmit
            btnRegisterSubmit.Appearance.Font = new System.Drawing.Font("楷体", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            btnRegisterSubmit.Appearance.Options.UseFont = true;
            btnRegisterSubmit.Location = new System.Drawing.Point(110, 455);
            btnRegisterSubmit.Margin = new System.Windows.Forms.Padding(2);
            btnRegisterSubmit.Name = "btnRegisterSubmit";
            btnRegisterSubmit.Padding = new System.Windows.Forms.Padding(7);
            btnRegisterSubmit.Size = new System.Drawing.Size(226, 38);
            btnRegisterSubmit.StyleController = layoutControl4;
            btnRegisterSubmit.TabIndex = 8;
            btnRegisterSubmit.Text = "注册新用户";
            btnRegisterSubmit.Click += new System.EventHandler(btnRegisterSubmit_Click);
            // teRegisterPwd
            teRegisterPwd.EditValue = "";
            teRegisterPwd.Location = new System.Drawing.Point(255, 291);
            teRegisterPwd.Margin = new System.Windows.Forms.Padding(2);
            teRegisterPwd.Name = "teRegisterPwd";
            teRegisterPwd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            teRegisterPwd.Properties.Appearance.Options.UseFont = true;
            teRegisterPwd.Properties.PasswordChar = '*';
            teRegisterPwd.Size = new System.Drawing.Size(325, 26);
            teRegisterPwd.StyleController = layoutControl4;
            teRegisterPwd.TabIndex = 7;
            // teRegisterUser
            teRegisterUser.EditValue = "";
            teRegisterUser.Location = new System.Drawing.Point(255, 199);
            teRegisterUser.Margin = new System.Windows.Forms.Padding(2);
            teRegisterUser.Name = "teRegisterUser";
            teRegisterUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            teRegisterUser.Properties.Appearance.Options.UseFont = true;
            teRegisterUser.Size = new System.Drawing.Size(325, 26);
            teRegisterUser.StyleController = layoutControl4;
            teRegisterUser.TabIndex = 6;
            // labelControl9
            labelControl9.Appearance.Font = new System.Drawing.Font("楷体", 22f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            labelControl9.Appearance.ForeColor = System.Drawing.Color.White;
            labelControl9.Appearance.Image = (System.Drawing.Image)resources.GetObject("labelControl9.Appearance.Image");
            labelControl9.Appearance.Options.UseFont = true;
            labelControl9.Appearance.Options.UseForeColor = true;
            labelControl9.Appearance.Options.UseImage = true;
            labelControl9.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            labelControl9.IndentBetweenImageAndText = 15;
            labelControl9.Location = new System.Drawing.Point(103, 103);
            labelControl9.Margin = new System.Windows.Forms.Padding(2);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(169, 36);
            labelControl9.StyleController = layoutControl4;
            labelControl9.TabIndex = 5;
            labelControl9.Text = "用户注册";
            // teRegisterOrginzeCode
            teRegisterOrginzeCode.EditValue = "";
            teRegisterOrginzeCode.Location = new System.Drawing.Point(255, 383);
            teRegisterOrginzeCode.Margin = new System.Windows.Forms.Padding(2);
            teRegisterOrginzeCode.Name = "teRegisterOrginzeCode";
            teRegisterOrginzeCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            teRegisterOrginzeCode.Properties.Appearance.Options.UseFont = true;
            teRegisterOrginzeCode.Size = new System.Drawing.Size(186, 26);
            teRegisterOrginzeCode.StyleController = layoutControl4;
            teRegisterOrginzeCode.TabIndex = 10;
            // layoutCtrlRegister
            layoutCtrlRegister.AppearanceGroup.Image = (System.Drawing.Image)resources.GetObject("layoutCtrlRegister.AppearanceGroup.Image");
            layoutCtrlRegister.AppearanceGroup.Options.UseImage = true;
            layoutCtrlRegister.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutCtrlRegister.GroupBordersVisible = false;
            layoutCtrlRegister.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem16,
                layoutControlItem17,
                layoutControlItem18,
                layoutControlItem23,
                layoutControlItem15,
                layoutControlItem22,
                layoutControlItem24,
                layoutControlItem25,
                layoutControlItem26});
            layoutCtrlRegister.Name = "layoutCtrlRegister";
            layoutCtrlRegister.OptionsItemText.TextToControlDistance = 5;
            layoutCtrlRegister.Padding = new DevExpress.XtraLayout.Utils.Padding(100, 600, 100, 0);
            layoutCtrlRegister.Size = new System.Drawing.Size(1190, 542);
            layoutCtrlRegister.TextVisible = false;
            // layoutControlItem1
            layoutControlItem1.Control = labelControl9;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 50);
            layoutControlItem1.Size = new System.Drawing.Size(490, 89);
            layoutControlItem1.Text = "title";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // layoutControlItem16
            layoutControlItem16.AppearanceItemCaption.Font = new System.Drawing.Font("楷体", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            layoutControlItem16.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem16.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem16.Control = teRegisterPwd;
            layoutControlItem16.Location = new System.Drawing.Point(0, 181);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlItem16.Size = new System.Drawing.Size(490, 46);
            layoutControlItem16.Text = "设置密码：";
            layoutControlItem16.TextSize = new System.Drawing.Size(140, 19);
            // layoutControlItem17
            layoutControlItem17.Control = btnRegisterSubmit;
            layoutControlItem17.Location = new System.Drawing.Point(0, 345);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlItem17.Size = new System.Drawing.Size(246, 97);
            layoutControlItem17.Text = "registerOK";
            layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem17.TextVisible = false;
            // layoutControlItem18
            layoutControlItem18.AppearanceItemCaption.Font = new System.Drawing.Font("楷体", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            layoutControlItem18.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem18.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem18.Control = teRegisterPwd1;
            layoutControlItem18.Location = new System.Drawing.Point(0, 227);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlItem18.Size = new System.Drawing.Size(490, 46);
            layoutControlItem18.Text = "再次输入密码：";
            layoutControlItem18.TextSize = new System.Drawing.Size(140, 19);
            // layoutControlItem23
            layoutControlItem23.AppearanceItemCaption.Font = new System.Drawing.Font("楷体", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            layoutControlItem23.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            layoutControlItem23.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem23.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem23.Control = teRegisterOrginzeCode;
            layoutControlItem23.CustomizationFormText = "layoutControlItem22";
            layoutControlItem23.Location = new System.Drawing.Point(0, 273);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlItem23.Size = new System.Drawing.Size(351, 49);
            layoutControlItem23.Text = "组织机构代码：";
            layoutControlItem23.TextSize = new System.Drawing.Size(140, 19);
            // layoutControlItem15
            layoutControlItem15.AppearanceItemCaption.Font = new System.Drawing.Font("楷体", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            layoutControlItem15.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            layoutControlItem15.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem15.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem15.Control = teRegisterUser;
            layoutControlItem15.Location = new System.Drawing.Point(0, 89);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlItem15.Size = new System.Drawing.Size(490, 46);
            layoutControlItem15.Text = "注册邮箱：";
            layoutControlItem15.TextSize = new System.Drawing.Size(140, 19);
            // layoutControlItem22
            layoutControlItem22.AppearanceItemCaption.Font = new System.Drawing.Font("楷体", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            layoutControlItem22.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            layoutControlItem22.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem22.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem22.Control = teRegisterNick;
            layoutControlItem22.Location = new System.Drawing.Point(0, 135);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlItem22.Size = new System.Drawing.Size(490, 46);
            layoutControlItem22.Text = "设置昵称：";
            layoutControlItem22.TextSize = new System.Drawing.Size(140, 19);
            // layoutControlItem24
            layoutControlItem24.Control = lbRegisterErrorMsg;
            layoutControlItem24.Location = new System.Drawing.Point(0, 322);
            layoutControlItem24.Name = "layoutControlItem24";
            layoutControlItem24.Size = new System.Drawing.Size(490, 23);
            layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem24.TextVisible = false;
            // layoutControlItem25
            layoutControlItem25.Control = btnRegisterCancel;
            layoutControlItem25.Location = new System.Drawing.Point(246, 345);
            layoutControlItem25.Name = "layoutControlItem25";
            layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlItem25.Size = new System.Drawing.Size(244, 97);
            layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem25.TextVisible = false;
            // layoutControlItem26
            layoutControlItem26.Control = hyperlinkLabelControl1;
            layoutControlItem26.Location = new System.Drawing.Point(351, 273);
            layoutControlItem26.Name = "layoutControlItem26";
            layoutControlItem26.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 10, 3);
            layoutControlItem26.Size = new System.Drawing.Size(139, 49);
            layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem26.TextVisible = false;
            // navigationPage6
            navigationPage6.Controls.Add(layoutControl6);
            navigationPage6.Margin = new System.Windows.Forms.Padding(2);
            navigationPage6.Name = "navigationPage6";
            navigationPage6.Size = new System.Drawing.Size(1190, 542);
            // layoutControl6
            layoutControl6.Controls.Add(linkFaceCreate);
            layoutControl6.Controls.Add(labelControl13);
            layoutControl6.Controls.Add(btnFaceIntroCreate);
            layoutControl6.Controls.Add(btnFaceIntroReturn);
            layoutControl6.Controls.Add(lbFaceIntroErrorMsg);
            layoutControl6.Controls.Add(teFaceIntroPwd);
            layoutControl6.Controls.Add(labelControl11);
            layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl6.Location = new System.Drawing.Point(0, 0);
            layoutControl6.Margin = new System.Windows.Forms.Padding(2);
            layoutControl6.Name = "layoutControl6";
            layoutControl6.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(66, 317, 975, 600);
            layoutControl6.Root = layoutCtrlFace;
            layoutControl6.Size = new System.Drawing.Size(1190, 542);
            layoutControl6.TabIndex = 0;
            layoutControl6.Text = "layoutControl6";
            // linkFaceCreate
            linkFaceCreate.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            linkFaceCreate.Appearance.BackColor = System.Drawing.Color.Transparent;
            linkFaceCreate.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            linkFaceCreate.Appearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            linkFaceCreate.Appearance.DisabledColor = System.Drawing.Color.FromArgb(224, 224, 224);
            linkFaceCreate.Appearance.Font = new System.Drawing.Font("楷体", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            linkFaceCreate.Appearance.ForeColor = System.Drawing.Color.White;
            linkFaceCreate.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            linkFaceCreate.Appearance.Options.UseBackColor = true;
            linkFaceCreate.Appearance.Options.UseBorderColor = true;
            linkFaceCreate.Appearance.Options.UseDisabledColor = true;
            linkFaceCreate.Appearance.Options.UseFont = true;
            linkFaceCreate.Appearance.Options.UseForeColor = true;
            linkFaceCreate.Appearance.Options.UseImageAlign = true;
            linkFaceCreate.Appearance.Options.UseTextOptions = true;
            linkFaceCreate.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            linkFaceCreate.AppearanceHovered.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            linkFaceCreate.AppearanceHovered.Options.UseImageAlign = true;
            linkFaceCreate.AutoEllipsis = true;
            linkFaceCreate.Cursor = System.Windows.Forms.Cursors.Hand;
            linkFaceCreate.Location = new System.Drawing.Point(828, 413);
            linkFaceCreate.Margin = new System.Windows.Forms.Padding(2);
            linkFaceCreate.Name = "linkFaceCreate";
            linkFaceCreate.Size = new System.Drawing.Size(260, 20);
        }
    }
}
