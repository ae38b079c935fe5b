/*
 * Runs the list tabs of the customer form, each backed by its own BindingSource, DataTable and
 * SqlDataAdapter. Each LoadData_* method rebuilds those three objects from scratch, gives the
 * adapter only a DELETE command keyed on the row key, fills the table, rebinds the grid and
 * navigator, then reselects a requested key. AddEdit_* opens a child dialog and reloads on OK at
 * the dialog's CurrID, while DeleteIt_* confirms, removes the current row and calls SaveData_*,
 * which sends the removal through the adapter and reloads. The parent customer row drv and the key
 * _ID are shared by all loaders, and the notes and VAT helpers fill single controls instead of
 * grids.
 */
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
using Microsoft.Win32;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TorsaTec {
	public partial class F_Klienci_Add : Form {
		/// <summary>
		/// Any earlier bank BindingSource, table and adapter are dropped here. With ID &gt; 0 the
		/// matching row becomes current after the fill: ID 7 found at index 2 sets Position to 2.
		/// Passing -1, or an ID that is not found, leaves the first row current.
		/// </summary>
		private void LoadData_Banki(int ID) {
			bsBanki = new BindingSource();
			dtBanki = new DataTable();
			try {
				SqlCommand SqlSelectCommand = new SqlCommand("select ID, Domyslny, Stan, Nazwa, Konto, SWIFT, DataSpr, RefID FROM tslBanki WHERE UID_MainTab = @UID_MainTab", CommonInfo.Conn);
				// Bank rows hang off the parent customer through its UID string in the form's drv,
				// so drv must already hold the customer before this runs.
				SqlSelectCommand.Parameters.AddWithValue("@UID_MainTab", (string)drv["UID"]);
				daBanki = new SqlDataAdapter(SqlSelectCommand);
				// AddWithKey loads the primary key into the DataTable, which lets Find("ID", ...)
				// locate rows by key.
				daBanki.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				SqlCommand SqlDeleteCommand = new SqlCommand("DELETE FROM tslBanki WHERE ID=@ID", CommonInfo.Conn);
				string paramName = "ID";
				SqlDeleteCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
				// During Update the adapter fills @ID from the ID column of each deleted row.
				SqlDeleteCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				SqlDeleteCommand.Parameters["@" + paramName].SourceColumn = paramName;
				daBanki.DeleteCommand = SqlDeleteCommand;
				daBanki.Fill(dtBanki);
				bsBanki.DataSource = dtBanki;
			} catch (SqlException x) {
				MessageBox.Show(x.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			// If Fill threw, the error was shown and the grid is still bound, to a new
			// BindingSource that has no data source.
			dgBanki.DataSource = bsBanki;
			bindingNaviBanki.BindingSource = bsBanki;

			if (ID > 0) {
				int np = bsBanki.Find("ID", ID);
				if (np >= 0) {
					bsBanki.Position = np;
				}
			}
		}

		/// <summary>
		/// btnAdd.Enabled acts as the write gate for this tab. Adding passes id -1 to the dialog;
		/// editing passes the current row's ID and does nothing when no row is current.
		/// </summary>
		private void AddEdit_Banki(bool addNew) {
			if (!btnAdd.Enabled) {
				return;
			}

			int id = -1;
			// This local drv is the bank row and hides the form field; this.drv below is still the
			// parent customer.
			var drv = (DataRowView)bsBanki.Current;
			if (!addNew) {
				if (drv == null) {
					return;
				}

				id = (int)drv["ID"];
			}

			using var f = new F_Klienci_Banki_Add((string)this.drv["UID"], id);
			if (f.ShowDialog() == DialogResult.OK) {
				// Reload and select the row the dialog reports in CurrID, so a new or edited
				// account ends up highlighted.
				LoadData_Banki(f.CurrID);
			}
		}

		/// <summary>
		/// RemoveCurrent only marks the row deleted in dtBanki. SaveData_Banki checks btnAdd, not
		/// btnDelete, so the database row is removed only while both buttons are enabled.
		/// </summary>
		private void DeleteIt_Banki() {
			if (!btnDelete.Enabled) {
				return;
			}

			if (bsBanki.Current is null) {
				return;
			}

			if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!")) {
				bsBanki.RemoveCurrent();
				SaveData_Banki();
			}
		}

		/// <summary>
		/// EndEdit commits any pending grid edit before Update sends the deleted rows. After a
		/// SqlException is reported, the reload still runs, so the grid shows what is actually
		/// stored.
		/// </summary>
		private void SaveData_Banki() {
			if (!btnAdd.Enabled) {
				return;
			}

			try {
				bsBanki.EndEdit();
				daBanki.Update(dtBanki);
			} catch (SqlException x) {
				CommonInfo.SQLErrorHandlerMsg(x);
			}

			LoadData_Banki(-1);
		}

		/// <summary>
		/// The customer's rows from tblKlienciLimityKredytowe, newest DataOd first, keyed by the
		/// UID GUID instead of an int ID.
		/// </summary>
		private void LoadData_LK(Guid UID) {
			bsKlienciLimityKredytowe = new BindingSource();
			tblKlienciLimityKredytowe = new DataTable();
			try {
				// With btnAktualneLK checked there is no date filter. Unchecked, only rows in
				// force today remain: DataOd on or before today and DataDo on or after today. A
				// null DataDo is replaced by today, so an open-ended row always passes.
				string strDateFilter = btnAktualneLK.Checked ? string.Empty : $"AND DataOd <= '{DateTime.Now.Date:yyyyMMdd}' AND ISNULL(DataDo, '{DateTime.Now.Date:yyyyMMdd}') >= '{DateTime.Now.Date:yyyyMMdd}'";
				// The payer IDPlatnika is used when present; when it is DBNull the recipient
				// IDOdbiorcy is used instead.
				SqlCommand SqlSelectCommand = new SqlCommand($"select LK.UID, LK.IDOdbiorcy, LimitKredytowy, Waluta, DataOd, DataDo from tblKlienciLimityKredytowe LK WHERE LK.IDODbiorcy = {(drv["IDPlatnika"] == DBNull.Value ? (int)drv["IDOdbiorcy"] : (int)drv["IDPlatnika"])} {strDateFilter} ORDER BY DataOd Desc", CommonInfo.Conn);
				daKlienciLimityKredytowe = new SqlDataAdapter(SqlSelectCommand);
				daKlienciLimityKredytowe.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				SqlCommand SqlDeleteCommand = new SqlCommand("DELETE FROM tblKlienciLimityKredytowe WHERE UID=@UID", CommonInfo.Conn);
				string paramName = "UID";
				SqlDeleteCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
				SqlDeleteCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				SqlDeleteCommand.Parameters["@" + paramName].SourceColumn = paramName;
				daKlienciLimityKredytowe.DeleteCommand = SqlDeleteCommand;
				daKlienciLimityKredytowe.Fill(tblKlienciLimityKredytowe);
				bsKlienciLimityKredytowe.DataSource = tblKlienciLimityKredytowe;
			} catch (SqlException x) {
				MessageBox.Show(x.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			dgvLimityKredytowe.DataSource = bsKlienciLimityKredytowe;
			bindingNaviLimityKredytowe.BindingSource = bsKlienciLimityKredytowe;

			// Guid.Empty means no row is reselected, which is what SaveData_LK passes.
			if (UID != Guid.Empty) {
				int np = bsKlienciLimityKredytowe.Find("UID", UID);
				if (np >= 0) {
					bsKlienciLimityKredytowe.Position = np;
				}
			}
		}

		private void AddEdit_LK(bool addNew) {
		}

		private void DeleteIt_LK() {
		}

		/// <summary>
		/// Gated by btnAddLK; it commits and sends pending deletions, then reloads without
		/// reselecting a row.
		/// </summary>
		private void SaveData_LK() {
			if (!btnAddLK.Enabled) {
				return;
			}

			try {
				bsKlienciLimityKredytowe.EndEdit();
				daKlienciLimityKredytowe.Update(tblKlienciLimityKredytowe);
			} catch (SqlException x) {
				CommonInfo.SQLErrorHandlerMsg(x);
			}

			LoadData_LK(Guid.Empty);
		}

		/// <summary>
		/// The customer's rows from tblKlienciKarty, matched on the parent's IDOdbiorcy and keyed
		/// by int ID. The reselection rule is the same as for the bank tab.
		/// </summary>
		private void LoadData_KSK(int ID) {
			bsKSK = new BindingSource();
			dtKSK = new DataTable();
			try {
				SqlCommand SqlSelectCommand = new SqlCommand($"select ID, IDOdbiorcy, Numer, DataOd, DataDo, Operator FROM tblKlienciKarty WHERE IDOdbiorcy = {(int)drv["IDOdbiorcy"]}", CommonInfo.Conn);
				daKSK = new SqlDataAdapter(SqlSelectCommand);
				daKSK.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				SqlCommand SqlDeleteCommand = new SqlCommand("DELETE FROM tblKlienciKarty WHERE ID=@ID", CommonInfo.Conn);
				string paramName = "ID";
				SqlDeleteCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
				SqlDeleteCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				SqlDeleteCommand.Parameters["@" + paramName].SourceColumn = paramName;
				daKSK.DeleteCommand = SqlDeleteCommand;
				daKSK.Fill(dtKSK);
				bsKSK.DataSource = dtKSK;
			} catch (SqlException x) {
				MessageBox.Show(x.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			dgKSK.DataSource = bsKSK;
			bindingNaviKSK.BindingSource = bsKSK;

			if (ID > 0) {
				int np = bsKSK.Find("ID", ID);
				if (np >= 0) {
					bsKSK.Position = np;
				}
			}
		}

		/// <summary>
		/// The dialog receives the parent's integer IDOdbiorcy, not its UID string, and id -1 when
		/// adding.
		/// </summary>
		private void AddEdit_KSK(bool addNew) {
			if (!btnAddKSK.Enabled) {
				return;
			}

			int id = -1;
			var drv = (DataRowView)bsKSK.Current;
			if (!addNew) {
				if (drv == null) {
					return;
				}

				id = (int)drv["ID"];
			}

			using var f = new F_Klienci_KSK_Add((int)this.drv["IDOdbiorcy"], id);
			if (f.ShowDialog() == DialogResult.OK) {
				LoadData_KSK(f.CurrID);
			}
		}

		/// <summary>
		/// The btnDelKSK gate is checked here, but SaveData_KSK is gated on btnAddKSK.
		/// </summary>
		private void DeleteIt_KSK() {
			if (!btnDelKSK.Enabled) {
				return;
			}

			if (bsKSK.Current is null) {
				return;
			}

			if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!")) {
				bsKSK.RemoveCurrent();
				SaveData_KSK();
			}
		}

		/// <summary>
		/// After the adapter sends the deletion, the card list is reloaded with no row selected.
		/// </summary>
		private void SaveData_KSK() {
			if (!btnAddKSK.Enabled) {
				return;
			}

			try {
				bsKSK.EndEdit();
				daKSK.Update(dtKSK);
			} catch (SqlException x) {
				CommonInfo.SQLErrorHandlerMsg(x);
			}

			LoadData_KSK(-1);
		}

		/// <summary>
		/// History entries are meant to be removed newest first. A later entry for the same
		/// customer blocks User logins. Other login types may confirm an out-of-order delete, which
		/// switches the delete command to its logging branch.
		/// </summary>
		private void DeleteIt_Historia() {
			if (!btnDeleteHistoria.Enabled) {
				return;
			}

			if (bsKlienciZmiany.Current is null) {
				return;
			}

			var skipFifo = false;
			var drv = (DataRowView)bsKlienciZmiany.Current;
			// Counts entries for this customer whose DataDo lies after the selected DataDo, which
			// is sent as a yyyyMMdd literal, that is, midnight of that day.
			if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from tblKlienciZmiany WHERE IDOdbiorcy={0} AND DataDo>'{1}'", (int)drv["IDOdbiorcy"], ((DateTime)drv["DataDo"]).ToString("yyyyMMdd")))) > 0) {
				if (CommonInfo.LoginType == TypesOfLogin.User) {
					MessageBox.Show("Istnieją zmiany po tej zmianie, usuń najpierw najświeższe zmiany lub poproś administratora, który może usunąć dowolne zmiany", "Uwaga");
					return;
				} else {
					if (MsgBox.YesNo("Istnieją zmiany po tej zmianie, czy na pewno chcesz usunąć ten wpis", "Uwaga")) {
						skipFifo = true;
					}
				}
			}

			// After an approved out-of-order delete the usual confirmation is skipped. If the
			// out-of-order prompt was declined, the normal prompt still appears, but the delete
			// command's ordered branch then changes nothing because later entries exist.
			if (skipFifo || MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!")) {
				// Set before Update because the adapter reuses this one command object. The reload
				// in SaveData_Historia builds a new command, which puts @SkipFifo back to 0.
				daKlienciZmiany.DeleteCommand.Parameters["@SkipFifo"].Value = skipFifo;
				bsKlienciZmiany.RemoveCurrent();
				SaveData_Historia();
				// OpenData runs after the save because the ordered delete branch can rewrite the
				// customer's row in tblKlienci.
				OpenData();
			}
		}

		/// <summary>
		/// Gated on the same button as DeleteIt_Historia. The reload that follows also rebuilds
		/// daKlienciZmiany and its delete command.
		/// </summary>
		private void SaveData_Historia() {
			if (!btnDeleteHistoria.Enabled) {
				return;
			}

			try {
				bsKlienciZmiany.EndEdit();
				daKlienciZmiany.Update(dtKlienciZmiany);
			} catch (SqlException x) {
				CommonInfo.SQLErrorHandlerMsg(x);
			}

			LoadData_KlienciHistoria(-1);
		}

		/// <summary>
		/// Loads the history rows for _ID, newest DataDo first, with the same ID reselection rule
		/// as the other tabs.
		/// </summary>
		private void LoadData_KlienciHistoria(int ID) {
			bsKlienciZmiany = new BindingSource();
			dtKlienciZmiany = new DataTable();
			try {
				SqlCommand SqlSelectCommand = new SqlCommand($"select ID, IDODbiorcy, DataDo, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, NIP, Uzytkownik from tblKlienciZmiany WHERE IDOdbiorcy={_ID} ORDER BY DataDo DESC", CommonInfo.Conn);
				daKlienciZmiany = new SqlDataAdapter(SqlSelectCommand);
				daKlienciZmiany.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				// With @SkipFifo = 1 it writes an audit row to toolTraceChanges (module, login,
				// the entry's DataDo in style 105, customer ID, host) and deletes the entry
				// unconditionally. Otherwise it acts only when no later entry exists: it copies
				// the entry's name and address columns onto tblKlienci, stamps Aktualizacja and
				// Uzytkownik, and deletes the entry. If a later entry exists it does nothing.
				SqlCommand SqlDeleteCommand = new SqlCommand(@"IF @SkipFifo = 1 
BEGIN 
    INSERT INTO toolTraceChanges (NazwaMod, NazwaTabeli, Login, DataOperacji, Przyczyna, Komunikat, Host) 
    SELECT @ModuleName, 'tblKlienciZmiany', @LoginName, GETDATE(), 'usunięcie pozycji z historii z dnia '+CONVERT(VARCHAR, DataDo,105), 'IDODbiorcy='+CAST(IDOdbiorcy as VARCHAR), HOST_NAME() FROM tblKlienciZmiany WHERE ID=@ID
    DELETE FROM tblKlienciZmiany WHERE ID=@ID
END
ELSE
BEGIN
    DECLARE @IDOdbiorcy INT
    DECLARE @DataDo DATETIME
    SELECT @IDOdbiorcy=IDODbiorcy, @DataDo=DataDo from tblKlienciZmiany WHERE ID=@ID
    IF (select COUNT(*) from tblKlienciZmiany WHERE IDOdbiorcy=@IDOdbiorcy AND DataDo>@DataDo)=0
    BEGIN
	    UPDATE tblKlienci SET
			    tblKlienci.Nazwa_Firmy = ZM.Nazwa_Firmy,
			    tblKlienci.Ulica = ZM.Ulica,
			    tblKlienci.Miasto = ZM.Miasto,
			    tblKlienci.Kod_Pocztowy = ZM.Kod_Pocztowy,
                tblKlienci.Aktualizacja=GETDATE(),
                tblKlienci.Uzytkownik=@LoginName
	    FROM
		    tblKlienci KL
	    INNER JOIN tblKlienciZmiany ZM	ON KL.IDOdbiorcy = ZM.IDOdbiorcy AND ZM.ID=@ID
	    DELETE FROM tblKlienciZmiany WHERE ID=@ID
    END
END", CommonInfo.Conn);
				string paramName = "ID";
				SqlDeleteCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
				SqlDeleteCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				SqlDeleteCommand.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "SkipFifo";
				SqlDeleteCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Bit));
				// The default of 0 sends plain deletes through the ordered branch.
				SqlDeleteCommand.Parameters["@" + paramName].Value = 0;
				// Null module or login names become empty strings, because a parameter whose value
				// is null is not sent to the server.
				SqlDeleteCommand.Parameters.AddWithValue("@ModuleName", (object)CommonInfo.ModuleName ?? string.Empty);
				SqlDeleteCommand.Parameters.AddWithValue("@LoginName", (object)CommonInfo.LoginName ?? string.Empty);
				daKlienciZmiany.DeleteCommand = SqlDeleteCommand;
				daKlienciZmiany.Fill(dtKlienciZmiany);
				bsKlienciZmiany.DataSource = dtKlienciZmiany;
			} catch (SqlException x) {
				CommonInfo.SQLErrorHandlerMsg(x);
			}

			dgKlienciZmiany.DataSource = bsKlienciZmiany;
			bindingNaviHistoria.BindingSource = bsKlienciZmiany;

			if (ID > 0) {
				int np = bsKlienciZmiany.Find("ID", ID);
				if (np >= 0) {
					bsKlienciZmiany.Position = np;
				}
			}
		}

		/// <summary>
		/// When withFilter is true the filter text is read before bsKlienciDok is replaced; the
		/// null check covers the first call, when there is no BindingSource yet. The grid is hidden
		/// while it is rebound.
		/// </summary>
		public void LoadData_KlienciDok(int ID, bool withFilter) {
			string strFit = string.Empty;
			if (withFilter) {
				strFit = bsKlienciDok?.Filter ?? string.Empty;
			}

			dgDocs.Visible = false;
			bsKlienciDok = new BindingSource();
			tblKlienciDok = new DataTable();
			try {
				// CROSS APPLY adds IleObrazow, the number of tblKlienciDok_Images rows for each
				// document, which the double-click handler and ShowDoc rely on.
				SqlCommand SqlSelectCommand = new SqlCommand($@"select KD.*, A.IleObrazow from tblKlienciDok KD 
CROSS APPLY
(
SELECT COUNT(*) AS IleObrazow FROM tblKlienciDok_Images KDI WHERE KDI.ID_KlienciDOk = KD.ID
) A WHERE KD.IDOdbiorcy={_ID} ORDER BY Nazwa", CommonInfo.Conn);

				dabsKlienciDok = new SqlDataAdapter(SqlSelectCommand);
				dabsKlienciDok.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				SqlCommand SqlDeleteCommand = new SqlCommand("DELETE FROM tblKlienciDok WHERE ID=@ID", CommonInfo.Conn);
				string paramName = "ID";
				SqlDeleteCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
				SqlDeleteCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				SqlDeleteCommand.Parameters["@" + paramName].SourceColumn = paramName;
				dabsKlienciDok.DeleteCommand = SqlDeleteCommand;
				dabsKlienciDok.Fill(tblKlienciDok);
				bsKlienciDok.DataSource = tblKlienciDok;
			} catch (SqlException x) {
				MessageBox.Show(x.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			Enabled = true;
			if (!string.IsNullOrEmpty(strFit)) {
				// The saved filter is applied before the grid is bound, so the grid never shows
				// the unfiltered list.
				bsKlienciDok.Filter = strFit;
			}

			dgDocs.DataSource = bsKlienciDok;
			bindingNaviDocs.BindingSource = bsKlienciDok;
			dgDocs.Visible = true;
			if (ID > 0) {
				int np = bsKlienciDok.Find("ID", ID);
				if (np >= 0) {
					bsKlienciDok.Position = np;
				}
			}

			// The filter button shows checked exactly when a filter was carried over.
			btnFilterDocs.Checked = !string.IsNullOrEmpty(strFit);
			if (dgDocs.Rows.Count > 0) {
				dgDocs.Focus();
			}
		}

		/// <summary>
		/// Needs both btnAddDocs and the gbKlienciDocs group box enabled. The dialog receives the
		/// document id first (-1 when adding) and the customer _ID second.
		/// </summary>
		public void AddEdit_Docs(bool addNew) {
			if (!btnAddDocs.Enabled) {
				return;
			}

			if (!gbKlienciDocs.Enabled) {
				return;
			}

			int id = -1;
			var drv = (DataRowView)bsKlienciDok.Current;
			if (!addNew) {
				if (drv == null) {
					return;
				}

				id = (int)drv["ID"];
			}

			using var f = new F_Klienci_Dok_Add(id, _ID);
			if (f.ShowDialog() == DialogResult.OK) {
				// Reloads with withFilter false, so any active document filter is cleared and
				// btnFilterDocs ends up unchecked.
				LoadData_KlienciDok(f.CurrID, false);
			}
		}

		/// <summary>
		/// Opens the preview only for documents with at least one image; a count of 0 does nothing.
		/// </summary>
		private static void ShowDoc(DataRowView drvDoc) {
			if (Convert.ToInt32(drvDoc["IleObrazow"]) > 0) {
				using F_PodgladDok f = new(string.Empty, Convert.ToInt32(drvDoc["ID"]), "KlienciDok", F_PodgladDok.OperRights.All);
				f.ShowDialog();
			}
		}

		/// <summary>
		/// The same two gates as adding apply, plus a current row. Saving afterwards keeps the
		/// document filter.
		/// </summary>
		private void DeleteIt_Docs() {
			if (!btnDeleteDocs.Enabled) {
				return;
			}

			if (!gbKlienciDocs.Enabled) {
				return;
			}

			if (bsKlienciDok.Current is null) {
				return;
			}

			if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!")) {
				bsKlienciDok.RemoveCurrent();
				SaveData_KlienciDocs();
			}
		}

		/// <summary>
		/// Reloads with withFilter true, so the filter in effect before the delete is restored.
		/// </summary>
		private void SaveData_KlienciDocs() {
			if (!btnAddDocs.Enabled) {
				return;
			}

			if (!gbKlienciDocs.Enabled) {
				return;
			}

			try {
				bsKlienciDok.EndEdit();
				dabsKlienciDok.Update(tblKlienciDok);
			} catch (SqlException x) {
				CommonInfo.SQLErrorHandlerMsg(x);
			}

			LoadData_KlienciDok(-1, true);
		}

		/// <summary>
		/// Builds a filter dialog over the Nazwa column, placed 20 pixels below and right of the
		/// form. The dialog result is not checked: whatever GetFiter returns replaces the current
		/// filter.
		/// </summary>
		private void FilterIt_Docs() {
			using var f = new F_FilterBuilderForm(FilterDefinition.Builder().AddString("Nazwa", "Nazwa"));
			f.DefaultField = "Nazwa";
			f.Location = new Point(Location.X + 20, Location.Y + 20);
			f.ShowDialog();
			bsKlienciDok.Filter = f.GetFiter();
			btnFilterDocs.Checked = !string.IsNullOrEmpty(bsKlienciDok.Filter);
		}

		private void btnAddDocs_Click(object sender, EventArgs e) {
			AddEdit_Docs(true);
		}

		private void btnEditDocs_Click(object sender, EventArgs e) {
			AddEdit_Docs(false);
		}

		private void btnDeleteDocs_Click(object sender, EventArgs e) {
			DeleteIt_Docs();
		}

		private void btnFilterDocs_Click(object sender, EventArgs e) {
			FilterIt_Docs();
		}

		/// <summary>
		/// RowIndex -1 is the header row. Only the IleObrazow column opens the preview.
		/// </summary>
		private void dgDocs_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
			if (e.RowIndex >= 0) {
				if (e.ColumnIndex == dgckd_IleObrazow.Index) {
					if (dgDocs.Rows[e.RowIndex].DataBoundItem is DataRowView row) {
						ShowDoc(row);
					}
				}
			}
		}

		private void btnAddKSK_Click(object sender, EventArgs e) {
			AddEdit_KSK(true);
		}

		private void btnEditKSK_Click(object sender, EventArgs e) {
			AddEdit_KSK(false);
		}

		private void btnDelKSK_Click(object sender, EventArgs e) {
			DeleteIt_KSK();
		}

		/// <summary>
		/// The text box is cleared first, so a customer with no note row shows an empty box. A
		/// DBNull in Uwagi also becomes an empty string through the as cast.
		/// </summary>
		private void LoadData_KlienciNotes() {
			tbNotatki.Text = string.Empty;
			fktKlienci_uwagi = new DataTable();
			fktKlienci_uwagi = CommonInfo.OpenSQLDataTable($"SELECT Uwagi FROM fktKlienci_uwagi WHERE IDOdbiorcy={_ID}");
			if (fktKlienci_uwagi.Rows.Count > 0) {
				tbNotatki.Text = fktKlienci_uwagi.Rows[0][0] as string ?? string.Empty;
			}
		}

		/// <summary>
		/// An empty text box deletes the note instead of saving it. Otherwise the IF EXISTS batch
		/// updates the customer's note row or inserts one, then the note is reloaded.
		/// </summary>
		private void SaveIt_KlienciNotes() {
			if (gbNotes.Enabled) {
				if (tbNotatki.TextLength == 0) {
					DeleteIt_KlienciNotes();
					return;
				}

				using (SqlCommand SqlCmd = new SqlCommand(@"if EXISTS(select * from fktKlienci_uwagi where IDOdbiorcy=@IDODbiorcy)
	UPDATE fktKlienci_uwagi SET Uwagi=@Uwagi, Uzytkownik=@Uzytkownik, Aktualizacja = GETDATE() WHERE IDOdbiorcy=@IDOdbiorcy
ELSE
	INSERT INTO fktKlienci_uwagi (IDOdbiorcy, Uwagi, Aktualizacja, Uzytkownik)
	VALUES (@IDOdbiorcy, @Uwagi, GETDATE(), @Uzytkownik)", CommonInfo.Conn)) {
					SqlCmd.Parameters.AddWithValue("@IDOdbiorcy", _ID);
					SqlCmd.Parameters.AddWithValue("@Uwagi", tbNotatki.Text);
					SqlCmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
					try {
						SqlCmd.ExecuteNonQuery();
					} catch (SqlException x) {
						CommonInfo.SQLErrorHandlerMsg(x);
					}
				}

				LoadData_KlienciNotes();
			}
		}

		/// <summary>
		/// DELETE is sent only when a note row was loaded. If the notes were never loaded (table
		/// null), nothing happens, not even a reload.
		/// </summary>
		private void DeleteIt_KlienciNotes() {
			if (gbNotes.Enabled) {
				if (fktKlienci_uwagi != null) {
					if (fktKlienci_uwagi.Rows.Count > 0) {
						CommonInfo.ExecuteNonQuerySQL($"DELETE FROM fktKlienci_uwagi where IDOdbiorcy={_ID}");
					}

					LoadData_KlienciNotes();
				}
			}
		}

		private void btnNotatki_Zapisz_Click(object sender, EventArgs e) {
			SaveIt_KlienciNotes();
		}

		private void btnNotatki_Usun_Click(object sender, EventArgs e) {
			DeleteIt_KlienciNotes();
		}

		/// <summary>
		/// The combo shows Opis and stores Symbol. When the query fails the combo is left unbound.
		/// </summary>
		private void OpenStatusKlienta() {
			if (CommonInfo.OpenSQLDataTable("select Symbol, Opis from tslStatusKlienta ORDER BY Opis", out tslStatusKlienta, false)) {
				cbStatusKlienta.DataSource = tslStatusKlienta;
				cbStatusKlienta.DisplayMember = "Opis";
				cbStatusKlienta.ValueMember = "Symbol";
			}
		}

		/// <summary>
		/// Same pattern for customer types: shows Nazwa and stores Typ_Klienta.
		/// </summary>
		private void OpenTypyKlientow() {
			if (CommonInfo.OpenSQLDataTable("select Typ_Klienta, Nazwa from tslTypyKlientow ORDER BY Nazwa", out tslTypyKlientow, false)) {
				cbTypKlienta.DataSource = tslTypyKlientow;
				cbTypKlienta.DisplayMember = "Nazwa";
				cbTypKlienta.ValueMember = "Typ_Klienta";
			}
		}

		/// <summary>
		/// typ 0 drives the VAT icon and label, and any other value drives the VAT UE pair. Only
		/// the newest check by DataSpr is read; with no row, image 3 and the unverified text are
		/// shown.
		/// </summary>
		private void SprawdzStatusVAT(byte typ) {
			DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("select TOP 1 * from tblKlienciStatusVAT WHERE IDOdbiorcy={0} AND Typ={1} ORDER BY DataSpr DESC"
				, _ID, typ));
			if (dt.Rows.Count == 0) {
				if (typ == 0) {
					imgVATStatus.Image = imgList.Images[3];
					lblStatusVAT.Text = "VAT niezweryfikowany";
				} else {
					imgVATUEStatus.Image = imgList.Images[3];
					lblStatusVATUE.Text = "VAT UE niezweryfikowany";
				}

				return;
			}

			byte stan = Convert.ToByte(dt.Rows[0]["Stan"]);
			DateTime date = Convert.ToDateTime(dt.Rows[0]["DataSpr"]);
			UstawStatusVAT(typ, date, stan);
		}

		/// <summary>
		/// For typ 0, stan 0, 1 and 2 select image 0, 1 and 2 along with the matching text and the
		/// date as dd-MM-yyyy. The VAT UE branch handles only 0 and 1. Any other stan leaves the
		/// icon and label as they were.
		/// </summary>
		private void UstawStatusVAT(byte typ, DateTime dataStanu, byte stan) {
			if (typ == 0) {
				switch (stan) {
					case 0:
						imgVATStatus.Image = imgList.Images[0];
						lblStatusVAT.Text = $"VAT nieaktywny na {dataStanu:dd-MM-yyyy}";
						break;
					case 1:
						imgVATStatus.Image = imgList.Images[1];
						lblStatusVAT.Text = $"VAT aktywny na {dataStanu:dd-MM-yyyy}";
						break;
					case 2:
						imgVATStatus.Image = imgList.Images[2];
						lblStatusVAT.Text = $"VAT aktywny zwolniony na {dataStanu:dd-MM-yyyy}";
						break;
					default:
						break;
				}
			} else {
				switch (stan) {
					case 0:
						imgVATUEStatus.Image = imgList.Images[0];
						lblStatusVATUE.Text = $"VAT UE nieaktywny na {dataStanu:dd-MM-yyyy}";
						break;
					case 1:
						imgVATUEStatus.Image = imgList.Images[1];
						lblStatusVATUE.Text = $"VAT UE aktywny na {dataStanu:dd-MM-yyyy}";
						break;
					default:
						break;
				}
			}
		}
	}
}
