/*
 * Imports payment reports from an XML file into a bank or cash register chosen in a combo box.
 * Load fills the combo and restores the last chosen register from per-form settings, and the file
 * button fills the path box. SaveIt runs from the save button or the Save accelerator. It
 * deserializes the file, checks its period against the fiscal year and asks for confirmation. It
 * then writes each new report as a header row and writes matched positions as detail and payment
 * rows. Every query runs on the shared CommonInfo.Conn, which this form uses as is and never
 * opens.
 */
using gnCommonControls;
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
using TorsaTec;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace ElteTec
{
    public class F_ImportKasaBank : Form
    {
        /// <summary>
        /// Filters the registers offered in the combo through the JK column of the Load query; the
        /// constructor always overwrites the -1 default.
        /// </summary>
        private readonly short _JK = -1;
        /// <summary>
        /// A positive value locks the combo in Load and is passed along when the saved register is
        /// read; SaveIt replaces it with the combo's current selection.
        /// </summary>
        private int _IDRej = -1;
        /// <summary>
        /// Fiscal year symbol used for the period check and stored as RokObr; the SELECT parameters
        /// turn null into an empty string, but the report insert passes it unchanged.
        /// </summary>
        private readonly string _rokObr;
        private DataTable dtKasaBank = new DataTable();
        /// <summary>
        /// Created in Load from the form name; keeps the last chosen register under the key
        /// Rejestr.
        /// </summary>
        private FormSettingStore frmSettings;
        private IContainer components;
        private GroupBox gbTransmisjaKasaBank;
        private Button btnExit;
        private Button btnSave;
        private ErrorProvider errorProv;
        private Button btnPlik;
        private gnTextBoxCtrl tbPlik;
        private Label lblPlik;
        private GroupBox groupBox1;
        private gnComboBoxCtrlEx cbBankiWlasne;

        /// <summary>
        /// Only stores the arguments; the combo is filled later in Load, which reads _JK and
        /// _IDRej.
        /// </summary>
        public F_ImportKasaBank(short JK, string rokObr, int IDRej)
        {
            InitializeComponent();
            _JK = JK;
            _IDRej = IDRej;
            _rokObr = rokObr;
        }

        /// <summary>
        /// Does nothing unless every control validates, meaning the file exists and a register is
        /// selected. Each early exit shows a message and leaves the dialog open with nothing
        /// written.
        /// </summary>
        private void SaveIt()
        {
            if (this.ValidateChildren())
            {
                P88XMLKasaBank kbr = new();
                int ile = 0, ilePoz = 0, pominietoRaportow = 0;
                FileStream inFile = null;
                try
                {
                    // Any exception here, such as an unreadable file or malformed XML, is shown
                    // with its inner message and stops the import before the database is touched.
                    XmlSerializer<P88XMLKasaBank> deserializer = new();
                    inFile = new FileStream(tbPlik.Text, FileMode.Open, FileAccess.Read);
                    XmlReader reader = XmlReader.Create(inFile);
                    kbr = deserializer.Deserialize(reader);
                }
                catch (Exception exc)
                {
                    if (inFile != null) inFile.Close();
                    MsgBox.Show("Błąd: " + exc.Message + (exc.InnerException != null ? $"{Environment.NewLine}Szczegóły: " + exc.InnerException.Message : String.Empty));
                    return;
                }
                inFile.Close();
                // A null register or a null report list stops the import; an empty list passes and
                // later adds nothing.
                if (kbr.rejestr?.Raporty == null)
                {
                    MsgBox.Show("Brak raportów we wskazanym pliku");
                    return;
                }
                // Counts periods of this fiscal year whose range holds both file dates, comparing
                // dates only. A period covering the whole year with a file spanning one month
                // gives 1 and the import goes on. A file whose start and end fall in different
                // period rows gives 0 and is rejected.
                string sql = "select Count(*) from tblOkresySpraw where Symbol = @Symbol and @OkresOd Between DataOd AND DataDo AND @OkresDo  Between DataOd AND DataDo";
                int okresy;
                using (SqlCommand cmdOkres = new SqlCommand(sql, CommonInfo.Conn))
                {
                    cmdOkres.Parameters.AddWithValue("@Symbol", _rokObr ?? String.Empty);
                    cmdOkres.Parameters.AddWithValue("@OkresOd", kbr.OkresOd.Date);
                    cmdOkres.Parameters.AddWithValue("@OkresDo", kbr.OkresDo.Date);
                    okresy = Convert.ToInt32(cmdOkres.ExecuteScalar());
                }
                if (okresy == 0)
                {
                    MsgBox.Show($"Plik zawiera raporty z okresu {kbr.OkresOd.ToString("dd-MM-yyyy")} do {kbr.OkresDo.ToString("dd-MM-yyyy")}, które nie są zgodne z rokiem obrotowym {_rokObr}");
                    return;
                }
                // Answering No leaves everything unwritten.
                if (!MsgBox.YesNo($"Plik zawiera {kbr.rejestr.Raporty.Count} raportów z okresu {kbr.OkresOd.ToString("dd-MM-yyyy")} do {kbr.OkresDo.ToString("dd-MM-yyyy")}, z jednostki {kbr.rejestr.NazwaJK}, kontyunuować?", "Uwaga"))
                    return;
                // Disabled and repainted before the long loop; the button is enabled again only
                // when the loop completes.
                btnSave.Enabled = false;
                Application.DoEvents();
                // The cast expects the ID column, bound as ValueMember, to hold an int.
                _IDRej = (int)((ListControl)cbBankiWlasne).SelectedValue;
                for (int r = 0; r < kbr.rejestr.Raporty.Count; r++)
                {
                    // Duplicate guard: a report whose register, year and NrRej already exist is
                    // skipped and counted in pominietoRaportow, so importing the same file twice
                    // adds no reports.
                    sql = "SELECT Count(*) from fktBankiWlasne_Rej WHERE ID_fksBankiWLasne=@IDRej AND  RokObr=@RokObr and NrRej=@NrRej";
                    int cnt;
                    using (SqlCommand cmdCnt = new SqlCommand(sql, CommonInfo.Conn))
                    {
                        cmdCnt.Parameters.AddWithValue("@IDRej", _IDRej);
                        cmdCnt.Parameters.AddWithValue("@RokObr", _rokObr ?? String.Empty);
                        cmdCnt.Parameters.AddWithValue("@NrRej", (object)kbr.rejestr.Raporty[r].NrRej ?? String.Empty);
                        cnt = Convert.ToInt32(cmdCnt.ExecuteScalar());
                    }
                    if (cnt == 0)
                    {
                        // OUTPUT INSERTED.ID returns the new header key used by every position
                        // below; SumaObrotow starts at zero and is not recalculated here.
                        sql = @"INSERT INTO fktBankiWlasne_Rej (ID_fksBankiWlasne, RokObr, NrRej, DataOd, DataDo, Opis, SumaObrotow, Aktualizacja, Uzytkownik) OUTPUT INSERTED.ID
values (@ID_fksBankiWlasne, @RokObr, @NrRej, @DataOd, @DataDo, @Opis, @SumaObrotow, @Aktualizacja, @Uzytkownik)";
                        using (SqlCommand cmdIns = new SqlCommand(sql, CommonInfo.Conn))
                        {
                            cmdIns.Parameters.AddWithValue("@ID_fksBankiWLasne", _IDRej);
                            cmdIns.Parameters.AddWithValue("@RokObr", _rokObr);
                            cmdIns.Parameters.AddWithValue("@NrRej", kbr.rejestr.Raporty[r].NrRej);
                            cmdIns.Parameters.AddWithValue("@DataOd", kbr.rejestr.Raporty[r].DataOd);
                            // An end date earlier than the start is clamped. If the file gives
                            // DataDo one day before DataOd, both columns get DataOd.
                            cmdIns.Parameters.AddWithValue("@DataDo", (kbr.rejestr.Raporty[r].DataDo < kbr.rejestr.Raporty[r].DataOd ? kbr.rejestr.Raporty[r].DataOd : kbr.rejestr.Raporty[r].DataDo));
                            cmdIns.Parameters.AddWithValue("@SumaObrotow", decimal.Zero);
                            cmdIns.Parameters.AddWithValue("@Opis", "Importowany z JK " + kbr.rejestr.NazwaJK);
                            cmdIns.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                            cmdIns.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                            int idraport = (int)cmdIns.ExecuteScalar();
                            // Counted as soon as the header exists, even if none of its positions
                            // are imported.
                            ile++;
                            if (idraport >= 0)
                            {
                                for (int p = 0; p < kbr.rejestr.Raporty[r].Pozycje.Count; p++)
                                {
                                    P88XMLKasaBank.PozycjaRaportu poz = kbr.rejestr.Raporty[r].Pozycje[p];
                                    // Only positions with Strona 0 are imported; all others are
                                    // passed over without being counted.
                                    if (poz.Strona == 0)
                                    {
                                        DataTable dt = new DataTable();
                                        // Part 1 matches both the document number and the
                                        // customer's NIP_BEZ, and part 2 matches the number alone.
                                        // ORDER BY LP puts a NIP match, when one exists, in
                                        // Rows[0]. With no Kontrahent the NIP parameter is an
                                        // empty string.
                                        using (SqlCommand cmdSel = new SqlCommand(@"	select 1 AS LP, RV.ID, RV.IDPlatnika from tblRejestrVATsp RV
	LEFT JOIN tblKlienci KL ON KL.IDPlatnika = RV.IDPlatnika
	WHERE RV.NrDokumentu = @NrDokumentu AND KL.NIP_BEZ=@NIP
	UNION ALL
	select 2 AS LP, RV.ID, RV.IDPlatnika from tblRejestrVATsp RV
	LEFT JOIN tblKlienci KL ON KL.IDPlatnika = RV.IDPlatnika
	WHERE RV.NrDokumentu = @NrDokumentu 
	ORDER BY LP", CommonInfo.Conn))
                                        {
                                            cmdSel.Parameters.AddWithValue("@NrDokumentu", (object)poz.NrDokumentu ?? String.Empty);
                                            cmdSel.Parameters.AddWithValue("@NIP", (object)(poz.Kontrahent != null ? poz.Kontrahent.NIP : String.Empty) ?? String.Empty);
                                            using SqlDataAdapter da = new SqlDataAdapter(cmdSel);
                                            da.Fill(dt);
                                        }
                                        // A position whose document number is not found in
                                        // tblRejestrVATsp is skipped and not counted.
                                        if (dt.Rows.Count > 0)
                                        {
                                            // XACT_ABORT inside the transaction makes the detail
                                            // row and the payment row succeed or fail together.
                                            // SCOPE_IDENTITY links the payment to the new detail
                                            // row. The payment takes DataOp as its date and
                                            // NrDokKas as SposobZaplaty.
                                            string ssql = @"SET XACT_ABORT ON;
DECLARE @ID INT
BEGIN TRANSACTION
	INSERT INTO fktBankiWlasne_RejSzcz (ID_fktBankiWlasne_Rej, Lp, DataOp, DataDok, TypDok, Konto, Strona, NrDokKas, Kwota, IDPlatnika, NrDokum, ID_RejestrVATsp, Opis, Aktualizacja, Uzytkownik, Rozrachunki) 
	VALUES(@ID_fktBankiWlasne_Rej, @Lp, @DataOp, @DataDok, @TypDok, @Konto, @Strona, @NrDokKas, @Kwota, @IDPlatnika, @NrDokum, @ID_RejestrVATsp, @Opis, @Aktualizacja, @Uzytkownik, @Rozrachunki)
    SELECT @ID = SCOPE_IDENTITY();
    INSERT INTO tblRejestrVATspWplaty
	(ID_RejestrVATsp, Kwota, DataWplaty, SposobZaplaty, ID_fktBankiWlasne_RejSzcz, Aktualizacja, Uzytkownik)
	VALUES
	(@ID_RejestrVATsp, @Kwota, @DataOp, @NrDokKas, @ID, @Aktualizacja, @Uzytkownik)
COMMIT TRANSACTION";
                                            using SqlCommand cmdIns2 = new SqlCommand(ssql, CommonInfo.Conn);
                                            cmdIns2.Parameters.AddWithValue("@ID_fktBankiWlasne_Rej", idraport);
                                            cmdIns2.Parameters.AddWithValue("@Lp", poz.Lp);
                                            cmdIns2.Parameters.AddWithValue("@DataOp", poz.DataOperacji);
                                            // Every imported position gets the same fixed document
                                            // type 20.
                                            cmdIns2.Parameters.AddWithValue("@TypDok", 20);
                                            cmdIns2.Parameters.AddWithValue("@Konto", (object)poz.Konto ?? DBNull.Value);
                                            cmdIns2.Parameters.AddWithValue("@Strona", poz.Strona);
                                            cmdIns2.Parameters.AddWithValue("@NrDokKas", (object)poz.NrDokKas ?? DBNull.Value);
                                            cmdIns2.Parameters.AddWithValue("@Kwota", poz.Kwota);
                                            // Both the payer and the VAT register row come from
                                            // Rows[0], the preferred match.
                                            cmdIns2.Parameters.AddWithValue("@IDPlatnika", Convert.ToInt32(dt.Rows[0]["IDPlatnika"]));
                                            cmdIns2.Parameters.AddWithValue("@NrDokum", poz.NrDokumentu);
                                            if (!poz.DataDokumentu.HasValue)
                                                cmdIns2.Parameters.AddWithValue("@DataDok", DBNull.Value);
                                            else cmdIns2.Parameters.AddWithValue("@DataDok", (poz.DataDokumentu));
                                            cmdIns2.Parameters.AddWithValue("@ID_RejestrVATsp", Convert.ToInt32(dt.Rows[0]["ID"]));
                                            cmdIns2.Parameters.AddWithValue("@Opis", (object)poz.OpisOperacji ?? DBNull.Value);
                                            cmdIns2.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                                            cmdIns2.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                                            cmdIns2.Parameters.AddWithValue("@Rozrachunki", poz.Rozrachunki);
                                            // A SqlException is written to the console and the
                                            // loop moves on without counting the position; any
                                            // other exception leaves SaveIt.
                                            try
                                            {
                                                cmdIns2.ExecuteScalar();
                                                ilePoz++;
                                            }
                                            catch (Microsoft.Data.SqlClient.SqlException ex)
                                            {
                                                Console.WriteLine(ex.Message);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else pominietoRaportow++;

                }
                btnSave.Enabled = true;
                Application.DoEvents();
                // Reports counted here are new headers, positions are successful detail inserts,
                // and skipped reports are duplicates. Setting OK then closing ends the dialog.
                MsgBox.Show($"Dopisanych raportów: {ile}, dopisanych ogółem pozycji: {ilePoz}\nPominięto raportów: {pominietoRaportow}");
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// The combo is editable only when no register came from the caller. Tag 0 is the baseline
        /// the change handler compares against. The list holds active registers of this _JK with RK
        /// 'P', sorted by name.
        /// </summary>
        private void F_ImportKasaBank_Load(object sender, EventArgs e)
        {
            frmSettings = new FormSettingStore(this.Name);
            cbBankiWlasne.Enabled = _IDRej <= 0;
            cbBankiWlasne.Tag = 0;
            if (CommonInfo.OpenSQLDataTable($"select ID, Nazwa, RK, NazwaKonta from fksBankiWlasne where JK={_JK} AND RK='P' AND Nieaktywny=0 ORDER BY Nazwa", out DataTable dtRozrach))
            {
                cbBankiWlasne.DisplayMember = "Nazwa";
                cbBankiWlasne.ValueMember = "ID";
                cbBankiWlasne.DataSource = dtRozrach;
                try
                {
                    // Reads the Rejestr setting with _IDRej's text passed alongside. If that ID is
                    // not in the list, SelectedIndex stays -1 and the first row is taken. A value
                    // that fails conversion is caught the same way.
                    cbBankiWlasne.SelectedValue = Convert.ToInt32(frmSettings.GetSettingValue("Rejestr", _IDRej.ToString()));
                    if (cbBankiWlasne.SelectedIndex == -1) cbBankiWlasne.SelectedIndex = 0;
                }
                catch { cbBankiWlasne.SelectedIndex = 0; }
            }
        }
        private void F_ImportKasaBank_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview routes keys here first. Exit cancels and closes, Save runs the import, and
        /// Search does nothing. Any recognised combination is marked handled so the focused control
        /// does not also act on it.
        /// </summary>
        private void F_ImportKasaBank_KeyDown(object sender, KeyEventArgs e)
        {
            AcceleratorKey HelpCombination = new(e.KeyData);
            if (Parametry.accelHash.ContainsKey(HelpCombination))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveIt();
                        break;
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt();
        }

        /// <summary>
        /// Only sets the path; whether the file exists is checked later by tbPlik_Validating.
        /// </summary>
        private void btnPlik_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Pliki XML|*.XML";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                tbPlik.Text = ofd.FileName;
            }
        }

        /// <summary>
        /// Saves the choice only when the user changed it with the combo focused. Changes made
        /// while binding in Load are not focused, so they never overwrite the setting.
        /// </summary>
        private void cbBankiWlasne_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbBankiWlasne.Focused && Convert.ToInt32(cbBankiWlasne.SelectedValue) != Convert.ToInt32(cbBankiWlasne.Tag))
            {
                frmSettings.SetSettingValue("Rejestr", cbBankiWlasne.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// A cancelled result keeps the error icon shown and makes ValidateChildren in SaveIt
        /// return false.
        /// </summary>
        private void tbPlik_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !File.Exists(tbPlik.Text);
            if (e.Cancel)
            {
                errorProv.SetError(tbPlik, "Wskazany plik nie istnieje");
            }
        }

        private void tbPlik_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbPlik, String.Empty);
        }

        /// <summary>
        /// No selected row blocks the import; the message asks for a register of type Pozostałe.
        /// </summary>
        private void cbBankiWlasne_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = cbBankiWlasne.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbBankiWlasne, "Nie wybrano prawidłowego rejestru dla zapłat. Wymagany rejestr typu Pozostałe");
            }
        }

        private void cbBankiWlasne_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbBankiWlasne, String.Empty);
        }

        /// <summary>
        /// The ErrorProvider is registered in components, so it is released here with the
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. btnPlik and btnExit skip validation, so the user can browse or quit
        /// while the path is invalid. With EnableAllowFocusChange, focus can leave a field that
        /// fails validation; the failure shows only through the error icon and ValidateChildren.
        /// KeyPreview feeds the accelerator handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ImportKasaBank));
            gbTransmisjaKasaBank = new GroupBox();
            btnPlik = new Button();
            lblPlik = new Label();
            errorProv = new ErrorProvider(components);
            btnExit = new Button();
            btnSave = new Button();
            groupBox1 = new GroupBox();
            cbBankiWlasne = new gnComboBoxCtrlEx();
            tbPlik = new gnTextBoxCtrl();
            Label lblRejestr = new Label();
            gbTransmisjaKasaBank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // gbTransmisjaKasaBank
            // 
            gbTransmisjaKasaBank.Controls.Add(btnPlik);
            gbTransmisjaKasaBank.Controls.Add(tbPlik);
            gbTransmisjaKasaBank.Controls.Add(lblPlik);
            gbTransmisjaKasaBank.Location = new Point(12, 12);
            gbTransmisjaKasaBank.Name = "gbTransmisjaKasaBank";
            gbTransmisjaKasaBank.Size = new Size(547, 81);
            gbTransmisjaKasaBank.TabIndex = 0;
            gbTransmisjaKasaBank.TabStop = false;
            gbTransmisjaKasaBank.Text = "Wskaż plik importu zapłat";
            // 
            // btnPlik
            // 
            btnPlik.CausesValidation = false;
            btnPlik.FlatAppearance.BorderSize = 0;
            btnPlik.FlatStyle = FlatStyle.Flat;
            btnPlik.Image = (Image)resources.GetObject("btnPlik.Image");
            btnPlik.ImageAlign = ContentAlignment.MiddleRight;
            btnPlik.Location = new Point(98, 32);
            btnPlik.Name = "btnPlik";
            btnPlik.Size = new Size(26, 27);
            btnPlik.TabIndex = 1;
            btnPlik.TabStop = false;
            btnPlik.TextAlign = ContentAlignment.MiddleLeft;
            btnPlik.UseVisualStyleBackColor = true;
            btnPlik.Click += btnPlik_Click;
            // 
            // lblPlik
            // 
            lblPlik.AutoSize = true;
            lblPlik.Location = new Point(20, 38);
            lblPlik.Name = "lblPlik";
            lblPlik.Size = new Size(72, 15);
            lblPlik.TabIndex = 0;
            lblPlik.Text = "Plik importu";
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(583, 47);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(85, 29);
            btnExit.TabIndex = 3;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(583, 12);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(85, 29);
            btnSave.TabIndex = 2;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(cbBankiWlasne);
            groupBox1.Controls.Add(lblRejestr);
            groupBox1.Location = new Point(12, 99);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(547, 81);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "Rejestr docelowy dla zapłat z centrali";
            // 
            // cbBankiWlasne
            // 
            cbBankiWlasne.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbBankiWlasne.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbBankiWlasne.DisplayMemberColList = new string[]
    {
        "Nazwa",
        "RK",
        "NazwaKonta"
    };
            cbBankiWlasne.DropDownWidth = 390;
            cbBankiWlasne.FocusedBackColor = Color.LemonChiffon;
            cbBankiWlasne.FocusedForeColor = Color.Black;
            cbBankiWlasne.FormattingEnabled = true;
            cbBankiWlasne.Location = new Point(130, 35);
            cbBankiWlasne.Name = "cbBankiWlasne";
            cbBankiWlasne.Size = new Size(290, 22);
            cbBankiWlasne.TabIndex = 1;
            cbBankiWlasne.SelectedIndexChanged += cbBankiWlasne_SelectedIndexChanged;
            cbBankiWlasne.Validating += cbBankiWlasne_Validating;
            cbBankiWlasne.Validated += cbBankiWlasne_Validated;
            // 
            // lblRejestr
            // 
            lblRejestr.AutoSize = true;
            lblRejestr.Location = new Point(6, 38);
            lblRejestr.Name = "lblRejestr";
            lblRejestr.Size = new Size(49, 15);
            lblRejestr.TabIndex = 0;
            lblRejestr.Text = "Rejestr:";
            // 
            // tbPlik
            // 
            tbPlik.AutoSelectText = false;
            tbPlik.FocusedBackColor = Color.LemonChiffon;
            tbPlik.FocusedForeColor = Color.Black;
            tbPlik.Location = new Point(130, 35);
            tbPlik.Name = "tbPlik";
            tbPlik.Size = new Size(385, 21);
            tbPlik.TabIndex = 2;
            tbPlik.Validating += tbPlik_Validating;
            tbPlik.Validated += tbPlik_Validated;
            // 
            // F_ImportKasaBank
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new Size(680, 201);
            Controls.Add(groupBox1);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(gbTransmisjaKasaBank);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_ImportKasaBank";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Import zapłat";
            Load += F_ImportKasaBank_Load;
            Shown += F_ImportKasaBank_Shown;
            KeyDown += F_ImportKasaBank_KeyDown;
            gbTransmisjaKasaBank.ResumeLayout(false);
            gbTransmisjaKasaBank.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
