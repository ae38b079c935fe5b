/*
 * Dialog that runs the transfer to FK for one accounting month. Load reads the month and year from
 * stwParametry for the current context into _m1/_r1 and the two boxes, and the Leave handlers copy
 * later edits back into those fields. The OK button first validates both boxes, then Nalicz calls
 * st_TransFK through Nalicz1 and writes the period into RokDoFK/MiesiacDoFK. The button is
 * disabled on Shown when LoginHasAppsRights("T", true, false) returns true.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;

namespace TELDARO
{
    /// <summary>
    /// Transmisja naliczeń do FK: parametry okresu, wywołanie procedury
    /// st_TransFK, zapis okresu transmisji i oznaczenie kartoteki do odświeżenia.
    /// </summary>
    class F_NaliczFK : Form
    {
        #region Stałe

        private Color _shadowColor = Color.Gray;

        #endregion

        #region Pola

        /// <summary>
        /// Period passed to st_TransFK and to the UPDATE. If stwParametry has no row for the
        /// context, both stay 0 and the boxes stay empty, so validation blocks OK until the user
        /// types a period.
        /// </summary>
        private byte _m1;
        private short _r1;

        private IContainer components;
        private Button btnNie;
        private Button btnOK;
        private gnTextBoxCtrl tbMiesiacN;
        private gnTextBoxCtrl tbRokN;
        private Label lblNrKolejny;
        private Label lblRodzaj;
        private ErrorProvider errorProv;
        private Label lCzekaj;

        #endregion

        #region Konstruktory

        public F_NaliczFK()
        {
            InitializeComponent();
        }

        #endregion

        #region Zdarzenia

        private void F_Naliczenia_Load(object sender, EventArgs e)
        {
            DataTable dt1 = CommonInfo.OpenSQLDataTable(string.Format(
                "select * from stwParametry WHERE JK={0}", (short)CommonInfo.CurrentIDContext), false, null);
            if (dt1.Rows.Count > 0)
            {
                _m1 = Convert.ToByte(dt1.Rows[0]["MiesiacN"]);
                _r1 = Convert.ToInt16(dt1.Rows[0]["RokN"]);
                tbMiesiacN.Text = Convert.ToString(_m1);
                tbRokN.Text = Convert.ToString(_r1);
            }
        }

        private void F_Naliczenia_Shown(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("T", true, false))
            {                 // jest uprawnienie tylko do odczytu
                btnOK.Enabled = false;
            }
        }

        private void btnNie_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Fires Validating on both boxes, so an empty month or year, a month outside 1–12, or
            // a year outside 1900–3000 stops the run here.
            if (!ValidateChildren())
                return;

            Nalicz();

            F_Kartoteka fKartoteka = CommonInfo.FindFormOpen<F_Kartoteka>();
            if (fKartoteka != null)
                fKartoteka.odsw = 2;
            Close();
        }

        #endregion

        #region Obsługa

        private void Nalicz()
        {
            DataTable dt1 = null;
            dt1 = CommonInfo.OpenSQLDataTable(string.Format(
                "select UID,Rodzaj,NrKolejny,Numer,Nazwa,DataUm,DataUm1,DataUm2 from stwKartoteka WHERE JK={0}",
                (short)CommonInfo.CurrentIDContext), false, null);

            // DoEvents lets the label repaint before the blocking SQL calls run on the UI thread.
            lCzekaj.Text = "Prosze czekać - naliczam !!!";
            Application.DoEvents();

            // Runs before the UPDATE, and its SqlException is not caught in Nalicz. The period is
            // therefore written to stwParametry only after st_TransFK returned.
            Nalicz1(_r1, _m1);

            string SQLcommand =
                $"UPDATE stwParametry SET RokDoFK={_r1},MiesiacDoFK={_m1} WHERE JK={(short)CommonInfo.CurrentIDContext}";
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = CommonInfo.Conn;
                    command.CommandType = CommandType.Text;
                    command.CommandText = SQLcommand;
                    command.ExecuteNonQuery();
                }
            }
            catch (SqlException sce)
            {
                // A failed UPDATE only shows the message, and the dialog still closes with
                // DialogResult.OK.
                CommonInfo.SQLErrorHandlerMsg(sce);
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private static void Nalicz1(short _rr, byte _mm)
        {
            // Builds the call text from the context, year, month, the constant 2 and an empty
            // string. For context 3 and month 5 it reads "EXEC st_TransFK 3,<year>,5,2,''".
            string SQLcommand =
                $"EXEC st_TransFK {(short)CommonInfo.CurrentIDContext},{_rr},{_mm},2,''";
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = CommonInfo.Conn;
                command.CommandType = CommandType.Text;
                command.CommandText = SQLcommand;
                command.ExecuteNonQuery();
            }
        }

        #endregion

        #region Control events

        private void tbMiesiacN_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbMiesiacN, string.Empty);
        }

        private void tbMiesiacN_Validating(object sender, CancelEventArgs e)
        {
            // Digits-only input with MaxLength 2 keeps Convert.ToInt32 from failing, so only the
            // 1–12 range check can reject text such as "0" or "13".
            e.Cancel = (tbMiesiacN.Text.Length == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbMiesiacN, "Podaj miesiąc naliczeń");
            }
            else
            {
                int _mn = Convert.ToInt32(tbMiesiacN.Text);
                if (_mn < 1 || _mn > 12)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbMiesiacN, "Podaj prawidłowo  miesiąc naliczeń ");
                }
            }
        }

        private void tbRokN_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbRokN, string.Empty);
        }

        private void tbRokN_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbRokN.Text.Length == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbRokN, "Podaj rok naliczeń");
            }
            else
            {
                int _rn = Convert.ToInt32(tbRokN.Text);
                // MaxLength 4 limits the year to four digits, so the range check is the only
                // further test.
                if (_rn < 1900 || _rn > 3000)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbRokN, "Podaj prawidłowo  rok  naliczeń ");
                }
            }
        }

        private void tbMiesiacN_Leave(object sender, EventArgs e)
        {
            // Leave fires before Validating, so _m1 takes the typed value even if validation then
            // rejects it. Two digits always fit a byte.
            if (tbMiesiacN.Text.Length > 0)
                _m1 = Convert.ToByte(tbMiesiacN.Text);
        }

        private void tbRokN_Leave(object sender, EventArgs e)
        {
            // Four digits (at most 9999) always fit a short. Like the month, the value is stored
            // before validation runs.
            if (tbRokN.Text.Length > 0)
                _r1 = Convert.ToInt16(tbRokN.Text);
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires Load, Shown and the Leave/Validating/Validated handlers
        /// that carry the period from the boxes into _m1/_r1.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            btnNie = new Button();
            btnOK = new Button();
            tbMiesiacN = new gnTextBoxCtrl();
            tbRokN = new gnTextBoxCtrl();
            lblNrKolejny = new Label();
            lblRodzaj = new Label();
            errorProv = new ErrorProvider(components);
            lCzekaj = new Label();
            ((ISupportInitialize)errorProv).BeginInit();
            SuspendLayout();
            // 
            // btnNie
            // 
            btnNie.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnNie.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            btnNie.Location = new Point(286, 168);
            btnNie.Name = "btnNie";
            btnNie.Size = new Size(96, 32);
            btnNie.TabIndex = 0;
            btnNie.Text = "Rezygnuje";
            btnNie.UseVisualStyleBackColor = true;
            btnNie.Click += new EventHandler(btnNie_Click);
            // 
            // btnOK
            // 
            btnOK.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            btnOK.Location = new Point(41, 169);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(96, 32);
            btnOK.TabIndex = 1;
            btnOK.Text = "Nalicz";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // tbMiesiacN
            // 
            tbMiesiacN.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbMiesiacN.AutoSelectText = false;
            tbMiesiacN.FocusedBackColor = Color.LemonChiffon;
            tbMiesiacN.FocusedForeColor = Color.Black;
            tbMiesiacN.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            tbMiesiacN.Location = new Point(145, 50);
            tbMiesiacN.MaxLength = 2;
            tbMiesiacN.Name = "tbMiesiacN";
            tbMiesiacN.Size = new Size(47, 26);
            tbMiesiacN.TabIndex = 25;
            tbMiesiacN.TextAlign = HorizontalAlignment.Center;
            tbMiesiacN.Leave += new EventHandler(tbMiesiacN_Leave);
            tbMiesiacN.Validating += new CancelEventHandler(tbMiesiacN_Validating);
            tbMiesiacN.Validated += new EventHandler(tbMiesiacN_Validated);
            // 
            // tbRokN
            // 
            tbRokN.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbRokN.AutoSelectText = false;
            tbRokN.FocusedBackColor = Color.LemonChiffon;
            tbRokN.FocusedForeColor = Color.Black;
            tbRokN.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            tbRokN.Location = new Point(213, 50);
            tbRokN.MaxLength = 4;
            tbRokN.Name = "tbRokN";
            tbRokN.Size = new Size(70, 26);
            tbRokN.TabIndex = 26;
            tbRokN.TextAlign = HorizontalAlignment.Center;
            tbRokN.Leave += new EventHandler(tbRokN_Leave);
            tbRokN.Validating += new CancelEventHandler(tbRokN_Validating);
            tbRokN.Validated += new EventHandler(tbRokN_Validated);
            // 
            // lblNrKolejny
            // 
            lblNrKolejny.AutoSize = true;
            lblNrKolejny.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblNrKolejny.Location = new Point(227, 30);
            lblNrKolejny.Name = "lblNrKolejny";
            lblNrKolejny.Size = new Size(33, 17);
            lblNrKolejny.TabIndex = 30;
            lblNrKolejny.Text = "Rok";
            // 
            // lblRodzaj
            // 
            lblRodzaj.AutoSize = true;
            lblRodzaj.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblRodzaj.Location = new Point(142, 30);
            lblRodzaj.Name = "lblRodzaj";
            lblRodzaj.Size = new Size(55, 17);
            lblRodzaj.TabIndex = 29;
            lblRodzaj.Text = "Miesiąc";
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // lCzekaj
            // 
            lCzekaj.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lCzekaj.Location = new Point(13, 92);
            lCzekaj.Name = "lCzekaj";
            lCzekaj.Size = new Size(411, 32);
            lCzekaj.TabIndex = 32;
            lCzekaj.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // F_NaliczFK
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(437, 213);
            Controls.Add(lCzekaj);
            Controls.Add(lblNrKolejny);
            Controls.Add(lblRodzaj);
            Controls.Add(tbMiesiacN);
            Controls.Add(tbRokN);
            Controls.Add(btnOK);
            Controls.Add(btnNie);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_NaliczFK";
            Padding = new Padding(10);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Transmisja do FK ->naliczanie ";
            TopMost = true;
            Load += new EventHandler(F_Naliczenia_Load);
            Shown += new EventHandler(F_Naliczenia_Shown);
            ((ISupportInitialize)errorProv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
