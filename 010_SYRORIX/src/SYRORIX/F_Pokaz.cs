/*
 * Shows a list of invoices or documents returned by the stored procedure fkn_WybrFaktury and
 * passes the user's choice back to an open F_Dekret_Edit form. The constructor stores the query
 * arguments and hides columns by settlement type and side. Shown loads the data, and LoadData
 * decides from the row count and the arguments whether the form works in single-pick or collective
 * mode. In collective mode, rows are ticked by writing an increasing number into their Tak field,
 * and Zmien sums them against the caller's expected amounts. SaveData, Enter or a double click
 * ends in Powrot (one row) or PowrotZ (several rows), and both close the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using GUSLib;
using lanroVio;
using System.Runtime.CompilerServices;

namespace SYRORIX
{
    public partial class F_Pokaz : Form
    {
        /// <summary>
        /// Created in the constructor from the form's Name. Its stored settings are applied in
        /// Shown and saved in FormClosed.
        /// </summary>
        readonly FormSettingStore frmSettings;
        /// <summary>
        /// LoadData replaces both the binding source and the table on every load. Any reference
        /// kept to an older instance no longer reflects the grid.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        SqlDataAdapter da;
        string NazwaMod;
        /// <summary>
        /// The constructor overwrites this initial value, and the one below it, with its own
        /// arguments.
        /// </summary>
        readonly string _RokObr = CommonInfo.CurrentStringContext2;
        readonly Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Settlement type. Together with _Strona it picks the visible columns in the constructor
        /// and the window title and selection mode in LoadData.
        /// </summary>
        readonly Int16 _Rozrachunki;
        readonly Int16 _Strona = 1;
        /// <summary>
        /// An empty string means amounts are taken from Kwota and VatP. Any other value switches
        /// Powrot and Zmien to the currency amount KwotaW.
        /// </summary>
        readonly string _IDWaluty = "";
        readonly int _IDKontr = -1;
        readonly int _IDUrzedu = -1;
        readonly Guid _UID_tblPracownicy = Guid.Empty;
        readonly Guid _UID_fktPlanKont = Guid.Empty;
        readonly bool _TakIns = false;
        /// <summary>
        /// Collective-selection flag. LoadData only ever sets it to true, and it is never reset to
        /// false afterwards.
        /// </summary>
        bool _TakZbior = false;
        readonly bool _TakSP = false;
        /// <summary>
        /// Expected total passed in by the caller. When it is zero, Zmien shows no difference and
        /// does not recompute _KwotaR.
        /// </summary>
        readonly decimal _Kwota = 0;
        readonly decimal _KwotaVat = 0;
        /// <summary>
        /// Running sum of the chosen rows, built by Zmien or taken from a single row in Powrot.
        /// </summary>
        decimal _KwotaW = 0;
        /// <summary>
        /// Expected total minus the chosen sum, for example 1000 minus 900 gives 100. PowrotZ hands
        /// it to UstawFaktury.
        /// </summary>
        decimal _KwotaR = 0;
        decimal _KwotaVatW = 0;
        decimal _KwotaVatR = 0;
        /// <summary>
        /// Selection counter. Each tick stores the next value in the row's Tak field, so Tak
        /// records the pick order. Unticking sets Tak to 0 without lowering k, so ticking A,
        /// ticking B, unticking A and ticking A again gives B=2 and A=3.
        /// </summary>
        int k = 0;

        /// <summary>
        /// Must run before the form is shown, because Shown and LoadData rely on the fields set
        /// here. Each argument is copied into its matching field.
        /// </summary>
        public F_Pokaz(Int16 JK, string RokObr, Int16 Rozrachunki, Int16 Strona, string IDWaluty, int IDKontr, int IDUrzedu, Guid UID_tblPracownicy, Guid UID_fktPlanKont, Boolean TakIns, bool TakSP, decimal Kwota, decimal KwotaVat)
        {
            InitializeComponent();
            
            _JK = JK;
            _RokObr = RokObr;
            _Rozrachunki = Rozrachunki;
            _Strona = Strona;
            _IDWaluty = IDWaluty;
            _IDKontr = IDKontr;
            _IDUrzedu = IDUrzedu;
            _UID_tblPracownicy = UID_tblPracownicy;
            _UID_fktPlanKont = UID_fktPlanKont;
            _TakIns = TakIns;
            _TakSP = TakSP;
            _Kwota = Kwota;
            _KwotaVat = KwotaVat;

            NazwaMod = CommonInfo.ModuleName;

            dgMain.DataSource = bs;
            // With automatic generation off, only the columns built in InitializeComponent are
            // displayed, whatever extra fields the procedure returns.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataOperacji.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcMK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcUW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcPP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcVatP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // One 10-point Font object is created here and the other header cells reuse the same
            // instance.
            dgcFaktura.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcDataWystawienia.HeaderCell.Style.Font = dgcFaktura.HeaderCell.Style.Font;
            dgcDataZaplaty.HeaderCell.Style.Font = dgcFaktura.HeaderCell.Style.Font;
            dgcTerminZaplaty.HeaderCell.Style.Font = dgcFaktura.HeaderCell.Style.Font;
            dgcDataOperacji.HeaderCell.Style.Font = dgcFaktura.HeaderCell.Style.Font;
            dgcKwota.HeaderCell.Style.Font = dgcFaktura.HeaderCell.Style.Font;
            dgcVatP.HeaderCell.Style.Font = dgcFaktura.HeaderCell.Style.Font;
            dgcKwotaW.HeaderCell.Style.Font = dgcFaktura.HeaderCell.Style.Font;
            dgcIDWaluty.HeaderCell.Style.Font = dgcFaktura.HeaderCell.Style.Font;
            dgcKonto.HeaderCell.Style.Font = dgcFaktura.HeaderCell.Style.Font;
            dgcMK.HeaderCell.Style.Font = dgcFaktura.HeaderCell.Style.Font;
            dgcUW.HeaderCell.Style.Font = dgcFaktura.HeaderCell.Style.Font;
            dgcNrDow.HeaderCell.Style.Font = dgcFaktura.HeaderCell.Style.Font;
            dgcPP.HeaderCell.Style.Font = dgcFaktura.HeaderCell.Style.Font;

            // The remaining-VAT and split-payment columns are shown only when split payment is
            // enabled. The switch below may hide them again.
            if (!_TakSP)
            {
                dgcVatP.Visible = false;
                dgcPP.Visible = false;
            }

            // For example, Rozrachunki 2 with Strona 0 hides the operation date, bank document
            // number and payment date. It keeps the issue date and due date visible, and keeps VAT
            // and PP only if _TakSP is set.
            switch (_Rozrachunki)
            {
                case 2:
                    dgcDataOperacji.Visible = false;
                    dgcNrDow.Visible = false;
                    if (_Strona == 0)
                    {
                        dgcDataZaplaty.Visible = false;
                    }
                    else
                    {
                        dgcVatP.Visible = false;
                        dgcPP.Visible = false;
                        dgcDataWystawienia.Visible = false;
                        dgcTerminZaplaty.Visible = false;
                    }
                    break;

                case 3:
                    if (_Strona == 1)
                    {
                        dgcDataZaplaty.Visible = false;
                    }
                    else
                    {
                        dgcVatP.Visible = false;
                        dgcPP.Visible = false;
                        dgcDataWystawienia.Visible = false;
                        dgcTerminZaplaty.Visible = false;
                    }
                    dgcDataOperacji.Visible = false;
                    dgcNrDow.Visible = false;
                    break;

                // Any other settlement type shows document-style columns: all invoice dates and
                // the VAT and PP columns are hidden.
                default:
                    dgcDataWystawienia.Visible = false;
                    dgcDataZaplaty.Visible = false;
                    dgcTerminZaplaty.Visible = false;
                    dgcVatP.Visible = false;
                    dgcPP.Visible = false;
                    break;
            }

            this.frmSettings = new FormSettingStore(base.Name);
        }

        /// <summary>
        /// Reloads all rows from the procedure and rebinds both the grid and the navigator. It then
        /// sets the title and the selection mode and tries to return to the row whose ID column
        /// equals the argument; pass -1 to skip that step.
        /// </summary>
        private void LoadData(int ID)
        {
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                // The last procedure argument is passed as the literal 0. Guid.Empty identifiers
                // are sent as SQL NULL.
                SqlCommand cmd = new SqlCommand(
                    "exec fkn_WybrFaktury @JK,@RokObr,@Rozrachunki,@Strona,@IDKontr,@UIDPracownika,@IDUrzedu,@UIDKonta,@TakIns,0",
                    CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@RokObr", _RokObr ?? "");
                cmd.Parameters.AddWithValue("@Rozrachunki", _Rozrachunki);
                cmd.Parameters.AddWithValue("@Strona", _Strona);
                cmd.Parameters.AddWithValue("@IDKontr", _IDKontr);
                cmd.Parameters.AddWithValue("@UIDPracownika", _UID_tblPracownicy == Guid.Empty ? (object)DBNull.Value : _UID_tblPracownicy);
                cmd.Parameters.AddWithValue("@IDUrzedu", _IDUrzedu);
                cmd.Parameters.AddWithValue("@UIDKonta", _UID_fktPlanKont == Guid.Empty ? (object)DBNull.Value : _UID_fktPlanKont);
                cmd.Parameters.AddWithValue("@TakIns", _TakIns ? 1 : 0);

                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads the primary key information of the result into the table's
                // schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException e1)
            {
                // Only SQL errors are caught. The empty table is still bound below, so the title
                // falls to one of the "Brak" texts.
                MessageBox.Show(e1.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // Obsługa etykiet formy
            if (bs.Count == 0)
            {
                // Rozrachunki 2 with Strona 0 and Rozrachunki 3 with Strona 1 are treated as
                // unpaid-invoice lists. The two mirrored pairs are treated as paid-invoice lists.
                if ((_Rozrachunki == 2 && _Strona == 0) || (_Rozrachunki == 3 && _Strona == 1))
                    this.Text = "Brak niezapłaconych faktur";
                else if ((_Rozrachunki == 2 && _Strona == 1) || (_Rozrachunki == 3 && _Strona == 0))
                    this.Text = "Brak zapłaconych faktur";
                else
                    this.Text = "Brak dokumentów";
            }
            else
            {
                // Unpaid invoices, and inserted documents without a currency, allow picking
                // several rows. Paid invoices and other documents allow only one.
                if ((_Rozrachunki == 2 && _Strona == 0) || (_Rozrachunki == 3 && _Strona == 1))
                {
                    this.Text = "Wybierz faktury do zapłaty";
                    _TakZbior = true;
                }
                else if ((_Rozrachunki == 2 && _Strona == 1) || (_Rozrachunki == 3 && _Strona == 0))
                {
                    this.Text = "Wybierz zapłaconą fakturę\'";
                }
                else if (_TakIns && _IDWaluty.Length == 0)
                {
                    this.Text = "Wybierz dokumenty";
                    _TakZbior = true;
                }
                else
                {
                    this.Text = "Wybierz dokument";
                }
            }

            // bs.Find returns -1 when the ID is no longer present. In that case the position stays
            // on the first row.
            if (ID > -1)
            {
                int temp = bs.Find("ID", ID);
                if (temp >= 0)
                    bs.Position = temp;
            }

            lblKwota.Text = "";
            lblVat.Text = "";
            lblRoznica.Text = "";

            // In collective mode the totals are cleared here. The caller must run Zmien afterwards
            // to fill the labels again.
            if (_TakZbior)
            {
                _KwotaR = 0;
                _KwotaW = 0;
                _KwotaVatR = 0;
                _KwotaVatW = 0;
                dgMain.MultiSelect = true;
            }
            else
            {
                dgMain.MultiSelect = false;
            }
        }

        /// <summary>
        /// Save takes the collective path whenever _TakZbior is set, even if only one row was
        /// ticked. PowrotZ then falls back to Powrot itself.
        /// </summary>
        private void SaveData()
        {
            if (_TakZbior)
                // wybór z kilku faktur lub dokumentów zbiorczo
                PowrotZ();
            else
                // wybór pojedynczej faktury lub dokumentu
                Powrot();
        }

        /// <summary>
        /// Reloads the rows while keeping the current row. Any ticks made only in the grid are
        /// replaced by the Tak values the procedure returns.
        /// </summary>
        private void RefreshIt()
        {
            int ID = -1;

            // Zapamiętanie bieżącego ID
            if (bs.Count > 0)
            {
                // Reads the ID of the current row before LoadData replaces the binding source, so
                // the same row can be found again afterwards.
                ID = (int)((DataRowView)bs[bs.Position])["ID"];
            }

            F_ProgressForm progress = new F_ProgressForm
            {
                HideProgressBar = true,
                StepMsg = "Ładowanie danych",
                InfoMsg = "Faktury / dokumenty"
            };
            progress.Show();
            // Lets the progress window paint before the synchronous load blocks the UI thread.
            Application.DoEvents();

            try
            {
                LoadData(ID);
                // LoadData has blanked the labels, so the totals are rebuilt from the reloaded
                // rows.
                if (_TakZbior)
                {
                    Zmien();
                }
            }
            finally
            {
                progress.Close();
            }
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Export is skipped when no rows are bound.
            if (bs.Count > 0)
            {
                CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            // Runs once when the form first appears. It restores the saved layout, loads data and,
            // in collective mode, prepares the split-payment box and the totals.
            frmSettings.ApplySettings(this);
            
            F_ProgressForm progress = new F_ProgressForm
            {
                HideProgressBar = true,
                StepMsg = "Ładowanie danych",
                InfoMsg = "Faktury / dokumenty"
            };
            progress.Show();
            Application.DoEvents();

            lblKwota.Text = "";
            lblRoznica.Text = "";

            try
            {
                LoadData(-1);
            }
            finally
            {
                progress.Close();
            }

            if (_TakZbior)
            {
                // The split-payment box becomes usable only in this case. If any row has PP equal
                // to "TAK", the box starts checked, so Zmien includes VAT from the start.
                if (_TakSP && _IDWaluty.Length == 0)
                {
                    // podzielona płatność
                    chSP.Checked = false;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["PP"] != DBNull.Value && (string)dt.Rows[i]["PP"] == "TAK")
                        {
                            chSP.Checked = true;
                        }
                    }
                    chSP.Visible = true;
                }
                Zmien();
            }
        }

        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // The form has KeyPreview set, so these shortcuts are checked before the grid's own
            // KeyDown handler.
            AcceleratorKey sKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(sKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:   
                        this.Close();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    // Filter and Search shortcuts have no action here, but they are still marked
                    // as handled below.
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        private void dgMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                _ = dgMain.PointToClient(Cursor.Position);
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes come from header clicks and are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (_TakZbior)
                {
                    // Obsługa zbiorczego wyboru
                    if (dgMain.CurrentRow?.DataBoundItem is DataRowView row)
                    {
                        // Toggles the tick: an unticked row gets the next counter value and a
                        // ticked row is reset to 0.
                        row.BeginEdit();
                        if (Convert.ToInt32(row["Tak"]) == 0)
                        {
                            k++;
                            row["Tak"] = k;
                        }
                        else
                        {
                            row["Tak"] = 0;
                        }
                        row.EndEdit();
                        // Refreshes the current row so CellFormatting repaints its background.
                        // Zmien then recomputes the totals.
                        bs.ResetCurrentItem();
                        Zmien();
                    }
                }
                else
                {
                    // Obsługa pojedynczego wyboru
                    Powrot();
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        /// <summary>
        /// Returns the current row to an open F_Dekret_Edit, or to nothing if none is open, and
        /// always closes the form, even when the list is empty.
        /// </summary>
        private void Powrot()
        {
            if (bs.Count > 0)
            {
                // Zwracaj zawsze zaznaczoną w gridzie fakturę
                DataRowView row = (DataRowView)bs[bs.Position];

                _KwotaW = 0;
                _KwotaVatW = 0;

                // Without a currency the amount is Kwota. VAT is added only when the split-payment
                // box is visible and checked. With a currency only KwotaW is used and the VAT
                // stays 0.
                if (_IDWaluty.Length == 0)
                {
                    if (row["Kwota"] != DBNull.Value)
                    {
                        _KwotaW = (decimal)row["Kwota"];
                    }
                    if (chSP.Visible && chSP.Checked)
                    {
                        if (row["VatP"] != DBNull.Value)
                        {
                            _KwotaVatW = (decimal)row["VatP"];
                        }
                    }
                }
                else
                {
                    if (row["KwotaW"] != DBNull.Value)
                    {
                        _KwotaW = (decimal)row["KwotaW"];
                    }
                }


                F_Dekret_Edit frm = CommonInfo.FindFormOpen<F_Dekret_Edit>();
                // A null or DBNull invoice number is sent as "brak". Konto and UID_s are cast
                // directly.
                frm?.UstawFaktura(row["Faktura"] as string ?? "brak", (string)row["Konto"], _KwotaW, _KwotaVatW, (Guid)row["UID_s"]);
            }

            this.Close();
        }

        /// <summary>
        /// Counts the ticked rows and writes each one's Tak value into the temporary table #Pozycje
        /// on the shared connection. Two or more ticked rows are passed on as a set; otherwise the
        /// single ticked row, or the current row if none is ticked, goes through Powrot.
        /// </summary>
        private void PowrotZ()
        {
            // Split-payment flag sent to UstawFaktury: 1 when the box is checked, which can only
            // happen after Shown has made it visible.
            byte tak = 0;
            int idTemp = -1;
            if (chSP.Checked)
            {
                tak = 1;
            }

            // sprawdzenie ilości zaznaczonych faktur w gridzie
            int i = 0;
            // dgMain.Rows holds only the rows that pass the current bs.Filter. Ticked rows that
            // are filtered out are neither counted nor written.
            for (int j = 0; j < dgMain.Rows.Count; j++)
            {
                DataRowView drv = (DataRowView)dgMain.Rows[j].DataBoundItem;

                if ((int)drv["Tak"] > 0)
                {
                    i++;
                    idTemp = (int)drv["ID"];
                    CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #Pozycje SET Tak={0} WHERE ID={1}", (int)drv["Tak"], (int)drv["ID"]));
                }
            }

            // The difference passed here is the one last computed by Zmien, not a value recomputed
            // in this method.
            if (i > 1)
            {
                F_Dekret_Edit frm = CommonInfo.FindFormOpen<F_Dekret_Edit>();
                frm?.UstawFaktury(tak, _KwotaR);
                this.Close();
            }
            else
            {
                // With exactly one ticked row, the position moves to it so Powrot returns that row
                // rather than whichever row is current.
                if (idTemp > 0)
                {
                    int temp = bs.Find("ID", idTemp);
                    if (temp >= 0)
                        bs.Position = temp;
                }
                Powrot();
            }
        }

        /// <summary>
        /// Recomputes the ticked total, the VAT total and the differences from every visible row
        /// and writes them to the three labels. It does nothing outside collective mode.
        /// </summary>
        private void Zmien()
        {
            if (!_TakZbior) return;

            _KwotaW = 0;
            _KwotaVatW = 0;
            _KwotaVatR = 0;
            lblVat.Text = "";

            // For example, with _Kwota 1000 and ticked rows of 600 and 300, the sum is 900 and the
            // label shows a difference of 100.00.
            for (int i = 0; i < dgMain.Rows.Count; i++)
            {
                DataRowView row = (DataRowView)dgMain.Rows[i].DataBoundItem;
                if (row["Tak"] != DBNull.Value && Convert.ToInt32(row["Tak"]) > 0)
                {
                    if (_IDWaluty.Length == 0)
                    {
                        if (row["Kwota"] != DBNull.Value)
                        {
                            _KwotaW += (decimal)row["Kwota"];
                        }
                        if (chSP.Checked)
                        {
                            if (row["VatP"] != DBNull.Value)
                            {
                                _KwotaVatW += (decimal)row["VatP"];
                            }
                            // The VAT label is cleared before the loop and updated here for each
                            // chosen row.
                            if (_KwotaVatW == 0)
                                lblVat.Text = "";
                            else
                                lblVat.Text = "(vat: " + _KwotaVatW.ToString("N2") + " )";

                            // The VAT difference is recalculated after each ticked row, so its
                            // final value uses the whole sum. For example, 230 minus 100 minus 50
                            // gives 80.
                            if (_Kwota != 0)
                            {
                                _KwotaVatR = _KwotaVat - _KwotaVatW;
                            }
                        }
                    }
                    else
                    {
                        if (row["KwotaW"] != DBNull.Value)
                        {
                            _KwotaW += (decimal)row["KwotaW"];
                        }
                    }
                }
            }

            lblKwota.Text = _KwotaW.ToString("N2");

            // When no expected amount was given, the difference label stays empty and _KwotaR
            // keeps its previous value.
            if (_Kwota != 0)
            {
                _KwotaR = _Kwota - _KwotaW;

                // The label appears when either the amount difference or the VAT difference is
                // non-zero. The VAT part is added only if it is non-zero.
                if (_KwotaR != 0 || _KwotaVatR != 0)
                {
                    lblRoznica.Text = "Różnica    " + _KwotaR.ToString("N2");
                    if (_KwotaVatR != 0)
                    {
                        lblRoznica.Text = lblRoznica.Text + "  (vat:  " + _KwotaVatR.ToString("N2") + ")";
                    }
                }
                else
                {
                    lblRoznica.Text = "";
                }
            }
            else
            {
                lblRoznica.Text = "";
            }
        }

        /// <summary>
        /// Enter behaves like a double click, Space only toggles a tick in collective mode, and
        /// Escape closes the form without returning a choice.
        /// </summary>
        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                if (_TakZbior)
                {
                    if (dgMain.CurrentRow?.DataBoundItem is DataRowView row)
                    {
                        row.BeginEdit();
                        if (Convert.ToInt32(row["Tak"]) == 0)
                        {
                            k++;
                            row["Tak"] = k;
                        }
                        else
                        {
                            row["Tak"] = 0;
                        }
                        row.EndEdit();
                        bs.ResetCurrentItem();
                        Zmien();
                    }
                }
                else
                {
                    Powrot();
                }
            }
            else if (e.KeyCode == Keys.Space)
            {
                // Same toggle as for Enter, but without BeginEdit and EndEdit around the change.
                if (_TakZbior)
                {
                    if (dgMain.CurrentRow?.DataBoundItem is DataRowView row)
                    {
                        if (Convert.ToInt32(row["Tak"]) == 0)
                        {
                            k++;
                            row["Tak"] = k;
                        }
                        else
                        {
                            row["Tak"] = 0;
                        }
                        bs.ResetCurrentItem();
                        Zmien();
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Ticked rows get a MistyRose background in every cell, and the PP column shows "TAK"
        /// values in red.
        /// </summary>
        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgMain.Rows[e.RowIndex].DataBoundItem is DataRowView drv)
            {
                if (drv["Tak"] != DBNull.Value && Convert.ToInt32(drv["Tak"]) > 0)
                {
                    e.CellStyle.BackColor = Color.MistyRose;
                }
                if (dgMain.Columns[e.ColumnIndex].Name == "UIDk")
                {
                    if (drv["UIDk"] != DBNull.Value && (Guid)drv["UIDk"] != _UID_fktPlanKont)
                    {
                        e.CellStyle.BackColor = Color.RosyBrown;
                    }
                }
                // Compares against the column's Name, not its DataPropertyName.
                if (dgMain.Columns[e.ColumnIndex].Name == "dgcPP")
                {
                    if (drv["PP"] != DBNull.Value && (string)drv["PP"] == "TAK")
                    {
                        e.CellStyle.ForeColor = Color.Red;
                    }
                }
            }
        }

        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnFilter_Click(object sender, EventArgs e)

        {
            FilterIt();
        }

        /// <summary>
        /// Finds the next row whose Faktura value starts with the typed text, ignoring case. The
        /// search starts after the current row and wraps round to the top.
        /// </summary>
        private void SearchIt()
        {
            if (bs.Count <= 0) return;

            string s = btnFaktura.Text.Trim();
            bool boolStart = false;
            if (s.Length == 0) return;

            s = s.ToUpper();

            int temp = -1;

            // Poszukiwanie : aktualna pozycja -> ostatnia pozycja
            int i = bs.Position + 1;
            // When the current row is the last one, the first pass already starts at 0 and covers
            // every row, so the second pass is skipped.
            if (i >= bs.Count)
            {
                boolStart = true;
                i = 0;
            }

            while (i < bs.Count)
            {
                string val = Convert.ToString(((DataRowView)bs[i])["Faktura"]);
                if (val.Length >= s.Length && val.Substring(0, s.Length).ToUpper() == s)
                {
                    temp = i;
                    // Setting i to the grid's row count ends the loop. The grid shows exactly the
                    // binding source's rows because adding rows is disabled.
                    i = dgMain.RowCount;
                }
                i += 1;
            }

            // Poszukiwanie : pierwsza pozycja -> aktualna pozycja
            if (temp == -1 && !boolStart)
            {
                // This pass scans the whole list again, so if the only match is the current row,
                // that row is simply selected again.
                i = 0;
                while (i < bs.Count)
                {
                    string val = Convert.ToString(((DataRowView)bs[i])["Faktura"]);
                    if (val.Length >= s.Length && val.Substring(0, s.Length).ToUpper() == s)
                    {
                        temp = i;
                        i = dgMain.RowCount;
                    }
                    i += 1;
                }
            }

            // For example, with rows FV/1, FV/2 and KP/1, the current row FV/1 and the text "fv",
            // the first pass finds FV/2. Pressing Enter again wraps round to FV/1.
            if (temp > -1)
                bs.Position = temp;
        }

        /// <summary>
        /// Lets the user build a filter on invoice number and amount in a modal dialog offset 20
        /// pixels from this form, then applies the result to the current binding source.
        /// </summary>
        private void FilterIt()
        {
            FilterDefinition[] filterDef = (FilterDefinition[])FilterDefinition.Builder()
                .AddString("Faktura", "Faktura")
                .AddNumber("Kwota", "Kwota");
            F_FilterBuilderForm frm = new F_FilterBuilderForm(filterDef)
            {
                DefaultField = "Faktura",
                Location = new Point(this.Location.X + 20, this.Location.Y + 20)
            };
            frm.ShowDialog();

            // LoadData creates a new binding source, so a refresh shows all rows again even though
            // the button may still look checked.
            bs.Filter = frm.GetFiter();
            btnFilter.Checked = (bs.Filter != string.Empty);
        }

        /// <summary>
        /// Only Enter in the toolbar search box starts a search.
        /// </summary>
        private void btnFaktura_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SearchIt();
            }
        }

    }
}
