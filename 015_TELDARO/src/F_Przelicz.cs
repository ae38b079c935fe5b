/*
 * Dialog that recalculates write-down and depreciation for one fixed-asset record, month by month,
 * from a user-chosen start month up to the last month computed in the context's parameters. Load
 * reads the parameter row and sets the upper bound and the default start. Shown loads the asset's
 * details and raises the lower bound to the asset's intake month when that month is later. The OK
 * button runs Nalicz. Nalicz clamps the start month, clears stored results from that month onward,
 * then calls the st_Nal procedure once for each month.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;
using FastReport;

namespace TELDARO
{
    internal class F_Przelicz : Form
    {
        /// <summary>
        /// _mS/_rS form the earliest month a recalculation may start from, and _m2/_r2 the last
        /// month recalculated; all four are filled from stwParametry.
        /// </summary>
        byte _mS = 0;
        Int16 _rS = 0;
        /// <summary>
        /// _m1/_r1 hold the start month the user chose; the Leave handlers update them.
        /// </summary>
        byte _m1 = 0;
        Int16 _r1 = 0;
        byte _m2 = 0;
        Int16 _r2 = 0;
        readonly Guid _UIDk;

        /// <summary>
        /// Set once Nalicz actually rewrites data, so that btnOK_Click knows to flag an open
        /// F_Kartoteka.
        /// </summary>
        bool takN = false;
        Color _shadowColor = Color.Gray;
        private System.ComponentModel.IContainer components;

        public F_Przelicz(Guid UIDk)
        {
            InitializeComponent();
            _UIDk = UIDk;
        }

        private void F_Przelicz_Load(object sender, EventArgs e)
        {
            // Reset so that a reused instance does not carry over the flag from an earlier run.
            takN = false;
            System.Data.DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("select * from stwParametry WHERE JK={0}", CommonInfo.CurrentIDContext), false, null);
            if (dt.Rows.Count > 0)
            {
                _mS = Convert.ToByte(dt.Rows[0]["MiesiacS"]);
                _rS = Convert.ToInt16(dt.Rows[0]["RokS"]);
                _m2 = Convert.ToByte(dt.Rows[0]["MiesiacN"]);
                _r2 = Convert.ToInt16(dt.Rows[0]["RokN"]);
                // The read-only "currently computed to" boxes show MiesiacN/RokN, and the editable
                // start boxes default to that same month.
                tbMiesiacS.Text = Convert.ToString(_m2);
                tbRokS.Text = Convert.ToString(_r2);
                _m1 = _m2;
                _r1 = _r2;
                tbMiesiacN.Text = Convert.ToString(_m1);
                tbRokN.Text = Convert.ToString(_r1);

            }
        }

        private void F_Przelicz_Shown(object sender, EventArgs e)
        {
            // When this rights check returns true, the recalculate button is disabled and only
            // cancel stays usable.
            if (CommonInfo.LoginHasAppsRights("T", true, false))
            {
                btnOK.Enabled = false;
            }

            System.Data.DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("select UID,Rodzaj,NrKolejny,Numer,Nazwa,m=Month(DataPrzychodu), r=Year(DataPrzychodu) from stwKartoteka WHERE UID='{0}'", _UIDk), false, null);
            if (dt.Rows.Count > 0)
            {
                lblNazwaSTW.Text = (string)dt.Rows[0]["Nazwa"];
                tbRodzaj.Text = (string)dt.Rows[0]["Rodzaj"];
                tbNrKolejny.Text = Convert.ToString(dt.Rows[0]["NrKolejny"]);
                tbNumer.Text = (string)dt.Rows[0]["Numer"];
                Application.DoEvents();

                // Compares (year, month) pairs in order. For example, with a lower bound of 3/2020
                // and an intake date in 7/2021, the lower bound becomes 7/2021.
                if (Convert.ToInt16(dt.Rows[0]["r"]) > _rS ||
                    ((Convert.ToInt16(dt.Rows[0]["r"]) == _rS) && (Convert.ToByte(dt.Rows[0]["m"]) > _mS)))
                {
                    _rS = Convert.ToInt16(dt.Rows[0]["r"]);
                    _mS = Convert.ToByte(dt.Rows[0]["m"]);
                }
            }
        }

        private void btnNie_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Nalicz runs synchronously on the UI thread, so the dialog closes only after every
            // month has been processed.
            Nalicz();
            DialogResult = DialogResult.OK;
            if (takN)
            {
                // When an F_Kartoteka form is open, setting odsw to 1 flags it after data changed;
                // when none is open, nothing happens.
                F_Kartoteka ark = CommonInfo.FindFormOpen<F_Kartoteka>();
                if (ark == null)
                {
                    // nie otwarty             
                }
                else
                {
                    ark.odsw = 1;
                }
            }

            this.Close();
        }

        private void Nalicz()
        {
            lCzekaj.Text = "Prosze czekać - naliczam !!!";
            Application.DoEvents();
            Int16 _rr = _r1;
            byte _mm = _m1;

            // Clamps the start so that it never precedes the lower bound set in Load and Shown.
            if (_rr < _rS || (_rr == _rS && _mm < _mS))
            {
                _rr = _rS;
                _mm = _mS;
            }

            // The end month is inclusive. When the start is already past _m2/_r2, nothing is
            // cleared or recalculated and takN stays false.
            if (_rr < _r2 || (_rr == _r2 && _mm <= _m2))
            {
                takN = true;
                // Nulls all three write-down/depreciation pairs for the start month and every
                // later month of this asset, so st_Nal rebuilds them from a blank state.
                string zap = @"UPDATE stwNaliczenia SET Umorzenie=Null,Amortyzacja=Null,Umorzenie1=Null,Amortyzacja1=Null,Umorzenie2=Null,Amortyzacja2=Null
                WHERE (UID_stwKartoteka=@UID) AND ((Rok>@Rok) OR ((Rok=@Rok) AND (Miesiac>=@Miesiac)))";

                using (SqlCommand cm = new SqlCommand() { Connection = CommonInfo.Conn, CommandType = CommandType.Text, CommandText = zap })
                {
                    cm.Parameters.AddWithValue("@UID", _UIDk);
                    cm.Parameters.AddWithValue("@Rok", _rr);
                    cm.Parameters.AddWithValue("@Miesiac", _mm);
                    cm.ExecuteNonQuery();
                }

                // Clears the three DataUm dates for the asset before the months are recalculated.
                zap = @"UPDATE stwKartoteka SET DataUm=Null,DataUm1=Null,DataUm2=Null
                WHERE (UID=@UID) ";

                using (SqlCommand cm = new SqlCommand() { Connection = CommonInfo.Conn, CommandType = CommandType.Text, CommandText = zap })
                {
                    cm.Parameters.AddWithValue("@UID", _UIDk);
                    cm.ExecuteNonQuery();
                }

                // Steps one month at a time and rolls over to January of the next year after month
                // 12. For example, a start of 11/2023 and an end of 2/2024 makes four st_Nal
                // calls: 11/2023, 12/2023, 1/2024 and 2/2024.
                while (_rr < _r2 || (_rr == _r2 && _mm <= _m2))
                {
                    Nalicz1(_UIDk, _rr, _mm);
                    _mm += 1;
                    if (_mm == 13)
                    {
                        _mm = 1;
                        _rr += 1;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the st_Nal stored procedure for one asset and one month on the shared connection,
        /// with parameters passed rather than spliced into the SQL text.
        /// </summary>
        static private void Nalicz1(Guid UIDk, Int16 _rr, byte _mm)
        {
            string an2 = "EXEC st_Nal @UID,@Rok,@Miesiac";

            using (SqlCommand cm = new SqlCommand() { Connection = CommonInfo.Conn, CommandType = CommandType.Text, CommandText = an2 })
            {
                cm.Parameters.AddWithValue("@UID", UIDk);
                cm.Parameters.AddWithValue("@Rok", _rr);
                cm.Parameters.AddWithValue("@Miesiac", _mm);
                cm.ExecuteNonQuery();
            }
        }

        private void tbMiesiacN_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbMiesiacN, string.Empty);
        }

        /// <summary>
        /// Cancels focus change while the month is empty or outside 1–12, and shows the reason
        /// through errorProv.
        /// </summary>
        private void tbMiesiacN_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbMiesiacN.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbMiesiacN, "Podaj miesiąc od jakiego przeliczać");
            }
            else
            {
                int _m = Convert.ToInt32(tbMiesiacN.Text);
                if (_m < 1 || _m > 12)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbMiesiacN, "Podaj prawidłowo  miesiąc od jakiego przeliczać ");
                }

            }
        }

        private void tbRokN_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbRokN, string.Empty);
        }

        /// <summary>
        /// The year must lie between the lower-bound year and the end year. The month is checked
        /// only for the range 1–12, so a month before the lower bound in that year is still
        /// accepted and is clamped later in Nalicz.
        /// </summary>
        private void tbRokN_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbRokN.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbRokN, "Podaj rok od jakiego przeliczać");
            }
            else
            {
                int _r = Convert.ToInt32(tbRokN.Text);
                if (_r < _rS || _r > _r2)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbRokN, "Podaj prawidłowo  rok od jakiego przliczać ");
                }

            }
        }

        /// <summary>
        /// In WinForms, Leave fires before Validating, so _m1 is updated even when validation then
        /// rejects the value.
        /// </summary>
        private void tbMiesiacN_Leave(object sender, EventArgs e)
        {
            if (tbMiesiacN.Text.Length > 0)
            {
                _m1 = Convert.ToByte(tbMiesiacN.Text);
            }
        }

        private void tbRokN_Leave(object sender, EventArgs e)
        {
            if (tbRokN.Text.Length > 0)
            {
                _r1 = Convert.ToInt16(tbRokN.Text);
            }
        }

        /// <summary>
        /// Disposes the designer-created components container, which owns errorProv.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            btnNie = new Button();
            btnOK = new Button();
            tbMiesiacN = new gnTextBoxCtrl();
            tbRokN = new gnTextBoxCtrl();
            label4 = new Label();
            tbMiesiacS = new gnTextBoxCtrl();
            tbRokS = new gnTextBoxCtrl();
            label3 = new Label();
            lblNrKolejny = new Label();
            lblRodzaj = new Label();
            errorProv = new ErrorProvider(components);
            lCzekaj = new Label();
            gbFaKor = new GroupBox();
            tbRodzaj = new gnTextBoxCtrl();
            lblNazwaSTW = new Label();
            tbNumer = new gnTextBoxCtrl();
            lblNumer = new Label();
            tbNrKolejny = new gnTextBoxCtrl();
            label1 = new Label();
            label2 = new Label();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            gbFaKor.SuspendLayout();
            SuspendLayout();
            // 
            // btnNie
            // 
            btnNie.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnNie.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            btnNie.Location = new Point(543, 295);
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
            btnOK.Location = new Point(71, 295);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(96, 32);
            btnOK.TabIndex = 1;
            btnOK.Text = "Przelicz";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // tbMiesiacN
            // 
            tbMiesiacN.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbMiesiacN.AutoSelectText = false;
            tbMiesiacN.FocusedBackColor = Color.LemonChiffon;
            tbMiesiacN.FocusedForeColor = Color.Black;
            tbMiesiacN.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            tbMiesiacN.Location = new Point(298, 180);
            tbMiesiacN.MaxLength = 2;
            tbMiesiacN.Name = "tbMiesiacN";
            tbMiesiacN.Size = new Size(47, 26);
            tbMiesiacN.TabIndex = 25;
            tbMiesiacN.TextAlign = HorizontalAlignment.Right;
            tbMiesiacN.Leave += new EventHandler(tbMiesiacN_Leave);
            tbMiesiacN.Validating += new System.ComponentModel.CancelEventHandler(tbMiesiacN_Validating);
            tbMiesiacN.Validated += new EventHandler(tbMiesiacN_Validated);
            // 
            // tbRokN
            // 
            tbRokN.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbRokN.AutoSelectText = false;
            tbRokN.FocusedBackColor = Color.LemonChiffon;
            tbRokN.FocusedForeColor = Color.Black;
            tbRokN.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            tbRokN.Location = new Point(366, 180);
            tbRokN.MaxLength = 4;
            tbRokN.Name = "tbRokN";
            tbRokN.Size = new Size(70, 26);
            tbRokN.TabIndex = 26;
            tbRokN.TextAlign = HorizontalAlignment.Right;
            tbRokN.Leave += new EventHandler(tbRokN_Leave);
            tbRokN.Validating += new System.ComponentModel.CancelEventHandler(tbRokN_Validating);
            tbRokN.Validated += new EventHandler(tbRokN_Validated);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            label4.Location = new Point(77, 186);
            label4.Name = "label4";
            label4.Size = new Size(194, 20);
            label4.TabIndex = 28;
            label4.Text = "Ponownie przeliczyć od";
            // 
            // tbMiesiacS
            // 
            tbMiesiacS.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbMiesiacS.AutoSelectText = false;
            tbMiesiacS.Enabled = false;
            tbMiesiacS.FocusedBackColor = Color.LemonChiffon;
            tbMiesiacS.FocusedForeColor = Color.Black;
            tbMiesiacS.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
            tbMiesiacS.Location = new Point(298, 141);
            tbMiesiacS.MaxLength = 2;
            tbMiesiacS.Name = "tbMiesiacS";
            tbMiesiacS.Size = new Size(47, 23);
            tbMiesiacS.TabIndex = 23;
            tbMiesiacS.TextAlign = HorizontalAlignment.Right;
            // 
            // tbRokS
            // 
            tbRokS.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbRokS.AutoSelectText = false;
            tbRokS.Enabled = false;
            tbRokS.FocusedBackColor = Color.LemonChiffon;
            tbRokS.FocusedForeColor = Color.Black;
            tbRokS.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
            tbRokS.Location = new Point(366, 141);
            tbRokS.MaxLength = 4;
            tbRokS.Name = "tbRokS";
            tbRokS.Size = new Size(70, 23);
            tbRokS.TabIndex = 24;
            tbRokS.TextAlign = HorizontalAlignment.Right;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(78, 141);
            label3.Name = "label3";
            label3.Size = new Size(155, 15);
            label3.TabIndex = 27;
            label3.Text = "Aktualnie jest naliczone do ";
            // 
            // lblNrKolejny
            // 
            lblNrKolejny.AutoSize = true;
            lblNrKolejny.Location = new Point(366, 119);
            lblNrKolejny.Name = "lblNrKolejny";
            lblNrKolejny.Size = new Size(29, 15);
            lblNrKolejny.TabIndex = 30;
            lblNrKolejny.Text = "Rok";
            // 
            // lblRodzaj
            // 
            lblRodzaj.AutoSize = true;
            lblRodzaj.Location = new Point(298, 119);
            lblRodzaj.Name = "lblRodzaj";
            lblRodzaj.Size = new Size(50, 15);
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
            lCzekaj.Location = new Point(13, 233);
            lCzekaj.Name = "lCzekaj";
            lCzekaj.Size = new Size(696, 32);
            lCzekaj.TabIndex = 32;
            lCzekaj.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gbFaKor
            // 
            gbFaKor.Controls.Add(tbRodzaj);
            gbFaKor.Controls.Add(lblNazwaSTW);
            gbFaKor.Controls.Add(tbNumer);
            gbFaKor.Controls.Add(lblNumer);
            gbFaKor.Controls.Add(tbNrKolejny);
            gbFaKor.Controls.Add(label1);
            gbFaKor.Controls.Add(label2);
            gbFaKor.Location = new Point(4, 0);
            gbFaKor.Name = "gbFaKor";
            gbFaKor.Size = new Size(698, 110);
            gbFaKor.TabIndex = 33;
            gbFaKor.TabStop = false;
            gbFaKor.Text = "Śrokek trwały";
            // 
            // tbRodzaj
            // 
            tbRodzaj.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbRodzaj.AutoSelectText = false;
            tbRodzaj.FocusedBackColor = Color.LemonChiffon;
            tbRodzaj.FocusedForeColor = Color.Black;
            tbRodzaj.Location = new Point(67, 19);
            tbRodzaj.Name = "tbRodzaj";
            tbRodzaj.ReadOnly = true;
            tbRodzaj.Size = new Size(57, 21);
            tbRodzaj.TabIndex = 0;
            tbRodzaj.TabStop = false;
            // 
            // lblNazwaSTW
            // 
            lblNazwaSTW.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblNazwaSTW.Location = new Point(6, 61);
            lblNazwaSTW.Name = "lblNazwaSTW";
            lblNazwaSTW.Size = new Size(668, 25);
            lblNazwaSTW.TabIndex = 6;
            lblNazwaSTW.Text = "....";
            // 
            // tbNumer
            // 
            tbNumer.AutoSelectText = false;
            tbNumer.FocusedBackColor = Color.LemonChiffon;
            tbNumer.FocusedForeColor = Color.Black;
            tbNumer.Location = new Point(487, 18);
            tbNumer.MaxLength = 10;
            tbNumer.Name = "tbNumer";
            tbNumer.ReadOnly = true;
            tbNumer.Size = new Size(180, 21);
            tbNumer.TabIndex = 5;
            tbNumer.TabStop = false;
            // 
            // lblNumer
            // 
            lblNumer.AutoSize = true;
            lblNumer.Location = new Point(359, 21);
            lblNumer.Name = "lblNumer";
            lblNumer.Size = new Size(122, 15);
            lblNumer.TabIndex = 4;
            lblNumer.Text = "Numer inwentarzowy";
            // 
            // tbNrKolejny
            // 
            tbNrKolejny.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbNrKolejny.AutoSelectText = false;
            tbNrKolejny.FocusedBackColor = Color.LemonChiffon;
            tbNrKolejny.FocusedForeColor = Color.Black;
            tbNrKolejny.Location = new Point(203, 20);
            tbNrKolejny.Name = "tbNrKolejny";
            tbNrKolejny.ReadOnly = true;
            tbNrKolejny.Size = new Size(136, 21);
            tbNrKolejny.TabIndex = 3;
            tbNrKolejny.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(136, 24);
            label1.Name = "label1";
            label1.Size = new Size(61, 15);
            label1.TabIndex = 2;
            label1.Text = "Nr kolejny";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(15, 22);
            label2.Name = "label2";
            label2.Size = new Size(46, 15);
            label2.TabIndex = 1;
            label2.Text = "Rodzaj";
            // 
            // F_Przelicz
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(722, 352);
            Controls.Add(gbFaKor);
            Controls.Add(lCzekaj);
            Controls.Add(lblNrKolejny);
            Controls.Add(lblRodzaj);
            Controls.Add(tbMiesiacN);
            Controls.Add(tbRokN);
            Controls.Add(label4);
            Controls.Add(tbMiesiacS);
            Controls.Add(tbRokS);
            Controls.Add(label3);
            Controls.Add(btnOK);
            Controls.Add(btnNie);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_Przelicz";
            Padding = new Padding(10);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Ponowne przeliczanie umorzenia i amortyzacji środka trwałego";
            TopMost = true;
            Load += new EventHandler(F_Przelicz_Load);
            Shown += new EventHandler(F_Przelicz_Shown);
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            gbFaKor.ResumeLayout(false);
            gbFaKor.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private Button btnNie;
        private Button btnOK;
        /// <summary>
        /// tbMiesiacN and tbRokN are the only editable inputs; the asset boxes are read-only, and
        /// the "computed to" boxes are disabled.
        /// </summary>
        private gnTextBoxCtrl tbMiesiacN;
        private gnTextBoxCtrl tbRokN;
        private Label label4;
        private gnTextBoxCtrl tbMiesiacS;
        private gnTextBoxCtrl tbRokS;
        private Label label3;
        private Label lblNrKolejny;
        private Label lblRodzaj;
        /// <summary>
        /// errorProv shows the validation messages next to the start month and year boxes; the
        /// Validated handlers clear them.
        /// </summary>
        private ErrorProvider errorProv;
        private Label lCzekaj;
        private GroupBox gbFaKor;
        private gnTextBoxCtrl tbRodzaj;
        private Label lblNazwaSTW;
        private gnTextBoxCtrl tbNumer;
        private Label lblNumer;
        private gnTextBoxCtrl tbNrKolejny;
        private Label label1;
        private Label label2;
    }
}
