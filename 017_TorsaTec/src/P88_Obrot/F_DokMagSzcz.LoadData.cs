/*
 * Loads one header row of the warehouse document table into the form and gets it ready for editing
 * or for creating a new document. The form's id field picks the row, and -1 means a new document.
 * A SqlDataAdapter is filled and given hand-built insert and update commands, so the bound table
 * can later be written back through that adapter. A new document gets a fresh row whose fields are
 * filled in a fixed order from defaults, the generated number, the creation mode and any linked
 * documents; later steps overwrite earlier ones. An existing document has its currency controls
 * and lock state worked out, its detail lines loaded, and an edit started on the row. Both paths
 * end by sizing the detail view through the chbMore handler.
 */
using GUSLib;
using sellaVex;
using Microsoft.Data.SqlClient;
using PdfiumViewer;
using System;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using lanroVio;
using Microsoft.VisualBasic;

namespace ElteTec
{
    public partial class F_DokMagSzcz : Form
    {
        /// <summary>
        /// Reads the header selected by the form field id, not by the parameter; idPozycji is only
        /// passed on to LoadDetailData for the detail grid. It replaces the form's dt, bs, da and
        /// drv on every call, so anything still holding the old table or binding source stops
        /// seeing the current data. The form's mode fields and visible panels must be set before
        /// this runs, because the method reads them but never sets them.
        /// </summary>
        public void LoadData(int idPozycji)
        {
            // Set to true only after Fill returns. Every step that binds or reads drv is guarded
            // by it, so a failed load leaves the form without a current row.
            bool ex = false;

            // Cleared first so a rate date from a previously loaded document cannot carry over;
            // the edit branch sets it again only when the document has a rate.
            dtpDataTabeli.Value = null;
            // A new table and binding source on each call, so rows from an earlier load are never
            // mixed with this one.
            dt = new DataTable();
            bs = new BindingSource();

            try
            {
					// The id is formatted straight into the SQL text. With id -1 no row matches,
					// and Fill still brings back the column schema, which the new-document branch
					// needs before it can add a row.
					SqlCommand selectSQL = new SqlCommand(string.Format("SELECT * FROM tblDokMag WHERE ID={0}", id), CommonInfo.Conn) { CommandTimeout = CommonInfo.SQLCommandTimeout};
					// AddWithKey copies the primary key and column details into dt during Fill, so
					// the table knows its key column for the insert and update commands.
					da = new SqlDataAdapter(selectSQL) { MissingSchemaAction = MissingSchemaAction.AddWithKey };
					// After the insert, the batch selects the row with ID = SCOPE_IDENTITY(). A
					// SqlCommand's default UpdatedRowSource maps that returned row back onto the
					// DataRow, so the new identity and any server-set values appear in dt after
					// Update.
					SqlCommand insertCommand = new SqlCommand(@"INSERT INTO tblDokMag
                                                        (Nr_Mag, KodDok, RokObr, NrDokum, DataWystawienia, IDOdbiorcy, IDMiejscaDost, ID_DokSprz, NrFaktury, DataFaktury, SposobZaplaty, TerminZaplaty, NrWZ,OznKSeF, NrKSeF,
                                                        ID_Zamowienia, ID_ZamowieniaWlasnego, NrAwizo, Nr_MagMM, ID_DokMM, IDWaluty, ID_KursyWalut, KodRodzajuTransportu, KodTransakcjiWewn, KodWarunkowDostaw, WarDostawy_Miejsce, Opis, OE,
                                                        ID_RejestrP, Zatw, Przyg_Data, Przyg_Przez, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Nr_Mag, @KodDok, @RokObr, @NrDokum, @DataWystawienia, @IDOdbiorcy, @IDMiejscaDost, @ID_DokSprz, @NrFaktury, @DataFaktury, @SposobZaplaty, @TerminZaplaty, @nrWZ,@OznKSeF, @NrKSeF,
                                                        @ID_Zamowienia, @ID_ZamowieniaWlasnego, @NrAwizo, @Nr_MagMM, @ID_DokMM, @IDWaluty, @ID_KursyWalut, @KodRodzajuTransportu, @KodTransakcjiWewn, @KodWarunkowDostaw, @WarDostawy_Miejsce, @Opis, @OE,
                                                        @ID_RejestrP, @Zatw, @Przyg_Data, @Przyg_Przez, @Aktualizacja, @Uzytkownik);
                                                        SELECT * FROM tblDokMag WHERE ID = SCOPE_IDENTITY();", da.SelectCommand.Connection) { CommandTimeout = CommonInfo.SQLCommandTimeout};
					// The update goes through a stored procedure. The values after EXEC are
					// positional, so their order in this text must match the procedure's parameter
					// order; the order in which parameters are added to the collection below does
					// not matter.
					SqlCommand updateCommand = new SqlCommand(@"EXEC [dbo].[sp_DokMag_Update] @ID, @Nr_Mag, @KodDok, @RokObr, @NrDokum, @DataWystawienia, @IDOdbiorcy, @IDMiejscaDost, @ID_DokSprz, @NrFaktury, @OznKSeF, @NrKSeF, @DataFaktury, @SposobZaplaty, @TerminZaplaty, @NrWZ,
                                                        @ID_Zamowienia, @ID_ZamowieniaWlasnego, @NrAwizo, @Nr_MagMM, @ID_DokMM, @IDWaluty, @ID_KursyWalut, @KodRodzajuTransportu, @KodTransakcjiWewn, @KodWarunkowDostaw, @WarDostawy_Miejsce, @Opis, @OE,
                                                        @Zatw, @Przyg_Data, @Przyg_Przez, @Aktualizacja, @Uzytkownik"
													, da.SelectCommand.Connection) { CommandTimeout = CommonInfo.SQLCommandTimeout};

						// Every parameter follows the same four-step pattern: a typed SqlParameter
						// named "@" plus the column, the current row version, and a SourceColumn
						// equal to the column name. That last link is how the adapter copies each
						// row value into the command when Update runs. A renamed column must be
						// changed both here and in the SQL text.
						string par = "ID";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "Nr_Mag";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.SmallInt));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "KodDok";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.SmallInt));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "RokObr";
						// RokObr is passed as NVarChar and NrDokum as VarChar. No Size is given
						// for the string parameters, so the provider takes the size from each
						// value when the command runs.
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "NrDokum";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;

						// OznKSeF is a TinyInt, so row values must fit 0–255. New documents set it
						// to 0, and the purchase-register mode copies it from the VAT register.
						par = "OznKSeF";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.TinyInt));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "NrKSeF";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;


						par = "DataWystawienia";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "IDOdbiorcy";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "IDMiejscaDost";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "ID_DokSprz";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "NrFaktury";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "DataFaktury";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "SposobZaplaty";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "TerminZaplaty";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						// The name given here becomes both the parameter name and the
						// SourceColumn, so its letter case is what the adapter looks up in dt.
						par = "NrWz";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "ID_Zamowienia";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "ID_ZamowieniaWlasnego";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "NrAwizo";
						// NrAwizo is a BigInt, unlike the other Int identifiers. The row value
						// must be a 64-bit integer or DBNull, and the customer-order mode copies
						// it straight from the order.
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.BigInt));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "Nr_MagMM";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.SmallInt));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "ID_DokMM";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "IDWaluty";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "ID_KursyWalut";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "KodRodzajuTransportu";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "KodTransakcjiWewn";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "KodWarunkowDostaw";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "WarDostawy_Miejsce";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "Opis";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "OE";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "ID_RejestrP";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "Zatw";
						// Zatw is a Bit, matching the boolean that new rows get. The edit branch
						// reads the same column through Convert.ToBoolean to decide the "pobrano
						// do FK" lock.
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Bit));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "Przyg_Data";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "Przyg_Przez";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "Aktualizacja";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;
						par = "Uzytkownik";
						insertCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
						insertCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						insertCommand.Parameters["@" + par].SourceColumn = par;

						// The update parameters repeat the insert list with the same SqlDbTypes.
						// Here @ID carries the key of the row being saved, so it must hold the
						// current ID of an existing row.
						par = "ID";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "Nr_Mag";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.SmallInt));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "KodDok";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.SmallInt));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "RokObr";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "NrDokum";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;


						par = "OznKSeF";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.TinyInt));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "NrKSeF";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;



						par = "DataWystawienia";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "IDOdbiorcy";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "IDMiejscaDost";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "ID_DokSprz";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "NrFaktury";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "DataFaktury";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "SposobZaplaty";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "TerminZaplaty";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "NrWZ";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "ID_Zamowienia";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "ID_ZamowieniaWlasnego";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "NrAwizo";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.BigInt));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "Nr_MagMM";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.SmallInt));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "ID_DokMM";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "IDWaluty";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "ID_KursyWalut";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "KodRodzajuTransportu";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "KodTransakcjiWewn";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "KodWarunkowDostaw";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "WarDostawy_Miejsce";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "Opis";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "OE";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "ID_RejestrP";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "Zatw";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Bit));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "Przyg_Data";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "Przyg_Przez";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "Aktualizacja";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;
						par = "Uzytkownik";
						updateCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
						updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
						updateCommand.Parameters["@" + par].SourceColumn = par;

						// The commands only run when the adapter's Update is called. Fill uses
						// nothing but the select command, so mistakes in the insert or update text
						// do not show up at load time.
						da.InsertCommand = insertCommand;
						da.UpdateCommand = updateCommand;
						// Fill adds the matching row, or no rows when id is -1. Any SQL or
						// connection error jumps to the catch, which leaves ex false.
						da.Fill(dt);
						ex = true;
            }
            catch (Exception ex2)
            {
                // Only the message is shown. The method goes on with ex false, so it skips binding
                // and the new/edit logic, and still runs the scan-button reset and the chbMore
                // handler at the end.
                MsgBox.Show(ex2.Message);
            }

            // The scan button is reset and hidden on every load, whatever the result; Tag -1
            // clears any value left from the previous document.
            btnScanDoc.Tag = -1;
            btnScanDoc.Visible = false;

            if (ex)
            {
                // Binding happens only after a successful Fill, so controls bound to bs see the
                // new table and never a half-built one.
                bs.DataSource = dt;

                // -1 is the "new document" marker; any other id is treated as an existing header
                // that Fill should have returned.
                if (id == -1)
                {
                    chbMore.Checked = true;

                    // AddNew appends a row to dt and makes it current. The details panel stays
                    // disabled because the header has no database ID yet; the edit branch enables
                    // it.
                    bs.AddNew();
                    panSzcz.Enabled = false;

                    // drv is the new row. All writes below go into it through the DataRowView, and
                    // the controls are refreshed once at the end.
                    drv = bs.Current as DataRowView;
                    drv["Nr_Mag"] = nrMag;
                    drv["RokObr"] = rokObr;
                    drv["KodDok"] = kodDok;
                    // WysMail, Druk and OznKSeF start at 0 so these columns are not DBNull for a
                    // new document. Later modes may overwrite OznKSeF.
                    drv["WysMail"] = 0;
                    drv["Druk"] = 0;
                    drv["OznKSeF"] = 0;

                    // IDOdbiorcy -1 means no recipient was given, so the first row of dtKodyDok
                    // supplies the default. The column name differs from IDOdbiorcy only in letter
                    // case, and DataTable column lookup falls back to a case-insensitive match.
                    drv["IDODbiorcy"] = IDOdbiorcy == -1 ? dtKodyDok.Rows[0]["IDODbiorcy"] : IDOdbiorcy;

                    if (panObiektEw.Visible)
                    {
                        // OE gets the document-type default only when its panel is shown.
                        // Otherwise the column stays empty unless the correction step below fills
                        // it.
                        drv["OE"] = dtKodyDok.Rows[0]["OE"];
                    }

                    // The number is generated from the issue-date picker's value, not from the
                    // DataWystawienia set a few lines later, so the picker must already hold a
                    // date at this point.
                    drv["NrDokum"] = TorsaTec.P88Obrot_HelpersClass.GenerateNewDokMagNumber(maskaDok, rokObr, nrMag, kodDok, symbolDok, (DateTime)dtpDataWystawienia.Value);

                    // A second, invoice-style number is made when vatRyczalt is not empty or
                    // oplataSk is set. With oplataSk the document mask maskaDok is used, otherwise
                    // maskaDokRR. The purchase-register mode may later replace it with the
                    // register's document number.
                    if (vatRyczalt != string.Empty || oplataSk)
                    {
                        drv["NrFaktury"] = TorsaTec.P88Obrot_HelpersClass.GenerateNewInvoiceRRNumber(oplataSk ? maskaDok : maskaDokRR, rokObr, nrMag, kodDok, symbolDok, (DateTime)dtpDataWystawienia.Value);
                    }

                    // Today is kept only if it falls within dataOkOd..dataOkDo inclusive; any date
                    // outside that window, earlier or later, gives dataOkDo. Example: window
                    // 1st–30th, today 12th → 12th; today the 3rd of the next month → the 30th.
                    drv["DataWystawienia"] = DateTime.Now.Date >= dataOkOd && DateTime.Now.Date <= dataOkDo ? DateTime.Now.Date : (DateTime)dataOkDo;

                    drv["Zatw"] = false;

                    // Invoice fields are filled only when their group box is shown. DataFaktury is
                    // always today; the due date follows the issue date in the flat-rate or
                    // oplataSk case, otherwise it is today.
                    if (gbFaZa.Visible)
                    {
                        drv["DataFaktury"] = DateTime.Now.Date;
                        if (vatRyczalt != string.Empty || oplataSk)
                        {
                            drv["TerminZaplaty"] = drv["DataWystawienia"];
                        }
                        else
                        {
                            drv["TerminZaplaty"] = DateTime.Now.Date;
                        }
                        // The day count shown is due date minus invoice date. Example: the issue
                        // date was clamped back to the 30th while today is the 3rd of the next
                        // month, so in the flat-rate case TerminZaplaty is 30th, DataFaktury is
                        // the 3rd, and the box shows -4.
                        tbDniTermin.Text = ((DateTime)drv["TerminZaplaty"] - (DateTime)drv["DataFaktury"]).TotalDays.ToString();
                    }

                    // A preset description is copied only when not empty. The buffer mode below
                    // overwrites Opis with the packing note when a buffer row is found.
                    if (OpisDok != string.Empty)
                    {
                        drv["Opis"] = OpisDok;
                    }

                    // Buffer mode reads the buffer entry named by ID_DokBuf, joined to its
                    // customer order. ISNULL prefers the order's recipient and falls back to the
                    // buffer's value when no order is linked. Only the first returned row is used.
                    if (_typTworzeniaDok == TypTworzeniaDok.bufor)
                    {
                        DataTable dtParam = CommonInfo.OpenSQLDataTable(string.Format(@"select ISNULL(ZAM.IDOdbiorcy, BUF.IDOdbiorcy) AS IDOdbiorcy, ISNULL(ZAM.IDMiejscaDost, BUF.IDOdbiorcy) AS IDMiejscaDost, BUF.ID_Zamowienia, BUF.Pakowanie, BUF.Aktualizacja, BUF.Uzytkownik, ZAM.Waluta, ZAM.Data, DATEADD(d, ZAM.TerminRealizacji, ZAM.Data) TerminRealizacji from tblDokMagBuf BUF
LEFT JOIN tblZamowienia ZAM ON ZAM.Nr = BUF.ID_Zamowienia WHERE ID={0}", ID_DokBuf), false);

                        if (dtParam.Rows.Count > 0)
                        {
                            drv["ID_Zamowienia"] = dtParam.Rows[0]["ID_Zamowienia"];
                            drv["IDOdbiorcy"] = dtParam.Rows[0]["IDOdbiorcy"];
                            drv["IDMiejscaDost"] = dtParam.Rows[0]["IDMiejscaDost"];
                            drv["IDWaluty"] = dtParam.Rows[0]["Waluta"];

                            drv["Opis"] = dtParam.Rows[0]["Pakowanie"];
                            // The preparation date and person come from the buffer entry's last
                            // update stamp and user, not from the current login.
                            drv["Przyg_Data"] = dtParam.Rows[0]["Aktualizacja"];
                            drv["Przyg_Przez"] = dtParam.Rows[0]["Uzytkownik"];

                            // The order dates are shown only when present, since with no matching
                            // order the LEFT JOIN gives DBNull. TerminRealizacji is the order date
                            // plus that many days, e.g. 10th + 14 → 24th, in short date format.
                            if (dtParam.Rows[0]["Data"] != DBNull.Value)
                            {
                                tbZamZDnia.Text = ((DateTime)dtParam.Rows[0]["Data"]).ToString("d");
                            }
                            if (dtParam.Rows[0]["TerminRealizacji"] != DBNull.Value)
                            {
                                tbZamDostawaNa.Text = ((DateTime)dtParam.Rows[0]["TerminRealizacji"]).ToString("d");
                            }
                        }
                    }
                    else if (_typTworzeniaDok == TypTworzeniaDok.rejestrZakupu)
                    {
                        // Purchase-register mode reads the register entry ID_RejestrVAT with its
                        // contractor, VAT register row and any linked warehouse document. The LEFT
                        // JOINs can return several rows; only the first is used.
                        DataTable dtParam = CommonInfo.OpenSQLDataTable($@"select RP.ID, RP.DataPrz, RP.Dokument, RP.DataDok, VS.IDWaluty,  VS.SposobZaplaty, VS.TerminZaplaty, 
                                RP.Kontrahent, VS.ID_RejestrP AS IDRejestrVAT, VS.ID_Deklaracji, VS.NrKSeF, VS.OznKSeF
from tblRejestrP RP
								LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = RP.Kontrahent
                                LEFT JOIN tblRejestrVat VS ON VS.ID_RejestrP = RP.ID 
                                LEFT JOIN tblDokMag DM ON DM.ID_RejestrP = VS.ID_RejestrP WHERE RP.ID={ID_RejestrVAT}", false);

                        if (dtParam.Rows.Count > 0)
                        {
                            // The register's contractor becomes the recipient, and its currency,
                            // KSeF marking and number replace the defaults set above.
                            drv["IDOdbiorcy"] = dtParam.Rows[0]["Kontrahent"];
                            drv["IDWaluty"] = dtParam.Rows[0]["IDWaluty"];
                            drv["OznKSeF"] = dtParam.Rows[0]["OznKSeF"];
                            drv["NrKSeF"] = dtParam.Rows[0]["NrKSeF"];

                            // NrFaktury is replaced by the register's document number, so any
                            // number generated at the flat-rate step is discarded in this mode.
                            drv["NrFaktury"] = dtParam.Rows[0]["Dokument"];
                            drv["DataFaktury"] = dtParam.Rows[0]["DataDok"];
                            drv["SposobZaplaty"] = dtParam.Rows[0]["SposobZaplaty"];
                            drv["TerminZaplaty"] = dtParam.Rows[0]["TerminZaplaty"];
                            // The link is set from the form field, not from the query, so it is
                            // written even if RP.ID in the result were different.
                            drv["ID_RejestrP"] = ID_RejestrVAT;
                        }
                    }
                    else
                    {
                        // An order is copied only when a GUID was given and the mode is own order
                        // or customer order. Every other case, including an empty GUID, goes to
                        // the else branch, which clears the payment method.
                        if (guidZam4Clone != Guid.Empty && (_typTworzeniaDok == TypTworzeniaDok.zamowienieWlasne || _typTworzeniaDok == TypTworzeniaDok.zamowienieKlienta))
                        {
                            DataTable dtParam = new DataTable();

                            if (_typTworzeniaDok == TypTworzeniaDok.zamowienieWlasne)
                            {
                                // Own order: the GUID is formatted into the query as a quoted
                                // string. DataZam and DataDost are cast to DateTime without a
                                // DBNull check, so both must be filled for the matching order.
                                dtParam = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Nr, IDDOstawcy, SposobZaplaty, DataZam, DataDost, TerminZaplaty, Waluta FROM tblZamowieniaWlasne WHERE UID='{0}'", guidZam4Clone.ToString()), false);

                                if (dtParam.Rows.Count > 0)
                                {
                                    drv["ID_ZamowieniaWlasnego"] = dtParam.Rows[0]["Nr"];
                                    tbZamWlasneZDnia.Text = ((DateTime)dtParam.Rows[0]["DataZam"]).ToString("d");
                                    tbZamWlasneDostawaNa.Text = ((DateTime)dtParam.Rows[0]["DataDost"]).ToString("d");

                                    // For own orders the supplier is stored in the IDOdbiorcy
                                    // column, the same field used for a customer elsewhere.
                                    drv["IDOdbiorcy"] = dtParam.Rows[0]["IDDOstawcy"];
                                    drv["IDWaluty"] = dtParam.Rows[0]["Waluta"];

                                    if (gbFaZa.Visible)
                                    {
                                        // Invoice fields follow the order only when the invoice
                                        // group is visible: the invoice date takes the order's
                                        // delivery date, and the due date and payment method come
                                        // from the order.
                                        drv["DataFaktury"] = dtParam.Rows[0]["DataDost"];
                                        drv["TerminZaplaty"] = dtParam.Rows[0]["TerminZaplaty"];
                                        drv["SposobZaplaty"] = dtParam.Rows[0]["SposobZaplaty"];
                                    }
                                }
                            }
                            else
                            {
                                // Customer order: Termin is computed in SQL as the order date plus
                                // TerminRealizacji days. Both Data and Termin are cast without a
                                // DBNull check when shown below.
                                dtParam = CommonInfo.OpenSQLDataTable(string.Format(@"select Nr, IDODbiorcy, IDMiejscaDost, Data, DATEADD(d, TerminRealizacji, Data) AS Termin, SposobZaplaty, TerminZaplDni, Waluta, NrAwizo from tblZamowienia WHERE UID='{0}'", guidZam4Clone.ToString()), false);

                                if (dtParam.Rows.Count > 0)
                                {
                                    drv["ID_Zamowienia"] = dtParam.Rows[0]["Nr"];
                                    drv["IDOdbiorcy"] = dtParam.Rows[0]["IDOdbiorcy"];
                                    drv["IDMiejscaDost"] = dtParam.Rows[0]["IDMiejscaDost"];
                                    drv["IDWaluty"] = dtParam.Rows[0]["Waluta"];

                                    drv["NrAwizo"] = dtParam.Rows[0]["NrAwizo"];

                                    tbZamZDnia.Text = ((DateTime)dtParam.Rows[0]["Data"]).ToString("d");
                                    tbZamDostawaNa.Text = ((DateTime)dtParam.Rows[0]["Termin"]).ToString("d");
                                }
                            }
                            // dtParam is a local copy used only for this lookup, so it is disposed
                            // once its values are in drv.
                            dtParam.Dispose();
                        }
                        else
                        {
                            // With nothing to copy from, the payment method is left empty instead
                            // of keeping any value the new row may have received.
                            drv["SposobZaplaty"] = DBNull.Value;
                        }
                    }

                    // An inter-warehouse source document links the new one. Its warehouse number
                    // is fetched with a separate scalar query, so the MM panel can show it.
                    if (ID_DokMM != -1)
                    {
                        drv["ID_DokMM"] = ID_DokMM;
                        drv["Nr_MagMM"] = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Nr_Mag FROM tblDokMag WHERE ID={0}", ID_DokMM));
                    }

                    // A document being corrected supplies its recipient, delivery place, order,
                    // currency, rate, transport and delivery codes and OE. This runs after the
                    // creation-mode branch, so these values win over anything set there.
                    if (ID_DokDoKor != -1)
                    {
                        // This dt is a local table holding the corrected document's row. It is not
                        // the form's bound table dt.
                        DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("select * from tblDokMag WHERE ID={0}", ID_DokDoKor), false);
                        if (dt.Rows.Count > 0)
                        {
                            drv["IDOdbiorcy"] = dt.Rows[0]["IDOdbiorcy"];
                            drv["IDMiejscaDost"] = dt.Rows[0]["IDMiejscaDost"];
                            drv["ID_Zamowienia"] = dt.Rows[0]["ID_Zamowienia"];
                            drv["IDWaluty"] = dt.Rows[0]["IDWaluty"];
                            drv["ID_KursyWalut"] = dt.Rows[0]["ID_KursyWalut"];
                            drv["KodRodzajuTransportu"] = dt.Rows[0]["KodRodzajuTransportu"];
                            drv["KodTransakcjiWewn"] = dt.Rows[0]["KodTransakcjiWewn"];
                            drv["KodWarunkowDostaw"] = dt.Rows[0]["KodWarunkowDostaw"];
                            drv["OE"] = dt.Rows[0]["OE"];

                        }
                    }

                    if (ID_Faktury != -1)
                    {
                        // A sales document is used only in the two delivery-note-to-invoice modes;
                        // any other mode ignores ID_Faktury.
                        if (_typTworzeniaDok == TypTworzeniaDok.dokumentWZDoFa || _typTworzeniaDok == TypTworzeniaDok.dokumentWZKorDoFa)
                        {
                            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("select * from tblDokSprz WHERE ID={0}", ID_Faktury), false);
                            if (dt.Rows.Count > 0)
                            {
                                drv["ID_DokSprz"] = ID_Faktury;
                                drv["IDOdbiorcy"] = dt.Rows[0]["IDOdbiorcy"];
                                drv["IDMiejscaDost"] = dt.Rows[0]["IDMiejscaDost"];
                                drv["ID_Zamowienia"] = dt.Rows[0]["ID_Zamowienia"];
                                drv["IDWaluty"] = dt.Rows[0]["IDWaluty"];
                                drv["ID_KursyWalut"] = dt.Rows[0]["ID_KursyWalut"];
                                // The issue date is copied from the sales document. Because this
                                // runs last, it replaces the date clamped to the
                                // dataOkOd..dataOkDo window.
                                drv["DataWystawienia"] = dt.Rows[0]["DataWystawienia"];

                            }
                        }

                    }

                    // The creating user and timestamp are set last, so no earlier step can
                    // overwrite them.
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    // Makes the bound controls read the current row again, so every value written
                    // through drv above shows up at once.
                    bs.ResetCurrentItem();
                }
                else
                { //ten który jest edytowany
                    drv = bs.Current as DataRowView;

                    // A DBNull currency becomes null through "as string" and then empty. Both an
                    // empty currency and the default currency hide the exchange-rate controls.
                    if ((drv["IDWaluty"] as string ?? string.Empty) == string.Empty || (drv["IDWaluty"] as string ?? string.Empty) == domyslnaWaluta)
                    {
                        cbKurs.Visible = false;
                        dtpDataTabeli.Visible = false;
                        btnAddKurs.Visible = false;
                        lblKurs.Visible = false;
                    }
                    else
                    {
                        cbKurs.Visible = true;
                        dtpDataTabeli.Visible = true;
                        btnAddKurs.Visible = true;
                        lblKurs.Visible = true;

                        // The rate date is looked up from the linked rate row and put into the
                        // picker before OpenKursyWalut is called. With no linked rate the controls
                        // are shown and the picker stays cleared.
                        if (drv["ID_KursyWalut"] != DBNull.Value)
                        {
                            dtpDataTabeli.Value = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Dzien FROM tslKursyWalut WHERE ID={0}", (int)drv["ID_KursyWalut"]));
                            OpenKursyWalut();
                        }
                    }

                    // Each lock check assigns docIsLocked and its reason instead of combining
                    // them, so when several apply, the last matching check sets both. Example: a
                    // date lock followed by Zatw true ends with reason "pobrano do FK".
                    if (dataBlokady != null)
                    {
                        // Locked when the lock date is on or after the issue date. Example: lock
                        // date 31st, issued 15th → locked; issued the next day → editable.
                        docIsLocked = (DateTime)dataBlokady >= (DateTime)drv["DataWystawienia"];
                        docIsLockedReason = "blokada daty";
                    }

                    if (drv["ID_DokMM"] != DBNull.Value)
                    {
                        docIsLocked = true;
                        docIsLockedReason = "pobrano MM";
                    }

                    if (drv["ID_RejestrP"] != DBNull.Value)
                    {
                        docIsLocked = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) FROM tblDokMagSzcz WHERE ID_DokMag={id}")) > 0; //blokada gdy są szczegóły
                        docIsLockedReason = "wpisano do rejestru";
                    }
                    if (Convert.ToBoolean(drv["Zatw"]))
                    {
                        docIsLocked = true;
                        docIsLockedReason = "pobrano do FK";

                    }
                    // The rights check is the last one, so when LoginHasAppsRights returns true
                    // here the document is locked whatever the earlier checks found.
                    if (CommonInfo.LoginHasAppsRights("M", true, false))
                    {
                        docIsLocked = true;
                        docIsLockedReason = "brak uprawnień";
                    }

                    // Saving the header and adding or deleting lines all follow the final lock
                    // state.
                    btnSaveHdrData.Enabled = !docIsLocked;
                    btnAdd.Enabled = !docIsLocked;
                    btnDelete.Enabled = !docIsLocked;

                    // An existing header has an ID, so detail lines can be edited, unlike in the
                    // new-document branch.
                    panSzcz.Enabled = true;

                    // The order, own-order and notice checks run only for the panels this document
                    // type shows.
                    if (panNrZamowienia.Visible)
                    {
                        SprawdzZamowienie();
                    }
                    if (panNrZamowieniaWlasnego.Visible)
                    {
                        SprawdzZamowienieWlasne();
                    }
                    if (panAwizo.Visible)
                    {
                        SprawdzAwizo();
                    }
                    // Same day count as for a new document, computed only when both dates are
                    // present so the DateTime casts cannot meet DBNull.
                    if (gbFaZa.Visible && drv["DataFaktury"] != DBNull.Value && drv["TerminZaplaty"] != DBNull.Value)
                    {
                        tbDniTermin.Text = ((DateTime)drv["TerminZaplaty"] - (DateTime)drv["DataFaktury"]).TotalDays.ToString();
                    }
                    // The lines are loaded before BeginEdit. The edit stays open on the header row
                    // until it is ended or cancelled, so header changes can be rolled back.
                    LoadDetailData(id, idPozycji);
                    drv.BeginEdit();
                }
            }

            // drv is set whenever ex is true, by either branch, so this block can read it safely.
            if (ex && panMagMM.Visible)
            {
                //nie pozwala na zmianę gdy liczona MM
                panMagMM.Enabled = drv["ID_DokMM"] == DBNull.Value;

                // The MM number is filled only for a document that already has a linked MM;
                // otherwise the enabled panel is left for the user.
                if (drv["ID_DokMM"] != DBNull.Value)
                {
                    UstawNrDokMM();
                }
            }

            // Only for existing documents: a new one keeps chbMore checked, as set in the
            // new-document branch.
            if (id != -1)
            {
                // Integer division of the space below the header by the row height gives the rows
                // that fit. Example: (300 − 25) / 22 = 12.
                int numRecords = (dgMain.Height - dgMain.ColumnHeadersHeight) / dgMain.RowTemplate.Height;
                // Checked when the detail rows fit in the grid. Example: 8 rows with room for 12 →
                // checked; 15 rows → unchecked.
                chbMore.Checked = bsDetail.Count < numRecords;
            }

            // Called directly because CheckedChanged fires only when the value changes; this
            // applies the layout even when Checked kept its previous value.
            chbMore_CheckedChanged(null, EventArgs.Empty);
        }
    }

}
