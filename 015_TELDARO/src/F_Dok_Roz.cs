/*
 * Edits one fixed-asset disposal document. Load reads the period parameters and fills the kind and
 * disposal-method combo lists. Shown then calls OpenData, which loads the document row with its
 * asset's SR through a SqlDataAdapter, binds it to the controls through bs and, for a new
 * document, adds a row with defaults and a generated number. The asset is set by kind and sequence
 * number (SprawdzSTW, NazwaStw) or by the search dialog, and each path updates _UIDk, DataP and
 * the row's UID_stwKartoteka. SaveData runs all Validating handlers, stamps user and time, and
 * writes the row through st_DokRoz.
 */
using FRPrintingForm;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TELDARO
{
    public partial class F_Dok_Roz : Form
    {
        /// <summary>
        /// Current document row; null until OpenData binds the table, which is why SprawdzSTW and
        /// NazwaStw's blank branch test it before use.
        /// </summary>
        DataRowView drv;
        /// <summary>
        /// Holds the one document row that da fills and writes back; it is bs's data source.
        /// </summary>
        readonly DataTable dt = new();
        readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Document UID; Guid.Empty on entry means a new document, and OpenData then replaces it
        /// with a fresh Guid used as the row key and the print key.
        /// </summary>
        private Guid _UIDd;
        /// <summary>
        /// Asset UID; each lookup rewrites it and sets it back to Guid.Empty when no undisposed
        /// asset matches.
        /// </summary>
        private Guid _UIDk;
        /// <summary>
        /// View-only mode: SaveData returns at once and Shown disables the Save button.
        /// </summary>
        private readonly bool _Przegl;
        /// <summary>
        /// Set to false after a successful save and inside CofnijNumer.
        /// </summary>
        private bool CofnijN = true;
        /// <summary>
        /// _rrN/_mmN and _rrS/_mmS are year and month bounds loaded by Par;
        /// dtpDataRozchodu_Validating rejects disposal dates after the N period or before the S
        /// period.
        /// </summary>
        private short _rrN;
        private byte _mmN;
        private short _rrS;
        private byte _mmS;
        /// <summary>
        /// Numbering mask and symbol read from stwParametry for a new document and reused by
        /// NazwaStw when it regenerates the number.
        /// </summary>
        string maskaDok = "";
        string symbolDok = "";
        /// <summary>
        /// Compared with the stored N_Roz counter in CofnijNumer.
        /// </summary>
        private int _NrDok;
        /// <summary>
        /// True only when OpenData created a new row; it gates number regeneration in NazwaStw and
        /// the print form opened after saving.
        /// </summary>
        private bool takIns;
        /// <summary>
        /// When true, SaveData also flags an open F_KartotekaP and passes it the asset UID.
        /// </summary>
        private readonly bool takZ;
        /// <summary>
        /// Acquisition date of the chosen asset and the lower bound for the disposal date; until a
        /// lookup sets it, it is DateTime.MinValue, so that check passes.
        /// </summary>
        private DateTime DataP; // data przychodu stw
        /// <summary>
        /// Combo sources built by Rodzaj and SR during Load.
        /// </summary>
        private DataTable dtRodzaj;
        private DataTable dtSR;

        /// <summary>
        /// Built in OpenData; its select reads the document and its insert and update commands are
        /// the same st_DokRoz call.
        /// </summary>
        private SqlDataAdapter da;

        /// <summary>
        /// Only stores the arguments; no data is read until Load and Shown run.
        /// </summary>
        public F_Dok_Roz(Guid UIDd, Guid UIDk, bool tak, bool Przegl)
        {
            InitializeComponent();
            _UIDd = UIDd;
            _UIDk = UIDk;
            takZ = tak;
            _Przegl = Przegl;
        }

        //-----------------------------------------------------------------
        private void SaveData()
        {
            // View-only mode writes nothing and skips validation entirely.
            if (_Przegl)
            {
                return;
            }
            // Runs Validating on every enabled child; in edit mode the disabled asset controls are
            // skipped, so the asset check is not repeated for a stored document.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // Both checks must pass; a failure here only leaves the error markers, without the
                // warning box.
                if (Validate())
                {
                    try
                    {
                        // User and time are stamped before EndEdit so they travel with the
                        // committed row.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // EndEdit commits the pending edit (BeginEdit in edit mode, AddNew in
                        // insert mode) into dt, so the next line's Update sees the row as Modified
                        // or Added and runs st_DokRoz once for it.
                        bs.EndEdit();
                        // DataAdapter.Update
                        _ = da.Update(dt);
                        // Reached only when Update did not throw.
                        CofnijN = false;

                        DialogResult = DialogResult.OK;
                        {
                            // An open F_Kartoteka gets odsw = 1; when none is open the null check
                            // skips it.
                            F_Kartoteka f = CommonInfo.FindFormOpen<F_Kartoteka>();
                            f?.odsw = 1;
                        }
                        if (takZ)
                        {
                            // Only for takZ: the open F_KartotekaP gets OdswD = 1 and the current
                            // asset UID.
                            F_KartotekaP f = CommonInfo.FindFormOpen<F_KartotekaP>();
                            if (f != null)
                            {
                                f.OdswD = 1;
                                f.UIDkp = _UIDk;
                            }
                        }
                        if (takIns)
                        {
                            // usuniecie ewentualnego IR
                            {
                                // Any F_PrintFR already open is closed before a new one is shown
                                // for this document.
                                F_PrintFR f = CommonInfo.FindFormOpen<F_PrintFR>();
                                f?.Close();
                            }
                            // od razu druk
                            F_PrintFR f1 = new(F_PrintFR.zest.stw_DokRoz);
                            f1.Text += "   Rozchód środka trwałego";
                            f1.ReportFriendlyName = "stwDokRoz";
                            // The report is keyed by _UIDd, which for a new document is the Guid
                            // created in OpenData and just written by Update.
                            f1.CurrGUID = _UIDd;
                            f1.MdiParent = MdiParent;
                            f1.Show();
                        }
                        // Closing raises FormClosing, which calls Exit before the form goes away.
                        Close();
                    }
                    catch (SqlException SQLex)
                    {
                        // An SQL failure leaves the form open with the user's values, and
                        // DialogResult is not set to OK.
                        CommonInfo.SQLErrorHandlerMsg(SQLex);
                    }
                }
            }
            else
            {
                // Shown only when ValidateChildren fails.
                _ = MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //-----------------------------
        private void Exit()
        {
            // Turning AutoValidate off stops the Validating handlers from holding focus, so Exit
            // and Close are not blocked by fields that are still invalid.
            AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        }

        //-----------------------
        private static DataTable OpenSQLDataTableParam(string query, params SqlParameter[] parameters)
        {
            // Runs a parameterised query on the shared connection; on SqlException the message is
            // shown and an empty table is returned, so callers see zero rows and treat it as not
            // found.
            DataTable result = new();
            try
            {
                using SqlCommand cmd = new(query, CommonInfo.Conn);
                cmd.Parameters.AddRange(parameters);
                using SqlDataAdapter adapter = new(cmd);
                _ = adapter.Fill(result);
            }
            catch (SqlException SQLex)
            {
                CommonInfo.SQLErrorHandlerMsg(SQLex);
            }
            return result;
        }

        //-----------------------
        private bool SprawdzSTW()
        {
            // Guid.Empty searches by kind and sequence number alone; a row already linked to an
            // asset adds that asset's UID to the filter.
            Guid UIDkk = Guid.Empty;  // empty to wyszukanie po rodzaju+nrkol
            if (drv != null)
            {
                if (drv["UID_stwKartoteka"] != DBNull.Value)
                {
                    UIDkk = (Guid)drv["UID_stwKartoteka"];
                }
            }
            lblNazwaSTW.Text = string.Empty;
            // In SQL Server, NULL sorts first in ascending order, so when one kind and number has
            // both a disposed and an undisposed asset, the undisposed one is row 0 and is
            // accepted.
            DataTable dtSTW = OpenSQLDataTableParam(string.Format("select UID,Nazwa,DataRozchodu,DataPrzychodu,Numer from stwKartoteka " +
                    "WHERE (JK={0}) AND (Rodzaj=@Rodzaj) AND (NrKolejny={1}) {2} ORDER BY DataRozchodu ASC", (short)CommonInfo.CurrentIDContext, tbNrKolejny.TextAsInt(),
                    UIDkk == Guid.Empty ? string.Empty : "AND UID='"+UIDkk.ToString()+"'"),
                    new SqlParameter("@Rodzaj", cbRodzaj.Text));

            // No match leaves the name label empty and returns false, which cancels the calling
            // Validating event.
            if (dtSTW.Rows.Count == 0 || dtSTW.Rows[0]["UID"] == DBNull.Value) // nie ma takiego STW
            {
                return false;
            }
            else
            {
                // DataP and the inventory number are taken from the first row even when that asset
                // turns out to be disposed.
                DataP = (DateTime)dtSTW.Rows[0]["DataPrzychodu"];
                tbNumer.Text = (string)dtSTW.Rows[0]["Numer"];
                // A NULL DataRozchodu marks an undisposed asset; only that case links the row and
                // returns true.
                if (dtSTW.Rows[0]["DataRozchodu"] == DBNull.Value) // STW nie ma daty rozchodu
                {
                    // Istnieje
                    lblNazwaSTW.Text = (string)dtSTW.Rows[0]["Nazwa"];
                    _UIDk = (Guid)dtSTW.Rows[0]["UID"];
                    drv["UID_stwKartoteka"] = _UIDk;
                    return true;
                }
                else
                {
                    // A disposed asset clears the link so the document cannot be saved against it.
                    lblNazwaSTW.Text = "Ten środek trwały jest już rozchodowany  !!!";
                    _UIDk = Guid.Empty;
                    drv["UID_stwKartoteka"] = Guid.Empty;
                    return false;
                }
            }
        }

        //----------------------
        private void OpenData()
        {
            // Bindings and row setup run only after the fill succeeded.
            bool Flag = false;
            try
            {
                // For a new document _UIDd is Guid.Empty here; the fill still gives dt its
                // columns, and AddWithKey also loads the key and the column lengths later used for
                // MaxLength.
                SqlCommand sc = new(string.Format("select d.UID,d.UID_stwKartoteka, d.DataDokumentu,d.NumerDokumentu,d.DataOperacji,d.Opis,d.TypOperacji,\r\n                d.Zinw,d.Zum,d.Zinw1,d.Zum1,d.Zinw2,d.Zum2,d.Aktualizacja,d.Uzytkownik, k.SR --,k.Typ\r\n                FROM stwDokumenty d INNER JOIN stwKartoteka k ON d.UID_stwkartoteka=k.UID\r\n                WHERE d.UID='{0}'", _UIDd), CommonInfo.Conn);
                da = new SqlDataAdapter(sc)
                {
                    MissingSchemaAction = MissingSchemaAction.AddWithKey,
                };
                // One command serves both insert and update; 'R' and the trailing Nulls are fixed,
                // and the remaining arguments come from row columns through the parameters below.
                SqlCommand scu = new(string.Format("exec st_DokRoz 0,@UIDd,@UIDk,@DataDokumentu,@NumerDokumentu,@Opis,@DataOperacji,'R',@SR,\r\n                Null,Null,Null,Null,Null,Null,@Aktualizacja, @Uzytkownik", (string)cbSR.SelectedValue), da.SelectCommand.Connection);
                string col = "UIDd";
                scu.Parameters.Add(new SqlParameter("@" + col, SqlDbType.UniqueIdentifier));
                scu.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                scu.Parameters["@" + col].SourceColumn = "UID";
                col = "UIDk";
                scu.Parameters.Add(new SqlParameter("@" + col, SqlDbType.UniqueIdentifier));
                // Unlike the others, @UIDk reads the Original version, so on an update it carries
                // the asset link as it was loaded, not a value changed during editing.
                scu.Parameters["@" + col].SourceVersion = DataRowVersion.Original;
                scu.Parameters["@" + col].SourceColumn = "UID_stwKartoteka";
                col = "DataDokumentu";
                scu.Parameters.Add(new SqlParameter("@" + col, SqlDbType.DateTime));
                scu.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                scu.Parameters["@" + col].SourceColumn = col;
                col = "NumerDokumentu";
                scu.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                scu.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                scu.Parameters["@" + col].SourceColumn = col;
                col = "Opis";
                scu.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                scu.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                scu.Parameters["@" + col].SourceColumn = col;
                col = "DataOperacji";
                scu.Parameters.Add(new SqlParameter("@" + col, SqlDbType.DateTime));
                scu.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                scu.Parameters["@" + col].SourceColumn = col;
                col = "SR";
                scu.Parameters.Add(new SqlParameter("@" + col, SqlDbType.VarChar));
                scu.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                scu.Parameters["@" + col].SourceColumn = col;
                col = "Aktualizacja";
                scu.Parameters.Add(new SqlParameter("@" + col, SqlDbType.DateTime));
                scu.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                scu.Parameters["@" + col].SourceColumn = col;
                col = "Uzytkownik";
                scu.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                scu.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                scu.Parameters["@" + col].SourceColumn = col;

                // Because both commands are the same object, st_DokRoz receives identical
                // arguments for a new or an edited document.
                da.InsertCommand = scu;
                da.UpdateCommand = scu;
                _ = da.Fill(dt);
                Flag = true;
            }
            catch (Exception ex)
            {
                // On any failure Flag stays false, nothing is bound and drv stays null.
                _ = MessageBox.Show(ex.Message);
            }
            if (Flag)
            {
                bs.DataSource = dt;
                // OnPropertyChanged pushes each change into the row immediately, so SaveData does
                // not depend on a control losing focus.
                dtpDataWystawienia.DataBindings.Add(new Binding("Value", bs, "DataDokumentu", true, DataSourceUpdateMode.OnPropertyChanged));
                dtpDataRozchodu.DataBindings.Add(new Binding("Value", bs, "DataOperacji", true, DataSourceUpdateMode.OnPropertyChanged));
                tbNrDok.DataBindings.Add(new Binding("Text", bs, "NumerDokumentu", true, DataSourceUpdateMode.OnPropertyChanged));
                // MaxLength comes from the schema AddWithKey loaded, so the box cannot accept text
                // longer than the column.
                tbNrDok.MaxLength = dt.Columns["NumerDokumentu"].MaxLength;
                tbOpis.DataBindings.Add(new Binding("Text", bs, "Opis", true, DataSourceUpdateMode.OnPropertyChanged));
                tbOpis.MaxLength = dt.Columns["Opis"].MaxLength;
                // SelectedValue binding needs cbSR's DataSource, which SR set during Load, before
                // Shown reaches this point.
                cbSR.DataBindings.Add(new Binding("SelectedValue", bs, "SR", true, DataSourceUpdateMode.OnPropertyChanged));
                // User and time are bound only for display; both boxes are read-only.
                tbUzytkownik.DataBindings.Add(new Binding("Text", bs, "Uzytkownik"));
                tbAktualizacja.DataBindings.Add(new Binding("Text", bs, "Aktualizacja"));

                if (_UIDd == Guid.Empty)
                {
                    // New
                    _UIDd = Guid.NewGuid();
                    takIns = true;
                    // AddNew creates the row and makes it current, so bs.Current is the new row.
                    _ = bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"] = _UIDd;
                    drv["DataDokumentu"] = DateTime.Now.Date;
                    drv["DataOperacji"] = DateTime.Now.Date;
                    drv["TypOperacji"] = "R";
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // symbol i seria z parametrów
                    DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("select N_Roz, S_Roz from stwParametry WHERE JK={0}", (short)CommonInfo.CurrentIDContext), false);
                    if (dt.Rows.Count > 0)
                    {
                        // A null mask becomes empty and a null symbol falls back to LT.
                        maskaDok = dt.Rows[0]["N_Roz"]as string?? string.Empty;
                        symbolDok = dt.Rows[0]["S_Roz"] as string ?? "LT";                        
                        // The number first uses type "S"; a preset or later found asset replaces
                        // it with "W" or "S" from its Typ flag.
                        drv["NumerDokumentu"] = TELDAROHepersClass.GenerateNewDokNumber(maskaDok, "R", symbolDok,"S", DateTime.Now.Date); ;
                    }

                    // STW
                    if (_UIDk != Guid.Empty)
                    {
                        // szukaj
                        DataTable dtSTW = CommonInfo.OpenSQLDataTable(string.Format("select Nazwa,Rodzaj,NrKolejny,Numer,SR,DataPrzychodu, Typ from stwKartoteka WHERE UID='{0}'",
                            _UIDk), false);
                        if (dtSTW.Rows.Count > 0)
                        {
                            lblNazwaSTW.Text = (string)dtSTW.Rows[0]["Nazwa"];
                            cbRodzaj.Text = (string)dtSTW.Rows[0]["Rodzaj"];
                            tbNrKolejny.Text = Convert.ToString(dtSTW.Rows[0]["NrKolejny"]);
                            tbNumer.Text = (string)dtSTW.Rows[0]["Numer"];
                            drv["UID_stwKartoteka"] = _UIDk;
                            DataP = (DateTime)dtSTW.Rows[0]["DataPrzychodu"];                            
                            drv["NumerDokumentu"] = TELDAROHepersClass.GenerateNewDokNumber(maskaDok, "R", symbolDok, (bool)dtSTW.Rows[0]["Typ"] ? "W" : "S", DateTime.Now.Date); 
                        }
                        else
                        {
                            // An unknown UID shows "???" and drops the asset, leaving the user to
                            // pick one.
                            lblNazwaSTW.Text = "???";
                            _UIDk = Guid.Empty;
                        }
                    }
                    // Values were written straight into drv, so the bindings are refreshed to show
                    // them.
                    bs.ResetBindings(false);
                }
                else
                {
                    // Edit
                    takIns = false;
                    // BeginEdit starts the pending edit that EndEdit commits in SaveData.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                    // The asset is looked up by the _UIDk passed in, not by the row's
                    // UID_stwKartoteka.
                    DataTable dtSTW = CommonInfo.OpenSQLDataTable(string.Format("select Rodzaj,NrKolejny,Numer,Nazwa,DataPrzychodu from stwKartoteka WHERE UID='{0}'",
                            _UIDk), false);
                    if (dtSTW.Rows.Count > 0)
                    {
                        lblNazwaSTW.Text = (string)dtSTW.Rows[0]["Nazwa"];
                        cbRodzaj.Text = (string)dtSTW.Rows[0]["Rodzaj"];
                        tbNrKolejny.Text = Convert.ToString(dtSTW.Rows[0]["NrKolejny"]);
                        tbNumer.Text = (string)dtSTW.Rows[0]["Numer"];
                        DataP = (DateTime)dtSTW.Rows[0]["DataPrzychodu"];
                    }
                    // A stored document keeps its asset: the lookup controls are disabled, which
                    // also keeps their Validating handlers out of ValidateChildren.
                    btnZnajdzSTW.Enabled = false;
                    cbRodzaj.Enabled = false;
                    tbNrKolejny.Enabled = false;
                    tbNumer.Enabled = false;
                }
            }
        }


        //===============================================
        private void Par()
        {
            // If stwParametry has no row for the context, all four bounds stay 0; then any date
            // has a year above _rrN and fails the depreciation check, so no disposal can be saved.
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("select RokN,MiesiacN,RokS,MiesiacS from stwParametry WHERE JK={0}", (short)CommonInfo.CurrentIDContext), false);
            if (dt.Rows.Count > 0)
            {
                _rrN = (short)dt.Rows[0]["RokN"];
                _mmN = (byte)dt.Rows[0]["MiesiacN"];
                _rrS = (short)dt.Rows[0]["RokS"];
                _mmS = (byte)dt.Rows[0]["MiesiacS"];
            }
        }

        //----------------------------------
        private void Rodzaj()
        {
            // Lists every distinct kind present in stwKartoteka; the LEFT JOIN keeps kinds that
            // have no name in stw_slRodzaj, with a NULL Nazwa.
            dtRodzaj = new DataTable();
            dtRodzaj = CommonInfo.OpenSQLDataTable("select k.Rodzaj,s.Nazwa from stwKartoteka k LEFT OUTER JOIN stw_slRodzaj s ON k.Rodzaj=s.Rodzaj " +
                "GROUP BY k.Rodzaj,s.Nazwa ORDER BY k.Rodzaj", false);

            cbRodzaj.DisplayMember = "Rodzaj";
            cbRodzaj.ValueMember = "Rodzaj";
            cbRodzaj.DataSource = dtRodzaj;
        }
        //-------------------------------
        private void SR()
        {
            dtSR = new DataTable();
            // The combo shows Nazwa and stores SR as its value, which the binding writes to the
            // row's SR column.
            dtSR = CommonInfo.OpenSQLDataTable("select SR,Nazwa from stw_slSR   ORDER BY SR", false);
            cbSR.DisplayMember = "Nazwa";
            cbSR.ValueMember = "SR";
            cbSR.DataSource = dtSR;
        }

        //------------------------
        private void NazwaStw()
        {
            // Fills in the asset from kind, sequence number and inventory number when all three
            // are present. If any is blank, or the sequence number is not an integer, the asset
            // link is cleared instead; -1 marks that case. Only an undisposed match is accepted.
            // For a new document it also regenerates the document number.
            string rodzaj = cbRodzaj.Text;
            string numer = tbNumer.Text;
            int nrkolejny;
            if (tbNrKolejny.Text.Length == 0)
            {
                nrkolejny = -1;
            }
            else
            {
                try
                {
                    // The box accepts digits only, but a value too large for an int, such as
                    // 99999999999, still throws; it becomes -1 and the box is cleared.
                    nrkolejny = Convert.ToInt32(tbNrKolejny.Text);
                }
                catch
                {
                    nrkolejny = -1;
                    tbNrKolejny.Text = "";
                }
            }
            // tbNumer is read-only and filled only by lookups, so for a new document with no
            // preset asset it is blank on Shown and this branch clears the link.
            if (rodzaj.Length == 0 || numer.Length == 0 || nrkolejny == -1)
            {
                try
                {
                    // The null-conditional covers a missing row, and the empty catch swallows any
                    // failure while clearing.
                    drv?["UID_stwKartoteka"] = Guid.Empty;
                    lblNazwaSTW.Text = "???";
                    _UIDk = Guid.Empty;
                }
                catch { }
            }
            else
            {
                // Unlike SprawdzSTW, this lookup also requires the inventory number to match.
                DataTable dtSTW = OpenSQLDataTableParam(string.Format("select UID,Nazwa,DataRozchodu,DataPrzychodu, Typ from stwKartoteka " +
                "WHERE (JK={0}) AND (Rodzaj=@Rodzaj) AND (NrKolejny={1}) AND (Numer=@Numer)", (short)CommonInfo.CurrentIDContext, nrkolejny),
                new SqlParameter("@Rodzaj", rodzaj), new SqlParameter("@Numer", numer));
                if (dtSTW.Rows.Count > 0)
                {
                    DataP = (DateTime)dtSTW.Rows[0]["DataPrzychodu"];
                    if (dtSTW.Rows[0]["DataRozchodu"] == DBNull.Value)
                    {
                        lblNazwaSTW.Text = (string)dtSTW.Rows[0]["Nazwa"];
                        _UIDk = (Guid)dtSTW.Rows[0]["UID"];
                        drv["UID_stwKartoteka"] = _UIDk;
                        // Only a new document takes a new number; an edited one keeps its own.
                        if (takIns)
                        {
                            // The number is regenerated because the asset's Typ flag picks "W" or
                            // "S"; ReadValue copies the new value into tbNrDok, since it was
                            // written directly into the row.
                            drv["NumerDokumentu"] = TELDAROHepersClass.GenerateNewDokNumber(maskaDok, "R", symbolDok, ((bool)dtSTW.Rows[0]["Typ"] ? "W" : "S"), DateTime.Now.Date);
                            tbNrDok.DataBindings[0].ReadValue();    // update numeru dok
                        }
                    }
                    else
                    {
                        // A disposed match shows the warning and clears the link, leaving DataP
                        // set from that asset.
                        lblNazwaSTW.Text = "Ten środek trwały jest już rozchodowany  !!!";
                        _UIDk = Guid.Empty;
                        drv["UID_stwKartoteka"] = Guid.Empty;
                    }
                }
                else
                {
                    lblNazwaSTW.Text = "???";
                    _UIDk = Guid.Empty;
                    drv["UID_stwKartoteka"] = Guid.Empty;
                }
            }
        }


        //------------------------

        private void F_Dok_Roz_Load(object sender, EventArgs e)
        {
            // Parameters and combo lists are loaded here so they exist before Shown binds the row.
            takIns = false;
            Par();
            Rodzaj();
            SR();
        }
        private void F_Dok_Roz_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview makes the form see keys first; only keys registered in
            // Parametry.accelHash are handled and marked so.
            e.Handled = false;
            AcceleratorKey key = new(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        // Exit first so the close is not held up by validation.
                        Exit();
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }
        private void CofnijNumer()
        {
            // When the stored N_Roz equals _NrDok it is lowered by one and written back: 15 with
            // _NrDok 15 becomes 14, while 0 would give -1 and nothing is written.
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("select N_Roz from stwParametry WHERE JK={0}", (short)CommonInfo.CurrentIDContext), false);
            if (dt.Rows.Count > 0 && dt.Rows[0]["N_Roz"] != DBNull.Value)
            {
                int NRroz = (int)dt.Rows[0]["N_Roz"];
                if (_NrDok == NRroz)
                {
                    NRroz--;
                    if (NRroz >= 0)
                    {
                        CofnijN = false;
                        string upd = "UPDATE stwParametry SET N_Roz=@N_Roz WHERE JK=@JK";
                        try
                        {
                            using SqlCommand cmd = new()
                            {
                                Connection = CommonInfo.Conn,
                                CommandType = CommandType.Text,
                                CommandText = upd
                            };
                            _ = cmd.Parameters.AddWithValue("N_Roz", NRroz);
                            _ = cmd.Parameters.AddWithValue("JK", (short)CommonInfo.CurrentIDContext);
                            _ = cmd.ExecuteNonQuery();
                        }
                        catch (SqlException SQLex)
                        {
                            CommonInfo.SQLErrorHandlerMsg(SQLex);
                        }
                    }
                }
            }

        }
        #region Event
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // btnExit also has CausesValidation false, so pressing it does not fire the field
            // checks either.
            Exit();
            Close();
        }

        private void cbRodzaj_Validating(object sender, CancelEventArgs e)
        {
            // SelectedItem is null when the typed text is not a listed kind, and focus is held
            // with an error.
            if (cbRodzaj.SelectedItem == null)
            {
                e.Cancel = true;
                errorProv.SetError(cbRodzaj, "Podaj rodzaj środka trwałego");
            }
            else
            {
                if (cbRodzaj.Text != string.Empty)
                {
                    // The asset check's error is set on tbNrKolejny, where the sequence number is
                    // entered.
                    e.Cancel = !SprawdzSTW();
                    if (e.Cancel)
                    {
                        errorProv.SetError(tbNrKolejny, "Taki środek trwały nie istnieje");
                    }
                }
            }
        }

        private void cbRodzaj_Validated(object sender, EventArgs e)
        {
            errorProv.SetError((Control)sender, string.Empty);
        }

        private void cbSR_Validating(object sender, CancelEventArgs e)
        {
            // The assignment sets e.Cancel to the emptiness test and branches on it in one step.
            if (e.Cancel = cbSR.Text.Length == 0)
            {
                errorProv.SetError(cbSR, "Podaj sposób rozchodu");
            }
        }

        private void cbSR_Validated(object sender, EventArgs e)
        {
            errorProv.SetError((Control)sender, string.Empty);
        }

        private void tbNrKolejny_Validating(object sender, CancelEventArgs e)
        {
            // An empty number cancels; otherwise the asset is checked only once a kind is chosen.
            if (e.Cancel = tbNrKolejny.Text.Length == 0)
            {
                errorProv.SetError(tbNrKolejny, "Podaj numer kolejny środka trwałego");
            }
            else
            {
                if (cbRodzaj.Text != string.Empty)
                {
                    e.Cancel = !SprawdzSTW();
                    if (e.Cancel)
                    {
                        errorProv.SetError(tbNrKolejny, "Taki środek trwały nie istnieje");
                    }
                }
            }
        }
        private void tbNrKolejny_Validated(object sender, EventArgs e)
        {
            errorProv.SetError((Control)sender, string.Empty);
        }

        private void tbNrDok_Validated(object sender, EventArgs e)
        {
            errorProv.SetError((Control)sender, string.Empty);
        }
        private void tbNrDok_Validating(object sender, CancelEventArgs e)
        {
            // The document number is required; an empty box holds focus.
            if (e.Cancel = tbNrDok.Text.Length == 0)
            {
                errorProv.SetError(tbNrDok, "Numer dokumentu jest polem wymaganym");
            }
        }

        private void dtpDataRozchodu_Validated(object sender, EventArgs e)
        {
            errorProv.SetError((Control)sender, string.Empty);
        }

        private void dtpDataRozchodu_Validating(object sender, CancelEventArgs e)
        {
            // The date is split into year and month for the period checks and formatted as
            // yyyyMMdd for the SQL comparison.
            short rrr = (short)((DateTime)dtpDataRozchodu.Value).Year;
            byte mmm = (byte)((DateTime)dtpDataRozchodu.Value).Month;
            string date = ((DateTime)dtpDataRozchodu.Value).ToString("yyyyMMdd");
            // Checks run in order and stop at the first failure: acquisition date, system start,
            // later documents of the same asset, then the depreciation bound.
            if (e.Cancel = DataP > (DateTime)dtpDataRozchodu.Value)
            {
                errorProv.SetError(dtpDataRozchodu, "Rozchód przed przychodem ???");
            }
            else if (e.Cancel = rrr < _rrS || rrr == _rrS && mmm < _mmS)
            {
                errorProv.SetError(dtpDataRozchodu, "Rozchód przed startem systemu ???");
            }
            else if (CommonInfo.OpenSQLDataTable(string.Format("select DataOperacji from stwDokumenty WHERE (UID_stwKartoteka='{0}') AND (UID<>'{1}') AND (DataOperacji>'{2}')", _UIDk, _UIDd, date), false).Rows.Count > 0)
            {
                e.Cancel = true;
                errorProv.SetError(dtpDataRozchodu, "Są dokumenty po dacie rozchodu ???");
            }
            // nie może być rozchodu po naliczonej amortyzacji
            else if (e.Cancel = rrr > _rrN || rrr == _rrN && mmm > _mmN)
            {
                errorProv.SetError(dtpDataRozchodu, "Nalicz do miesiąca rozchodu środka trwałego");
            }
        }
        private void btnZnajdzSTW_Click(object sender, EventArgs e)
        {
            // The dialog offers only undisposed assets of the current context and returns the
            // hidden UID as its key.
            F_SearchForm f = new()
            {
                SearchQuery = string.Format("SELECT <DisplayFields> " +
                    "FROM stwKartoteka WHERE JK='{0}' AND DataRozchodu Is Null AND <SearchFields>", (short)CommonInfo.CurrentIDContext),
                KeyField = "UID",
                KeyFieldVisble = false,
                Fields4Filter = ["Rodzaj", "Nr kolejny", "Nr inwentarzowy", "Nazwa"],
                Fields4FilterType = ["S", "N", "S", "S"],
                FieldsNames = ["Rodzaj", "NrKolejny", "Numer", "Nazwa"],
                AddOnFields = ["Data przychodu"],
                AddOnFieldsNames = ["DataPrzychodu"],
                DefaultField = "Rodzaj",
                ConnectionString = CommonInfo.ConnectionString
            };

            // Cancel or a null key leaves the current asset unchanged.
            if (f.ShowDialog() == DialogResult.OK && f.KeyValue != null)
            {
                Guid _pUID;
                _pUID = (Guid)f.KeyValue;
                if (_pUID != Guid.Empty)
                {
                    DataRowView drvf = f.CurrentRow();
                    _UIDk = _pUID;
                    // The row link, DataP and the asset controls are set from the chosen row
                    // without running SprawdzSTW.
                    drv["UID_stwKartoteka"] = _UIDk;
                    DataP = (DateTime)drvf["DataPrzychodu"];
                    tbNrKolejny.Text = Convert.ToString(drvf["NrKolejny"]);
                    tbNumer.Text = (string)drvf["Numer"];
                    lblNazwaSTW.Text = (string)drvf["Nazwa"];
                    cbRodzaj.Text = (string)drvf["Rodzaj"];
                    bs.ResetBindings(false);
                    // Focus goes to the sequence number, so leaving it runs NazwaStw and the
                    // Validating check for the chosen asset.
                    tbNrKolejny.Focus();
                }
            }
        }

        #endregion

        private void cbRodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a user change while the combo has focus runs the lookup; Text set by OpenData
            // or the search dialog does not.
            if (cbRodzaj.Focused)
            {
                NazwaStw();
            }
        }

        private void F_Dok_Roz_Shown(object sender, EventArgs e)
        {
            // The data is opened here, after Load has filled the combo sources the bindings need.
            OpenData();
            // Save is disabled when LoginHasAppsRights returns true or the form is view-only.
            if (CommonInfo.LoginHasAppsRights("T", true, false) || _Przegl)
            {
                btnSave.Enabled = false;
            }
            // Runs the lookup once for the loaded or preset asset, which for a new document may
            // also regenerate the number.
            NazwaStw();
        }

        private void F_Dok_Roz_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // Validation is switched off during closing so invalid fields do not block it.
            Exit();
        }

        private void tbNrKolejny_Leave(object sender, EventArgs e)
        {
            // Leaving the sequence number runs the asset lookup with the current kind and
            // inventory number.
            NazwaStw();
        }

        private void tbNumer_Leave(object sender, EventArgs e)
        {
            // Runs the same lookup as leaving the sequence number box.
            NazwaStw();
        }
    }
}
