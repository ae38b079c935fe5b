/*
 * Dialog for adding or editing an evidential price change (CenaEwid) of one item, identified by WK
 * and Indeks, in the current warehouse context. The Load handler must run before SaveData: it
 * fills _minDate, _dataOkDo, _IDPoprzDostawy and typZmiany from the reporting period, the
 * warehouse lock date, the item's most recent earlier change and, when editing, the edited row
 * itself. SaveData reuses that state. It first refuses when approved documents exist on or after
 * the chosen date. Then it either updates the existing detail row directly, or finds or creates a
 * document header for that day and KodDok and passes it to the stored procedure sp_ZmianaCenyEwid.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using TorsaTec;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ElteTec {
    public partial class F_ZmianaCenyEwid_Add : Form {
        /// <summary>
        /// -1 means a new change is being added. Any other value is the tblDokMagSzcz row ID that
        /// Load reads and SaveData updates.
        /// </summary>
        private readonly int _IDPoz;
        private readonly short _KodDok;
        private readonly short _WK;
        private readonly String _Indeks;
        /// <summary>
        /// Stays -1 unless Load finds an earlier change of this item. It is then used in the
        /// approved-document check and passed to the stored procedure.
        /// </summary>
        private int _IDPoprzDostawy = -1;
        /// <summary>
        /// Lower bound for dtpNowaData. It starts at the period lock date (or DataOd when that is
        /// null), is raised to a later warehouse lock date, and is raised again to the day after
        /// the previous change.
        /// </summary>
        private DateTime _minDate;
        private DateTime _dataOkOd;
        private DateTime _dataOkDo;

        /// <summary>
        /// Load starts at DodawaniePierwszej, switches to KolejnaZmiana when a previous change
        /// exists, and to Aktualizacja when editing. SaveData only tells Aktualizacja apart from
        /// the other two.
        /// </summary>
        private enum TypZmiany {Aktualizacja=0, DodawaniePierwszej=1, KolejnaZmiana=2 };
        private TypZmiany typZmiany;

        /// <summary>
        /// Only stores the keys. All database reads are deferred to the Load handler.
        /// </summary>
        public F_ZmianaCenyEwid_Add( int IDPoz, short KodDok, short WK, String Indeks ) {
            this.InitializeComponent();

            this._IDPoz = IDPoz;
            this._KodDok = KodDok;
            this._WK = WK;
            this._Indeks = Indeks;;
        }
        /// <summary>
        /// Funkcja zapisuje nowy dokument lub rekord
        /// </summary>
        private void SaveData() {
            // Stays -1 on the update path. On the add path it receives the found or newly created
            // header ID.
            int IDDok = -1;

            // Runs the Validating handlers of every field. This check is needed because the form's
            // EnableAllowFocusChange lets focus leave an invalid field.
            if (!this.ValidateChildren()) {
                MessageBox.Show("Nie wypełniono prawidłowo danych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // konwersja ceny na kropkę i SQLową formę wartością.
            string CenaEwid = this.tbNowaCena.TextAsDecimal().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

            // sprawdzam czy istnieją zatwierdzone dokumenty związane z dostawą powiązaną z tym rekordem
            string strSql = @"select COUNT(*) from tblDokMagSzcz DS
INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag
WHERE DM.Nr_Mag={0} AND (DS.ID_Dostawy={1} OR DS.ID={1}) AND DM.Zatw=1 AND DM.DataWystawienia>='{2}'";
            // When editing, the check keys on the edited row. When adding, it keys on the previous
            // change row. The date is compared with >= as yyyyMMdd, so a document on the chosen
            // day itself also blocks saving.
            if (this._IDPoz != -1) {
                strSql = String.Format(strSql, Convert.ToInt16(CommonInfo.CurrentIDContext),
                    this._IDPoz, ((DateTime)this.dtpNowaData.Value).ToString("yyyyMMdd"));
            }
            else {
                strSql = String.Format(strSql, Convert.ToInt16(CommonInfo.CurrentIDContext),
                    this._IDPoprzDostawy, ((DateTime)this.dtpNowaData.Value).ToString("yyyyMMdd"));
            }

            // Any positive count aborts, and the dialog stays open with the entered values intact.
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(strSql)) > 0) {
                MessageBox.Show("Istnieją zatwierdzone dokumenty związane z tą dostawą", "Uwaga");
                return;
            }

            if (this.typZmiany == TypZmiany.Aktualizacja) { // tylko aktualizacja w istniejącym rekordzie top dokumentu Przychodowego
                // CenaEwid was formatted with "0.00" in the invariant culture, so an entry of 12,5
                // is written as 12.50 with a dot whatever the locale. Both CenaEwid and CenaDok
                // receive it, and quotes in the login name are doubled.
                strSql = String.Format(@"UPDATE tblDokMagSzcz SET CenaEwid = {0}, CenaDok={0}, Aktualizacja=GETDATE(), Uzytkownik='{1}' WHERE ID = {2}",
                    CenaEwid, (CommonInfo.LoginName ?? string.Empty).Replace("'", "''"), this._IDPoz);
                CommonInfo.ExecuteNonQuerySQL(strSql);
            }
            else { // dodawanie wyjątk. lub kolejnej zmiany z procedury skł.
                // najpierw załóź dokument PW lub wykorzystaj już istniejący w tym dniu i z odp. numerem
                object A = CommonInfo.ReturnSingleValueFromSQL(String.Format(@"SELECT ID FROM tblDokMag WHERE 
Nr_Mag={0} AND KodDok={1} AND DataWystawienia='{2}'", Convert.ToInt16(CommonInfo.CurrentIDContext), this._KodDok,
                ((DateTime)this.dtpNowaData.Value).ToString("yyyyMMdd")));

                // A header counts as reusable only if warehouse, KodDok and the exact date all
                // match. The cast assumes the ID column is int.
                if (A != null) { // znalazło dokument z takim samym numerem założony w tym dniu
                    IDDok = (int)A;
                }
                else { // brak dokumentu - musze go założyć, pobieram symbol i IDKontrahenta dla tego 
                    // Symbol feeds the number generator, and IDOdbiorcy becomes the header's
                    // counterparty.
                    DataTable tDokMag = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT Symbol, IDOdbiorcy FROM tslKodyDok WHERE
NR_Mag={0} AND KodDok={1}", Convert.ToInt16(CommonInfo.CurrentIDContext), this._KodDok), false);

                    // Needed before the (int) cast of IDOdbiorcy and the Rows[0] access below.
                    // Without it an empty result or a null value would throw.
                    if (tDokMag.Rows.Count == 0 || tDokMag.Rows[0]["IDOdbiorcy"] == DBNull.Value) {
                        MessageBox.Show("Wystąpił problem z pobraniem IDOdbiorcy z kodu dokumentu lub nie ustawiono domyślnego IDOdbiorcy w tym kodzie");
                        return;
                    }

                    // The warehouse number mask falls back to an empty string when the query
                    // returns null or a non-string.
                    string NumerDokumentu = CommonInfo.ReturnSingleValueFromSQL(String.Format(@"SELECT MaskaDokMag FROM tslMagazyn WHERE 
NR_Mag={0}", Convert.ToInt16(CommonInfo.CurrentIDContext))) as string ?? string.Empty;
                    NumerDokumentu = P88Obrot_HelpersClass.GenerateNewDokMagNumber(NumerDokumentu, CommonInfo.CurrentStringContext,
                        Convert.ToInt16(CommonInfo.CurrentIDContext), this._KodDok, (string)tDokMag.Rows[0]["Symbol"],
                        ((DateTime)this.dtpNowaData.Value).Date );

                    // A return value of -1 signals that the header was not created, and that case
                    // is checked next.
                    IDDok = P88Obrot_HelpersClass.TworzNaglowekDokMag(Convert.ToInt16(CommonInfo.CurrentIDContext),
                        this._KodDok, CommonInfo.CurrentStringContext, NumerDokumentu, ((DateTime)this.dtpNowaData.Value).Date,
                        (int)tDokMag.Rows[0]["IDOdbiorcy"], -1, -1, string.Empty, null, string.Empty, null, string.Empty, -1, -1,
                        -1, -1, string.Empty, -1, string.Empty, string.Empty, null);

                    if (IDDok == -1) {
                        MessageBox.Show("Nie udało się założyć główki dokumentu magazynowego", "Uwaga",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // kolejna zmiana albo od razu wyjątek
                try {
                    // Runs on the shared CommonInfo.Conn. The price goes in as a decimal Money
                    // parameter, not the formatted string used by the UPDATE.
                    using (SqlCommand cmd = new SqlCommand("[sp_ZmianaCenyEwid]", CommonInfo.Conn)) {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@IDDokZmiany", SqlDbType.Int).Value = IDDok;
                        cmd.Parameters.Add("@WK", SqlDbType.SmallInt).Value = this._WK;
                        cmd.Parameters.Add("@Indeks", SqlDbType.NVarChar, 18).Value = this._Indeks;
                        cmd.Parameters.Add("@CenaEwid", SqlDbType.Money).Value = this.tbNowaCena.TextAsDecimal();
                        cmd.Parameters.Add("@IDPoprzDostawy", SqlDbType.Int).Value = this._IDPoprzDostawy;
                        cmd.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar, 20).Value = CommonInfo.LoginName;

                        cmd.ExecuteNonQuery();
                    }
                }
                catch (SqlException sqlE) {
                    // Only SqlException is caught here. After the message the dialog stays open.
                    CommonInfo.SQLErrorHandlerMsg(sqlE);
                    return;
                }
            }

            // Reached only after a successful update or procedure call.
            this.DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// KeyPreview is set, so the form sees keys before its controls. Any key found in the
        /// accelerator table is marked handled, even when it maps to neither Exit nor Save.
        /// </summary>
        private void F_ZmianaCenyEwid_Add_KeyDown( object sender, KeyEventArgs e ) {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key)) {
                switch ((Accelerators)Parametry.accelHash[e.KeyData]) {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save: {
                        this.SaveData();
                        break;
                    }
                }
                e.Handled = true;
                return;
            }

            // Escape closes the form only when it is not already mapped in the accelerator table.
            if (e.KeyCode == Keys.Escape) {
                this.Close();
                e.Handled = true;
            }
        }
        private void F_ZmianaCenyEwid_Add_Load(object sender, EventArgs e) {
            // Default case. It is overridden below when a previous change is found or a row is
            // being edited.
            this.typZmiany = TypZmiany.DodawaniePierwszej;

            DataTable tOk;
            // pobierz daty okresu sprawozdawczego
            if (CommonInfo.OpenSQLDataTable(String.Format(@"select Symbol, DataOd, DataDo, DataBlokady from tblOkresySpraw 
WHERE Symbol='{0}'",(CommonInfo.CurrentStringContext ?? string.Empty).Replace("'", "''")), out tOk, false)) {
                this._dataOkOd = (DateTime)tOk.Rows[0]["DataOd"];
                this._dataOkDo = (DateTime)tOk.Rows[0]["DataDo"];
                // A null period lock date falls back to the period start.
                this._minDate = tOk.Rows[0]["DataBlokady"] == DBNull.Value ? this._dataOkOd :
                    (DateTime)tOk.Rows[0]["DataBlokady"];
            }
            
            // pobierz datę blokady magazynu( jeśli jest datą większą niż okres pos. to ją przyjmuję)
            tOk = new DataTable();
            if (CommonInfo.OpenSQLDataTable(String.Format(@"select DataBlokady from tslMagazyn WHERE Nr_Mag={0}",
                Convert.ToInt16(CommonInfo.CurrentIDContext)), out tOk, false) && tOk.Rows[0]["DataBlokady"] != DBNull.Value) {
                // Only a later warehouse lock date moves the bound; an earlier one is ignored.
                if (this._minDate < (DateTime)tOk.Rows[0]["DataBlokady"]) {
                    this._minDate = (DateTime)tOk.Rows[0]["DataBlokady"];
                }
            }

            // poniżej dostarczam poprzednią datę i cenę poprzedniej zmiany
            tOk = new DataTable();
            // Picks the latest FnDok=16 row for this WK and Indeks that is not tied to a delivery.
            // It excludes the edited row itself so that editing does not show its own price as the
            // previous one.
            string strSql = @"select TOP 1 DM.KodDok, DM.ID AS IDDokMag, DS.ID, DM.DataWystawienia, DM.NrDokum, DS.WK, DS.Indeks, DS.CenaEwid  from tblDOkMag DM 
INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
INNER JOIN tslKodyDok KD ON KD.Nr_Mag=DM.Nr_Mag AND KD.KodDok=DM.KodDok
WHERE KD.FnDok=16 AND DM.Nr_Mag={0} AND DS.ID_Dostawy IS NULL AND DS.WK={1} AND DS.Indeks='{2}' AND DS.ID<>{3} ORDER BY DataWystawienia DESC";

            tOk = CommonInfo.OpenSQLDataTable( String.Format(strSql, Convert.ToInt16(CommonInfo.CurrentIDContext), this._WK, (this._Indeks ?? string.Empty).Replace("'", "''"), this._IDPoz), false);
            
            if (tOk.Rows.Count > 0) {
                this._IDPoprzDostawy = (int)tOk.Rows[0]["ID"];
                this.typZmiany = TypZmiany.KolejnaZmiana;
                this.dtpDataZmiany.Value = (DateTime)tOk.Rows[0]["DataWystawienia"];
                this.tbPoprzedniaCena.Text = ((decimal)tOk.Rows[0]["CenaEwid"]).ToString("N2"); // pole na poprzednią cenę
                this.tbNowaCena.Text = this.tbPoprzedniaCena.Text; // pole ceny dla obecnej zmiany (wpisuję wartość do wyboru)
                // Forces the new change strictly after the previous one. For example, a previous
                // change on day D with _minDate at or before D gives _minDate = D+1.
                if (this._minDate <= (DateTime)this.dtpDataZmiany.Value) {
                    this._minDate = ((DateTime)this.dtpDataZmiany.Value).AddDays(1);
                }
            }
            else { 
                // A zero default fails tbNowaCena_Validating, so a first change cannot be saved
                // without typing a positive price.
                this.tbNowaCena.Text = 0.ToString("N2"); // wartość zerowa dla pierwszego wyjątku
            }

            if (this._IDPoz != -1) {
                // pobieram dane dzisiejszej zmiany
                tOk = new DataTable();
                tOk = CommonInfo.OpenSQLDataTable( String.Format(@"select DS.CenaEwid, DM.DataWystawienia from tblDokMag DM 
INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag=DM.ID WHERE DS.ID={0}", this._IDPoz), false );
                
                if (tOk.Rows.Count > 0) {
                    // When editing, the row's own price and date replace the defaults taken from
                    // the previous change.
                    this.tbNowaCena.Text = ((decimal)tOk.Rows[0]["CenaEwid"]).ToString("N2");
                    this.dtpNowaData.Value = (DateTime)tOk.Rows[0]["DataWystawienia"];
                }
            }

            this.dtpNowaData.MinDate = this._minDate;
            this.dtpNowaData.MaxDate = this._dataOkDo;
            if (_IDPoz != -1) { // edycja
                this.dtpNowaData.Enabled = false;
                // Set last, so it overrides KolejnaZmiana, and SaveData then takes the direct
                // UPDATE path.
                this.typZmiany = TypZmiany.Aktualizacja;
            }
            else {
                // domyślna data mieści się w przedziale (minimalna=okre spraw. OD lub okr. blokady || maxymalna = okr. DO  )
                this.dtpNowaData.Value = DateTime.Now.Date < this._minDate ? this._minDate :
                    DateTime.Now.Date > this._dataOkDo ? this._dataOkDo : DateTime.Now.Date;
            }
        }
        private void F_ZmianaCenyEwid_Add_Shown(object sender, EventArgs e) {
            // The date picker is disabled when editing, so focus goes to the price instead.
            if (this.dtpNowaData.Enabled) {
                this.dtpNowaData.Focus();
            }
            else {
                this.tbNowaCena.Focus();
            }
        }
        private void btnSave_Click(object sender, EventArgs e) {
            this.SaveData();
        }
        private void btnExit_Click(object sender, EventArgs e) {
            this.Close();
        }
        private void tbNowaCena_Validating(object sender, CancelEventArgs e) {
            // Rejects zero and negative prices, including the 0 default set in Load.
            e.Cancel = this.tbNowaCena.TextAsDecimal() <= 0;
            if (e.Cancel) {
                this.errorProv.SetError(this.tbNowaCena, "Wpisz prawidłową dodatnią wartość ceny");
            }
        }
        private void tbNowaCena_Validated(object sender, EventArgs e) {
            // Clears the marker once the price passes validation.
            this.errorProv.SetError(this.tbNowaCena, string.Empty);
        }
        private void dtpNowaData_Validating(object sender, CancelEventArgs e) {
            // SaveData casts Value to DateTime, so a null date must be stopped here.
            e.Cancel = this.dtpNowaData.Value == null;
            if (e.Cancel) {
                this.errorProv.SetError(this.dtpNowaData, "Wybierz datę zmiany ceny");
            }
        }
        private void dtpNowaData_Validated(object sender, EventArgs e) {
            this.errorProv.SetError(this.dtpNowaData, string.Empty);
        }
    }
}
