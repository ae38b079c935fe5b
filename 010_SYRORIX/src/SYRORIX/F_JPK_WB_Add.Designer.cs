namespace SYRORIX
{
    partial class F_JPK_WB_Add
    {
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JPK_WB_Add));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.pan1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSymbolWaluty = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panKl = new System.Windows.Forms.Panel();
            this.panUwagi = new System.Windows.Forms.Panel();
            this.lblMaskaPaczki = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tbMaskaPaczki = new gnCommonControls.gnTextBoxCtrl();
            this.tbZespol = new gnCommonControls.gnTextBoxCtrl();
            this.cbBank = new gnCommonControls.gnComboBoxCtrlEx();
            this.dtpDataDo = new gnCommonControls.gnDateTimePicker();
            this.dtpDataOd = new gnCommonControls.gnDateTimePicker();
            this.tbCel = new gnCommonControls.gnTextBoxCtrl();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.pan1.SuspendLayout();
            this.panKl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // pan1
            // 
            this.pan1.Controls.Add(this.lblMaskaPaczki);
            this.pan1.Controls.Add(this.tbMaskaPaczki);
            this.pan1.Controls.Add(this.tbZespol);
            this.pan1.Controls.Add(this.label4);
            this.pan1.Controls.Add(this.cbBank);
            this.pan1.Controls.Add(this.label3);
            this.pan1.Controls.Add(this.dtpDataDo);
            this.pan1.Controls.Add(this.label2);
            this.pan1.Controls.Add(this.dtpDataOd);
            this.pan1.Controls.Add(this.lblSymbolWaluty);
            this.pan1.Controls.Add(this.label1);
            this.pan1.Controls.Add(this.tbCel);
            this.pan1.Controls.Add(this.label6);
            this.pan1.Controls.Add(this.label5);
            this.pan1.Controls.Add(this.cbJedn);
            this.pan1.Controls.Add(this.lblMiesiac);
            this.pan1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pan1.Location = new System.Drawing.Point(0, 0);
            this.pan1.Margin = new System.Windows.Forms.Padding(4);
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(860, 341);
            this.pan1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(32, 236);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(265, 17);
            this.label4.TabIndex = 12;
            this.label4.Text = "Pominąć dekrety kont podanego zespołu";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(32, 204);
            this.label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 17);
            this.label3.TabIndex = 10;
            this.label3.Text = "Rachunek bankowy";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(381, 172);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 17);
            this.label2.TabIndex = 8;
            this.label2.Text = "do dnia";
            // 
            // lblSymbolWaluty
            // 
            this.lblSymbolWaluty.AutoSize = true;
            this.lblSymbolWaluty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSymbolWaluty.Location = new System.Drawing.Point(32, 172);
            this.lblSymbolWaluty.Name = "lblSymbolWaluty";
            this.lblSymbolWaluty.Size = new System.Drawing.Size(143, 17);
            this.lblSymbolWaluty.TabIndex = 6;
            this.lblSymbolWaluty.Text = "Data operacji od dnia";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(204, 110);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(343, 17);
            this.label1.TabIndex = 5;
            this.label1.Text = "(=1 - złożenie,  większe od 1 - kolejny numer korekty)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(31, 65);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(485, 17);
            this.label6.TabIndex = 2;
            this.label6.Text = "Wg ustaleń dla banków własnych  - tylko z paczek zatwierdzonych";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(31, 110);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 17);
            this.label5.TabIndex = 3;
            this.label5.Text = "Cel złożenia";
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(90, 24);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(16, 27);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(115, 31);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(16, 65);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(115, 31);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panKl
            // 
            this.panKl.Controls.Add(this.btnExit);
            this.panKl.Controls.Add(this.btnSave);
            this.panKl.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKl.Location = new System.Drawing.Point(860, 0);
            this.panKl.Margin = new System.Windows.Forms.Padding(4);
            this.panKl.Name = "panKl";
            this.panKl.Size = new System.Drawing.Size(144, 341);
            this.panKl.TabIndex = 3;
            // 
            // panUwagi
            // 
            this.panUwagi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panUwagi.Location = new System.Drawing.Point(0, 316);
            this.panUwagi.Name = "panUwagi";
            this.panUwagi.Size = new System.Drawing.Size(860, 25);
            this.panUwagi.TabIndex = 4;
            // 
            // lblMaskaPaczki
            // 
            this.lblMaskaPaczki.AutoSize = true;
            this.lblMaskaPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMaskaPaczki.Location = new System.Drawing.Point(31, 269);
            this.lblMaskaPaczki.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblMaskaPaczki.Name = "lblMaskaPaczki";
            this.lblMaskaPaczki.Size = new System.Drawing.Size(292, 17);
            this.lblMaskaPaczki.TabIndex = 14;
            this.lblMaskaPaczki.Text = "Tylko z paczek, których opis pasuje do maski";
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // tbMaskaPaczki
            // 
            this.tbMaskaPaczki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMaskaPaczki.AutoSelectText = false;
            this.tbMaskaPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMaskaPaczki.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMaskaPaczki.Location = new System.Drawing.Point(331, 263);
            this.tbMaskaPaczki.MaxLength = 30;
            this.tbMaskaPaczki.Name = "tbMaskaPaczki";
            this.tbMaskaPaczki.Size = new System.Drawing.Size(385, 26);
            this.tbMaskaPaczki.TabIndex = 15;
            this.toolTip.SetToolTip(this.tbMaskaPaczki, "Maska może zawierać % lub * - co oznacza wiele znaków oraz ? lub _ co oznacza jeden znak");
            this.tbMaskaPaczki.Enter += new System.EventHandler(this.tbMaskaPaczki_Enter);
            // 
            // tbZespol
            // 
            this.tbZespol.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbZespol.AllowNegativeSign = false;
            this.tbZespol.AutoSelectText = false;
            this.tbZespol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZespol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZespol.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbZespol.Location = new System.Drawing.Point(331, 230);
            this.tbZespol.Margin = new System.Windows.Forms.Padding(4);
            this.tbZespol.MaxLength = 1;
            this.tbZespol.Name = "tbZespol";
            this.tbZespol.Size = new System.Drawing.Size(56, 26);
            this.tbZespol.TabIndex = 13;
            // 
            // cbBank
            // 
            this.cbBank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBank.DisplayMemberColList = new string[0];
            this.cbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBank.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbBank.FocusedForeColor = System.Drawing.Color.Black;
            this.cbBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbBank.FormattingEnabled = true;
            this.cbBank.Location = new System.Drawing.Point(187, 198);
            this.cbBank.Margin = new System.Windows.Forms.Padding(4);
            this.cbBank.MaxDropDownItems = 20;
            this.cbBank.MaxLength = 3;
            this.cbBank.Name = "cbBank";
            this.cbBank.Size = new System.Drawing.Size(646, 27);
            this.cbBank.TabIndex = 11;
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = false;
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDo.Location = new System.Drawing.Point(442, 164);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDo.TabIndex = 9;
            this.dtpDataDo.Value = new System.DateTime(2021, 8, 8, 0, 0, 0, 0);
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AllowNull = false;
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOd.Location = new System.Drawing.Point(187, 163);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(130, 26);
            this.dtpDataOd.TabIndex = 7;
            this.dtpDataOd.Value = new System.DateTime(2021, 8, 8, 0, 0, 0, 0);
            // 
            // tbCel
            // 
            this.tbCel.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbCel.AllowNegativeSign = false;
            this.tbCel.AutoSelectText = false;
            this.tbCel.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCel.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbCel.Location = new System.Drawing.Point(120, 104);
            this.tbCel.Margin = new System.Windows.Forms.Padding(4);
            this.tbCel.MaxLength = 3;
            this.tbCel.Name = "tbCel";
            this.tbCel.Size = new System.Drawing.Size(56, 26);
            this.tbCel.TabIndex = 4;
            this.tbCel.Text = "1";
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(187, 18);
            this.cbJedn.Margin = new System.Windows.Forms.Padding(4);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(646, 27);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // F_JPK_WB_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 341);
            this.Controls.Add(this.panUwagi);
            this.Controls.Add(this.pan1);
            this.Controls.Add(this.panKl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_JPK_WB_Add";
            this.Text = "Nowa deklaracja  JPK-WB (wersja 1)      WYCIĄGI BANKOWE";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_JPK_WB_Add_FormClosed);
            this.Shown += new System.EventHandler(this.F_JPK_WB_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JPK_WB_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.pan1.ResumeLayout(false);
            this.pan1.PerformLayout();
            this.panKl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Panel pan1;
        private System.Windows.Forms.Panel panKl;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panUwagi;
        private System.Windows.Forms.Label label6;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private gnCommonControls.gnTextBoxCtrl tbCel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnDateTimePicker dtpDataDo;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnDateTimePicker dtpDataOd;
        private System.Windows.Forms.Label lblSymbolWaluty;
        private gnCommonControls.gnTextBoxCtrl tbZespol;
        private System.Windows.Forms.Label label4;
        private gnCommonControls.gnComboBoxCtrlEx cbBank;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblMaskaPaczki;
        private gnCommonControls.gnTextBoxCtrl tbMaskaPaczki;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
