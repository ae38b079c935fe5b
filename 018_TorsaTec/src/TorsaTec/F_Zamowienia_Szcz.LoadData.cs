/*
 * Loads one customer order header from tblZamowienia into a new DataTable bound through bs,
 * together with the payer's NIP and EMail, and sets up the SqlDataAdapter with hand-built INSERT
 * and UPDATE commands so later saves of that row go back to the same table. When called with
 * Guid.Empty, a new row is added through the BindingSource and filled with defaults. Otherwise the
 * fetched row becomes current and its detail lines are loaded. Afterwards the order's status is
 * looked up in dtListaStatusow to decide whether the document is locked, and that in turn decides
 * which header and detail buttons are enabled. dt, da, drv and docIsLocked are assigned as fields
 * rather than locals, so they keep their values after this call.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

using lanroVio;
using gnCommonControls;
using ThreadState = System.Threading.ThreadState;
using FastReport.Utils;


namespace TorsaTec
{
/// <summary> Interakcja z szczegółami zamówienia odbiorcy. </summary>
partial class F_Zamowienia_Szcz
{
    #region #1 Ładowanie danych tabeli i kontrolek

    /// <summary>Pobiera dane listy zamówień i w przypadku dodawania nowego wyszukuje ostatni numer</summary>
	private void LoadData(Guid uid)
	{
		// The catch block returns, so execution reaches the later if (loaded) only after Fill has
		// completed and this flag has been set to true.
		bool loaded = false;
        // A new table is created on every call, so rows, schema and pending edits from an earlier
        // load are dropped rather than merged.
        dt = new DataTable();

		try
		{
			// Joins tblKlienci twice. KL is the order's recipient, and PL is the payer:
			// KL.IDPlatnika, or the recipient itself when that is NULL, so NIP and EMail describe
			// the payer. Because KL is an INNER JOIN, an order whose IDOdbiorcy has no tblKlienci
			// row comes back with no row at all.
			string cmdText =
				"SELECT ZA.*, PL.NIP, PL.EMail FROM tblZamowienia ZA INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = ZA.IDODbiorcy\r\n" +
                "LEFT JOIN tblKlienci PL ON PL.IDOdbiorcy = ISNULL(KL.IDPlatnika, KL.IDODbiorcy) WHERE ZA.UID=@SelUID";

			// The command reuses CommonInfo.Conn; SqlDataAdapter.Fill opens a closed connection
			// only for the duration of the fill and leaves an already open one open.
			SqlCommand cmd = new SqlCommand(cmdText, CommonInfo.Conn);
			// uid travels as a typed UniqueIdentifier parameter, not as text spliced into the
			// query.
			cmd.Parameters.Add(new SqlParameter("@SelUID", SqlDbType.UniqueIdentifier)).Value = uid;
			// da is replaced on every call, along with the INSERT and UPDATE commands attached to
			// it below.
			da = new SqlDataAdapter(cmd);
			// AddWithKey makes Fill also read key information, so dt receives tblZamowienia's
			// primary key and column constraints along with the data.
			da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            // da.Update uses this INSERT for a row added through bs.AddNew on the Guid.Empty path.
            // NIP and EMail come only from the join and have no placeholder here or in the UPDATE,
            // so this adapter never writes edits to them.
            SqlCommand cmdInsert = new SqlCommand(
                @"insert into tblZamowienia
                                                        (UID, Nr, Status, IDOdbiorcy, IDMiejscaDost, Data, TerminRealizacji, SymbWl, Zrodlo, Uwagi, KontaktowyEmail, Telefon, EmailStatus, 
                                                        Dok_KodDok, Dok_NrMag, NrZamKlienta, Waluta, SposobZaplaty, TerminZaplDni, UID_PRacownika, DataPotwReal, DataZak,
                                                        ID_Spedytora, NrAwizo, KosztWysylkiOdbiorca, Pobranie, NrPakietu, Przeznaczenie, Faktura, Pakowanie, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID, @Nr, @Status, @IDOdbiorcy, @IDMiejscaDost, @Data, @TerminRealizacji, @SymbWl, @Zrodlo, @Uwagi, @KontaktowyEmail, @Telefon, @EmailStatus, 
                                                        @Dok_KodDok, @Dok_NrMag, @NrZamKlienta, @Waluta, @SposobZaplaty, @TerminZaplDni, @UID_PRacownika, @DataPotwReal, @DataZak,
                                                        @ID_Spedytora, @NrAwizo, @KosztWysylkiOdbiorca, @Pobranie, @NrPakietu, @Przeznaczenie, @Faktura, @Pakowanie, @Aktualizacja, @Uzytkownik)", 
                da.SelectCommand.Connection);
			// Used for rows that were modified after loading. It writes the same columns as the
			// INSERT and finds the row through the WHERE clause on UID.
			SqlCommand cmdUpdate = new SqlCommand(
                @"UPDATE tblZamowienia SET Nr=@Nr, Status=@Status, IDOdbiorcy=@IDOdbiorcy, IDMiejscaDost = @IDMiejscaDost, Data=@Data, TerminRealizacji=@TerminRealizacji, SymbWl=@SymbWl, Zrodlo=@Zrodlo, Uwagi=@Uwagi, 
					                                    KontaktowyEmail=@KontaktowyEmail, Telefon=@Telefon, EmailStatus=@EmailStatus, Dok_KodDok=@Dok_KodDok, Dok_NrMag=@Dok_NrMag, NrZamKlienta=@NrZamKlienta, 
					                                    Waluta=@Waluta, SposobZaplaty=@SposobZaplaty, TerminZaplDni=@TerminZaplDni, UID_PRacownika=@UID_PRacownika, DataPotwReal=@DataPotwReal, DataZak=@DataZak, 
					                                    ID_Spedytora=@ID_Spedytora, NrAwizo=@NrAwizo, KosztWysylkiOdbiorca=@KosztWysylkiOdbiorca, Faktura=@Faktura, Pobranie=@Pobranie, NrPakietu=@NrPakietu, Przeznaczenie=@Przeznaczenie, 
                                                        Pakowanie=@Pakowanie, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE UID=@UID", 
                da.SelectCommand.Connection);

			// Every parameter block below follows one pattern. The name must match a placeholder
			// in the SQL text, SourceColumn names the dt column whose value is copied in when
			// da.Update runs, and DataRowVersion.Current sends the edited value. A column added to
			// either SQL statement needs a matching block in that command's list.
			string parName = "UID";
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.UniqueIdentifier));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "Nr";
			// For new rows Nr is filled from GetNewNrZam further down.
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "Status";
			// Status is saved as SmallInt. The same column is read back with Convert.ToInt16 for
			// the dtListaStatusow lookup and for UstawDateZak.
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "IDOdbiorcy";
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "IDMiejscaDost";
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "Data";
			// Data is the base date to which TerminRealizacji days are added when dtpDataDo is set
			// below.
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "TerminRealizacji";
			// TerminRealizacji is a whole number of days, not a date; new rows start with 1.
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "SymbWl";
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "Zrodlo";
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

            parName = "Uwagi";
            // NText is declared without a size, so SqlParameter infers the size from each value
            // and the full text is sent.
            cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NText));
            cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            cmdInsert.Parameters["@" + parName].SourceColumn = parName;

            parName = "KontaktowyEmail";
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

            parName = "Telefon";
            cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
            cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "EmailStatus";
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "Dok_KodDok";
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "Dok_NrMag";
			// Dok_NrMag is SmallInt, which is why new rows store CommonInfo.CurrentIDContext cast
			// to short.
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

            parName = "NrZamKlienta";
            cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
            cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            cmdInsert.Parameters["@" + parName].SourceColumn = parName;

            parName = "Waluta";
            cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
            cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            cmdInsert.Parameters["@" + parName].SourceColumn = parName;

            parName = "SposobZaplaty";
            cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
            cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "TerminZaplDni";
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "UID_Pracownika";
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.UniqueIdentifier));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "DataPotwReal";
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

            parName = "DataZak";
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "ID_Spedytora";
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "NrAwizo";
			// NrAwizo is the only BigInt parameter, so the column must hold a long-compatible
			// value when saved.
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.BigInt));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "KosztWysylkiOdbiorca";
			// KosztWysylkiOdbiorca and Pobranie are Bit parameters; new rows start both at 0.
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Bit));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "Pobranie";
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Bit));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "NrPakietu";
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "Przeznaczenie";
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "Faktura";
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "Pakowanie";
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;
            
			parName = "Aktualizacja";
			// Aktualizacja and Uzytkownik are filled from DateTime.Now and CommonInfo.LoginName
			// when a new row is created below. For an existing row they carry whatever the row
			// holds at save time, since this method does not refresh them.
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			parName = "Uzytkownik";
			cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
			cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + parName].SourceColumn = parName;

			// The UPDATE parameters repeat the INSERT ones with the same types and source columns.
			// Here @UID also feeds the WHERE clause, so the row is matched by its UID.
			parName = "UID";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.UniqueIdentifier));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "Nr";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "Status";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "IDOdbiorcy";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "IDMiejscaDost";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "Data";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "TerminRealizacji";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "SymbWl";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "Zrodlo";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

            parName = "Uwagi";
            cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NText));
            cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

            parName = "KontaktowyEmail";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

            parName = "Telefon";
            cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
            cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "EmailStatus";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "Dok_KodDok";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "Dok_NrMag";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

            parName = "NrZamKlienta";
            cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
            cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

            parName = "Waluta";
            cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
            cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

            parName = "SposobZaplaty";
            cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
            cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "TerminZaplDni";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "UID_Pracownika";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.UniqueIdentifier));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "DataPotwReal";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

            parName = "DataZak";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "ID_Spedytora";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "NrAwizo";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.BigInt));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "KosztWysylkiOdbiorca";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Bit));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "Pobranie";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Bit));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "NrPakietu";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "Przeznaczenie";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "Faktura";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "Pakowanie";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;
            
			parName = "Aktualizacja";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			parName = "Uzytkownik";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
			cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

			// Only INSERT and UPDATE commands are attached here; the SELECT built above serves as
			// the adapter's SelectCommand.
			da.InsertCommand = cmdInsert;
			da.UpdateCommand = cmdUpdate;
            // Fill runs the SELECT with @SelUID. Because of AddWithKey, the key information is
            // added to dt along with the loaded rows.
            da.Fill(dt);
			loaded = true;
		}
		catch (Exception ex)
		{
			// A failure while building the commands or filling only shows the exception message
			// and leaves. bs, drv and the controls keep what they held before, while dt is already
			// the new table.
			MessageBox.Show(ex.Message);
			return;
		}
		if (loaded) //przepisujemy do bindingsource aby GridView i kontrolki mogły się odwoływać do bs
		{
			// Rebinding bs to the new dt switches everything bound through bs to this table.
			bs.DataSource = dt;

			if (uid == Guid.Empty) // dodajemy nowy dokument i ustawiamy pewne domyślne wartości - zazwyczaj lepiej dodawać robiąc bs.AddNew();
			{
                // chbMore is checked for a new order and cleared for an existing one. Its handler
                // is also called directly at the end of the method.
                chbMore.Checked = true;
				// AddNew creates a DataRowView and makes it current. It joins dt as an added row
				// once the edit is ended, and after that da.Update sends it through the INSERT
				// command.
				bs.AddNew();
				drv = (bs.Current as DataRowView);

				drv["Nr"] = GetNewNrZam();
				// UID is generated on the client, so the INSERT supplies the key instead of the
				// database.
				drv["UID"] = Guid.NewGuid();
				// Data keeps only today's date, while Aktualizacja below stores the full current
				// time.
				drv["Data"] = DateTime.Now.Date;
				// A value of -1 is treated as no preset recipient, and IDOdbiorcy is then left
				// unset.
				if (_IDOdbiorcy != -1)
				{
					drv["IDOdbiorcy"] = _IDOdbiorcy;
                }
				drv["Uzytkownik"] = CommonInfo.LoginName;
				drv["Aktualizacja"] = DateTime.Now;
				drv["Dok_NrMag"] = (short)CommonInfo.CurrentIDContext;
				drv["TerminRealizacji"] = 1;
                drv["Status"] = 1;
				drv["KosztWysylkiOdbiorca"] = 0;
				drv["Pobranie"] = 0;
				drv["DataPotwReal"] = DBNull.Value;
				drv["DataZak"] = DBNull.Value;

				drv["TerminZaplDni"] = 0;
				drv["Faktura"] = 1;
				drv["Zrodlo"] = CommonInfo.ModuleName;

                drv["Waluta"] = DBNull.Value;
                // sposobZaplaty is a field set outside this method; whatever it holds at this
                // moment becomes the new order's SposobZaplaty.
                drv["SposobZaplaty"] = sposobZaplaty;

				// Uses the same default as the row: today plus TerminRealizacji days, so with the
				// default of 1 the picker shows tomorrow.
				dtpDataDo.Value = DateTime.Now.Date.AddDays(Convert.ToInt32(drv["TerminRealizacji"]));
				// ResetCurrentItem makes the controls bound through bs re-read the current row, so
				// the defaults assigned through drv after AddNew appear on screen.
				bs.ResetCurrentItem();
			}
			else
			{
				chbMore.Checked = false;

				// drv is null when no row came back. That happens when the UID is not in
				// tblZamowienia, or when the INNER JOIN drops the order. The method then returns
				// before the status and button logic.
				drv = (bs.Current as DataRowView);
				if (drv == null)
					return;
				// Here the due date is built from the stored Data, not from today: an order with
				// TerminRealizacji of 3 shows a date three days after its Data. The cast expects
				// Data to hold a DateTime, not DBNull.
				dtpDataDo.Value = ((DateTime)drv["Data"]).AddDays(Convert.ToInt32(drv["TerminRealizacji"]));
				// panSzcz is enabled only on this path. On the new-order path it keeps its
				// previous state, which also decides below whether the detail buttons follow
				// btnSaveHdrData.
				panSzcz.Enabled = true;

                // Detail lines are loaded only for an existing order, with the order's uid and
                // Guid.Empty as arguments.
                LoadDetailData(uid, Guid.Empty);
			}
        }

        // Rows.Find searches dtListaStatusow by its primary key, so that table must have one. If
        // the status is not found, docIsLocked keeps the value it had before this call.
        DataRow status = dtListaStatusow.Rows.Find(Convert.ToInt16(drv["Status"]));
        if (status != null)
        {
            // The order counts as locked when the status row's Property text contains 'B'. A
            // DBNull or non-string Property becomes an empty string, which gives false.
            docIsLocked = (status["Property"] as string ?? string.Empty).Contains('B');
        }
        
        // The top label is shown exactly when the order is locked.
        lblTopInfo.Visible = docIsLocked;
        // Saving the header is allowed when the order is not locked, or when the login type is
        // anything other than TypesOfLogin.User. A locked order can therefore still be saved by a
        // non-User login but not by a User login.
        btnSaveHdrData.Enabled = !docIsLocked || !(CommonInfo.LoginType == TypesOfLogin.User);
        
        // Called with the status of the current row after the lock state is known, on both the new
        // and the existing path.
        UstawDateZak(Convert.ToInt16(drv["Status"]), false);
		// The handler is invoked directly because CheckedChanged fires only when Checked actually
		// changes, and the assignment above may have left it unchanged.
		chbMore_CheckedChanged(null, EventArgs.Empty);

        // The four detail buttons copy btnSaveHdrData.Enabled only while panSzcz is enabled, so a
        // locked order opened under a User login has them disabled as well.
        if (panSzcz.Enabled)
        {
            btnAdd.Enabled = btnSaveHdrData.Enabled;
            btnEdit.Enabled = btnSaveHdrData.Enabled;
            btnDelete.Enabled = btnSaveHdrData.Enabled;
            btnRabat.Enabled = btnSaveHdrData.Enabled;
        }
    }
    #endregion
}
}
