namespace ServiceConfigurator
{
    partial class frmServiceConfigurator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        private void InitializeComponent()
        {
            this.lblService = new System.Windows.Forms.Label();
            this.cmbServices = new System.Windows.Forms.ComboBox();
            this.lblServerAddress = new System.Windows.Forms.Label();
            this.txtServerAddress = new System.Windows.Forms.TextBox();
            this.btnClientInstallation = new System.Windows.Forms.Button();
            this.btnLocalInstallation = new System.Windows.Forms.Button();
            this.rdoSqlLogin = new System.Windows.Forms.RadioButton();
            this.rdoWindowsLogin = new System.Windows.Forms.RadioButton();
            this.rdoAccess = new System.Windows.Forms.RadioButton();
            this.lblServer = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.lblDatabase = new System.Windows.Forms.Label();
            this.txtDatabase = new System.Windows.Forms.TextBox();
            this.lblUserId = new System.Windows.Forms.Label();
            this.txtUserId = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblMdbPath = new System.Windows.Forms.Label();
            this.txtMdbPath = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblService
            // 
            this.lblService.AutoSize = true;
            this.lblService.Location = new System.Drawing.Point(12, 15);
            this.lblService.Name = "lblService";
            this.lblService.Text = "Service:";
            this.lblService.TabIndex = 0;
            // 
            // cmbServices
            // 
            this.cmbServices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServices.Location = new System.Drawing.Point(130, 12);
            this.cmbServices.Name = "cmbServices";
            this.cmbServices.Size = new System.Drawing.Size(260, 21);
            this.cmbServices.TabIndex = 1;
            // 
            // lblServerAddress
            // 
            this.lblServerAddress.AutoSize = true;
            this.lblServerAddress.Location = new System.Drawing.Point(12, 45);
            this.lblServerAddress.Name = "lblServerAddress";
            this.lblServerAddress.Text = "Server address:";
            this.lblServerAddress.TabIndex = 2;
            // 
            // txtServerAddress
            // 
            this.txtServerAddress.Location = new System.Drawing.Point(130, 42);
            this.txtServerAddress.Name = "txtServerAddress";
            this.txtServerAddress.Size = new System.Drawing.Size(260, 20);
            this.txtServerAddress.TabIndex = 3;
            // 
            // btnClientInstallation
            // 
            this.btnClientInstallation.Location = new System.Drawing.Point(130, 72);
            this.btnClientInstallation.Name = "btnClientInstallation";
            this.btnClientInstallation.Size = new System.Drawing.Size(125, 25);
            this.btnClientInstallation.Text = "Client installation";
            this.btnClientInstallation.UseVisualStyleBackColor = true;
            this.btnClientInstallation.Click += new System.EventHandler(this.btnClientInstallation_Click);
            this.btnClientInstallation.TabIndex = 4;
            // 
            // btnLocalInstallation
            // 
            this.btnLocalInstallation.Location = new System.Drawing.Point(265, 72);
            this.btnLocalInstallation.Name = "btnLocalInstallation";
            this.btnLocalInstallation.Size = new System.Drawing.Size(125, 25);
            this.btnLocalInstallation.Text = "Local installation";
            this.btnLocalInstallation.UseVisualStyleBackColor = true;
            this.btnLocalInstallation.Click += new System.EventHandler(this.btnLocalInstallation_Click);
            this.btnLocalInstallation.TabIndex = 5;
            // 
            // rdoSqlLogin
            // 
            this.rdoSqlLogin.AutoSize = true;
            this.rdoSqlLogin.Checked = true;
            this.rdoSqlLogin.Location = new System.Drawing.Point(12, 112);
            this.rdoSqlLogin.Name = "rdoSqlLogin";
            this.rdoSqlLogin.Text = "SQL login";
            this.rdoSqlLogin.UseVisualStyleBackColor = true;
            this.rdoSqlLogin.TabIndex = 6;
            // 
            // rdoWindowsLogin
            // 
            this.rdoWindowsLogin.AutoSize = true;
            this.rdoWindowsLogin.Location = new System.Drawing.Point(130, 112);
            this.rdoWindowsLogin.Name = "rdoWindowsLogin";
            this.rdoWindowsLogin.Text = "Windows login";
            this.rdoWindowsLogin.UseVisualStyleBackColor = true;
            this.rdoWindowsLogin.TabIndex = 7;
            // 
            // rdoAccess
            // 
            this.rdoAccess.AutoSize = true;
            this.rdoAccess.Location = new System.Drawing.Point(265, 112);
            this.rdoAccess.Name = "rdoAccess";
            this.rdoAccess.Text = "Access";
            this.rdoAccess.UseVisualStyleBackColor = true;
            this.rdoAccess.TabIndex = 8;
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(12, 145);
            this.lblServer.Name = "lblServer";
            this.lblServer.Text = "Database server:";
            this.lblServer.TabIndex = 9;
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(130, 142);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(260, 20);
            this.txtServer.TabIndex = 10;
            // 
            // lblDatabase
            // 
            this.lblDatabase.AutoSize = true;
            this.lblDatabase.Location = new System.Drawing.Point(12, 175);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Text = "Database:";
            this.lblDatabase.TabIndex = 11;
            // 
            // txtDatabase
            // 
            this.txtDatabase.Location = new System.Drawing.Point(130, 172);
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.Size = new System.Drawing.Size(260, 20);
            this.txtDatabase.TabIndex = 12;
            // 
            // lblUserId
            // 
            this.lblUserId.AutoSize = true;
            this.lblUserId.Location = new System.Drawing.Point(12, 205);
            this.lblUserId.Name = "lblUserId";
            this.lblUserId.Text = "User ID:";
            this.lblUserId.TabIndex = 13;
            // 
            // txtUserId
            // 
            this.txtUserId.Location = new System.Drawing.Point(130, 202);
            this.txtUserId.Name = "txtUserId";
            this.txtUserId.Size = new System.Drawing.Size(260, 20);
            this.txtUserId.TabIndex = 14;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 235);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password:";
            this.lblPassword.TabIndex = 15;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(130, 232);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(260, 20);
            this.txtPassword.TabIndex = 16;
            // 
            // lblMdbPath
            // 
            this.lblMdbPath.AutoSize = true;
            this.lblMdbPath.Location = new System.Drawing.Point(12, 265);
            this.lblMdbPath.Name = "lblMdbPath";
            this.lblMdbPath.Text = "Access file (.mdb):";
            this.lblMdbPath.TabIndex = 17;
            // 
            // txtMdbPath
            // 
            this.txtMdbPath.Location = new System.Drawing.Point(130, 262);
            this.txtMdbPath.Name = "txtMdbPath";
            this.txtMdbPath.Size = new System.Drawing.Size(260, 20);
            this.txtMdbPath.TabIndex = 18;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(315, 297);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.TabIndex = 19;
            // 
            // frmServiceConfigurator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 335);
            this.Controls.Add(this.lblService);
            this.Controls.Add(this.cmbServices);
            this.Controls.Add(this.lblServerAddress);
            this.Controls.Add(this.txtServerAddress);
            this.Controls.Add(this.btnClientInstallation);
            this.Controls.Add(this.btnLocalInstallation);
            this.Controls.Add(this.rdoSqlLogin);
            this.Controls.Add(this.rdoWindowsLogin);
            this.Controls.Add(this.rdoAccess);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.lblDatabase);
            this.Controls.Add(this.txtDatabase);
            this.Controls.Add(this.lblUserId);
            this.Controls.Add(this.txtUserId);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblMdbPath);
            this.Controls.Add(this.txtMdbPath);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmServiceConfigurator";
            this.Text = "Service Configurator";
            this.Load += new System.EventHandler(this.frmServiceConfigurator_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblService;
        private System.Windows.Forms.ComboBox cmbServices;
        private System.Windows.Forms.Label lblServerAddress;
        private System.Windows.Forms.TextBox txtServerAddress;
        private System.Windows.Forms.Button btnClientInstallation;
        private System.Windows.Forms.Button btnLocalInstallation;
        private System.Windows.Forms.RadioButton rdoSqlLogin;
        private System.Windows.Forms.RadioButton rdoWindowsLogin;
        private System.Windows.Forms.RadioButton rdoAccess;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.Label lblDatabase;
        private System.Windows.Forms.TextBox txtDatabase;
        private System.Windows.Forms.Label lblUserId;
        private System.Windows.Forms.TextBox txtUserId;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblMdbPath;
        private System.Windows.Forms.TextBox txtMdbPath;
        private System.Windows.Forms.Button btnSave;
    }
}
