/*
 * Collects the settings for the final settlement of an inventory: the issue date, a document code
 * and number for surpluses (cbKodDlaNadwyzek, tbNrDokNadwyzek) and for shortages
 * (cbKodDlaNiedoboru, tbNrDokumNiedoboru), and a recipient ID. Load fills both code combos and
 * works out the allowed date range. Shown then generates the two document numbers and prefills the
 * recipient from the selected code. Each field has a Validating/Validated pair that sets and
 * clears an ErrorProvider message. Save closes with DialogResult.OK only when every field passes,
 * after which the caller reads the public properties.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;
using TorsaTec;

namespace ElteTec {
    public partial class F_Inw_RozlOst : Form {
        readonly string _rokObr;
        readonly short _nrMag;
        int _ID;
        /// <summary>
        /// _minDate starts as the inventory date and is only raised in Load; _maxDate comes from
        /// the period's DataDo. Together they are the inclusive range checked by
        /// dtpDataWystawienia_Validating.
        /// </summary>
        DateTime _minDate, _maxDate;
        /// <summary>
        /// dataInw becomes the first lower bound for the issue date. Load may raise it to a lock
        /// date or the period start.
        /// </summary>
        public F_Inw_RozlOst(int ID, short nrMag, string rokObr, DateTime dataInw) {
            InitializeComponent();
            _ID = ID;
            _nrMag = nrMag;
            _rokObr = rokObr;
            _minDate = dataInw;
        }
        /// <summary>
        /// Convert.ToInt16 turns a null SelectedValue into 0, so read this only after the form has
        /// closed with OK, when the combo is known to have a selection.
        /// </summary>
        public short KodDokPrz {
            get {
                return Convert.ToInt16(cbKodDlaNadwyzek.SelectedValue);
            }
        }
        public string NrDokPrz {
            get {
                return tbNrDokNadwyzek.Text;
            }
        }
        public short KodDokRoz {
            get {
                return Convert.ToInt16(cbKodDlaNiedoboru.SelectedValue);
            }
        }
        public string NrDokRoz {
            get {
                return tbNrDokumNiedoboru.Text;
            }
        }
        public DateTime DataDok {
            get {
                return ((DateTime)dtpDataWystawienia.Value);
            }
        }

        void Save() {
            if(ValidateChildren()) {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Returns an empty string when no code is selected. A null or DBNull MaskaDokMag (the
        /// as-cast yields null) is passed on as an empty mask. The unboxing cast of SelectedValue
        /// to short requires the KodDok column to arrive as a short value.
        /// </summary>
        string GenerujNrDokNiedoboru() {
            string res = string.Empty;
            if(cbKodDlaNiedoboru.SelectedItem != null) {
                DataRowView rv = (DataRowView)cbKodDlaNiedoboru.SelectedItem;
                string mask = string.Empty;
                if ((rv["MaskaDokMag"] as string ?? string.Empty) != string.Empty) {
                    mask = (string)rv["MaskaDokMag"];
                }
                res = P88Obrot_HelpersClass.GenerateNewDokMagNumber(mask, _rokObr, _nrMag, (short)cbKodDlaNiedoboru.SelectedValue, (string)rv["Symbol"], (DateTime)dtpDataWystawienia.Value);
            }
            return res;
        }
        /// <summary>
        /// Mirror of GenerujNrDokNiedoboru for the surplus combo. The generated number depends on
        /// the current date value, so it reflects whatever date is set at the moment of the call.
        /// </summary>
        string GenerujNrDokNadwyzki() {
            string res = string.Empty;
            if(cbKodDlaNadwyzek.SelectedItem != null) {
                DataRowView rv = (DataRowView)cbKodDlaNadwyzek.SelectedItem;
                string mask = string.Empty;
                if ((rv["MaskaDokMag"] as string ?? string.Empty) != string.Empty) {
                    mask = (string)rv["MaskaDokMag"];
                }
                res = P88Obrot_HelpersClass.GenerateNewDokMagNumber(mask, _rokObr, _nrMag, (short)cbKodDlaNadwyzek.SelectedValue, (string)rv["Symbol"], (DateTime)dtpDataWystawienia.Value);
            }
            return res;
        }
        /// <summary>
        /// A number is valid only when it is non-empty and no tblDokMag row has the same warehouse,
        /// code, year and number. Apostrophes are doubled so that a number such as A'1 becomes the
        /// literal 'A''1'. The int cast expects COUNT(*) to come back as an int.
        /// </summary>
        bool NrDokIsValid(bool niedobor) {
            if((niedobor ? tbNrDokumNiedoboru.TextLength : tbNrDokNadwyzek.TextLength) == 0) {
                return false;
            }
            string sql = "SELECT COUNT(*) FROM tblDokMag WHERE Nr_Mag = {0} AND KodDok={1} AND RokObr='{2}' AND NrDokum = '{3}'";
            return (int)CommonInfo.ReturnSingleValueFromSQL(string.Format(sql, _nrMag,(niedobor ? Convert.ToString(cbKodDlaNiedoboru.SelectedValue) : Convert.ToString(cbKodDlaNadwyzek.SelectedValue)),_rokObr.Replace("'", "''"),(niedobor ? tbNrDokumNiedoboru.Text : tbNrDokNadwyzek.Text).Replace("'", "''")))==0;
        }

        /// <summary>
        /// Opens the generic search dialog over active tblKlienci rows with Rodzaj 'F'. The three
        /// field arrays are parallel: the label, type (N numeric, S string) and column name at each
        /// index belong together, so they must keep the same length and order. On OK the key is
        /// written to tbIDOdbiorcy, and a non-string KeyValue yields an empty box.
        /// </summary>
        void Wyszukaj_Klienta() {
            F_SearchForm wf = new F_SearchForm();
            wf.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND Aktualny=1 AND <SearchFields>";
            wf.AlwaysReturnResults = true;
            wf.KeyField = "IDOdbiorcy";
            wf.KeyFieldVisble = true;
            wf.Fields4Filter = new string[] { "ID klienta", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP (bez kresek)" };
            wf.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
            wf.FieldsNames = new string[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP_BEZ" };
            wf.DefaultField = "Nazwa firmy";
            wf.KeyFieldColDescr = new string[] { "IDOdbiorcy", "Akronim", "Miasto" };
            wf.ConnectionString = CommonInfo.ConnectionString;
            if(wf.ShowDialog() == DialogResult.OK) {
                tbIDOdbiorcy.Text = wf.KeyValue as string ?? string.Empty;
            }
        }
        /// <summary>
        /// Finds the recipient only if it is current and is its own payer (IDPlatnika null or equal
        /// to IDOdbiorcy). On success it shows the company name; otherwise it clears the label and
        /// returns false, which is what tbIDOdbiorcy_Validating relies on.
        /// </summary>
        bool SprawdzKlienta() {
            bool res = false;
            DataTable dtKl = CommonInfo.OpenSQLDataTable(string.Format("select Nazwa_Firmy, Ulica, Miasto from tblKlienci WHERE IDOdbiorcy={0} AND ISNULL(IDPlatnika, IDODbiorcy)=IDODbiorcy AND Aktualny=1", tbIDOdbiorcy.TextAsInt()), false, null);
            if(dtKl.Rows.Count > 0) {
                lblNazwaFirmy.Text = dtKl.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty;
                res = true;
            } else {
                lblNazwaFirmy.Text = string.Empty;
            }
            return res;
        }

        void btnSave_Click(object sender, EventArgs e) {
            Save();
        }
        void btnExit_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// KeyPreview is on in the designer, so shortcut keys reach this handler before the focused
        /// control. Only keys found in the shared accelerator table are marked handled. Search acts
        /// only while tbIDOdbiorcy has focus.
        /// </summary>
        void F_Inw_RozlOst_KeyDown(object sender, KeyEventArgs e) {
            e.Handled=false;
            AcceleratorKey ack = new AcceleratorKey(e.KeyData);	
            if(Parametry.accelHash.ContainsKey(ack)) {
                switch((Accelerators)Parametry.accelHash[e.KeyData]) {
                case Accelerators.Save:
                    Save();
                    break;
                case Accelerators.Exit:
                    Close();
                    break;
                case Accelerators.Search:
                    if(tbIDOdbiorcy.Focused) {
                        Wyszukaj_Klienta();
                    }
                    break;
                }
                e.Handled=true;
            }
        }

        void F_Inw_RozlOst_Load(object sender, EventArgs e) {
            // The date is set here and set again once the bounds below are final, so the initial
            // value lies at the final lower bound.
            dtpDataWystawienia.Value = _minDate;
            // {1} is the Rodzaj value: 1 fills the surplus combo and 2 fills the shortage combo.
            // Only codes with FnDok 9 that are not withdrawn are listed.
            string sql = @"SELECT KD.Nazwa, KD.KodDok, KD.Symbol, KD.IDODbiorcy, MG.MaskaDokMag, MG.DataBlokady FROM tslKodyDok KD 
                             INNER JOIN tslMagazyn MG ON MG.Nr_Mag=KD.Nr_Mag 
                             WHERE KD.Nr_Mag={0} AND KD.Rodzaj={1} AND KD.FnDok=9 AND KD.Wycofany=0";
            dtKodPrz = CommonInfo.OpenSQLDataTable(string.Format(sql, _nrMag, 1), false, null);
            cbKodDlaNadwyzek.DisplayMember = "Nazwa";
            cbKodDlaNadwyzek.ValueMember = "KodDok";
            cbKodDlaNadwyzek.DisplayMemberColList = new string[] { "Nazwa", "KodDok" };
            cbKodDlaNadwyzek.DataSource = dtKodPrz;
            dtKodRoz = CommonInfo.OpenSQLDataTable(string.Format(sql,_nrMag,2), false, null);
            cbKodDlaNiedoboru.DisplayMember = "Nazwa";
            cbKodDlaNiedoboru.ValueMember = "KodDok";
            cbKodDlaNiedoboru.DisplayMemberColList = new string[] {"Nazwa","KodDok"};
            cbKodDlaNiedoboru.DataSource = dtKodRoz;
            // Every row is joined to the tslMagazyn row of _nrMag, so the first shortage code's
            // DataBlokady serves as the warehouse lock date. When there are no shortage codes,
            // this bound is skipped.
            if (dtKodRoz.Rows.Count > 0 && dtKodRoz.Rows[0]["DataBlokady"] != DBNull.Value && (DateTime)dtKodRoz.Rows[0]["DataBlokady"]>_minDate) {
                _minDate = (DateTime)dtKodRoz.Rows[0]["DataBlokady"];
            }
            // If no period row matches _rokObr, the range collapses to the single day _minDate.
            // Note that raising _minDate below can push it past DataDo, and then no date passes
            // validation.
            _maxDate = _minDate;
            // The period whose Symbol equals _rokObr gives the upper bound DataDo. Its DataOd and
            // DataBlokady can only raise the lower bound. For example, with an inventory on day 5,
            // a period start on day 1 and a period lock on day 10, the lower bound ends at day 10.
            DataTable dtKwart = CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOd, DataDo, DataBlokady FROM tblOKresySpraw WHERE Symbol='{0}'",_rokObr.Replace("'", "''")), false, null);
            if(dtKwart.Rows.Count>0) {
                _maxDate = (DateTime)dtKwart.Rows[0]["DataDo"];
                if(_minDate<(DateTime)dtKwart.Rows[0]["DataOd"]) {
                    _minDate = (DateTime)dtKwart.Rows[0]["DataOd"];
                }
                if(dtKwart.Rows[0]["DataBlokady"]!=DBNull.Value && _minDate<(DateTime)dtKwart.Rows[0]["DataBlokady"]) {
                    _minDate = (DateTime)dtKwart.Rows[0]["DataBlokady"];
                }
            }
            dtpDataWystawienia.Value = _minDate;
        }

        /// <summary>
        /// Acting only when the combo is focused keeps data binding in Load from regenerating
        /// numbers; Shown does the first generation instead. The recipient is prefilled only while
        /// the box is empty, so a recipient already entered is never overwritten.
        /// </summary>
        void cbKodDlaNiedoboru_SelectedIndexChanged(object sender,EventArgs e) {
            if(cbKodDlaNiedoboru.Focused) {
                tbNrDokumNiedoboru.Text=GenerujNrDokNiedoboru();
                if(cbKodDlaNiedoboru.SelectedItem!=null && tbIDOdbiorcy.TextLength==0 && ((DataRowView)cbKodDlaNiedoboru.SelectedItem)["IDOdbiorcy"] != DBNull.Value) {
                    tbIDOdbiorcy.Text = Convert.ToInt32(((DataRowView)cbKodDlaNiedoboru.SelectedItem)["IDOdbiorcy"]).ToString();
                    SprawdzKlienta();
                }
            }
        }

        void cbKodDlaNadwyzek_SelectedIndexChanged(object sender,EventArgs e) {
            if(cbKodDlaNadwyzek.Focused) {
                tbNrDokNadwyzek.Text=GenerujNrDokNadwyzki();
                if(cbKodDlaNadwyzek.SelectedItem!=null && tbIDOdbiorcy.TextLength==0 && ((DataRowView)cbKodDlaNadwyzek.SelectedItem)["IDOdbiorcy"] != DBNull.Value) {
                    tbIDOdbiorcy.Text = Convert.ToInt32(((DataRowView)cbKodDlaNadwyzek.SelectedItem)["IDOdbiorcy"]).ToString();
                    SprawdzKlienta();
                }
            }
        }
        /// <summary>
        /// The shortage code is checked before the surplus code, so when both codes carry a
        /// recipient, the shortage code's recipient wins. SprawdzKlienta runs regardless, so the
        /// label is either filled or cleared to empty.
        /// </summary>
        void F_Inw_RozlOst_Shown(object sender,EventArgs e) {
            tbNrDokNadwyzek.Text=GenerujNrDokNadwyzki();
            tbNrDokumNiedoboru.Text=GenerujNrDokNiedoboru();
            if(cbKodDlaNiedoboru.SelectedItem!=null && tbIDOdbiorcy.TextLength==0 && ((DataRowView)cbKodDlaNiedoboru.SelectedItem)["IDOdbiorcy"] != DBNull.Value) {
                tbIDOdbiorcy.Text = Convert.ToInt32(((DataRowView)cbKodDlaNiedoboru.SelectedItem)["IDOdbiorcy"]).ToString();
            }
            if(cbKodDlaNadwyzek.SelectedItem!=null && tbIDOdbiorcy.TextLength==0 && ((DataRowView)cbKodDlaNadwyzek.SelectedItem)["IDOdbiorcy"] != DBNull.Value) {
                tbIDOdbiorcy.Text = Convert.ToInt32(((DataRowView)cbKodDlaNadwyzek.SelectedItem)["IDOdbiorcy"]).ToString();
            }
            SprawdzKlienta();
        }

        /// <summary>
        /// The number buttons have CausesValidation off, so clicking one does not first validate
        /// the field that is losing focus.
        /// </summary>
        void btnNrNiedobor_Click(object sender, EventArgs e) {
            tbNrDokumNiedoboru.Text=GenerujNrDokNiedoboru();
        }

        void btnNrNadwyzka_Click(object sender, EventArgs e) {
            tbNrDokNadwyzek.Text=GenerujNrDokNadwyzki();
        }

        void btnKlient_Click(object sender, EventArgs e) {
            Wyszukaj_Klienta();
        }

        /// <summary>
        /// Each Validating sets an error text when it cancels, and the matching Validated clears
        /// it. Because AutoValidate is EnableAllowFocusChange, focus can still move away while the
        /// error icon stays until the field passes.
        /// </summary>
        void cbKodDlaNiedoboru_Validating(object sender, CancelEventArgs e) {
            e.Cancel = cbKodDlaNiedoboru.SelectedItem==null;
            if(e.Cancel) {
                errorProv.SetError(cbKodDlaNiedoboru,"Kod dla niedoboru musi być zdefiniowany");
            }
        }
        void cbKodDlaNiedoboru_Validated(object sender, EventArgs e) {
            errorProv.SetError(cbKodDlaNiedoboru,string.Empty);
        }
        void cbKodDlaNadwyzek_Validating(object sender, CancelEventArgs e) {
            e.Cancel = cbKodDlaNadwyzek.SelectedItem==null;
            if(e.Cancel) {
                errorProv.SetError(cbKodDlaNadwyzek,"Kod dla nadwyżek musi być zdefiniowany");
            }
        }
        void cbKodDlaNadwyzek_Validated(object sender, EventArgs e) {
            errorProv.SetError(cbKodDlaNadwyzek,string.Empty);
        }
        /// <summary>
        /// Fails for an empty number as well as for one already used in tblDokMag for this
        /// warehouse, code and year.
        /// </summary>
        void tbNrDokumNiedoboru_Validating(object sender, CancelEventArgs e) {
            e.Cancel = !NrDokIsValid(true);
            if(e.Cancel) {
                errorProv.SetError(tbNrDokumNiedoboru,"Błędny numer dokumentu dla niedoborów");
            }
        }
        void tbNrDokumNiedoboru_Validated(object sender, EventArgs e) {
            errorProv.SetError(tbNrDokumNiedoboru,string.Empty);
        }
        void tbNrDokNadwyzek_Validating(object sender, CancelEventArgs e) {
            e.Cancel = !NrDokIsValid(false);
            if(e.Cancel) {
                errorProv.SetError(tbNrDokNadwyzek,"Błędny numer dokumentu dla nadwyżek");
            }
        }
        void tbNrDokNadwyzek_Validated(object sender, EventArgs e) {
            errorProv.SetError(tbNrDokNadwyzek,string.Empty);
        }
        /// <summary>
        /// Both bounds are inclusive. The message shows them in dd-MM-yyyy format.
        /// </summary>
        void dtpDataWystawienia_Validating(object sender, CancelEventArgs e) {
            e.Cancel = ((DateTime)dtpDataWystawienia.Value<_minDate || (DateTime)dtpDataWystawienia.Value>_maxDate);
            if(e.Cancel) {
                errorProv.SetError(dtpDataWystawienia,string.Format("Data wystawienia musi zawierać się pomiędzy {0:dd-MM-yyyy} a {1:dd-MM-yyyy}",_minDate,_maxDate));
            }
        }
        void dtpDataWystawienia_Validated(object sender, EventArgs e) {
            errorProv.SetError(dtpDataWystawienia,string.Empty);
        }

        /// <summary>
        /// An empty or unknown ID, or a client that is inactive or billed to another payer, blocks
        /// validation and therefore Save.
        /// </summary>
        void tbIDOdbiorcy_Validating(object sender, CancelEventArgs e) {
            e.Cancel = !SprawdzKlienta();
            if(e.Cancel) {
                errorProv.SetError(tbIDOdbiorcy,"Nie znaleziono takiego aktywnego klienta");
            }
        }        
        void tbIDOdbiorcy_Validated(object sender, EventArgs e) {
            errorProv.SetError(tbIDOdbiorcy,string.Empty);
        }

    }
}
