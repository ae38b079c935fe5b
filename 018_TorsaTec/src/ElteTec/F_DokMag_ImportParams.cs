/*
 * A modal dialog that shows four import options as checkboxes, each persisted as "T" or "N" in a
 * settings store keyed by the form's name. On Load each option is read with a default of "N", and
 * the loaded state is copied into that checkbox's Tag. Saving compares each Tag with the current
 * Checked value and writes only the options that changed. It then sets DialogResult to OK, which
 * ends a modal ShowDialog. The public properties read the checkboxes directly, so a caller can
 * query them once the dialog returns.
 */
using lanroVio;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElteTec
{
    public class F_DokMag_ImportParams : Form
    {
        private readonly FormSettingStore frmSettings;
        private IContainer components;
        private GroupBox groupBox1;
        private Button btnExit;
        private Button btnSave;
        private CheckBox chbBreakOnError;
        private CheckBox chbNowyNumerDok;
        private CheckBox chbMoveFile;
        private CheckBox chbDomyslnyKlient;

        public F_DokMag_ImportParams()
        {
            this.InitializeComponent();
            // Created after InitializeComponent because that call sets Name, which keys the store.
            this.frmSettings = new FormSettingStore(this.Name);
        }

        public Boolean BreakOnError => this.chbBreakOnError.Checked;
        public Boolean MoveFile => this.chbMoveFile.Checked;
        public Boolean UseOwnDocNo => this.chbNowyNumerDok.Checked;
        public Boolean DefaultCustomer => this.chbDomyslnyKlient.Checked;

        private void SaveIt()
        {
            // Tag holds the value loaded in Load, so SaveIt depends on Load having run first. An
            // unchanged option causes no write.
            if ((Boolean)chbBreakOnError.Tag != chbBreakOnError.Checked)
            {
                frmSettings.SetSettingValue("PrzerwijPrzyBledzie", chbBreakOnError.Checked ? "T" : "N");
            }
            if ((Boolean)chbMoveFile.Tag != chbMoveFile.Checked)
            {
                frmSettings.SetSettingValue("PrzeniesPoImporcie", chbMoveFile.Checked ? "T" : "N");
            }
            if ((Boolean)chbNowyNumerDok.Tag != chbNowyNumerDok.Checked)
            {
                frmSettings.SetSettingValue("NowyNumerDok", chbNowyNumerDok.Checked ? "T" : "N");
            }
            if ((Boolean)chbDomyslnyKlient.Tag != chbDomyslnyKlient.Checked)
            {
                frmSettings.SetSettingValue("DomyslnyKlient", chbDomyslnyKlient.Checked ? "T" : "N");
            }

            this.DialogResult = DialogResult.OK;
        }

        private void F_DokMag_ImportParams_Load(object sender, EventArgs e)
        {
            // Any stored value other than "T", including the "N" default for a missing key, leaves
            // the box unchecked.
            this.chbBreakOnError.Checked = this.frmSettings.GetSettingValue("PrzerwijPrzyBledzie", "N") == "T";
            chbBreakOnError.Tag = chbBreakOnError.Checked;
            this.chbMoveFile.Checked = this.frmSettings.GetSettingValue("PrzeniesPoImporcie", "N") == "T";
            chbMoveFile.Tag = chbMoveFile.Checked;
            chbNowyNumerDok.Checked = (frmSettings.GetSettingValue("NowyNumerDok", "N") == "T");
            chbNowyNumerDok.Tag = chbNowyNumerDok.Checked;
            chbDomyslnyKlient.Checked = (frmSettings.GetSettingValue("DomyslnyKlient", "N") == "T");
            chbDomyslnyKlient.Tag = chbDomyslnyKlient.Checked;
        }

        private void F_DokMag_ImportParams_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;

                    case Accelerators.Save:
                        SaveIt();
                        break;
                }

                // Every key found in the accelerator table is consumed here, even one that no case
                // above handles, so the focused control never receives it.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }
        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            SaveIt();
        }
        private void btnExitForm_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// KeyPreview lets the form's KeyDown see keys before the controls do. CancelButton makes
        /// Esc act like btnExit, which returns DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(F_DokMag_ImportParams));
            this.groupBox1 = new GroupBox();
            this.chbMoveFile = new CheckBox();
            this.chbBreakOnError = new CheckBox();
            this.chbNowyNumerDok = new CheckBox();
            this.btnExit = new Button();
            this.btnSave = new Button();
            this.chbDomyslnyKlient = new CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

            this.groupBox1.Controls.Add((Control)this.chbDomyslnyKlient);
            this.groupBox1.Controls.Add((Control)this.chbMoveFile);
            this.groupBox1.Controls.Add((Control)this.chbBreakOnError);
            this.groupBox1.Controls.Add((Control)this.chbNowyNumerDok);
            this.groupBox1.Location = new System.Drawing.Point(12, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(471, 137);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parametry importu";

            this.chbMoveFile.AutoSize = true;
            this.chbMoveFile.Location = new System.Drawing.Point(17, 112);
            this.chbMoveFile.Name = "chbMoveFile";
            this.chbMoveFile.Size = new System.Drawing.Size(260, 19);
            this.chbMoveFile.TabIndex = 3;
            this.chbMoveFile.Text = "przenieś zaimportowany plik do podfolderu";
            this.chbMoveFile.UseVisualStyleBackColor = true;

            this.chbBreakOnError.AutoSize = true;
            this.chbBreakOnError.Location = new System.Drawing.Point(17, 60);
            this.chbBreakOnError.Name = "chbBreakOnError";
            this.chbBreakOnError.Size = new System.Drawing.Size(137, 19);
            this.chbBreakOnError.TabIndex = 1;
            this.chbBreakOnError.Text = "przerwij przy błędzie";
            this.chbBreakOnError.UseVisualStyleBackColor = true;

            this.chbNowyNumerDok.AutoSize = true;
            this.chbNowyNumerDok.Location = new System.Drawing.Point(17, 35);
            this.chbNowyNumerDok.Name = "chbNowyNumerDok";
            this.chbNowyNumerDok.Size = new System.Drawing.Size(208, 19);
            this.chbNowyNumerDok.TabIndex = 0;
            this.chbNowyNumerDok.Text = "nadawaj nowy numer dokumentu";
            this.chbNowyNumerDok.UseVisualStyleBackColor = true;

            this.btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnExit.Image");
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(489, 91);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 25);
            this.btnExit.TabIndex = 31;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExitForm_Click);

            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnSave.Image");
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(489, 60);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSaveHdrData_Click);

            this.chbDomyslnyKlient.AutoSize = true;
            this.chbDomyslnyKlient.Location = new System.Drawing.Point(17, 87);
            this.chbDomyslnyKlient.Name = "chbDomyslnyKlient";
            this.chbDomyslnyKlient.Size = new System.Drawing.Size(275, 19);
            this.chbDomyslnyKlient.TabIndex = 2;
            this.chbDomyslnyKlient.Text = "przypisz na klienta z definicji kodu dokumentu";
            this.chbDomyslnyKlient.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = (IButtonControl)this.btnExit;
            this.ClientSize = new System.Drawing.Size(578, 189);
            this.Controls.Add((Control)this.btnExit);
            this.Controls.Add((Control)this.btnSave);
            this.Controls.Add((Control)this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = nameof(F_DokMag_ImportParams);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Parametry ogólne importu";
            this.Load += new EventHandler(this.F_DokMag_ImportParams_Load);
            this.KeyDown += new KeyEventHandler(this.F_DokMag_ImportParams_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
