namespace TorsaTec
{
    using gnCommonControls;
    using lanroVio;
    using Microsoft.Data.SqlClient;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class F_PlanProd_Add : Form
    {
        private DataRowView drv = null;
        private SqlDataAdapter da = null;
        private int precision = 0;
        private int _ID;
        private bool _closeAfterAdd;
        private decimal _iloscPlan;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private DataTable tslOdbWew;
        private DataTable tslProcesyProd;
        private DataTable tslKartMag;
        private DataTable tblReceptury;
        private bool addNew;
        private Int32 _idOdbWew;
        private Object _idProcesuProd;
        private DateTime _dataOd;
        private DateTime _dataDo;
        private Int16 _wk = -1;
        private String _indeks = String.Empty;
        private Object _nrZlecenia;
        private DateTime _dataProd = DateTime.Now.Date;
        private readonly FormSettingStore frmSettings;
        private IContainer components;
        private Button btnExit;
        private Button btnSave;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbAktualizacja;
        private Label lblIDOdbWew;
        private gnComboBoxCtrl cbIDOdbWew;
        private gnComboBoxCtrl cbProces;
        private Label lblProces;
        private Label lblDataOd;
        private gnDateTimePicker dtpDataOd;
        private gnDateTimePicker dtpDataDo;
        private Label lblDataDo;
        private gnComboBoxCtrl cbWK;
        private Label lblWK;
        private Label lblNazwaIndeksu;
        private gnTextBoxCtrl tbIndeks;
        private Button btnIndeks;
        private DropDownButton btnCalcIlosc;
        private Label lblJM;
        private Label lblIlosc;
        private gnTextBoxCtrl tbIloscPlan;
        private gnTextBoxCtrl tbNrZlecenia;
        private Button btnNrZlec;
        private Label lblUwagi;
        private gnTextBoxCtrl tbUwagi;
        private ContextMenuStrip cmsCalc;
        private ToolStripMenuItem cmsCalc_Kalkulator;
        private ToolStripMenuItem cmsCalc_Opakowania;
        private ErrorProvider errorProv;
        private Button btnIDOdbWew_Add;
        private Label lblIloscWyk;
        private gnTextBoxCtrl tbIloscWyk;
        private Label lblIloscStrat;
        private gnTextBoxCtrl tbIloscStrat;
        private DropDownButton btnCalcIloscWyk;
        private DropDownButton btnIloscStrat;
        private gnComboBoxCtrl cbReceptura;
        private Label lblReceptura;
        private DropDownButton btnIloscNiedob;
        private Label lblIloscNied;
        private gnTextBoxCtrl tbIloscNiedob;
        private Label lblRoznica;
        private gnTextBoxCtrl tbRoznica;

        public F_PlanProd_Add(Int32 ID)
        {
            this.InitializeComponent();
            this._ID = ID;
            frmSettings = new FormSettingStore(this.Name);
        }

        public Int32 CurrID
        {
            get { return Convert.ToInt32(this.drv["ID"]); }
        }

        public void SetDefValues(Int16 wk, String indeks, decimal ilosc, DateTime dataProd, bool closeAfterAdd = false)
        {
            this._wk = wk;
            this._indeks = indeks;
            this._iloscPlan = ilosc;
            this._dataProd = dataProd;
            this._closeAfterAdd = closeAfterAdd;
        }

        private void SaveData()
        {
            //walidacja
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                //Validate() wykonuje walidację samego formularza
                if (this.Validate())
                {
                    try
                    {
                        this.addNew = (this._ID == -1);
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        bs.EndEdit();
                        da.Update(dt);
                        CommonInfo.FindFormOpen<F_PlanProd>()?.LoadData(Convert.ToInt32(drv["ID"]));
                        this._idOdbWew = Convert.ToInt32(drv["IDOdbWew"]);
                        this._idProcesuProd = drv["IDProcesuProd"];
                        this._dataOd = Convert.ToDateTime(drv["DataOd"]);
                        this._dataDo = Convert.ToDateTime(drv["DataDo"]);
                        this._wk = Convert.ToInt16(drv["WK"]);
                        this._nrZlecenia = drv["NrZlecenia"];

                        if (this.addNew && this._closeAfterAdd == false)
                        {
                            this._ID = -1;
                            this.OpenData();
                            tbIndeks.Focus();
                        }
                        else
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    catch (SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OpenDzialy()
        {
            tslOdbWew = new DataTable();
            tslOdbWew = CommonInfo.OpenSQLDataTable("SELECT IDODbWew, Nazwa FROM tslOdbWew ORDER BY Nazwa", false);
            cbIDOdbWew.DisplayMember = "Nazwa";
            cbIDOdbWew.ValueMember = "IDOdbWew";
            cbIDOdbWew.DataSource = tslOdbWew;
        }

        private void OpenProcesyProd()
        {
            tslProcesyProd = new DataTable();
            var IDOdbWew = drv != null && drv["IDOdbWew"] != DBNull.Value ? Convert.ToInt32(drv["IDOdbWew"]) : -1;
            tslProcesyProd = CommonInfo.OpenSQLDataTable(
                String.Format("select NULL AS ID, '' AS Nazwa UNION ALL SELECT ID, CAST(NrProcesu AS VARCHAR) + ' - ' + Nazwa AS Nazwa  from tslProcesyprod WHERE IDOdbWew={0}", IDOdbWew), false);
            cbProces.DisplayMember = "Nazwa";
            cbProces.ValueMember = "ID";
            cbProces.DataSource = tslProcesyProd;
        }

        private void OpenKartMag()
        {
            tslKartMag = new DataTable();
            tslKartMag = CommonInfo.OpenSQLDataTable("SELECT WK, Nazwa FROM tslKartMag ORDER BY Nazwa", false);
            cbWK.DisplayMember = "Nazwa";
            cbWK.ValueMember = "WK";
            cbWK.DataSource = tslKartMag;
        }

        private void OpenReceptury()
        {
            var _wk = this.cbWK.SelectedItem != null ? Convert.ToInt16(this.cbWK.SelectedValue) : -1;
            tblReceptury = new DataTable();
            tblReceptury = CommonInfo.OpenSQLDataTable(
                String.Format("select UID, (CAST(Nr AS VARCHAR) + ' ' +Nazwa + ' data zał: ' + CONVERT(VARCHAR, DataZalozenia, 105)) AS Nazwa from tblReceptury WHERE WK={0} AND INDEKS='{1}' AND (DataSkreslenia IS NULL OR DataSkreslenia >= '{2:yyyyMMdd}') ORDER BY Nr", _wk, tbIndeks.Text.Replace("'", "''"), (DateTime)dtpDataOd.Value), false);
            cbReceptura.DisplayMember = "Nazwa";
            cbReceptura.ValueMember = "UID";
            cbReceptura.DataSource = tblReceptury;
            cbReceptura.SelectedValue = drv["UID_Receptury"];
        }

        private void DodajDzial()
        {
            using (F_Wydzial_Add frmA = new F_Wydzial_Add(-1))
            {
                if (frmA.ShowDialog() == DialogResult.OK)
                {
                    OpenDzialy();
                    drv["IDOdbWew"] = frmA.CurrID;
                    OpenProcesyProd();
                    bs.ResetCurrentItem();
                }
            }
        }

        private void WyszukajNrZlecenia()
        {
            F_SearchForm frmS = new F_SearchForm();
            frmS.KeyField = "NrZlecenia";
            frmS.KeyFieldVisble = true;
            frmS.Fields4Filter = new String[] { "Nr zlecenia", "Nr kontraktu", "Nazwa", "Obiekt", "Data rozpoczecia" };
            frmS.Fields4FilterType = new String[] { "S", "S", "S", "S", "S" };
            frmS.FieldsNames = new String[] { "NrZlecenia", "NrKontraktu", "Nazwa", "Obiekt", "DataRozpoczecia" };
            frmS.DefaultField = "Nr Zlecenia";
            frmS.SearchQuery = "SELECT <DisplayFields> FROM tslNryZlecen WHERE Arch=0 AND <SearchFields>";
            frmS.ConnectionString = CommonInfo.ConnectionString;

            if (frmS.ShowDialog() == DialogResult.OK)
            {
                drv["NrZlecenia"] = frmS.KeyValue;
                bs.ResetCurrentItem();
                tbIndeks.Focus();
            }
        }

        private void WyszukajIndeks()
        {
            if (this.cbWK.SelectedValue == null) return;

            Int32 WK = Convert.ToInt32(this.cbWK.SelectedValue);
            F_SearchForm frmS = new F_SearchForm();
            frmS.KeyField = "Indeks";
            frmS.KeyFieldVisble = true;
            frmS.Fields4Filter = new String[] { "Indeks", "Nazwa", "Opis", "Kod kreskowy" };
            frmS.Fields4FilterType = new String[] { "S", "S", "S", "S" };
            frmS.FieldsNames = new String[] { "Indeks", "Nazwa", "Opis", "KodKreskowy" };
            frmS.DefaultField = "Nazwa";
            frmS.SearchQuery = string.Format("SELECT <DisplayFields>, Opis, JM FROM tblKartOp WHERE WK = {0} AND <SearchFields>", WK);
            frmS.ConnectionString = CommonInfo.ConnectionString;

            if (frmS.ShowDialog() == DialogResult.OK)
            {
                drv["Indeks"] = frmS.KeyValue;
                bs.ResetCurrentItem();
                tbIndeks.Focus();
            }
        }


        private void OpenData()
        {
            dt = new DataTable();
            bool isOpen = false;

            try
            {
                SqlCommand fillCmd = new SqlCommand(string.Format("select * from tblPP_PlanProd WHERE ID={0}", _ID), CommonInfo.Conn);
                da = new SqlDataAdapter(fillCmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand cmdIns = new SqlCommand("INSERT INTO tblPP_PlanProd\r\n" +
                                                        "(IDODbWew, IDProcesuProd, DataOd, DataDo, WK, Indeks, IloscPlan, IloscWyk, IloscStrat, IloscNied, Uwagi, ID_DokRW, \r\n" +
                                                        "ID_DokPW, NrZlecenia, UID_Receptury, Aktualizacja, Uzytkownik)\r\n" +
                                                        "VALUES\r\n" +
                                                        "(@IDODbWew, @IDProcesuProd, @DataOd, @DataDo, @WK, @Indeks, @IloscPlan, @IloscWyk, @IloscStrat, @IloscNied, @Uwagi, @ID_DokRW, \r\n" +
                                                        "@ID_DokPW, @NrZlecenia, @UID_Receptury, @Aktualizacja, @Uzytkownik);\r\n" +
                                                        "SELECT * FROM tblPP_PlanProd WHERE ID=SCOPE_IDENTITY()", da.SelectCommand.Connection);

                SqlCommand cmdUpdate = new SqlCommand("UPDATE tblPP_PlanProd SET IDODbWew=@IDODbWew, IDProcesuProd=@IDProcesuProd, DataOd=@DataOd, DataDo=@DataDo, \r\n" +
                                                        "WK=@WK, Indeks=@Indeks, IloscPlan=@IloscPlan, IloscWyk=@IloscWyk, IloscStrat=@IloscStrat, IloscNied=@IloscNied, Uwagi=@Uwagi, ID_DokRW=@ID_DokRW, \r\n" +
                                                        "ID_DokPW=@ID_DokPW, NrZlecenia=@NrZlecenia, UID_Receptury=@UID_Receptury, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n" +
                                                        "WHERE ID=@ID", da.SelectCommand.Connection);

                String par = "IDODbWew";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                par = "IDProcesuProd";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                par = "DataOd";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                par = "DataDo";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                par = "WK";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.SmallInt));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                par = "Indeks";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                par = "IloscPlan";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Decimal));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                par = "IloscWyk";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Decimal));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                par = "IloscNied";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Decimal));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                par = "IloscStrat";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Decimal));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                par = "Uwagi";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                par = "ID_DokRW";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                par = "ID_DokPW";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                par = "NrZlecenia";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                par = "UID_Receptury";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.UniqueIdentifier));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                par = "Aktualizacja";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                par = "Uzytkownik";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;

                par = "ID";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int)); //ID
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + par].SourceColumn = par;
                par = "IDODbWew";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + par].SourceColumn = par;
                par = "IDProcesuProd";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + par].SourceColumn = par;
                par = "DataOd";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + par].SourceColumn = par;
                par = "DataDo";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + par].SourceColumn = par;
                par = "WK";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.SmallInt));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + par].SourceColumn = par;
                par = "Indeks";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + par].SourceColumn = par;
                par = "IloscPlan";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Decimal));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + par].SourceColumn = par;
                par = "IloscWyk";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Decimal));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + par].SourceColumn = par;
                par = "IloscNied";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Decimal));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + par].SourceColumn = par;
                par = "IloscStrat";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Decimal));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + par].SourceColumn = par;
                par = "Uwagi";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + par].SourceColumn = par;
                par = "ID_DokRW";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + par].SourceColumn = par;
                par = "ID_DokPW";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + par].SourceColumn = par;
                par = "NrZlecenia";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + par].SourceColumn = par;
                par = "UID_Receptury";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.UniqueIdentifier));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + par].SourceColumn = par;
                par = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + par].SourceColumn = par;
                par = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + par].SourceColumn = par;

                da.InsertCommand = cmdIns;
                da.UpdateCommand = cmdUpdate;

                da.Fill(dt);
                isOpen = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (isOpen)
            {
                bs.DataSource = dt;

                if (this._ID == -1)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;

                    if (this._wk != -1)
                        drv["WK"] = this._wk;
                    else
                    {
                        this._wk = Convert.ToInt16(frmSettings.GetSettingValue(this, "WK", "-1"));
                        if (this._wk != -1)
                            drv["WK"] = this._wk;
                    }

                    if (this._indeks != String.Empty)
                        drv["Indeks"] = this._indeks;

                    if (this._iloscPlan > 0)
                        drv["IloscPlan"] = this._iloscPlan;
                    else
                        drv["IloscPlan"] = 0;

                    Int32 iDodbWew = Convert.ToInt16(frmSettings.GetSettingValue(this, "IDOdbWew", "-1"));
                    if (iDodbWew != -1)
                        drv["IDOdbWew"] = iDodbWew;
                    drv["DataOd"] = this._dataProd;
                    drv["DataDo"] = this._dataProd;
                    drv["IloscWyk"] = 0;
                    drv["IloscStrat"] = 0;
                    drv["IloscNied"] = 0;

                    if (this.addNew)
                    {
                        drv["IDOdbWew"] = this._idOdbWew;
                        drv["IDProcesuProd"] = this._idProcesuProd;
                        drv["DataOd"] = this._dataOd;
                        drv["DataDo"] = this._dataDo;
                        drv["WK"] = this._wk;
                        drv["NrZlecenia"] = this._nrZlecenia;
                    }
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }
            }
        }

        private bool SetIndeksInfo()
        {
            bool isErr = false;
            precision = 0;

            if (drv["WK"] == DBNull.Value || ((drv["Indeks"] as String) ?? String.Empty) == String.Empty)
            {
                isErr = true;
            }
            else
            {
                DataTable dtTmp = lanroVio.CommonInfo.OpenSQLDataTable(
                    string.Format(@"SELECT KO.Nazwa, KO.JM, JM.Precyzja FROM tblKartOp KO 
                                                            INNER JOIN tslJednostkaMiary JM ON JM.JM = KO.JM WHERE KO.WK={0} AND KO.Indeks='{1}'", 
                                                            Convert.ToInt16(drv["WK"]), Convert.ToString(drv["Indeks"]).Replace("'", "''")), false);
                if (dtTmp.Rows.Count > 0)
                {
                    lblNazwaIndeksu.Text = Convert.ToString(dtTmp.Rows[0]["Nazwa"]);
                    lblJM.Text = Convert.ToString(dtTmp.Rows[0]["JM"]);
                    precision = Convert.ToInt32(dtTmp.Rows[0]["Precyzja"]);

                    //po zmianie precyzji formatujemy pola z liczbami
                    if (this.tbIloscPlan.DataBindings.Count > 0)
                    {
                        this.tbIloscPlan.DataBindings[0].FormatString = "N" + precision.ToString();
                        this.tbIloscWyk.DataBindings[0].FormatString = "N" + precision.ToString();
                        this.tbIloscStrat.DataBindings[0].FormatString = "N" + precision.ToString();
                        this.tbIloscNiedob.DataBindings[0].FormatString = "N" + precision.ToString();
                        this.tbRoznica.Tag = "N" + precision.ToString();
                    }
                }
                else
                {
                    isErr = true;
                }
            }

            if (isErr)
            {
                lblNazwaIndeksu.Text = String.Empty;
                lblJM.Text = String.Empty;
            }

            return !isErr;
        }

        private void CalcDiff()
        {
            var val = this.tbIloscPlan.TextAsDecimal() - (this.tbIloscStrat.TextAsDecimal() + this.tbIloscWyk.TextAsDecimal() + this.tbIloscNiedob.TextAsDecimal());
            this.tbRoznica.Text = val.ToString(this.tbRoznica.Tag as String ?? "N3");
        }

        private void F_PlanProd_Add_Load(object sender, EventArgs e)
        {
            OpenDzialy();
            OpenProcesyProd();
            OpenKartMag();
            OpenData();
            cbIDOdbWew.DataBindings.Add("SelectedValue", bs, "IDOdbWew", true, DataSourceUpdateMode.OnPropertyChanged);
            cbProces.DataBindings.Add("SelectedValue", bs, "IDProcesuProd", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataOd.DataBindings.Add("Value", bs, "DataOd", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataDo.DataBindings.Add("Value", bs, "DataDo", true, DataSourceUpdateMode.OnPropertyChanged);
            cbWK.DataBindings.Add("SelectedValue", bs, "WK", true, DataSourceUpdateMode.OnPropertyChanged);
            tbIndeks.DataBindings.Add("Text", bs, "Indeks", true, DataSourceUpdateMode.OnPropertyChanged);
            tbIndeks.MaxLength = this.dt.Columns["Indeks"].MaxLength;
            tbIloscPlan.DataBindings.Add("Text", bs, "IloscPlan", true, DataSourceUpdateMode.OnPropertyChanged, null, "N3");
            tbIloscPlan.MaxLength = 12;
            tbIloscWyk.DataBindings.Add("Text", bs, "IloscWyk", true, DataSourceUpdateMode.OnPropertyChanged, null, "N3");
            tbIloscWyk.MaxLength = 12;
            tbIloscStrat.DataBindings.Add("Text", bs, "IloscStrat", true, DataSourceUpdateMode.OnPropertyChanged, null, "N3");
            tbIloscStrat.MaxLength = 12;
            tbIloscNiedob.DataBindings.Add("Text", bs, "IloscNied", true, DataSourceUpdateMode.OnPropertyChanged, null, "N3");
            tbIloscNiedob.MaxLength = 12;
            tbNrZlecenia.DataBindings.Add("Text", bs, "NrZlecenia", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNrZlecenia.MaxLength = this.dt.Columns["NrZlecenia"].MaxLength;
            tbUwagi.DataBindings.Add("Text", bs, "Uwagi", true, DataSourceUpdateMode.OnPropertyChanged);
            tbUwagi.MaxLength = this.dt.Columns["Uwagi"].MaxLength;
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            cbReceptura.DataBindings.Add("SelectedValue", bs, "UID_Receptury", true, DataSourceUpdateMode.OnValidation);
        }

        private void F_PlanProd_Add_Shown(object sender, EventArgs e)
        {
            OpenReceptury();
            cbIDOdbWew.Focus();
            SetIndeksInfo();
            CalcDiff();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_PlanProd_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.InsertDict:
                        if (cbIDOdbWew.Focused)
                        {
                            DodajDzial();
                        }
                        break;

                    case Accelerators.Search:
                        if (tbNrZlecenia.Focused)
                        {
                            WyszukajNrZlecenia();
                        }
                        else if (tbIndeks.Focused)
                        {
                            WyszukajIndeks();
                        }
                        break;

                    case Accelerators.Exit:
                        this.Close();
                        break;

                    case Accelerators.Save:
                        this.SaveData();
                        break;

                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnIDOdbWew_Add_Click(object sender, EventArgs e)
        {
            DodajDzial();
        }

        private void btnNrZlec_Click(object sender, EventArgs e)
        {
            WyszukajNrZlecenia();
        }

        private void btnIndeks_Click(object sender, EventArgs e)
        {
            this.WyszukajIndeks();
        }

        private void dtpDataOd_Leave(object sender, EventArgs e)
        {
            if ((DateTime)this.dtpDataDo.Value < (DateTime)this.dtpDataOd.Value)
            {
                this.drv["DataDo"] = this.drv["DataOd"];
                this.dtpDataDo.DataBindings[0].ReadValue();
            }
            this.OpenReceptury();
        }

        private void cbIDOdbWew_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbIDOdbWew.Focused)
            {
                cbIDOdbWew.DataBindings[0].WriteValue();
                drv["IDProcesuProd"] = DBNull.Value;
                frmSettings.SetSettingValue(this, "IDOdbWew", Convert.ToInt16(cbIDOdbWew.SelectedValue).ToString());
                OpenProcesyProd();
            }
        }

        private void cbWK_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbWK.Focused)
            {
                drv["Indeks"] = DBNull.Value;
                tbIndeks.DataBindings[0].ReadValue();
                frmSettings.SetSettingValue(this, "WK", Convert.ToInt16(cbWK.SelectedValue).ToString());
                this.SetIndeksInfo();
                this.OpenReceptury();
            }
        }

        private void tbIndeks_Leave(object sender, EventArgs e)
        {
            this.OpenReceptury();
        }

        private void tbIloscPlan_TextChanged(object sender, EventArgs e)
        {
            if (this.tbIloscPlan.Focused)
            {
                this.CalcDiff();
            }
        }

        private void tbIloscWyk_TextChanged(object sender, EventArgs e)
        {
            if (this.tbIloscWyk.Focused)
            {
                this.CalcDiff();
            }
        }

        private void tbIloscStrat_TextChanged(object sender, EventArgs e)
        {
            if (this.tbIloscStrat.Focused)
            {
                this.CalcDiff();
            }
        }

        private void tbIloscNiedob_TextChanged(object sender, EventArgs e)
        {
            if (this.tbIloscNiedob.Focused)
            {
                this.CalcDiff();
            }
        }

        private void cbIDOdbWew_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = this.cbIDOdbWew.SelectedItem == null;

            if (e.Cancel)
            {
                this.errorProv.SetError(this.cbIDOdbWew, "Wybierz prawidłowy dział");
            }
        }

        private void cbIDOdbWew_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.cbIDOdbWew, String.Empty);
        }

        private void dtpDataDo_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (DateTime)this.dtpDataDo.Value < (DateTime)this.dtpDataOd.Value;

            if (e.Cancel)
            {
                this.errorProv.SetError(this.dtpDataDo, "Data końca nie może być mniejsza od daty początku");
            }
        }

        private void dtpDataDo_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.dtpDataDo, String.Empty);
        }

        private void tbIndeks_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !this.SetIndeksInfo();

            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbIndeks, "Nie znaleziono takiego indeksu");
            }
        }

        private void tbIndeks_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbIndeks, String.Empty);
        }

        private void tbNrZlecenia_Validating(object sender, CancelEventArgs e)
        {
            if (this.tbNrZlecenia.TextLength == 0) return;

            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM tslNryZlecen WHERE Nr='{0}'", this.tbNrZlecenia.Text.Replace("'", "''")))) == 0;

            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbNrZlecenia, "Nie znaleziono takiego numeru zlecenia");
            }
        }

        private void tbNrZlecenia_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbNrZlecenia, String.Empty);
        }

        private void cmsCalc_Kalkulator_Click(object sender, EventArgs e)
        {
            using (F_Calculator frmCalc = new F_Calculator())
            {
                frmCalc.ShowDialog();

                if (this.btnCalcIlosc.Focused)
                {
                    drv["IloscPlan"] = Math.Round(frmCalc.CalcResult(), this.precision);
                }
                else if (this.btnCalcIloscWyk.Focused)
                {
                    drv["IloscWyk"] = Math.Round(frmCalc.CalcResult(), this.precision);
                }
                else if (this.btnIloscStrat.Focused)
                {
                    drv["IloscStrat"] = Math.Round(frmCalc.CalcResult(), this.precision);
                }
                else
                {
                    drv["IloscNied"] = Math.Round(frmCalc.CalcResult(), this.precision);
                }
                bs.ResetCurrentItem();
            }
        }

        private void cmsCalc_Opakowania_Click(object sender, EventArgs e)
        {
            if (this.tbIndeks.TextLength > 0 && this.cbWK.SelectedItem != null)
            {
                using (F_Indeks_WyliczIlosc frmCalc = new F_Indeks_WyliczIlosc(Convert.ToInt16(this.cbWK.SelectedValue), this.tbIndeks.Text))
                {
                    frmCalc.Location = new Point(this.btnCalcIlosc.PointToScreen(Point.Empty).X, this.btnCalcIlosc.PointToScreen(Point.Empty).Y);
                    
                    if (frmCalc.ShowDialog() == DialogResult.OK)
                    {
                        if (this.btnCalcIlosc.Focused)
                        {
                            drv["IloscPlan"] = Math.Round(frmCalc.CalcResult, this.precision);
                        }
                        else if (this.btnCalcIloscWyk.Focused)
                        {
                            drv["IloscWyk"] = Math.Round(frmCalc.CalcResult, this.precision);
                        }
                        else if (this.btnIloscStrat.Focused)
                        {
                            drv["IloscStrat"] = Math.Round(frmCalc.CalcResult, this.precision);
                        }
                        else
                        {
                            drv["IloscNied"] = Math.Round(frmCalc.CalcResult, this.precision);
                        }
                        bs.ResetCurrentItem();
                    }
                }
            }
        }

        private void tbIloscPlan_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = this.tbIloscPlan.TextAsDecimal() <= 0;

            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbIloscPlan, "Ilość planowana musi być większa od zera");
            }
        }

        private void tbIloscPlan_Validated(object sender, EventArgs e)
        {
            if (this.tbIloscPlan.DataBindings.Count > 0) this.tbIloscPlan.DataBindings[0].WriteValue();
            this.errorProv.SetError(this.tbIloscPlan, String.Empty);
        }

        private void tbIloscWyk_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = this.tbIloscWyk.TextAsDecimal() < 0;

            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbIloscWyk, "Ilość wykonana musi być wpisana, może być 0");
            }
        }

        private void tbIloscWyk_Validated(object sender, EventArgs e)
        {
            if (this.tbIloscWyk.DataBindings.Count > 0) this.tbIloscWyk.DataBindings[0].WriteValue();
            this.errorProv.SetError(this.tbIloscWyk, String.Empty);
        }

        private void tbIloscStrat_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = this.tbIloscStrat.TextAsDecimal() < 0;

            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbIloscStrat, "Ilość strat musi być wpisana, może być 0");
            }
        }

        private void tbIloscStrat_Validated(object sender, EventArgs e)
        {
            if (this.tbIloscStrat.DataBindings.Count > 0) this.tbIloscStrat.DataBindings[0].WriteValue();
            this.errorProv.SetError(this.tbIloscStrat, String.Empty);
        }

        private void tbIloscNiedob_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = this.tbIloscNiedob.TextAsDecimal() < 0;

            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbIloscNiedob, "Ilość niedoboru być wpisana, może być 0");
            }
        }

        private void tbIloscNiedob_Validated(object sender, EventArgs e)
        {
            if (this.tbIloscNiedob.DataBindings.Count > 0) this.tbIloscNiedob.DataBindings[0].WriteValue();
            this.errorProv.SetError(this.tbIloscNiedob, String.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(F_PlanProd_Add));
            this.tbUzytkownik = new gnTextBoxCtrl();
            this.tbAktualizacja = new gnTextBoxCtrl();
            this.lblIDOdbWew = new Label();
            this.btnExit = new Button();
            this.btnSave = new Button();
            this.lblProces = new Label();
            this.lblDataOd = new Label();
            this.lblDataDo = new Label();
            this.lblWK = new Label();
            this.lblNazwaIndeksu = new Label();
            this.btnIndeks = new Button();
            this.cmsCalc = new ContextMenuStrip(this.components);
            this.cmsCalc_Kalkulator = new ToolStripMenuItem();
            this.cmsCalc_Opakowania = new ToolStripMenuItem();
            this.lblJM = new Label();
            this.lblIlosc = new Label();
            this.btnNrZlec = new Button();
            this.lblUwagi = new Label();
            Label lblUzytkownik = new Label();
            Label lblAktualizacja = new Label();
            this.errorProv = new ErrorProvider(this.components);
            this.btnIDOdbWew_Add = new Button();
            this.lblIloscWyk = new Label();
            this.lblIloscStrat = new Label();
            this.lblReceptura = new Label();
            this.cbReceptura = new gnComboBoxCtrl();
            this.btnIloscStrat = new DropDownButton();
            this.tbIloscStrat = new gnTextBoxCtrl();
            this.btnCalcIloscWyk = new DropDownButton();
            this.tbIloscWyk = new gnTextBoxCtrl();
            this.tbUwagi = new gnTextBoxCtrl();
            this.btnCalcIlosc = new DropDownButton();
            this.tbNrZlecenia = new gnTextBoxCtrl();
            this.tbIloscPlan = new gnTextBoxCtrl();
            this.tbIndeks = new gnTextBoxCtrl();
            this.cbWK = new gnComboBoxCtrl();
            this.dtpDataDo = new gnDateTimePicker();
            this.dtpDataOd = new gnDateTimePicker();
            this.cbProces = new gnComboBoxCtrl();
            this.cbIDOdbWew = new gnComboBoxCtrl();
            this.btnIloscNiedob = new DropDownButton();
            this.lblIloscNied = new Label();
            this.tbIloscNiedob = new gnTextBoxCtrl();
            this.lblRoznica = new Label();
            this.tbRoznica = new gnTextBoxCtrl();
            this.cmsCalc.SuspendLayout();
            ((ISupportInitialize)(this.errorProv)).BeginInit();
            ((ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((ISupportInitialize)(this.dtpDataOd)).BeginInit();
            this.SuspendLayout();
            
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(274, 359);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 35;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(19, 359);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 33;
            lblAktualizacja.Text = "Aktualizacja:";
            
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = Color.Black;
            this.tbUzytkownik.Hint = null;
            this.tbUzytkownik.HintForeColor = Color.Gray;
            this.tbUzytkownik.Location = new System.Drawing.Point(320, 356);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 36;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = Color.Black;
            this.tbAktualizacja.Hint = null;
            this.tbAktualizacja.HintForeColor = Color.Gray;
            this.tbAktualizacja.Location = new System.Drawing.Point(100, 356);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 34;
            this.tbAktualizacja.TabStop = false;
            // 
            // lblIDOdbWew
            // 
            this.lblIDOdbWew.AutoSize = true;
            this.lblIDOdbWew.Location = new System.Drawing.Point(11, 19);
            this.lblIDOdbWew.Name = "lblIDOdbWew";
            this.lblIDOdbWew.Size = new System.Drawing.Size(35, 15);
            this.lblIDOdbWew.TabIndex = 0;
            this.lblIDOdbWew.Text = "Dział";
            
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(660, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 38;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(660, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 37;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // lblProces
            // 
            this.lblProces.AutoSize = true;
            this.lblProces.Location = new System.Drawing.Point(11, 48);
            this.lblProces.Name = "lblProces";
            this.lblProces.Size = new System.Drawing.Size(45, 15);
            this.lblProces.TabIndex = 2;
            this.lblProces.Text = "Proces";
            // 
            // lblDataOd
            // 
            this.lblDataOd.AutoSize = true;
            this.lblDataOd.Location = new System.Drawing.Point(12, 79);
            this.lblDataOd.Name = "lblDataOd";
            this.lblDataOd.Size = new System.Drawing.Size(79, 15);
            this.lblDataOd.TabIndex = 4;
            this.lblDataOd.Text = "Produkcja od";
            // 
            // lblDataDo
            // 
            this.lblDataDo.AutoSize = true;
            this.lblDataDo.Location = new System.Drawing.Point(217, 78);
            this.lblDataDo.Name = "lblDataDo";
            this.lblDataDo.Size = new System.Drawing.Size(21, 15);
            this.lblDataDo.TabIndex = 6;
            this.lblDataDo.Text = "do";
            // 
            // lblWK
            // 
            this.lblWK.AutoSize = true;
            this.lblWK.Location = new System.Drawing.Point(12, 104);
            this.lblWK.Name = "lblWK";
            this.lblWK.Size = new System.Drawing.Size(26, 15);
            this.lblWK.TabIndex = 8;
            this.lblWK.Text = "WK";
            // 
            // lblNazwaIndeksu
            // 
            this.lblNazwaIndeksu.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblNazwaIndeksu.Location = new System.Drawing.Point(330, 131);
            this.lblNazwaIndeksu.Name = "lblNazwaIndeksu";
            this.lblNazwaIndeksu.Size = new System.Drawing.Size(387, 20);
            this.lblNazwaIndeksu.TabIndex = 13;
            this.lblNazwaIndeksu.Text = "...";
            // 
            // btnIndeks
            // 
            this.btnIndeks.CausesValidation = false;
            this.btnIndeks.FlatAppearance.BorderSize = 0;
            this.btnIndeks.FlatStyle = FlatStyle.Flat;
            this.btnIndeks.Image = ((Image)(resources.GetObject("btnIndeks.Image")));
            this.btnIndeks.ImageAlign = ContentAlignment.MiddleRight;
            this.btnIndeks.Location = new System.Drawing.Point(8, 126);
            this.btnIndeks.Name = "btnIndeks";
            this.btnIndeks.Size = new System.Drawing.Size(75, 27);
            this.btnIndeks.TabIndex = 10;
            this.btnIndeks.TabStop = false;
            this.btnIndeks.Text = "&Indeks";
            this.btnIndeks.TextAlign = ContentAlignment.MiddleLeft;
            this.btnIndeks.UseVisualStyleBackColor = true;
            this.btnIndeks.Click += new EventHandler(this.btnIndeks_Click);
            // 
            // cmsCalc
            // 
            this.cmsCalc.Items.AddRange(new ToolStripItem[] {
            this.cmsCalc_Kalkulator,
            this.cmsCalc_Opakowania});
            this.cmsCalc.Name = "cmsCalc";
            this.cmsCalc.Size = new System.Drawing.Size(202, 48);
            // 
            // cmsCalc_Kalkulator
            // 
            this.cmsCalc_Kalkulator.Name = "cmsCalc_Kalkulator";
            this.cmsCalc_Kalkulator.Size = new System.Drawing.Size(201, 22);
            this.cmsCalc_Kalkulator.Text = "Kalkulator";
            this.cmsCalc_Kalkulator.Click += new EventHandler(this.cmsCalc_Kalkulator_Click);
            // 
            // cmsCalc_Opakowania
            // 
            this.cmsCalc_Opakowania.Name = "cmsCalc_Opakowania";
            this.cmsCalc_Opakowania.Size = new System.Drawing.Size(201, 22);
            this.cmsCalc_Opakowania.Text = "Przeliczanie z opakowań";
            this.cmsCalc_Opakowania.Click += new EventHandler(this.cmsCalc_Opakowania_Click);
            // 
            // lblJM
            // 
            this.lblJM.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblJM.Location = new System.Drawing.Point(81, 160);
            this.lblJM.Name = "lblJM";
            this.lblJM.Size = new System.Drawing.Size(43, 15);
            this.lblJM.TabIndex = 15;
            this.lblJM.Text = "...";
            this.lblJM.TextAlign = ContentAlignment.TopRight;
            // 
            // lblIlosc
            // 
            this.lblIlosc.AutoSize = true;
            this.lblIlosc.Location = new System.Drawing.Point(12, 161);
            this.lblIlosc.Name = "lblIlosc";
            this.lblIlosc.Size = new System.Drawing.Size(62, 15);
            this.lblIlosc.TabIndex = 14;
            this.lblIlosc.Text = "Ilość plan.";
            // 
            // btnNrZlec
            // 
            this.btnNrZlec.CausesValidation = false;
            this.btnNrZlec.FlatAppearance.BorderSize = 0;
            this.btnNrZlec.FlatStyle = FlatStyle.Flat;
            this.btnNrZlec.Image = ((Image)(resources.GetObject("btnNrZlec.Image")));
            this.btnNrZlec.ImageAlign = ContentAlignment.MiddleRight;
            this.btnNrZlec.Location = new System.Drawing.Point(8, 242);
            this.btnNrZlec.Name = "btnNrZlec";
            this.btnNrZlec.Size = new System.Drawing.Size(80, 23);
            this.btnNrZlec.TabIndex = 29;
            this.btnNrZlec.TabStop = false;
            this.btnNrZlec.Text = "Nr zlec.";
            this.btnNrZlec.TextAlign = ContentAlignment.MiddleLeft;
            this.btnNrZlec.UseVisualStyleBackColor = true;
            this.btnNrZlec.Click += new EventHandler(this.btnNrZlec_Click);
            // 
            // lblUwagi
            // 
            this.lblUwagi.AutoSize = true;
            this.lblUwagi.Location = new System.Drawing.Point(12, 272);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(42, 15);
            this.lblUwagi.TabIndex = 31;
            this.lblUwagi.Text = "Uwagi";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnIDOdbWew_Add
            // 
            this.btnIDOdbWew_Add.CausesValidation = false;
            this.btnIDOdbWew_Add.FlatAppearance.BorderSize = 0;
            this.btnIDOdbWew_Add.FlatStyle = FlatStyle.Flat;
            this.btnIDOdbWew_Add.Image = ((Image)(resources.GetObject("btnIDOdbWew_Add.Image")));
            this.btnIDOdbWew_Add.ImageAlign = ContentAlignment.MiddleRight;
            this.btnIDOdbWew_Add.Location = new System.Drawing.Point(73, 16);
            this.btnIDOdbWew_Add.Name = "btnIDOdbWew_Add";
            this.btnIDOdbWew_Add.Size = new System.Drawing.Size(24, 23);
            this.btnIDOdbWew_Add.TabIndex = 28;
            this.btnIDOdbWew_Add.TabStop = false;
            this.btnIDOdbWew_Add.TextAlign = ContentAlignment.MiddleLeft;
            this.btnIDOdbWew_Add.UseVisualStyleBackColor = true;
            this.btnIDOdbWew_Add.Click += new EventHandler(this.btnIDOdbWew_Add_Click);
            // 
            // lblIloscWyk
            // 
            this.lblIloscWyk.AutoSize = true;
            this.lblIloscWyk.Location = new System.Drawing.Point(289, 161);
            this.lblIloscWyk.Name = "lblIloscWyk";
            this.lblIloscWyk.Size = new System.Drawing.Size(58, 15);
            this.lblIloscWyk.TabIndex = 18;
            this.lblIloscWyk.Text = "Ilość wyk.";
            // 
            // lblIloscStrat
            // 
            this.lblIloscStrat.AutoSize = true;
            this.lblIloscStrat.Location = new System.Drawing.Point(518, 161);
            this.lblIloscStrat.Name = "lblIloscStrat";
            this.lblIloscStrat.Size = new System.Drawing.Size(58, 15);
            this.lblIloscStrat.TabIndex = 21;
            this.lblIloscStrat.Text = "Ilość strat";
            // 
            // lblReceptura
            // 
            this.lblReceptura.AutoSize = true;
            this.lblReceptura.Location = new System.Drawing.Point(12, 216);
            this.lblReceptura.Name = "lblReceptura";
            this.lblReceptura.Size = new System.Drawing.Size(64, 15);
            this.lblReceptura.TabIndex = 27;
            this.lblReceptura.Text = "Receptura";
            // 
            // cbReceptura
            // 
            this.cbReceptura.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbReceptura.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbReceptura.FocusedBackColor = Color.LemonChiffon;
            this.cbReceptura.FocusedForeColor = Color.Black;
            this.cbReceptura.FormattingEnabled = true;
            this.cbReceptura.Location = new System.Drawing.Point(100, 213);
            this.cbReceptura.Name = "cbReceptura";
            this.cbReceptura.Size = new System.Drawing.Size(476, 23);
            this.cbReceptura.TabIndex = 28;
            // 
            // btnIloscStrat
            // 
            this.btnIloscStrat.FlatAppearance.BorderSize = 0;
            this.btnIloscStrat.FlatStyle = FlatStyle.Flat;
            this.btnIloscStrat.Image = ((Image)(resources.GetObject("btnIloscStrat.Image")));
            this.btnIloscStrat.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnIloscStrat.Location = new System.Drawing.Point(691, 157);
            this.btnIloscStrat.Menu = this.cmsCalc;
            this.btnIloscStrat.Name = "btnIloscStrat";
            this.btnIloscStrat.Size = new System.Drawing.Size(47, 23);
            this.btnIloscStrat.SplitWidth = 18;
            this.btnIloscStrat.TabIndex = 23;
            this.btnIloscStrat.TabStop = false;
            this.btnIloscStrat.UseVisualStyleBackColor = true;
            // 
            // tbIloscStrat
            // 
            this.tbIloscStrat.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbIloscStrat.AutoSelectText = false;
            this.tbIloscStrat.CharacterCasing = CharacterCasing.Upper;
            this.tbIloscStrat.FocusedBackColor = Color.LemonChiffon;
            this.tbIloscStrat.FocusedForeColor = Color.Black;
            this.tbIloscStrat.Hint = null;
            this.tbIloscStrat.HintForeColor = Color.Gray;
            this.tbIloscStrat.Location = new System.Drawing.Point(582, 158);
            this.tbIloscStrat.Name = "tbIloscStrat";
            this.tbIloscStrat.Size = new System.Drawing.Size(103, 21);
            this.tbIloscStrat.TabIndex = 22;
            this.tbIloscStrat.TextAlign = HorizontalAlignment.Right;
            this.tbIloscStrat.TextChanged += new EventHandler(this.tbIloscStrat_TextChanged);
            this.tbIloscStrat.Validating += new CancelEventHandler(this.tbIloscStrat_Validating);
            this.tbIloscStrat.Validated += new EventHandler(this.tbIloscStrat_Validated);
            // 
            // btnCalcIloscWyk
            // 
            this.btnCalcIloscWyk.FlatAppearance.BorderSize = 0;
            this.btnCalcIloscWyk.FlatStyle = FlatStyle.Flat;
            this.btnCalcIloscWyk.Image = ((Image)(resources.GetObject("btnCalcIloscWyk.Image")));
            this.btnCalcIloscWyk.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCalcIloscWyk.Location = new System.Drawing.Point(462, 157);
            this.btnCalcIloscWyk.Menu = this.cmsCalc;
            this.btnCalcIloscWyk.Name = "btnCalcIloscWyk";
            this.btnCalcIloscWyk.Size = new System.Drawing.Size(47, 23);
            this.btnCalcIloscWyk.SplitWidth = 18;
            this.btnCalcIloscWyk.TabIndex = 20;
            this.btnCalcIloscWyk.TabStop = false;
            this.btnCalcIloscWyk.UseVisualStyleBackColor = true;
            // 
            // tbIloscWyk
            // 
            this.tbIloscWyk.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbIloscWyk.AutoSelectText = false;
            this.tbIloscWyk.CharacterCasing = CharacterCasing.Upper;
            this.tbIloscWyk.FocusedBackColor = Color.LemonChiffon;
            this.tbIloscWyk.FocusedForeColor = Color.Black;
            this.tbIloscWyk.Hint = null;
            this.tbIloscWyk.HintForeColor = Color.Gray;
            this.tbIloscWyk.Location = new System.Drawing.Point(353, 158);
            this.tbIloscWyk.Name = "tbIloscWyk";
            this.tbIloscWyk.Size = new System.Drawing.Size(103, 21);
            this.tbIloscWyk.TabIndex = 19;
            this.tbIloscWyk.TextAlign = HorizontalAlignment.Right;
            this.tbIloscWyk.TextChanged += new EventHandler(this.tbIloscWyk_TextChanged);
            this.tbIloscWyk.Validating += new CancelEventHandler(this.tbIloscWyk_Validating);
            this.tbIloscWyk.Validated += new EventHandler(this.tbIloscWyk_Validated);
            // 
            // tbUwagi
            // 
            this.tbUwagi.AutoSelectText = false;
            this.tbUwagi.FocusedBackColor = Color.LemonChiffon;
            this.tbUwagi.FocusedForeColor = Color.Black;
            this.tbUwagi.Hint = null;
            this.tbUwagi.HintForeColor = Color.Gray;
            this.tbUwagi.Location = new System.Drawing.Point(100, 269);
            this.tbUwagi.Multiline = true;
            this.tbUwagi.Name = "tbUwagi";
            this.tbUwagi.Size = new System.Drawing.Size(638, 80);
            this.tbUwagi.TabIndex = 32;
            // 
            // btnCalcIlosc
            // 
            this.btnCalcIlosc.FlatAppearance.BorderSize = 0;
            this.btnCalcIlosc.FlatStyle = FlatStyle.Flat;
            this.btnCalcIlosc.Image = ((Image)(resources.GetObject("btnCalcIlosc.Image")));
            this.btnCalcIlosc.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCalcIlosc.Location = new System.Drawing.Point(231, 156);
            this.btnCalcIlosc.Menu = this.cmsCalc;
            this.btnCalcIlosc.Name = "btnCalcIlosc";
            this.btnCalcIlosc.Size = new System.Drawing.Size(47, 23);
            this.btnCalcIlosc.SplitWidth = 18;
            this.btnCalcIlosc.TabIndex = 17;
            this.btnCalcIlosc.TabStop = false;
            this.btnCalcIlosc.UseVisualStyleBackColor = true;
            // 
            // tbNrZlecenia
            // 
            this.tbNrZlecenia.AutoSelectText = false;
            this.tbNrZlecenia.CharacterCasing = CharacterCasing.Upper;
            this.tbNrZlecenia.FocusedBackColor = Color.LemonChiffon;
            this.tbNrZlecenia.FocusedForeColor = Color.Black;
            this.tbNrZlecenia.Hint = null;
            this.tbNrZlecenia.HintForeColor = Color.Gray;
            this.tbNrZlecenia.Location = new System.Drawing.Point(100, 242);
            this.tbNrZlecenia.Name = "tbNrZlecenia";
            this.tbNrZlecenia.Size = new System.Drawing.Size(197, 21);
            this.tbNrZlecenia.TabIndex = 30;
            this.tbNrZlecenia.Validating += new CancelEventHandler(this.tbNrZlecenia_Validating);
            this.tbNrZlecenia.Validated += new EventHandler(this.tbNrZlecenia_Validated);
            // 
            // tbIloscPlan
            // 
            this.tbIloscPlan.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbIloscPlan.AutoSelectText = false;
            this.tbIloscPlan.CharacterCasing = CharacterCasing.Upper;
            this.tbIloscPlan.FocusedBackColor = Color.LemonChiffon;
            this.tbIloscPlan.FocusedForeColor = Color.Black;
            this.tbIloscPlan.Hint = null;
            this.tbIloscPlan.HintForeColor = Color.Gray;
            this.tbIloscPlan.Location = new System.Drawing.Point(127, 157);
            this.tbIloscPlan.Name = "tbIloscPlan";
            this.tbIloscPlan.Size = new System.Drawing.Size(103, 21);
            this.tbIloscPlan.TabIndex = 16;
            this.tbIloscPlan.TextAlign = HorizontalAlignment.Right;
            this.tbIloscPlan.TextChanged += new EventHandler(this.tbIloscPlan_TextChanged);
            this.tbIloscPlan.Validating += new CancelEventHandler(this.tbIloscPlan_Validating);
            this.tbIloscPlan.Validated += new EventHandler(this.tbIloscPlan_Validated);
            // 
            // tbIndeks
            // 
            this.tbIndeks.AutoSelectText = false;
            this.tbIndeks.CharacterCasing = CharacterCasing.Upper;
            this.tbIndeks.FocusedBackColor = Color.LemonChiffon;
            this.tbIndeks.FocusedForeColor = Color.Black;
            this.tbIndeks.Hint = null;
            this.tbIndeks.HintForeColor = Color.Gray;
            this.tbIndeks.Location = new System.Drawing.Point(127, 130);
            this.tbIndeks.Name = "tbIndeks";
            this.tbIndeks.Size = new System.Drawing.Size(197, 21);
            this.tbIndeks.TabIndex = 12;
            this.tbIndeks.Leave += new EventHandler(this.tbIndeks_Leave);
            this.tbIndeks.Validating += new CancelEventHandler(this.tbIndeks_Validating);
            this.tbIndeks.Validated += new EventHandler(this.tbIndeks_Validated);
            // 
            // cbWK
            // 
            this.cbWK.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbWK.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbWK.FocusedBackColor = Color.LemonChiffon;
            this.cbWK.FocusedForeColor = Color.Black;
            this.cbWK.FormattingEnabled = true;
            this.cbWK.Location = new System.Drawing.Point(100, 101);
            this.cbWK.Name = "cbWK";
            this.cbWK.Size = new System.Drawing.Size(190, 23);
            this.cbWK.TabIndex = 9;
            this.cbWK.SelectedIndexChanged += new EventHandler(this.cbWK_SelectedIndexChanged);
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = false;
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Format = DateTimePickerFormat.Custom;
            this.dtpDataDo.Location = new System.Drawing.Point(254, 74);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(104, 21);
            this.dtpDataDo.TabIndex = 7;
            this.dtpDataDo.Value = new DateTime(2022, 2, 25, 0, 0, 0, 0);
            this.dtpDataDo.Validating += new CancelEventHandler(this.dtpDataDo_Validating);
            this.dtpDataDo.Validated += new EventHandler(this.dtpDataDo_Validated);
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AllowNull = false;
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Format = DateTimePickerFormat.Custom;
            this.dtpDataOd.Location = new System.Drawing.Point(100, 74);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(104, 21);
            this.dtpDataOd.TabIndex = 5;
            this.dtpDataOd.Value = new DateTime(2022, 2, 25, 0, 0, 0, 0);
            this.dtpDataOd.Leave += new EventHandler(this.dtpDataOd_Leave);
            // 
            // cbProces
            // 
            this.cbProces.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbProces.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbProces.FocusedBackColor = Color.LemonChiffon;
            this.cbProces.FocusedForeColor = Color.Black;
            this.cbProces.FormattingEnabled = true;
            this.cbProces.Location = new System.Drawing.Point(100, 45);
            this.cbProces.Name = "cbProces";
            this.cbProces.Size = new System.Drawing.Size(283, 23);
            this.cbProces.TabIndex = 3;
            // 
            // cbIDOdbWew
            // 
            this.cbIDOdbWew.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbIDOdbWew.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbIDOdbWew.FocusedBackColor = Color.LemonChiffon;
            this.cbIDOdbWew.FocusedForeColor = Color.Black;
            this.cbIDOdbWew.FormattingEnabled = true;
            this.cbIDOdbWew.Location = new System.Drawing.Point(100, 16);
            this.cbIDOdbWew.Name = "cbIDOdbWew";
            this.cbIDOdbWew.Size = new System.Drawing.Size(283, 23);
            this.cbIDOdbWew.TabIndex = 1;
            this.cbIDOdbWew.SelectedIndexChanged += new EventHandler(this.cbIDOdbWew_SelectedIndexChanged);
            this.cbIDOdbWew.Validating += new CancelEventHandler(this.cbIDOdbWew_Validating);
            this.cbIDOdbWew.Validated += new EventHandler(this.cbIDOdbWew_Validated);
            // 
            // btnIloscNiedob
            // 
            this.btnIloscNiedob.FlatAppearance.BorderSize = 0;
            this.btnIloscNiedob.FlatStyle = FlatStyle.Flat;
            this.btnIloscNiedob.Image = ((Image)(resources.GetObject("btnIloscNiedob.Image")));
            this.btnIloscNiedob.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnIloscNiedob.Location = new System.Drawing.Point(462, 184);
            this.btnIloscNiedob.Menu = this.cmsCalc;
            this.btnIloscNiedob.Name = "btnIloscNiedob";
            this.btnIloscNiedob.Size = new System.Drawing.Size(47, 23);
            this.btnIloscNiedob.SplitWidth = 18;
            this.btnIloscNiedob.TabIndex = 26;
            this.btnIloscNiedob.TabStop = false;
            this.btnIloscNiedob.UseVisualStyleBackColor = true;
            // 
            // lblIloscNied
            // 
            this.lblIloscNied.AutoSize = true;
            this.lblIloscNied.Location = new System.Drawing.Point(271, 188);
            this.lblIloscNied.Name = "lblIloscNied";
            this.lblIloscNied.Size = new System.Drawing.Size(76, 15);
            this.lblIloscNied.TabIndex = 24;
            this.lblIloscNied.Text = "Ilość niedob.";
            // 
            // tbIloscNiedob
            // 
            this.tbIloscNiedob.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbIloscNiedob.AutoSelectText = false;
            this.tbIloscNiedob.CharacterCasing = CharacterCasing.Upper;
            this.tbIloscNiedob.FocusedBackColor = Color.LemonChiffon;
            this.tbIloscNiedob.FocusedForeColor = Color.Black;
            this.tbIloscNiedob.Hint = null;
            this.tbIloscNiedob.HintForeColor = Color.Gray;
            this.tbIloscNiedob.Location = new System.Drawing.Point(353, 185);
            this.tbIloscNiedob.Name = "tbIloscNiedob";
            this.tbIloscNiedob.Size = new System.Drawing.Size(103, 21);
            this.tbIloscNiedob.TabIndex = 25;
            this.tbIloscNiedob.TextAlign = HorizontalAlignment.Right;
            this.tbIloscNiedob.TextChanged += new EventHandler(this.tbIloscNiedob_TextChanged);
            this.tbIloscNiedob.Validating += new CancelEventHandler(this.tbIloscNiedob_Validating);
            this.tbIloscNiedob.Validated += new EventHandler(this.tbIloscNiedob_Validated);
            // 
            // lblRoznica
            // 
            this.lblRoznica.AutoSize = true;
            this.lblRoznica.Location = new System.Drawing.Point(524, 189);
            this.lblRoznica.Name = "lblRoznica";
            this.lblRoznica.Size = new System.Drawing.Size(52, 15);
            this.lblRoznica.TabIndex = 39;
            this.lblRoznica.Text = "Różnica";
            // 
            // tbRoznica
            // 
            this.tbRoznica.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbRoznica.AutoSelectText = false;
            this.tbRoznica.BackColor = SystemColors.Control;
            this.tbRoznica.CharacterCasing = CharacterCasing.Upper;
            this.tbRoznica.Enabled = false;
            this.tbRoznica.FocusedBackColor = Color.LemonChiffon;
            this.tbRoznica.FocusedForeColor = Color.Black;
            this.tbRoznica.Hint = null;
            this.tbRoznica.HintForeColor = Color.Gray;
            this.tbRoznica.Location = new System.Drawing.Point(582, 186);
            this.tbRoznica.Name = "tbRoznica";
            this.tbRoznica.Size = new System.Drawing.Size(103, 21);
            this.tbRoznica.TabIndex = 40;
            this.tbRoznica.Tag = "N3";
            this.tbRoznica.TextAlign = HorizontalAlignment.Right;
            
            // 
            // F_PlanProd_Add
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(758, 408);
            this.Controls.Add(this.lblRoznica);
            this.Controls.Add(this.tbRoznica);
            this.Controls.Add(this.btnIloscNiedob);
            this.Controls.Add(this.lblIloscNied);
            this.Controls.Add(this.tbIloscNiedob);
            this.Controls.Add(this.cbReceptura);
            this.Controls.Add(this.lblReceptura);
            this.Controls.Add(this.btnIloscStrat);
            this.Controls.Add(this.lblIloscStrat);
            this.Controls.Add(this.tbIloscStrat);
            this.Controls.Add(this.btnCalcIloscWyk);
            this.Controls.Add(this.btnIDOdbWew_Add);
            this.Controls.Add(this.lblIloscWyk);
            this.Controls.Add(this.tbIloscWyk);
            this.Controls.Add(this.tbUwagi);
            this.Controls.Add(this.btnCalcIlosc);
            this.Controls.Add(this.lblUwagi);
            this.Controls.Add(this.tbNrZlecenia);
            this.Controls.Add(this.btnNrZlec);
            this.Controls.Add(this.lblJM);
            this.Controls.Add(this.lblIlosc);
            this.Controls.Add(this.tbIloscPlan);
            this.Controls.Add(this.lblNazwaIndeksu);
            this.Controls.Add(this.tbIndeks);
            this.Controls.Add(this.btnIndeks);
            this.Controls.Add(this.cbWK);
            this.Controls.Add(this.lblWK);
            this.Controls.Add(this.dtpDataDo);
            this.Controls.Add(this.lblDataDo);
            this.Controls.Add(this.dtpDataOd);
            this.Controls.Add(this.lblDataOd);
            this.Controls.Add(this.cbProces);
            this.Controls.Add(this.lblProces);
            this.Controls.Add(this.cbIDOdbWew);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblIDOdbWew);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PlanProd_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Plan produkcji dodawanie/edycja";
            this.Load += new EventHandler(this.F_PlanProd_Add_Load);
            this.Shown += new EventHandler(this.F_PlanProd_Add_Shown);
            this.KeyDown += new KeyEventHandler(this.F_PlanProd_Add_KeyDown);
            this.cmsCalc.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProv)).EndInit();
            ((ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((ISupportInitialize)(this.dtpDataOd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
