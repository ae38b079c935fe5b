/*
 * This dialog shows a quantity before correction and lets the user edit either the returned
 * quantity or the remaining quantity, keeping the other equal to the before value minus the edited
 * one. The constructor fills all three boxes using an N format with the given precision. Each
 * TextChanged handler recomputes the opposite box only while its own box has focus, so a
 * programmatic update does not set off the other handler. Save or the Save accelerator sets
 * DialogResult.OK, and the caller then reads Pozostalo.
 */
using System;
using System.Windows.Forms;
using lanroVio;

namespace ElteTec
{
    public class F_DokSprzedazySzcz_Add_CalcIlosc : Form
    {
        #region PRIVATE FIELDS

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Number of decimal places used by every N format string in this form. It is set once in
        /// the constructor.
        /// </summary>
        private readonly int _precyzja;
        private System.Windows.Forms.Panel panPrzedKorekta;
        private System.Windows.Forms.Label lblJM;
        private gnCommonControls.gnTextBoxCtrl tbPrzedKorekta;
        private System.Windows.Forms.Label lblPrzedKorekta;
        private System.Windows.Forms.Panel panZwrocono;
        private gnCommonControls.gnTextBoxCtrl tbZwroconaIlosc;
        private System.Windows.Forms.Label lblZwrocono;
        private System.Windows.Forms.Panel panPozostalo;
        private gnCommonControls.gnTextBoxCtrl tbPozostalo;
        private System.Windows.Forms.Label lblPozostalo;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;

        #endregion PRIVATE FIELDS

        #region PUBLIC CONSTRUCTORS

        public F_DokSprzedazySzcz_Add_CalcIlosc(decimal przedKorekta,
                                                decimal poKorekta,
                                                string JM,
                                                int    precyzja)
        {
            InitializeComponent();

            lblJM.Text          = JM;
            // For example, przedKorekta 10, poKorekta 7.5 and precyzja 2 show 10.00, 7.50 and a
            // returned quantity of 2.50, with separators taken from the current culture.
            tbPrzedKorekta.Text = przedKorekta.ToString($"N{precyzja}");
            tbPozostalo.Text    = poKorekta.ToString($"N{precyzja}");
            tbZwroconaIlosc.Text = (przedKorekta - poKorekta).ToString($"N{precyzja}");

            _precyzja = precyzja;
        }

        #endregion PUBLIC CONSTRUCTORS

        #region PUBLIC PROPERTIES

        /// <summary>
        /// Parses whatever the remaining box holds at the moment of reading.
        /// </summary>
        public decimal Pozostalo => tbPozostalo.TextAsDecimal();

        #endregion PUBLIC PROPERTIES

        #region PRIVATE METHODS

        private void tbZwroconaIlosc_TextChanged(object sender, EventArgs e)
        {
            // The focus check stops the write to tbPozostalo from re-entering
            // tbPozostalo_TextChanged.
            if (tbZwroconaIlosc.Focused)
            {
                tbPozostalo.Text = (tbPrzedKorekta.TextAsDecimal() - tbZwroconaIlosc.TextAsDecimal()).ToString($"N{_precyzja}");
            }
        }

        private void tbPozostalo_TextChanged(object sender, EventArgs e)
        {
            if (tbPozostalo.Focused)
            {
                tbZwroconaIlosc.Text = (tbPrzedKorekta.TextAsDecimal() -tbPozostalo.TextAsDecimal()).ToString($"N{_precyzja}");
            }
        }

        /// <summary>
        /// Reformats the user's entry to the set precision, for example 3 becomes 3.00. The
        /// returned box gets no such reformatting.
        /// </summary>
        private void tbPozostalo_Leave(object sender, EventArgs e)
        {
            tbPozostalo.Text = tbPozostalo.TextAsDecimal().ToString($"N{_precyzja}");
            
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void F_DokSprzedazySzcz_Add_CalcIlosc_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey thisKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(thisKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;

                    case Accelerators.Save:
                        DialogResult = DialogResult.OK;
                        this.Close();
                        break;
                }
                // Every key found in accelHash is marked handled, even when it maps to neither
                // Exit nor Save.
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Layout: tbPrzedKorekta is disabled, so only the returned and remaining boxes can be
        /// edited. KeyPreview lets the form's KeyDown see keys first, and btnExit is the cancel
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(F_DokSprzedazySzcz_Add_CalcIlosc));
            panPrzedKorekta = new System.Windows.Forms.Panel();
            tbPrzedKorekta = new gnCommonControls.gnTextBoxCtrl();
            lblJM = new System.Windows.Forms.Label();
            lblPrzedKorekta = new System.Windows.Forms.Label();
            panZwrocono = new System.Windows.Forms.Panel();
            tbZwroconaIlosc = new gnCommonControls.gnTextBoxCtrl();
            lblZwrocono = new System.Windows.Forms.Label();
            panPozostalo = new System.Windows.Forms.Panel();
            tbPozostalo = new gnCommonControls.gnTextBoxCtrl();
            lblPozostalo = new System.Windows.Forms.Label();
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            panPrzedKorekta.SuspendLayout();
            panZwrocono.SuspendLayout();
            panPozostalo.SuspendLayout();
            SuspendLayout();
            // 
            // panPrzedKorekta
            // 
            panPrzedKorekta.BackColor = System.Drawing.Color.LightYellow;
            panPrzedKorekta.Controls.Add(lblJM);
            panPrzedKorekta.Controls.Add(tbPrzedKorekta);
            panPrzedKorekta.Controls.Add(lblPrzedKorekta);
            panPrzedKorekta.Dock = System.Windows.Forms.DockStyle.Top;
            panPrzedKorekta.Location = new System.Drawing.Point(0, 0);
            panPrzedKorekta.Name = "panPrzedKorekta";
            panPrzedKorekta.Size = new System.Drawing.Size(639, 40);
            panPrzedKorekta.TabIndex = 1;
            // 
            // tbPrzedKorekta
            // 
            tbPrzedKorekta.AutoSelectText = false;
            tbPrzedKorekta.Enabled = false;
            tbPrzedKorekta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbPrzedKorekta.FocusedForeColor = System.Drawing.Color.Black;
            tbPrzedKorekta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  238);
            tbPrzedKorekta.Location = new System.Drawing.Point(279, 6);
            tbPrzedKorekta.Name = "tbPrzedKorekta";
            tbPrzedKorekta.Size = new System.Drawing.Size(171, 26);
            tbPrzedKorekta.TabIndex = 1;
            tbPrzedKorekta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblJM
            // 
            lblJM.AutoSize = true;
            lblJM.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  238);
            lblJM.Location = new System.Drawing.Point(456, 9);
            lblJM.Name = "lblJM";
            lblJM.Size = new System.Drawing.Size(13, 20);
            lblJM.TabIndex = 2;
            lblJM.Text = ".";
            // 
            // lblPrzedKorekta
            // 
            lblPrzedKorekta.AutoSize = true;
            lblPrzedKorekta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  238);
            lblPrzedKorekta.Location = new System.Drawing.Point(12, 9);
            lblPrzedKorekta.Name = "lblPrzedKorekta";
            lblPrzedKorekta.Size = new System.Drawing.Size(107, 20);
            lblPrzedKorekta.TabIndex = 0;
            lblPrzedKorekta.Text = "Przed korektą";
            // 
            // panZwrocono
            // 
            panZwrocono.BackColor = System.Drawing.Color.LightCyan;
            panZwrocono.Controls.Add(tbZwroconaIlosc);
            panZwrocono.Controls.Add(lblZwrocono);
            panZwrocono.Dock = System.Windows.Forms.DockStyle.Top;
            panZwrocono.Location = new System.Drawing.Point(0, 40);
            panZwrocono.Name = "panZwrocono";
            panZwrocono.Size = new System.Drawing.Size(639, 40);
            panZwrocono.TabIndex = 2;
            // 
            // tbZwroconaIlosc
            // 
            tbZwroconaIlosc.AutoSelectText = false;
            tbZwroconaIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbZwroconaIlosc.FocusedForeColor = System.Drawing.Color.Black;
            tbZwroconaIlosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  238);
            tbZwroconaIlosc.Location = new System.Drawing.Point(279, 6);
            tbZwroconaIlosc.Name = "tbZwroconaIlosc";
            tbZwroconaIlosc.Size = new System.Drawing.Size(171, 26);
            tbZwroconaIlosc.TabIndex = 1;
            tbZwroconaIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbZwroconaIlosc.TextChanged += tbZwroconaIlosc_TextChanged;
            // 
            // lblZwrocono
            // 
            lblZwrocono.AutoSize = true;
            lblZwrocono.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  238);
            lblZwrocono.Location = new System.Drawing.Point(12, 9);
            lblZwrocono.Name = "lblZwrocono";
            lblZwrocono.Size = new System.Drawing.Size(114, 20);
            lblZwrocono.TabIndex = 0;
            lblZwrocono.Text = "Zwrócona ilość";
            // 
            // panPozostalo
            // 
            panPozostalo.BackColor = System.Drawing.Color.Moccasin;
            panPozostalo.Controls.Add(tbPozostalo);
            panPozostalo.Controls.Add(lblPozostalo);
            panPozostalo.Dock = System.Windows.Forms.DockStyle.Top;
            panPozostalo.Location = new System.Drawing.Point(0, 80);
            panPozostalo.Name = "panPozostalo";
            panPozostalo.Size = new System.Drawing.Size(639, 40);
            panPozostalo.TabIndex = 5;
            // 
            // tbPozostalo
            // 
            tbPozostalo.AutoSelectText = false;
            tbPozostalo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbPozostalo.FocusedForeColor = System.Drawing.Color.Black;
            tbPozostalo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  238);
            tbPozostalo.Location = new System.Drawing.Point(279, 6);
            tbPozostalo.Name = "tbPozostalo";
            tbPozostalo.Size = new System.Drawing.Size(171, 26);
            tbPozostalo.TabIndex = 1;
            tbPozostalo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbPozostalo.TextChanged += tbPozostalo_TextChanged;
            tbPozostalo.Leave += tbPozostalo_Leave;
            // 
            // lblPozostalo
            // 
            lblPozostalo.AutoSize = true;
            lblPozostalo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  238);
            lblPozostalo.Location = new System.Drawing.Point(12, 9);
            lblPozostalo.Name = "lblPozostalo";
            lblPozostalo.Size = new System.Drawing.Size(80, 20);
            lblPozostalo.TabIndex = 0;
            lblPozostalo.Text = "Pozostało";
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.Location = new System.Drawing.Point(503, 136);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(85, 29);
            btnExit.TabIndex = 13;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.Location = new System.Drawing.Point(51, 136);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(85, 29);
            btnSave.TabIndex = 12;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // F_DokSprzedazySzcz_Add_CalcIlosc
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(639, 179);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(panPozostalo);
            Controls.Add(panZwrocono);
            Controls.Add(panPrzedKorekta);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_DokSprzedazySzcz_Add_CalcIlosc";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Wyliczenie ilości pozostałej po korekcie";
            KeyDown += F_DokSprzedazySzcz_Add_CalcIlosc_KeyDown;
            panPrzedKorekta.ResumeLayout(false);
            panPrzedKorekta.PerformLayout();
            panZwrocono.ResumeLayout(false);
            panZwrocono.PerformLayout();
            panPozostalo.ResumeLayout(false);
            panPozostalo.PerformLayout();
            ResumeLayout(false);
        }

        #endregion PRIVATE METHODS
    }
}
