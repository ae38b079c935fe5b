using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using lanroVio;

namespace TorsaTec
{
    public class F_ZamowieniaWlasne_Szcz_Add : Form
    {
        private System.Data.DataRowView drv;
        private readonly Guid _uid;
        private readonly int _IDOdbiorcy;
        private readonly Guid _UIDZam;
        private DateTime _dataZam;
        private readonly DateTime _dataReal;
        private string _waluta;
        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        private Microsoft.Data.SqlClient.SqlConnection conn;
        private readonly int _nrMagMat = -1;
        private readonly System.Data.DataTable dt = new System.Data.DataTable();
        private System.Data.DataTable tslKartMag = new System.Data.DataTable();
        private System.Data.DataTable tblKartOp = new System.Data.DataTable();
        private System.Data.DataTable tslJM = new System.Data.DataTable();
        private System.Data.DataTable tslVAT = new System.Data.DataTable();
        private readonly System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        private readonly lanroVio.FormSettingStore formSettings;
        private F_StanyMag_Wybor frmStany = null;

        private System.ComponentModel.IContainer components = null;

        public F_ZamowieniaWlasne_Szcz_Add(Guid uidZam, Guid uidPoz, int IDOdbiorcy, DateTime DataZam, DateTime DataReal, string Waluta)
        {
            InitializeComponent();
            formSettings = new lanroVio.FormSettingStore(this.Name);

            _uid = uidPoz;
            _UIDZam = uidZam;
            _IDOdbiorcy = IDOdbiorcy;
            _dataZam = DataZam;
            _dataReal = DataReal;
            _waluta = Waluta;

            _nrMagMat = (short)lanroVio.CommonInfo.CurrentIDContext;

            F_ZamowieniaWlasne_Szcz tf = lanroVio.CommonInfo.FindFormOpen<F_ZamowieniaWlasne_Szcz>();
            if (tf != null)
                frmStany = tf.GetFormStanyWybor;

            if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
                tbIloscZrealizowana.Enabled = false;
        }

        public Guid CurrUID
        {
            get { return (Guid)drv["UID"]; }
        }

        private void OpenDictionaries()
        {
            if (lanroVio.CommonInfo.OpenSQLDataTable("select WK, Nazwa from tslKartMag ORDER BY nazwa", out tslKartMag))
            {
                cbWK.DisplayMember = "Nazwa";
                cbWK.ValueMember = "WK";
                cbWK.DataSource = tslKartMag;
            }

            if (lanroVio.CommonInfo.OpenSQLDataTable("select VAT from tslVAT ", out tslVAT))
            {
                cbVAT.DisplayMember = "VAT";
                cbVAT.ValueMember = "VAT";
                cbVAT.DataSource = tslVAT;
            }
        }

        private void SaveData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;

                    bs.EndEdit();
                    da.Update(dt);

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void AddIndeks()
        {
            using (F_Indeks_Add fta = new F_Indeks_Add(-1, ""))
            {
                if (fta.ShowDialog() == DialogResult.OK)
                {
                    drv["WK"] = fta.CurrWK;
                    drv["Indeks"] = fta.CurrIndeks;

                    bs.ResetCurrentItem();
                    tbIndeks.Focus();
                }
            }
        } 

        private void WyszukajIndeks()
        {
            if (cbWK.SelectedValue == null)
                return;

            int SelectedWK = Convert.ToInt32(cbWK.SelectedValue);

            lanroVio.F_SearchForm fsf =  new lanroVio.F_SearchForm();

            fsf.KeyField = "Indeks";
            fsf.KeyFieldVisble = true;
            fsf.Fields4Filter = new string[] { "Indeks", "Nazwa", "Kod kreskowy" };
            fsf.Fields4FilterType = new string[] { "S", "S", "S" };
            fsf.FieldsNames = new string[] { "Indeks", "Nazwa", "KodKreskowy" };
            fsf.DefaultField = "Nazwa";
            fsf.KeyFieldColDescr = new string[] { "Indeks", "Nazwa" };
            fsf.SearchQuery = string.Format("SELECT <DisplayFields>, Opis, JM FROM tblKartOp WHERE WK = {0} AND <SearchFields>", SelectedWK);
            fsf.ConnectionString = lanroVio.CommonInfo.ConnectionString;

            if (fsf.ShowDialog() == DialogResult.OK)
            {
                drv["Indeks"] = fsf.KeyValue;
                bs.ResetCurrentItem();
                tbIndeks.Focus();
            }
            fsf.Dispose();
        }

        private bool SetIndeksInfo()
        {
            bool ret = false;

            lblNazwa.Text = "..";
            lblJM.Text = "..";
            tbBiezacyStan.Text = "???";

            if((cbWK.SelectedItem != null) &&
                 lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select KO.*, JM.Precyzja from tblKartOp KO LEFT JOIN tslJednostkaMiary JM ON JM.JM=KO.JM WHERE WK={0} AND Indeks='{1}'", Convert.ToInt16((cbWK.SelectedValue)), tbIndeks.Text.Replace("'", "''")), out tblKartOp) &&
                 tblKartOp.Rows.Count > 0)
            {
                ret = true;

                lblNazwa.Text = Convert.ToString(tblKartOp.Rows[0]["Nazwa"]);
                lblJM.Text = Convert.ToString(tblKartOp.Rows[0]["JM"]);

                if (drv["VAT"] == DBNull.Value) //Ustawiam domyślny VAT
                    cbVAT.SelectedValue = tblKartOp.Rows[0]["VAT"];

                tbIlosc.DataBindings[0].FormatString = string.Format("N{0}", Convert.ToInt16(tblKartOp.Rows[0]["Precyzja"]));
                tbIlosc.DataBindings[0].FormattingEnabled = true;

                tbIloscZrealizowana.DataBindings[0].FormatString = string.Format("N{0}", Convert.ToInt16(tblKartOp.Rows[0]["Precyzja"]));
                tbIloscZrealizowana.DataBindings[0].FormattingEnabled = true;

                tbBiezacyStan.Text = P88Obrot_HelpersClass.BiezacyStanIndeksu(Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext),
                                        Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text, -1).ToString("N3");
            }

            return ret;
        }

        private void WyszukajZamowienieKlienta()
        {
            lanroVio.F_SearchForm fsf = new lanroVio.F_SearchForm();

            fsf.KeyField = "ZA.Nr";
            fsf.KeyFieldVisble = true;
            fsf.Fields4Filter = new string[] { "Nr zam.", "ID Odbiorcy", "Akronim", "Nazwa firmy", "NIP (bez kresek)", "Indeks", "Nazwa towaru" };
            fsf.FieldsNames = new string[] { "ZA.Nr", "ZA.IDOdbiorcy", "KL.Akronim", "KL.Nazwa_Firmy", "KL.NIP_Bez", "ZS.Indeks", "KO.Nazwa" };
            fsf.Fields4FilterType = new string[] { "N", "N", "S", "S", "S", "S", "S" };
            fsf.AddOnFields = new string[] { "Ilość zam.", "JM" };
            fsf.AddOnFieldsNames = new string[] { "ZS.IloscZamawiana", "KO.JM" };
            fsf.DefaultValues = new string[] { "", _IDOdbiorcy.ToString(), "", "", "", tbIndeks.Text, "" };

            fsf.DefaultField = "Indeks";
            fsf.KeyFieldColDescr = new string[] { "Nr" };
            fsf.SearchQuery = "SELECT <DisplayFields> from tblZamowienia ZA\r\n" +
                                "                                INNER JOIN tblZamowieniaSzcz ZS ON ZS.MainUID = ZA.UID\r\n" +
                                "                                INNER JOIN tblKlienci KL ON KL.IDODbiorcy = ZA.IDODbiorcy\r\n" +
                                "                                INNER JOIN tblKartOp KO ON KO.Wk = ZS.WK AND KO.Indeks = ZS.Indeks\r\n" +
                                "                                WHERE <SearchFields>\r\n" +
                                "                                ORDER BY ZA.Data DESC";
            fsf.ConnectionString = lanroVio.CommonInfo.ConnectionString;

            if (fsf.ShowDialog() == DialogResult.OK)
            {
                drv["NrZam"] = fsf.KeyValue;
                bs.ResetCurrentItem();
                tbNrZam.Focus();
            }
            fsf.Dispose();
        }

        private void WyszukajZlecenie()
        {
            lanroVio.F_SearchForm fsf = new lanroVio.F_SearchForm();

            fsf.KeyField = "ZL.NrZlecenia";
            fsf.KeyFieldVisble = true;
            fsf.Fields4Filter = new string[] { "Nr zlec.", "Nr kontraktu", "Obiekt", "ID Odbiorcy", "Akronim", "Nazwa firmy", "NIP (bez kresek)", "Indeks", "Nazwa towaru" };
            fsf.FieldsNames = new string[] { "ZL.NrZlecenia", "ZL.NrKontraktu", "ZL.Obiekt", "ZL.IDOdbiorcy", "KL.Akronim", "KL.Nazwa_Firmy", "KL.NIP_Bez", "ZS.Indeks", "KO.Nazwa" };
            fsf.Fields4FilterType = new string[] { "S", "S", "S", "N", "S", "S", "S", "S", "S" };
            fsf.AddOnFields = new string[] { "Ilość zlec.", "JM" };
            fsf.AddOnFieldsNames = new string[] { "ZS.Ilosc", "KO.JM" };
            fsf.DefaultValues = new string[] { "", "", "", _IDOdbiorcy.ToString(), "", "", "", tbIndeks.Text, "" };
            fsf.DefaultField = "Indeks";
            fsf.KeyFieldColDescr = new string[] { "NrZlecenia" };
            fsf.SearchQuery = "select <DisplayFields> from tslNryZLecen ZL\r\n" +
                                "                                INNER JOIN tslNryZlecenSzcz ZS ON ZS.UID_MainTab = ZL.UID\r\n" +
                                "                                INNER JOIN tblKlienci KL ON KL.IDODbiorcy = ZL.IDODbiorcy\r\n" +
                                "                                INNER JOIN tblKartOp KO ON KO.Wk = ZS.WK AND KO.Indeks = ZS.Indeks\r\n" +
                                "                                WHERE <SearchFields>";
            fsf.ConnectionString = lanroVio.CommonInfo.ConnectionString;

            if (fsf.ShowDialog() == DialogResult.OK)
            {
                drv["NrZlec"] = fsf.KeyValue;
                bs.ResetCurrentItem();
                tbNrZlec.Focus();
            }
            fsf.Dispose();
        }

        private void OpenData()
        {
            bool ret = false;

            try
            {
                conn = lanroVio.CommonInfo.NewConnection(lanroVio.CommonInfo.ConnectionString);
                Microsoft.Data.SqlClient.SqlCommand Sc = new Microsoft.Data.SqlClient.SqlCommand(string.Format("select * from tblZamowieniaWlasneSzcz where UID='{0}'", _uid), conn);
                da = new Microsoft.Data.SqlClient.SqlDataAdapter(Sc);
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

                Microsoft.Data.SqlClient.SqlCommand SqC = new Microsoft.Data.SqlClient.SqlCommand("INSERT INTO tblZamowieniaWlasneSzcz\r\n" +
                                                        "                                                        (Wybrane, UID, uidMain, WK, Indeks, NrMag, IlZam, CenaReal, VAT, IlZreal, \r\n" +
                                                        "                                                        NrZam, NrZlec, Opis, DataDost, Aktualizacja, Uzytkownik)\r\n" +
                                                        "                                                        VaLUES\r\n" +
                                                        "                                                        (1, @UID, @uidMain, @WK, @Indeks, @NrMag, @IlZam, @CenaReal, @VAT, @IlZreal, \r\n" +
                                                        "                                                        @NrZam, @NrZlec, @Opis, @DataDost, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                Microsoft.Data.SqlClient.SqlCommand SuC = new Microsoft.Data.SqlClient.SqlCommand("UPDATE tblZamowieniaWlasneSzcz\r\n" +
                                                        "                                                        SET WK=@WK, Indeks=@Indeks, NrMag=@NrMag, IlZam=@IlZam, CenaReal=@CenaReal, VAT=@VAT, \r\n" +
                                                        "\t                                                    IlZreal=@IlZreal, NrZam=@NrZam, NrZlec=@NrZlec, Opis=@Opis, DataDost=@DataDost, \r\n" +
                                                        "\t                                                    Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n" +
                                                        "                                                        WHERE UID=@UID", da.SelectCommand.Connection);

                string sp = "UIDMain";
                SqC.Parameters.Add("@" + sp, System.Data.SqlDbType.UniqueIdentifier);
                SqC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SqC.Parameters["@" + sp].SourceColumn = sp;

                sp = "UID";
                SqC.Parameters.Add("@" + sp, System.Data.SqlDbType.UniqueIdentifier);
                SqC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SqC.Parameters["@" + sp].SourceColumn = sp;

                sp = "WK";
                SqC.Parameters.Add("@" + sp, System.Data.SqlDbType.SmallInt);
                SqC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SqC.Parameters["@" + sp].SourceColumn = sp;

                sp = "Indeks";
                SqC.Parameters.Add("@" + sp, System.Data.SqlDbType.NVarChar);
                SqC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SqC.Parameters["@" + sp].SourceColumn = sp;

                sp = "NrMag";
                SqC.Parameters.Add("@" + sp, System.Data.SqlDbType.Int);
                SqC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SqC.Parameters["@" + sp].SourceColumn = sp;

                sp = "IlZam";
                SqC.Parameters.Add("@" + sp, System.Data.SqlDbType.Decimal);
                SqC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SqC.Parameters["@" + sp].SourceColumn = sp;

                sp = "CenaReal";
                SqC.Parameters.Add("@" + sp, System.Data.SqlDbType.Money);
                SqC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SqC.Parameters["@" + sp].SourceColumn = sp;

                sp = "VAT";
                SqC.Parameters.Add("@" + sp, System.Data.SqlDbType.VarChar);
                SqC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SqC.Parameters["@" + sp].SourceColumn = sp;

                sp = "IlZreal";
                SqC.Parameters.Add("@" + sp, System.Data.SqlDbType.Decimal);
                SqC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SqC.Parameters["@" + sp].SourceColumn = sp;

                sp = "NrZam";
                SqC.Parameters.Add("@" + sp, System.Data.SqlDbType.Int);
                SqC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SqC.Parameters["@" + sp].SourceColumn = sp;

                sp = "NrZlec";
                SqC.Parameters.Add("@" + sp, System.Data.SqlDbType.VarChar);
                SqC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SqC.Parameters["@" + sp].SourceColumn = sp;

                sp = "DataDost";
                SqC.Parameters.Add("@" + sp, System.Data.SqlDbType.DateTime);
                SqC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SqC.Parameters["@" + sp].SourceColumn = sp;

                sp = "Opis";
                SqC.Parameters.Add("@" + sp, System.Data.SqlDbType.VarChar);
                SqC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SqC.Parameters["@" + sp].SourceColumn = sp;

                sp = "Aktualizacja";
                SqC.Parameters.Add("@" + sp, System.Data.SqlDbType.DateTime);
                SqC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SqC.Parameters["@" + sp].SourceColumn = sp;

                sp = "Uzytkownik";
                SqC.Parameters.Add("@" + sp, System.Data.SqlDbType.NVarChar);
                SqC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SqC.Parameters["@" + sp].SourceColumn = sp;

                sp = "UID";
                SuC.Parameters.Add("@" + sp, System.Data.SqlDbType.UniqueIdentifier);
                SuC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SuC.Parameters["@" + sp].SourceColumn = sp;

                sp = "WK";
                SuC.Parameters.Add("@" + sp, System.Data.SqlDbType.SmallInt);
                SuC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SuC.Parameters["@" + sp].SourceColumn = sp;

                sp = "Indeks";
                SuC.Parameters.Add("@" + sp, System.Data.SqlDbType.NVarChar);
                SuC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SuC.Parameters["@" + sp].SourceColumn = sp;

                sp = "NrMag";
                SuC.Parameters.Add("@" + sp, System.Data.SqlDbType.Int);
                SuC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SuC.Parameters["@" + sp].SourceColumn = sp;

                sp = "IlZam";
                SuC.Parameters.Add("@" + sp, System.Data.SqlDbType.Decimal);
                SuC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SuC.Parameters["@" + sp].SourceColumn = sp;

                sp = "CenaReal";
                SuC.Parameters.Add("@" + sp, System.Data.SqlDbType.Money);
                SuC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SuC.Parameters["@" + sp].SourceColumn = sp;

                sp = "VAT";
                SuC.Parameters.Add("@" + sp, System.Data.SqlDbType.VarChar);
                SuC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SuC.Parameters["@" + sp].SourceColumn = sp;

                sp = "IlZreal";
                SuC.Parameters.Add("@" + sp, System.Data.SqlDbType.Decimal);
                SuC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SuC.Parameters["@" + sp].SourceColumn = sp;

                sp = "NrZam";
                SuC.Parameters.Add("@" + sp, System.Data.SqlDbType.Int);
                SuC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SuC.Parameters["@" + sp].SourceColumn = sp;

                sp = "NrZlec";
                SuC.Parameters.Add("@" + sp, System.Data.SqlDbType.VarChar);
                SuC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SuC.Parameters["@" + sp].SourceColumn = sp;

                sp = "DataDost";
                SuC.Parameters.Add("@" + sp, System.Data.SqlDbType.DateTime);
                SuC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SuC.Parameters["@" + sp].SourceColumn = sp;

                sp = "Opis";
                SuC.Parameters.Add("@" + sp, System.Data.SqlDbType.VarChar);
                SuC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SuC.Parameters["@" + sp].SourceColumn = sp;

                sp = "Aktualizacja";
                SuC.Parameters.Add("@" + sp, System.Data.SqlDbType.DateTime);
                SuC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SuC.Parameters["@" + sp].SourceColumn = sp;

                sp = "Uzytkownik";
                SuC.Parameters.Add("@" + sp, System.Data.SqlDbType.NVarChar);
                SuC.Parameters["@" + sp].SourceVersion = System.Data.DataRowVersion.Current;
                SuC.Parameters["@" + sp].SourceColumn = sp;

                da.InsertCommand = SqC;
                da.UpdateCommand = SuC;

                da.Fill(dt);

                ret = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (ret)
            {
                bs.DataSource = dt;

                cbWK.DataBindings.Add("SelectedValue", bs, "WK", true, DataSourceUpdateMode.OnPropertyChanged);
                tbIndeks.DataBindings.Add("Text", bs, "Indeks", true, DataSourceUpdateMode.OnPropertyChanged);
                tbIndeks.MaxLength = dt.Columns["Indeks"].MaxLength;

                tbIlosc.DataBindings.Add("Text", bs, "IlZam", true, DataSourceUpdateMode.OnPropertyChanged);
                tbIloscZrealizowana.DataBindings.Add("Text", bs, "IlZreal", true, DataSourceUpdateMode.OnPropertyChanged);

                tbCena.DataBindings.Add("Text", bs, "CenaReal", true, DataSourceUpdateMode.OnPropertyChanged);
                cbVAT.DataBindings.Add("SelectedValue", bs, "VAT", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataDostawy.DataBindings.Add("Value", bs, "DataDost", true, DataSourceUpdateMode.OnPropertyChanged);

                tbNrZam.DataBindings.Add("Text", bs, "NrZam", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrZlec.DataBindings.Add("Text", bs, "NrZlec", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrZlec.MaxLength = dt.Columns["NrZlec"].MaxLength;
                tbOpis.DataBindings.Add("Text", bs, "Opis", true, DataSourceUpdateMode.OnPropertyChanged);
                tbOpis.MaxLength = dt.Columns["Opis"].MaxLength;

                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                tbCena.DataBindings[0].FormatString = "N2";
                tbCena.DataBindings[0].FormattingEnabled = true;

                tbIlosc.DataBindings[0].FormatString = "N3";
                tbIlosc.DataBindings[0].FormattingEnabled = true;

                tbIloscZrealizowana.DataBindings[0].FormatString = "N3";
                tbIloscZrealizowana.DataBindings[0].FormattingEnabled = true;

                if (_uid == Guid.Empty)
                {
                    short SavedWK = formSettings.GetSettingValue(this, "WK", "-1").ParseOrDefault<short>();

                    bs.AddNew();
                    drv = (bs.Current as DataRowView);
                    drv["UIDMain"] = _UIDZam;
                    drv["UID"] = Guid.NewGuid();
                    drv["WK"] = SavedWK;
                    drv["NrMag"] = _nrMagMat;
                    drv["CenaReal"] = 0m;
                    drv["IlZam"] = 1.0m;
                    drv["IlZreal"] = 0m;
                    drv["DataDost"] = _dataReal;
                    drv["Wybrane"] = true;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = (bs.Current as DataRowView);
                    drv.BeginEdit();
                    CalculateTotalValue();
                }
                SetIndeksInfo();
            }
    }

        private void CalculateTotalValue()
        {
            decimal rCena = tbCena.Text.ParseOrDefault<decimal>();
            decimal rIlosc = tbIlosc.Text.ParseOrDefault<decimal>();

            decimal rCalcCena = Math.Round(rCena * rIlosc, 2);

            rCalcCena = lanroVio.CommonInfo.CalculateGrossValue(rCalcCena, cbVAT.Text, false);
            
            tbWartosc.Text = rCalcCena.ToString("N2");
        }

        private void FindPrices()
        {
            if (cbWK.SelectedValue != null && tbIndeks.Text.Length > 0)
            {
                string sQry = "select top 1 DS.Cena from tblDokTransSzcz DS\r\n" +
                                              "                              INNER JOIN tblDokTrans DT ON DT.UID = DS.UID_MainTab\r\n" +
                                              "                              INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DT.Nr_Mag AND KD.KodDok=DT.KodDok\r\n" +
                                              "                              WHERE DT.Nr_Mag={0} AND DT.IDOdbiorcy = {1} AND KD.FnDok=1 AND DS.WK={2} AND DS.Indeks='{3}' \r\n" +
                                              "                              ORDER BY Data_wystawienia DESC";

                System.Data.DataTable dt1;

                if (lanroVio.CommonInfo.OpenSQLDataTable(string.Format(sQry, _nrMagMat, _IDOdbiorcy,
                            Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text.Replace("'", "''")), out dt1) && dt1.Rows.Count > 0)
                {
                    drv["CenaReal"] = dt1.Rows[0]["Cena"];
                    tbCena.Text = Convert.ToDecimal(dt1.Rows[0]["Cena"]).ToString("N2");
                }

                dt1 = new System.Data.DataTable();

                string sQry1 = "select TOP 3 ZS.CenaReal, ZA.DataDost from tblZamowieniaWlasne ZA\r\n " +
                                            "                            INNER JOIN tblZamowieniaWlasneSzcz ZS ON ZS.uidMain = ZA.UID\r\n " +
                                            "                            WHERE ZA.idDostawcy={0} AND WK={1} AND Indeks='{2}'\r\n " +
                                            "                            ORDER BY ZA.DataDost DESC";

                cmsCena.Items.Clear();
                if (lanroVio.CommonInfo.OpenSQLDataTable(string.Format(sQry1, _IDOdbiorcy, (short)cbWK.SelectedValue, tbIndeks.Text.Replace("'", "''")), out dt1))
                {
                    foreach (System.Data.DataRow dr in dt1.Rows)
                    {
                        ToolStripMenuItem toolStripMenu = new ToolStripMenuItem();
                        toolStripMenu.Tag = (decimal)dr["CenaReal"];
                        toolStripMenu.Text = string.Format("Cena z zamówienia z dnia: {0:dd-MM-yyyy}: {1:N2}", (DateTime)dr["DataDost"], (decimal)dr["CenaReal"]);
                        toolStripMenu.Click += new EventHandler(mnuItem_Click);

                        cmsCena.Items.Add(toolStripMenu);
                    }
                }
            }
        }

        void mnuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem selMenu = (ToolStripMenuItem)sender;

            if (selMenu.Tag != null)
            {
                drv["CenaReal"] = (decimal)selMenu.Tag;
                bs.ResetCurrentItem();
                CalculateTotalValue();
            }
        }

        private void F_ZamowieniaWlasne_Szcz_Add_Load(object sender, EventArgs e)
        {
            OpenDictionaries();
            OpenData();

            btnCena.Menu = cmsCena;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void F_ZamowieniaWlasne_Szcz_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey ak = new lanroVio.AcceleratorKey(e.KeyData);

            if (lanroVio.Parametry.accelHash.ContainsKey(ak))
            {
                switch ((lanroVio.Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.InsertDict:
                        if (tbIndeks.Focused)
                            AddIndeks();
                        break;

                    case lanroVio.Accelerators.Search:
                        if (tbIndeks.Focused)
                            WyszukajIndeks();
                        else if (tbNrZam.Focused)
                            WyszukajZamowienieKlienta();
                        else if (tbNrZlec.Focused)
                            WyszukajZlecenie();
                        break;

                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;

                    case lanroVio.Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnAddIndeks_Click(object sender, EventArgs e)
        {
            AddIndeks();
        }

        private void btnIndeks_Click(object sender, EventArgs e)
        {
            WyszukajIndeks();
        }

        private void btnNrZam_Click(object sender, EventArgs e)
        {
            WyszukajZamowienieKlienta();
        }

        private void btnNrZlec_Click(object sender, EventArgs e)
        {
            WyszukajZlecenie();
        }

        private void tbIlosc_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = lanroVio.CommonInfo.IsDigitOrDot(e.KeyChar, sender as TextBox);
        }

        private void tbCena_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = lanroVio.CommonInfo.IsDigitOrDot(e.KeyChar, sender as TextBox);
        }

        private void tbIloscZrealizowana_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = lanroVio.CommonInfo.IsDigitOrDot(e.KeyChar, sender as TextBox);
        }
                
        private void tbNrZam_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = lanroVio.CommonInfo.IsDigit(e.KeyChar);
        }

        private void tbIlosc_Leave(object sender, EventArgs e)
        {
            CalculateTotalValue();
        }

        private void tbCena_Leave(object sender, EventArgs e)
        {
            CalculateTotalValue();
        }

        private void cbVAT_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CalculateTotalValue();
        }

        private void tbIndeks_Leave(object sender, EventArgs e)
        {
            FindPrices();
        }

        private void cbWK_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cbWK.Focused)
                formSettings.SetSettingValue(this, "WK", cbWK.SelectedItem == null ? "-1" : cbWK.SelectedValue.ToString());
        }
      
        private void cmsCalc_Kalkulator_Click(object sender, EventArgs e)
        {
            using (lanroVio.F_Calculator fc = new lanroVio.F_Calculator())
            {
                fc.ShowDialog();
                drv["IlZam"] = Math.Round(fc.CalcResult(), 3);
                bs.ResetCurrentItem();
            }
        }

        private void cmsCalc_Opakowania_Click(object sender, EventArgs e)
        {
            if (tbIndeks.TextLength > 0 && cbWK.SelectedItem != null)
            {
                using (F_Indeks_WyliczIlosc fiwi = new F_Indeks_WyliczIlosc(Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text))
                {
                    fiwi.Location = new Point(btnCalcIlosc.PointToScreen(Point.Empty).X, btnCalcIlosc.PointToScreen(Point.Empty).Y);

                    if (fiwi.ShowDialog() == DialogResult.OK)
                    {
                        drv["IlZam"] = Math.Round(fiwi.CalcResult, 3);
                        bs.ResetCurrentItem();
                    }
                }
            }
        }

        private void cmsCalc_MetalWeight_Click(object sender, EventArgs e)
        {
            using (lanroVio.F_Calculator_MetalWeight fc = new lanroVio.F_Calculator_MetalWeight())
            {
                if(fc.ShowDialog() == DialogResult.OK)
                {
                    drv["IlZam"] = Math.Round(fc.CalcResult(), 3);
                    drv["Opis"] = (drv["Opis"] as string ?? string.Empty) + fc.CalcInfo();
                    bs.ResetCurrentItem();
                }
            }
        }

        private void tbIndeks_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !SetIndeksInfo();
            if (e.Cancel)
            {
                lblNazwa.Text = "Nie znaleziono takiego symbolu";
                errorProv.SetError(tbIndeks, lblNazwa.Text);
            }
        }

        private void tbIndeks_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIndeks, string.Empty);
        }

        private void tbNrZam_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;

            if (tbNrZam.Text.Length > 0)
            {
                e.Cancel = !long.TryParse(tbNrZam.Text, out long nrZam) ||
                    Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format(@"select Count(*) from tblZamowienia where Nr={0}", nrZam))) == 0;
            }
            if (e.Cancel)
                errorProv.SetError(tbNrZam, "Nie ma takiego numeru zamówienia");
        }

        private void tbNrZam_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNrZam, string.Empty);
        }

        private void tbNrZlec_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;

            if (tbNrZlec.TextLength > 0)
            {
                if (Convert.ToBoolean(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("select KontrolaZlecen from tslMagazyn WHERE Nr_Mag={0}", _nrMagMat))))
                {
                    e.Cancel = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format(@"select Count(*) from tslNryZlecen where NrZlecenia='{0}'", tbNrZlec.Text.Replace("'", "''")))) == 0;
                }
                if (e.Cancel)
                    errorProv.SetError(tbNrZlec, "Nie ma takiego numeru zlecenia");
            }
        }

        private void tbNrZlec_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNrZlec, string.Empty);
        }

        private void tbIlosc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;

            if(tbIlosc.Text.ParseOrDefault<decimal>() <= 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbIlosc, "Ilość musi być więszka od zera");
            }
        }

        private void tbIlosc_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIlosc, string.Empty);
        }

        private void cbVAT_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = cbVAT.SelectedIndex == -1;

            if (e.Cancel)
            {
                errorProv.SetError(cbVAT, "Nie wybrano żadnej stawki VAT");
            }

        }

        private void cbVAT_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbVAT, string.Empty);
        }

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblWartosc;
            System.Windows.Forms.Label lblIlosc;
            System.Windows.Forms.Label lblWK;
            System.Windows.Forms.Label lblVAT;
            System.Windows.Forms.Label lblIloscZreal;
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.Windows.Forms.Label lblDataDost;
            System.Windows.Forms.Label lblOpis;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZamowieniaWlasne_Szcz_Add));
            this.gbIndeks = new System.Windows.Forms.GroupBox();
            this.btnAddIndeks = new System.Windows.Forms.Button();
            this.btnCalcIlosc = new lanroVio.DropDownButton();
            this.cmsCalc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsCalc_Kalkulator = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCalc_Opakowania = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCalc_MetalWeight = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCena = new lanroVio.DropDownButton();
            this.tbOpis = new System.Windows.Forms.TextBox();
            this.btnNrZlec = new System.Windows.Forms.Button();
            this.tbNrZlec = new System.Windows.Forms.TextBox();
            this.btnNrZam = new System.Windows.Forms.Button();
            this.tbNrZam = new System.Windows.Forms.TextBox();
            this.dtpDataDostawy = new gnCommonControls.gnDateTimePicker();
            this.tbIloscZrealizowana = new System.Windows.Forms.TextBox();
            this.cbVAT = new System.Windows.Forms.ComboBox();
            this.tbWartosc = new System.Windows.Forms.TextBox();
            this.tbCena = new System.Windows.Forms.TextBox();
            this.lblJM = new System.Windows.Forms.Label();
            this.tbIlosc = new System.Windows.Forms.TextBox();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.btnIndeks = new System.Windows.Forms.Button();
            this.cbWK = new System.Windows.Forms.ComboBox();
            this.tbIndeks = new System.Windows.Forms.TextBox();
            this.tbAktualizacja = new System.Windows.Forms.TextBox();
            this.tbUzytkownik = new System.Windows.Forms.TextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.cmsCena = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lblBiezacySTan = new System.Windows.Forms.Label();
            this.tbBiezacyStan = new gnCommonControls.gnTextBoxCtrl();
            lblWartosc = new System.Windows.Forms.Label();
            lblIlosc = new System.Windows.Forms.Label();
            lblWK = new System.Windows.Forms.Label();
            lblVAT = new System.Windows.Forms.Label();
            lblIloscZreal = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            lblDataDost = new System.Windows.Forms.Label();
            lblOpis = new System.Windows.Forms.Label();
            this.gbIndeks.SuspendLayout();
            this.cmsCalc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDostawy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWartosc
            // 
            lblWartosc.AutoSize = true;
            lblWartosc.Location = new System.Drawing.Point(672, 106);
            lblWartosc.Name = "lblWartosc";
            lblWartosc.Size = new System.Drawing.Size(54, 15);
            lblWartosc.TabIndex = 16;
            lblWartosc.Text = "Wartość:";
            // 
            // lblIlosc
            // 
            lblIlosc.AutoSize = true;
            lblIlosc.Location = new System.Drawing.Point(8, 106);
            lblIlosc.Name = "lblIlosc";
            lblIlosc.Size = new System.Drawing.Size(102, 15);
            lblIlosc.TabIndex = 8;
            lblIlosc.Text = "Ilość zamówiona:";
            // 
            // lblWK
            // 
            lblWK.AutoSize = true;
            lblWK.Location = new System.Drawing.Point(8, 23);
            lblWK.Name = "lblWK";
            lblWK.Size = new System.Drawing.Size(29, 15);
            lblWK.TabIndex = 0;
            lblWK.Text = "WK:";
            // 
            // lblVAT
            // 
            lblVAT.AutoSize = true;
            lblVAT.Location = new System.Drawing.Point(548, 106);
            lblVAT.Name = "lblVAT";
            lblVAT.Size = new System.Drawing.Size(31, 15);
            lblVAT.TabIndex = 14;
            lblVAT.Text = "VAT:";
            // 
            // lblIloscZreal
            // 
            lblIloscZreal.AutoSize = true;
            lblIloscZreal.Location = new System.Drawing.Point(8, 133);
            lblIloscZreal.Name = "lblIloscZreal";
            lblIloscZreal.Size = new System.Drawing.Size(111, 15);
            lblIloscZreal.TabIndex = 18;
            lblIloscZreal.Text = "Ilość zrealizowana:";
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(445, 315);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(119, 15);
            lblDataWprowadzenia.TabIndex = 10;
            lblDataWprowadzenia.Text = "Data wprowadzenia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(27, 315);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(74, 15);
            lblWprowadzil.TabIndex = 7;
            lblWprowadzil.Text = "Wprowadził:";
            // 
            // lblDataDost
            // 
            lblDataDost.AutoSize = true;
            lblDataDost.Location = new System.Drawing.Point(285, 133);
            lblDataDost.Name = "lblDataDost";
            lblDataDost.Size = new System.Drawing.Size(88, 15);
            lblDataDost.TabIndex = 20;
            lblDataDost.Text = "Ocz. data real.:";
            // 
            // lblOpis
            // 
            lblOpis.AutoSize = true;
            lblOpis.Location = new System.Drawing.Point(8, 197);
            lblOpis.Name = "lblOpis";
            lblOpis.Size = new System.Drawing.Size(35, 15);
            lblOpis.TabIndex = 26;
            lblOpis.Text = "Opis:";
            // 
            // gbIndeks
            // 
            this.gbIndeks.Controls.Add(this.lblBiezacySTan);
            this.gbIndeks.Controls.Add(this.tbBiezacyStan);
            this.gbIndeks.Controls.Add(this.btnAddIndeks);
            this.gbIndeks.Controls.Add(this.btnCalcIlosc);
            this.gbIndeks.Controls.Add(this.btnCena);
            this.gbIndeks.Controls.Add(lblOpis);
            this.gbIndeks.Controls.Add(this.tbOpis);
            this.gbIndeks.Controls.Add(this.btnNrZlec);
            this.gbIndeks.Controls.Add(this.tbNrZlec);
            this.gbIndeks.Controls.Add(this.btnNrZam);
            this.gbIndeks.Controls.Add(this.tbNrZam);
            this.gbIndeks.Controls.Add(lblDataDost);
            this.gbIndeks.Controls.Add(this.dtpDataDostawy);
            this.gbIndeks.Controls.Add(lblIloscZreal);
            this.gbIndeks.Controls.Add(this.tbIloscZrealizowana);
            this.gbIndeks.Controls.Add(lblVAT);
            this.gbIndeks.Controls.Add(this.cbVAT);
            this.gbIndeks.Controls.Add(lblWartosc);
            this.gbIndeks.Controls.Add(this.tbWartosc);
            this.gbIndeks.Controls.Add(this.tbCena);
            this.gbIndeks.Controls.Add(this.lblJM);
            this.gbIndeks.Controls.Add(lblIlosc);
            this.gbIndeks.Controls.Add(this.tbIlosc);
            this.gbIndeks.Controls.Add(this.lblNazwa);
            this.gbIndeks.Controls.Add(this.btnIndeks);
            this.gbIndeks.Controls.Add(this.cbWK);
            this.gbIndeks.Controls.Add(this.tbIndeks);
            this.gbIndeks.Controls.Add(lblWK);
            this.gbIndeks.Location = new System.Drawing.Point(12, 12);
            this.gbIndeks.Name = "gbIndeks";
            this.gbIndeks.Size = new System.Drawing.Size(848, 294);
            this.gbIndeks.TabIndex = 0;
            this.gbIndeks.TabStop = false;
            this.gbIndeks.Text = "Szczegóły";
            // 
            // btnAddIndeks
            // 
            this.btnAddIndeks.CausesValidation = false;
            this.btnAddIndeks.FlatAppearance.BorderSize = 0;
            this.btnAddIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnAddIndeks.Image")));
            this.btnAddIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddIndeks.Location = new System.Drawing.Point(115, 49);
            this.btnAddIndeks.Name = "btnAddIndeks";
            this.btnAddIndeks.Size = new System.Drawing.Size(24, 23);
            this.btnAddIndeks.TabIndex = 3;
            this.btnAddIndeks.TabStop = false;
            this.btnAddIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddIndeks.UseVisualStyleBackColor = true;
            this.btnAddIndeks.Click += new System.EventHandler(this.btnAddIndeks_Click);
            // 
            // btnCalcIlosc
            // 
            this.btnCalcIlosc.FlatAppearance.BorderSize = 0;
            this.btnCalcIlosc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalcIlosc.Image = ((System.Drawing.Image)(resources.GetObject("btnCalcIlosc.Image")));
            this.btnCalcIlosc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCalcIlosc.Location = new System.Drawing.Point(262, 102);
            this.btnCalcIlosc.Menu = this.cmsCalc;
            this.btnCalcIlosc.Name = "btnCalcIlosc";
            this.btnCalcIlosc.Size = new System.Drawing.Size(40, 23);
            this.btnCalcIlosc.SplitWidth = 18;
            this.btnCalcIlosc.TabIndex = 11;
            this.btnCalcIlosc.TabStop = false;
            this.btnCalcIlosc.UseVisualStyleBackColor = true;
            // 
            // cmsCalc
            // 
            this.cmsCalc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsCalc_Kalkulator,
            this.cmsCalc_Opakowania,
            this.cmsCalc_MetalWeight});
            this.cmsCalc.Name = "cmsCalc";
            this.cmsCalc.Size = new System.Drawing.Size(202, 70);
            // 
            // cmsCalc_Kalkulator
            // 
            this.cmsCalc_Kalkulator.Name = "cmsCalc_Kalkulator";
            this.cmsCalc_Kalkulator.Size = new System.Drawing.Size(201, 22);
            this.cmsCalc_Kalkulator.Text = "Kalkulator";
            this.cmsCalc_Kalkulator.Click += new System.EventHandler(this.cmsCalc_Kalkulator_Click);
            // 
            // cmsCalc_Opakowania
            // 
            this.cmsCalc_Opakowania.Name = "cmsCalc_Opakowania";
            this.cmsCalc_Opakowania.Size = new System.Drawing.Size(201, 22);
            this.cmsCalc_Opakowania.Text = "Przeliczanie z opakowań";
            this.cmsCalc_Opakowania.Click += new System.EventHandler(this.cmsCalc_Opakowania_Click);
            // 
            // cmsCalc_MetalWeight
            // 
            this.cmsCalc_MetalWeight.Name = "cmsCalc_MetalWeight";
            this.cmsCalc_MetalWeight.Size = new System.Drawing.Size(201, 22);
            this.cmsCalc_MetalWeight.Text = "Kalkulator wagi metali";
            this.cmsCalc_MetalWeight.Click += new System.EventHandler(this.cmsCalc_MetalWeight_Click);
            // 
            // btnCena
            // 
            this.btnCena.FlatAppearance.BorderSize = 0;
            this.btnCena.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCena.Location = new System.Drawing.Point(308, 101);
            this.btnCena.Name = "btnCena";
            this.btnCena.Size = new System.Drawing.Size(119, 23);
            this.btnCena.TabIndex = 12;
            this.btnCena.Text = "Cena netto:";
            this.btnCena.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCena.UseVisualStyleBackColor = true;
            // 
            // tbOpis
            // 
            this.tbOpis.Location = new System.Drawing.Point(150, 187);
            this.tbOpis.Multiline = true;
            this.tbOpis.Name = "tbOpis";
            this.tbOpis.Size = new System.Drawing.Size(652, 89);
            this.tbOpis.TabIndex = 27;
            // 
            // btnNrZlec
            // 
            this.btnNrZlec.CausesValidation = false;
            this.btnNrZlec.FlatAppearance.BorderSize = 0;
            this.btnNrZlec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNrZlec.Image = ((System.Drawing.Image)(resources.GetObject("btnNrZlec.Image")));
            this.btnNrZlec.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNrZlec.Location = new System.Drawing.Point(319, 154);
            this.btnNrZlec.Name = "btnNrZlec";
            this.btnNrZlec.Size = new System.Drawing.Size(108, 27);
            this.btnNrZlec.TabIndex = 24;
            this.btnNrZlec.TabStop = false;
            this.btnNrZlec.Text = "Do zlec. nr";
            this.btnNrZlec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNrZlec.UseVisualStyleBackColor = true;
            this.btnNrZlec.Click += new System.EventHandler(this.btnNrZlec_Click);
            // 
            // tbNrZlec
            // 
            this.tbNrZlec.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNrZlec.Location = new System.Drawing.Point(456, 157);
            this.tbNrZlec.Name = "tbNrZlec";
            this.tbNrZlec.Size = new System.Drawing.Size(190, 21);
            this.tbNrZlec.TabIndex = 25;
            this.tbNrZlec.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrZlec_Validating);
            this.tbNrZlec.Validated += new System.EventHandler(this.tbNrZlec_Validated);
            // 
            // btnNrZam
            // 
            this.btnNrZam.CausesValidation = false;
            this.btnNrZam.FlatAppearance.BorderSize = 0;
            this.btnNrZam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNrZam.Image = ((System.Drawing.Image)(resources.GetObject("btnNrZam.Image")));
            this.btnNrZam.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNrZam.Location = new System.Drawing.Point(5, 154);
            this.btnNrZam.Name = "btnNrZam";
            this.btnNrZam.Size = new System.Drawing.Size(108, 27);
            this.btnNrZam.TabIndex = 22;
            this.btnNrZam.TabStop = false;
            this.btnNrZam.Text = "&Do zam. nr";
            this.btnNrZam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNrZam.UseVisualStyleBackColor = true;
            this.btnNrZam.Click += new System.EventHandler(this.btnNrZam_Click);
            // 
            // tbNrZam
            // 
            this.tbNrZam.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNrZam.Location = new System.Drawing.Point(150, 157);
            this.tbNrZam.Name = "tbNrZam";
            this.tbNrZam.Size = new System.Drawing.Size(152, 21);
            this.tbNrZam.TabIndex = 23;
            this.tbNrZam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNrZam_KeyPress);
            this.tbNrZam.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrZam_Validating);
            this.tbNrZam.Validated += new System.EventHandler(this.tbNrZam_Validated);
            // 
            // dtpDataDostawy
            // 
            this.dtpDataDostawy.AllowNull = true;
            this.dtpDataDostawy.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDostawy.Location = new System.Drawing.Point(379, 130);
            this.dtpDataDostawy.Name = "dtpDataDostawy";
            this.dtpDataDostawy.ShowWeekNumbers = false;
            this.dtpDataDostawy.Size = new System.Drawing.Size(110, 21);
            this.dtpDataDostawy.TabIndex = 21;
            this.dtpDataDostawy.Value = new System.DateTime(2021, 11, 8, 0, 0, 0, 0);
            // 
            // tbIloscZrealizowana
            // 
            this.tbIloscZrealizowana.Location = new System.Drawing.Point(150, 130);
            this.tbIloscZrealizowana.Name = "tbIloscZrealizowana";
            this.tbIloscZrealizowana.Size = new System.Drawing.Size(109, 21);
            this.tbIloscZrealizowana.TabIndex = 19;
            this.tbIloscZrealizowana.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIloscZrealizowana.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIloscZrealizowana_KeyPress);
            // 
            // cbVAT
            // 
            this.cbVAT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVAT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVAT.FormattingEnabled = true;
            this.cbVAT.Location = new System.Drawing.Point(585, 102);
            this.cbVAT.Name = "cbVAT";
            this.cbVAT.Size = new System.Drawing.Size(62, 23);
            this.cbVAT.TabIndex = 15;
            this.cbVAT.SelectionChangeCommitted += new System.EventHandler(this.cbVAT_SelectionChangeCommitted);
            this.cbVAT.Validating += new System.ComponentModel.CancelEventHandler(this.cbVAT_Validating);
            this.cbVAT.Validated += new System.EventHandler(this.cbVAT_Validated);
            // 
            // tbWartosc
            // 
            this.tbWartosc.BackColor = System.Drawing.SystemColors.Info;
            this.tbWartosc.Enabled = false;
            this.tbWartosc.Location = new System.Drawing.Point(732, 103);
            this.tbWartosc.Name = "tbWartosc";
            this.tbWartosc.Size = new System.Drawing.Size(109, 21);
            this.tbWartosc.TabIndex = 17;
            this.tbWartosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbCena
            // 
            this.tbCena.Location = new System.Drawing.Point(433, 103);
            this.tbCena.Name = "tbCena";
            this.tbCena.Size = new System.Drawing.Size(109, 21);
            this.tbCena.TabIndex = 13;
            this.tbCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCena.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCena_KeyPress);
            this.tbCena.Leave += new System.EventHandler(this.tbCena_Leave);
            // 
            // lblJM
            // 
            this.lblJM.AutoSize = true;
            this.lblJM.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblJM.Location = new System.Drawing.Point(116, 106);
            this.lblJM.Name = "lblJM";
            this.lblJM.Size = new System.Drawing.Size(13, 15);
            this.lblJM.TabIndex = 9;
            this.lblJM.Text = "..";
            // 
            // tbIlosc
            // 
            this.tbIlosc.Location = new System.Drawing.Point(150, 103);
            this.tbIlosc.Name = "tbIlosc";
            this.tbIlosc.Size = new System.Drawing.Size(109, 21);
            this.tbIlosc.TabIndex = 10;
            this.tbIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIlosc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIlosc_KeyPress);
            this.tbIlosc.Leave += new System.EventHandler(this.tbIlosc_Leave);
            this.tbIlosc.Validating += new System.ComponentModel.CancelEventHandler(this.tbIlosc_Validating);
            this.tbIlosc.Validated += new System.EventHandler(this.tbIlosc_Validated);
            // 
            // lblNazwa
            // 
            this.lblNazwa.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblNazwa.Location = new System.Drawing.Point(343, 54);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(482, 20);
            this.lblNazwa.TabIndex = 5;
            this.lblNazwa.Text = "...";
            // 
            // btnIndeks
            // 
            this.btnIndeks.CausesValidation = false;
            this.btnIndeks.FlatAppearance.BorderSize = 0;
            this.btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnIndeks.Image")));
            this.btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIndeks.Location = new System.Drawing.Point(5, 46);
            this.btnIndeks.Name = "btnIndeks";
            this.btnIndeks.Size = new System.Drawing.Size(108, 27);
            this.btnIndeks.TabIndex = 2;
            this.btnIndeks.TabStop = false;
            this.btnIndeks.Text = "&Indeks";
            this.btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIndeks.UseVisualStyleBackColor = true;
            this.btnIndeks.Click += new System.EventHandler(this.btnIndeks_Click);
            // 
            // cbWK
            // 
            this.cbWK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWK.FormattingEnabled = true;
            this.cbWK.Location = new System.Drawing.Point(150, 20);
            this.cbWK.Name = "cbWK";
            this.cbWK.Size = new System.Drawing.Size(242, 23);
            this.cbWK.TabIndex = 1;
            this.cbWK.SelectedIndexChanged += new System.EventHandler(this.cbWK_SelectedIndexChanged);
            // 
            // tbIndeks
            // 
            this.tbIndeks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIndeks.Location = new System.Drawing.Point(150, 49);
            this.tbIndeks.Name = "tbIndeks";
            this.tbIndeks.Size = new System.Drawing.Size(187, 21);
            this.tbIndeks.TabIndex = 4;
            this.tbIndeks.Leave += new System.EventHandler(this.tbIndeks_Leave);
            this.tbIndeks.Validating += new System.ComponentModel.CancelEventHandler(this.tbIndeks_Validating);
            this.tbIndeks.Validated += new System.EventHandler(this.tbIndeks_Validated);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.Location = new System.Drawing.Point(601, 312);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(252, 21);
            this.tbAktualizacja.TabIndex = 9;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.Location = new System.Drawing.Point(145, 312);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(282, 21);
            this.tbUzytkownik.TabIndex = 8;
            this.tbUzytkownik.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(866, 139);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(85, 29);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(866, 104);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 29);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // cmsCena
            // 
            this.cmsCena.Name = "cmsCena";
            this.cmsCena.Size = new System.Drawing.Size(61, 4);
            // 
            // lblBiezacySTan
            // 
            this.lblBiezacySTan.AutoSize = true;
            this.lblBiezacySTan.Location = new System.Drawing.Point(8, 79);
            this.lblBiezacySTan.Name = "lblBiezacySTan";
            this.lblBiezacySTan.Size = new System.Drawing.Size(136, 15);
            this.lblBiezacySTan.TabIndex = 6;
            this.lblBiezacySTan.Text = "Stan w bież. magazynie";
            // 
            // tbBiezacyStan
            // 
            this.tbBiezacyStan.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbBiezacyStan.AutoSelectText = false;
            this.tbBiezacyStan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbBiezacyStan.Enabled = false;
            this.tbBiezacyStan.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbBiezacyStan.FocusedForeColor = System.Drawing.Color.Black;
            this.tbBiezacyStan.Hint = null;
            this.tbBiezacyStan.HintForeColor = System.Drawing.Color.Gray;
            this.tbBiezacyStan.Location = new System.Drawing.Point(150, 76);
            this.tbBiezacyStan.Name = "tbBiezacyStan";
            this.tbBiezacyStan.Size = new System.Drawing.Size(109, 21);
            this.tbBiezacyStan.TabIndex = 7;
            this.tbBiezacyStan.TabStop = false;
            this.tbBiezacyStan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // F_ZamowieniaWlasne_Szcz_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(963, 356);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.gbIndeks);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ZamowieniaWlasne_Szcz_Add";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zamówienia własne dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_ZamowieniaWlasne_Szcz_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ZamowieniaWlasne_Szcz_Add_KeyDown);
            this.gbIndeks.ResumeLayout(false);
            this.gbIndeks.PerformLayout();
            this.cmsCalc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDostawy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private GroupBox gbIndeks;
        private TextBox tbWartosc;
        private TextBox tbCena;
        private Label lblJM;
        private TextBox tbIlosc;
        private Label lblNazwa;
        private Button btnIndeks;
        private ComboBox cbWK;
        private TextBox tbIndeks;
        private TextBox tbIloscZrealizowana;
        private ComboBox cbVAT;
        private TextBox tbAktualizacja;
        private TextBox tbUzytkownik;
        private Button btnNrZlec;
        private TextBox tbNrZlec;
        private Button btnNrZam;
        private TextBox tbNrZam;
        private gnCommonControls.gnDateTimePicker dtpDataDostawy;
        private TextBox tbOpis;
        private Button btnExit;
        private Button btnSave;
        private ErrorProvider errorProv;
        private ContextMenuStrip cmsCena;
        private lanroVio.DropDownButton btnCena;
        private lanroVio.DropDownButton btnCalcIlosc;
        private ContextMenuStrip cmsCalc;
        private ToolStripMenuItem cmsCalc_Kalkulator;
        private ToolStripMenuItem cmsCalc_Opakowania;
        private Button btnAddIndeks;
        private ToolStripMenuItem cmsCalc_MetalWeight;
        private Label lblBiezacySTan;
        private gnCommonControls.gnTextBoxCtrl tbBiezacyStan;
    }
}
