/*
 * Manages the posting-algorithm rows of table fktTransObrot_alg for one unit (_JK) across four
 * tabs, each with its own DataTable, BindingSource and SqlDataAdapter. The tabs hold invoice rules
 * (Typ 3, or 13 when _Typ is "XML"), warehouse-document rules (Typ 4 or 14), and the document-type
 * mappings for invoices (Typ 1) and for warehouse documents (Typ 2). Load fills the unit combo and
 * then all four lists, and picking another unit reloads them all. Add, edit and copy open dialogs
 * and then reload the list with the returned ID selected. Delete removes the current row, sends it
 * through the adapter's DeleteCommand and reloads the list. The first tab can also write its rows
 * to an XML file and insert rows read from one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml;

using lanroVio;
using gnCommonControls;
using sellaVex;

namespace SYRORIX
{
    public partial class F_TransObrot_Alg : Form
    {
        #region konstruktor i zmienne lokalne klasy

        /// <summary>
        /// Created in the constructor under the form's Name, applied in Shown and saved in
        /// FormClosed, so it restores and keeps the window layout between sessions.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        // klasa dla dekodowania plików XML
        public class P88XMLDekretyDef
        {
            /// <summary>
            /// The list is written as one "DekretyDef" element holding one "Dekrety" element per
            /// algorithm row.
            /// </summary>
            [XmlArrayAttribute("DekretyDef"), XmlArrayItem("Dekrety")]
            public List<XMLDekrety> Dekrety { get; set; }
            /// <summary>
            /// Initialized so that a freshly built definition carries the default version and
            /// system code. ReadFromXML rejects a file whose KodSystemowy differs from
            /// "P88XML_DekretyDef".
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(ElementName = "KodFormularza")]
            public KodFormularza KodFormularza { get; set; } = new();
        }

        /// <summary>
        /// Both properties are written as attributes of the KodFormularza element, not as child
        /// elements.
        /// </summary>
        public class KodFormularza
        {
            /// <summary>
            /// Defaults to "1-0". Nothing in this form reads it back on import.
            /// </summary>
            [System.Xml.Serialization.XmlAttribute()]
            public string Wersja { get; set; } = "1-0";
            /// <summary>
            /// This is the value the import compares against to accept or reject a file.
            /// </summary>
            [System.Xml.Serialization.XmlAttribute()]

            public string KodSystemowy { get; set; } = "P88XML_DekretyDef";
        }

        // 23.09.2016 - zmiana Typu z int na byte, dodanie nowych pól Typ i RozOst, zmiana kolejnosci wierszy
        public class XMLDekrety
        {
            /// <summary>
            /// On import this value goes straight into the Typ column, so an imported row lands in
            /// whichever list queries that Typ, which need not be the first tab.
            /// </summary>
            public byte Typ { get; set; }
            /// <summary>
            /// NrMag, Lp and Lp1 are the keys the lists sort by (NrMag, then group Lp, then
            /// position Lp1). The export casts them directly, so their columns must be non-null
            /// smallint, int and smallint.
            /// </summary>
            public short NrMag { get; set; }
            public int Lp { get; set; }
            public short Lp1 { get; set; }
            /// <summary>
            /// Kept as a byte. The export fills it through Convert.ToByte, so a bit column value of
            /// true becomes 1 and false becomes 0.
            /// </summary>
            public byte RozOst { get; set; }
            /// <summary>
            /// Marks the string to be left out when null or empty. The ShouldSerializeTypFakt
            /// method below uses the XmlSerializer ShouldSerialize naming convention for the same
            /// purpose.
            /// </summary>
            [XmlSkipIfNullOrEmpty]
            public string TypFakt { get; set; }
            [XmlSkipIfNullOrEmpty]
            public string KodKierRozchodu { get; set; }
            [XmlSkipIfNullOrEmpty]
            public string SposobZaplaty { get; set; }
            /// <summary>
            /// Null when the column is DBNull. ShouldSerializeKodDok then leaves the element out,
            /// and on import the missing value is sent as DBNull.
            /// </summary>
            public short? KodDok { get; set; }
            public bool ShouldSerializeKodDok() => KodDok.HasValue;
            public short? WK { get; set; }
            public bool ShouldSerializeWK() => WK.HasValue;
            [XmlSkipIfNullOrEmpty]
            public string OE { get; set; }
            [XmlSkipIfNullOrEmpty]
            public string OEw { get; set; }
            /// <summary>
            /// Nullable like KodDok, NRej and NRejP. Each pairs with a ShouldSerialize method that
            /// writes the element only when a value is present.
            /// </summary>
            public int? Asortyment { get; set; }
            public bool ShouldSerializeAsortyment() => Asortyment.HasValue;
            /// <summary>
            /// Unlike the other strings, it has neither the skip attribute nor a ShouldSerialize
            /// method, so only the serializer's default null handling applies to it.
            /// </summary>
            public string AsortymentP { get; set; }
            [XmlSkipIfNullOrEmpty]
            public string Konto { get; set; }
            /// <summary>
            /// The list queries use it to split Konto into columns: strona=1 shows the account
            /// under KontoWn (Wn), strona=0 under KontoMa (Ma), and any other value under neither.
            /// </summary>
            public byte Strona { get; set; }
            [XmlSkipIfNullOrEmpty]
            public string Algorytm { get; set; }
            [XmlSkipIfNullOrEmpty]
            public string Tresc { get; set; }
            [XmlSkipIfNullOrEmpty]
            public string ROR { get; set; }
            public int? NRej { get; set; }
            public bool ShouldSerializeNRej() => NRej.HasValue;
            public int? NRejP { get; set; }
            public bool ShouldSerializeNRejP() => NRejP.HasValue;
            /// <summary>
            /// Drives the OkrSprVAT text: 0 is general rules, 1 is issue date and anything else is
            /// payment date. The non-XML invoice query maps every nonzero value to issue date.
            /// </summary>
            public byte TypOkrSpr { get; set; }

            /// <summary>
            /// These methods test IsNullOrEmpty, so an empty string is not written. On import it
            /// comes back as null and is inserted as DBNull, which means '' in the database
            /// round-trips to NULL.
            /// </summary>
            public bool ShouldSerializeTypFakt() => !string.IsNullOrEmpty(TypFakt);
            public bool ShouldSerializeKodKierRozchodu() => !string.IsNullOrEmpty(KodKierRozchodu);
            public bool ShouldSerializeSposobZaplaty() => !string.IsNullOrEmpty(SposobZaplaty);
            public bool ShouldSerializeOE() => !string.IsNullOrEmpty(OE);
            public bool ShouldSerializeOEw() => !string.IsNullOrEmpty(OEw);
            public bool ShouldSerializeKonto() => !string.IsNullOrEmpty(Konto);
            public bool ShouldSerializeAlgorytm() => !string.IsNullOrEmpty(Algorytm);
            public bool ShouldSerializeTresc() => !string.IsNullOrEmpty(Tresc);
            public bool ShouldSerializeROR() => !string.IsNullOrEmpty(ROR);
        }

        /// <summary>
        /// Taken from the current context at construction. Convert.ToInt16 throws OverflowException
        /// for values outside the short range. The constructor replaces it unless JK is -1, and
        /// cbJedn replaces it later.
        /// </summary>
        short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// In the shown code it is only ever compared with "XML". Any other value selects the plain
        /// type codes 3 and 4 and the dictionary-based assortment name.
        /// </summary>
        readonly string _Typ = "OBROT";

        /// <summary>
        /// Each of the four lists has a table, binding source and adapter. The Load methods replace
        /// the table and binding source with new instances on every call, so any reference kept to
        /// an older instance stops reflecting the grid.
        /// </summary>
        DataTable dtF = new DataTable();
        BindingSource bsF = null;
        /// <summary>
        /// Kept in a field so SaveDataF can push the deleted rows of dtF through this adapter's
        /// DeleteCommand.
        /// </summary>
        SqlDataAdapter daF = null;

        DataTable dtD = new DataTable();
        BindingSource bsD = null;
        SqlDataAdapter daD = null;

        DataTable dtF1 = new DataTable();
        BindingSource bsF1 = null;
        SqlDataAdapter daF1 = null;

        DataTable dtD1 = new DataTable();
        BindingSource bsD1 = null;
        SqlDataAdapter daD1 = null;

        /// <summary>
        /// JK equal to -1 and an empty Typ both mean keep the field defaults, that is the context
        /// unit and "OBROT".
        /// </summary>
        public F_TransObrot_Alg(short JK, string Typ)
        {
            InitializeComponent();

            // Must follow InitializeComponent, because that is where Name is assigned. The
            // settings are therefore stored under the form's designer name.
            frmSettings = new FormSettingStore(Name);

            if (JK != -1)
            { _JK = JK; }
            // Only an empty string keeps "OBROT". Any other value, including one that is neither
            // "OBROT" nor "XML", behaves like the non-XML mode.
            if (Typ!=string.Empty)
            { _Typ = Typ; }

            #region grid faktury
            // Enables double buffering on the grid through the shared helper.
            CommonInfo.DataGridDoubleBuffered(dgMainF, true);
            // Only the designer columns are shown. Extra columns from the a.* select, such as ID,
            // Konto, Strona and TypOkrSpr, stay in the table for Find, filtering and the XML
            // export.
            dgMainF.AutoGenerateColumns = false; 
            // Right-aligns the header cells of numeric columns to match their right-aligned cell
            // style from the designer.
            dgcNrMag.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLp1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNRej.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNRejP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            #endregion
            #region grid dokumenty magazynowe
            CommonInfo.DataGridDoubleBuffered(dgMainD, true);
            dgMainD.AutoGenerateColumns = false;            
            // The document grid gets the same right-aligned headers for its numeric columns,
            // including the WK card number.
            dgcNrMagD.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLpD.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLp1D.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWKD.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNRejD.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNRejPD.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            #endregion
            #region grid dowody księgowe - faktury
            // The two mapping grids have only left-aligned text columns, so they need no header
            // alignment changes.
            CommonInfo.DataGridDoubleBuffered(dgMainF1, true);
            dgMainF1.AutoGenerateColumns = false;            
            #endregion
            #region grid dowody księgowe - dokumenty magazynowe
            CommonInfo.DataGridDoubleBuffered(dgMainD1, true);
            dgMainD1.AutoGenerateColumns = false;
            #endregion
        }

        #endregion

        #region procedury i funkcje lokalne klasy
        
        // _____________________ F ______________________ //
        // ___________________ LOAD F ___________________ //
        public void LoadDataF(int ID, bool withFilter)
        {
            // The filter has to be read from the old binding source before it is replaced below.
            // When withFilter is false, any filter is dropped.
            string filter = string.Empty;
            if (withFilter)
            { filter = (bsF != null) ? bsF.Filter : string.Empty; }

            // A new binding source and table are built on every call, which discards earlier sort
            // and position.
            bsF = new BindingSource();
            dtF = new DataTable();

            try
            {
                String SQLCmdF = string.Empty;
                // XML mode reads the Typ 13 rows and shows the stored AsortymentP text as the
                // name. Otherwise it reads Typ 3 and builds the name as the assortment path plus
                // Nazwa, so a NULL path with Nazwa 'X' gives 'X'.
                if (_Typ == "XML")
                {
                    // The LEFT JOIN keeps rows that have no matching assortment. In XML mode
                    // NazwaA does not depend on the join at all.
                    SQLCmdF = string.Format(@"SELECT a.*,
                    KontoWn=CASE WHEN strona=1 THEN Konto else '' END, 
                    KontoMa=CASE WHEN strona=0 THEN Konto else '' END, 
                    OkrSprVAT=CASE WHEN TypOkrSpr=0 THEN 'wg ogólnych zasad' WHEN TypOkrSpr=1 THEN 'wg daty wystawienia'  ELSE 'wg terminu zapłaty' END,
                    NazwaA=AsortymentP
                    FROM fktTransObrot_alg a
                    LEFT OUTER JOIN tslAsortyment an ON a.Asortyment=an.Asortyment
                    WHERE (a.JK={0}) AND (a.Typ=13)
                    ORDER BY a.NrMag,a.Lp,a.Lp1,a.TypFakt", _JK);
                }
                else
                {
                    // Here OkrSprVAT has only two branches, so TypOkrSpr 2 shows 'wg daty
                    // wystawienia' in this mode.
                    SQLCmdF = string.Format(@"SELECT a.*,
                    KontoWn=CASE WHEN strona=1 THEN Konto else '' END, 
                    KontoMa=CASE WHEN strona=0 THEN Konto else '' END, 
                    OkrSprVAT=CASE WHEN TypOkrSpr=0 THEN 'wg ogólnych zasad' ELSE 'wg daty wystawienia' END,
                    NazwaA=IsNull(AsortNamePath, '') + Nazwa
                    FROM fktTransObrot_alg a
                    LEFT OUTER JOIN tslAsortyment an ON a.Asortyment=an.Asortyment
                    WHERE (a.JK={0}) AND (a.Typ=3)
                    ORDER BY a.NrMag,a.Lp,a.Lp1,a.TypFakt", _JK);
                }
                
                // Runs on the shared CommonInfo.Conn connection.
                SqlCommand selectCommandF = new SqlCommand(SQLCmdF, CommonInfo.Conn);
                daF = new SqlDataAdapter(selectCommandF);
                // AddWithKey also loads the key and constraint information of the source table
                // into dtF.
                daF.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a DeleteCommand is set, so the Update call in SaveDataF only applies
                // removals. Adding and editing happen in the dialogs, and the list is reloaded
                // afterwards.
                SqlCommand deleteCommand = new SqlCommand("DELETE FROM fktTransObrot_alg WHERE ID=@ID", CommonInfo.Conn);
                string prmName = "ID";
                deleteCommand.Parameters.Add(new SqlParameter("@" + prmName, SqlDbType.Int));
                // Binds @ID to the ID column of each row being deleted.
                deleteCommand.Parameters["@" + prmName].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + prmName].SourceColumn = prmName;
                daF.DeleteCommand = deleteCommand;

                // If Fill throws, bsF keeps no data source and the grid shows an empty list
                // instead of stale rows, after the error message.
                daF.Fill(dtF);
                bsF.DataSource = dtF;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            
            // The saved filter is reapplied to the new binding source. If the load failed, it is
            // set on an empty source.
            if (!String.IsNullOrEmpty(filter))
            { bsF.Filter = filter; }

            // The grid and the navigator are both rebound, because the binding source they held
            // was just replaced.
            dgMainF.DataSource = bsF;
            bindingNavi.BindingSource = bsF;

            // With -1 the position stays on the first row. Find returns -1 when the ID is gone or
            // not present, and the position is then left unchanged.
            if (ID != -1)
            {
                int newRowIndex = bsF.Find("ID", ID);
                if (newRowIndex >= 0)
                    bsF.Position = newRowIndex;
            }            
        }
        
        // _____________________ D ______________________ // 
        // ___________________ LOAD D ___________________ // 
        public void LoadDataD(int ID, bool withFilter)
        {
            // Keeps the previous filter only when asked to. Refresh passes false and drops it.
            string filter = string.Empty;
            if (withFilter)
            { filter = (bsD != null) ? bsD.Filter : string.Empty; }

            bsD = new BindingSource();
            dtD = new DataTable();

            try
            {
                String SQLCmdD = string.Empty;
                // XML mode uses Typ 14 and the stored AsortymentP text. Otherwise it uses Typ 4
                // and the dictionary name. Both variants map TypOkrSpr 0, 1 and other values to
                // three texts.
                if (_Typ == "XML")
                {
                    SQLCmdD = string.Format(@"SELECT a.*,
                    KontoWn=CASE WHEN strona=1 THEN Konto else '' END, 
                    KontoMa=CASE WHEN strona=0 THEN Konto else '' END, 
                    OkrSprVAT=CASE 
                        WHEN TypOkrSpr=0 THEN 'wg ogólnych zasad' 
                        WHEN TypOkrSpr=1 THEN 'wg daty wystawienia' 
                        ELSE 'wg terminu zapłaty' END,
                    NazwaA=AsortymentP
                    FROM fktTransObrot_alg a
                    LEFT OUTER JOIN tslAsortyment an ON a.Asortyment=an.Asortyment
                    WHERE (a.JK={0}) AND (a.Typ=14)
                    ORDER BY a.NrMag,a.Lp,a.Lp1,a.TypFakt", _JK);
                }
                else
                {
                    SQLCmdD = string.Format(@"SELECT a.*,
                    KontoWn=CASE WHEN strona=1 THEN Konto else '' END, 
                    KontoMa=CASE WHEN strona=0 THEN Konto else '' END, 
                    OkrSprVAT=CASE 
                        WHEN TypOkrSpr=0 THEN 'wg ogólnych zasad' 
                        WHEN TypOkrSpr=1 THEN 'wg daty wystawienia' 
                        ELSE 'wg terminu zapłaty' END,
                    NazwaA=IsNull(AsortNamePath, '') + Nazwa
                    FROM fktTransObrot_alg a
                    LEFT OUTER JOIN tslAsortyment an ON a.Asortyment=an.Asortyment
                    WHERE (a.JK={0}) AND (a.Typ=4)
                    ORDER BY a.NrMag,a.Lp,a.Lp1,a.TypFakt", _JK);
                }

                SqlCommand selectCommandD = new SqlCommand(SQLCmdD, CommonInfo.Conn);
                daD = new SqlDataAdapter(selectCommandD);
                daD.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // As for the invoice list, only deletions can be applied through this adapter.
                SqlCommand deleteCommandD = new SqlCommand("DELETE FROM fktTransObrot_alg WHERE ID=@ID", CommonInfo.Conn);
                string prmName = "ID";
                deleteCommandD.Parameters.Add(new SqlParameter("@" + prmName, SqlDbType.Int));
                deleteCommandD.Parameters["@" + prmName].SourceVersion = DataRowVersion.Current;
                deleteCommandD.Parameters["@" + prmName].SourceColumn = prmName;
                daD.DeleteCommand = deleteCommandD;

                // On an SQL error bsD is left without a data source, and the grid binds to an
                // empty list.
                daD.Fill(dtD);
                bsD.DataSource = dtD;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            if (!String.IsNullOrEmpty(filter))
            { bsD.Filter = filter; }

            dgMainD.DataSource = bsD;
            bindingNaviD.BindingSource = bsD;

            // Reselects the requested record when it still exists in the reloaded and filtered
            // list.
            if (ID != -1)
            {
                int newRowIndex = bsD.Find("ID", ID);
                if (newRowIndex >= 0)
                    bsD.Position = newRowIndex;
            }
        }

        // _____________________ F1 ______________________ //
        // ___________________ LOAD F1 ___________________ //
        public void LoadDataF1(int ID)
        {
            // This loader takes no filter flag, so every reload, including after add, edit or
            // delete, drops a filter set through btnFilterF1.
            bsF1 = new BindingSource();
            dtF1 = new DataTable();

            try
            {
                // Reads the Typ 1 rows and builds display text. NrMag 5 with a warehouse named 'A'
                // gives '5 - A', and with no name just '5'. The invoice type and document type
                // texts are built the same way.
                String SQLCmdF1 = string.Format(@"SELECT a.ID,a.NrMag,a.TypFakt,a.TypDowFK,
                Magazyn=Convert(varchar(10),a.NrMag)+CASE WHEN len(IsNull(m.Nazwa,''))>0 THEN ' - '+m.Nazwa ELSE '' END,
                TypFaktury=a.TypFakt+CASE WHEN len(IsNull(f.Nazwa,''))>0 THEN ' - '+f.Nazwa ELSE '' END,
                TypDowodu=a.TypDowFk+CASE WHEN len(IsNull(t.Nazwa,''))>0 THEN ' - '+t.Nazwa ELSE '' END
                FROM fktTransObrot_alg a
                LEFT OUTER JOIN tslMagazyn m On a.NrMag=m.Nr_Mag
                LEFT OUTER JOIN  (SELECT * FROM [dbo].[Fn_TypyDokSprz]()) f ON a.TypFakt=f.Typ
                LEFT OUTER JOIN fksTypyDow t ON a.TypDowFK=t.Typ
                WHERE (a.JK={0}) AND (a.Typ=1)
                ORDER BY a.NrMag,a.TypFakt", _JK);

                // The raw NrMag, TypFakt and TypDowFK columns are selected as well, because the
                // filter form filters on them rather than on the display texts.
                SqlCommand selectCommandF = new SqlCommand(SQLCmdF1, CommonInfo.Conn);
                daF1 = new SqlDataAdapter(selectCommandF);
                daF1.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand deleteCommandF1 = new SqlCommand("DELETE FROM fktTransObrot_alg WHERE ID=@ID", CommonInfo.Conn);
                string prmNameF1 = "ID";
                deleteCommandF1.Parameters.Add(new SqlParameter("@" + prmNameF1, SqlDbType.Int));
                deleteCommandF1.Parameters["@" + prmNameF1].SourceVersion = DataRowVersion.Current;
                deleteCommandF1.Parameters["@" + prmNameF1].SourceColumn = prmNameF1;
                daF1.DeleteCommand = deleteCommandF1;

                // On failure the grid ends up bound to an empty list, as in the other loaders.
                daF1.Fill(dtF1);
                bsF1.DataSource = dtF1;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }            

            dgMainF1.DataSource = bsF1;
            bindingNavi1.BindingSource = bsF1;

            if (ID != -1)
            {
                int newRowIndex = bsF1.Find("ID", ID);
                if (newRowIndex >= 0)
                    bsF1.Position = newRowIndex;
            }
        }

        // ___________________ LOAD D1 ___________________ //
        public void LoadDataD1(int ID)
        {
            bsD1 = new BindingSource();
            dtD1 = new DataTable();

            try
            {
                // Reads the Typ 2 rows. The document name is looked up by both warehouse and code,
                // since codes are per warehouse. KodDok is shown as up to three characters
                // followed by ' - ' and the name when one exists.
                String SQLCmdD1 = string.Format(@"SELECT a.ID,a.NrMag,a.KodDok,a.TypDowFK,
                Magazyn=Convert(varchar(10),a.NrMag)+CASE WHEN len(IsNull(m.Nazwa,''))>0 THEN ' - '+m.Nazwa ELSE '' END,
                KodDokumentu=Convert(varchar(3),a.KodDok)+CASE WHEN len(IsNull(f.Nazwa,''))>0 THEN ' - '+f.Nazwa ELSE '' END,
                TypDowodu=a.TypDowFk+CASE WHEN len(IsNull(t.Nazwa,''))>0 THEN ' - '+t.Nazwa ELSE '' END
                FROM fktTransObrot_alg a
                LEFT OUTER JOIN tslMagazyn m On a.NrMag=m.Nr_Mag
                LEFT OUTER JOIN  tslKodyDok f ON (a.NrMag=f.Nr_Mag) AND (a.KodDok=f.KodDok)
                LEFT OUTER JOIN fksTypyDow t ON a.TypDowFK=t.Typ
                WHERE (a.JK={0}) AND (a.Typ=2)
                ORDER BY a.NrMag,a.KodDok", _JK);

                SqlCommand selectCommandD1 = new SqlCommand(SQLCmdD1, CommonInfo.Conn);
                daD1 = new SqlDataAdapter(selectCommandD1);
                daD1.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand deleteCommandD1 = new SqlCommand("DELETE FROM fktTransObrot_alg WHERE ID=@ID", CommonInfo.Conn);
                string prmNameD1 = "ID";
                deleteCommandD1.Parameters.Add(new SqlParameter("@" + prmNameD1, SqlDbType.Int));
                deleteCommandD1.Parameters["@" + prmNameD1].SourceVersion = DataRowVersion.Current;
                deleteCommandD1.Parameters["@" + prmNameD1].SourceColumn = prmNameD1;
                daD1.DeleteCommand = deleteCommandD1;

                // Fills the new table. The ID column is what the delete command and Find rely on.
                daD1.Fill(dtD1);
                bsD1.DataSource = dtD1;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }            

            dgMainD1.DataSource = bsD1;
            bindingNaviD1.BindingSource = bsD1;

            if (ID != -1)
            {
                int newRowIndex = bsD1.Find("ID", ID);
                if (newRowIndex >= 0)
                    bsD1.Position = newRowIndex;
            }
        }

        // Metoda do obsługi dodawania i modyfikacji elementu z listy F
        private void AddEditF(bool addNew, bool withClone)
        {
            // The keyboard shortcuts call this method directly, so this check keeps a disabled
            // button's action from running from the keyboard too.
            if ((!btnAddF.Enabled && addNew) || (!btnEditF.Enabled && !addNew))
            { return; }
            int ID = -1;
            int idClone = -1;

            // Current is null when the list is empty or filtered to nothing, and edit and clone
            // then do nothing.
            DataRowView drv = (DataRowView)bsF.Current;
            if (!addNew) // edycja
            {
                if (drv == null)
                { return; }
                // Editing passes the row ID. A plain add keeps ID at -1.
                ID = Convert.ToInt32(drv["ID"]);
            }
            else if (withClone) // klonowanie
            {
                if (drv == null)
                { return; }
                // Cloning keeps ID at -1, so the dialog creates a new row, and passes the source
                // row as idClone.
                idClone = Convert.ToInt32(drv["ID"]);
            }

            // These codes match the Typ filters in LoadDataF, so the saved row shows up in this
            // list.
            byte typD = 3;
            if (_Typ=="XML")
            { typD = 13; }

            // On OK the list is reloaded with its filter kept, and the dialog's CurrID is
            // selected.
            using (F_TransObrotAlg_Add f = new F_TransObrotAlg_Add(this, _JK, ID, typD, idClone))
            {
                if (f.ShowDialog() == DialogResult.OK)
                { LoadDataF(f.CurrID, true); }
            }
        }

        // Metoda do obsługi dodawania i modyfikacji elementu z listy D
        private void AddEditD(bool addNew, bool withClone)
        {
            // Same guard as in AddEditF, for the warehouse-document buttons.
            if ((!btnAddD.Enabled && addNew) || (!btnEditD.Enabled && !addNew))
            { return; }
            int ID = -1;
            int idClone = -1;

            DataRowView drv = (DataRowView)bsD.Current;
            if (!addNew) // edycja
            {
                if (drv == null)
                { return; }
                ID = Convert.ToInt32(drv["ID"]);
            }
            else if (withClone) // klonowanie
            {
                if (drv == null)
                { return; }
                idClone = Convert.ToInt32(drv["ID"]);
            }

            // Codes 4 and 14 match the Typ filters of LoadDataD.
            byte typD = 4;
            if (_Typ == "XML")
            { typD = 14; }

            using (F_TransObrotAlg_Add f = new F_TransObrotAlg_Add(this, _JK, ID, typD, idClone))
            {
                // Reloads with the filter kept and moves to the saved record.
                if (f.ShowDialog() == DialogResult.OK)
                { LoadDataD(f.CurrID, true); }
            }
        }

        // Metoda do obsługi dodawania i modyfikacji elementu z listy F1
        private void AddEditF1(bool addNew, bool withClone)
        {
            if ((!btnAddF1.Enabled && addNew) || (!btnEditF1.Enabled && !addNew))
            { return; }
            // withClone is not used here, and there is no clone ID for the mapping lists.
            int ID = -1;

            DataRowView drv = (DataRowView)bsF1.Current;
            if (!addNew) // edycja
            {
                if (drv == null)
                { return; }
                ID = Convert.ToInt32(drv["ID"]);
            }

            // The dialog is told the list kind (1 for invoices) and whether the form is in XML
            // mode.
            using (F_TransObrotAlg_AddD f = new F_TransObrotAlg_AddD(_JK, ID, 1, _Typ=="XML"))
            {
                if (f.ShowDialog() == DialogResult.OK)
                { LoadDataF1(f.CurrID); }
            }            
        }

        // Metoda do obsługi dodawania i modyfikacji elementu z listy D1
        private void AddEditD1(bool addNew, bool withClone)
        {
            if ((!btnAddD1.Enabled && addNew) || (!btnEditD1.Enabled && !addNew))
            { return; }
            int ID = -1;

            DataRowView drv = (DataRowView)bsD1.Current;
            if (!addNew) // edycja
            {
                if (drv == null)
                { return; }
                ID = Convert.ToInt32(drv["ID"]);
            }

            // Kind 2 marks the warehouse-document mapping list.
            using (F_TransObrotAlg_AddD f = new F_TransObrotAlg_AddD(_JK, ID, 2, _Typ == "XML"))
            {
                if (f.ShowDialog() == DialogResult.OK)
                { LoadDataD1(f.CurrID); }
            }
        }

        // Metoda usuwania elementu z listy F
        private void DeleteItF()
        {
            if (!btnDeleteF.Enabled) { return; }
            // Nothing is removed unless the user confirms.
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                int ID = -1;
                // Remembers the row above the current one so that it is selected after the reload.
                // For rows at positions 0, 1 and 2, deleting position 2 reselects the row at
                // position 1. Deleting position 0 or the only row leaves -1.
                if ((bsF.Count > 1) && (bsF.Position > 0))
                { ID = (int)(((DataRowView)bsF[bsF.Position - 1])["ID"]); }
                // RemoveCurrent marks the underlying DataRow as Deleted in dtF. It only leaves the
                // database when SaveDataF runs the adapter's Update.
                bsF.RemoveCurrent();
                SaveDataF(ID);
            }
        }

        // Metoda usuwania elementu z listy D
        private void DeleteItD()
        {
            // Same steps as DeleteItF: guard, confirm, pick the neighbour above, remove, then save
            // and reload.
            if (!btnDeleteD.Enabled) { return; }
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                int ID = -1;
                if ((bsD.Count > 1) && (bsD.Position > 0))
                { ID = (int)(((DataRowView)bsD[bsD.Position - 1])["ID"]); }
                bsD.RemoveCurrent();
                SaveDataD(ID);
            }
        }

        // Metoda usuwania elementu z listy F1
        private void DeleteItF1()
        {
            // After the save, LoadDataF1 reloads without any filter.
            if (!btnDeleteF1.Enabled) { return; }
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                int ID = -1;
                if ((bsF1.Count > 1) && (bsF1.Position > 0))
                { ID = (int)(((DataRowView)bsF1[bsF1.Position - 1])["ID"]); }
                bsF1.RemoveCurrent();
                SaveDataF1(ID);
            }
        }

        // Metoda usuwania elementu z listy D1
        private void DeleteItD1()
        {
            if (!btnDeleteD1.Enabled) { return; }
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                int ID = -1;
                if ((bsD1.Count > 1) && (bsD1.Position > 0))
                { ID = (int)(((DataRowView)bsD1[bsD1.Position - 1])["ID"]); }
                bsD1.RemoveCurrent();
                SaveDataD1(ID);
            }
        }

        // Metoda do tworzenia filtrów dla listy F
        private void FilterItF()
        {
            // Offers fields that exist in dtF. KontoWn, KontoMa and NazwaA are computed columns
            // from the SELECT, not table columns.
            FilterDefinition[] filterDef = FilterDefinition.Builder()
                    .AddNumber("NrMag", "Nr mag")
                    .AddString("TypFakt", "Typ faktury")
                    .AddString("KodKierRozchodu", "Kod kierunku rozchodu.")
                    .AddString("SposobZaplaty", "Sposób zapłaty")
                    .AddString("NazwaA", "Asortyment")
                    .AddString("KontoWn", "Konto WN")
                    .AddString("KontoMa", "Konto MA");

            F_FilterBuilderForm filterForm = new F_FilterBuilderForm(filterDef);

            filterForm.DefaultField = "NrMag";
            filterForm.Location = new Point(Location.X + 20, Location.Y + 20);
            // The dialog result is not checked, so whatever GetFiter returns after the dialog
            // closes replaces the current filter.
            filterForm.ShowDialog();
            bsF.Filter = filterForm.GetFiter();
        }

        // Metoda do tworzenia filtrów dla listy D
        private void FilterItD()
        {
            // Offers warehouse number, document code, card, OE, assortment and account fields for
            // the document list.
            FilterDefinition[] filterDef = FilterDefinition.Builder()
                    .AddNumber("NrMag", "Nr mag")
                    .AddNumber("KodDok", "Kod dok")
                    .AddString("WK", "Kart mag.")
                    .AddString("OE", "OE")
                    .AddString("NazwaA", "Asortyment")
                    .AddString("KontoWn", "Konto WN")
                    .AddString("KontoMa", "Konto MA");

            F_FilterBuilderForm filterForm = new F_FilterBuilderForm(filterDef);

            filterForm.DefaultField = "nrMag";
            filterForm.Location = new Point(Location.X + 20, Location.Y + 20);
            filterForm.ShowDialog();
            bsD.Filter = filterForm.GetFiter();
        }

        // Metoda do tworzenia filtrów dla listy F1
        private void FilterItF1()
        {
            // Filters on the raw columns, not on the combined display texts shown in the grid.
            FilterDefinition[] filterDef = FilterDefinition.Builder()
                    .AddNumber("NrMag", "Nr mag")
                    .AddString("TypFakt", "Typ faktury")
                    .AddString("TypDowFK", "Typ dow. w FK");

            F_FilterBuilderForm filterForm = new F_FilterBuilderForm(filterDef);

            filterForm.DefaultField = "NrMag";
            filterForm.Location = new Point(Location.X + 20, Location.Y + 20);
            filterForm.ShowDialog();
            // LoadDataF1 always builds a new binding source without a filter, so this filter lasts
            // only until the next reload.
            bsF1.Filter = filterForm.GetFiter();
        }

        // Metoda do tworzenia filtrów dla listy D1
        private void FilterItD1()
        {
            FilterDefinition[] filterDef = FilterDefinition.Builder()
                    .AddNumber("NrMag", "Nr mag")
                    .AddNumber("KodDok", "Kod dok")
                    .AddString("TypDowFK", "Typ dow. w FK");

            F_FilterBuilderForm filterForm = new F_FilterBuilderForm(filterDef);

            filterForm.DefaultField = "NrMag";
            filterForm.Location = new Point(Location.X + 20, Location.Y + 20);
            filterForm.ShowDialog();
            bsD1.Filter = filterForm.GetFiter();
        }

        /// <summary>
        /// Keeps the current record selected by its ID but reloads without the filter.
        /// </summary>
        private void RefreshItF()
        {
            int ID = -1;
            // Current is null on an empty list, and the reload then starts at the top.
            if (bsF.Current != null)
            { ID = Convert.ToInt32(((DataRowView)bsF.Current)["ID"]); }
            LoadDataF(ID, false);
        }

        private void RefreshItD()
        {
            int ID = -1;
            if (bsD.Current != null)
            { ID = Convert.ToInt32(((DataRowView)bsD.Current)["ID"]); }
            LoadDataD(ID, false);
        }

        /// <summary>
        /// LoadDataF1 has no filter option, so a refresh always shows all rows.
        /// </summary>
        private void RefreshItF1()
        {
            int ID = -1;
            if (bsF1.Current != null)
            { ID = Convert.ToInt32(((DataRowView)bsF1.Current)["ID"]); }
            LoadDataF1(ID);
        }

        private void RefreshItD1()
        {
            int ID = -1;
            if (bsD1.Current != null)
            { ID = Convert.ToInt32(((DataRowView)bsD1.Current)["ID"]); }
            LoadDataD1(ID);
        }

        // Metoda do zapisu danych z listy F
        private void SaveDataF(int ID)
        {
            try
            {
                // Form.Validate validates the control that has focus. If it fails, nothing is
                // sent, and the reload below brings the removed row back from the database.
                if (Validate())
                {
                    // Commits any pending edit on the binding source before the adapter reads the
                    // row states.
                    bsF.EndEdit();
                    // Sends each Deleted row of dtF through the DeleteCommand set up in LoadDataF.
                    daF.Update(dtF);
                }
            }
            catch (SqlException e)
            {
                // SQL errors such as a foreign-key conflict are shown by the shared handler. The
                // reload still runs, so the grid reflects what is actually in the database.
                CommonInfo.SQLErrorHandlerMsg(e);
            }
            // Reloads with the filter kept and selects the neighbour chosen in DeleteItF.
            LoadDataF(ID, true);
        }

        // Metoda do zapisu danych z listy D
        private void SaveDataD(int ID)
        {
            try
            {
                if (Validate())
                {
                    bsD.EndEdit();
                    // Applies the deletions of the warehouse-document list through daD.
                    daD.Update(dtD);
                }
            }
            catch (SqlException e)
            {
                CommonInfo.SQLErrorHandlerMsg(e);
            }
            LoadDataD(ID, true);
        }

        // Metoda do zapisu danych z listy F1
        private void SaveDataF1(int ID)
        {
            try
            {
                if (Validate())
                {
                    bsF1.EndEdit();
                    daF1.Update(dtF1);
                }
            }
            catch (SqlException e)
            {
                CommonInfo.SQLErrorHandlerMsg(e);
            }
            // Reloads the F1 list, selecting the given ID if it still exists.
            LoadDataF1(ID);
        }

        // Metoda do zapisu danych z listy D1
        private void SaveDataD1(int ID)
        {
            try
            {
                if (Validate())
                {
                    bsD1.EndEdit();
                    daD1.Update(dtD1);
                }
            }
            catch (SqlException e)
            {
                CommonInfo.SQLErrorHandlerMsg(e);
            }
            LoadDataD1(ID);
        }

        // zapis do xml
        private void SaveToXML()
        {
            // Count is the filtered count. A filter that hides every row blocks the export, while
            // any visible row lets the whole table be exported.
            if (bsF.Count == 0)
            { return; }

            using (var sfd = new SaveFileDialog())
            {
                P88XMLDekretyDef def = new P88XMLDekretyDef();

                #region utworzenie dokumentu
                // This local shadows the field and is the same table the binding source wraps,
                // already holding only this mode's Typ.
                DataTable dtF = (DataTable)bsF.DataSource;
                List<XMLDekrety> ls = new List<XMLDekrety>();
                // Goes over every table row, ignoring the filter and grid sorting, in the ORDER BY
                // order of the query.
                for (int n = 0; n < dtF.Rows.Count; n++)
                {
                    // Typ, NrMag, Lp, Lp1 and TypOkrSpr are unboxed directly, so those columns
                    // must be non-null tinyint, smallint, int, smallint and tinyint. Every other
                    // field maps DBNull to null. This conversion runs outside the try below.
                    XMLDekrety dekrety = new XMLDekrety
                    {
                        Typ = (byte)dtF.Rows[n]["Typ"],
                        NrMag = (short)dtF.Rows[n]["NrMag"],
                        Lp = (int)dtF.Rows[n]["Lp"],
                        Lp1 = (short)dtF.Rows[n]["Lp1"],
                        RozOst = Convert.ToByte(dtF.Rows[n]["RozOst"]),
                        TypFakt = (dtF.Rows[n]["TypFakt"] != DBNull.Value) ? (string)dtF.Rows[n]["TypFakt"] : null,
                        KodKierRozchodu = (dtF.Rows[n]["KodKierRozchodu"] != DBNull.Value) ? (string)dtF.Rows[n]["KodKierRozchodu"] : null,
                        SposobZaplaty = (dtF.Rows[n]["SposobZaplaty"] != DBNull.Value) ? (string)dtF.Rows[n]["SposobZaplaty"] : null,
                        KodDok = (dtF.Rows[n]["KodDok"] != DBNull.Value) ? (short)dtF.Rows[n]["KodDok"] : (short?)null,
                        WK = (dtF.Rows[n]["WK"] != DBNull.Value) ? (short)dtF.Rows[n]["WK"] : (short?)null,
                        OE = (dtF.Rows[n]["OE"] != DBNull.Value) ? (string)dtF.Rows[n]["OE"] : null,
                        Asortyment = (dtF.Rows[n]["Asortyment"] != DBNull.Value) ? (int)dtF.Rows[n]["Asortyment"] : (int?)null,
                        AsortymentP = (dtF.Rows[n]["AsortymentP"] != DBNull.Value) ? (string)dtF.Rows[n]["AsortymentP"] : null,
                        Konto = (dtF.Rows[n]["Konto"] != DBNull.Value) ? (string)dtF.Rows[n]["Konto"] : null,
                        Strona = Convert.ToByte(dtF.Rows[n]["Strona"]),
                        Algorytm = (dtF.Rows[n]["Algorytm"] != DBNull.Value) ? (string)dtF.Rows[n]["Algorytm"] : null,
                        Tresc = (dtF.Rows[n]["Tresc"] != DBNull.Value) ? (string)dtF.Rows[n]["Tresc"] : null,
                        ROR = (dtF.Rows[n]["ROR"] != DBNull.Value) ? (string)dtF.Rows[n]["ROR"] : null,
                        NRej = (dtF.Rows[n]["NRej"] != DBNull.Value) ? (int)dtF.Rows[n]["NRej"] : (int?)null,
                        NRejP = (dtF.Rows[n]["NRejP"] != DBNull.Value) ? (int)dtF.Rows[n]["NRejP"] : (int?)null,
                        TypOkrSpr = (byte)dtF.Rows[n]["TypOkrSpr"],
                        OEw = (dtF.Rows[n]["OEw"] != DBNull.Value) ? (string)dtF.Rows[n]["OEw"] : null
                    };
                    ls.Add(dekrety);
                }
                // All rows are collected before the save dialog opens, so cancelling still pays
                // for the conversion.
                def.Dekrety = ls;                       
                #endregion

                // The suggested file name goes through the shared helper before being offered in
                // the dialog.
                sfd.FileName = CommonInfo.GetSafeFileName("DekretyDef.xml");
                sfd.Title = "Zapisz format algorytmów jako..";
                sfd.DefaultExt = ".xml";
                sfd.Filter = "Pliki XML|*.xml";

                // Cancelling the dialog ends the export without writing anything.
                if (sfd.ShowDialog() != DialogResult.OK)
                    return;

                try
                {
                    // The StreamWriter path constructor creates the file or overwrites an existing
                    // one.
                    using (StreamWriter writer = new StreamWriter(sfd.FileName))
                    {
                        // Create a new instance of XmlSerializerNamespaces
                        System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                        // Maps the empty prefix to the empty namespace, the
                        // XmlSerializerNamespaces way of asking for no extra namespace
                        // declarations on the root element.
                        namespaces.Add("", "");

                        XmlSerializer<P88XMLDekretyDef> serializer = new XmlSerializer<P88XMLDekretyDef>();
                        serializer.Serialize(writer, def, namespaces);
                        // Flushes the writer so the success message only appears after everything
                        // has been written.
                        writer.Flush();

                        MessageBox.Show("Plik został zapisany", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch(Exception ex)
                {
                    // Any failure while creating or writing the file ends up here as a warning.
                    MessageBox.Show("Błąd zapisu: " + ex.Message, "Błąd",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Parses the file, checks the form code and that there are rows, then inserts each row
        /// into fktTransObrot_alg under the current _JK. It then reloads the first-tab list and
        /// reports how many rows failed.
        /// </summary>
        private void ReadFromXML(string xmlFileName)
        {
            try
            {
                #region deserializacja pliku XMLdef

                // The stream is opened read-only. The using declarations keep it open until the
                // method ends, including during the import.
                var serializer = new XmlSerializer<P88XMLDekretyDef>();
                using FileStream xmlFs = new FileStream(xmlFileName, FileMode.Open, FileAccess.Read);
                using System.Xml.XmlReader xmlR = System.Xml.XmlReader.Create(xmlFs);
                P88XMLDekretyDef def = null;
                try
                {
                    // A parse failure is reported with the inner exception's message on a new
                    // line, when there is one, and nothing is imported.
                    def = serializer.Deserialize(xmlR);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Błąd wczytywanie XML: " + ex.Message + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : string.Empty));
                    return;
                }

                // A null result or a different system code both fail this check, so a file from
                // another form is not imported.
                if (def?.KodFormularza.KodSystemowy != "P88XML_DekretyDef")
                {
                    MessageBox.Show("Błędny kod formularza konstrukcji dekretów", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A definition with a missing or empty row list is rejected before the progress
                // window opens.
                if ((def.Dekrety == null)
                  || (def.Dekrety.Count == 0))
                {
                    System.Windows.Forms.MessageBox.Show("Definicja nie zawiera żadnych wierszy do wczytania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;

                }
                #endregion

                // The progress window is shown modeless while the rows are inserted on the UI
                // thread.
                F_ProgressForm pf = new F_ProgressForm();
                pf.InfoMsg = "Import słownika";
                pf.Show();
                {
                    // The maximum is the row count, and each row advances the bar by one step.
                    pf.MaxProgressValue = def.Dekrety.Count;
                    int failed = 0;
                    #region importuj dekrety
                    try
                    {
                        foreach (XMLDekrety dek in def.Dekrety)
                        {
                            pf.StepMsg = "Grupa : " + dek.Lp;
                            // Each row is a separate INSERT on the shared connection with no
                            // transaction, so rows inserted before a later failure stay in the
                            // table.
                            using (SqlCommand cmd = new SqlCommand(
                                @"insert into fktTransObrot_alg (JK,Typ,NrMag,Lp,Lp1,RozOst,
                        TypFakt,KodKierRozchodu,SposobZaplaty,KodDok,WK,OE,
                        Asortyment,AsortymentP,Konto,Strona,Algorytm,Tresc, ROR,NRej,NRejP,TypOkrSpr,OEw,Aktualizacja,Uzytkownik)
                        Values (@JK,@Typ,@NrMag,@Lp,@Lp1,@RozOst,
                        @TypFakt,@KodKierRozchodu,@SposobZaplaty,@KodDok,@WK,@OE,
                        @Asortyment,@AsortymentP,@Konto,@Strona,@Algorytm,@Tresc,@ROR,@NRej,@NRejP,@TypOkrSpr,@OEw,@Aktualizacja,@Uzytkownik)",
                                CommonInfo.Conn))
                            {
                                // The unit is the one chosen in cbJedn.
                                cmd.Parameters.AddWithValue("@JK", _JK);
                                // Typ comes from the file. In XML mode an exported file carries
                                // 13, so the imported rows appear on the first tab only when the
                                // codes match.
                                cmd.Parameters.AddWithValue("@Typ", dek.Typ);
                                cmd.Parameters.AddWithValue("@NrMag", dek.NrMag);
                                cmd.Parameters.AddWithValue("@Lp", dek.Lp);
                                cmd.Parameters.AddWithValue("@Lp1", dek.Lp1);
                                cmd.Parameters.AddWithValue("@RozOst", dek.RozOst);
                                // Null strings become DBNull. Since the export already turned
                                // empty strings into omitted elements, those columns end up NULL.
                                cmd.Parameters.AddWithValue("@TypFakt", dek.TypFakt != null ? dek.TypFakt : DBNull.Value);
                                cmd.Parameters.AddWithValue("@KodKierRozchodu", dek.KodKierRozchodu != null ? dek.KodKierRozchodu : DBNull.Value);
                                cmd.Parameters.AddWithValue("@SposobZaplaty", dek.SposobZaplaty!= null ? dek.SposobZaplaty : DBNull.Value);
                                // A nullable value that has a value is passed boxed. A null one is
                                // passed as DBNull.
                                cmd.Parameters.AddWithValue("@KodDok", dek.KodDok != null ? dek.KodDok : DBNull.Value);
                                cmd.Parameters.AddWithValue("@WK", dek.WK != null ? dek.WK : DBNull.Value);
                                cmd.Parameters.AddWithValue("@OE", dek.OE != null ? dek.OE : DBNull.Value);
                                cmd.Parameters.AddWithValue("@Asortyment", dek.Asortyment != null ? dek.Asortyment : DBNull.Value);
                                cmd.Parameters.AddWithValue("@AsortymentP", dek.AsortymentP != null ? dek.AsortymentP : DBNull.Value);
                                cmd.Parameters.AddWithValue("@Konto", dek.Konto != null ? dek.Konto : DBNull.Value);
                                cmd.Parameters.AddWithValue("@Strona", dek.Strona);
                                cmd.Parameters.AddWithValue("@Algorytm", dek.Algorytm != null ? dek.Algorytm : DBNull.Value);
                                cmd.Parameters.AddWithValue("@Tresc", dek.Tresc != null ? dek.Tresc : DBNull.Value);
                                cmd.Parameters.AddWithValue("@ROR", dek.ROR != null ? dek.ROR : DBNull.Value);
                                cmd.Parameters.AddWithValue("@NRej", dek.NRej != null ? dek.NRej : DBNull.Value);
                                cmd.Parameters.AddWithValue("@NRejP", dek.NRejP != null ? dek.NRejP : DBNull.Value);
                                cmd.Parameters.AddWithValue("@TypOkrSpr", dek.TypOkrSpr);
                                cmd.Parameters.AddWithValue("@OEw", dek.OEw!= null ? dek.OEw : DBNull.Value);
                                // Each imported row is stamped with the local time of the import
                                // and the current login.
                                cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                                cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);

                                // A failing row is skipped and counted, and the loop moves on to the
                                // next one, so the progress counter also counts rejected rows.
                                try
                                { cmd.ExecuteScalar(); }
                                catch { failed++; }
                            }

                            pf.StepProgress();
                        }
                    }
                    finally
                    {
                        // The progress window closes even if something other than a single INSERT
                        // throws.
                        pf.Close();
                    }
                    #endregion

                    // Only the first-tab list is reloaded, without filter or selection, so rows
                    // imported under Typ 4 or 14 only show after that list is reloaded.
                    LoadDataF(-1, false);
                    // Reports how many rows the per-row catch counted as not inserted.
                    if (failed > 0)
                    { MessageBox.Show("Nie wczytano wierszy: " + failed, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                }
            }
            catch (Exception ex)
            {
                // Catches errors that happen outside the inner handlers, for example when the file
                // cannot be opened.
                MessageBox.Show("Błąd importu XML: " + ex.Message);
            }
        }

        #endregion

        #region metody obsługi zdarzeń kontrolek

        // _____________________ F ______________________ //
        // metoda obsługi zdarzenia przycisku DELETE F
        private void btnDeleteF_Click(object sender, EventArgs e)
        {
            DeleteItF();
        }

        // metoda obsługi zdarzenia przycisku DELETE D
        private void btnDeleteD_Click(object sender, EventArgs e)
        {
            DeleteItD();
        }

        // _____________________ F1 ______________________ //
        // metoda obsługi zdarzenia przycisku DELETE F1
        private void btnDeleteF1_Click(object sender, EventArgs e)
        {
            DeleteItF1();
        }

        // metoda obsługi zdarzenia przycisku DELETE D1
        private void btnDeleteD1_Click(object sender, EventArgs e)
        {
            DeleteItD1();
        }

        // _____________________ F ______________________ //
        // metoda obsługi zdarzenia przycisku FILTR F
        private void btnFilterF_Click(object sender, EventArgs e)
        {
            // The filter chosen here survives the reloads done after add, edit, copy and delete,
            // but not Refresh.
            FilterItF();
        }

        // metoda obsługi zdarzenia przycisku FILTR D
        private void btnFilterD_Click(object sender, EventArgs e)
        {
            FilterItD();
        }

        // _____________________ F1 ______________________ //
        // metoda obsługi zdarzenia przycisku FILTR F1
        private void btnFilterF1_Click(object sender, EventArgs e)
        {
            FilterItF1();
        }

        // metoda obsługi zdarzenia przycisku FILTR D1
        private void btnFilterD1_Click(object sender, EventArgs e)
        {
            FilterItD1();
        }

        // _____________________ F ______________________ //
        //metoda obsługi zdarzenia przycisku Refresh F
        private void btnRefreshF_Click(object sender, EventArgs e)
        {
            // Refresh reloads from the database, keeps the current record and drops the filter.
            RefreshItF();
        }

        //metoda obsługi zdarzenia przycisku Refresh D
        private void btnRefreshD_Click(object sender, EventArgs e)
        {
            RefreshItD();
        }

        // _____________________ F1 ______________________ //
        //metoda obsługi zdarzenia przycisku Refresh F1
        private void btnRefreshF1_Click(object sender, EventArgs e)
        {
            RefreshItF1();
        }

        //metoda obsługi zdarzenia przycisku Refresh D1
        private void btnRefreshD1_Click(object sender, EventArgs e)
        {
            RefreshItD1();
        }

        // _____________________ F ______________________ //
        // metoda obsługi zdarzenia przycisku ADD F
        private void btnAddF_Click(object sender, EventArgs e)
        {
            // Plain add: no source row is used.
            AddEditF(true, false);
        }

        // metoda obsługi zdarzenia przycisku ADD D
        private void btnAddD_Click(object sender, EventArgs e)
        {
            AddEditD(true, false);
        }

        // _____________________ F1 ______________________ //
        // metoda obsługi zdarzenia przycisku ADD F1
        private void btnAddF1_Click(object sender, EventArgs e)
        {
            AddEditF1(true, false);
        }

        // metoda obsługi zdarzenia przycisku ADD D1
        private void btnAddD1_Click(object sender, EventArgs e)
        {
            AddEditD1(true, false);
        }

        // _____________________ F ______________________ //
        // metoda obsługi zdarzenia przycisku EDIT F
        private void btnEditF_Click(object sender, EventArgs e)
        {
            // Edit needs a current row. On an empty list it does nothing.
            AddEditF(false, false);
        }

        // metoda obsługi zdarzenia przycisku EDIT D
        private void btnEditD_Click(object sender, EventArgs e)
        {
            AddEditD(false, false);
        }

        // _____________________ F1 ______________________ //
        // metoda obsługi zdarzenia przycisku EDIT F1
        private void btnEditF1_Click(object sender, EventArgs e)
        {
            AddEditF1(false, false);
        }

        // metoda obsługi zdarzenia przycisku EDIT D1
        private void btnEditD1_Click(object sender, EventArgs e)
        {
            AddEditD1(false, false);
        }

        // _____________________ F ______________________ //
        //metoda obsługi zdarzenia przycisku Kopiuj
        private void btnKopiaF1_Click(object sender, EventArgs e)
        {
            //dodawanie nowej, kopiuj NrMag, KodDok i TypFakt z bieżącego rekordu

            DataRowView currow = (DataRowView)bsF.Current;

            // Uses the same type codes as AddEditF, so the copied rows appear in this list.
            byte typD = 3;
            if (_Typ == "XML")
            { typD = 13; }

            // -1 and an empty string are passed when there is no current row or the column is
            // DBNull.
            int nr_mag = -1, kod_dok = -1;
            string typFakt = string.Empty;
            if (currow != null)
            {
                if (currow["NrMag"] != DBNull.Value)
                { nr_mag = Convert.ToInt32(currow["NrMag"]); }

                // The invoice list also has KodDok, because the select returns every column of
                // fktTransObrot_alg.
                if (currow["KodDok"] != DBNull.Value)
                { kod_dok = Convert.ToInt32(currow["KodDok"]); }

                if (currow["TypFakt"] != DBNull.Value)
                { typFakt = (string)currow["typFakt"]; }
            }

            // The copy dialog receives the current row's warehouse, document code and invoice type
            // as starting values. On OK the list reloads with its filter and selects the new
            // record.
            using (F_TransObrotAlg_AddK f = new F_TransObrotAlg_AddK(_JK, nr_mag, kod_dok, typFakt, typD))
            {
                if (f.ShowDialog() == DialogResult.OK)
                { LoadDataF(f.CurrID, true); }
            }
        }

        //metoda obsługi zdarzenia przycisku Klonuj
        private void btnKopiaF2_Click(object sender, EventArgs e)
        {
            // Cloning differs from copying: it passes the whole current row's ID to the add dialog
            // instead of three prefilled values.
            AddEditF(true, true);
        }

        //metoda obsługi zdarzenia przycisku Kopiuj
        private void btnKopiaD1_Click(object sender, EventArgs e)
        {
            //dodawanie nowej, kopiuj NrMag, KodDok i TypFakt z bieżącego rekordu
            DataRowView currow = (DataRowView)bsD.Current;

            // Codes 4 and 14 keep the copied rows in the warehouse-document list.
            byte typD = 4;
            if (_Typ == "XML")
            { typD = 14; }

            int nr_mag = -1, kod_dok = -1;
            string typFakt = string.Empty;
            if (currow != null)
            {
                if (currow["NrMag"] != DBNull.Value)
                { nr_mag = Convert.ToInt32(currow["NrMag"]); }

                if (currow["KodDok"] != DBNull.Value)
                { kod_dok = Convert.ToInt32(currow["KodDok"]); }

                if (currow["TypFakt"] != DBNull.Value)
                { typFakt = (string)currow["typFakt"]; }
            }

            // On OK the document list reloads with its filter and moves to the new record.
            using (F_TransObrotAlg_AddK f = new F_TransObrotAlg_AddK(_JK, nr_mag, kod_dok, typFakt, typD))
            {
                if (f.ShowDialog() == DialogResult.OK)
                { LoadDataD(f.CurrID, true); }
            }
        }

        //metoda obsługi zdarzenia przycisku Klonuj
        private void btnKopiaD2_Click(object sender, EventArgs e)
        {
            // Clones the current document row through AddEditD.
            AddEditD(true, true);
        }

        //metoda obsługi zdarzenia przycisku Wyjście
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which saves the form settings.
            Close();
        }

        //metoda obsługi zdarzenia przycisku Eksport CSV
        private void btnExportCSVF_Click(object sender, EventArgs e)
        {
            // Passes the grid itself, not the table, to the shared CSV exporter, together with the
            // configured separator.
            CommonInfo.ExtractDatagridToCSV(dgMainF, CommonInfo.CSVSeparator, false, true, false, false);
        }

        //metoda obsługi zdarzenia przycisku Eksport CSV
        private void btnExportCSVD_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMainD, CommonInfo.CSVSeparator, false, true, false, false);
        }

        //metoda obsługi zdarzenia przycisku Eksport CSV
        private void btnExportCSVF1_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMainF1, CommonInfo.CSVSeparator, false, true, false, false);
        }

        //metoda obsługi zdarzenia przycisku Eksport CSV
        private void btnExportCSVD1_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMainD1, CommonInfo.CSVSeparator, false, true, false, false);
        }

        //metoda obsługi zdarzenia przycisku Import z XML
        private void btnReadXML_Click(object sender, EventArgs e)
        {
            // The dialog is limited to .xml files, and cancelling skips the import.
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Pliki xml|*.xml";
                if (ofd.ShowDialog() == DialogResult.OK)
                    ReadFromXML(ofd.FileName);
            }
        }

        /// <summary>
        /// The unit combo has to be filled before the lists load, because the lists read only rows
        /// of _JK.
        /// </summary>
        private void F_TransObrot_Alg_Load(object sender, EventArgs e)
        {
            #region _ LoadCbJedn ________ //
            // Builds the unit query. Users see only the units granted to them, and other login
            // types see all units.
            string SQLCmdJedn = "SELECT ";
            // For a user login, only units whose access row for this login and module has Dostep=1
            // are listed. Single quotes are doubled before embedding, so ab'c becomes 'ab''c'.
            if (CommonInfo.LoginType == TypesOfLogin.User)
                SQLCmdJedn += string.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", (CommonInfo.LoginName ?? string.Empty).Replace("'", "''"), (CommonInfo.ModuleName ?? string.Empty).Replace("'", "''"));
            else
                SQLCmdJedn += @" JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";

            // Each row gives the unit name as display text and JK as value.
            DataTable dtJedn = CommonInfo.OpenSQLDataTable(SQLCmdJedn);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new String[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // Selecting in code raises SelectedValueChanged, but that handler ignores it because
            // the combo does not have focus.
            cbJedn.SelectedValue = _JK;
            // With no accessible unit the form is closed, yet execution continues to the four
            // loads below.
            if (dtJedn.Rows.Count == 0)
            { Close(); }
            #endregion

            // Each tab starts at its first row with no filter.
            LoadDataF(-1, false);
            LoadDataD(-1, false);
            LoadDataF1(-1);
            LoadDataD1(-1);
        }

        private void F_TransObrot_Alg_Shown(object sender, EventArgs e)
        {
            // Applied in Shown, after Load has filled the data, so the saved layout is not
            // overwritten by the load.
            frmSettings.ApplySettings(this);
        }

        private void F_TransObrot_Alg_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores the layout whichever way the form was closed.
            frmSettings.SaveSettings(this);
        }

        private void F_TransObrot_Alg_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the focused control does.
            e.Handled = false;
            // Containment is tested with the AcceleratorKey wrapper, while the action is read
            // below using the raw KeyData.
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                Accelerators action = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (action)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    // Insert, Edit, Delete and Refresh go to the method of whichever tab is
                    // selected. The enabled-button checks in those methods still apply.
                    case Accelerators.Insert:
                        if (tabC.SelectedTab == Ts1)
                            AddEditF(true, false);
                        else if (tabC.SelectedTab == Ts2)
                            AddEditD(true, false);
                        else if (tabC.SelectedTab == Ts3)
                            AddEditF1(true, false);
                        else if (tabC.SelectedTab == Ts4)
                            AddEditD1(true, false);                        
                        break;
                    case Accelerators.Edit:
                        if (tabC.SelectedTab == Ts1)
                            AddEditF(false, false);
                        else if (tabC.SelectedTab == Ts2)
                            AddEditD(false, false);
                        else if (tabC.SelectedTab == Ts3)
                            AddEditF1(false, false);
                        else if (tabC.SelectedTab == Ts4)
                            AddEditD1(false, false);
                        break;
                    // Only the first two tabs react to the filter key. On the mapping tabs the key
                    // is consumed and nothing happens.
                    case Accelerators.Filter:
                        if (tabC.SelectedTab == Ts1)
                            FilterItF();
                        else if (tabC.SelectedTab == Ts2)
                            FilterItD();
                        break;
                    case Accelerators.Delete:
                        if (tabC.SelectedTab == Ts1)
                            DeleteItF();
                        else if (tabC.SelectedTab == Ts2)
                            DeleteItD();
                        else if (tabC.SelectedTab == Ts3)
                            DeleteItF1();
                        else if (tabC.SelectedTab == Ts4)
                            DeleteItD1();
                        break;
                    case Accelerators.Refresh:
                        if (tabC.SelectedTab == Ts1)
                            RefreshItF();
                        else if (tabC.SelectedTab == Ts2)
                            RefreshItD();
                        else if (tabC.SelectedTab == Ts3)
                            RefreshItF1();
                        else if (tabC.SelectedTab == Ts4)
                            RefreshItD1();
                        break;
                    default: break;
                }
                // Any key found in the accelerator table is marked handled, even when no case
                // acted on it.
                e.Handled = true;
            }
        }

        //Jednostka
        private void cbJedn_SelectedValueChanged(object sender, EventArgs e)
        {
            // Requiring focus means only a user's choice reloads the data. The cast unboxes, so
            // the JK column must be smallint.
            if (cbJedn.Focused && (_JK != (short)cbJedn.SelectedValue))
            {
                // All four lists are reloaded for the new unit with no selection, and their
                // filters are dropped.
                _JK = (short)cbJedn.SelectedValue;
                LoadDataF(-1, false);
                LoadDataD(-1, false);
                LoadDataF1(-1);
                LoadDataD1(-1);
            }
        }

        // metoda obsługi zdarzenia przycisku export to xml
        private void btnXML_Click(object sender, EventArgs e)
        {
            // Exports the rows of the first-tab table.
            SaveToXML();
        }

        // obsługa zmiany zakładki
        private void tabC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The XML buttons only work on the first tab. They are disabled on the other tabs and
            // enabled again when the first tab is selected.
            btnReadXML.Enabled = tabC.SelectedTab == Ts1;
            btnXML.Enabled = tabC.SelectedTab == Ts1;            
        }
        #endregion
    }
}
