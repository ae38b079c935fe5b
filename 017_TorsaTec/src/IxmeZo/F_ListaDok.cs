/*
 * Shows a master-detail list of documents read from tblDokMag for one document code, the current
 * context and one period, with each document's item rows underneath. When the form is first shown
 * it reads the FnDok value for the code, then LoadData fills the upper grid with up to N documents
 * dated on or before P88ObrNarzSettings.DataBiezaca. Every change of the current upper row reloads
 * the lower grid through bs_CurrentChanged and LoadDetailData. Deleting sends the item deletes
 * through daDetail before the document delete through da, and then reloads both grids. Choosing
 * closes the form with DialogResult.OK, so the caller can read CurrID.
 */
using lanroVio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace IxmeZo
{
    public class F_ListaDok : Form
    {
        /// <summary>
        /// Upper-grid adapter. LoadData rebuilds it on every load, and SaveData uses its
        /// DeleteCommand to send removed document rows.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Lower-grid adapter. LoadDetailData rebuilds it for each current document, and DeleteIt
        /// uses it to delete item rows.
        /// </summary>
        private SqlDataAdapter daDetail;
        /// <summary>
        /// Filters both the tslKodyDok lookup in F_ListaDok_Shown and the document query.
        /// </summary>
        private readonly short _kodDok;
        /// <summary>
        /// A null value is sent to the query as an empty string.
        /// </summary>
        private readonly string _rokObr;
        /// <summary>
        /// LoadData replaces this and dt with new instances, so any handler or reference taken from
        /// an older instance stops seeing updates.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private BindingSource bsDetail = new BindingSource();
        private DataTable dtDetail = new DataTable();
        /// <summary>
        /// Filled once when the form is shown. PrintIt reads FnDok from its first row.
        /// </summary>
        private DataTable dtKodyDok = new DataTable();

        /// <summary>
        /// canEdit only enables or disables the Wybierz button. Nothing is loaded until the Shown
        /// event.
        /// </summary>
        public F_ListaDok(short kodDok, string rokObr, bool canEdit = true)
        {
            InitializeComponent();
            _kodDok = kodDok;
            _rokObr = rokObr;
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcIloscPoz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdCena.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdWartosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            btnWybierz.Enabled = canEdit;
        }

        /// <summary>
        /// Returns -1 when there is no current document or its ID is DBNull. This happens, for
        /// example, after a query that returned no rows.
        /// </summary>
        public int CurrID
        {
            get
            {
                if (bs.Current == null || ((DataRowView)bs.Current)["ID"] == DBNull.Value)
                {
                    return -1;
                }
                return Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnWybierz_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }


        /// <summary>
        /// Reloads only while the box has focus. The +/- buttons set Text while focus is on the
        /// button, so they call LoadData themselves instead of loading twice.
        /// </summary>
        private void tbIleDok_TextChanged(object sender, EventArgs e)
        {
            if (tbIleDok.Focused)
            {
                LoadData();
            }
        }

        private void btnMinus1_Click(object sender, EventArgs e)
        {
            int i = tbIleDok.TextAsInt();
            // The lower bound is 1, so a value of 1 stays 1. Values typed into the box are not
            // held to the 1–100 range that the buttons keep.
            if (i > 1)
            {
                i--;
                tbIleDok.Text = i.ToString();
                LoadData();
            }
        }

        private void btnPlus1_Click(object sender, EventArgs e)
        {
            int i = tbIleDok.TextAsInt();
            if (i < 100)
            {
                i++;
                tbIleDok.Text = i.ToString();
                LoadData();
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls do. Any key found in
        /// accelHash is marked handled, even one that matches neither case.
        /// </summary>
        private void F_ListaDok_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accel = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accel))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        ChooseIt();
                        break;
                }
                e.Handled = true;
            }
        }

        private void F_ListaDok_Shown(object sender, EventArgs e)
        {
            // If this lookup returns no row, the message is shown and the document list is never
            // loaded.
            dtKodyDok = CommonInfo.OpenSQLDataTable($"SELECT FnDok FROM tslKodyDok WHERE Nr_Mag={CommonInfo.CurrentIDContext} AND KodDok={_kodDok}", false, null);
            if (dtKodyDok.Rows.Count == 0)
            {
                sellaVex.MsgBox.Show("WYstąpił problem z tabelą kodów dokumentów");
                return;
            }
            LoadData();
        }

        /// <summary>
        /// Each call builds a fresh BindingSource and DataTable and hooks CurrentChanged on the new
        /// source. It then calls LoadDetailData directly for whichever row is current now. On an
        /// SqlException the message is shown and an empty source is still bound.
        /// </summary>
        private void LoadData()
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                string query = @"select TOP (@Top) DM.ID, DM.Zatw, DM.NrDokum, DM.DataWystawienia, DM.IDOdbiorcy, KL.Nazwa_Firmy, (SELECT COUNT (*) FROM tblDokMagSzcz WHERE ID_DokMag=DM.ID) AS IloscPoz from tblDokMag DM
INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = DM.IDOdbiorcy 
WHERE DM.RokObr=@RokObr AND DM.Nr_Mag=@NrMag AND DM.KodDok=@KodDok AND DM.DataWystawienia<=@Data ORDER BY DM.DataWystawienia DESC";

                var cmd = new SqlCommand(query, CommonInfo.Conn);
                // TOP takes the number typed in tbIleDok. Its default of "10" loads the ten newest
                // documents, because the query orders by DataWystawienia DESC.
                cmd.Parameters.AddWithValue("@Top", tbIleDok.TextAsInt());
                cmd.Parameters.AddWithValue("@RokObr", _rokObr ?? string.Empty);
                cmd.Parameters.AddWithValue("@NrMag", Convert.ToInt16(CommonInfo.CurrentIDContext));
                cmd.Parameters.AddWithValue("@KodDok", _kodDok);
                // Passed as a yyyyMMdd string, so documents dated after the current working date
                // are excluded.
                cmd.Parameters.AddWithValue("@Data", P88ObrNarzSettings.DataBiezaca.ToString("yyyyMMdd"));
                da = new SqlDataAdapter(cmd);
                // Brings the key information into dt along with the columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // When da.Update runs, each row removed from dt becomes one DELETE whose @ID comes
                // from the row's ID column.
                SqlCommand sqlCommandDel = new SqlCommand("DELETE FROM tblDokMag WHERE ID=@ID", CommonInfo.Conn);
                string strID = "ID";
                sqlCommandDel.Parameters.Add(new SqlParameter(("@" + strID), SqlDbType.Int));
                sqlCommandDel.Parameters["@" + strID].SourceVersion = DataRowVersion.Current;
                sqlCommandDel.Parameters["@" + strID].SourceColumn = strID;
                da.DeleteCommand = sqlCommandDel;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            dgMain.DataSource = bs;
            bs.CurrentChanged += bs_CurrentChanged;
            LoadDetailData();
        }

        private void LoadDetailData()
        {
            // -1 is sent as @IDDok when the upper grid has no current row.
            int parentID = -1;
            if (bs.Current != null)
            {
                parentID = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
            }
            bsDetail = new BindingSource();
            dtDetail = new DataTable();
            try
            {
                // The price comes from the delivery row: DSS joins on ID_Dostawy when it is set,
                // otherwise on the item row itself. Wartosc is computed by dbo.Fn_CenaPrzeliczona
                // from that price and the item's Ilosc. Items with no matching WK+Indeks in
                // tblKartOp are dropped by the inner join.
                var cmd = new SqlCommand(@"select DS.ID, DS.WK, DS.Indeks, KO.Nazwa, DS.Ilosc, DSS.CenaEwid AS Cena, KO.JM, dbo.Fn_CenaPrzeliczona(DSS.CenaEwid, NULL, NULL, DS.Ilosc, NULL) AS Wartosc, KO.VAT from tblDOkMagSzcz DS
INNER JOIN tblKartOp KO ON KO.WK=DS.WK AND KO.Indeks=DS.Indeks 
LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
WHERE DS.ID_DokMag=@IDDok
ORDER BY DS.LP", CommonInfo.Conn);
                SqlParameter sqlParameterParentID = new SqlParameter("@IDDok", SqlDbType.Int);
                sqlParameterParentID.Value = parentID;
                cmd.Parameters.Add(sqlParameterParentID);
                daDetail = new SqlDataAdapter(cmd);
                daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Item rows are not deleted with plain SQL. They go through sp_DokMagSzcz_Del, one
                // call per removed row, using the shared command timeout.
                SqlCommand sqlCommandDel = new SqlCommand(@"exec sp_DokMagSzcz_Del @ID", CommonInfo.Conn);
                sqlCommandDel.CommandTimeout = CommonInfo.SQLCommandTimeout;
                string strID = "ID";
                sqlCommandDel.Parameters.Add(new SqlParameter(("@" + strID), SqlDbType.Int));
                sqlCommandDel.Parameters["@" + strID].SourceVersion = DataRowVersion.Current;
                sqlCommandDel.Parameters["@" + strID].SourceColumn = strID;
                daDetail.DeleteCommand = sqlCommandDel;

                daDetail.Fill(dtDetail);
                bsDetail.DataSource = dtDetail;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }            
            dgDetail.DataSource = bsDetail;
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            LoadDetailData();
        }

        /// <summary>
        /// Does nothing when the list has no current row. Otherwise it closes with OK, and the
        /// caller reads the selection through CurrID.
        /// </summary>
        private void ChooseIt()
        {
            if (bs.Current != null)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// A document with Zatw set is refused. A document with a positive IloscPoz needs a Yes
        /// answer, and then its items are deleted before the document itself. If any SQL step
        /// fails, LoadData rebuilds both grids from the database before the error is reported.
        /// </summary>
        private void DeleteIt()
        {
            if (bs.Current != null)
            {
                DataRowView drv = bs.Current as DataRowView;
                if ((bool)drv["Zatw"])
                {
                    sellaVex.MsgBox.Show("Dokument został zatwierdzony w systemie FK, usuwanie nie jest możliwe");
                    return;
                }
                if (drv["IloscPoz"] != DBNull.Value && (Convert.ToInt32(drv["IloscPoz"]) > 0))
                {
                    DialogResult dres = MessageBox.Show("Dokument zawiera szczegóły, jeżeli są one powiązane, usuwanie nie powiedzie się, kontynuować?", "Uwaga", MessageBoxButtons.YesNo);
                    if (dres == DialogResult.Yes)
                    {
                        // Removing from the end keeps the indexes of rows not yet visited from
                        // shifting.
                        for (int i = bsDetail.Count - 1; i >= 0; i--)
                        {
                            bsDetail.RemoveAt(i);
                        }
                        try
                        {
                            bsDetail.EndEdit();
                            // The item deletes are sent before the document row is removed, so the
                            // document is only removed after its items are gone.
                            daDetail.Update(dtDetail);
                            bs.RemoveCurrent();
                            SaveData();
                        }
                        catch (SqlException ex)
                        {
                            LoadData();
                            CommonInfo.SQLErrorHandlerMsg(ex);
                        }
                    }
                }
                else
                {
                    // A document with zero or null IloscPoz is removed without confirmation.
                    bs.RemoveCurrent();
                    SaveData();
                }
            }
        }

        /// <summary>
        /// If Validate() fails, da.Update is skipped. LoadData still runs, so the row removed from
        /// bs comes back from the database. The reload also refreshes the item grid.
        /// </summary>
        private void SaveData()
        {
            if (Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            LoadData();
        }

        /// <summary>
        /// Closes any F_PrintFR that is already open before creating a new one for this document.
        /// CurrBoolValue is true only when FnDok equals 2. The title appends NrDokum, or nothing
        /// when NrDokum is not a string.
        /// </summary>
        private void PrintIt()
        {

            if (bs.Current == null)
                return;
            FRPrintingForm.F_PrintFR fpfr = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            fpfr?.Close();
            fpfr = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentMag);
            if ((short)dtKodyDok.Rows[0]["FnDok"] == 2)
            {
                fpfr.CurrBoolValue = true;
            }
            else
            {
                fpfr.CurrBoolValue = false;
            }
            fpfr.CurrID = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
            fpfr.ReportFriendlyName = "Dokument magazynowy";
            fpfr.ReportTitle = fpfr.ReportFriendlyName + " " + (((DataRowView)bs.Current)["NrDokum"] as string ?? string.Empty);
            fpfr.Show();
        }

        private void panDetInfo_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        /// <summary>
        /// Stays null unless assigned, and Dispose disposes it only when it is non-null.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. The fill-docked dgDetail is added first, so panTop, dgMain and
        /// panDetInfo take their fixed heights at the top and the item grid fills whatever space is
        /// left. Column DataPropertyName values must match the column aliases in the two queries.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_ListaDok));
            this.panTop = new Panel();
            this.btnDelete = new Button();
            this.btnExit = new Button();
            this.btnWybierz = new Button();
            this.btnPlus1 = new Button();
            this.btnMinus1 = new Button();
            this.lblPokaz = new Label();
            this.dgMain = new DataGridView();
            this.dgDetail = new DataGridView();
            this.panDetInfo = new Panel();
            this.lblDetInfoLbl = new Label();
            this.dgcdWK = new DataGridViewTextBoxColumn();
            this.dgcdIndeks = new DataGridViewTextBoxColumn();
            this.dgcdNazwa = new DataGridViewTextBoxColumn();
            this.dgcdCena = new DataGridViewTextBoxColumn();
            this.dgcdIlosc = new DataGridViewTextBoxColumn();
            this.dgcdJM = new DataGridViewTextBoxColumn();
            this.dgcdWartosc = new DataGridViewTextBoxColumn();
            this.dgcdVAT = new DataGridViewTextBoxColumn();
            this.dgcNrDokum = new DataGridViewTextBoxColumn();
            this.dgcDataWystawienia = new DataGridViewTextBoxColumn();
            this.dgcIDOdbiorcy = new DataGridViewTextBoxColumn();
            this.dgcNazwa_Firmy = new DataGridViewTextBoxColumn();
            this.dgcIloscPoz = new DataGridViewTextBoxColumn();
            this.tbIleDok = new gnCommonControls.gnTextBoxCtrl();
            this.btnPrint = new Button();
            this.panTop.SuspendLayout();
            ((ISupportInitialize)(this.dgMain)).BeginInit();
            ((ISupportInitialize)(this.dgDetail)).BeginInit();
            this.panDetInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.btnPrint);
            this.panTop.Controls.Add(this.btnDelete);
            this.panTop.Controls.Add(this.btnExit);
            this.panTop.Controls.Add(this.btnWybierz);
            this.panTop.Controls.Add(this.btnPlus1);
            this.panTop.Controls.Add(this.btnMinus1);
            this.panTop.Controls.Add(this.tbIleDok);
            this.panTop.Controls.Add(this.lblPokaz);
            this.panTop.Dock = DockStyle.Top;
            this.panTop.Location = new Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new Size(1028, 63);
            this.panTop.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnDelete.Image = ((Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new Point(583, 9);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(147, 47);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Usuń";
            this.btnDelete.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Location = new Point(889, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(107, 47);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnWybierz
            // 
            this.btnWybierz.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnWybierz.Image = ((Image)(resources.GetObject("btnWybierz.Image")));
            this.btnWybierz.Location = new Point(736, 9);
            this.btnWybierz.Name = "btnWybierz";
            this.btnWybierz.Size = new Size(147, 47);
            this.btnWybierz.TabIndex = 5;
            this.btnWybierz.Text = "Wybierz";
            this.btnWybierz.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnWybierz.UseVisualStyleBackColor = true;
            this.btnWybierz.Click += new EventHandler(this.btnWybierz_Click);
            // 
            // btnPlus1
            // 
            this.btnPlus1.Image = ((Image)(resources.GetObject("btnPlus1.Image")));
            this.btnPlus1.Location = new Point(426, 10);
            this.btnPlus1.Name = "btnPlus1";
            this.btnPlus1.Size = new Size(75, 47);
            this.btnPlus1.TabIndex = 3;
            this.btnPlus1.UseVisualStyleBackColor = true;
            this.btnPlus1.Click += new EventHandler(this.btnPlus1_Click);
            // 
            // btnMinus1
            // 
            this.btnMinus1.Image = ((Image)(resources.GetObject("btnMinus1.Image")));
            this.btnMinus1.Location = new Point(282, 9);
            this.btnMinus1.Name = "btnMinus1";
            this.btnMinus1.Size = new Size(75, 47);
            this.btnMinus1.TabIndex = 1;
            this.btnMinus1.UseVisualStyleBackColor = true;
            this.btnMinus1.Click += new EventHandler(this.btnMinus1_Click);
            // 
            // lblPokaz
            // 
            this.lblPokaz.AutoSize = true;
            this.lblPokaz.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lblPokaz.Location = new Point(13, 22);
            this.lblPokaz.Name = "lblPokaz";
            this.lblPokaz.Size = new Size(263, 20);
            this.lblPokaz.TabIndex = 0;
            this.lblPokaz.Text = "Liczba dokumentów do wyświetlenia";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new DataGridViewColumn[] {
            this.dgcNrDokum,
            this.dgcDataWystawienia,
            this.dgcIDOdbiorcy,
            this.dgcNazwa_Firmy,
            this.dgcIloscPoz});
            this.dgMain.Dock = DockStyle.Top;
            this.dgMain.Location = new Point(0, 63);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.RowHeadersWidth = 21;
            this.dgMain.RowTemplate.Height = 30;
            this.dgMain.Size = new Size(1028, 373);
            this.dgMain.TabIndex = 1;
            // 
            // dgDetail
            // 
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dgDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.Columns.AddRange(new DataGridViewColumn[] {
            this.dgcdWK,
            this.dgcdIndeks,
            this.dgcdNazwa,
            this.dgcdCena,
            this.dgcdIlosc,
            this.dgcdJM,
            this.dgcdWartosc,
            this.dgcdVAT});
            this.dgDetail.Dock = DockStyle.Fill;
            this.dgDetail.Location = new Point(0, 466);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.Size = new Size(1028, 183);
            this.dgDetail.TabIndex = 7;
            // 
            // panDetInfo
            // 
            this.panDetInfo.BackColor = Color.Lavender;
            this.panDetInfo.Controls.Add(this.lblDetInfoLbl);
            this.panDetInfo.Dock = DockStyle.Top;
            this.panDetInfo.Location = new Point(0, 436);
            this.panDetInfo.Name = "panDetInfo";
            this.panDetInfo.Size = new Size(1028, 30);
            this.panDetInfo.TabIndex = 6;
            this.panDetInfo.Paint += new PaintEventHandler(this.panDetInfo_Paint);
            // 
            // lblDetInfoLbl
            // 
            this.lblDetInfoLbl.AutoSize = true;
            this.lblDetInfoLbl.Location = new Point(12, 7);
            this.lblDetInfoLbl.Name = "lblDetInfoLbl";
            this.lblDetInfoLbl.Size = new Size(49, 15);
            this.lblDetInfoLbl.TabIndex = 0;
            this.lblDetInfoLbl.Text = "Pozycje";
            // 
            // dgcdWK
            // 
            this.dgcdWK.DataPropertyName = "WK";
            this.dgcdWK.HeaderText = "WK";
            this.dgcdWK.Name = "dgcdWK";
            this.dgcdWK.ReadOnly = true;
            this.dgcdWK.Width = 40;
            // 
            // dgcdIndeks
            // 
            this.dgcdIndeks.DataPropertyName = "Indeks";
            this.dgcdIndeks.HeaderText = "Indeks";
            this.dgcdIndeks.Name = "dgcdIndeks";
            this.dgcdIndeks.ReadOnly = true;
            this.dgcdIndeks.Width = 130;
            // 
            // dgcdNazwa
            // 
            this.dgcdNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcdNazwa.DataPropertyName = "Nazwa";
            this.dgcdNazwa.FillWeight = 250F;
            this.dgcdNazwa.HeaderText = "Nazwa";
            this.dgcdNazwa.MinimumWidth = 250;
            this.dgcdNazwa.Name = "dgcdNazwa";
            this.dgcdNazwa.ReadOnly = true;
            // 
            // dgcdCena
            // 
            this.dgcdCena.DataPropertyName = "Cena";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.dgcdCena.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcdCena.HeaderText = "Cena";
            this.dgcdCena.Name = "dgcdCena";
            this.dgcdCena.ReadOnly = true;
            this.dgcdCena.Width = 80;
            // 
            // dgcdIlosc
            // 
            this.dgcdIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcdIlosc.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcdIlosc.HeaderText = "Ilość";
            this.dgcdIlosc.Name = "dgcdIlosc";
            this.dgcdIlosc.ReadOnly = true;
            this.dgcdIlosc.Width = 90;
            // 
            // dgcdJM
            // 
            this.dgcdJM.DataPropertyName = "JM";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcdJM.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcdJM.HeaderText = "JM";
            this.dgcdJM.Name = "dgcdJM";
            this.dgcdJM.ReadOnly = true;
            this.dgcdJM.Width = 60;
            // 
            // dgcdWartosc
            // 
            this.dgcdWartosc.DataPropertyName = "Wartosc";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.dgcdWartosc.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcdWartosc.HeaderText = "Wartość";
            this.dgcdWartosc.Name = "dgcdWartosc";
            this.dgcdWartosc.ReadOnly = true;
            this.dgcdWartosc.Width = 90;
            // 
            // dgcdVAT
            // 
            this.dgcdVAT.DataPropertyName = "VAT";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcdVAT.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcdVAT.HeaderText = "VAT";
            this.dgcdVAT.Name = "dgcdVAT";
            this.dgcdVAT.ReadOnly = true;
            this.dgcdVAT.Width = 40;
            // 
            // dgcNrDokum
            // 
            this.dgcNrDokum.DataPropertyName = "NrDokum";
            this.dgcNrDokum.HeaderText = "Nr dokumentu";
            this.dgcNrDokum.Name = "dgcNrDokum";
            this.dgcNrDokum.ReadOnly = true;
            this.dgcNrDokum.Width = 150;
            // 
            // dgcDataWystawienia
            // 
            this.dgcDataWystawienia.DataPropertyName = "DataWystawienia";
            this.dgcDataWystawienia.HeaderText = "Data wyst.";
            this.dgcDataWystawienia.Name = "dgcDataWystawienia";
            this.dgcDataWystawienia.ReadOnly = true;
            this.dgcDataWystawienia.Width = 90;
            // 
            // dgcIDOdbiorcy
            // 
            this.dgcIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
            this.dgcIDOdbiorcy.HeaderText = "ID Klienta";
            this.dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
            this.dgcIDOdbiorcy.ReadOnly = true;
            this.dgcIDOdbiorcy.Width = 90;
            // 
            // dgcNazwa_Firmy
            // 
            this.dgcNazwa_Firmy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
            this.dgcNazwa_Firmy.HeaderText = "Nazwa klienta";
            this.dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
            this.dgcNazwa_Firmy.ReadOnly = true;
            // 
            // dgcIloscPoz
            // 
            this.dgcIloscPoz.DataPropertyName = "IloscPoz";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgcIloscPoz.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcIloscPoz.HeaderText = "Ilość poz.";
            this.dgcIloscPoz.Name = "dgcIloscPoz";
            this.dgcIloscPoz.ReadOnly = true;
            this.dgcIloscPoz.Width = 60;
            // 
            // tbIleDok
            // 
            this.tbIleDok.AutoSelectText = false;
            this.tbIleDok.FocusedBackColor = Color.LemonChiffon;
            this.tbIleDok.FocusedForeColor = Color.Black;
            this.tbIleDok.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tbIleDok.Hint = null;
            this.tbIleDok.HintForeColor = Color.Gray;
            this.tbIleDok.Location = new Point(363, 19);
            this.tbIleDok.MaxLength = 5;
            this.tbIleDok.Name = "tbIleDok";
            this.tbIleDok.Size = new Size(57, 26);
            this.tbIleDok.TabIndex = 2;
            this.tbIleDok.Text = "10";
            this.tbIleDok.TextAlign = HorizontalAlignment.Center;
            this.tbIleDok.TextChanged += new EventHandler(this.tbIleDok_TextChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnPrint.Image = ((Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new Point(529, 9);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(48, 47);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // F_ListaDok
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1028, 649);
            this.ControlBox = false;
            this.Controls.Add(this.dgDetail);
            this.Controls.Add(this.panDetInfo);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.panTop);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.Name = "F_ListaDok";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Lista dokumentów";
            this.Shown += new EventHandler(this.F_ListaDok_Shown);
            this.KeyDown += new KeyEventHandler(this.F_ListaDok_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((ISupportInitialize)(this.dgMain)).EndInit();
            ((ISupportInitialize)(this.dgDetail)).EndInit();
            this.panDetInfo.ResumeLayout(false);
            this.panDetInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        private Panel panTop;
        private DataGridView dgMain;
        /// <summary>
        /// Its text supplies the TOP count of the document query.
        /// </summary>
        private gnCommonControls.gnTextBoxCtrl tbIleDok;
        private Label lblPokaz;
        private Button btnPlus1;
        private Button btnMinus1;
        private Button btnExit;
        private Button btnWybierz;
        private Button btnDelete;
        private DataGridView dgDetail;
        private Panel panDetInfo;
        private Label lblDetInfoLbl;
        private DataGridViewTextBoxColumn dgcdWK;
        private DataGridViewTextBoxColumn dgcdIndeks;
        private DataGridViewTextBoxColumn dgcdNazwa;
        private DataGridViewTextBoxColumn dgcdCena;
        private DataGridViewTextBoxColumn dgcdIlosc;
        private DataGridViewTextBoxColumn dgcdJM;
        private DataGridViewTextBoxColumn dgcdWartosc;
        private DataGridViewTextBoxColumn dgcdVAT;
        private DataGridViewTextBoxColumn dgcNrDokum;
        private DataGridViewTextBoxColumn dgcDataWystawienia;
        private DataGridViewTextBoxColumn dgcIDOdbiorcy;
        private DataGridViewTextBoxColumn dgcNazwa_Firmy;
        private DataGridViewTextBoxColumn dgcIloscPoz;
        private Button btnPrint;
    }
}
