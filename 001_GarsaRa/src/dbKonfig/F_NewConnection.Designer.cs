namespace dbKonfig
{
    partial class F_NewConnection
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.lblConnName = new System.Windows.Forms.Label();
            this.tbConnName = new System.Windows.Forms.TextBox();
            this.gbServerParams = new System.Windows.Forms.GroupBox();
            this.tbDatabase = new System.Windows.Forms.TextBox();
            this.lblDatabase = new System.Windows.Forms.Label();
            this.btnSerwer = new System.Windows.Forms.Button();
            this.btnTestConnection = new System.Windows.Forms.Button();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.lblPwd = new System.Windows.Forms.Label();
            this.tbLogin = new System.Windows.Forms.TextBox();
            this.lblLogin = new System.Windows.Forms.Label();
            this.cbServerList = new System.Windows.Forms.ComboBox();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.gbServerParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblConnName
            // 
            this.lblConnName.AutoSize = true;
            this.lblConnName.Location = new System.Drawing.Point(24, 35);
            this.lblConnName.Name = "lblConnName";
            this.lblConnName.Size = new System.Drawing.Size(108, 15);
            this.lblConnName.TabIndex = 0;
            this.lblConnName.Text = "Nazwa połączenia";
            // 
            // tbConnName
            // 
            this.tbConnName.Location = new System.Drawing.Point(151, 32);
            this.tbConnName.MaxLength = 30;
            this.tbConnName.Name = "tbConnName";
            this.tbConnName.Size = new System.Drawing.Size(277, 21);
            this.tbConnName.TabIndex = 1;
            this.tbConnName.Validated += new System.EventHandler(this.tbConnName_Validated);
            this.tbConnName.Validating += new System.ComponentModel.CancelEventHandler(this.tbConnName_Validating);
            // 
            // gbServerParams
            // 
            this.gbServerParams.Controls.Add(this.tbDatabase);
            this.gbServerParams.Controls.Add(this.lblDatabase);
            this.gbServerParams.Controls.Add(this.btnSerwer);
            this.gbServerParams.Controls.Add(this.btnTestConnection);
            this.gbServerParams.Controls.Add(this.tbPassword);
            this.gbServerParams.Controls.Add(this.lblPwd);
            this.gbServerParams.Controls.Add(this.tbLogin);
            this.gbServerParams.Controls.Add(this.lblLogin);
            this.gbServerParams.Controls.Add(this.cbServerList);
            this.gbServerParams.Location = new System.Drawing.Point(12, 74);
            this.gbServerParams.Name = "gbServerParams";
            this.gbServerParams.Size = new System.Drawing.Size(416, 223);
            this.gbServerParams.TabIndex = 2;
            this.gbServerParams.TabStop = false;
            this.gbServerParams.Text = "Parametry połaczenia";
            // 
            // tbDatabase
            // 
            this.tbDatabase.Location = new System.Drawing.Point(124, 147);
            this.tbDatabase.MaxLength = 30;
            this.tbDatabase.Name = "tbDatabase";
            this.tbDatabase.Size = new System.Drawing.Size(258, 21);
            this.tbDatabase.TabIndex = 7;
            this.tbDatabase.Validated += new System.EventHandler(this.tbDatabase_Validated);
            this.tbDatabase.Validating += new System.ComponentModel.CancelEventHandler(this.tbDatabase_Validating);
            // 
            // lblDatabase
            // 
            this.lblDatabase.AutoSize = true;
            this.lblDatabase.Location = new System.Drawing.Point(10, 150);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(77, 15);
            this.lblDatabase.TabIndex = 6;
            this.lblDatabase.Text = "Baza danych";
            // 
            // btnSerwer
            // 
            this.btnSerwer.FlatAppearance.BorderSize = 0;
            this.btnSerwer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSerwer.Image = global::dbKonfig.Properties.Resources.Refresh;
            this.btnSerwer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSerwer.Location = new System.Drawing.Point(6, 32);
            this.btnSerwer.Name = "btnSerwer";
            this.btnSerwer.Size = new System.Drawing.Size(112, 23);
            this.btnSerwer.TabIndex = 0;
            this.btnSerwer.Text = "Serwer";
            this.btnSerwer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSerwer.UseVisualStyleBackColor = true;
            this.btnSerwer.Click += new System.EventHandler(this.btnSerwer_Click);
            // 
            // btnTestConnection
            // 
            this.btnTestConnection.Location = new System.Drawing.Point(124, 184);
            this.btnTestConnection.Name = "btnTestConnection";
            this.btnTestConnection.Size = new System.Drawing.Size(258, 33);
            this.btnTestConnection.TabIndex = 8;
            this.btnTestConnection.Text = "Testuj połączenie";
            this.btnTestConnection.UseVisualStyleBackColor = true;
            this.btnTestConnection.Click += new System.EventHandler(this.btnTestConnection_Click);
            //
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(124, 109);
            this.tbPassword.MaxLength = 30;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(258, 21);
            this.tbPassword.TabIndex = 5;
            // 
            // lblPwd
            // 
            this.lblPwd.AutoSize = true;
            this.lblPwd.Location = new System.Drawing.Point(10, 112);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(39, 15);
            this.lblPwd.TabIndex = 4;
            this.lblPwd.Text = "Hasło";
            // 
            // tbLogin
            // 
            this.tbLogin.Location = new System.Drawing.Point(124, 70);
            this.tbLogin.MaxLength = 30;
            this.tbLogin.Name = "tbLogin";
            this.tbLogin.Size = new System.Drawing.Size(258, 21);
            this.tbLogin.TabIndex = 3;
            this.tbLogin.Validated += new System.EventHandler(this.tbLogin_Validated);
            this.tbLogin.Validating += new System.ComponentModel.CancelEventHandler(this.tbLogin_Validating);
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.Location = new System.Drawing.Point(10, 73);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(38, 15);
            this.lblLogin.TabIndex = 2;
            this.lblLogin.Text = "Login";
            // 
            // cbServerList
            // 
            this.cbServerList.FormattingEnabled = true;
            this.cbServerList.Location = new System.Drawing.Point(124, 32);
            this.cbServerList.Name = "cbServerList";
            this.cbServerList.Size = new System.Drawing.Size(258, 23);
            this.cbServerList.TabIndex = 1;
            this.cbServerList.Validating += new System.ComponentModel.CancelEventHandler(this.cbServerList_Validating);
            this.cbServerList.Validated += new System.EventHandler(this.cbServerList_Validated);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::dbKonfig.Properties.Resources.Save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(434, 84);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(164, 28);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Zapisz";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(434, 113);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(164, 28);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "Zakończ";
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // F_NewConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(610, 330);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gbServerParams);
            this.Controls.Add(this.tbConnName);
            this.Controls.Add(this.lblConnName);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_NewConnection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stwórz nowe połączenie";
            this.Load += new System.EventHandler(this.F_NewConnection_Load);
            this.gbServerParams.ResumeLayout(false);
            this.gbServerParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblConnName;
        private System.Windows.Forms.TextBox tbConnName;
        private System.Windows.Forms.GroupBox gbServerParams;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Label lblPwd;
        private System.Windows.Forms.TextBox tbLogin;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.ComboBox cbServerList;
        private System.Windows.Forms.Button btnTestConnection;
        private System.Windows.Forms.Button btnSerwer;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TextBox tbDatabase;
        private System.Windows.Forms.Label lblDatabase;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
    }
}
