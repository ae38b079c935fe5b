/*
 * A dialog that adds or edits one row of ewDokumenty: an equipment receipt, issue, or move between
 * holders, chosen by the type byte passed to the constructor. The constructor only sets which
 * fields are shown and editable for that type. The Shown handler then runs OpenData, BindData,
 * SetKartWypInfo and OpenUzytkownicy in that order. These share dt, bs, drv, da, _uid and _isNew,
 * which OpenData rebuilds together, so BindData must always follow it. SaveData first runs every
 * Validating handler. For a new receipt it inserts a new ewKartoteki card, then writes the
 * document through the adapter's hand-built insert or update command.
 */
using System.ComponentModel;
using Microsoft.Data.SqlClient;
using System.Data;
using System.Text;
using lanroVio;
using TorsaTec;

namespace BRARONIX
{
    public partial class F_Dokumenty_Add : Form
    {
        /// <summary>
        /// Replaced with a fresh table on each OpenData call. Bindings made before that point still
        /// refer to the old table and old BindingSource.
        /// </summary>
        DataTable dt = new DataTable();
        BindingSource bs = new BindingSource();
        /// <summary>
        /// _uid is the document UID: Guid.Empty means a new document until OpenData assigns it a
        /// fresh Guid. _UIDKartoteka is a card preset through the UIDKartoteka setter, or the card
        /// just created by SaveData.
        /// </summary>
        Guid _uid, _UIDKartoteka = Guid.Empty;
        /// <summary>
        /// Current row view of the document. It stays null until OpenData fills the adapter without
        /// error, and every method that indexes it assumes that has happened.
        /// </summary>
        System.Data.DataRowView? drv;
        /// <summary>
        /// Built by OpenData with its own insert and update commands; SaveData calls Update on it
        /// to write dt back.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// GenerateNewDokNumber replaces the &lt;SD&gt; token with P, R or Z depending on the
        /// document type; the other tokens are passed on to CommonInfo.BuildSQLMask unchanged.
        /// </summary>
        public const string DefaultMaskDok = "<SD>/<N4>/<R2>"; //zeby bylo raz, defaultowo maska dokumentu wyposazenia
        /// <summary>
        /// Document type: 0 and 1 are receipts, 2 is an issue, 3 is a change of place between two
        /// holders.
        /// </summary>
        public byte _typDok;
        /// <summary>
        /// Keyed by the form's Name; it keeps the field last used in the equipment card search.
        /// </summary>
        readonly FormSettingStore frmSettings;
        /// <summary>
        /// Set in the constructor and again by OpenData from whether _uid was Guid.Empty at that
        /// moment.
        /// </summary>
        private bool _isNew;

        /// <summary>
        /// Only configures controls for the document type; no data is loaded here, because OpenData
        /// runs from the Shown handler.
        /// </summary>
        public F_Dokumenty_Add(Guid uid, byte typDok)
        {
            InitializeComponent();
            _uid = uid;
            _typDok = typDok;
            // Save-and-next is offered only for a brand-new type-1 document; the UIDKartoteka
            // setter hides it again.
            if(_typDok==1 && uid==Guid.Empty)
                btnSaveAndNext.Visible = true;
                // Types 0 and 1 get the same caption. Any value outside 0 to 3 keeps the designer
                // text "Przychód".
                switch (_typDok)
                {
                    case 0:
                    case 1:
                        lblDokInfo.Text = "Przychód";
                        break;
                    case 2:
                        lblDokInfo.Text = "Rozchód";
                        break;
                    case 3:
                        lblDokInfo.Text = "Zmiana miejsca";
                        break;
                }

            // Price can be typed only on type-1 documents; for the other types it comes from the
            // card via SetKartWypInfo.
            tbCena.Enabled = _typDok == 1;

            frmSettings = new FormSettingStore(this.Name);
            _isNew = uid == Guid.Empty;

            // The read-only group text box is placed exactly over the group combo, so the two can
            // be swapped in the same spot.
            tbGrupa.Left = cbGrupa.Left;
            tbGrupa.Width = cbGrupa.Width;

            // A new type-1 document also creates a new equipment card, so name, symbol, group,
            // unit and barcode become editable. The group and unit lists are loaded up front for
            // this case.
            if(_typDok==1 && _isNew)
            {
                tbNazwa.ReadOnly = false;
                tbSymbol.ReadOnly = false;
                cbGrupa.Visible = true;
                btnGrupaAdd.Visible = true;
                tbGrupa.Visible = false;
                lblJMInfo.Visible = true;
                btnJMAdd.Visible = true;
                cbJM.Visible = true;
                tbNazwa.BackColor = SystemColors.Window;
                tbSymbol.BackColor = SystemColors.Window;
                cbGrupa.BackColor = SystemColors.Window;
                btnRefreshSymbol.Visible = true;
                // The symbol refresh button takes over the search button's position, since there
                // is no existing card to search for.
                btnRefreshSymbol.Left = btnFindSymbol.Left;
                btnFindSymbol.Visible = false;
                tbKodKreskowy.Visible = true;
                btnFindNewKodKresk.Visible = true;
                lblKodKreskowy.Visible = true;
                OpenGrupy(string.Empty);
                OpenJM();
            } else
                 if (_typDok == 1)
                btnFindSymbol.Visible = false;

            // A move needs both a source and a target holder. The first combo is relabelled as the
            // source, and the target combo and its label appear.
            if (_typDok == 3)
            {
                lblUzytkownik.Text = "Użytk. -> skąd";
                btnAddUser.Visible = false;
                cbUzytkDokad.Visible = true;
                btnAddUserDokad.Visible = true;
                lblUzytkDokad.Visible = true;
            }

            // Every type except 1 shows the holder's current stock of the card; the label starts
            // empty.
            if (_typDok != 1)
            {
                lblStanPosiadania.Visible = true;
                lblStanPosiadania.Text = string.Empty;
            }
       }

        /// <summary>
        /// Reads the UID from the current row, so it works only after OpenData has produced drv.
        /// </summary>
        public Guid CurrUID
        {
            get { return (Guid)drv["UID"]; }
        }

        /// <summary>
        /// The setter stores a card to preset on a new non-receipt document; OpenData applies it.
        /// It must be set before the form is shown, and it also hides save-and-next. The getter
        /// reads the card straight from the row.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid UIDKartoteka
        {
            get { return (Guid)drv["UID_Kartoteka"]; }
            set
            {
                btnSaveAndNext.Visible = false;
                _UIDKartoteka = value;
            }
        }

        /// <summary>
        /// Builds the next document number. The type's letter goes into the mask, and the highest
        /// existing number of the same context and type is passed to CommonInfo.GenerateNewNumber.
        /// Any exception yields an empty string.
        /// </summary>
        static public string GenerateNewDokNumber(string maskaDokum, byte typDok, DateTime dataDok)
        {
            string sDocumNewNo = string.Empty;

            string sSymbolDok;
            switch (typDok)
            {
                // Types 0 and 1 share the letter P, 2 gets R, and every other value gets Z. For
                // example, type 2 turns the default mask into "R/<N4>/<R2>" before BuildSQLMask
                // sees it.
                case 0:
                case 1:
                    sSymbolDok = "P";
                    break;
                case 2:
                    sSymbolDok = "R";
                    break;
                default:
                    sSymbolDok = "Z";
                    break;
            }
            // An empty mask falls back to DefaultMaskDok; a null mask would throw on Equals and is
            // not caught.
            if (maskaDokum.Equals(string.Empty))
                maskaDokum = DefaultMaskDok;

            string sNewMask = maskaDokum.Replace("<SD>", sSymbolDok);

            try
            {

                // The same mask is expanded twice with flags true and false. The first result is
                // the LIKE prefix for the lookup, and the second is the mask given to
                // GenerateNewNumber.
                string sFirstMask = CommonInfo.BuildSQLMask(sNewMask, dataDok, true);
                string sLastMask = CommonInfo.BuildSQLMask(sNewMask, dataDok, false);

                // Numbers are searched only among documents whose card belongs to the current
                // context (ewk.JK) and whose TypOperacji equals typDok. Descending order puts the
                // largest number string first.
                object? oLastNumKart = CommonInfo.ReturnSingleValueFromSQL(
                    string.Format(@"select NumerDokumentu from ewDokumenty ewd
INNER JOIN ewKartoteki ewk ON ewk.UID=ewd.UID_Kartoteka
WHERE ewk.JK={0} AND ewd.TypOperacji={1} AND NumerDokumentu LIKE '{2}%' ORDER By NumerDokumentu DESC",
                    CommonInfo.CurrentIDContext,
                    typDok,
                    sFirstMask));
                // When no number matches the prefix, GenerateNewNumber receives an empty string as
                // the previous number.
                if (oLastNumKart == null)
                    oLastNumKart = string.Empty;

                sDocumNewNo = CommonInfo.GenerateNewNumber((string)oLastNumKart, sLastMask);
            }
            catch {}
            return sDocumNewNo;
        }

        /// <summary>
        /// Saves the bound document. With noClose false the dialog closes with OK. With noClose
        /// true the form reloads as an empty new document for the next entry, keeping the holder
        /// just used.
        /// </summary>
        private void SaveData(bool noClose = false)
        {
            // ValidateChildren fires the Validating handlers below; any one that sets Cancel sends
            // control to the error summary branch.
            if (ValidateChildren())
            {
                try
                {
                    //wstaw nową kartotekę i dopiero potem dodaj kartotekę do numeru
                    if (_typDok == (int)EWDocuments.Przychod && _isNew)
                    {
                        // The new card's UID goes into the document row before the card is
                        // inserted, so the later document insert already references it.
                        Guid newUIDKart = Guid.NewGuid();
                        drv["UID_Kartoteka"] = newUIDKart;
                        _UIDKartoteka = newUIDKart;
                        SqlCommand newKart = new SqlCommand(
@"INSERT INTO ewKartoteki (JK, UID, Grupa, Symbol, KodKresk, Opis, Cena, Jm, Aktualizacja, Uzytkownik)
                            VALUES(@JK, @UID, @Grupa, @Symbol, @KodKresk, @Opis, @Cena, @Jm, GETDATE(), @Uzytkownik)", CommonInfo.Conn);
                        SqlParameter prm = new SqlParameter("@JK", System.Data.SqlDbType.SmallInt);
                        prm.Value = Convert.ToInt16(CommonInfo.CurrentIDContext);
                        newKart.Parameters.Add(prm);
                        prm = new SqlParameter("@UID", System.Data.SqlDbType.UniqueIdentifier);
                        prm.Value = newUIDKart;
                        newKart.Parameters.Add(prm);
                        prm = new SqlParameter("@Grupa", System.Data.SqlDbType.VarChar);
                        // An unselected group or unit combo gives a null SelectedValue, which is
                        // stored as an empty string.
                        prm.Value = cbGrupa.SelectedValue as string ?? string.Empty;
                        newKart.Parameters.Add(prm);
                        prm = new SqlParameter("@Symbol", System.Data.SqlDbType.VarChar);
                        prm.Value = tbSymbol.Text;
                        newKart.Parameters.Add(prm);
                        prm = new SqlParameter("@KodKresk", System.Data.SqlDbType.VarChar);
                        prm.Value = tbKodKreskowy.Text;
                        newKart.Parameters.Add(prm);
                        prm = new SqlParameter("@Cena", System.Data.SqlDbType.Money);
                        // For a new type-1 document, the price typed on the form becomes the card
                        // price as well as the document price.
                        prm.Value = tbCena.TextAsDecimal();
                        newKart.Parameters.Add(prm);
                        prm = new SqlParameter("@Opis", System.Data.SqlDbType.VarChar);
                        prm.Value = tbNazwa.Text;
                        newKart.Parameters.Add(prm);
                        prm = new SqlParameter("@JM", System.Data.SqlDbType.VarChar);
                        prm.Value = cbJM.SelectedValue as string ?? string.Empty;
                        newKart.Parameters.Add(prm);
                        prm = new SqlParameter("@Uzytkownik", System.Data.SqlDbType.NVarChar);
                        prm.Value = CommonInfo.LoginName;
                        newKart.Parameters.Add(prm);

                        // If the card insert fails, the SQL error is shown and the method returns
                        // before the document row is written.
                        try
                        {
                            newKart.ExecuteNonQuery();
                        }
                        catch (SqlException edw)
                        {
                            CommonInfo.SQLErrorHandlerMsg(edw);
                            return;
                        }
                        
                    }

                    // EndEdit commits pending control edits into the row. Update then runs
                    // InsertCommand for an added row and UpdateCommand for a modified one.
                    bs.EndEdit();
                    da.Update(dt);
                    if (!noClose)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        // Save-and-next path: the open document list is reloaded with the saved
                        // UID. Clearing _uid makes OpenData start another new row.
                        CommonInfo.FindFormOpen<F_Dokumenty>()?.LoadData(_uid);
                        _uid = Guid.Empty;
                        // Taken before the bindings and row are discarded. On a type-1 document
                        // the holder combo is bound to Uz_Dokad, so this is the holder chosen for
                        // the saved document.
                        string? sUzDokad = drv["Uz_Dokad"] as string ?? string.Empty;
                        // BindData adds bindings again, and adding a second binding for the same
                        // control property throws. The old ones are therefore removed first.
                        ClearBindings(this);
                        tbNazwa.Text = string.Empty;
                        OpenData();
                        BindData();
                        // The combo is bound with DataSourceUpdateMode.Never, so WriteValue is
                        // needed to copy the carried-over holder into the new row.
                        cbUzytkownik.SelectedValue = sUzDokad;
                        cbUzytkownik.DataBindings[0].WriteValue();
                        SetKartWypInfo();

                        // Shows a transient "Dodano" notice on a separate thread so the form stays
                        // responsive for the next entry.
                        Thread threadSplash = new Thread(SplashInfoThread.DoWork);
                        threadSplash.Start("Dodano");
                    }
                }
                catch (SqlException edw)
                {
                    CommonInfo.SQLErrorHandlerMsg(edw);
                }
            }
            else
            {
                // Collects the messages currently set on errorProv for the form's controls into
                // one warning box.
                StringBuilder sbErr = new StringBuilder();
                CommonInfo.ProcessControls4Errors(errorProv, this, ref sbErr);
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione: " + Environment.NewLine +
        sbErr?.ToString(), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fills the holder combo, and the target combo for a move, for the current card. Without a
        /// card in the row, Guid.Empty is used and the balance query returns no holders.
        /// </summary>
        void OpenUzytkownicy()
        {
            Guid newUIDKart = Guid.Empty;
            if (drv!=null && drv["UID_kartoteka"] != DBNull.Value)
                newUIDKart = (Guid)drv["UID_kartoteka"];

            string sSQLKart = @"SELECT Uz, Uz + ' '+ Nazwa AS Nazwa from ewUzytkownicy ORDER BY Uz";
            // Per-holder balance of one card. Type 1 adds the quantity and type 2 subtracts it.
            // For any other type, the quantity is subtracted when the holder is the source and
            // added otherwise. Only holders with a positive balance are listed. Example: A
            // receives 5 (type 1), issues 2 (type 2) and moves 1 to B, giving A 2 and B 1, so both
            // are listed.
            string sSQLIlosc = $@"SELECT u.Uz, u.Uz + ' '+ u.Nazwa AS Nazwa,
Ilosc=SUM(CASE WHEN d.TypOperacji=1 THEN d.Ilosc WHEN d.TypOperacji=2 THEN -d.Ilosc ELSE
	 (CASE WHEN IsNull(d.Uz_skad,'''')=u.Uz THEN -d.Ilosc ELSE d.Ilosc END) END)
from ewUzytkownicy u
INNER JOIN ewDokumenty d  ON (u.Uz=IsNull(d.Uz_skad,'')) OR  (u.Uz=IsNull(d.Uz_dokad,''))
INNER JOIN ewKartoteki k ON d.UID_Kartoteka = k.UID
WHERE k.JK={Convert.ToInt16(CommonInfo.CurrentIDContext)} AND k.UID='{newUIDKart}'
GROUP BY u.Uz, u.Nazwa
HAVING SUM(CASE WHEN d.TypOperacji=1 THEN d.Ilosc WHEN d.TypOperacji=2 THEN -d.Ilosc ELSE
	 (CASE WHEN IsNull(d.Uz_skad,'''')=u.Uz THEN -d.Ilosc ELSE d.Ilosc END) END)>0";
            DataTable? dtCombo;
            // The full holder list is used for receipts and for editing an existing document. Only
            // a new issue or move limits the choice to holders who actually hold the card.
            if (CommonInfo.OpenSQLDataTable((_typDok == (int)EWDocuments.Przychod || _typDok == (int)EWDocuments.PrzychodKart || _isNew==false) ? sSQLKart : sSQLIlosc, out dtCombo))
            {
                cbUzytkownik.DataSource = dtCombo;
                cbUzytkownik.DisplayMember = "Nazwa";
                cbUzytkownik.ValueMember = "Uz";
                // Bindings exist only after BindData. An existing document shows its stored
                // holder; a new one writes the combo's current selection into the row, because the
                // binding mode is Never.
                if (cbUzytkownik.DataBindings.Count>0)
                { 
                    if (!_isNew)
                    {
                        cbUzytkownik.DataBindings[0].ReadValue();
                    }
                    else
                    {
                        cbUzytkownik.DataBindings[0].WriteValue();
                        // For a new issue or move, the quantity is prefilled with the selected
                        // holder's whole balance from the Ilosc column, or 0 if nothing is
                        // selected.
                        if (_typDok == (int)EWDocuments.Rozchod || _typDok == (int)EWDocuments.ZmianaMiejsca)
                        {
                            if (cbUzytkownik.SelectedItem != null)
                            {
                                tbIlosc.Text = Convert.ToDecimal(((DataRowView)cbUzytkownik.SelectedItem)["Ilosc"]).ToString("N0");
                            } else
                                tbIlosc.Text = "0";
                            lblStanPosiadania.Text = "Stan posiadania: " + this.StanUzytkownika().ToString("N0");
                        }
                    }
                }
            }
            // The target holder can be anyone, so the move's second combo always uses the
            // unfiltered user list.
            if(_typDok == (int)EWDocuments.ZmianaMiejsca)
            {
                DataTable? dtUzDokad = CommonInfo.OpenSQLDataTable(sSQLKart);
                cbUzytkDokad.DataSource = dtUzDokad;
                cbUzytkDokad.DisplayMember = "Nazwa";
                cbUzytkDokad.ValueMember = "Uz";
                if (cbUzytkDokad.DataBindings.Count > 0)
                    cbUzytkDokad.DataBindings[0].ReadValue();
            }
        }

        /// <summary>
        /// Loads active groups plus the given group even if it is inactive, so a retired group
        /// still appears. Quotes in the argument are doubled before it goes into the SQL text.
        /// </summary>
        private void OpenGrupy(string biezGrupa)
        {
            string sSQLQry = string.Format("SELECT Grupa, Grupa + ' '+ Nazwa AS Nazwa from ewGrupy where Aktualne=1 OR (Grupa = '{0}' AND Aktualne=0) ORDER BY Grupa", (biezGrupa ?? string.Empty).Replace("'", "''"));
            // Detaching the old source first lets the combo rebind cleanly when the list is
            // reloaded after a new group is added.
            cbGrupa.DataSource = null;
            DataTable? dt;
            if (CommonInfo.OpenSQLDataTable(sSQLQry, out dt))
            {
                cbGrupa.DataSource = dt;
                cbGrupa.DisplayMember = "Nazwa";
                cbGrupa.ValueMember = "Grupa";
            }

        }

        /// <summary>
        /// Loads every unit of measure; the unit code serves as both the display text and the
        /// value.
        /// </summary>
        private void OpenJM()
        {
            string sSQLQry = "select JM from tslJednostkaMiary ORDER BY JM";
            DataTable? dtCombo;

            if (CommonInfo.OpenSQLDataTable(sSQLQry, out dtCombo))
            {
                cbJM.DataSource = dtCombo;
                cbJM.DisplayMember = "JM";
                cbJM.ValueMember = "JM";
            }

        }

        /// <summary>
        /// Net quantity of the row's card held by the row's Uz_Skad holder, computed from all
        /// documents touching that holder. Type 1 counts +1 × quantity, a type 2 or 3 where the
        /// holder is the source counts −1, and a type 3 where the holder is the target counts +1.
        /// Example: received 4, issued 1, moved 1 away gives 2. It returns 0 when no card is set.
        /// </summary>
        decimal StanUzytkownika()
        {
            decimal dResult = 0;

            if (drv["UID_Kartoteka"] != DBNull.Value)
            {
                dResult = Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL(
            string.Format(@"select SUM(CASE WHEN TypOperacji = 1 then 1
				WHEN TypOperacji = 2 AND Uz_Skad='{0}' then -1
				WHEN TypOperacji = 3 AND Uz_Skad='{0}' THEN -1
				WHEN TypOperacji = 3 AND Uz_Dokad='{0}' THEN 1 ELSE 0 END * Ilosc) AS Stan from ewDokumenty ewd
WHERE (Uz_dokad='{0}' OR Uz_skad='{0}') AND UID_Kartoteka='{1}'",
            (drv["Uz_Skad"] as string ?? string.Empty).Replace("'", "''"),
            ((Guid)drv["UID_Kartoteka"]).ToString())));
            }
            return dResult;
        }

        /// <summary>
        /// Copies symbol, group, name, unit and price of the row's card into the display controls,
        /// or clears them when the card is not found.
        /// </summary>
        private void SetKartWypInfo()
        {

            // A new type-1 document has no stored card yet; these fields hold the user's input for
            // the card about to be created, so they are left alone.
            if (_typDok == 1 && _isNew)
                return;

            Guid newUIDKart = Guid.Empty;
            if (drv["UID_Kartoteka"] != DBNull.Value)
                newUIDKart = (Guid)drv["UID_Kartoteka"];

            DataTable dtKart = CommonInfo.OpenSQLDataTable(
                    string.Format("select Grupa, Symbol, Opis, JM, Cena from ewKartoteki WHERE UID='{0}'", newUIDKart.ToString()));
            if (dtKart.Rows.Count > 0)
            {
                tbSymbol.Text = dtKart.Rows[0]["Symbol"] as string ?? string.Empty;
                tbGrupa.Text = dtKart.Rows[0]["Grupa"] as string ?? string.Empty;
                tbNazwa.Text = dtKart.Rows[0]["Opis"] as string ?? string.Empty;
                lblJM.Text = dtKart.Rows[0]["JM"] as string ?? string.Empty;
                // tbCena is bound with OnPropertyChanged, so setting its text also writes the card
                // price into the document's Cena.
                tbCena.Text=((decimal)dtKart.Rows[0]["Cena"]).ToString("N2");
            } else
            {
                tbSymbol.Text = string.Empty;
                tbGrupa.Text = string.Empty;
                tbNazwa.Text = string.Empty;
                lblJM.Text = string.Empty;
                tbCena.Text = string.Empty;
            }
        }

        //szukaj kart wyposażenia
        void WyszukajKartWyp()
        {
            // The search opens on the field used last time, defaulting to "Symbol".
            string sFieldSearch = frmSettings.GetSettingValue("WyszukajKartWyp", "Symbol"); 

            F_SearchForm frmSearch = new F_SearchForm();
            frmSearch.KeyField = "UID";
            frmSearch.KeyFieldVisble = false;
            frmSearch.Fields4Filter = ["Grupa", "Symbol", "Kod kreskowy", "Nazwa"];
            frmSearch.Fields4FilterType = ["S", "S", "S", "S"];
            frmSearch.FieldsNames = ["Grupa", "Symbol", "KodKresk", "Opis"];
            frmSearch.DefaultField = sFieldSearch;
            // The search is limited to cards of the current context; F_SearchForm fills the
            // <DisplayFields> and <SearchFields> placeholders.
            frmSearch.SearchQuery = string.Format("SELECT <DisplayFields> FROM ewKartoteki WHERE JK={0} AND <SearchFields>", CommonInfo.CurrentIDContext);
            frmSearch.ConnectionString = CommonInfo.ConnectionString;
            frmSearch.AlwaysReturnResults = true;
            if (frmSearch.ShowDialog() == DialogResult.OK)
            {
                // The chosen search field is saved only when the user changed it.
                if (sFieldSearch!=frmSearch.DefaultField)
                {
                    frmSettings.SetSettingValue("WyszukajKartWyp", frmSearch.DefaultField);
                }

                // The holder list is reloaded after the card changes, because the balances it
                // shows are per card.
                drv["UID_Kartoteka"] = frmSearch.KeyValue;
                OpenUzytkownicy();
                SetKartWypInfo();
                tbSymbol.Focus();
            }
        }

        /// <summary>
        /// Removes data bindings across the control tree so BindData can run again against a new
        /// BindingSource. Children of a control that has its own bindings are not visited.
        /// </summary>
        static void ClearBindings(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.DataBindings.Count > 0)
                {
                    // Control has data binding(s).
                    c.DataBindings.Clear();
                }
                else
                {
                    // Recursively process child controls.
                    ClearBindings(c);
                }
            }
        }

        /// <summary>
        /// Binds the controls to bs, which OpenData must have created. Call it only once per
        /// BindingSource, or after ClearBindings, because a duplicate binding throws.
        /// </summary>
        public void BindData()
        {
            tbNrDokum.DataBindings.Add("Text", bs, "NumerDokumentu", true, DataSourceUpdateMode.OnPropertyChanged);
            // The length limit comes from the column schema that OpenData loads with
            // MissingSchemaAction.AddWithKey.
            tbNrDokum.MaxLength = dt.Columns["NumerDokumentu"].MaxLength;
            dtpDataDok.DataBindings.Add("Value", bs, "DataDokumentu", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataOper.DataBindings.Add("Value", bs, "DataOperacji", true, DataSourceUpdateMode.OnPropertyChanged);
            tbUwagi.DataBindings.Add("Text", bs, "Opis", true, DataSourceUpdateMode.OnPropertyChanged);
            tbUwagi.MaxLength = dt.Columns["Opis"].MaxLength;
            // A null quantity or price displays as "0"; N0 and N2 set the displayed decimals.
            tbIlosc.DataBindings.Add("Text", bs, "Ilosc", true, DataSourceUpdateMode.OnPropertyChanged, "0", "N0");
            tbIlosc.MaxLength = 8;
            tbCena.DataBindings.Add("Text", bs, "Cena", true, DataSourceUpdateMode.OnPropertyChanged, "0", "N2");
            tbCena.MaxLength = 10;
            // The holder combos use DataSourceUpdateMode.Never, so the row changes only through
            // explicit WriteValue calls. Receipts store the holder as the target (Uz_Dokad).
            // Issues and moves store it as the source (Uz_Skad), and a move also binds the target
            // combo.
            switch (_typDok)
            {
                case (int)EWDocuments.Przychod:
                case (int)EWDocuments.PrzychodKart:
                    cbUzytkownik.DataBindings.Add("SelectedValue", bs, "Uz_Dokad", true, DataSourceUpdateMode.Never);
                    break;
                case (int)EWDocuments.Rozchod:
                    cbUzytkownik.DataBindings.Add("SelectedValue", bs, "Uz_Skad", true, DataSourceUpdateMode.Never);
                    break;
                default:
                    cbUzytkownik.DataBindings.Add("SelectedValue", bs, "Uz_Skad", true, DataSourceUpdateMode.Never);
                    cbUzytkDokad.DataBindings.Add("SelectedValue", bs, "Uz_Dokad", true, DataSourceUpdateMode.Never);
                    break;
            }
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja", true, DataSourceUpdateMode.OnPropertyChanged);
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik", true, DataSourceUpdateMode.OnPropertyChanged);
            // true signals that the bound metadata changed, so every binding rereads the new row.
            bs.ResetBindings(true);
        }

        /// <summary>
        /// Prepares dt, bs, da and drv for the document in _uid: it loads the existing row, or adds
        /// a new row with defaults when _uid is Guid.Empty.
        /// </summary>
        private void OpenData()
        {
            bool bExists = false;
            dt = new DataTable(); //bez tego edycja pozycji wyposażenia powoduje zmianę manualnych properities na grid'dzie wyposażenia
            bs = new BindingSource();
            drv = null;
            _isNew = _uid == Guid.Empty;
            try
            {
                // For a new document _uid is Guid.Empty, so the select returns no rows but still
                // supplies the table schema.
                SqlCommand select = new SqlCommand(String.Format("select * from ewDokumenty WHERE uid='{0}'", _uid), CommonInfo.Conn);
                da = new SqlDataAdapter(select);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand insert = new SqlCommand("INSERT INTO ewDokumenty (UID, UID_Kartoteka,DataDokumentu, NumerDokumentu, DataOperacji, TypOperacji, Ilosc, Cena, Uz_Skad, Uz_Dokad, Opis, Aktualizacja, Uzytkownik)\r\n" +
                        "VALUES (@UID, @UID_Kartoteka,@DataDokumentu, @NumerDokumentu, @DataOperacji, @TypOperacji, @Ilosc, @Cena, @Uz_Skad, @Uz_Dokad, @Opis, GETDATE(), @Uzytkownik)", da.SelectCommand.Connection);
                // The update runs three statements. It saves the document, gives every other
                // document of the same card the same price, and sets the card's price. Example:
                // changing the price on one of three documents for a card changes all three and
                // the card. The card UID itself is never in the SET list.
                SqlCommand update = new SqlCommand("UPDATE ewDokumenty SET\r\n" +
"Cena=@Cena, Ilosc=@Ilosc, Opis=@Opis, Uz_Skad=@Uz_Skad, Uz_Dokad=@Uz_Dokad, NumerDokumentu=@NumerDokumentu, DataDokumentu=@DataDokumentu, DataOperacji=@DataOperacji, Aktualizacja=GETDATE(), Uzytkownik=@Uzytkownik\r\n" +
"WHERE UID=@UID\r\n" +
"update ewDokumenty SET Cena=@Cena WHERE UID_Kartoteka=@UID_Kartoteka AND UID<>@UID\r\n" +
"update ewKartoteki set Cena=@Cena where UID=@UID_Kartoteka", da.SelectCommand.Connection);
                // Each parameter is mapped to the same-named column and takes the row's current
                // value when da.Update runs.
                string
                    param = "UID"; insert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "UID_Kartoteka"; insert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "DataDokumentu"; insert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "NumerDokumentu"; insert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "DataOperacji"; insert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "TypOperacji"; insert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.TinyInt, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "Opis"; insert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "Ilosc"; insert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "Cena"; insert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "Uz_Skad"; insert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "Uz_Dokad"; insert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "Uzytkownik"; insert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar, 0, param)).SourceVersion = DataRowVersion.Current;

                param = "UID"; update.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "UID_Kartoteka"; update.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "DataDokumentu"; update.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "NumerDokumentu"; update.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "DataOperacji"; update.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "Cena"; update.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "Opis"; update.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "Ilosc"; update.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "Uz_Skad"; update.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "Uz_Dokad"; update.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar, 0, param)).SourceVersion = DataRowVersion.Current;
                param = "Uzytkownik"; update.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar, 0, param)).SourceVersion = DataRowVersion.Current;
                da.InsertCommand = insert;
                da.UpdateCommand = update;
                // bExists becomes true only if Fill succeeded. Otherwise the error text is shown
                // and drv stays null.
                da.Fill(dt);
                bExists = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (bExists == true)
            {
                bs.DataSource = dt;
                if (_uid == Guid.Empty)
                {
                    _uid = Guid.NewGuid();
                    // AddNew starts the row; the defaults below are written into it through drv.
                    bs.AddNew();
                    drv = bs.Current as System.Data.DataRowView;
                    if (_typDok == 1)
                    {
                        // The generated barcode and symbol go into controls that are not bound to
                        // the row. SaveData reads them from the controls when it inserts the new
                        // card.
                        tbKodKreskowy.Text = BRARONIXHelperClass.GenerateNewEAN();
                        tbSymbol.Text = BRARONIXHelperClass.GenerateNewSymbol(string.Empty);
                    }
                    drv["UID"] = _uid;
                    drv["DataDokumentu"] = DateTime.Now.Date;
                    drv["DataOperacji"] = DateTime.Now.Date;
                    // Type 0 is stored as 1, both as TypOperacji and as the type used for the
                    // number.
                    drv["TypOperacji"] = _typDok == 0 ? 1 : _typDok;
                    drv["NumerDokumentu"] = GenerateNewDokNumber(DefaultMaskDok, (byte)(_typDok == 0 ? 1 : _typDok), DateTime.Now.Date);
                    drv["Cena"] = 0;
                    drv["Ilosc"] = 0;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // The card preset through UIDKartoteka is applied only to non-receipt types,
                    // because a receipt gets a newly created card.
                    if (_typDok != (int)EWDocuments.Przychod && _UIDKartoteka != Guid.Empty)
                        drv["UID_Kartoteka"] = _UIDKartoteka;
                }
                else
                {
                    drv = (System.Data.DataRowView)bs.Current;
                    // BeginEdit opens an edit on the existing row; EndEdit in SaveData commits it.
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Adds a holder through F_Uzytkownicy, reloads the holder list and puts the new holder's
        /// symbol into Uz_Dokad.
        /// </summary>
        void AddUser()
        {
            using (F_Uzytkownicy frm2 = new F_Uzytkownicy())
            {
                if (frm2.ShowDialog() == DialogResult.OK)
                {
                    OpenUzytkownicy();
                    // The new holder is stored as the target holder, and ResetBindings
                    // refreshes the bound controls.
                    drv["Uz_Dokad"] = frm2.CurrSymbol;
                    bs.ResetBindings(false);
                }
           }
        }

        /// <summary>
        /// Creates a card in F_KartWyp_Add and makes it the document's card. Holders and card
        /// fields are reloaded because both depend on the card.
        /// </summary>
        void AddKartWyp()
        {
            using (F_KartWyp_Add frm2 = new F_KartWyp_Add(Guid.Empty))
            {
                if (frm2.ShowDialog() == DialogResult.OK)
                {
                    drv["UID_Kartoteka"] = frm2.CurrUID;
                    OpenUzytkownicy();
                    SetKartWypInfo();
                    tbSymbol.Focus();
                }
            }
        }

        /// <summary>
        /// The unit list is reloaded before selecting, since SelectedValue can only pick an item
        /// already in the data source.
        /// </summary>
        void AddJM()
        {
            using (F_JM frm2 = new F_JM())
            {
                if (frm2.ShowDialog() == DialogResult.OK)
                {
                    this.OpenJM();
                    cbJM.SelectedValue = frm2.CurrJM;
                }
            }
        }

        /// <summary>
        /// Same pattern as AddJM: reload the groups, then select the one just created.
        /// </summary>
        void AddGrupa()
        {
            using (F_Grupy frm2 = new F_Grupy())
            {
                if (frm2.ShowDialog() == DialogResult.OK)
                {
                    this.OpenGrupy(string.Empty);
                    cbGrupa.SelectedValue = frm2.CurrSymbol;
                }
            }
        }

        /// <summary>
        /// Regenerates the number using the date in the document date picker. ReadValue is needed
        /// because the row was changed directly rather than through the text box.
        /// </summary>
        void RefreshIt_NrDokum()
        {
            drv["NumerDokumentu"] = GenerateNewDokNumber(DefaultMaskDok, (byte)(_typDok == 0 ? 1 : _typDok), (DateTime)this.dtpDataDok.Value);
            tbNrDokum.DataBindings[0].ReadValue();
        }

        void RefreshIt_KodKreskowy()
        {
            tbKodKreskowy.Text = BRARONIXHelperClass.GenerateNewEAN();
        }

        /// <summary>
        /// The current symbol is handed to the generator along with the request for a new one.
        /// </summary>
        void RefreshIt_Symbol()
        {
            tbSymbol.Text = BRARONIXHelperClass.GenerateNewSymbol(tbSymbol.Text);
        }

        private void F_Dokumenty_Add_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is on, so the form sees every key first. Only key combinations found in
        /// Parametry.accelHash are acted on and marked handled, even if the focused control leaves
        /// the action without effect.
        /// </summary>
        private void F_Dokumenty_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    // Opens the add dialog that matches the focused combo; both holder combos lead
                    // to AddUser.
                    case Accelerators.InsertDict:
                        if (cbUzytkownik.Focused && cbUzytkownik.Visible)
                        {
                            AddUser();
                        }
                        else if (cbUzytkDokad.Focused && cbUzytkDokad.Visible)
                        {
                            AddUser();
                        }
                        else if (cbJM.Focused)
                        {
                            AddJM();
                        }
                        else if (cbGrupa.Focused)
                        {
                            AddGrupa();
                        }
                        break;
                    // Searching for a card is allowed only outside receipts, and only from the
                    // symbol field.
                    case Accelerators.Search:
                        if (tbSymbol.Focused && _typDok != (int)EWDocuments.Przychod)
                        {
                            WyszukajKartWyp();
                        }
                        break;
                    // Regenerates whichever value field has focus. The symbol can be regenerated
                    // only on a new type-1 document, which is when its refresh button is visible.
                    case Accelerators.Refresh:
                        if (tbNrDokum.Focused)
                            RefreshIt_NrDokum();
                        else if (tbKodKreskowy.Focused)
                            RefreshIt_KodKreskowy();
                        else if(tbSymbol.Focused && this._typDok==1 && btnRefreshSymbol.Visible==true)
                            RefreshIt_Symbol();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case Accelerators.Filter:
                        break;
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Save closes the dialog on success.
        /// </summary>
        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        /// <summary>
        /// Saves, then keeps the form open for another document.
        /// </summary>
        private void btnSaveAndNext_Click(object sender, EventArgs e)
        {
            this.SaveData(true);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The order matters. OpenData creates the row and bs, and BindData binds to them.
        /// SetKartWypInfo fills the card fields. OpenUzytkownicy comes last because it reads or
        /// writes through the holder bindings.
        /// </summary>
        private void F_Dokumenty_Add_Shown(object sender, EventArgs e)
        {
            OpenData();
            BindData();
            SetKartWypInfo();
            OpenUzytkownicy();
            tbNrDokum.Focus();
        }

        private void btnAddUser_Click(object sender, EventArgs e)
        {
            AddUser();
        }

        private void btnFindSymbol_Click(object sender, EventArgs e)
        {
            WyszukajKartWyp();
        }

        private void btnAddSymbol_Click(object sender, EventArgs e)
        {
            AddKartWyp();
        }

        /// <summary>
        /// Acting only while the combo is focused keeps data source assignment and ReadValue from
        /// writing to the row. A user pick writes the holder, refreshes the stock label and
        /// prefills the quantity with the holder's full balance.
        /// </summary>
        private void cbUzytkownik_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            if (cbUzytkownik.Focused)
            {
                cbUzytkownik.DataBindings[0].WriteValue();
                lblStanPosiadania.Text = "Stan posiadania: " + this.StanUzytkownika().ToString("N0");
                tbIlosc.Text = this.StanUzytkownika().ToString("N0");
            }
        }

        private void btnRefreshSymbol_Click(object sender, EventArgs e)
        {
            this.RefreshIt_Symbol();
        }

        private void btnFindNewKodKresk_Click(object sender, EventArgs e)
        {
            this.RefreshIt_KodKreskowy();
        }

        private void btnGrupaAdd_Click(object sender, EventArgs e)
        {
            this.AddGrupa();
        }

        private void btnJMAdd_Click(object sender, EventArgs e)
        {
            this.AddJM();
        }

        /// <summary>
        /// The number is required and must be unique among documents of the same context and type.
        /// The current row is excluded through _uid, which OpenData has already set for a new
        /// document.
        /// </summary>
        private void tbNrDokum_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNrDokum.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNrDokum, "Brak numeru dokumentu");
                return;
            }

            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(@"select Count(*) from ewDokumenty ewd
INNER JOIN ewKartoteki ewk ON ewk.UID=ewd.UID_Kartoteka WHERE ewk.JK={0} AND ewd.TypOperacji={1} AND ewd.NumerDokumentu='{2}' AND ewd.UID<>'{3}'",
                CommonInfo.CurrentIDContext,
                _typDok,
                tbNrDokum.Text.Replace("'", "''"),
                _uid.ToString())))>0)
            {
                e.Cancel = true;
                errorProv.SetError(tbNrDokum, "Powtórzony numeru dokumentu");
                return;
            }
        }

        private void tbNrDokum_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNrDokum, string.Empty);
        }

        /// <summary>
        /// A new type-1 document needs a symbol not used by any other card in ewKartoteki; the row
        /// whose UID equals _uid is left out of that count. Other documents only need a card
        /// selected in the row.
        /// </summary>
        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (_typDok == 1 && _isNew)
            {
                e.Cancel = tbSymbol.Text==string.Empty;
                if (e.Cancel)
                {
                    errorProv.SetError(tbSymbol, "Wybierz kartotekę wyposażenia");
                    return;
                }
                if ((int)CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from ewKartoteki WHERE Symbol ='{0}' AND UID<>'{1}'", tbSymbol.Text.Replace("'", "''"),_uid)) > 0)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbSymbol, "Taki symbol wyposażenia już istnieje");
                    return;
                }

            }
            else if (drv["UID_Kartoteka"] == DBNull.Value)
            {
                errorProv.SetError(tbSymbol, "Wybierz kartotekę wyposażenia");
                e.Cancel = true;
                return;
            }

        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSymbol, string.Empty);
        }

        /// <summary>
        /// Issue, move and receipt alike require a holder picked from the list; typed text that
        /// matches no item leaves SelectedItem null.
        /// </summary>
        private void cbUzytkownik_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = cbUzytkownik.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbUzytkownik, "Wybierz użytkownika z listy");
                return;
            }
        }

        private void cbUzytkownik_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbUzytkownik, string.Empty);
        }

        /// <summary>
        /// An empty price fails, and so does a negative one; zero is accepted.
        /// </summary>
        private void tbCena_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbCena.TextLength == 0 || tbCena.TextAsDecimal() < 0;
            if(e.Cancel)
            {
                errorProv.SetError(tbCena, "Cena jest wymagana (dodatnia lub zero)");
                return;
            }

        }

        private void tbCena_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbCena, string.Empty);
        }

        private void tbIlosc_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIlosc, string.Empty);
        }

        /// <summary>
        /// The quantity must be at least 1. When a card is set, the holder's stock is shown. For an
        /// issue or move the quantity must not exceed that stock, and for an existing document the
        /// entered quantity is first added to the stock. Example for a new document: stock 3,
        /// entering 4 fails and entering 3 passes.
        /// </summary>
        private void tbIlosc_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbIlosc.TextLength == 0 || tbIlosc.TextAsDecimal() < 1;
            if (e.Cancel)
            {
                errorProv.SetError(tbIlosc, "Ilosc jest wymagana i większa od 0");
                return;
            }
            if (drv["UID_Kartoteka"]!=DBNull.Value)
            {
                decimal aStan = StanUzytkownika();
                lblStanPosiadania.Text = "Stan posiadania: " + aStan.ToString("N0");
                if (_typDok == (int)EWDocuments.Rozchod || _typDok == (int)EWDocuments.ZmianaMiejsca)
                {
                    if (!_isNew)
                        aStan += tbIlosc.TextAsDecimal();
                    if (tbIlosc.TextAsDecimal() > aStan)
                    {
                        e.Cancel = true;
                        errorProv.SetError(tbIlosc, string.Format("Wprowadzona ilość {0:N0} przekracza stan {1:N0}", tbIlosc.TextAsDecimal(), aStan));
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Checked only when the target combo is shown, which means a move. It must have a
        /// selection that differs from the source holder.
        /// </summary>
        private void cbUzytkDokad_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (!cbUzytkDokad.Visible)
                return;
            e.Cancel = cbUzytkDokad.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbUzytkDokad, "Użytkownik docelowy jest wymagany");
                return;
            }
            if(cbUzytkownik.SelectedItem!=null && cbUzytkDokad.SelectedItem!=null)
            { 
                e.Cancel = (string)cbUzytkownik.SelectedValue == (string)cbUzytkDokad.SelectedValue;
                if (e.Cancel)
                    errorProv.SetError(cbUzytkDokad, "Użytkownik docelowy i źródłowy nie mogą być tacy sami");
            }

        }

        private void cbUzytkDokad_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbUzytkDokad, string.Empty);
            // The combo is bound with DataSourceUpdateMode.Never: the target holder chosen goes into the row here.
            if (cbUzytkDokad.DataBindings.Count > 0)
                cbUzytkDokad.DataBindings[0].WriteValue();
        }

   
        /// <summary>
        /// The barcode is optional: an empty or hidden field passes. A filled one must not belong
        /// to any other card.
        /// </summary>
        private void tbKodKreskowy_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbKodKreskowy.TextLength == 0 || !tbKodKreskowy.Visible)
                return;
            if ((int)CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from ewKartoteki WHERE KodKresk ='{0}' AND UID<>'{1}'", tbKodKreskowy.Text.Replace("'", "''"), _uid)) > 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbKodKreskowy, "Taki kod kreskowy wyposażenia już istnieje");
                return;
            }
        }

        private void tbKodKreskowy_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKodKreskowy, string.Empty);
        }

        /// <summary>
        /// Group is required only when its combo is visible, which is on a new type-1 document.
        /// </summary>
        private void cbGrupa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (!(cbGrupa.Visible))
                return;
            e.Cancel = cbGrupa.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbGrupa, "Wybierz grupę z listy");
                return;
            }
        }

        private void cbGrupa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbGrupa, string.Empty);
        }

        /// <summary>
        /// Unit is required under the same condition as the group.
        /// </summary>
        private void cbJM_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (!(cbJM.Visible))
                return;
            e.Cancel = cbJM.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbJM, "Wybierz jednostkę z listy");
                return;
            }
        }

        private void cbJM_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbJM, string.Empty);
         }

        /// <summary>
        /// Checked only while the name is editable, which is on a new type-1 document. Trimmed text
        /// must have at least two characters, so "  a " fails.
        /// </summary>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            if (tbNazwa.ReadOnly)
                return;
            if (tbNazwa.Text.Trim().Length<2)
            {
                errorProv.SetError(tbNazwa, "Nazwa musi mieć chociaż dwa znaki!!");
                e.Cancel = true;
                return;
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        private void btnNewDoNo_Click(object sender, EventArgs e)
        {
            // Unlike the Refresh key, this button numbers the document with today's date, not the
            // date in the picker.
            drv["NumerDokumentu"] = GenerateNewDokNumber(DefaultMaskDok, (byte)(_typDok == 0 ? 1 : _typDok), DateTime.Now.Date);
            tbNrDokum.DataBindings[0].ReadValue();
        }
    }
}
