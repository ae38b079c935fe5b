/*
 * Holds the order-line and order-header logic of an order editing form: loading and saving the
 * lines grid, saving the header, and refreshing the customer, delivery-place, payer and notice
 * labels from database lookups. Header edits go through bs/da/dt and the current row drv. Lines go
 * through bsDetail/daDetail/dtDetail, which LoadDetailData rebuilds on every call. Line edits,
 * deletes and discounts write to the database first and then call LoadDetailData, which reloads
 * the grid and keeps the cursor on the affected line. SaveHdrData also refreshes other open forms
 * that show this order's number.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Linq;
using lanroVio;
using gnCommonControls;
using sellaVex;
using Microsoft.Data.SqlClient;
using System.Globalization;
using TorsaTec;

namespace TorsaTec
{
    public partial class F_Zamowienia_Szcz : Form
	{
		/// <summary>
		/// Builds a fresh DataTable and BindingSource on every call, so any earlier filter or
		/// position on bsDetail is dropped. UIDPoz selects the line to focus after loading;
		/// Guid.Empty leaves the position at the first row.
		/// </summary>
		public void LoadDetailData(Guid MainUID, Guid UIDPoz)
		{
            bool ok = false;
            this.dtDetail = new System.Data.DataTable();
            this.bsDetail = new System.Windows.Forms.BindingSource();
		
			try 
			{
                // The stored procedure returns the lines for the header MainUID. AddWithKey below
                // loads the primary key, so bsDetail.Find by UID and the UID-keyed delete can
                // locate rows.
                SqlCommand SelectCommand = new SqlCommand(string.Format("exec dbo.pp_tblZamowieniaSzcz '{0}'", MainUID), CommonInfo.Conn);
				this.daDetail = new SqlDataAdapter(SelectCommand);
				this.daDetail.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                // The delete command runs on the header adapter's connection, so da must already
                // be set up before this method is called.
                SqlCommand DeleteCommand = new SqlCommand("DELETE FROM tblZamowieniaSzcz WHERE UID=@UID", this.da.SelectCommand.Connection);
				this.daDetail.DeleteCommand = DeleteCommand;
				string fName="UID";
				DeleteCommand.Parameters.Add(new SqlParameter("@" + fName, System.Data.SqlDbType.UniqueIdentifier));
				// The delete is keyed on the current UID of each row that RemoveCurrent marked as
				// deleted, which is how DeleteIt's removal reaches the database on the next
				// Update.
				DeleteCommand.Parameters["@" + fName].SourceVersion = System.Data.DataRowVersion.Current;
				DeleteCommand.Parameters["@" + fName].SourceColumn = fName;
				this.daDetail.Fill(this.dtDetail);
                ok = true;
			} 
			catch (System.Exception ex)
			{
				// On failure ok stays false, so the grid is still bound to the new, empty binding
				// source and shows no lines.
				MessageBox.Show(ex.Message);
			}

			dgMain.DataSource = this.bsDetail;
			bindingNavi.BindingSource = this.bsDetail;
            if (ok)
            {
                this.bsDetail.DataSource = this.dtDetail;
            
                if (UIDPoz != Guid.Empty)
                {
                    // Find returns -1 when the line is gone, for example after a delete; the
                    // position then stays at the first row, but the grid still takes focus.
                    int pos = this.bsDetail.Find("UID", UIDPoz);
                    if (pos >= 0)
                    {
                        this.bsDetail.Position = pos;
                    }
                    dgMain.Focus();
                }
            }		
		}

        /// <summary>
        /// Returns false without saving when the save button is disabled or validation fails.
        /// Returns true after a successful update and refresh. A SqlException is reported and gives
        /// false.
        /// </summary>
        public Boolean SaveHdrData()
        {
            if (!btnSaveHdrData.Enabled)
                return false;

            int nr = -1;
            Boolean ret;

            // ValidateChildren checks every enabled child control; Validate then commits the
            // focused control's value to its binding before EndEdit pushes it into dt.
            if (!this.ValidateChildren(ValidationConstraints.Enabled))
                return false;
            if (!this.Validate())
                return false;

            // Disabling the lines panel during the save, with DoEvents repainting it, keeps the
            // user from editing lines while the header is written.
            panSzcz.Enabled = false;
            Application.DoEvents();
            try
            {
                bool isNew = false;
                bs.EndEdit();
                da.Update(dt);
                // An empty _uid marks a header that has not been saved before. After da.Update,
                // its UID and Nr are read back from the current row so later line edits can refer
                // to it.
                if (_uid == Guid.Empty)
                {
                    isNew = true;
                    if (drv != null)
                    {
                        _uid = (Guid)drv["UID"];
                        nr = Convert.ToInt32(drv["Nr"]);
                    }
                }
                else
                    nr = Convert.ToInt32(drv["Nr"]);

                // LoadData reloads the header by its UID, then SprawdzAwizo refreshes the notice
                // dates without overwriting the carrier.
                LoadData(_uid);
                SprawdzAwizo(false);

                // Every open order list reloads with nr. The warehouse and sales document forms
                // are updated only when they are the form stored in frmToRefreshField, so
                // unrelated open documents keep their order number.
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm is F_Zamowienia)
                        ((F_Zamowienia)frm).LoadData(nr);
                    else if (frm is RENRONEX_Obrot.F_DokMagSzcz)
                    {
                        if (frm == frmToRefreshField)
                            ((RENRONEX_Obrot.F_DokMagSzcz)frmToRefreshField).UstawZamowienieKlienta(nr);
                    }
                    else if (frm is RENRONEX_Obrot.F_DokSprzedazySzcz && frm == frmToRefreshField)
                        ((RENRONEX_Obrot.F_DokSprzedazySzcz)frmToRefreshField).UstawZamowienieKlienta(nr);
                }

                panSzcz.Enabled = true;
                // A header saved for the first time opens the add-line dialog straight away.
                if (isNew)
                    AddEdit(true);
                ret = true;
            }
            catch (SqlException e)
            {
                CommonInfo.SQLErrorHandlerMsg(e);
                panSzcz.Enabled = true;
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Shows the DataZak picker and label only for status 3. With changeValue true, the value
        /// is reset: today's date for status 3, DBNull otherwise. With changeValue false, an empty
        /// DataZak for status 3 is filled from DataPotwReal, or else from Data plus
        /// TerminRealizacji days. For example, a TerminRealizacji of 14 gives the order date two
        /// weeks later. An existing value is kept.
        /// </summary>
        private void UstawDateZak(int status, bool changeValue)
        {
            dtpDataZak.Visible = (status == 3);
            lblDataZak.Visible = (status == 3);

            if (changeValue)
            {
                if (!dtpDataZak.Visible)
                    drv["DataZak"] = DBNull.Value;
                else
                    drv["DataZak"] = DateTime.Now.Date;
            }
            else
            {
                if (dtpDataZak.Visible)
                {
                    if (drv["DataZak"] == DBNull.Value) 
                        drv["DataZak"] = (drv["DataPotwReal"] == DBNull.Value) ? ((DateTime)drv["Data"]).AddDays(Convert.ToInt32(drv["TerminRealizacji"])) : drv["DataPotwReal"];
                }

            }

            // ReadValue pulls the changed drv value back into the picker, since writing to the row
            // does not update the bound control by itself.
            if (dtpDataZak.DataBindings.Count > 0)
                dtpDataZak.DataBindings[0].ReadValue();
        }
        
        /// <summary>
        /// Opens the client search dialog. "O" sets IDOdbiorcy from companies only (Rodzaj='F'),
        /// and "M" sets IDMiejscaDost from any current client. The search field last chosen is
        /// stored under the WyszukajKlienta setting.
        /// </summary>
        private void Wyszukaj_Klienta(String typKlienta)
        {
            F_SearchForm sf = new F_SearchForm();
            String setting = frmSettings.GetSettingValue("WyszukajKlienta", "Nazwa firmy");
            String fieldNameForIDOdbiorca = string.Empty;

            switch (typKlienta)
            {
                case "O":
                    fieldNameForIDOdbiorca = "ID Odbiorcy";
                    sf.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND Aktualny=1 AND <SearchFields> ";
                    sf.AlwaysReturnResults = true;
                    break;
                case "M":
                    fieldNameForIDOdbiorca = "ID Miejsca dost";
                    sf.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Aktualny=1 AND <SearchFields>";
                    break;
            }

            sf.KeyField = "IDOdbiorcy";
            sf.KeyFieldVisble = true;
            sf.Fields4Filter = new String[] { fieldNameForIDOdbiorca, "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP"};
            // Each type code lines up by index with Fields4Filter and FieldsNames: N for the
            // numeric ID, S for the five text fields.
            sf.Fields4FilterType = new String[] { "N", "S", "S", "S", "S", "S" };                			
            sf.FieldsNames = new String[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };                                   
            sf.DefaultField = setting;
            sf.ConnectionString = CommonInfo.ConnectionString;
           
			if (sf.ShowDialog()== DialogResult.OK) 
            {
				//zapamietynie ostatnio wybranego pola do przeszukiwania w ustawieniach
                if (setting != sf.DefaultField)
                    frmSettings.SetSettingValue("WyszukajKlienta", sf.DefaultField);

                // ResetCurrentItem refreshes every control bound to bs so the new key appears at
                // once. Focusing the ID box then lets its own handlers react to the new value.
                switch (typKlienta)
                {
                    case "O": 
                        drv["IDOdbiorcy"]=sf.KeyValue;
						this.bs.ResetCurrentItem(); 
                        tbIDOdbiorcy.Focus(); 
                        break;
                    case "M": 
                        drv["IDMiejscaDost"]=sf.KeyValue;
						this.bs.ResetCurrentItem(); 
                        tbIDMiejscaDost.Focus(); 
                        break;
                }
            }
            sf.Dispose();
        }

        /// <summary>
        /// Creates a new client (constructor argument -1) and, on OK, puts the new client's ID into
        /// the delivery-place or customer field according to typKlienta.
        /// </summary>
        private void AddKlient(String typKlienta)
        {
            using (F_Klienci_Add frm = new F_Klienci_Add(-1))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    switch (typKlienta)
                    { 
                        case "M":
                            drv["IDMiejscaDost"] = frm.CurrIDOdbiorcy;
                            break;
                        case "O":
                            drv["IDOdbiorcy"] = frm.CurrIDOdbiorcy;
                            break;
                    }
					this.bs.ResetCurrentItem(); 
                }
            }
        }

        /// <summary>
        /// Looks up the customer in tbIDOdbiorcy as of the order date and fills the customer, payer
        /// and notes labels. It returns true only when the customer is found as a current company.
        /// When it is not found, the labels and tooltips are cleared and false is returned.
        /// </summary>
        private bool SprawdzOdbiorce()
        {
            bool ret = false;
            // The date is formatted yyyyMMdd so the SQL literal does not depend on the UI culture.
            // ISNULL makes IDPlatnika equal IDOdbiorcy when the client has no separate payer.
            DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT KL.IDOdbiorcy, ISNULL(KL.IDPlatnika, KL.IDODbiorcy) AS IDPlatnika, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy, KL2.Fakt_EMAIL, KL2.Fakt_Telefon, KU.Uwagi FROM dbo.Fn_KlienciBiezDane({0}, '{1:yyyyMMdd}') KL \r\nLEFT JOIN tblKlienci KL2 ON KL2.IDOdbiorcy = KL.IDOdbiorcy \r\nLEFT JOIN fktKlienci_uwagi KU ON KU.IDOdbiorcy = KL.IDOdbiorcy WHERE KL.Rodzaj='F' AND KL.Aktualny=1", tbIDOdbiorcy.TextAsInt(), (DateTime)dtpDataZam.Value));
            if (dt.Rows.Count > 0)
            {
                // The info button is shown only when the client has non-empty notes, and those
                // notes become its tooltip.
                btnKlientInfo.Visible = ((dt.Rows[0]["Uwagi"] as String ?? string.Empty) != string.Empty);
                if (btnKlientInfo.Visible)
                    toolTip.SetToolTip(btnKlientInfo, (String)dt.Rows[0]["Uwagi"]);
                lblIDOdbiorcyInfo.Text = (dt.Rows[0]["Nazwa_Firmy"] as String ?? string.Empty).Replace(Environment.NewLine, " ");
                toolTip.SetToolTip(lblIDOdbiorcyInfo, String.Format("{0}\n{1}\n{2} {3}",
                                dt.Rows[0]["Akronim"] as String ?? string.Empty,
                                dt.Rows[0]["Ulica"] as String ?? string.Empty,
                                dt.Rows[0]["Kod_Pocztowy"] as String ?? string.Empty,
                                dt.Rows[0]["Miasto"] as String ?? string.Empty));

                // Contact email and phone are copied from billing data only for an unsaved order
                // whose email is still empty, so values typed by the user or already saved are
                // never overwritten.
                if ((drv["KontaktowyEmail"] as String ?? string.Empty) == string.Empty && _uid == Guid.Empty)
                {
                    drv["KontaktowyEmail"] = dt.Rows[0]["Fakt_EMAIL"];
                    tbEMAIL.DataBindings[0].ReadValue();
                    drv["Telefon"] = dt.Rows[0]["Fakt_Telefon"];
                    tbTelefon.DataBindings[0].ReadValue();
                }

                int platnik = Convert.ToInt32(dt.Rows[0]["IDPlatnika"]);
                int odbiorca = Convert.ToInt32(dt.Rows[0]["IDOdbiorcy"]);

                // A different payer needs a second lookup for its name and address. When payer and
                // customer match, the customer's label text is reused. A payer that is not found
                // leaves the label and tooltip empty.
                if (platnik != odbiorca)
                {
                    //pobierz z bazy dane platnika
                    dt = new DataTable();
                    dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT Akronim, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy FROM dbo.Fn_KlienciBiezDane({0}, '{1:yyyyMMdd}') WHERE Rodzaj='F' AND Aktualny=1", platnik, (DateTime)dtpDataZam.Value));
                    if (dt.Rows.Count > 0)
                        lblPlatnikInfo.Text = String.Format("Płatnik (ID={0}) {1}", platnik, ((dt.Rows[0]["Nazwa_Firmy"] as String ?? string.Empty).Replace(Environment.NewLine, " ")));
                    else
                        lblPlatnikInfo.Text = String.Empty;
                    toolTip.SetToolTip(lblPlatnikInfo, (dt.Rows.Count > 0) ? String.Format("{0}\n{1}\n{2} {3}",
                                    dt.Rows[0]["Akronim"] as String ?? string.Empty,
                                    dt.Rows[0]["Ulica"] as String ?? string.Empty,
                                    dt.Rows[0]["Kod_Pocztowy"] as String ?? string.Empty,
                                    dt.Rows[0]["Miasto"] as String ?? string.Empty) : String.Empty);
                }
                else lblPlatnikInfo.Text = string.Format("Płatnik (ID={0}) {1}", platnik, lblIDOdbiorcyInfo.Text);


                // The overdue check runs only when receivables tracking is on, JK is set and the
                // document is not locked. A positive balance for the payer in the form's currency
                // shows a red warning, for example "… 1,234.50 EUR" with N2 formatting. Zero or
                // less hides it.
                if ((RENRONEX_Obrot.ObrotParams.ProwadzNalZob > 0) && (RENRONEX_Obrot.ObrotParams.JK != -1) && (!docIsLocked))
                {
                    Decimal saldo = P88Obrot_HelpersClass.SaldoNaleznosciPrzetKlienta(RENRONEX_Obrot.ObrotParams.JK, platnik, CommonInfo.CurrentStringContext, cbWaluta.Text, 1);
                    if (saldo > 0)
                    {
                        lblTopInfo.Text = "Klient ma przeterminowane należności w wysokości " + saldo.ToString("N2") + " " + cbWaluta.Text;
                        lblTopInfo.BackColor = Color.Red;
                        lblTopInfo.Visible = true;
                    }
                    else
                    {
                        lblTopInfo.Text = string.Empty;
                        lblTopInfo.Visible = false;
                    }
                }
                ret = true;
            }
            else
            {
                lblIDOdbiorcyInfo.Text = string.Empty;
                lblPlatnikInfo.Text = string.Empty;
                toolTip.SetToolTip(lblIDOdbiorcyInfo, string.Empty);
                toolTip.SetToolTip(lblPlatnikInfo, string.Empty);
                toolTip.SetToolTip(btnKlientInfo, string.Empty);
                btnKlientInfo.Visible = false;
                // lblTopInfo is left alone on a locked document, which keeps whatever message the
                // lock put there.
                if (!docIsLocked)
                    lblTopInfo.Visible = false;
            }
            return ret;
        }

        /// <summary>
        /// Fills the delivery-place label as of the order date. When PokazujAkronimMD is set, the
        /// trimmed acronym is preferred and the company name is used if the acronym is blank.
        /// Returns false and clears the label when the place is not found.
        /// </summary>
        private bool SprawdzMiejsceDostawy()
        {
            bool ret = false;
            DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT Akronim, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy FROM dbo.Fn_KlienciBiezDane({0}, '{1:yyyyMMdd}') WHERE Aktualny=1", tbIDMiejscaDost.TextAsInt(), (DateTime)dtpDataZam.Value));
            if (dt.Rows.Count > 0)
            {
                if (PokazujAkronimMD)
                {
                    lblMiejsceDostawyInfo.Text = (dt.Rows[0]["Akronim"] as String ?? string.Empty).Trim();
                    if (lblMiejsceDostawyInfo.Text == String.Empty)
                        lblMiejsceDostawyInfo.Text = (dt.Rows[0]["Nazwa_Firmy"] as String ?? string.Empty).Replace(Environment.NewLine, " "); 
                }
                else
                   lblMiejsceDostawyInfo.Text = (dt.Rows[0]["Nazwa_Firmy"] as String ?? string.Empty).Replace(Environment.NewLine, " ");

                toolTip.SetToolTip(lblMiejsceDostawyInfo, String.Format("{0}\n{1} {2}",
                                dt.Rows[0]["Ulica"] as String ?? string.Empty,
                                dt.Rows[0]["Kod_Pocztowy"] as String ?? string.Empty,                                
                                dt.Rows[0]["Miasto"] as String ?? string.Empty));
                ret = true;
            }
            else
            {
                lblMiejsceDostawyInfo.Text = string.Empty;
                toolTip.SetToolTip(lblMiejsceDostawyInfo, string.Empty);
            }
            return ret;
        }

        /// <summary>
        /// Both date boxes are cleared first, so a number that is missing, unparsable (parsed as 0)
        /// or belongs to another customer leaves them empty. With aktualizujSpedytora, the notice's
        /// carrier overwrites ID_Spedytora, but only when the notice has one.
        /// </summary>
        private bool SprawdzAwizo(bool aktualizujSpedytora = false)
        {
            bool ret = false;
            tbAwizoData.Text = string.Empty;
            tbAwizoPlanData.Text = string.Empty;
            long nrAwiza = tbAwizo.Text.ParseOrDefault(0L);
            DataTable dt;
            // The notice must match both its number and the current customer. The out overload
            // returns false when the query fails, which is treated like no rows.
            if (CommonInfo.OpenSQLDataTable(String.Format("SELECT AW.NrAwizo, AW.Data, AW.PlanDataDost, AW.OczDataDost, AW.NrListu, SP.Akronim, AW.ID_Spedytor FROM tblAwizo AW LEFT JOIN tslPPSpedycja SP ON SP.ID=AW.ID_Spedytor WHERE NrAwizo={0} AND IDOdbiorcy={1}", nrAwiza, tbIDOdbiorcy.TextAsInt()), out dt) && (dt.Rows.Count > 0))
            {
                tbAwizoData.Text = ((DateTime)dt.Rows[0]["Data"]).ToString("d");
                tbAwizoPlanData.Text = ((DateTime)dt.Rows[0]["PlanDataDost"]).ToString("dd-MM-yyyy HH:mm");
                if (aktualizujSpedytora && dt.Rows[0]["ID_Spedytor"] != DBNull.Value)
                {
                    drv["ID_Spedytora"] = dt.Rows[0]["ID_Spedytor"];
                    cbSpedycja.DataBindings[0].ReadValue();
                }
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Searches only the current customer's notices. On OK, the chosen number goes into NrAwizo
        /// and the carrier is taken from the notice.
        /// </summary>
        private void Wyszukaj_Awizo()
        {
            F_SearchForm sf = new F_SearchForm();
            sf.KeyField = "AW.NrAwizo";
            sf.KeyFieldVisble = true;
            sf.Fields4Filter = new String[] { "Nr awizo", "Data awizo", "Akronim spedytora", "Numer listu" };
            sf.Fields4FilterType = new String[] { "N", "D", "S", "S" };
            sf.FieldsNames = new String[] { "AW.NrAwizo", "AW.Data", "SP.Akronim", "AW.NrListu" };
            // Default values and operands are given for the first two filter fields: an empty
            // number, and the day before dtpDataDo, each with BiggerThan. AutoSearch runs the
            // query as soon as the dialog opens.
            sf.DefaultValues = new String[] { String.Empty, ((DateTime)dtpDataDo.Value).AddDays(-1).ToString("d") };
            sf.FieldOperands = new F_SearchForm.Operands?[] { F_SearchForm.Operands.BiggerThan, F_SearchForm.Operands.BiggerThan };
            sf.DefaultField = "NrAwizo";
            sf.SearchQuery = String.Format("SELECT <DisplayFields> FROM tblAwizo AW \r\nLEFT JOIN tslPPSpedycja SP ON SP.ID = AW.ID_Spedytor WHERE IDOdbiorcy ={0} AND <SearchFields>", tbIDOdbiorcy.TextAsInt());
            sf.ConnectionString = CommonInfo.ConnectionString;
            sf.AlwaysReturnResults = true;
            sf.AutoSearch = true;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                drv["NrAwizo"] = sf.KeyValue;
                tbAwizo.DataBindings[0].ReadValue();
                SprawdzAwizo(true);
                tbAwizo.Focus();
            }
        }

        /// <summary>
        /// Creates a new notice pre-filled with this order's date, customer, delivery place,
        /// document number and selected carrier, using -1 when no carrier is selected. A returned
        /// carrier of -1 means none was chosen, so the order's current carrier is kept.
        /// </summary>
        private void Dodaj_Awizo()
        {
            using (RENRONEX_Obrot.F_Awiza_Add frm = new RENRONEX_Obrot.F_Awiza_Add(-1))
            {
                frm.SetDefValues((DateTime)dtpDataDo.Value, tbIDOdbiorcy.TextAsInt(), tbIDMiejscaDost.TextAsInt(), tbNrDokumentu.TextAsInt(), ((int?)cbSpedycja.SelectedItem ?? -1), -1);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    drv["NrAwizo"] = frm.CurrNrAwizo;
                    if (frm.CurrSpedytor != -1)
                    {
                        drv["ID_Spedytora"] = frm.CurrSpedytor;
                        cbSpedycja.DataBindings[0].ReadValue();
                    }
                    tbAwizo.DataBindings[0].ReadValue();
                    SprawdzAwizo(false);
                    tbAwizo.Focus();
                }
            }
        }

        /// <summary>
        /// Builds a filter over the line index, name and client index fields. The dialog's result
        /// is not checked, so whatever GetFiter returns replaces the current filter.
        /// </summary>
        private void FilterIt()
        {
            using F_FilterBuilderForm frm = new F_FilterBuilderForm((FilterDefinition[])FilterDefinition.Builder().AddString("Indeks", "Indeks").AddString("Nazwa", "Nazwa").AddString("IndeksKlienta", "Indeks obcy"));
            frm.DefaultField = "Indeks";
            frm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            frm.ShowDialog();
            // This filter is applied to the lines binding source.
            bsDetail.Filter = frm.GetFiter();
        }

        /// <summary>
        /// After confirmation the current line is marked deleted in dtDetail. SaveData then sends
        /// the UID-keyed DELETE and reloads the grid.
        /// </summary>
        private void DeleteIt()
        {
            if (bsDetail.Current == null) return;
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję zamówienia?", "Uwaga"))
            {
                bsDetail.RemoveCurrent();
                this.SaveData();
            }
        }

        /// <summary>
        /// Any open report window is closed first, so only one exists. When the order has no
        /// contact email but has a CC address, the CC address becomes the main recipient and the CC
        /// field is emptied.
        /// </summary>
        private void PrintIt()
        {
            if (drv != null)
            {
                FRPrintingForm.F_PrintFR frm = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                frm?.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.Zamowienie);
                frm.ReportFriendlyName = "Zamówienie_Nr_" + Convert.ToInt32(drv["Nr"]).ToString();
                frm.CurrGUID = (Guid)drv["UID"];
                frm.MdiParent = MdiParent;
                frm.MailTo = (drv["KontaktowyEmail"] as String ?? string.Empty);
                frm.MailToDW = (drv["Email"] as String ?? string.Empty);
                if ((frm.MailTo == String.Empty) && (frm.MailToDW != String.Empty))
                {
                    frm.MailTo = frm.MailToDW;
                    frm.MailToDW = String.Empty;
                }
                frm.Show();
            }
        }

        /// <summary>
        /// Validate and EndEdit commit pending grid edits before daDetail.Update writes inserts,
        /// changes and deletes. The reload then reselects the current line by UID, or the first row
        /// when nothing is current. A SqlException is shown and the grid is not reloaded.
        /// </summary>
        public void SaveData()
        {
            try
            {
                this.Validate();
                this.bsDetail.EndEdit();
                this.daDetail.Update(dtDetail);
                System.Data.DataRowView drV = (System.Data.DataRowView)bsDetail.Current;
                if (drV != null)
                    LoadDetailData(_uid, (Guid)drV["UID"]);
                else
                    LoadDetailData(_uid, Guid.Empty);
            }
            catch (SqlException e)
            {
                CommonInfo.SQLErrorHandlerMsg(e);
            }
        }

        /// <summary>
        /// With addNew false, the current line's UID is passed for editing, and the method returns
        /// when no line is selected. When the add-line form is already open, it is brought to the
        /// front instead of opening a second one.
        /// </summary>
        private void AddEdit(Boolean addNew)
        {
            Guid currMDGUID = Guid.Empty;

            if (!addNew)
            {
                System.Data.DataRowView drv = (System.Data.DataRowView)bsDetail.Current;
                if (drv == null) return;
                currMDGUID = (Guid)drv["UID"];
            }


            F_Zamowienia_Szcz_Add frm = CommonInfo.FindFormOpen<F_Zamowienia_Szcz_Add>();
            if (frm != null)
            {
                frm.BringToFront();
                return;
            }
            // The customer ID comes from the header row field drv, not from the line. On OK, the
            // lines reload positioned on the line the dialog returns in CurrID.
            frm = new F_Zamowienia_Szcz_Add(_uid, currMDGUID, Convert.ToInt32(drv["IDODbiorcy"]), ((DateTime)dtpDataZam.Value).Date, (DateTime)dtpDataDo.Value, cbWaluta.Text.Trim());

            if (frm.ShowDialog() == DialogResult.OK)
                LoadDetailData(_uid, frm.CurrID);

        }

        /// <summary>
        /// Reads payment days, payment method and default currency from the payer: the joined row
        /// is ISNULL(IDPlatnika, IDOdbiorcy), so a client without a payer uses its own terms. A
        /// missing payment method falls back to sposobZaplaty. An unknown client gets 0 days,
        /// sposobZaplaty and no currency.
        /// </summary>
        private void SetIDOdbiorcaInfo()
        {
            DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("select ISNULL(KL.IloscDniDoZaplaty,0) AS IloscDniDoZaplaty, KL.SposobZaplaty, KL.DomyslnaWaluta from tblKlienci OD \r\n                    INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = ISNULL(OD.IDPlatnika, OD.IDOdbiorcy)\r\n                    WHERE OD.IDOdbiorcy={0}", tbIDOdbiorcy.TextAsInt()));
            if (dt.Rows.Count > 0)
            {
                drv["TerminZaplDni"] = dt.Rows[0]["IloscDniDoZaplaty"];
                drv["SposobZaplaty"] = ((dt.Rows[0]["SposobZaplaty"] == DBNull.Value) ? sposobZaplaty : dt.Rows[0]["SposobZaplaty"]);
                drv["Waluta"] = dt.Rows[0]["DomyslnaWaluta"];
            }
            else
            {
                drv["TerminZaplDni"] = Convert.ToDecimal(0);
                drv["SposobZaplaty"] = sposobZaplaty;
                drv["Waluta"] = DBNull.Value;
            }

            bs.ResetCurrentItem();
        }

        /// <summary>
        /// id is passed to the carrier form, and -1 there is the new-record value used elsewhere in
        /// this form. On OK the carrier list is reloaded before the reset, so the combo box
        /// contains the new carrier when it rebinds.
        /// </summary>
        private void DodajSpedytora(int id)
        {
            using (F_Spedytorzy_Add frm = new F_Spedytorzy_Add(id))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    drv["ID_Spedytora"] = frm.CurrID;
                    LoadtslPPSPedycja();
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// Applies an extra discount to every line of this order in one UPDATE, then reloads the
        /// grid and keeps the previously current line selected. Values of zero or less are ignored.
        /// </summary>
        private void AddRabat(Boolean kaskadowo)
        {
            if (bsDetail.Current == null) return;

            if (MessageBox.Show($"Czy chcesz dodać dodatkowy rabat {(kaskadowo ? "kaskadowo " : string.Empty)}do wszystkich pozycji?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (F_PodajWartosc frm = new F_PodajWartosc())
                {
                    frm.SetTitle("Podaj wartość rabatu");
                    frm.NumberFormat("N2");
                    if ((frm.ShowDialog() == DialogResult.OK) && (frm.EnteredValue > 0))
                    {
                        Guid UIDCurr = (Guid)((System.Data.DataRowView)bsDetail.Current)["UID"];
                        // Single quotes in the login are doubled so the name stays a valid SQL
                        // string literal. The entered value is formatted with the invariant
                        // culture so the decimal separator is always a dot.
                        string loginName = (CommonInfo.LoginName ?? string.Empty).Replace("'", "''");
                        // Cascade applies the discount to the already reduced price. For example,
                        // 10 and 5 give 100-ROUND(90*95/100,2) = 14.5. Plain mode adds the
                        // percentages, so 10 becomes 15, and skips any line where the sum would
                        // reach 100 or more. For example, 97 plus 5 is left unchanged.
                        if (kaskadowo)
                            CommonInfo.ExecuteNonQuerySQL($"UPDATE tblZamowieniaSzcz SET UpustProcent = 100-ROUND((100-UpustProcent)*(100-{frm.EnteredValue.ToString("0.00", CultureInfo.InvariantCulture)})/100,2), Uzytkownik='{loginName}', Aktualizacja=GETDATE() WHERE MainUID = '{_uid}'");
                        else
                            CommonInfo.ExecuteNonQuerySQL($"UPDATE tblZamowieniaSzcz SET UpustProcent = UpustProcent + {frm.EnteredValue.ToString("0.00", CultureInfo.InvariantCulture)}, Uzytkownik='{loginName}', Aktualizacja=GETDATE() WHERE MainUID = '{_uid}' AND UpustProcent+{frm.EnteredValue.ToString("0.00", CultureInfo.InvariantCulture)} < 100");

                        LoadDetailData(_uid, UIDCurr);
                    }
                }
            }
        }

    }
}
