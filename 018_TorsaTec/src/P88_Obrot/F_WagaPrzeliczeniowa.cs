namespace ElteTec
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using lanroVio;
    using Microsoft.Data.SqlClient;

    /// <summary>
    /// Represents the main form for managing and displaying weight conversions for document positions. This form
    /// provides a data grid view, navigation controls, and a summary panel to calculate and present the total weight of
    /// items within a specific trade document (such as warehouse, sales, or customer orders).
    /// </summary>
    public partial class F_WagaPrzeliczeniowa : Form
    {
        /// <summary>
        /// Represents the type of document associated with a specific operation or data entity.
        /// </summary>
        /// <remarks>Use this enumeration to distinguish between warehouse documents, sales documents and
        /// customer orders, so that the matching query is used to read the document positions.</remarks>
        public enum TypDok
        {
            /// <summary>
            /// The order of these values selects which query LoadData runs, so DokMag must stay 0
            /// and the names must keep matching the switch cases.
            /// </summary>
            DokMag = 0,
            DokSprz,
            ZamKlienta
        }

        private SqlDataAdapter da;

        private BindingSource bs = new();
        private DataTable dt = new();

        /// <summary>
        /// For ZamKlienta this holds the order number matched against tblZamowienia.Nr rather than
        /// a row ID; the other two types treat it as a document ID.
        /// </summary>
        private readonly int _IDDok = -1;
        private readonly TypDok _typDok;

        private readonly TextBox tbTotalWartosc = new();
        private readonly Label lblTotalWartosc = new();

        /// <summary>
        /// Initializes a new instance of the F_WagaPrzeliczeniowa class with the specified document number, document ID,
        /// and document type.
        /// </summary>
        /// <param name="nrDokum">The document number shown in the form's title.</param>
        /// <param name="IDDok">The identifier of the document to process.</param>
        /// <param name="typDok">An enumeration that specifies the type of document to be processed. Determines the context of the operation.</param>
        public F_WagaPrzeliczeniowa(string nrDokum, int IDDok, TypDok typDok)
        {
            InitializeComponent();

            // This binding is replaced in LoadData, which builds a new table and binding source
            // and rebinds the grid at its end.
            dgMain.DataSource = dt;
            dgMain.AutoGenerateColumns = false;
            this.Text += " nr: " + nrDokum;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            _IDDok = IDDok;

            _typDok = typDok;

            // Header alignment is set here because the cell styles from the designer align only
            // the data cells.
            dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWaga.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcIloscPalet.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            LoadData();
        }

        /// <summary>
        /// Loads data for the current document type and populates the data source used by the form.
        /// </summary>
        /// <remarks>This method retrieves records from the database based on the specified document type
        /// and updates the underlying data source for display. If a database error occurs, an error message is shown to
        /// the user.</remarks>
        public void LoadData()
        {
            // Fresh instances on each call mean a reload never appends to rows from an earlier
            // fill.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                string qry = string.Empty;

                switch (_typDok)
                {
                    case TypDok.DokMag:
                        // Waga is quantity × JM_sp_przelicznik / JM_ilosc, rounded to 3 places.
                        // For example, 120 units with a converter of 25 per 10 units gives 300.000
                        // kg. A missing converter gives 0 kg, and a missing JM_ilosc divides by 1.
                        // IloscPalet divides the quantity by layers per pallet × items per layer:
                        // 300 with 10 × 12 = 120 gives 2.50. A zero or missing factor makes NULLIF
                        // return NULL, so the pallet cell stays empty.
                        qry = string.Format("select DS.WK, DS.Indeks, KO.Nazwa, KO.JM, SUM(DS.Ilosc) AS Ilosc, ROUND(SUM(DS.Ilosc)*ISNULL(KO.JM_sp_przelicznik,0)/ISNULL(KO.JM_ilosc,1),3) AS Waga,\r\n" +
                            "\tROUND(SUM(DS.Ilosc) /NULLIF((KO.OpZb_IloscWarstwNaPal*KO.OpZb_IloscNaWarstwie),0),2) AS IloscPalet from tblDokMagSzcz DS\r\n" +
                            "INNER JOIN tblKartOp KO ON KO.WK=DS.WK AND KO.Indeks=DS.Indeks \r\n" +
                            "WHERE DS.ID_DokMag={0}\r\n" +
                            "GROUP BY DS.WK, DS.Indeks, KO.Nazwa, KO.JM, KO.JM_sp_przelicznik,KO.JM_ilosc,KO.OpZb_IloscWarstwNaPal,KO.OpZb_IloscNaWarstwie", _IDDok);
                        break;
                    case TypDok.ZamKlienta:
                        // Positions of the order are found through the order's UID, so the number
                        // passed in must identify a single order in tblZamowienia.
                        qry = string.Format("select ZS.WK, ZS.Indeks, KO.Nazwa, KO.JM, SUM( ZS.IloscZamawiana) AS Ilosc, ROUND(SUM(ZS.IloscZamawiana)*ISNULL(KO.JM_sp_przelicznik,0)/ISNULL(KO.JM_ilosc,1),3) AS Waga,\r\n" +
                            "ROUND(SUM(ZS.IloscZamawiana) /NULLIF((KO.OpZb_IloscWarstwNaPal*KO.OpZb_IloscNaWarstwie),0),2) AS IloscPalet from tblZamowieniaSzcz ZS\r\n                                " +
                            "INNER JOIN tblKartOp KO ON KO.WK=ZS.WK AND KO.Indeks=ZS.Indeks \r\n" +
                            "WHERE ZS.MainUID=(select UID FROM tblZamowienia WHERE Nr={0}) \r\n" +
                            "GROUP BY ZS.WK, ZS.Indeks, KO.Nazwa, KO.JM, KO.JM_sp_przelicznik,KO.JM_ilosc,KO.OpZb_IloscWarstwNaPal,KO.OpZb_IloscNaWarstwie", _IDDok);
                        break;
                    case TypDok.DokSprz:
                        // When the buyer has a matching entry in tslObceIndeksy, the quantity is
                        // first converted to their unit: 50 × 2 / 5 = 20.000. Weight and pallets
                        // are then computed from that converted quantity. Without a match the raw
                        // sum is used.
                        qry = string.Format("select DSS.WK, DSS.Indeks, KO.Nazwa, KO.JM, \r\n" +
                            "CASE WHEN OBI.ID IS NULL THEN SUM(DSS.Ilosc) ELSE ROUND(SUM(DSS.Ilosc)*OBI.ObcyPrzelicznikJM/OBI.ObcyMianownikJM,3) END AS Ilosc, \r\n" +
                            "ROUND(CASE WHEN OBI.ID IS NULL THEN SUM(DSS.Ilosc) ELSE ROUND(SUM(DSS.Ilosc)*OBI.ObcyPrzelicznikJM/OBI.ObcyMianownikJM,3) END*ISNULL(KO.JM_sp_przelicznik,0)/ISNULL(KO.JM_ilosc,1),3) AS Waga,\r\n" +
                            "ROUND(CASE WHEN OBI.ID IS NULL THEN SUM(DSS.Ilosc) ELSE ROUND(SUM(DSS.Ilosc)*OBI.ObcyPrzelicznikJM/OBI.ObcyMianownikJM,3) END /NULLIF((KO.OpZb_IloscWarstwNaPal*KO.OpZb_IloscNaWarstwie),0),2) AS IloscPalet\r\n" +
                            "from tblDokSprz DS\r\n" +
                            "INNER JOIN tblDOkSPrzSzcz DSS ON DSS.ID_DokSprz = DS.ID\r\n" +
                            "LEFT JOIN tslObceIndeksy OBI ON OBI.NaszIndeks=DSS.Indeks AND OBI.ObcyIndeks = DSS.IndeksKlienta AND OBI.IDOdbiorcy = DS.IDPlatnika\r\n" +
                            "INNER JOIN tblKartOp KO ON KO.WK=DSS.WK AND KO.Indeks=DSS.Indeks\r\n" +
                            "WHERE DS.ID={0}\r\n" +
                            "GROUP BY DSS.WK, DSS.Indeks, KO.Nazwa, KO.JM, KO.JM_sp_przelicznik,KO.JM_ilosc,KO.OpZb_IloscWarstwNaPal,KO.OpZb_IloscNaWarstwie, OBI.ID, OBI.ObcyPrzelicznikJM, OBI.ObcyMianownikJM ", _IDDok);
                        break;
                    default:
                        break;
                }

                var cmd = new SqlCommand(qry, CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads key and column schema from the result into the table.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                // The grid and navigator are bound after the try block, so an SqlException still
                // leaves them attached to the empty new table.
                bs.DataSource = dt; ;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        /// <summary>
        /// Closes the current form and returns the Cancel dialog result.
        /// </summary>
        /// <remarks>Use this method to programmatically cancel the form and close it without applying any
        /// changes. The dialog result is set to Cancel, indicating to the caller that the operation was aborted by the
        /// user.</remarks>
        /// <param name="sender">The source of the event, typically the control that invoked this handler.</param>
        /// <param name="e">An EventArgs instance containing event data.</param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Handles the Load event of the form and adds a total summary control to the form.
        /// </summary>
        /// <param name="sender">The source of the event, typically the form instance.</param>
        /// <param name="e">An EventArgs object containing event data.</param>
        private void F_DokMagSzcz_Add_Dostawy_Load(object? sender, EventArgs e)
        {
            // The panel is shrunk to the 21-pixel height of the label and box it holds.
            this.panSuma.Height = 21;
            this.lblTotalWartosc.Text = "Razem [kg]";
            this.lblTotalWartosc.Height = 21;
            this.lblTotalWartosc.AutoSize = false;
            this.lblTotalWartosc.BorderStyle = BorderStyle.FixedSingle;
            this.lblTotalWartosc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTotalWartosc.BackColor = System.Drawing.Color.LemonChiffon;
            // Width and position of both controls are set in dgMain_CellPainting, because they
            // track the weight column's place in the grid.
            this.panSuma.Controls.Add(lblTotalWartosc);
            this.tbTotalWartosc.Height = 21;
            this.tbTotalWartosc.BorderStyle = BorderStyle.FixedSingle;
            this.tbTotalWartosc.TextAlign = HorizontalAlignment.Right;
            this.tbTotalWartosc.BackColor = this.lblTotalWartosc.BackColor;
            this.tbTotalWartosc.TabStop = false;
            this.panSuma.Controls.Add(tbTotalWartosc);
        }

        /// <summary>
        /// Handles keyboard shortcuts for the form, allowing users to exit the form using configured accelerator keys or
        /// the Escape key.
        /// </summary>
        /// <remarks>This method checks both custom accelerator keys and the Escape key to trigger form
        /// exit and cancellation. It is attached to the form's KeyDown event.</remarks>
        /// <param name="sender">The source of the event, typically the form receiving the key press.</param>
        /// <param name="e">A KeyEventArgs object containing information about the key that was pressed and its state.</param>
        private void F_DokMagSzcz_Add_Dostawy_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            // A key listed in Parametry.accelHash is always marked handled, even when its action
            // is not Exit. Escape is checked only for keys not in that table.
            var key = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(key))
            {
                if ((Accelerators)Parametry.accelHash[e.KeyData] == Accelerators.Exit)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }

                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Calculates the total weight from the weight column, updates the displayed totals, and refreshes related UI
        /// controls for the weight summary.
        /// </summary>
        /// <remarks>This method updates the weight summary controls whenever a grid cell is painted, so
        /// that the total weight and the position of the summary controls follow the current grid.</remarks>
        /// <param name="sender">The source of the event, typically the grid control triggering the cell painting.</param>
        /// <param name="e">A DataGridViewCellPaintingEventArgs that contains information about the cell being painted and the current
        /// painting state.</param>
        private void dgMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // This runs on every cell paint and sums all grid rows, not only the visible page, so
            // the total always covers the whole document.
            decimal iTotal = 0;

            for (int i = 0; i < dgMain.Rows.Count; i++)
            {
                // Rows with a NULL weight are skipped instead of being converted.
                if (dgMain.Rows[i].Cells[dgcWaga.Index].Value != System.DBNull.Value)
                {
                    iTotal += (Convert.ToDecimal(dgMain[dgcWaga.Index, i].Value));
                }
            }

            this.tbTotalWartosc.Text = iTotal.ToString("N3");
            // Row index -1 addresses the header cell. Its left edge sets the label width, so the
            // label fills the space up to the weight column and the total box lines up beneath
            // that column.
            int w = dgMain.GetCellDisplayRectangle(dgcWaga.Index, -1, true).Location.X;
            this.lblTotalWartosc.Width = w;
            this.lblTotalWartosc.Location = new System.Drawing.Point(0, 0);
            this.tbTotalWartosc.Width = dgMain.Columns[dgcWaga.Index].Width;
            w = dgMain.GetCellDisplayRectangle(dgcWaga.Index, -1, true).Location.X;
            this.tbTotalWartosc.Location = new System.Drawing.Point(w, 0);
        }
    }
}
