namespace GalroTix
{
    partial class FormPublish
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radPanel4 = new Telerik.WinControls.UI.RadPanel();
            this.radPanel5 = new Telerik.WinControls.UI.RadPanel();
            this.btnTest = new Telerik.WinControls.UI.RadButton();
            this.btnDelete = new Telerik.WinControls.UI.RadButton();
            this.texPassword = new Telerik.WinControls.UI.RadTextBox();
            this.texEmail = new Telerik.WinControls.UI.RadTextBox();
            this.chkSaveWeb = new Telerik.WinControls.UI.RadCheckBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.panelWeb = new Telerik.WinControls.UI.RadPanel();
            this.btnTestFtp = new Telerik.WinControls.UI.RadButton();
            this.txtFlipname = new Telerik.WinControls.UI.RadTextBox();
            this.txtWebPassword = new Telerik.WinControls.UI.RadTextBox();
            this.txtWebHostname = new Telerik.WinControls.UI.RadTextBox();
            this.txtWebUsername = new Telerik.WinControls.UI.RadTextBox();
            this.chkWebSaveData = new Telerik.WinControls.UI.RadCheckBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.rddTypePublish = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.waitingBar = new Telerik.WinControls.UI.RadWaitingBar();
            this.statusLabel = new Telerik.WinControls.UI.RadLabel();
            this.txdPath = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.btnSelectPath = new Telerik.WinControls.UI.RadButton();
            this.btnPublish = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel4)).BeginInit();
            this.radPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel5)).BeginInit();
            this.radPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.texPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.texEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveWeb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWeb)).BeginInit();
            this.panelWeb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTestFtp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlipname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebHostname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWebSaveData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddTypePublish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waitingBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txdPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPublish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.radPanel4);
            this.radPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanel1.Location = new System.Drawing.Point(0, 0);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(376, 275);
            this.radPanel1.TabIndex = 0;
            // 
            // radPanel4
            // 
            this.radPanel4.Controls.Add(this.radPanel5);
            this.radPanel4.Controls.Add(this.panelWeb);
            this.radPanel4.Controls.Add(this.rddTypePublish);
            this.radPanel4.Controls.Add(this.radLabel1);
            this.radPanel4.Controls.Add(this.waitingBar);
            this.radPanel4.Controls.Add(this.statusLabel);
            this.radPanel4.Controls.Add(this.txdPath);
            this.radPanel4.Controls.Add(this.radLabel9);
            this.radPanel4.Controls.Add(this.btnSelectPath);
            this.radPanel4.Controls.Add(this.btnPublish);
            this.radPanel4.Controls.Add(this.btnCancel);
            this.radPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanel4.Location = new System.Drawing.Point(0, 0);
            this.radPanel4.Name = "radPanel4";
            this.radPanel4.Size = new System.Drawing.Size(376, 275);
            this.radPanel4.TabIndex = 7;
            // 
            // radPanel5
            // 
            this.radPanel5.Controls.Add(this.btnTest);
            this.radPanel5.Controls.Add(this.btnDelete);
            this.radPanel5.Controls.Add(this.texEmail);
            this.radPanel5.Controls.Add(this.texPassword);
            this.radPanel5.Controls.Add(this.chkSaveWeb);
            this.radPanel5.Controls.Add(this.radLabel7);
            this.radPanel5.Controls.Add(this.radLabel8);
            this.radPanel5.Location = new System.Drawing.Point(0, 94);
            this.radPanel5.Name = "radPanel5";
            this.radPanel5.Size = new System.Drawing.Size(376, 116);
            this.radPanel5.TabIndex = 45;
            // 
            // btnTest
            // 
            this.btnTest.Enabled = false;
            this.btnTest.Location = new System.Drawing.Point(236, 60);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(128, 25);
            this.btnTest.TabIndex = 43;
            this.btnTest.Text = "Thử tạo tài khoản";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(100, 60);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(130, 24);
            this.btnDelete.TabIndex = 42;
            this.btnDelete.Text = "Thử xóa tài khoản";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // texPassword
            // 
            this.texPassword.Location = new System.Drawing.Point(100, 35);
            this.texPassword.Name = "texPassword";
            this.texPassword.PasswordChar = '*';
            this.texPassword.Size = new System.Drawing.Size(264, 23);
            this.texPassword.TabIndex = 41;
            this.texPassword.TabStop = false;
            this.texPassword.TextChanged += new System.EventHandler(this.ValidateWeb);
            // 
            // texEmail
            // 
            this.texEmail.Location = new System.Drawing.Point(100, 8);
            this.texEmail.Name = "texEmail";
            this.texEmail.Size = new System.Drawing.Size(264, 23);
            this.texEmail.TabIndex = 40;
            this.texEmail.TabStop = false;
            this.texEmail.TextChanged += new System.EventHandler(this.ValidateWeb);
            // 
            // chkSaveWeb
            // 
            this.chkSaveWeb.Location = new System.Drawing.Point(100, 91);
            this.chkSaveWeb.Name = "chkSaveWeb";
            this.chkSaveWeb.Size = new System.Drawing.Size(126, 19);
            this.chkSaveWeb.TabIndex = 46;
            this.chkSaveWeb.Text = "Lưu thông tin đăng nhập";
            this.chkSaveWeb.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkSaveWeb_ToggleStateChanged);
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(12, 9);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(70, 18);
            this.radLabel7.TabIndex = 45;
            this.radLabel7.Text = "Email quản lý:";
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(12, 36);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(56, 18);
            this.radLabel8.TabIndex = 44;
            this.radLabel8.Text = "Mật khẩu:";
            // 
            // panelWeb
            // 
            this.panelWeb.Controls.Add(this.btnTestFtp);
            this.panelWeb.Controls.Add(this.txtFlipname);
            this.panelWeb.Controls.Add(this.txtWebPassword);
            this.panelWeb.Controls.Add(this.txtWebHostname);
            this.panelWeb.Controls.Add(this.txtWebUsername);
            this.panelWeb.Controls.Add(this.chkWebSaveData);
            this.panelWeb.Controls.Add(this.radLabel3);
            this.panelWeb.Controls.Add(this.radLabel4);
            this.panelWeb.Controls.Add(this.radLabel5);
            this.panelWeb.Controls.Add(this.radLabel6);
            this.panelWeb.Location = new System.Drawing.Point(1000, 94);
            this.panelWeb.Name = "panelWeb";
            this.panelWeb.Size = new System.Drawing.Size(376, 148);
            this.panelWeb.TabIndex = 44;
            // 
            // btnTestFtp
            // 
            this.btnTestFtp.Enabled = false;
            this.btnTestFtp.Location = new System.Drawing.Point(99, 112);
            this.btnTestFtp.Name = "btnTestFtp";
            this.btnTestFtp.Size = new System.Drawing.Size(120, 24);
            this.btnTestFtp.TabIndex = 51;
            this.btnTestFtp.Text = "Thử truy cập FTP";
            this.btnTestFtp.Click += new System.EventHandler(this.btnTestFtp_Click);
            // 
            // txtFlipname
            // 
            this.txtFlipname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtFlipname.Location = new System.Drawing.Point(100, 8);
            this.txtFlipname.Name = "txtFlipname";
            this.txtFlipname.Size = new System.Drawing.Size(264, 20);
            this.txtFlipname.TabIndex = 48;
            this.txtFlipname.TabStop = false;
            // 
            // txtWebPassword
            // 
            this.txtWebPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtWebPassword.Location = new System.Drawing.Point(100, 86);
            this.txtWebPassword.Name = "txtWebPassword";
            this.txtWebPassword.PasswordChar = '*';
            this.txtWebPassword.Size = new System.Drawing.Size(264, 20);
            this.txtWebPassword.TabIndex = 46;
            this.txtWebPassword.TabStop = false;
            this.txtWebPassword.TextChanged += new System.EventHandler(this.ValidateFtp);
            // 
            // txtWebHostname
            // 
            this.txtWebHostname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtWebHostname.Location = new System.Drawing.Point(100, 34);
            this.txtWebHostname.Name = "txtWebHostname";
            this.txtWebHostname.Size = new System.Drawing.Size(264, 20);
            this.txtWebHostname.TabIndex = 42;
            this.txtWebHostname.TabStop = false;
            this.txtWebHostname.TextChanged += new System.EventHandler(this.ValidateFtp);
            // 
            // txtWebUsername
            // 
            this.txtWebUsername.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtWebUsername.Location = new System.Drawing.Point(100, 60);
            this.txtWebUsername.Name = "txtWebUsername";
            this.txtWebUsername.Size = new System.Drawing.Size(264, 20);
            this.txtWebUsername.TabIndex = 44;
            this.txtWebUsername.TabStop = false;
            this.txtWebUsername.TextChanged += new System.EventHandler(this.ValidateFtp);
            // 
            // chkWebSaveData
            // 
            this.chkWebSaveData.Location = new System.Drawing.Point(227, 114);
            this.chkWebSaveData.Name = "chkWebSaveData";
            this.chkWebSaveData.Size = new System.Drawing.Size(127, 18);
            this.chkWebSaveData.TabIndex = 50;
            this.chkWebSaveData.Text = "Lưu dữ liệu đăng nhập";
            this.chkWebSaveData.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkWebSaveData_ToggleStateChanged);
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(12, 87);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(77, 18);
            this.radLabel3.TabIndex = 49;
            this.radLabel3.Text = "Mật khẩu FTP:";
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(12, 61);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(80, 18);
            this.radLabel4.TabIndex = 47;
            this.radLabel4.Text = "Tên đăng nhập:";
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(12, 35);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(80, 18);
            this.radLabel5.TabIndex = 45;
            this.radLabel5.Text = "Tên máy chủ:";
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(12, 9);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(81, 18);
            this.radLabel6.TabIndex = 43;
            this.radLabel6.Text = "Tên thư mục:";
            // 
            // rddTypePublish
            // 
            this.rddTypePublish.DropDownAnimationEnabled = true;
            this.rddTypePublish.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            radListDataItem1.Text = "Phát hành website";
            radListDataItem1.TextWrap = true;
            radListDataItem2.Text = "Phát hành Windows";
            radListDataItem2.TextWrap = true;
            radListDataItem3.Text = "Phát hành Windows Kiosk";
            radListDataItem3.TextWrap = true;
            this.rddTypePublish.Items.Add(radListDataItem1);
            this.rddTypePublish.Items.Add(radListDataItem2);
            this.rddTypePublish.Items.Add(radListDataItem3);
            this.rddTypePublish.Location = new System.Drawing.Point(128, 55);
            this.rddTypePublish.MaxDropDownItems = 3;
            this.rddTypePublish.Name = "rddTypePublish";
            this.rddTypePublish.ShowImageInEditorArea = true;
            this.rddTypePublish.Size = new System.Drawing.Size(195, 23);
            this.rddTypePublish.TabIndex = 42;
            this.rddTypePublish.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rddTypePublish_SelectedIndexChanged);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(12, 57);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(106, 18);
            this.radLabel1.TabIndex = 43;
            this.radLabel1.Text = "Loại hình phát hành:";
            // 
            // waitingBar
            // 
            this.waitingBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.waitingBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.waitingBar.Location = new System.Drawing.Point(12, 238);
            this.waitingBar.Name = "waitingBar";
            this.waitingBar.Size = new System.Drawing.Size(225, 23);
            this.waitingBar.TabIndex = 6;
            this.waitingBar.WaitingIndicatorSize = new System.Drawing.Size(50, 30);
            this.waitingBar.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.Dash;
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.statusLabel.Location = new System.Drawing.Point(10, 220);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(65, 18);
            this.statusLabel.TabIndex = 41;
            this.statusLabel.Text = "Đang xử lý";
            // 
            // txdPath
            // 
            this.txdPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txdPath.Location = new System.Drawing.Point(15, 29);
            this.txdPath.Name = "txdPath";
            this.txdPath.ReadOnly = true;
            this.txdPath.Size = new System.Drawing.Size(308, 23);
            this.txdPath.TabIndex = 4;
            this.txdPath.TabStop = false;
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(12, 12);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(91, 18);
            this.radLabel9.TabIndex = 3;
            this.radLabel9.Text = "Thư mục xuất ra";
            // 
            // btnSelectPath
            // 
            this.btnSelectPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectPath.Location = new System.Drawing.Point(329, 26);
            this.btnSelectPath.Name = "btnSelectPath";
            this.btnSelectPath.Size = new System.Drawing.Size(35, 25);
            this.btnSelectPath.TabIndex = 5;
            this.btnSelectPath.Text = "...";
            this.btnSelectPath.Click += new System.EventHandler(this.btnSelectPath_Click);
            // 
            // btnPublish
            // 
            this.btnPublish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPublish.Location = new System.Drawing.Point(243, 237);
            this.btnPublish.Name = "btnPublish";
            this.btnPublish.Size = new System.Drawing.Size(121, 25);
            this.btnPublish.TabIndex = 0;
            this.btnPublish.Text = "Phát hành";
            this.btnPublish.Click += new System.EventHandler(this.btnPublish_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(149, 237);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 25);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Đóng and phát hành";
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormPublish
            // 
            this.AcceptButton = this.btnPublish;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 275);
            this.Controls.Add(this.radPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPublish";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Phát hành";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPublish_FormClosed);
            this.Load += new System.EventHandler(this.FormPublish_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radPanel4)).EndInit();
            this.radPanel4.ResumeLayout(false);
            this.radPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel5)).EndInit();
            this.radPanel5.ResumeLayout(false);
            this.radPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.texPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.texEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveWeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWeb)).EndInit();
            this.panelWeb.ResumeLayout(false);
            this.panelWeb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTestFtp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlipname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebHostname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWebSaveData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddTypePublish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waitingBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txdPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPublish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadButton btnSelectPath;
        private Telerik.WinControls.UI.RadButton btnPublish;
        private Telerik.WinControls.UI.RadTextBox txdPath;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadPanel radPanel4;
        private Telerik.WinControls.UI.RadButton btnCancel;


        private Telerik.WinControls.UI.RadCheckBox chkSaveWeb;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        internal Telerik.WinControls.UI.RadWaitingBar waitingBar;
        private Telerik.WinControls.UI.RadDropDownList rddTypePublish;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadPanel panelWeb;
        private Telerik.WinControls.UI.RadButton btnTestFtp;
        private Telerik.WinControls.UI.RadButton btnDelete;
        private Telerik.WinControls.UI.RadTextBox texPassword;
        private Telerik.WinControls.UI.RadTextBox texEmail;
        private Telerik.WinControls.UI.RadCheckBox chkWebSaveData;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadTextBox txtFlipname;
        private Telerik.WinControls.UI.RadTextBox txtWebHostname;
        private Telerik.WinControls.UI.RadTextBox txtWebPassword;
        private Telerik.WinControls.UI.RadTextBox txtWebUsername;
        private Telerik.WinControls.UI.RadPanel radPanel5;
        private Telerik.WinControls.UI.RadButton btnTest;
        internal Telerik.WinControls.UI.RadLabel statusLabel;
    }
}
