namespace SYRORIX
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Windows.Forms;
    using gnCommonControls;
    using lanroVio;
    using Microsoft.Data.SqlClient;
    
    public class F_JPK_V7_Alg_Add : Form
    {
        #region Pola
        
        readonly BindingSource bs = new();
        
        readonly DataTable dt = new();   
        
        DataRowView drv;
        
        SqlDataAdapter da;

        readonly short _JK = -1;
        readonly string _TypD = "V7";
        readonly byte _Wersja = 21;
        bool _Start = true;

        DataTable dtGrej;
        DataTable dtTrej;
        DataTable dtNrej;
        DataTable dtSvat;
        DataTable dtGvat;
        readonly int _ID;
        bool typJK;
        #endregion
        
        #region Konstruktor

        public F_JPK_V7_Alg_Add(int ID, short JK, string TypD, byte Wersja)
        {
            InitializeComponent();

            _ID = ID;
            _JK = JK;
            _TypD = TypD;
            _Wersja = Wersja;
        }

        #endregion Konstruktor
        
        #region Metody prywatne
       
        void Slowniki()
        {
            dtGrej = new DataTable();
            dtGrej = CommonInfo.OpenSQLDataTable(@"SELECT GRej, Nazwa,Typ,
            Napis=convert(Varchar(2),GRej)+' - '+IsNull(Nazwa,'')+' ('+convert(Varchar(1),Typ)+')'
            FROM fksGrupyRej ORDER BY GRej");
            cbGrupyRej.DisplayMember = "Napis";
            cbGrupyRej.ValueMember = "GRej";
            cbGrupyRej.DataSource = dtGrej;
            cbGrupyRej.SelectedItem = null;

            dtTrej = new DataTable();
            dtTrej = CommonInfo.OpenSQLDataTable(@"SELECT Typ, CAST(Typ AS NVARCHAR) +' - ' + Nazwa AS Nazwa FROM dbo.Fn_fkTypyRej()");
            cbTypyRej.DisplayMember = "Nazwa";
            cbTypyRej.ValueMember = "Typ";
            cbTypyRej.DataSource = dtTrej;
            cbTypyRej.SelectedItem = null;

            dtNrej = new DataTable();
            dtNrej = CommonInfo.OpenSQLDataTable(@"SELECT r.NRej, r.Nazwa, g.Typ, NapisR=Convert(varchar(10),r.NRej)+' - '+Isnull(r.Nazwa,'')
            FROM fksWykazRej r INNER JOIN fksGrupyRej g ON r.GRej = g.GRej
            ORDER BY r.NRej");
            cbRejestry.DisplayMember = "NapisR";
            cbRejestry.ValueMember = "NRej";
            cbRejestry.DataSource = dtNrej;
            cbRejestry.SelectedItem = null;

            dtSvat = new DataTable();
            dtSvat = CommonInfo.OpenSQLDataTable(@"SELECT Napis='  '+VAT+'       ',* FROM tslVAT WHERE Aktualny=1 ORDER BY VAT");
            cbStawkiVAT.DisplayMember = "Napis";
            cbStawkiVAT.ValueMember = "VAT";
            cbStawkiVAT.DataSource = dtSvat;
            cbStawkiVAT.SelectedItem = null;

            dtGvat = new DataTable();
            dtGvat = CommonInfo.OpenSQLDataTable(@"select  * ,Napis=GVat+' - '+Isnull(Nazwa,'') from fksGrupyVat
                where Typ = 0 order by GVat");
            cbGrupyVAT.DisplayMember = "Napis";
            cbGrupyVAT.ValueMember = "GVat";
            cbGrupyVAT.DataSource = dtGvat;
            cbGrupyVAT.SelectedItem = null;
         
        }
        
        void SaveData()
        {
            string strMSG = "Nie wszystkie pola zostały prawidłowo wypełnione";

            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate() == true)
                {
                    if (SprLinia())
                    {
                        try
                        {
                            bs.EndEdit();
                            da.Update(dt);
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        catch (SqlException sqle)
                        {
                            CommonInfo.SQLErrorHandlerMsg(sqle);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Pozycja niezgodna ze strukturą pliku XNL", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                }

            }
            else
            {
                MessageBox.Show(strMSG, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
      
        bool SprLinia()
        {
            int Lp = 0;
            try
            {
                Lp = Convert.ToInt16(tbLp.Text);
            }
            catch 
            {
                return false;
            }
            string strSQL = $"SELECT ID FROM fktVat7 WHERE (JK={_JK}) AND (TypD='{_TypD?.Replace("'", "''")}') AND (Wersja={_Wersja}) AND (Lp={Lp})";
            foreach (DataRow r in CommonInfo.OpenSQLDataTable(strSQL).Rows)
            {
                if (Convert.ToInt32(r["ID"]) != _ID)
                    return false;
            }
            if (_Wersja == 21)
            {
                if (x1.Checked)
                {
                    if (Lp < 1 || Lp > 20) return false;
                }
                else
                {
                    if (Lp < 21 || Lp > 27) return false;
                }
                switch (Lp)
                {
                    case 1:
                        if (tbK.Text == "P_10" && tbV.TextLength == 0)
                        {
                            drv["K"] = 10;
                            drv["V"] = DBNull.Value;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 2:
                        if (tbK.Text == "P_11" && tbV.TextLength == 0)
                        {
                            drv["K"] = 11;
                            drv["V"] = DBNull.Value;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 3:
                        if (tbK.Text == "P_12" && tbV.TextLength == 0)
                        {
                            drv["K"] = 12;
                            drv["V"] = DBNull.Value;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 4:
                        if (tbK.Text == "P_13" && tbV.TextLength == 0)
                        {
                            drv["K"] = 13;
                            drv["V"] = DBNull.Value;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 5:
                        if (tbK.Text == "P_14" && tbV.TextLength == 0)
                        {
                            drv["K"] = 14;
                            drv["V"] = DBNull.Value;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 6:
                        if (tbK.Text == "P_15" && tbV.Text == "P_16")
                        {
                            drv["K"] = 15;
                            drv["V"] = 16;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 7:
                        if (tbK.Text == "P_17" && tbV.Text == "P_18")
                        {
                            drv["K"] = 17;
                            drv["V"] = 18;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 8:
                        if (tbK.Text == "P_19" && tbV.Text == "P_20")
                        {
                            drv["K"] = 19;
                            drv["V"] = 20;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 9:
                        if (tbK.Text == "P_21" && tbV.TextLength == 0)
                        {
                            drv["K"] = 21;
                            drv["V"] = DBNull.Value;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 10:
                        if (tbK.Text == "P_22" && tbV.TextLength == 0)
                        {
                            drv["K"] = 22;
                            drv["V"] = DBNull.Value;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 11:
                        if (tbK.Text == "P_23" && tbV.Text == "P_24")
                        {
                            drv["K"] = 23;
                            drv["V"] = 24;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 12:
                        if (tbK.Text == "P_25" && tbV.Text == "P_26")
                        {
                            drv["K"] = 25;
                            drv["V"] = 26;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 13:
                        if (tbK.Text == "P_27" && tbV.Text == "P_28")
                        {
                            drv["K"] = 27;
                            drv["V"] = 28;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 14:
                        if (tbK.Text == "P_29" && tbV.Text == "P_30")
                        {
                            drv["K"] = 29;
                            drv["V"] = 30;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 15:
                        if (tbK.Text == "P_31" && tbV.Text == "P_32")
                        {
                            drv["K"] = 31;
                            drv["V"] = 32;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 16:
                        if (tbK.Text.Length == 0 && tbV.Text == "P_33")
                        {
                            drv["K"] = DBNull.Value;
                            drv["V"] = 33;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 17:
                        if (tbK.Text.Length == 0 && tbV.Text == "P_34")
                        {
                            drv["K"] = DBNull.Value;
                            drv["V"] = 34;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 18:
                        if (tbK.Text.Length == 0 && tbV.Text == "P_35")
                        {
                            drv["K"] = DBNull.Value;
                            drv["V"] = 35;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 19:
                        if (tbK.Text.Length == 0 && tbV.Text == "P_36")
                        {
                            drv["K"] = DBNull.Value;
                            drv["V"] = 36;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 20:
                        if (tbK.Text == "SprzedazVAT_Marza" && tbV.TextLength == 0)
                        {
                            drv["K"] = -1;
                            drv["V"] = DBNull.Value;
                            drv["Suma"] = "SprzedazVAT_Marza";
                        }
                        else
                            return false;
                        break;
                    case 21:
                        if (tbK.Text == "P_40" && tbV.Text == "P_41")
                        {
                            drv["K"] = 40;
                            drv["V"] = 41;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 22:
                        if (tbK.Text == "P_42" && tbV.Text == "P_43")
                        {
                            drv["K"] = 42;
                            drv["V"] = 43;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 23:
                        if (tbK.Text.Length == 0 && tbV.Text == "P_44")
                        {
                            drv["K"] = DBNull.Value;
                            drv["V"] = 44;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 24:
                        if (tbK.Text.Length == 0 && tbV.Text == "P_45")
                        {
                            drv["K"] = DBNull.Value;
                            drv["V"] = 45;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 25:
                        if (tbK.Text.Length == 0 && tbV.Text == "P_46")
                        {
                            drv["K"] = DBNull.Value;
                            drv["V"] = 46;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 26:
                        if (tbK.Text.Length == 0 && tbV.Text == "P_47")
                        {
                            drv["K"] = DBNull.Value;
                            drv["V"] = 47;
                            drv["Suma"] = "P_";
                        }
                        else
                            return false;
                        break;
                    case 27:
                        if (tbK.Text == "ZakupVAT_Marza" && tbV.TextLength == 0)
                        {
                            drv["K"] = -1;
                            drv["V"] = DBNull.Value;
                            drv["Suma"] = "ZakupVAT_Marza";
                        }
                        else
                            return false;
                        break;
                }
                bs.ResetCurrentItem();
                return true;
            }

            if (tbK.Text.Length == 0 && tbV.TextLength == 0)
                return false;
            if (tbK.Text.Length > 0 && tbK.Text.Length < 3)
                return false;
            if (tbV.Text.Length > 0 && tbV.Text.Length < 3)
                return false;

            if (tbK.Text.Length == 0)
                drv["K"] = DBNull.Value;
            else
            {
                if (tbK.Text.Substring(0, 2) == "P_")
                {
                    if (tbV.Text.Length > 0)
                    {
                        if (tbV.Text.Substring(0, 2) != "P_")
                            return false;
                    }
                    try
                    {
                        drv["K"] = Convert.ToInt16(tbK.Text.Substring(2));
                    }
                    catch 
                    {
                        return false;
                    }
                    drv["Suma"] = "P_";
                }
                else
                {
                    if (tbK.Text == "SprzedazVAT_Marza" && tbV.Text.Length == 0)
                    {
                        drv["K"] = -1;
                        drv["Suma"] = "SprzedazVAT_Marza";
                    }
                    else
                    {
                        if (tbK.Text == "ZakupVAT_Marza" && tbV.Text.Length == 0)
                        {
                            drv["K"] = -1;
                            drv["Suma"] = "ZakupVAT_Marza";
                        }
                        else
                            return false;
                    }
                }
            }

            if (tbV.Text.Length == 0)
                drv["V"] = DBNull.Value;
            else
            {
                if (tbV.Text.Substring(0, 2) == "P_")
                {
                    if (tbK.Text.Length > 0)
                    {
                        if (tbK.Text == "SprzedazVAT_Marza" || tbK.Text == "ZakupVAT_Marza")
                            return false;
                    }
                    try
                    {
                        drv["V"] = Convert.ToInt16(tbV.Text.Substring(2));
                    }
                    catch 
                    {
                        return false;
                    }
                    drv["Suma"] = "P_";
                }
            }
            return true;
        }

        void OpenData()
        {
            bool cmdData = false;
            try
            {
                var strSQL = string.Format(@"SELECT ID, JK,TypD,Wersja,Lp,K,V,Nazwa,Typ,GrupyRej,TypyRej,Rejestry,StawkiVAT,GrupyVAT,
                        KK=CASE WHEN IsNull(K,0)>0 THEN Rtrim(IsNull(Suma,''))+Convert(varchar(3),K) WHEN IsNull(K,0)=-1 THEN Rtrim(IsNull(Suma,'')) ELSE '' END,
                        VV=CASE WHEN IsNull(V,0)>0 THEN Rtrim(IsNull(Suma,''))+Convert(varchar(3),V) WHEN IsNull(V,0)=-2 THEN Rtrim(IsNull(Suma,'')) ELSE '' END,
                        Suma,Aktualizacja, Uzytkownik  FROM fktVat7  WHERE ID={0}", _ID);

                SqlCommand cmdSelect = new SqlCommand(strSQL, CommonInfo.Conn);
                da = new SqlDataAdapter(cmdSelect);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand cmdInsert = new SqlCommand(@"insert into fktVat7
                             (JK,TypD,Wersja,Lp,K,V,Nazwa,Typ,GrupyRej,TypyRej,Rejestry,StawkiVAT,GrupyVAT,
                              Suma,Aktualizacja, Uzytkownik)
                            VALUES (@JK,@TypD,@Wersja,@Lp,@K,@V,@Nazwa,@Typ,@GrupyRej,@TypyRej,@Rejestry,@StawkiVAT,@GrupyVAT,
                              @Suma,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                SqlCommand cmdUpdate = new SqlCommand(@"UPDATE fktVat7
                             SET Lp=@Lp,K=@K,V=@V,Nazwa=@Nazwa,Typ=@Typ,GrupyRej=@GrupyRej,TypyRej=@TypyRej,Rejestry=@Rejestry,
                              StawkiVAT=@StawkiVAT,GrupyVAT=@GrupyVAT,Suma=@Suma,
                              Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                              WHERE ID=@ID", da.SelectCommand.Connection);

                cmdInsert.Parameters.Add(new SqlParameter("@" + "JK", System.Data.SqlDbType.SmallInt) { SourceColumn = "JK" });
                cmdInsert.Parameters.Add(new SqlParameter("@" + "TypD", System.Data.SqlDbType.VarChar) { SourceColumn = "TypD" });
                cmdInsert.Parameters.Add(new SqlParameter("@" + "Wersja", System.Data.SqlDbType.TinyInt) { SourceColumn = "Wersja" });
                cmdInsert.Parameters.Add(new SqlParameter("@" + "Lp", System.Data.SqlDbType.SmallInt) { SourceColumn = "Lp" });
                cmdInsert.Parameters.Add(new SqlParameter("@" + "K", System.Data.SqlDbType.Int) { SourceColumn = "K" });
                cmdInsert.Parameters.Add(new SqlParameter("@" + "V", System.Data.SqlDbType.Int) { SourceColumn = "V" });
                cmdInsert.Parameters.Add(new SqlParameter("@" + "Nazwa", System.Data.SqlDbType.NVarChar) { SourceColumn = "Nazwa" });
                cmdInsert.Parameters.Add(new SqlParameter("@" + "Typ", System.Data.SqlDbType.TinyInt) { SourceColumn = "Typ" });
                cmdInsert.Parameters.Add(new SqlParameter("@" + "GrupyRej", System.Data.SqlDbType.VarChar) { SourceColumn = "GrupyRej" });
                cmdInsert.Parameters.Add(new SqlParameter("@" + "TypyRej", System.Data.SqlDbType.VarChar) { SourceColumn = "TypyRej" });
                cmdInsert.Parameters.Add(new SqlParameter("@" + "Rejestry", System.Data.SqlDbType.VarChar) { SourceColumn = "Rejestry" });
                cmdInsert.Parameters.Add(new SqlParameter("@" + "StawkiVAT", System.Data.SqlDbType.VarChar) { SourceColumn = "StawkiVAT" });
                cmdInsert.Parameters.Add(new SqlParameter("@" + "GrupyVAT", System.Data.SqlDbType.VarChar) { SourceColumn = "GrupyVAT" });
                cmdInsert.Parameters.Add(new SqlParameter("@" + "Suma", System.Data.SqlDbType.VarChar) { SourceColumn = "Suma" });
                cmdInsert.Parameters.Add(new SqlParameter("@" + "Aktualizacja", System.Data.SqlDbType.DateTime) { SourceColumn = "Aktualizacja" });
                cmdInsert.Parameters.Add(new SqlParameter("@" + "Uzytkownik", System.Data.SqlDbType.NVarChar) { SourceColumn = "Uzytkownik" });

                cmdUpdate.Parameters.Add(new SqlParameter("@" + "ID", System.Data.SqlDbType.Int) { SourceColumn = "ID" });
                cmdUpdate.Parameters.Add(new SqlParameter("@" + "Lp", System.Data.SqlDbType.SmallInt) { SourceColumn = "Lp" });
                cmdUpdate.Parameters.Add(new SqlParameter("@" + "K", System.Data.SqlDbType.Int) { SourceColumn = "K" });
                cmdUpdate.Parameters.Add(new SqlParameter("@" + "V", System.Data.SqlDbType.Int) { SourceColumn = "V" });
                cmdUpdate.Parameters.Add(new SqlParameter("@" + "Nazwa", System.Data.SqlDbType.NVarChar) { SourceColumn = "Nazwa" });
                cmdUpdate.Parameters.Add(new SqlParameter("@" + "Typ", System.Data.SqlDbType.TinyInt) { SourceColumn = "Typ" });
                cmdUpdate.Parameters.Add(new SqlParameter("@" + "GrupyRej", System.Data.SqlDbType.VarChar) { SourceColumn = "GrupyRej" });
                cmdUpdate.Parameters.Add(new SqlParameter("@" + "TypyRej", System.Data.SqlDbType.VarChar) { SourceColumn = "TypyRej" });
                cmdUpdate.Parameters.Add(new SqlParameter("@" + "Rejestry", System.Data.SqlDbType.VarChar) { SourceColumn = "Rejestry" });
                cmdUpdate.Parameters.Add(new SqlParameter("@" + "StawkiVAT", System.Data.SqlDbType.VarChar) { SourceColumn = "StawkiVAT" });
                cmdUpdate.Parameters.Add(new SqlParameter("@" + "GrupyVAT", System.Data.SqlDbType.VarChar) { SourceColumn = "GrupyVAT" });
                cmdUpdate.Parameters.Add(new SqlParameter("@" + "Suma", System.Data.SqlDbType.VarChar) { SourceColumn = "Suma" });
                cmdUpdate.Parameters.Add(new SqlParameter("@" + "Aktualizacja", System.Data.SqlDbType.DateTime) { SourceColumn = "Aktualizacja" });
                cmdUpdate.Parameters.Add(new SqlParameter("@" + "Uzytkownik", System.Data.SqlDbType.NVarChar) { SourceColumn = "Uzytkownik" });
                
                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;

                da.Fill(dt);
                cmdData = true;

            }

            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

            if (cmdData)
            {
                bs.DataSource = dt;

                tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
                tbK.DataBindings.Add("Text", bs, "KK", true, DataSourceUpdateMode.OnPropertyChanged);
                tbV.DataBindings.Add("Text", bs, "VV", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbGrupyRej.DataBindings.Add("Text", bs, "GrupyRej", true, DataSourceUpdateMode.OnPropertyChanged);
                tbGrupyRej.MaxLength = dt.Columns["GrupyRej"].MaxLength;

                tbTypyRej.DataBindings.Add("Text", bs, "TypyRej", true, DataSourceUpdateMode.OnPropertyChanged);
                tbTypyRej.MaxLength = dt.Columns["TypyRej"].MaxLength;
                tbRejestry.DataBindings.Add("Text", bs, "Rejestry", true, DataSourceUpdateMode.OnPropertyChanged);
                tbRejestry.MaxLength = dt.Columns["Rejestry"].MaxLength;
                tbStawkiVAT.DataBindings.Add("Text", bs, "StawkiVAT", true, DataSourceUpdateMode.OnPropertyChanged);
                tbStawkiVAT.MaxLength = dt.Columns["StawkiVAT"].MaxLength;
                tbGrupyVAT.DataBindings.Add("Text", bs, "GrupyVAT", true, DataSourceUpdateMode.OnPropertyChanged);
                tbGrupyVAT.MaxLength = dt.Columns["GrupyVAT"].MaxLength;

                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                if (_ID == -1)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["JK"] = _JK;
                    drv["TypD"] = _TypD;
                    drv["Wersja"] = _Wersja;
                    drv["Typ"] = 1;
                    drv["Nazwa"] = "";
                    DataTable dtL = CommonInfo.OpenSQLDataTable($"SELECT TOP 1 Lp FROM fktVat7 WHERE (JK={_JK}) AND (TypD='{_TypD?.Replace("'", "''")}') AND (Wersja={_Wersja}) ORDER BY Lp DESC");
                    if (dtL.Rows.Count > 0)
                        drv["Lp"] = Convert.ToInt16(dtL.Rows[0]["lp"])+1;
                    else
                        drv["Lp"] = 1;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = System.DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();

                    if ((Byte)drv["Typ"] == 2)
                    {
                        x2.Checked = true;
                        x1.Checked = false;
                    }
                    bs.ResetCurrentItem();
                }
                  
            }
        }
        
        void btnSave_Click(object sender,EventArgs e)
        {
            SaveData();
        }

        void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
      
        void F_JPK_V7_Alg_Add_Load(object sender, EventArgs e)
        {
            try
            {
                typJK = Convert.ToBoolean(CommonInfo.ReturnSingleValueFromSQL($"SELECT TypJK FROM fksJednKalk WHERE JK='{_JK}'"));
            }
            catch { }
        }
        
        void F_JPK_V7_Alg_Add_Shown(object sender, EventArgs e)
        {
            panGrupyRej.Visible = !typJK;
            panTypyRejestrow.Visible = panGrupyRej.Visible;
            panGrupyVAT.Visible = panGrupyRej.Visible;
            cbRejestry.Visible = !typJK;
            if (typJK)
            {
                lblNumeryRejestrow.Text = "Rejestry, typy podatku";
            }
                
            Slowniki();
            OpenData();
            _Start = false;
        }

        void F_JPK_V7_Alg_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey ack = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(ack))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        {
                            Close();
                            break;
                        }
                    case Accelerators.Save:
                        {
                            SaveData();
                            break;
                        }
                    case Accelerators.Search:
                        {
                            break;
                        }
                }

                e.Handled = true;
            }
        }
               
        void tbLp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLp, string.Empty);
        }

        void tbLp_Validating(object sender, CancelEventArgs e)
        {
            if (tbLp.TextLength == 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbLp, "Lp musi byc podane");

                return;
            }
        }

        void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            if (tbNazwa.TextLength == 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbNazwa, "Nazwa musi byc podana");

                return;
            }
        }

        void cbGrupyRej_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start)
                return;

            if (tbGrupyRej.Text.Length > 0)
                tbGrupyRej.Text += "," + cbGrupyRej.SelectedValue;
            else
                tbGrupyRej.Text = (string)cbGrupyRej.SelectedValue;

            drv["GrupyRej"] = tbGrupyRej.Text.Trim();
        }

        void cbTypyRej_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start)
                return;

            if (tbTypyRej.Text.Length > 0)
                tbTypyRej.Text += "," + Convert.ToString(cbTypyRej.SelectedValue);
            else
                tbTypyRej.Text = Convert.ToString(cbTypyRej.SelectedValue);

            drv["TypyRej"] = tbTypyRej.Text.Trim();
        }

        void cbRejestry_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start)
                return;

            if (tbRejestry.Text.Length > 0)
                tbRejestry.Text += "," + Convert.ToString(cbRejestry.SelectedValue);
            else
                tbRejestry.Text = Convert.ToString(cbRejestry.SelectedValue);

            drv["Rejestry"] = tbRejestry.Text.Trim();
        }

        void cbStawkiVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start)
                return;

            if (tbStawkiVAT.Text.Length > 0)
                tbStawkiVAT.Text += "," + (string)cbStawkiVAT.SelectedValue;
            else
                tbStawkiVAT.Text = (string)cbStawkiVAT.SelectedValue;

            drv["StawkiVAT"] = tbStawkiVAT.Text.Trim();
        }

        void cbGrupyVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start)
                return;

            if (tbGrupyVAT.Text.Length > 0)
                tbGrupyVAT.Text += "," + (string)cbGrupyVAT.SelectedValue;
            else
                tbGrupyVAT.Text = (string)cbGrupyVAT.SelectedValue;

            drv["GrupyVAT"] =tbGrupyVAT.Text.Trim();
        }

        void x1_Click(object sender, EventArgs e)
        {
            if (x1.Checked)
                drv["Typ"] = 1;
            else
                drv["Typ"] = 2;

            bs.ResetCurrentItem();
        }
        
        #endregion Metody prywatne
        
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Oczekujący>")]
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JPK_V7_Alg_Add));
            panOE = new Panel();
            panGrupyVAT = new Panel();
            tbGrupyVAT = new gnTextBoxCtrl();
            label8 = new Label();
            cbGrupyVAT = new gnComboBoxCtrl();
            panStawkiVAT = new Panel();
            tbStawkiVAT = new gnTextBoxCtrl();
            label1 = new Label();
            cbStawkiVAT = new gnComboBoxCtrl();
            panNumeryRejestrow = new Panel();
            tbRejestry = new gnTextBoxCtrl();
            lblNumeryRejestrow = new Label();
            cbRejestry = new gnComboBoxCtrl();
            panTypyRejestrow = new Panel();
            tbTypyRej = new gnTextBoxCtrl();
            label11 = new Label();
            cbTypyRej = new gnComboBoxCtrl();
            panGrupyRej = new Panel();
            tbGrupyRej = new gnTextBoxCtrl();
            cbGrupyRej = new gnComboBoxCtrl();
            label7 = new Label();
            lblPozycjeDoWyboru = new Label();
            errorProv = new ErrorProvider(this.components);
            panel3 = new Panel();
            groupBox1 = new GroupBox();
            x2 = new RadioButton();
            x1 = new RadioButton();
            tbNazwa = new gnTextBoxCtrl();
            label15 = new Label();
            tbV = new gnTextBoxCtrl();
            label16 = new Label();
            tbK = new gnTextBoxCtrl();
            label18 = new Label();
            tbLp = new gnTextBoxCtrl();
            label19 = new Label();
            btnSave = new Button();
            btnExit = new Button();
            panKl = new Panel();
            tbUzytkownik = new gnTextBoxCtrl();
            tbAktualizacja = new gnTextBoxCtrl();
            var Label10 = new Label();
            var Label13 = new Label();
            panOE.SuspendLayout();
            panGrupyVAT.SuspendLayout();
            panStawkiVAT.SuspendLayout();
            panNumeryRejestrow.SuspendLayout();
            panTypyRejestrow.SuspendLayout();
            panGrupyRej.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            panel3.SuspendLayout();
            groupBox1.SuspendLayout();
            panKl.SuspendLayout();
            SuspendLayout();
            // 
            // Label10
            // 
            Label10.AutoSize = true;
            Label10.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Label10.Location = new Point(385, 368);
            Label10.Margin = new Padding(4, 0, 4, 0);
            Label10.Name = "lblUzytkownik";
            Label10.Size = new Size(40, 15);
            Label10.TabIndex = 6;
            Label10.Text = "przez:";
            // 
            // Label13
            // 
            Label13.AutoSize = true;
            Label13.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Label13.Location = new Point(45, 368);
            Label13.Margin = new Padding(4, 0, 4, 0);
            Label13.Name = "lblAktualizacja";
            Label13.Size = new Size(75, 15);
            Label13.TabIndex = 4;
            Label13.Text = "Aktualizacja:";
            // 
            // panOE
            // 
            panOE.Controls.Add(panGrupyVAT);
            panOE.Controls.Add(panStawkiVAT);
            panOE.Controls.Add(panNumeryRejestrow);
            panOE.Controls.Add(panTypyRejestrow);
            panOE.Controls.Add(panGrupyRej);
            panOE.Controls.Add(lblPozycjeDoWyboru);
            panOE.Dock = DockStyle.Top;
            panOE.Location = new Point(0, 168);
            panOE.Margin = new Padding(4);
            panOE.Name = "panOE";
            panOE.Size = new Size(860, 188);
            panOE.TabIndex = 1;
            // 
            // panGrupyVAT
            // 
            panGrupyVAT.Controls.Add(tbGrupyVAT);
            panGrupyVAT.Controls.Add(label8);
            panGrupyVAT.Controls.Add(cbGrupyVAT);
            panGrupyVAT.Dock = DockStyle.Top;
            panGrupyVAT.Location = new Point(0, 149);
            panGrupyVAT.Name = "panGrupyVAT";
            panGrupyVAT.Size = new Size(860, 31);
            panGrupyVAT.TabIndex = 21;
            // 
            // tbGrupyVAT
            // 
            tbGrupyVAT.AutoSelectText = false;
            tbGrupyVAT.FocusedBackColor = Color.LemonChiffon;
            tbGrupyVAT.FocusedForeColor = Color.Black;
            tbGrupyVAT.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbGrupyVAT.Hint = null;
            tbGrupyVAT.HintForeColor = Color.Gray;
            tbGrupyVAT.Location = new Point(196, 4);
            tbGrupyVAT.Margin = new Padding(3, 4, 3, 4);
            tbGrupyVAT.Name = "tbGrupyVAT";
            tbGrupyVAT.Size = new Size(590, 23);
            tbGrupyVAT.TabIndex = 14;
            tbGrupyVAT.CharacterCasing = CharacterCasing.Upper;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label8.Location = new Point(20, 7);
            label8.Margin = new Padding(4, 0, 4, 0);
            label8.Name = "label8";
            label8.Size = new Size(130, 17);
            label8.TabIndex = 13;
            label8.Text = "Grupy VAT (zakup)";
            // 
            // cbGrupyVAT
            // 
            cbGrupyVAT.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbGrupyVAT.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbGrupyVAT.AutoWidthDropDown = true;
            cbGrupyVAT.Cursor = Cursors.Default;
            cbGrupyVAT.DropDownAlignment = gnComboBoxCtrl.DropDownAlignments.Right;
            cbGrupyVAT.DropDownHeight = 200;
            cbGrupyVAT.DropDownStyle = ComboBoxStyle.DropDownList;
            cbGrupyVAT.DropDownWidth = 300;
            cbGrupyVAT.FocusedBackColor = Color.LemonChiffon;
            cbGrupyVAT.FocusedForeColor = Color.Black;
            cbGrupyVAT.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            cbGrupyVAT.FormattingEnabled = true;
            cbGrupyVAT.IntegralHeight = false;
            cbGrupyVAT.Location = new Point(786, 4);
            cbGrupyVAT.Margin = new Padding(3, 4, 3, 4);
            cbGrupyVAT.Name = "cbGrupyVAT";
            cbGrupyVAT.Size = new Size(23, 24);
            cbGrupyVAT.TabIndex = 15;
            cbGrupyVAT.SelectedIndexChanged += cbGrupyVAT_SelectedIndexChanged;
            // 
            // panStawkiVAT
            // 
            panStawkiVAT.Controls.Add(tbStawkiVAT);
            panStawkiVAT.Controls.Add(label1);
            panStawkiVAT.Controls.Add(cbStawkiVAT);
            panStawkiVAT.Dock = DockStyle.Top;
            panStawkiVAT.Location = new Point(0, 118);
            panStawkiVAT.Name = "panStawkiVAT";
            panStawkiVAT.Size = new Size(860, 31);
            panStawkiVAT.TabIndex = 20;
            // 
            // tbStawkiVAT
            // 
            tbStawkiVAT.AutoSelectText = false;
            tbStawkiVAT.FocusedBackColor = Color.LemonChiffon;
            tbStawkiVAT.FocusedForeColor = Color.Black;
            tbStawkiVAT.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbStawkiVAT.Hint = null;
            tbStawkiVAT.HintForeColor = Color.Gray;
            tbStawkiVAT.Location = new Point(196, 4);
            tbStawkiVAT.Margin = new Padding(3, 4, 3, 4);
            tbStawkiVAT.Name = "tbStawkiVAT";
            tbStawkiVAT.Size = new Size(590, 23);
            tbStawkiVAT.TabIndex = 11;
            tbStawkiVAT.CharacterCasing = CharacterCasing.Upper;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label1.Location = new Point(19, 7);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(79, 17);
            label1.TabIndex = 10;
            label1.Text = "Stawki VAT";
            // 
            // cbStawkiVAT
            // 
            cbStawkiVAT.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbStawkiVAT.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbStawkiVAT.AutoWidthDropDown = true;
            cbStawkiVAT.Cursor = Cursors.Default;
            cbStawkiVAT.DropDownAlignment = gnComboBoxCtrl.DropDownAlignments.Right;
            cbStawkiVAT.DropDownHeight = 200;
            cbStawkiVAT.DropDownStyle = ComboBoxStyle.DropDownList;
            cbStawkiVAT.DropDownWidth = 300;
            cbStawkiVAT.FocusedBackColor = Color.LemonChiffon;
            cbStawkiVAT.FocusedForeColor = Color.Black;
            cbStawkiVAT.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            cbStawkiVAT.FormattingEnabled = true;
            cbStawkiVAT.IntegralHeight = false;
            cbStawkiVAT.Location = new Point(786, 3);
            cbStawkiVAT.Margin = new Padding(3, 4, 3, 4);
            cbStawkiVAT.Name = "cbStawkiVAT";
            cbStawkiVAT.Size = new Size(23, 24);
            cbStawkiVAT.TabIndex = 16;
            cbStawkiVAT.SelectedIndexChanged += cbStawkiVAT_SelectedIndexChanged;
            // 
            // panNumeryRejestrow
            // 
            panNumeryRejestrow.Controls.Add(tbRejestry);
            panNumeryRejestrow.Controls.Add(lblNumeryRejestrow);
            panNumeryRejestrow.Controls.Add(cbRejestry);
            panNumeryRejestrow.Dock = DockStyle.Top;
            panNumeryRejestrow.Location = new Point(0, 87);
            panNumeryRejestrow.Name = "panNumeryRejestrow";
            panNumeryRejestrow.Size = new Size(860, 31);
            panNumeryRejestrow.TabIndex = 19;
            // 
            // tbRejestry
            // 
            tbRejestry.AutoSelectText = false;
            tbRejestry.FocusedBackColor = Color.LemonChiffon;
            tbRejestry.FocusedForeColor = Color.Black;
            tbRejestry.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbRejestry.Hint = null;
            tbRejestry.HintForeColor = Color.Gray;
            tbRejestry.Location = new Point(196, 4);
            tbRejestry.Margin = new Padding(3, 4, 3, 4);
            tbRejestry.Name = "tbRejestry";
            tbRejestry.Size = new Size(590, 23);
            tbRejestry.TabIndex = 8;
            tbRejestry.CharacterCasing = CharacterCasing.Upper;
            // 
            // lblNumeryRejestrow
            // 
            lblNumeryRejestrow.AutoSize = true;
            lblNumeryRejestrow.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblNumeryRejestrow.Location = new Point(18, 7);
            lblNumeryRejestrow.Margin = new Padding(4, 0, 4, 0);
            lblNumeryRejestrow.Name = "lblNumeryRejestrow";
            lblNumeryRejestrow.Size = new Size(118, 17);
            lblNumeryRejestrow.TabIndex = 7;
            lblNumeryRejestrow.Text = "Numery rejestrów";
            // 
            // cbRejestry
            // 
            cbRejestry.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbRejestry.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbRejestry.AutoWidthDropDown = true;
            cbRejestry.Cursor = Cursors.Default;
            cbRejestry.DropDownAlignment = gnComboBoxCtrl.DropDownAlignments.Right;
            cbRejestry.DropDownHeight = 200;
            cbRejestry.DropDownStyle = ComboBoxStyle.DropDownList;
            cbRejestry.DropDownWidth = 300;
            cbRejestry.FocusedBackColor = Color.LemonChiffon;
            cbRejestry.FocusedForeColor = Color.Black;
            cbRejestry.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            cbRejestry.FormattingEnabled = true;
            cbRejestry.IntegralHeight = false;
            cbRejestry.Location = new Point(786, 4);
            cbRejestry.Margin = new Padding(3, 4, 3, 4);
            cbRejestry.Name = "cbRejestry";
            cbRejestry.Size = new Size(23, 24);
            cbRejestry.TabIndex = 9;
            cbRejestry.SelectedIndexChanged += cbRejestry_SelectedIndexChanged;
            // 
            // panTypyRejestrow
            // 
            panTypyRejestrow.Controls.Add(tbTypyRej);
            panTypyRejestrow.Controls.Add(label11);
            panTypyRejestrow.Controls.Add(cbTypyRej);
            panTypyRejestrow.Dock = DockStyle.Top;
            panTypyRejestrow.Location = new Point(0, 56);
            panTypyRejestrow.Name = "panTypyRejestrow";
            panTypyRejestrow.Size = new Size(860, 31);
            panTypyRejestrow.TabIndex = 18;
            // 
            // tbTypyRej
            // 
            tbTypyRej.AutoSelectText = false;
            tbTypyRej.FocusedBackColor = Color.LemonChiffon;
            tbTypyRej.FocusedForeColor = Color.Black;
            tbTypyRej.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbTypyRej.Hint = null;
            tbTypyRej.HintForeColor = Color.Gray;
            tbTypyRej.Location = new Point(196, 4);
            tbTypyRej.Margin = new Padding(3, 4, 3, 4);
            tbTypyRej.Name = "tbTypyRej";
            tbTypyRej.Size = new Size(590, 23);
            tbTypyRej.TabIndex = 5;
            tbTypyRej.CharacterCasing = CharacterCasing.Upper;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label11.Location = new Point(18, 7);
            label11.Margin = new Padding(4, 0, 4, 0);
            label11.Name = "label11";
            label11.Size = new Size(100, 17);
            label11.TabIndex = 4;
            label11.Text = "Typy rejestrów";
            // 
            // cbTypyRej
            // 
            cbTypyRej.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbTypyRej.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbTypyRej.AutoWidthDropDown = true;
            cbTypyRej.Cursor = Cursors.Default;
            cbTypyRej.DropDownAlignment = gnComboBoxCtrl.DropDownAlignments.Right;
            cbTypyRej.DropDownHeight = 200;
            cbTypyRej.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTypyRej.DropDownWidth = 300;
            cbTypyRej.FocusedBackColor = Color.LemonChiffon;
            cbTypyRej.FocusedForeColor = Color.Black;
            cbTypyRej.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            cbTypyRej.FormattingEnabled = true;
            cbTypyRej.IntegralHeight = false;
            cbTypyRej.Location = new Point(786, 4);
            cbTypyRej.Margin = new Padding(3, 4, 3, 4);
            cbTypyRej.Name = "cbTypyRej";
            cbTypyRej.Size = new Size(23, 24);
            cbTypyRej.TabIndex = 6;
            cbTypyRej.SelectedIndexChanged += cbTypyRej_SelectedIndexChanged;
            // 
            // panGrupyRej
            // 
            panGrupyRej.Controls.Add(tbGrupyRej);
            panGrupyRej.Controls.Add(cbGrupyRej);
            panGrupyRej.Controls.Add(label7);
            panGrupyRej.Dock = DockStyle.Top;
            panGrupyRej.Location = new Point(0, 25);
            panGrupyRej.Name = "panGrupyRej";
            panGrupyRej.Size = new Size(860, 31);
            panGrupyRej.TabIndex = 17;
            // 
            // tbGrupyRej
            // 
            tbGrupyRej.AutoSelectText = false;
            tbGrupyRej.FocusedBackColor = Color.LemonChiffon;
            tbGrupyRej.FocusedForeColor = Color.Black;
            tbGrupyRej.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbGrupyRej.Hint = null;
            tbGrupyRej.HintForeColor = Color.Gray;
            tbGrupyRej.Location = new Point(196, 4);
            tbGrupyRej.Margin = new Padding(3, 4, 3, 4);
            tbGrupyRej.Name = "tbGrupyRej";
            tbGrupyRej.Size = new Size(590, 23);
            tbGrupyRej.TabIndex = 2;
            tbGrupyRej.CharacterCasing = CharacterCasing.Upper;
            // 
            // cbGrupyRej
            // 
            cbGrupyRej.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbGrupyRej.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbGrupyRej.AutoWidthDropDown = true;
            cbGrupyRej.Cursor = Cursors.Default;
            cbGrupyRej.DropDownAlignment = gnComboBoxCtrl.DropDownAlignments.Right;
            cbGrupyRej.DropDownHeight = 200;
            cbGrupyRej.DropDownStyle = ComboBoxStyle.DropDownList;
            cbGrupyRej.DropDownWidth = 300;
            cbGrupyRej.FocusedBackColor = Color.LemonChiffon;
            cbGrupyRej.FocusedForeColor = Color.Black;
            cbGrupyRej.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            cbGrupyRej.FormattingEnabled = true;
            cbGrupyRej.IntegralHeight = false;
            cbGrupyRej.Location = new Point(786, 4);
            cbGrupyRej.Margin = new Padding(3, 4, 3, 4);
            cbGrupyRej.Name = "cbGrupyRej";
            cbGrupyRej.Size = new Size(23, 24);
            cbGrupyRej.TabIndex = 3;
            cbGrupyRej.SelectedIndexChanged += cbGrupyRej_SelectedIndexChanged;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label7.Location = new Point(18, 7);
            label7.Margin = new Padding(4, 0, 4, 0);
            label7.Name = "label7";
            label7.Size = new Size(108, 17);
            label7.TabIndex = 1;
            label7.Text = "Grupy rejestrów";
            // 
            // lblPozycjeDoWyboru
            // 
            lblPozycjeDoWyboru.Dock = DockStyle.Top;
            lblPozycjeDoWyboru.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblPozycjeDoWyboru.Location = new Point(0, 0);
            lblPozycjeDoWyboru.Margin = new Padding(4, 0, 4, 0);
            lblPozycjeDoWyboru.Name = "lblPozycjeDoWyboru";
            lblPozycjeDoWyboru.Padding = new Padding(3);
            lblPozycjeDoWyboru.Size = new Size(860, 25);
            lblPozycjeDoWyboru.TabIndex = 0;
            lblPozycjeDoWyboru.Text = "Jakie pozycje z rejestrów wybrać do danego wiersza (rozdzielone przecinkami)";
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // panel3
            // 
            panel3.Controls.Add(groupBox1);
            panel3.Controls.Add(tbNazwa);
            panel3.Controls.Add(label15);
            panel3.Controls.Add(tbV);
            panel3.Controls.Add(label16);
            panel3.Controls.Add(tbK);
            panel3.Controls.Add(label18);
            panel3.Controls.Add(tbLp);
            panel3.Controls.Add(label19);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 0);
            panel3.Margin = new Padding(4);
            panel3.Name = "panel3";
            panel3.Size = new Size(860, 168);
            panel3.TabIndex = 0;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(x2);
            groupBox1.Controls.Add(x1);
            groupBox1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            groupBox1.Location = new Point(13, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(503, 46);
            groupBox1.TabIndex = 9;
            groupBox1.TabStop = false;
            groupBox1.Text = "Pozycja dotyczy";
            // 
            // x2
            // 
            x2.AutoSize = true;
            x2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            x2.Location = new Point(293, 15);
            x2.Name = "x2";
            x2.Size = new Size(157, 21);
            x2.TabIndex = 2;
            x2.Text = "podatku naliczonego";
            x2.UseVisualStyleBackColor = true;
            x2.Click += x1_Click;
            // 
            // x1
            // 
            x1.AutoSize = true;
            x1.Checked = true;
            x1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            x1.Location = new Point(115, 15);
            x1.Name = "x1";
            x1.Size = new Size(147, 21);
            x1.TabIndex = 1;
            x1.TabStop = true;
            x1.Text = "podatku naleźnego";
            x1.UseVisualStyleBackColor = true;
            x1.Click += x1_Click;
            // 
            // tbNazwa
            // 
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = Color.LemonChiffon;
            tbNazwa.FocusedForeColor = Color.Black;
            tbNazwa.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbNazwa.Hint = null;
            tbNazwa.HintForeColor = Color.Gray;
            tbNazwa.Location = new Point(8, 122);
            tbNazwa.Margin = new Padding(4);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new Size(844, 23);
            tbNazwa.TabIndex = 7;
            tbNazwa.Validating += tbNazwa_Validating;
            tbNazwa.Validated += tbNazwa_Validated;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label15.Location = new Point(5, 104);
            label15.Margin = new Padding(4, 0, 4, 0);
            label15.Name = "label15";
            label15.Size = new Size(50, 17);
            label15.TabIndex = 6;
            label15.Text = "Nazwa";
            // 
            // tbV
            // 
            tbV.AutoSelectText = false;
            tbV.FocusedBackColor = Color.LemonChiffon;
            tbV.FocusedForeColor = Color.Black;
            tbV.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbV.Hint = "np. P_51";
            tbV.HintForeColor = Color.Gray;
            tbV.Location = new Point(552, 75);
            tbV.Margin = new Padding(4);
            tbV.Name = "tbV";
            tbV.Size = new Size(168, 23);
            tbV.TabIndex = 5;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label16.Location = new Point(477, 76);
            label16.Margin = new Padding(4, 0, 4, 0);
            label16.Name = "label16";
            label16.Size = new Size(67, 17);
            label16.TabIndex = 4;
            label16.Text = "Poz. VAT";
            // 
            // tbK
            // 
            tbK.AutoSelectText = false;
            tbK.FocusedBackColor = Color.LemonChiffon;
            tbK.FocusedForeColor = Color.Black;
            tbK.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbK.Hint = null;
            tbK.HintForeColor = Color.Gray;
            tbK.Location = new Point(221, 75);
            tbK.Margin = new Padding(4);
            tbK.Name = "tbK";
            tbK.Size = new Size(194, 23);
            tbK.TabIndex = 3;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label18.Location = new Point(114, 76);
            label18.Margin = new Padding(4, 0, 4, 0);
            label18.Name = "label18";
            label18.Size = new Size(99, 17);
            label18.TabIndex = 2;
            label18.Text = "Poz. podstawy";
            // 
            // tbLp
            // 
            tbLp.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbLp.AutoSelectText = false;
            tbLp.FocusedBackColor = Color.LemonChiffon;
            tbLp.FocusedForeColor = Color.Black;
            tbLp.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbLp.Hint = null;
            tbLp.HintForeColor = Color.Gray;
            tbLp.Location = new Point(45, 75);
            tbLp.Margin = new Padding(4);
            tbLp.Name = "tbLp";
            tbLp.Size = new Size(50, 23);
            tbLp.TabIndex = 1;
            tbLp.Validating += tbLp_Validating;
            tbLp.Validated += tbLp_Validated;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label19.Location = new Point(8, 76);
            label19.Margin = new Padding(4, 0, 4, 0);
            label19.Name = "label19";
            label19.Size = new Size(24, 17);
            label19.TabIndex = 0;
            label19.Text = "Lp";
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(16, 27);
            btnSave.Margin = new Padding(4);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(115, 31);
            btnSave.TabIndex = 0;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(16, 65);
            btnExit.Margin = new Padding(4);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(115, 31);
            btnExit.TabIndex = 1;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // panKl
            // 
            panKl.Controls.Add(btnExit);
            panKl.Controls.Add(btnSave);
            panKl.Dock = DockStyle.Right;
            panKl.Location = new Point(860, 0);
            panKl.Margin = new Padding(4);
            panKl.Name = "panKl";
            panKl.Size = new Size(144, 397);
            panKl.TabIndex = 8;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.Enabled = false;
            tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = Color.Black;
            tbUzytkownik.Hint = null;
            tbUzytkownik.HintForeColor = Color.Gray;
            tbUzytkownik.Location = new Point(446, 364);
            tbUzytkownik.Margin = new Padding(4);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.Size = new Size(340, 23);
            tbUzytkownik.TabIndex = 7;
            tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.Enabled = false;
            tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = Color.Black;
            tbAktualizacja.Hint = null;
            tbAktualizacja.HintForeColor = Color.Gray;
            tbAktualizacja.Location = new Point(153, 364);
            tbAktualizacja.Margin = new Padding(4);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.Size = new Size(223, 23);
            tbAktualizacja.TabIndex = 5;
            tbAktualizacja.TabStop = false;
            // 
            // F_JPK_V7_Alg_Add
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1004, 397);
            Controls.Add(Label10);
            Controls.Add(tbUzytkownik);
            Controls.Add(Label13);
            Controls.Add(tbAktualizacja);
            Controls.Add(panOE);
            Controls.Add(panel3);
            Controls.Add(panKl);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Margin = new Padding(4);
            Name = "F_JPK_V7_Alg_Add";
            Text = "Algorytmy przenoszenia JPK V7     dodawanie/edycja";
            Load += F_JPK_V7_Alg_Add_Load;
            Shown += F_JPK_V7_Alg_Add_Shown;
            KeyDown += F_JPK_V7_Alg_Add_KeyDown;
            panOE.ResumeLayout(false);
            panGrupyVAT.ResumeLayout(false);
            panGrupyVAT.PerformLayout();
            panStawkiVAT.ResumeLayout(false);
            panStawkiVAT.PerformLayout();
            panNumeryRejestrow.ResumeLayout(false);
            panNumeryRejestrow.PerformLayout();
            panTypyRejestrow.ResumeLayout(false);
            panTypyRejestrow.PerformLayout();
            panGrupyRej.ResumeLayout(false);
            panGrupyRej.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            panKl.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        IContainer components;
        gnTextBoxCtrl tbUzytkownik;
        gnTextBoxCtrl tbAktualizacja;
        Panel panOE;
        ErrorProvider errorProv;
        gnComboBoxCtrl cbGrupyVAT;
        gnTextBoxCtrl tbGrupyVAT;
        gnTextBoxCtrl tbStawkiVAT;
        gnComboBoxCtrl cbRejestry;
        gnTextBoxCtrl tbRejestry;
        gnComboBoxCtrl cbTypyRej;
        gnTextBoxCtrl tbTypyRej;
        Label label8;
        Label label1;
        Label lblNumeryRejestrow;
        Label label11;
        Label label7;
        gnComboBoxCtrl cbGrupyRej;
        gnTextBoxCtrl tbGrupyRej;
        Label lblPozycjeDoWyboru;
        Panel panel3;
        gnTextBoxCtrl tbNazwa;
        Label label15;
        gnTextBoxCtrl tbV;
        Label label16;
        gnTextBoxCtrl tbK;
        Label label18;
        gnTextBoxCtrl tbLp;
        Label label19;
        Panel panKl;
        Button btnExit;
        Button btnSave;
        gnComboBoxCtrl cbStawkiVAT;
        GroupBox groupBox1;
        RadioButton x2;
        RadioButton x1;
        Panel panGrupyVAT;
        Panel panStawkiVAT;
        Panel panNumeryRejestrow;
        Panel panTypyRejestrow;
        Panel panGrupyRej;
    }
}
