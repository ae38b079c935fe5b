/*
 * Shows a list of selling prices for one item and one customer and lets the user pick one row. The
 * constructor stores the price kind, warehouse, customer, date, item keys, currency and gross
 * flag. It then looks up the customer's payer and market segment in tblKlienci, sets which grid
 * columns show and calls LoadData. LoadData builds one of four SQL queries, chosen by the price
 * kind and, for kind 1, by the toggle button, fills a fresh DataTable and rebinds grid and
 * navigator through a fresh BindingSource. Enter, double-click or the choose button close with OK
 * when a bound row is current, and CurrPrice and CurrDiscount read that row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace ElteTec
{
    /// <summary>
    /// Historia cen sprzedaży produktu dla odbiorcy
    /// </summary>
    public class F_DokMagSzcz_Ceny : Form
    {
        #region Deklaracje zmiennych
        /// <summary>
        /// Adapter from the most recent LoadData call; a new one is created on every load.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Both bs and dt are replaced with new instances by every LoadData call, so a reference
        /// taken before a reload points at the old data; the grid is rebound to the new pair at the
        /// end of LoadData.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();

        private readonly short _nrMag = -1;
        /// <summary>
        /// Starts as the customer passed in, but the constructor overwrites it with the payer ID
        /// from tblKlienci before any query runs.
        /// </summary>
        private readonly int _idOdbiorcy = -1;
        private readonly short _wk = -1;
        private readonly string _indeks = string.Empty;
        private readonly string _waluta = string.Empty;
        private readonly string _walutaDomyslna = string.Empty;
        /// <summary>
        /// Market segment from tblKlienci; stays empty when the customer row is missing or its
        /// SymbolRynku is null.
        /// </summary>
        private readonly string _segmentRynku = string.Empty;
        /// <summary>
        /// 0 selects price lists valid on _dataDok, 1 selects warehouse document history (two
        /// tables, switched by btnObrot2000), any other value selects sales document history.
        /// </summary>
        private readonly int _typCeny;
        private readonly DateTime _dataDok;
        private readonly bool _brutto;
        /// <summary>
        /// Cost price used for the markup column, which is only computed when this is above zero
        /// and the currency is the default one.
        /// </summary>
        private readonly decimal _cenaDostawy;
        #endregion

        #region Konstruktor
        public F_DokMagSzcz_Ceny(short typCeny, short nrMag, int idOdbiorcy, DateTime dataDok,
            short wk, string indeks, string waluta, string walDomyslna, bool brutto, decimal cenaDostawy)
        {
            InitializeComponent();
            
            // Temporary binding; LoadData rebinds the grid to its own BindingSource. With
            // AutoGenerateColumns off, only the designer columns show, matched to result columns
            // by DataPropertyName.
            this.dgMain.DataSource = this.dt;
            this.dgMain.AutoGenerateColumns =false;
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);

            this._typCeny = typCeny;
            this._idOdbiorcy = idOdbiorcy;
            this._nrMag = nrMag;
            this._wk = wk;
            this._indeks = indeks;
            // An empty currency falls back to the default, which matches the ISNULL(Waluta,
            // @WalutaDomyslna) = @Waluta test in every query, so rows with no currency match a
            // document in the default currency.
            this._waluta = waluta == string.Empty ? walDomyslna : waluta;
            this._walutaDomyslna = walDomyslna;
            this._dataDok = dataDok;
            this._brutto = brutto;
            this._cenaDostawy = cenaDostawy;
            
            this.dgcCena.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcUpust.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcNarzut.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            
            // The column layout has to match the columns the chosen query in LoadData returns.
            if (typCeny == 0)
            {
                this.dgcDataWystawienia.HeaderText = "Ważny od";
                this.dgcDataWystawienia.DataPropertyName ="WazneOd";
                this.dgcUpust.Visible = false;
                // Same condition LoadData uses to add the Narzut column to the query, so the
                // column is only shown when data for it exists.
                if (cenaDostawy > 0
                    && this._waluta.Equals(this._walutaDomyslna, StringComparison.InvariantCulture))
                {
                    this.dgcNarzut.Visible = true;
                    this.dgcNarzut.DataPropertyName = "Narzut";
                }
                this.dgcNrDokum.Visible = false;
            }
            else
            {
                this.dgcSegment.Visible = false;
                this.dgcTyp.Visible = false;
                // Only the sales-document query (the last branch in LoadData) returns NrDokum.
                if (typCeny == 1)
                    this.dgcNrDokum.Visible = false;
            }

            // The toggle only changes the kind 1 query, so it is hidden for the others.
            this.btnObrot2000.Visible = typCeny ==1;

            // Swaps the customer ID for its payer: customer 15 with IDPlatnika 7 makes all queries
            // use 7; a null IDPlatnika keeps 15. With no row found, the ID is unchanged and the
            // segment stays empty. This must run before LoadData.
            var dtOdbiorca = CommonInfo.OpenSQLDataTable($"select ISNULL(IDPlatnika,IDODbiorcy) AS IDPlatnika, SymbolRynku from tblKlienci WHERE IDOdbiorcy={_idOdbiorcy}", false, null);
            if (dtOdbiorca.Rows.Count > 0)
            {
                _idOdbiorcy = (int)dtOdbiorca.Rows[0]["IDPlatnika"];
                _segmentRynku = dtOdbiorca.Rows[0]["SymbolRynku"] as string ?? string.Empty;
            }

            LoadData();
        }

        #endregion

        #region Metody Publiczne
        /// <summary>
        /// Price of the row current in bs, or 0 when there is none, for example after an empty
        /// result; the grid is bound to bs, so the current row follows the grid selection.
        /// </summary>
        public decimal CurrPrice()
        {
            if (bs.Current != null)
                return (decimal)((DataRowView)bs.Current)["Cena"];
            else
                return 0;
        }
        /// <summary>
        /// Like CurrPrice, but a null Upust also yields 0.
        /// </summary>
        public decimal CurrDiscount()
        {
            if (bs.Current != null)
            {
                if (((DataRowView)bs.Current)["Upust"] != DBNull.Value)
                    return (decimal)((DataRowView)bs.Current)["Upust"];
                else
                    return 0;
            }
            else
                return 0;
        }
        #endregion

        #region Procedury

        /// <summary>
        /// ładuje dane z bazy
        /// </summary>
        public void LoadData()
        {
            // Fresh instances so that a reload from the toggle does not add rows to the old table.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                string query;
                if(_typCeny == 0)
                {
                    string narzut = string.Empty;
                    if (this._cenaDostawy > 0
                        && this._waluta.Equals(this._walutaDomyslna, StringComparison.InvariantCulture))
                    {
                        // LiczycWStu 0 gives net price over cost times 100: price 120 and cost 100
                        // give 120.00. Otherwise it gives margin on the net price: (120 - 100) /
                        // 120 * 100 = 16.67. Both are rounded to two places.
                        if ((Convert.ToInt16(CommonInfo.ReturnSingleValueFromSQL("SELECT LiczycWStu FROM tslMagazyn WHERE Nr_Mag=" + this._nrMag.ToString())) == 0))
                        {
                            //Narzut przy wyliczaniu ceny od wartości ceny netto
                            narzut = ", ROUND(CenaZbytuNetto/NULLIF({0},0)*100,2) AS Narzut";
                            this.dgcNarzut.HeaderText = "Narzut %";
                        }
                        else
                        {
                            //Marża przy wyliczaniu ceny od wartości ceny netto
                            narzut = ", ROUND(((CenaZbytuNetto-{0})/CenaZbytuNetto)*100,2) AS Narzut";
                            this.dgcNarzut.HeaderText = "Marża %";
                        }

                        // Invariant "0.00" keeps a dot as the decimal separator whatever the UI
                        // culture (12.5 becomes "12.50"). The cost is substituted here, before the
                        // text is placed into {9} of the main query.
                        narzut = string.Format(narzut, _cenaDostawy.ToString("0.00",  CultureInfo.InvariantCulture));
                    }

                    // There is one branch per price list type: for this customer, for the market
                    // segment, for the warehouse, and central. Each branch returns at most one
                    // row, so the grid holds at most four rows, in that order. A list counts only
                    // when the document date is on or after WazneOd and not after WazneDo; an
                    // empty WazneDo leaves the list open-ended. A list with no currency counts as
                    // being in the default currency.
                    query = @"select TOP 1 Typ, CenaZbytu{6} AS Cena, WazneOd {9} from tblCennik where WK={0} AND Indeks=@Indeks AND Typ ='Dla klienta' AND ISNULL(Waluta, @WalutaDomyslna) = @Waluta AND '{4}'>=WazneOd AND '{4}'<=ISNULL(WazneDo, '{4}') AND IDOdbiorcy={7}  
                                            UNION ALL 
                                            SELECT TOP 1 Typ, CenaZbytu{6} AS Cena, WazneOd {9} from tblCennik where WK={0} AND Indeks=@Indeks AND Typ ='Segment rynkowy' AND ISNULL(Waluta, @WalutaDomyslna) = @Waluta AND '{4}'>=WazneOd AND '{4}'<=ISNULL(WazneDo, '{4}') AND SymbolRynku=@SymbolRynku 
                                            UNION ALL
                                            SELECT TOP 1 Typ, CenaZbytu{6} AS Cena, WazneOd {9} from tblCennik where WK={0} AND Indeks=@Indeks AND Typ ='Oddziałowy' AND ISNULL(Waluta, @WalutaDomyslna) = @Waluta AND '{4}'>=WazneOd AND '{4}'<=ISNULL(WazneDo, '{4}') AND Nr_Mag={5} 
                                            UNION ALL
                                            select TOP 1 Typ, CenaZbytu{6} AS Cena, WazneOd {9} from tblCennik where WK={0} AND Indeks=@Indeks AND Typ ='Centralny' AND ISNULL(Waluta, @WalutaDomyslna) = @Waluta AND '{4}'>=WazneOd AND '{4}'<=ISNULL(WazneDo, '{4}') ";
                    // Placeholders used: {0} WK, {4} date as yyyyMMdd (read by SQL Server
                    // regardless of language setting), {5} warehouse, {6} suffix choosing
                    // CenaZbytuBrutto or CenaZbytuNetto, {7} payer, {9} Narzut column or empty.
                    // Item, currencies and segment go in as parameters instead.
                    query = string.Format(query, this._wk, this._indeks, this._walutaDomyslna, this._waluta, this._dataDok.ToString("yyyyMMdd"), this._nrMag,
                        this._brutto ? "Brutto" : "Netto", this._idOdbiorcy, this._segmentRynku, narzut);
                }
                else if(_typCeny==1)
                {
                    if (this.btnObrot2000.Checked)
                    {                        
                        // Last 10 lines from tblDokTrans for this customer, warehouse and item
                        // whose document code has FnDok 2, newest first. {0} set to 0 picks the
                        // net Cena, 1 picks CenaBrutto, and a null discount shows as 0.
                        query = @"SELECT TOP 10 CASE WHEN {0}=0 THEN DS.Cena ELSE DS.CenaBrutto END AS Cena, ISNULL(DS.UpustProcent,0) AS Upust, DT.Data_wystawienia AS DataWystawienia FROM tblDokTrans DT
INNER JOIN tblDokTransSzcz DS ON DS.UID_MainTab=DT.UID
LEFT JOIN tslKodyDok KD ON KD.Nr_Mag = DT.Nr_Mag AND KD.KodDok=DT.KodDok
WHERE DT.Nr_Mag = {1} AND DT.IDOdbiorcy={2} AND DS.WK={3} AND DS.Indeks = @Indeks AND KD.FnDok=2 AND ISNULL(DT.Waluta, @WalutaDomyslna) = @Waluta
ORDER BY DT.Data_wystawienia DESC";   
                        // Only placeholders {0} to {3} occur in the text; the item and currencies
                        // are sent as parameters.
                        query = string.Format(query, this._brutto ? 1 : 0, this._nrMag, this._idOdbiorcy, this._wk, this._indeks, this._walutaDomyslna, this._waluta);
                    }
                    else
                    {
                        // Last 20 lines from tblDokMag, newest first. When the document code's
                        // Detal flag equals the requested gross flag, CenaDok is shown as stored.
                        // Otherwise it goes through Fn_CenaPrzeliczona (gross requested) or
                        // Fn_CenaPrzeliczonaPar (net requested) with the line's VAT.
                        query = @"select TOP 20 CASE 
                                                            WHEN KD.Detal={0} THEN DS.CenaDok 
				                                            ELSE CASE 
                                                                    WHEN {0} = 1 THEN dbo.Fn_CenaPrzeliczona(DS.CenaDok, NULL, NULL, NULL, DS.VAT) 
							                                        ELSE dbo.Fn_CenaPrzeliczonaPar(DS.CenaDok, NULL, NULL, NULL, DS.VAT)  
                                                                 END
							                               END AS Cena, DS.Upust, DM.DataWystawienia from tblDokMag DM
                                        INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
                                        INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok=DM.KodDok
                                        WHERE DM.Nr_Mag = {1} AND DM.IDODbiorcy={2} AND DS.WK={3} AND DS.Indeks = @Indeks AND KD.FnDok=2 AND ISNULL(DM.IDWaluty, @WalutaDomyslna) = @Waluta
                                        ORDER BY DM.DataWystawienia DESC";
                        query = string.Format(query, this._brutto ? 1 : 0, this._nrMag, this._idOdbiorcy, this._wk, this._indeks, this._walutaDomyslna, this._waluta);
                    }
                }
                else
                {
                    // Same pattern over tblDokSprz, with the flag taken from ZawszeOdBrutto of
                    // Fn_TypyDokSprz. It filters on IDPlatnika, which is the payer ID resolved in
                    // the constructor, and also returns NrDokum.
                    query = @"select TOP 20 CASE 
                                                            WHEN TS.ZawszeOdBrutto={0} THEN DSS.Cena 
				                                            ELSE CASE 
                                                                    WHEN {0} = 1 THEN dbo.Fn_CenaPrzeliczona(DSS.Cena, NULL, NULL, NULL, DSS.VAT) 
							                                        ELSE dbo.Fn_CenaPrzeliczonaPar(DSS.Cena, NULL, NULL, NULL, DSS.VAT)  
                                                                 END
							                               END AS Cena, 
                                        DSS.Upust, DS.NrDokum, DS.DataWystawienia from tblDokSprz DS
                                        INNER JOIN dbo.Fn_TypyDokSprz() TS ON TS.Typ=DS.Typ
                                        INNER JOIN tblDokSprzSzcz DSS ON DSS.ID_DokSprz = DS.ID
                                        WHERE DS.Nr_Mag = {1} AND DS.IDPlatnika={2} AND DSS.WK={3} AND DSS.Indeks = @Indeks AND ISNULL(DS.IDWaluty, @WalutaDomyslna) = @Waluta 
                                        ORDER BY DS.DataWystawienia DESC";
                    query = string.Format(query, this._brutto ? 1 : 0, this._nrMag, this._idOdbiorcy, this._wk, this._indeks, this._walutaDomyslna, this._waluta);
                }
                // @SymbolRynku is only referenced by the kind 0 query; the other queries just
                // carry it.
                SqlCommand cmd = new SqlCommand(query, CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@Indeks", this._indeks ?? string.Empty);
                cmd.Parameters.AddWithValue("@WalutaDomyslna", this._walutaDomyslna ?? string.Empty);
                cmd.Parameters.AddWithValue("@Waluta", this._waluta ?? string.Empty);
                cmd.Parameters.AddWithValue("@SymbolRynku", this._segmentRynku ?? string.Empty);
                da = new SqlDataAdapter(cmd);
                // Lets Fill create the columns and any key information in the empty new table.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(this.dt);

                // bs gets the table only when the load succeeds; after an SqlException it has no
                // source and the grid shows nothing.
                bs.DataSource = this.dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd",
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs whether or not the load succeeded; this rebinding is what makes grid and
            // navigator show the new table.
            this.dgMain.DataSource = bs;
            this.bindingNavi.BindingSource = bs;
        }

        #endregion

        #region KeyDown
        /// <summary>
        /// Obsługuje zdarzenie naciśnięcia klawisza
        /// </summary>
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees keys before the grid.
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            // Any mapped accelerator is marked handled and stops here, even one other than Exit,
            // so Escape and Enter only reach the code below when they are not mapped.
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        {
                            this.DialogResult = DialogResult.Cancel;
                            this.Close();
                        }
                        break;
                }
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                e.Handled = true;
            }
            else if(e.KeyCode == Keys.Enter)
            {
                this.WybierzCene();
                e.Handled = true;
            }            
        }      

        #endregion
        
        #region ZdarzeniaSender

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            this.WybierzCene();
        }

        /// <summary>
        /// Returns OK only when the grid's current row is bound to data, otherwise Cancel, as with
        /// an empty result; the form closes in both cases.
        /// </summary>
        private void WybierzCene()
        {
            if (this.dgMain.CurrentRow == null || this.dgMain.CurrentRow.DataBoundItem == null)
                this.DialogResult = DialogResult.Cancel;
            else
                this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            WybierzCene();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// CheckOnClick flips Checked before this runs; the caption is updated and LoadData reruns
        /// so the kind 1 query reads the table that matches Checked.
        /// </summary>
        private void bbiObrot2000_CheckedChanged(object sender, EventArgs e)
        {
            if (btnObrot2000.Checked)
                btnObrot2000.Text = "Pokaż z RENRONEX-Obrót.NET";
            else
                btnObrot2000.Text = "Pokaż z RENRONEX-Obrót 2000";

            LoadData();
        }
        #endregion               

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not from the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Deklaracje komponentów
        /// <summary>
        /// Container that owns the binding navigator; it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Handles any form initialization required prior to the user interface loading and being viewed.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_DokMagSzcz_Ceny));
            dgMain = new DataGridView();
            bindingNavi = new BindingNavigator(components);
            bindingNavigatorCount = new ToolStripLabel();
            bindingNaviMoveFirst = new ToolStripButton();
            sep1 = new ToolStripSeparator();
            bindingNaviMovePrevious = new ToolStripButton();
            bindingNaviPosition = new ToolStripTextBox();
            sep2 = new ToolStripSeparator();
            bindingNaviMoveNext = new ToolStripButton();
            bindingNavigatorMoveLastItem = new ToolStripButton();
            sep3 = new ToolStripSeparator();
            btnChoose = new ToolStripButton();
            btnObrot2000 = new ToolStripButton();
            btnExit = new ToolStripButton();
            dgcTyp = new DataGridViewTextBoxColumn();
            dgcSegment = new DataGridViewTextBoxColumn();
            dgcNrDokum = new DataGridViewTextBoxColumn();
            dgcDataWystawienia = new DataGridViewTextBoxColumn();
            dgcCena = new DataGridViewTextBoxColumn();
            dgcUpust = new DataGridViewTextBoxColumn();
            dgcNarzut = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)dgMain).BeginInit();
            ((ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            SuspendLayout();
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.LightCyan;
            dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcTyp, dgcSegment, dgcNrDokum, dgcDataWystawienia, dgcCena, dgcUpust, dgcNarzut });
            dgMain.Dock = DockStyle.Fill;
            dgMain.Location = new Point(0, 26);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new Size(727, 294);
            dgMain.TabIndex = 12;
            dgMain.DoubleClick += dgMain_DoubleClick;
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnChoose, btnObrot2000, btnExit });
            bindingNavi.Location = new Point(0, 0);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new Size(727, 26);
            bindingNavi.TabIndex = 11;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new Size(35, 23);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new Size(23, 23);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new Size(6, 26);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new Size(23, 23);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Font = new Font("Segoe UI", 10.5F);
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new Size(89, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new Size(6, 26);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new Size(23, 23);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new Size(23, 23);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new Size(6, 26);
            // 
            // btnChoose
            // 
            btnChoose.Image = (Image)resources.GetObject("btnChoose.Image");
            btnChoose.ImageTransparentColor = Color.Magenta;
            btnChoose.Name = "btnChoose";
            btnChoose.Size = new Size(110, 23);
            btnChoose.Text = "Wybierz cenę";
            btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
            btnChoose.Click += btnChoose_Click;
            // 
            // btnObrot2000
            // 
            btnObrot2000.CheckOnClick = true;
            btnObrot2000.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnObrot2000.Image = (Image)resources.GetObject("btnObrot2000.Image");
            btnObrot2000.ImageTransparentColor = Color.Magenta;
            btnObrot2000.Name = "btnObrot2000";
            btnObrot2000.Size = new Size(159, 23);
            btnObrot2000.Text = "Pokaż z P88Obrót 2000";
            btnObrot2000.ToolTipText = "Przełącz widok cen";
            btnObrot2000.CheckedChanged += bbiObrot2000_CheckedChanged;
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(23, 23);
            btnExit.Text = "Zamknij okno";
            btnExit.Click += btnExit_Click;
            // 
            // dgcTyp
            // 
            dgcTyp.DataPropertyName = "Typ";
            dgcTyp.HeaderText = "Cennik";
            dgcTyp.Name = "dgcTyp";
            dgcTyp.ReadOnly = true;
            dgcTyp.Width = 120;
            // 
            // dgcSegment
            // 
            dgcSegment.DataPropertyName = "SymbolRynku";
            dgcSegment.HeaderText = "Symb. rynku";
            dgcSegment.Name = "dgcSegment";
            dgcSegment.ReadOnly = true;
            dgcSegment.Width = 160;
            // 
            // dgcNrDokum
            // 
            dgcNrDokum.DataPropertyName = "NrDokum";
            dgcNrDokum.HeaderText = "Nr dokumentu";
            dgcNrDokum.Name = "dgcNrDokum";
            dgcNrDokum.ReadOnly = true;
            dgcNrDokum.Width = 140;
            // 
            // dgcDataWystawienia
            // 
            dgcDataWystawienia.DataPropertyName = "DataWystawienia";
            dgcDataWystawienia.HeaderText = "Data wyst. ";
            dgcDataWystawienia.Name = "dgcDataWystawienia";
            dgcDataWystawienia.ReadOnly = true;
            dgcDataWystawienia.Width = 90;
            // 
            // dgcCena
            // 
            dgcCena.DataPropertyName = "Cena";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dgcCena.DefaultCellStyle = dataGridViewCellStyle2;
            dgcCena.HeaderText = "Cena";
            dgcCena.Name = "dgcCena";
            dgcCena.ReadOnly = true;
            dgcCena.Width = 90;
            // 
            // dgcUpust
            // 
            dgcUpust.DataPropertyName = "Upust";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dgcUpust.DefaultCellStyle = dataGridViewCellStyle3;
            dgcUpust.HeaderText = "Upust";
            dgcUpust.Name = "dgcUpust";
            dgcUpust.ReadOnly = true;
            dgcUpust.Width = 80;
            // 
            // dgcNarzut
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dgcNarzut.DefaultCellStyle = dataGridViewCellStyle4;
            dgcNarzut.HeaderText = "Narzut %";
            dgcNarzut.Name = "dgcNarzut";
            dgcNarzut.ReadOnly = true;
            dgcNarzut.Visible = false;
            dgcNarzut.Width = 80;
            // 
            // F_DokMagSzcz_Ceny
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(727, 320);
            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_DokMagSzcz_Ceny";
            StartPosition = FormStartPosition.Manual;
            Text = "Aktualne ceny";
            KeyDown += Form_KeyDown;
            ((ISupportInitialize)dgMain).EndInit();
            ((ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Designer controls; the columns bind by DataPropertyName to names returned by the queries
        /// (Typ, SymbolRynku, NrDokum, DataWystawienia, Cena, Upust), and the constructor changes
        /// some bindings and visibility.
        /// </summary>
        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnChoose;
        private ToolStripButton btnExit;
        private ToolStripButton btnObrot2000;
        private DataGridViewTextBoxColumn dgcTyp;
        private DataGridViewTextBoxColumn dgcSegment;
        private DataGridViewTextBoxColumn dgcNrDokum;
        /// <summary>
        /// Bound to DataWystawienia; the constructor rebinds it to WazneOd and renames its header
        /// for price kind 0.
        /// </summary>
        private DataGridViewTextBoxColumn dgcDataWystawienia;
        private DataGridViewTextBoxColumn dgcCena;
        private DataGridViewTextBoxColumn dgcUpust;
        /// <summary>
        /// Has no DataPropertyName in the designer; the constructor binds it to Narzut only when
        /// the markup is computed, and LoadData sets its header to markup or margin.
        /// </summary>
        private DataGridViewTextBoxColumn dgcNarzut;
        #endregion
    }
}
