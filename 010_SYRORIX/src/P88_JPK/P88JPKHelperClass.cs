/*
 * Stores XML declarations and invoices as rows of tblDeklaracje, and checks or reads XML files
 * before they are used. SaveXMLToDatabase looks for a matching row by module, JK, type, period,
 * variant and purpose, and offers to overwrite it. It inserts a new row through a SqlDataAdapter
 * whose parameters are bound to same-named DataTable columns, and only then deletes the old row.
 * UpdateXMLInDatabase reloads one row by ID, replaces its content and clears its status and
 * receipt fields. SprawdzTypPlikuXML checks form code and variant; OpenKSEFXML checks the
 * kodSystemowy attribute before deserializing into Faktura_v3.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using sellaVex;
using lanroVio;

using KSEF20;

using Microsoft.Data.SqlClient;

namespace P88_JPK
{
    /// <summary>
    /// Stateless helpers; all persistence goes through the shared CommonInfo.Conn, and the two save
    /// methods report SQL errors in a message box and return -1.
    /// </summary>
    internal static class P88JPKHelperClass
    {
        /// <summary>An empty list of an algorithm line takes every value; otherwise the value is one of its comma-separated items.</summary>
        public static bool Pasuje(object lista, object wartosc)
        {
            // The cast with as turns any non-string list, such as DBNull, into null, so such a
            // list matches every value just like an empty one.
            string l = lista as string;
            if (string.IsNullOrWhiteSpace(l))
                return true;
            // Convert.ToString gives an empty string for null or DBNull, so a missing value only
            // matches a list with an empty item. For example "A,,B" matches it, but "A,B" does
            // not.
            string v = Convert.ToString(wartosc).Trim();
            // Items are trimmed and compared case-insensitively. For example, list "A, b ,C" and
            // value " B" split into "A", " b ", "C"; the second trims to "b", which equals "B"
            // ignoring case, so the result is true.
            return l.Split(',').Any(x => string.Equals(x.Trim(), v, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Returns the ID of the newly inserted row, or -1 when a SqlException occurred.
        /// tymczasowyPlik stores a name built from the form code and date range instead of the file
        /// name. automatycznieUsun deletes the source file after a successful save.
        /// </summary>
        public static int SaveXMLToDatabase(                       P88Modules       modul,          string fileName,    Int16 currID,      string typ,        string kodFormularza, SByte wariantFormularza, SByte celZlozenia,
                                               DateTime odDnia,               DateTime doDnia,    bool tymczasowyPlik, bool automatycznieUsun)
        {
            int id_deklaracji = -1;

            // For type "K" the lookup also filters on the file name. Single quotes are doubled for
            // SQL. Braces are doubled because this text is passed through string.Format next,
            // where a lone brace would be read as a format item: "a{1}.xml" becomes "a{{1}}.xml"
            // and formats back to "a{1}.xml".
            string cmd1 = "SELECT ID FROM tblDeklaracje WHERE Modul='{0}' AND JK={1} AND TypDok='{2}' AND Okres = '{3}' AND Wersja={4} AND Cel={5} AND REFID IS NULL " + (typ == "K" ? "AND Plik='" + Path.GetFileName(fileName).Replace("'", "''").Replace("{", "{{").Replace("}", "}}") + "'" : string.Empty);

            DataTable data = new DataTable();
            BindingSource bs = new BindingSource();
            string sekEwi;
            bool usunPoprzednia = false;

            // Okres is built exactly as it is stored in the new row, so a later save for the same
            // period finds this one. Type "J" gives "yyyy-MM-dd - yyyy-MM-dd" for the range; other
            // types give only the start date. A result of 0 or less is treated as no existing row.
            int idIstniejacej = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(cmd1, "P88-" + modul.ToString(), currID, typ, typ == "J" ? string.Format("{0:yyyy-MM-dd} - {1:yyyy-MM-dd}", odDnia, doDnia) : string.Format("{0:yyyy-MM-dd}", odDnia), wariantFormularza, celZlozenia)));
            if (idIstniejacej > 0)
            {
                // If the user answers No, nothing is aborted: the new row is still inserted and
                // the earlier one stays, so both exist afterwards.
                if (MsgBox.YesNo("Istnieje już taka " + (typ == "J" ? "deklaracja" : "faktura") + ", czy nadpisać poprzednią?", "Uwaga"))
                {
                    usunPoprzednia = true;
                }
            }

            // ID=-1 selects no rows but still gives Fill the table schema. With AddWithKey that
            // schema includes key information, so a new row can be added and later receive its ID.
            string cmd = "select * from tblDeklaracje WHERE ID=-1";
            try
            {
                // The trailing SELECT returns the identity of the inserted row. With the command's
                // default UpdatedRowSource, the adapter copies that ID column back into the
                // DataRow, and the method reads it from there at the end.
                sekEwi = "insert into tblDeklaracje" +
" (Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc, " +
" WersjaB, Status, RefID, UPO, ZawartoscUPO, Aktualizacja, Uzytkownik)" +
" VALUES " +
" (@Modul, @JK, @DataW, @TypDok, @Typ, @Wersja, @Cel, @Okres, @Plik, @Zawartosc, " +
" @WersjaB, @Status, @RefID, @UPO, @ZawartoscUPO, @Aktualizacja, @Uzytkownik)" +
" SELECT ID=SCOPE_IDENTITY()";

                SqlDataAdapter adapter = new SqlDataAdapter(new SqlCommand(cmd, CommonInfo.Conn));
                adapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand insertCommand = new SqlCommand(sekEwi, CommonInfo.Conn);

                // Every parameter is bound by SourceColumn to the same-named column, using the
                // row's current values. A column added to the INSERT text needs both a matching
                // parameter block here and a value set in the row below.
                string name = "Modul";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                name = "JK";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                name = "DataW";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.DateTime));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                name = "TypDok";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                name = "Typ";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                name = "Wersja";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.TinyInt));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                name = "Cel";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                name = "Okres";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                name = "Plik";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                name = "Zawartosc";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                name = "WersjaB";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Bit));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                name = "Status";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                name = "RefID";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                name = "UPO";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                name = "ZawartoscUPO";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                name = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.DateTime));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                name = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                adapter.InsertCommand = insertCommand;

                adapter.Fill(data);

                bs.DataSource = data;

                try
                {
                    // AddNew appends an Added row to the table and makes it the BindingSource's
                    // current item, which is the row edited next.
                    bs.AddNew();

                    DataRowView row = bs.Current as DataRowView;

                    row.BeginEdit();
                    row["Modul"] = "P88-" + modul.ToString();
                    row["DataW"] = DateTime.Now;
                    row["TypDok"] = typ;
                    row["JK"] = currID;
                    row["Typ"] = kodFormularza;
                    row["Pomin"] = 0;

                    // Must stay identical to the period text used in the lookup query, or
                    // duplicates of this declaration will no longer be detected.
                    row["Okres"] = typ == "J" ? string.Format("{0:yyyy-MM-dd} - {1:yyyy-MM-dd}", odDnia, doDnia) : string.Format("{0:yyyy-MM-dd}", odDnia);
                    row["Wersja"] = wariantFormularza;
                    row["Cel"] = celZlozenia;

                    if (tymczasowyPlik)
                    {
                        // The temporary-file name is the form code followed by "
                        // yyyy-MM-dd-yyyy-MM-dd" for the two dates.
                        row["Plik"] = kodFormularza + string.Format($" {odDnia:yyyy-MM-dd}-{doDnia:yyyy-MM-dd}");
                    }
                    else
                    {
                        row["Plik"] = Path.GetFileName(fileName);
                    }

                    // The whole file is read as UTF-8 into the NVarChar content column. An IO
                    // error here is not a SqlException, so neither catch block handles it.
                    row["Zawartosc"] = File.ReadAllText(fileName, Encoding.UTF8);

                    row["Aktualizacja"] = DateTime.Now;
                    row["Uzytkownik"] = CommonInfo.LoginName;
                    // EndEdit commits the edit. Update then sends the single Added row through
                    // InsertCommand.
                    bs.EndEdit();
                    adapter.Update(data);

                    // The old row is deleted only after the insert succeeded. If Update throws,
                    // control jumps to the catch, so the earlier record and the source file both
                    // remain.
                    if (usunPoprzednia)
                    {
                        CommonInfo.ExecuteNonQuerySQL(string.Format("DELETE FROM tblDeklaracje WHERE ID={0}", idIstniejacej));
                    }

                    if (automatycznieUsun)
                    {
                        File.Delete(fileName);
                    }

                    // Reads the identity copied back from the SCOPE_IDENTITY result; id_deklaracji
                    // is set only when every earlier step completed.
                    id_deklaracji = (int)row["ID"];
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            return id_deklaracji;
        }

        /// <summary>
        /// Returns IDDeklaracji on success, or -1 after a SqlException. Modul, JK, TypDok, Typ,
        /// Wersja and Cel are not in the UPDATE, so they keep their stored values. Okres is written
        /// back unchanged, and the two dates serve only to build a temporary-file name.
        /// </summary>
        public static int UpdateXMLInDatabase(                               int IDDeklaracji,    string fileName,                   DateTime odDnia,    DateTime doDnia,
                                               bool tymczasowyPlik, bool automatycznieUsun)
        {
            int id_deklaracji = -1;
            string cmd = "select * from tblDeklaracje WHERE ID=" + IDDeklaracji.ToString();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(new SqlCommand(cmd, CommonInfo.Conn));
                SqlCommand updateCommand;

                updateCommand = new SqlCommand("UPDATE tblDeklaracje SET" +
" DataW=@DataW, Okres=@Okres, Plik=@Plik, Zawartosc=@Zawartosc, " +
" Status=@Status, RefID=@RefID, UPO=@UPO, ZawartoscUPO=@ZawartoscUPO, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik" +
" WHERE ID=@ID", CommonInfo.Conn);
                // ID is bound from the loaded row, so the WHERE clause targets the row read by the
                // SELECT above.
                string name = "ID";
                updateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Int));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;

                name = "DataW";
                updateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.DateTime));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;

                name = "Okres";
                updateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;

                name = "Plik";
                updateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;

                name = "Zawartosc";
                updateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;

                name = "Status";
                updateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.SmallInt));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;

                name = "RefID";
                updateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;

                name = "UPO";
                updateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;

                name = "ZawartoscUPO";
                updateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;

                name = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.DateTime));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;

                name = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;

                adapter.UpdateCommand = updateCommand;
                DataTable data = new DataTable();
                adapter.Fill(data);

                BindingSource bs = new BindingSource();
                bs.DataSource = data;

                try
                {
                    // The single loaded row is unchanged after Fill. Editing it marks it Modified,
                    // so Update sends it through UpdateCommand rather than an insert.
                    DataRowView row = bs.Current as DataRowView;

                    row.BeginEdit();
                    row["DataW"] = DateTime.Now;

                    if (tymczasowyPlik)
                    {
                        // The form code is taken from the stored Typ column, because this method
                        // receives no form code, giving the same name pattern as on first save.
                        row["Plik"] = Convert.ToString(row["Typ"]) + string.Format($" {odDnia:yyyy-MM-dd}-{doDnia:yyyy-MM-dd}");
                    }
                    else
                    {
                        row["Plik"] = Path.GetFileName(fileName);
                    }

                    // Status, RefID, UPO and ZawartoscUPO are reset to NULL, so the replaced
                    // content carries none of the status or receipt values stored for the previous
                    // content.
                    row["Status"] = DBNull.Value;
                    row["Zawartosc"] = File.ReadAllText(fileName, Encoding.UTF8); ;
                    row["ZawartoscUPO"] = DBNull.Value;
                    row["RefID"] = DBNull.Value;
                    row["UPO"] = DBNull.Value;
                    row["Aktualizacja"] = DateTime.Now;
                    row["Uzytkownik"] = CommonInfo.LoginName;
                    bs.EndEdit();
                    adapter.Update(data);

                    // The file is deleted only after Update succeeded; on a SqlException it is
                    // kept.
                    if (automatycznieUsun)
                    {
                        File.Delete(fileName);
                    }

                    id_deklaracji = IDDeklaracji;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            return id_deklaracji;
        }

        //Sprawdza czy otwierany plik ma właściwy kod i wariant formularza
        public static bool SprawdzTypPlikuXML(string filePath, string kodForm, int wariantForm)
        {
            // Any load failure, whether a missing file or malformed XML, is shown to the user and
            // returns false instead of throwing.
            XmlDocument xmlDoc = new XmlDocument();

            try
            {
                xmlDoc.Load(filePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

            XmlElement xRoot = xmlDoc.DocumentElement;

            string pref = "";
            // GetElementsByTagName matches qualified names, so the root's prefix is added and
            // child elements are expected to use that same prefix. For example, a root "tns:JPK"
            // makes the search look for "tns:KodFormularza".
            if (xRoot.Prefix != "")
            {

                pref = xRoot.Prefix + ":";
            }
            XmlNodeList xNodeList = xmlDoc.GetElementsByTagName(pref + "KodFormularza");
            if (xNodeList.Count > 0)
            {
                // Only the first match is checked, and the comparison is exact and case-sensitive.
                if (!xNodeList[0].InnerText.Equals(kodForm))
                {
                    MessageBox.Show("Błędny kod formularza, oczekiwany " + kodForm + ", znaleziony " + xNodeList[0].InnerText);
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Błędny plik XML, oczekiwany " + kodForm);
                return false;
            }

            xNodeList = xmlDoc.GetElementsByTagName(pref + "WariantFormularza");
            if (xNodeList.Count > 0)
            {
                // The variant text is converted with ParseOrDefault(0) and compared as a number
                // with the expected variant.
                if (wariantForm != xNodeList[0].InnerText.ParseOrDefault(0))
                {
                    MessageBox.Show("Błędny wariant formularza, oczekiwany " + wariantForm.ToString() + ", znaleziony " + xNodeList[0].InnerText.ParseOrDefault(0).ToString());
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Błędny plik XML, oczekiwany " + kodForm + " w wariancie " + wariantForm.ToString());
                return false;
            }
            return true;
        }

        public static KSEF20.Faktura_v3 OpenKSEFXML(string fileName)
        {
            // Reused as the message for every check that fails, with a version suffix when only
            // the system code differs.
            const string error_ext = "Plik nie zawiera faktury KSEF";

            Faktura_v3 fakturaKSeF;
            FileStream stream = null;

            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(fileName);
                // No prefix is added here, so only an unprefixed KodFormularza element is found.
                XmlNodeList xNodeList = xmlDoc.GetElementsByTagName("KodFormularza");

                if (xNodeList.Count == 0)
                {
                    MsgBox.Show(error_ext);
                    return null;
                }

                // Checked first so that an element with no attributes gets the specific message
                // rather than reaching the attribute lookup.
                if (xNodeList[0].Attributes.Count == 0)
                {
                    MsgBox.Show(error_ext);
                    return null;
                }

                // If kodSystemowy is absent, the indexer yields null and reading Value throws.
                // This bare catch turns that into the same "no KSeF invoice" message.
                try
                {
                    // Only the exact text "FA (3)" is accepted; other spacing or casing is
                    // rejected.
                    if (!xNodeList[0].Attributes["kodSystemowy"].Value.Equals("FA (3)"))
                    {
                        MsgBox.Show(error_ext + " w wersji 3");
                        return null;
                    }
                }
                catch
                {
                    MsgBox.Show(error_ext);
                    return null;
                }

                // The XmlDocument served only for the checks; the file is opened again as a stream
                // and deserialized into Faktura_v3.
                XmlSerializer<Faktura_v3> deklaracjaSerializer = new XmlSerializer<Faktura_v3>();

                stream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                XmlReader reader = XmlReader.Create(stream);
                fakturaKSeF = deklaracjaSerializer.Deserialize(reader);
                // The stream is closed here on success, and in the catch block when loading or
                // deserializing fails.
                stream.Close();
            }
            catch (Exception ex)
            {
                if (stream != null)
                {
                    stream.Close();
                }

                // The outer and inner exception messages are joined with no separator, and null
                // tells the caller that nothing was loaded.
                MsgBox.Show("Błąd: " + ex.Message + (ex.InnerException?.Message ?? string.Empty));
                return null;
            }
            return fakturaKSeF;
        }
    }
}
