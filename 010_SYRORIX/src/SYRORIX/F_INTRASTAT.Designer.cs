using System;
using System.Drawing;
using System.Windows.Forms;

namespace SYRORIX
{
    partial class F_INTRASTAT
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Panel pan1;
        private gnCommonControls.gnTextBoxCtrl tbRok;
        private Label label16;
        private gnCommonControls.gnTextBoxCtrl tbMies;
        private Label label19;
        private Panel panKl;
        private Button btnExit;
        private Button btnSave;
        private GroupBox xTyp;
        private RadioButton x1;
        private RadioButton x0;
        private Panel panUwagi;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private Label lblMiesiac;
        private CheckBox chPS;
        private gnCommonControls.gnTextBoxCtrl tbWersja;
        private Label label5;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SYRORIX.F_INTRASTAT));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.pan1 = new System.Windows.Forms.Panel();
            this.tbWersja = new gnCommonControls.gnTextBoxCtrl();
            this.label5 = new System.Windows.Forms.Label();
            this.chPS = new System.Windows.Forms.CheckBox();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.xTyp = new System.Windows.Forms.GroupBox();
            this.x1 = new System.Windows.Forms.RadioButton();
            this.x0 = new System.Windows.Forms.RadioButton();
            this.tbRok = new gnCommonControls.gnTextBoxCtrl();
            this.label16 = new System.Windows.Forms.Label();
            this.tbMies = new gnCommonControls.gnTextBoxCtrl();
            this.label19 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panKl = new System.Windows.Forms.Panel();
            this.panUwagi = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.pan1.SuspendLayout();
            this.xTyp.SuspendLayout();
            this.panKl.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // pan1
            // 
            this.pan1.Controls.Add(this.tbWersja);
            this.pan1.Controls.Add(this.label5);
            this.pan1.Controls.Add(this.chPS);
            this.pan1.Controls.Add(this.cbJedn);
            this.pan1.Controls.Add(this.lblMiesiac);
            this.pan1.Controls.Add(this.xTyp);
            this.pan1.Controls.Add(this.tbRok);
            this.pan1.Controls.Add(this.label16);
            this.pan1.Controls.Add(this.tbMies);
            this.pan1.Controls.Add(this.label19);
            this.pan1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan1.Location = new System.Drawing.Point(0, 0);
            this.pan1.Margin = new System.Windows.Forms.Padding(4);
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(705, 260);
            this.pan1.TabIndex = 0;
            // 
            // tbWersja
            // 
            this.tbWersja.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbWersja.AutoSelectText = false;
            this.tbWersja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWersja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWersja.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWersja.Location = new System.Drawing.Point(182, 166);
            this.tbWersja.Margin = new System.Windows.Forms.Padding(4);
            this.tbWersja.MaxLength = 4;
            this.tbWersja.Name = "tbWersja";
            this.tbWersja.Size = new System.Drawing.Size(70, 26);
            this.tbWersja.TabIndex = 6;
            this.tbWersja.Text = "1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(38, 173);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(136, 15);
            this.label5.TabIndex = 5;
            this.label5.Text = "Numer wersji deklaracji";
            // 
            // chPS
            // 
            this.chPS.AutoSize = true;
            this.chPS.Location = new System.Drawing.Point(182, 209);
            this.chPS.Name = "chPS";
            this.chPS.Size = new System.Drawing.Size(225, 21);
            this.chPS.TabIndex = 2;
            this.chPS.Text = "przekroczony próg specyfliczny";
            this.chPS.UseVisualStyleBackColor = true;
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(120, 16);
            this.cbJedn.Margin = new System.Windows.Forms.Padding(4);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(481, 24);
            this.cbJedn.TabIndex = 1;
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(38, 18);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // xTyp
            // 
            this.xTyp.Controls.Add(this.x1);
            this.xTyp.Controls.Add(this.x0);
            this.xTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xTyp.Location = new System.Drawing.Point(120, 50);
            this.xTyp.Name = "xTyp";
            this.xTyp.Size = new System.Drawing.Size(257, 46);
            this.xTyp.TabIndex = 3;
            this.xTyp.TabStop = false;
            this.xTyp.Text = "Typ deklaracji";
            // 
            // x1
            // 
            this.x1.AutoSize = true;
            this.x1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.x1.Location = new System.Drawing.Point(132, 14);
            this.x1.Name = "x1";
            this.x1.Size = new System.Drawing.Size(96, 21);
            this.x1.TabIndex = 1;
            this.x1.Text = "PRZYWÓZ";
            this.x1.UseVisualStyleBackColor = true;
            // 
            // x0
            // 
            this.x0.AutoSize = true;
            this.x0.Checked = true;
            this.x0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.x0.Location = new System.Drawing.Point(25, 14);
            this.x0.Name = "x0";
            this.x0.Size = new System.Drawing.Size(81, 21);
            this.x0.TabIndex = 0;
            this.x0.TabStop = true;
            this.x0.Text = "WYWÓZ";
            this.x0.UseVisualStyleBackColor = true;
            // 
            // tbRok
            // 
            this.tbRok.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRok.AutoSelectText = false;
            this.tbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRok.Location = new System.Drawing.Point(289, 122);
            this.tbRok.Margin = new System.Windows.Forms.Padding(4);
            this.tbRok.MaxLength = 4;
            this.tbRok.Name = "tbRok";
            this.tbRok.Size = new System.Drawing.Size(64, 26);
            this.tbRok.TabIndex = 12;
            this.tbRok.Validating += new System.ComponentModel.CancelEventHandler(this.tbRok_Validating);
            this.tbRok.Validated += new System.EventHandler(this.tbRok_Validated);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(248, 128);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 17);
            this.label16.TabIndex = 11;
            this.label16.Text = "Rok";
            // 
            // tbMies
            // 
            this.tbMies.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbMies.AutoSelectText = false;
            this.tbMies.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMies.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMies.Location = new System.Drawing.Point(182, 122);
            this.tbMies.Margin = new System.Windows.Forms.Padding(4);
            this.tbMies.MaxLength = 2;
            this.tbMies.Name = "tbMies";
            this.tbMies.Size = new System.Drawing.Size(35, 26);
            this.tbMies.TabIndex = 8;
            this.tbMies.Validating += new System.ComponentModel.CancelEventHandler(this.tbMies_Validating);
            this.tbMies.Validated += new System.EventHandler(this.tbMies_Validated);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(119, 128);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 17);
            this.label19.TabIndex = 7;
            this.label19.Text = "Miesiąc";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(48, 27);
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
            this.btnExit.Location = new System.Drawing.Point(48, 65);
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
            this.panKl.Location = new System.Drawing.Point(705, 0);
            this.panKl.Margin = new System.Windows.Forms.Padding(4);
            this.panKl.Name = "panKl";
            this.panKl.Size = new System.Drawing.Size(176, 336);
            this.panKl.TabIndex = 3;
            // 
            // panUwagi
            // 
            this.panUwagi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panUwagi.Location = new System.Drawing.Point(0, 311);
            this.panUwagi.Name = "panUwagi";
            this.panUwagi.Size = new System.Drawing.Size(705, 25);
            this.panUwagi.TabIndex = 4;
            // 
            // F_INTRASTAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 336);
            this.Controls.Add(this.panUwagi);
            this.Controls.Add(this.pan1);
            this.Controls.Add(this.panKl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_INTRASTAT";
            this.Text = "Deklracja INTRASTAT - plik CSV (:)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_INTRASTAT_FormClosed);
            this.Shown += new System.EventHandler(this.F_INTRASTAT_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_INTRASTAT_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.pan1.ResumeLayout(false);
            this.pan1.PerformLayout();
            this.xTyp.ResumeLayout(false);
            this.xTyp.PerformLayout();
            this.panKl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
