/*
 * Shows a modal list of orders that still have quantity left to fulfil, either own orders or
 * customer orders, and returns the row the user picks. The constructor sets up the grid columns
 * for the chosen order type and then calls LoadData. LoadData runs the matching SQL query, fills a
 * fresh DataTable and rebinds the grid and navigator through a new BindingSource. The caller
 * checks DialogResult after the dialog closes and then reads CurrNrZam or CurrGuid, which both
 * read the BindingSource's current row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace ElteTec
{
    public partial class F_Zamowienia_ListaWyboru : Form
    {
        /// <summary>
        /// Picks both the SQL query and the column layout; any value other than Wlasne is handled
        /// like Klienta.
        /// </summary>
        public enum TypZamowienia
        {
            Wlasne,
            Klienta
        }
        SqlDataAdapter da;
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        Int16 _nrMag = -1;
        readonly Int16 _kodDok = -1;
        readonly TypZamowienia _typZam;

        public F_Zamowienia_ListaWyboru(Int16 nrMag, TypZamowienia typZam, Int16 kodDok = -1)
        {
            InitializeComponent();

            // A temporary binding; LoadData replaces it with the BindingSource, which the
            // navigator and filter also use.
            this.dgMain.DataSource = this.dt;
            this.dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            _nrMag = nrMag;
            _typZam = typZam;
            _kodDok = kodDok;
            this.dgcPozostalo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcIDDostawcy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The customer query returns IDOdbiorcy and Data instead of idDostawcy and DataZam,
            // and has no NrMagDostawy, so the shared columns are rebound or hidden here.
            switch (_typZam)
            {
                case TypZamowienia.Wlasne:               
                    this.dgcTerminRealizacji.Visible = false;
                    this.dgcNrMag.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    break;
                case TypZamowienia.Klienta:
                default:
                    this.dgcNrMag.Visible = false;
                    this.dgcIDDostawcy.HeaderText = "ID Odbiorcy";
                    this.dgcIDDostawcy.DataPropertyName = "IDOdbiorcy";
                    this.dgcDataZam.DataPropertyName = "Data";
                    break;
            }
            LoadData();
        }

        /// <summary>
        /// Returns -1 when there is no current row, for example when the list is empty.
        /// </summary>
        public int CurrNrZam()
        {
            if (this.bs.Current != null)
                return (int)((DataRowView)this.bs.Current)["Nr"];
            else
                return -1;
        }
        /// <summary>
        /// Returns Guid.Empty when there is no current row.
        /// </summary>
        public Guid CurrGuid 
        {
            get 
            {
                if (this.bs.Current != null)
                    return (Guid)((DataRowView)this.bs.Current)["UID"];
                else
                    return Guid.Empty;
            }
        }
        public void LoadData()
        {
            // New objects on every call, so any earlier position and filter are dropped.
            this.bs = new BindingSource();
            this.dt = new DataTable();
            try
            {
                string strSQL;
                switch (_typZam)
                {
                    case TypZamowienia.Wlasne:
                        // The WHERE test on ZS columns removes orders with no detail rows despite
                        // the LEFT JOIN, and sums only unfinished lines: details 10/10 and 5/2
                        // give Pozostalo 3.
                        strSQL = @"select ZW.UID, ZW.Nr, ZW.NrMagDostawy, ZW.DataZam, ZW.idDostawcy, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Miasto,SUM(ZS.IlZam-ZS.IlZreal) AS Pozostalo
                                                from tblZamowieniaWlasne ZW 
                                                LEFT JOIN tblZamowieniaWlasneSzcz ZS ON ZS.uidMain = ZW.UID
                                                INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = ZW.idDostawcy 
                                                WHERE ZW.Archiwum=0 AND ZS.IlZam<>ZS.IlZreal 
                                                GROUP BY ZW.UID, ZW.Nr, ZW.NrMagDostawy, ZW.DataZam, ZW.idDostawcy, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Miasto";
                        break;
                    case TypZamowienia.Klienta:
                    default:
                        // Termin is Data plus TerminRealizacji days, e.g. 14 gives two weeks after
                        // Data; a null realised quantity counts as 0 in the WHERE test.
                        strSQL = "SELECT ZM.UID, ZM.Nr, ZM.Data, DATEADD(d, ZM.TerminRealizacji, ZM.Data) AS Termin, ZM.IDOdbiorcy, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, SUM(ZS.IloscZamawiana-ZS.IloscZrealizowana) AS Pozostalo FROM tblZamowienia ZM\r\n                                LEFT JOIN tblZamowieniaSzcz ZS ON ZS.MainUID = ZM.UID\r\n                                INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = ZM.IDOdbiorcy\r\n                                WHERE ZM.Status IN (1,2,4,5) AND ZS.IloscZamawiana<>ISNULL(ZS.IloscZrealizowana,0) AND (ZS.KodDok IS NULL OR KodDok=@kodDok)\r\n                                GROUP BY ZM.UID, ZM.Nr, ZM.Data, ZM.TerminRealizacji, ZM.IDOdbiorcy, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Miasto";
                        break;
                }
                SqlCommand cmd = new SqlCommand(strSQL, lanroVio.CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@kodDok", _kodDok);
                da = new SqlDataAdapter(cmd);
                // Also loads primary key information into the table schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(this.dt);
                bs.DataSource = dt;
            }
            catch (SqlException sqlEx)
            {
                // After an error the table stays empty, but the grid and navigator are still bound
                // below.
                MessageBox.Show(sqlEx.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }
        
        /// <summary>
        /// Field names match the column names each query returns; the resulting string becomes the
        /// BindingSource row filter.
        /// </summary>
        private void FilterIt()
        {
            FilterDefinition[] definitions;
            if (_typZam == TypZamowienia.Wlasne)
                definitions = (FilterDefinition[])FilterDefinition.Builder()
                .AddNumber("Nr", "Nr zam.")
                .AddNumber("NrMagDostawy", "Nr mag. dostawy")
                .AddNumber("IDDostawcy", "ID Dostawcy")
                .AddString("Akronim","Akronim")
                .AddString("Nazwa_Firmy", "Nazwa");
            else
                definitions = (FilterDefinition[])FilterDefinition.Builder()
                .AddNumber("Nr", "Nr zam.")
                .AddNumber("IDOdbiorcy", "ID Odbiorcy")
                .AddString("Akronim","Akronim")
                .AddString("Nazwa_Firmy", "Nazwa");
            F_FilterBuilderForm FF = new F_FilterBuilderForm(definitions);
            FF.DefaultField = "Nr zam.";
            // Places the filter dialog at the top-left corner of the navigator on screen.
            FF.Location = new System.Drawing.Point(bindingNavi.PointToScreen(System.Drawing.Point.Empty).X, bindingNavi.PointToScreen(System.Drawing.Point.Empty).Y);
            FF.ShowDialog();
            bs.Filter = FF.GetFiter();
        }

        /// <summary>
        /// Returns OK only when a current row bound to data exists, so the caller can then read
        /// CurrNrZam or CurrGuid; otherwise Abort. The form closes in both cases.
        /// </summary>
        private void Wybierz()
        {
            if (dgMain.CurrentRow == null || dgMain.CurrentRow.DataBoundItem == null)
                this.DialogResult = DialogResult.Abort;
            else
                this.DialogResult = DialogResult.OK;
            this.Close();
        }


        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt(); 
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            Wybierz();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Abort tells the caller that nothing was chosen.
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            Wybierz();
        }

        /// <summary>
        /// KeyPreview is on, so keys reach this handler before the grid. Configured accelerators
        /// are checked first, and any match is marked handled even when it is neither Exit nor
        /// Filter. Only keys that do not match fall through to Escape (abort) and Enter (choose).
        /// </summary>
        private void F_ZamowieniaWlasne_ListaWyboru_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {

                    case Accelerators.Exit:
                        this.DialogResult = DialogResult.Abort;
                        this.Close();
                        break;

                    case Accelerators.Filter:
                        this.FilterIt();
                        break;
                }
                e.Handled = true;
                return;
            }
            //inaczej
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.DialogResult = DialogResult.Abort;
                    this.Close();
                    e.Handled = true;
                    break;
                case Keys.Enter:
                    this.Wybierz();
                    e.Handled = true;
                    break;
                default:
                    break;
            }

        }

    }
}
