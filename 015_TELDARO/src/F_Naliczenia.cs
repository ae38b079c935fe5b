/*
 * Runs a monthly accrual for every record of the current context, one month at a time, up to a
 * target month and year the user picks. Load reads the last accrued month and year from
 * stwParametry into _m1/_r1. It proposes the following month as the target in _m2/_r2, and the
 * editable boxes overwrite that target on Leave. The OK button runs Nalicz, which calls st_Nal
 * once per record per month and then writes the target back to stwParametry. While a run is in
 * progress, _trwa blocks a second run and blocks closing the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;
using Microsoft.Data.SqlClient;

namespace TELDARO
{
    internal class F_Naliczenia : Form
    {
        /// <summary>
        /// Last accrued month and year as read on Load. Each record's month loop starts just after
        /// this point.
        /// </summary>
        private byte    _m1;
        private Int16   _r1;
        /// <summary>
        /// Target month and year. This is the last month the loop processes and the value written
        /// back to stwParametry; it is seeded on Load and replaced by the Leave handlers.
        /// </summary>
        private byte    _m2;
        private Int16   _r2;

        private System.ComponentModel.IContainer? components;
        private Button? btnNie;
        private Button? btnOK;
        private gnTextBoxCtrl? tbMiesiacN;
        private gnTextBoxCtrl? tbRokN;
        private Label? label4;
        private gnTextBoxCtrl? tbMiesiacS;
        private gnTextBoxCtrl? tbRokS;
        private Label? label3;
        private Label? lblNrKolejny;
        private Label? lblRodzaj;
        private Label? lUwagi;
        private ErrorProvider? errorProv;
        private Label? lCzekaj;

        private Color _shadowColor = Color.Gray;

        /// <summary>
        /// True only while btnOK_Click runs Nalicz. It is needed because Application.DoEvents
        /// inside the loop lets clicks and close requests be handled mid-run.
        /// </summary>
        private bool _trwa;

        public F_Naliczenia()
        {
            InitializeComponent();
            // Cancelling the close keeps the window open until the run ends.
            FormClosing += (s, e) => { if (_trwa) { e.Cancel = true; } };
        }

        private void F_Naliczenia_Load(object sender, EventArgs e)
        {
            DataTable tcp = CommonInfo.OpenSQLDataTable($"select * from stwParametry WHERE JK={(short)CommonInfo.CurrentIDContext}", false, null);
            
            // With no parameter row, the fields keep their default values and the boxes stay
            // blank.
            if (tcp.Rows.Count <= 0) { return; }

            _m1 = Convert.ToByte(tcp.Rows[0]["MiesiacN"]);
            _r1 = Convert.ToInt16(tcp.Rows[0]["RokN"]);

            tbMiesiacS.Text = Convert.ToString(_m1);
            tbRokS.Text = Convert.ToString(_r1);

            // Next month after the stored one, rolling over the year: a stored month 12 of year Y
            // gives a target of month 1 of Y+1.
            _m2 = _m1; _m2++;
            _r2 = _r1;
            if (_m2 == 13)
            {
                _m2 = 1; _r2++;
            }

            tbMiesiacN.Text = Convert.ToString(_m2);
            tbRokN.Text     = Convert.ToString(_r2);
        }

        private void F_Naliczenia_Shown(object sender, EventArgs e)
        {
            // The button is disabled when the login holds the "T" right read only.
            if (CommonInfo.LoginHasAppsRights("T", true, false)) { btnOK.Enabled = false; }
        }

        private void btnNie_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Returns at once if re-entered through a message pumped by DoEvents.
            if (_trwa) { return; }
            _trwa = true;
            btnOK.Enabled = false;
            btnNie.Enabled = false;
            // The finally block re-enables the buttons even when Nalicz throws. The exception then
            // propagates, so the form updates below and Close are skipped.
            try
            {
                Nalicz();
            }
            finally
            {
                _trwa = false;
                btnOK.Enabled = true;
                btnNie.Enabled = true;
            }

            // If either of these forms is open, its field is set (2 and 1 respectively) before
            // this dialog closes.
            F_Kartoteka? flo1 = CommonInfo.FindFormOpen<F_Kartoteka>();
            if (flo1 == null) { } else { flo1.odsw = 2; }

            F_KartotekaP? flo2 = CommonInfo.FindFormOpen<F_KartotekaP>();
            if (flo2 == null) { } else { flo2.OdswN = 1; }

            Close();
        }

        private void Nalicz()
        {
            DataTable tcp = CommonInfo.OpenSQLDataTable($"select UID,Rodzaj,NrKolejny,Numer,Nazwa,DataUm,DataUm1,DataUm2 from stwKartoteka WHERE JK={(short)CommonInfo.CurrentIDContext}", false, null);

            int iLiczba = tcp.Rows.Count;

            // With no records, nothing runs and stwParametry is left unchanged.
            if (iLiczba > 0)
            {
                lCzekaj.Text = "Prosze czekać - naliczam !!!";
                // Pumps pending messages so the label repaints before the long synchronous loop.
                Application.DoEvents();

                for (int ii = 0; ii < iLiczba; ii++)
                {
                    lUwagi.Text = $"{(string)tcp.Rows[ii]["Rodzaj"]}-{Convert.ToString(tcp.Rows[ii]["NrKolejny"])} / {(string)tcp.Rows[ii]["Numer"]} / {(string)tcp.Rows[ii]["Nazwa"]}";
                    Application.DoEvents();
                    
                    Guid UIDk = (Guid)tcp.Rows[ii]["UID"];

                    // Each record restarts from the stored month. For example, stored 11/Y with
                    // target 2/Y+1 gives calls for 12/Y, 1/Y+1 and 2/Y+1. A target not after the
                    // stored month makes zero calls, but the target is still written below.
                    Int16  _rr = _r1;
                    byte   _mm = _m1;

                    while ((_rr < _r2) || ((_rr == _r2) && (_mm < _m2)))
                    {
                        _mm++;
                        if (_mm == 13) { _mm = 1; _rr++; }

                        Nalicz1(UIDk, _rr, _mm);
                    }
                }

                // Reached only after every record is processed. An exception from Nalicz1 skips
                // it, while the months already run for earlier records remain done.
                string sqlUpaktualizuj = "UPDATE stwParametry SET RokN=@RokN,MiesiacN=@MiesiacN WHERE JK=@JK";
                try
                {
                    using SqlCommand cmd = new SqlCommand();
                    cmd.Connection = CommonInfo.Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sqlUpaktualizuj;
                    cmd.Parameters.AddWithValue("@RokN", _r2);
                    cmd.Parameters.AddWithValue("@MiesiacN", _m2);
                    cmd.Parameters.AddWithValue("@JK", (short)CommonInfo.CurrentIDContext);
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException sqlex)
                {
                    // Only a SqlException from this update is handled here.
                    CommonInfo.SQLErrorHandlerMsg(sqlex);
                }
            }
        }

        /// <summary>
        /// Makes one st_Nal call for one record and month on the shared CommonInfo.Conn. Errors are
        /// not caught here.
        /// </summary>
        private static void Nalicz1(Guid UIDk, Int16 _rr, byte _mm)
        {
            string sqlst = "EXEC st_Nal @UIDk,@Rok,@Miesiac";

            using SqlCommand com = new SqlCommand();
            com.Connection = CommonInfo.Conn;
            com.CommandType = CommandType.Text;
            com.CommandText = sqlst;
            com.Parameters.AddWithValue("@UIDk", UIDk);
            com.Parameters.AddWithValue("@Rok", _rr);
            com.Parameters.AddWithValue("@Miesiac", _mm);
            com.ExecuteNonQuery();
        }

        private void tbMiesiacN_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbMiesiacN, string.Empty);
        }

        private void tbMiesiacN_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Empty text cancels validation, which keeps focus in the box.
            e.Cancel = (tbMiesiacN.Text.Length == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbMiesiacN, "Podaj miesiąc do jakiego naliczać");
                return;
            }

            // The box accepts digits only, at most two of them, so the value converted here is 0
            // to 99.
            int iWart = Convert.ToInt32(tbMiesiacN.Text);
            if ((iWart < 1) || (iWart > 12)) 
            {
                e.Cancel = true;
                errorProv.SetError(tbMiesiacN, "Podaj prawidłowo  miesiąc do jakiego naliczać ");
            }
        }

        private void tbRokN_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbRokN, string.Empty);
        }

        private void tbRokN_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (tbRokN.Text.Length == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbRokN, "Podaj rok do jakiego naliczać");
                return;
            }

            // Up to four digits are allowed; the accepted range is 1900 to 3000.
            int iWart = Convert.ToInt32(tbRokN.Text);
            if ((iWart < 1900) || (iWart > 3000)) 
            {
                e.Cancel = true;
                errorProv.SetError(tbRokN, "Podaj prawidłowo  rok do jakiego naliczać ");
            }
        }

        /// <summary>
        /// Leave fires before Validating, so _m2 takes the typed value before the range check runs.
        /// Empty text keeps the previous target.
        /// </summary>
        private void tbMiesiacN_Leave(object sender, EventArgs e)
        {
            if (tbMiesiacN.Text.Length == 0) { return; }
            _m2 = Convert.ToByte(tbMiesiacN.Text);
        }

        private void tbRokN_Leave(object sender, EventArgs e)
        {
            if (tbRokN.Text.Length == 0) { return; }
            _r2 = Convert.ToInt16(tbRokN.Text);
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
        /// tbMiesiacS and tbRokS are disabled and only display the stored point. The target boxes
        /// carry the Leave and validation handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnNie = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tbMiesiacN = new gnCommonControls.gnTextBoxCtrl();
            this.tbRokN = new gnCommonControls.gnTextBoxCtrl();
            this.label4 = new System.Windows.Forms.Label();
            this.tbMiesiacS = new gnCommonControls.gnTextBoxCtrl();
            this.tbRokS = new gnCommonControls.gnTextBoxCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.lblNrKolejny = new System.Windows.Forms.Label();
            this.lblRodzaj = new System.Windows.Forms.Label();
            this.lUwagi = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lCzekaj = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNie
            // 
            this.btnNie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.btnNie.Location = new System.Drawing.Point(355, 240);
            this.btnNie.Name = "btnNie";
            this.btnNie.Size = new System.Drawing.Size(96, 32);
            this.btnNie.TabIndex = 0;
            this.btnNie.Text = "Rezygnuje";
            this.btnNie.UseVisualStyleBackColor = true;
            this.btnNie.Click += new System.EventHandler(this.btnNie_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.btnOK.Location = new System.Drawing.Point(41, 240);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(96, 32);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Nalicz";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tbMiesiacN
            // 
            this.tbMiesiacN.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbMiesiacN.AutoSelectText = false;
            this.tbMiesiacN.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMiesiacN.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMiesiacN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.tbMiesiacN.Location = new System.Drawing.Point(212, 87);
            this.tbMiesiacN.MaxLength = 2;
            this.tbMiesiacN.Name = "tbMiesiacN";
            this.tbMiesiacN.Size = new System.Drawing.Size(47, 26);
            this.tbMiesiacN.TabIndex = 25;
            this.tbMiesiacN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMiesiacN.Leave += new System.EventHandler(this.tbMiesiacN_Leave);
            this.tbMiesiacN.Validated += new System.EventHandler(this.tbMiesiacN_Validated);
            this.tbMiesiacN.Validating += new System.ComponentModel.CancelEventHandler(this.tbMiesiacN_Validating);
            // 
            // tbRokN
            // 
            this.tbRokN.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRokN.AutoSelectText = false;
            this.tbRokN.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRokN.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRokN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.tbRokN.Location = new System.Drawing.Point(280, 87);
            this.tbRokN.MaxLength = 4;
            this.tbRokN.Name = "tbRokN";
            this.tbRokN.Size = new System.Drawing.Size(70, 26);
            this.tbRokN.TabIndex = 26;
            this.tbRokN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbRokN.Leave += new System.EventHandler(this.tbRokN_Leave);
            this.tbRokN.Validated += new System.EventHandler(this.tbRokN_Validated);
            this.tbRokN.Validating += new System.ComponentModel.CancelEventHandler(this.tbRokN_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(84, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 20);
            this.label4.TabIndex = 28;
            this.label4.Text = "Naliczyć do";
            // 
            // tbMiesiacS
            // 
            this.tbMiesiacS.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbMiesiacS.AutoSelectText = false;
            this.tbMiesiacS.Enabled = false;
            this.tbMiesiacS.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMiesiacS.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMiesiacS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.tbMiesiacS.Location = new System.Drawing.Point(212, 48);
            this.tbMiesiacS.MaxLength = 2;
            this.tbMiesiacS.Name = "tbMiesiacS";
            this.tbMiesiacS.Size = new System.Drawing.Size(47, 23);
            this.tbMiesiacS.TabIndex = 23;
            this.tbMiesiacS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbRokS
            // 
            this.tbRokS.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRokS.AutoSelectText = false;
            this.tbRokS.Enabled = false;
            this.tbRokS.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRokS.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRokS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.tbRokS.Location = new System.Drawing.Point(280, 48);
            this.tbRokS.MaxLength = 4;
            this.tbRokS.Name = "tbRokS";
            this.tbRokS.Size = new System.Drawing.Size(70, 23);
            this.tbRokS.TabIndex = 24;
            this.tbRokS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(33, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(155, 15);
            this.label3.TabIndex = 27;
            this.label3.Text = "Aktualnie jest naliczone do ";
            // 
            // lblNrKolejny
            // 
            this.lblNrKolejny.AutoSize = true;
            this.lblNrKolejny.Location = new System.Drawing.Point(280, 26);
            this.lblNrKolejny.Name = "lblNrKolejny";
            this.lblNrKolejny.Size = new System.Drawing.Size(29, 15);
            this.lblNrKolejny.TabIndex = 30;
            this.lblNrKolejny.Text = "Rok";
            // 
            // lblRodzaj
            // 
            this.lblRodzaj.AutoSize = true;
            this.lblRodzaj.Location = new System.Drawing.Point(212, 26);
            this.lblRodzaj.Name = "lblRodzaj";
            this.lblRodzaj.Size = new System.Drawing.Size(50, 15);
            this.lblRodzaj.TabIndex = 29;
            this.lblRodzaj.Text = "Miesiąc";
            // 
            // lUwagi
            // 
            this.lUwagi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lUwagi.Location = new System.Drawing.Point(13, 163);
            this.lUwagi.Name = "lUwagi";
            this.lUwagi.Size = new System.Drawing.Size(508, 32);
            this.lUwagi.TabIndex = 31;
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lCzekaj
            // 
            this.lCzekaj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lCzekaj.Location = new System.Drawing.Point(13, 122);
            this.lCzekaj.Name = "lCzekaj";
            this.lCzekaj.Size = new System.Drawing.Size(508, 32);
            this.lCzekaj.TabIndex = 32;
            this.lCzekaj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // F_Naliczenia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 300);
            this.Controls.Add(this.lCzekaj);
            this.Controls.Add(this.lUwagi);
            this.Controls.Add(this.lblNrKolejny);
            this.Controls.Add(this.lblRodzaj);
            this.Controls.Add(this.tbMiesiacN);
            this.Controls.Add(this.tbRokN);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbMiesiacS);
            this.Controls.Add(this.tbRokS);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnNie);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Naliczenia";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Naliczanie umorzenia i amortyzacji środków trwałych";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.F_Naliczenia_Load);
            this.Shown += new System.EventHandler(this.F_Naliczenia_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
