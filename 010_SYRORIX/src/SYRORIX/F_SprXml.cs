/*
 * Shows the saved tax declarations and JPK files from tblDeklaracje for one unit and one
 * declaration kind, the kind being fixed in the constructor. From the selected row it drives add,
 * edit, merge, delete, export, preview, validation, printing and sending. The Load handler fills
 * the unit combo; Shown then sets the document kind and Typ text and calls LoadData. LoadData
 * rebuilds the BindingSource, DataTable and adapter that the other actions read through
 * bs.Current. Row actions re-read the XML from the Zawartosc column by ID, and printing loads it
 * into the shared xmlDoc, reads its header through GetInfoAboutXMLDoc and deserializes it into the
 * class chosen by form code and variant. Deletion writes through the adapter built in LoadData,
 * and each change of current row resets the toolbar through bs_CurrentItemChanged.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml;
using Microsoft.Data.SqlClient;

using lanroVio;
using gnCommonControls;
using MsgBox = sellaVex.MsgBox;

namespace SYRORIX
{
    /// <summary>
    /// Window for one declaration kind. Most row actions are guarded by the row's UPO, RefID and
    /// Status values, which block changes to a file that has been sent and acknowledged.
    /// </summary>
    public class F_SprXML : Form
    {
        private enum PanParamSize { min = 32, max = 72 };
        /// <summary>
        /// Chooses which rows LoadData selects, which add and edit dialogs open and how Shown sets
        /// up the window. BezWyboru has no case in Shown or Add, so for it LoadData falls back to
        /// comparing Typ with the text in _typ.
        /// </summary>
        public enum typSpr { BezWyboru, Vat7, VatUE, VIUDO, JPKVat, JPK_V7, JPK_KR, JPK_KR_PD, JPK_WB }
        /// <summary>
        /// Replaced by a new instance on each LoadData, together with dt, so any reference held
        /// across a reload points at the old source.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Starts from the shared context value and changes only in Nalicz when the user picks
        /// another entry in cbJedn; every query and dialog in this class reads it.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Passed only to the JPK_VAT add dialog.
        /// </summary>
        private readonly string _OkrSpr = CommonInfo.CurrentStringContext;
        /// <summary>
        /// Created in the constructor from the form's Name; settings are applied in Shown and saved
        /// in FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Fixed value matched against the Modul column in LoadData.
        /// </summary>
        private readonly string _modul = "SYRORIX";
        /// <summary>
        /// Rows behind cbJedn, rebuilt by Slowniki.
        /// </summary>
        private DataTable dtJedn;
        /// <summary>
        /// Built by LoadData with only a DeleteCommand; SaveData writes through it, so SaveData
        /// must not run before the first LoadData or the adapter is still null.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Matched against TypDok in LoadData and mapped to 1 or 2 for the send dialog. Shown sets
        /// it to "D" or "J" before the first load.
        /// </summary>
        private string _typDok = "D";
        private readonly typSpr _typSpr;
        /// <summary>
        /// Used in the query only by the default case of LoadData's switch, which compares Typ with
        /// the whole text.
        /// </summary>
        private string _typ = "VAT-7";
        /// <summary>
        /// One document shared by PrintIt, PrintIt2 and GetInfoAboutXMLDoc. Each print calls
        /// LoadXml on it first, and GetInfoAboutXMLDoc then reads whatever was last loaded.
        /// </summary>
        private readonly XmlDocument xmlDoc = new XmlDocument();

        /// <summary>
        /// Header values of a loaded declaration, kept as raw strings. Fields whose element is
        /// missing stay null, except Wersja, Cel and WersjaSchemy, which get "0", "1" and an empty
        /// string once KodFormularza has been found.
        /// </summary>
        private struct XMLDocInfo
        {
            /// <summary>
            /// Read from the first KodFormularza element; PrintIt and PrintIt2 compare it in upper
            /// case.
            /// </summary>
            public string KodFormularza;
            /// <summary>
            /// Text of the first element under Podmiot1 whose name contains NIP, or null when there
            /// is none.
            /// </summary>
            public string NIP;
            public string DataOd;
            public string DataDo;
            public string Rok;
            public string Miesiac;
            public string Kwartal;
            /// <summary>
            /// Taken from WariantFormularza; PrintIt and PrintIt2 switch on it as a string.
            /// </summary>
            public string Wersja;
            /// <summary>
            /// Taken from the wersjaSchemy attribute of KodFormularza; only the VAT-UE and VAT-UEK
            /// variant 5 branches of PrintIt test it.
            /// </summary>
            public string WersjaSchemy;
            public string Cel;
        }

        //--------------------------------- konstruktor -----------------------------
        public F_SprXML(typSpr typSpr)
        {
            // Must run first, because every control referenced below is created here.
            InitializeComponent();

            _typSpr = typSpr;
            
            // Binds the grid before the first load; LoadData later assigns each new BindingSource
            // here.
            dgMain.DataSource = bs;
            // Only the designer's columns are shown, so the extra query columns such as Plik,
            // ZawartoscUPO and XMLZawartosc stay hidden.
            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcOkres.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcStatus.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcJK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // One Font instance is created here and shared by all the header cells below.
            dgcOkres.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcDataW.HeaderCell.Style.Font = dgcOkres.HeaderCell.Style.Font;
            dgcTyp.HeaderCell.Style.Font = dgcOkres.HeaderCell.Style.Font;
            dgcWersja.HeaderCell.Style.Font = dgcOkres.HeaderCell.Style.Font;
            dgcCel.HeaderCell.Style.Font = dgcOkres.HeaderCell.Style.Font;
            dgcCelN.HeaderCell.Style.Font = dgcOkres.HeaderCell.Style.Font;
            dgcStatus.HeaderCell.Style.Font = dgcOkres.HeaderCell.Style.Font;
            dgcRefID.HeaderCell.Style.Font = dgcOkres.HeaderCell.Style.Font;
            dgcUPO.HeaderCell.Style.Font = dgcOkres.HeaderCell.Style.Font;

            // Uses the Name set by InitializeComponent, so it has to come after that call.
            frmSettings = new FormSettingStore(Name);
        }

        /// <summary>
        /// Opens the add dialog for the current kind, passing the current unit value. After OK it
        /// reloads and moves to the new row by the ID the dialog returns. For VatUE, a new row
        /// whose Typ is VATUEK or VAT-UEK goes straight into Edit; BezWyboru opens nothing. The
        /// early return on a disabled btnAdd makes the Insert accelerator respect the same rights
        /// as the button.
        /// </summary>
        private void Add()
        {
            if (!btnAdd.Enabled)
                return;

            int ID = -1;
            if (_typSpr == typSpr.Vat7)
            {
                using (F_Vat7_Add f_Add = new F_Vat7_Add(_JK))
                {
                    if (f_Add.ShowDialog() == DialogResult.OK)
                    {
                        ID = f_Add.ID;
                        // LoadData reselects the row only if this ID exists in the reloaded table;
                        // a -1 from the dialog leaves the position where the reload put it.
                        LoadData(ID);
                    }
                }
            }
            else
            if (_typSpr == typSpr.VatUE)
            {
                using (F_VatUE_Add f_Add = new F_VatUE_Add(_JK))
                {
                    if (f_Add.ShowDialog() == DialogResult.OK)
                    {
                        ID = f_Add.ID;
                        LoadData(ID);
                        if (ID > -1)
                        {
                            // bs.Current is read after the reload, so this looks at the row
                            // LoadData positioned on.
                            var curr = bs.Current as DataRowView;
                            if (curr == null)
                                return;

                            // Both spellings of this Typ are accepted. A match continues into
                            // Edit, which runs its own UPO, status and version checks.
                            if ((string)curr["Typ"] == "VATUEK" ||
                                (string)curr["Typ"] == "VAT-UEK")
                            {
                                Edit();
                            }
                        }
                    }
                }
            }
            else
            if (_typSpr == typSpr.VIUDO)
            {
                using (F_VIUDO_Add f_Add = new F_VIUDO_Add(_JK))
                {
                    if (f_Add.ShowDialog() == DialogResult.OK)
                    {
                        ID = f_Add.ID;
                        LoadData(ID);
                        if (ID > -1)
                        {
                            var curr = bs.Current as DataRowView;
                            if (curr == null)
                                return;
                        }
                    }
                }
            }
            else
            if (_typSpr == typSpr.JPKVat)
            {
                // The JPK_VAT dialog also takes the string context and reports the new row as
                // CurrID instead of ID.
                using (P88_JPK.F_JPK_FK f_Add = new P88_JPK.F_JPK_FK(_JK, _OkrSpr))
                {
                    if (f_Add.ShowDialog() == DialogResult.OK)
                    {
                        ID = f_Add.CurrID;
                        LoadData(ID);
                        if (ID > -1)
                        {
                            var curr = bs.Current as DataRowView;
                            if (curr == null)
                                return;
                        }
                    }
                }
            }
            else
            if (_typSpr == typSpr.JPK_V7)
            {
                using (F_JPK_V7_Add f_Add = new F_JPK_V7_Add(_JK))
                {
                    if (f_Add.ShowDialog() == DialogResult.OK)
                    {
                        ID = f_Add.ID;
                        LoadData(ID);
                    }
                }
            }
            else
            if (_typSpr == typSpr.JPK_KR)
            {
                using (F_JPK_KR_Add f_Add = new F_JPK_KR_Add(_JK))
                {
                    if (f_Add.ShowDialog() == DialogResult.OK)
                    {
                        ID = f_Add.ID;
                        LoadData(ID);
                    }
                }
            }
            else
            if (_typSpr == typSpr.JPK_KR_PD)
            {
                using (F_JPK_KR_PD_Add f_Add = new F_JPK_KR_PD_Add(_JK))
                {
                    if (f_Add.ShowDialog() == DialogResult.OK)
                    {
                        ID = f_Add.ID;
                        LoadData(ID);
                    }
                }
            }
            else
            if (_typSpr == typSpr.JPK_WB)
            {
                using (F_JPK_WB_Add f_Add = new F_JPK_WB_Add(_JK))
                {
                    if (f_Add.ShowDialog() == DialogResult.OK)
                    {
                        ID = f_Add.ID;
                        LoadData(ID);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the edit dialog for the current row if its state allows changes. A row with UPO is
        /// refused. A row with RefID is allowed only when Status is from 199 to 400 inclusive, so
        /// 200 passes while 198, 401, null or non-numeric (all of which become 0) are refused.
        /// JPK_KR returns silently, and only Vat7, VatUE and JPK_V7 have a dialog; the other kinds
        /// pass the checks and open nothing.
        /// </summary>
        private void Edit()
        {
            if (!btnEdit.Enabled)
                return;

            var curr = bs.Current as DataRowView;
            if (curr == null)
                return;

            if (_typSpr == typSpr.JPK_KR)
                return;            

            if (curr["UPO"] != DBNull.Value)
            {
                System.Windows.Forms.MessageBox.Show("Plik został wysłany i odebrany, nie można zmieniać");
                return;
            }

            if (curr["RefID"] != DBNull.Value)
            {
                int status = 0;
                try
                {
                    // Convert throws on DBNull or on text that is not a number, and the catch maps
                    // that to 0, which the range test below rejects.
                    status = Convert.ToInt32(curr["Status"]);
                }
                catch { status = 0; }

                if (status < 199 || status > 400)
                {
                    System.Windows.Forms.MessageBox.Show("Plik został wysłany, status nie pozwala na zmiany");
                    return;
                }
            }

            int ID = (int)curr["ID"];

            if (_typSpr == typSpr.Vat7)
            {
                using (F_Vat7_Edit f_Edit = new F_Vat7_Edit(_JK, ID))
                {
                    if (f_Edit.ShowDialog() == DialogResult.OK)
                    {
                        LoadData(ID);
                    }
                }
            }
            else if (_typSpr == typSpr.VatUE)
            {
                // Wersja is unboxed as byte, so the column has to arrive as a byte value. Only 4
                // and 5 pass; a version 3 row gets the message and no dialog.
                if ((byte)curr["Wersja"] < 4 || (byte)curr["Wersja"] > 5)
                {
                    System.Windows.Forms.MessageBox.Show("Można poprawiać tylko wersje 4 lub 5");
                    return;
                }
                using (F_VatUE_Edit f_Edit = new F_VatUE_Edit(_JK, ID))
                {
                    if (f_Edit.ShowDialog() == DialogResult.OK)
                    {
                        LoadData(ID);
                    }
                }
            }
            else if (_typSpr == typSpr.JPK_V7)
            {
                using (F_JPK_V7_Edit f_Edit = new F_JPK_V7_Edit(_JK, ID))
                {
                    if (f_Edit.ShowDialog() == DialogResult.OK)
                    {
                        LoadData(ID);
                    }
                }
            }
        }

        /// <summary>
        /// Bound to the Search accelerator. Runs the btnScal-enabled, UPO and Status checks used by
        /// the merge action and shows the same messages.
        /// </summary>
        private void SearchIt1()
        {
            if (!btnScal.Enabled)
                return;

            var curr = bs.Current as DataRowView;
            if (curr == null)
                return;
            
            if (curr["UPO"] != DBNull.Value)
            {
                System.Windows.Forms.MessageBox.Show("Plik został wysłany i odebrany, nie można zmieniać");
                return;
            }

            if (curr["RefID"] != DBNull.Value)
            {
                int status = 0;
                try
                {
                    status = Convert.ToInt32(curr["Status"]);
                }
                catch { status = 0; }

                if (status < 199 || status > 400)
                {
                    System.Windows.Forms.MessageBox.Show("Plik został wysłany, status nie pozwala na zmiany");
                    return;
                }
            }

            int ID = (int)curr["ID"];
        }
     
        /// <summary>
        /// Prints the current row's declaration. It reads the XML from the database, reads the
        /// header through GetInfoAboutXMLDoc, and picks the generated class and report by form
        /// code, variant and schema version. It then deserializes into that class and shows the
        /// print window. Any print window already open is closed first, so only one exists. A
        /// combination with no branch ends in a notice, and a parse or deserialize error ends in an
        /// error message; neither shows a window.
        /// </summary>
        private void PrintIt()
        {
            var curr = bs.Current as DataRowView;
            if (curr == null)
                return;

            var ID = (int)curr["ID"];
            // Rows with TypDok "J" use the JPK report set; all others, including a null TypDok,
            // use the declaration set.
            FRPrintingForm.F_PrintFR.zest ttw = FRPrintingForm.F_PrintFR.zest.Deklaracja;
            if ((curr["TypDok"] as string ?? string.Empty) == "J")
                ttw = FRPrintingForm.F_PrintFR.zest.JPK;

            FRPrintingForm.F_PrintFR f_PrintFR = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (f_PrintFR != null)
                f_PrintFR.Close();

            // A null or non-string result becomes an empty string, which LoadXml rejects, so a row
            // without content ends in the error message.
            string XMLString = (CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Zawartosc FROM tblDeklaracje WHERE ID={0}", ID)) as string) ?? string.Empty;

            try
            {
                // Loads the shared xmlDoc; GetInfoAboutXMLDoc below reads from it, so this has to
                // come first.
                xmlDoc.LoadXml(XMLString);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
                return;
            }

            // The serializer reads the text again from this reader, which is consumed once by
            // whichever branch matches.
            var stringReader = new System.IO.StringReader(XMLString);

            var fi = GetInfoAboutXMLDoc();

            f_PrintFR = new FRPrintingForm.F_PrintFR(ttw);
            if (curr["RefID"] != DBNull.Value)
            {
                // The string cast needs RefID to hold text; a null RefID gives an empty identifier
                // instead.
                f_PrintFR.CurrTextID = (string)curr["RefID"];
            }
            else
            {
                f_PrintFR.CurrTextID = "";
            }

            var Nalezy2Now = false;

            try
            {
                // If the document has no KodFormularza, the code is null and ToUpper throws; the
                // catch below turns that into the error message.
                var kod = fi.KodFormularza.ToUpper();
                switch (kod)
                {
                    case "VAT-7":
                        // Only variant 20 of VAT-7 is printable here; any other variant leaves
                        // Nalezy2Now false and ends in the notice.
                        if (fi.Wersja == "20")
                        {
                            var dekl_vat_7_v20 = new lanroVio.XmlSerializer<VAT7_20.Deklaracja>().Deserialize(stringReader) as VAT7_20.Deklaracja;
                            f_PrintFR.ObjectType = typeof(List<VAT7_20.Deklaracja>);
                            f_PrintFR.ObjectToPrint = new List<VAT7_20.Deklaracja> { dekl_vat_7_v20 };
                            f_PrintFR.ReportFileName = "Dekl_VAT_7_v20";
                            Nalezy2Now = true;
                        }
                        break;
                    // VAT-7K variant 14 is read with the DeklaracjaK class from the VAT7_20
                    // namespace.
                    case "VAT-7K":
                        if (fi.Wersja == "14")
                        {
                            var dekl_vat_7K_v14 = new lanroVio.XmlSerializer<VAT7_20.DeklaracjaK>().Deserialize(stringReader) as VAT7_20.DeklaracjaK;
                            f_PrintFR.ObjectType = typeof(List<VAT7_20.DeklaracjaK>);
                            f_PrintFR.ObjectToPrint = new List<VAT7_20.DeklaracjaK> { dekl_vat_7K_v14 };
                            f_PrintFR.ReportFileName = "Dekl_VAT_7K_v14";
                            Nalezy2Now = true;
                        }
                        break;
                    case "VAT-UE":
                        if (fi.Wersja == "4")
                        {
                            var dekl_vatUE_v4 = new lanroVio.XmlSerializer<VATUE.Deklaracja>().Deserialize(stringReader) as VATUE.Deklaracja;
                            f_PrintFR.ObjectType = typeof(List<VATUE.Deklaracja>);
                            f_PrintFR.ObjectToPrint = new List<VATUE.Deklaracja> { dekl_vatUE_v4 };
                            f_PrintFR.ReportFileName = "Dekl_VATUE_v4";
                            Nalezy2Now = true;
                        }
                        else if (fi.Wersja == "5")
                        {
                            // For variant 5 the schema version picks the namespace: "1-0E" uses
                            // VATUE5 and "2-0E" uses VATUE5V20, and both print with Dekl_VATUE_v5.
                            // Any other schema text ends in the notice.
                            if (fi.WersjaSchemy.Equals("1-0E"))
                            {
                                var dekl_vatUE_v5 = new lanroVio.XmlSerializer<VATUE5.Deklaracja>().Deserialize(stringReader) as VATUE5.Deklaracja;
                                f_PrintFR.ObjectType = typeof(List<VATUE5.Deklaracja>);
                                f_PrintFR.ObjectToPrint = new List<VATUE5.Deklaracja> { dekl_vatUE_v5 };
                                f_PrintFR.ReportFileName = "Dekl_VATUE_v5";
                                Nalezy2Now = true;
                            }
                            else if (fi.WersjaSchemy.Equals("2-0E"))
                            {
                                var dekl_vatUE_v5V20 = new lanroVio.XmlSerializer<VATUE5V20.Deklaracja>().Deserialize(stringReader) as VATUE5V20.Deklaracja;
                                f_PrintFR.ObjectType = typeof(List<VATUE5V20.Deklaracja>);
                                f_PrintFR.ObjectToPrint = new List<VATUE5V20.Deklaracja> { dekl_vatUE_v5V20 };
                                f_PrintFR.ReportFileName = "Dekl_VATUE_v5";
                                Nalezy2Now = true;
                            }
                        }
                        break;
                    case "VAT-UEK":
                        switch (fi.Wersja)
                        {
                            case "4":
                                var dekl_vatUEK_v4 = new lanroVio.XmlSerializer<VATUE.DeklaracjaK>().Deserialize(stringReader) as VATUE.DeklaracjaK;
                                f_PrintFR.ObjectType = typeof(List<VATUE.DeklaracjaK>);
                                f_PrintFR.ObjectToPrint = new List<VATUE.DeklaracjaK> { dekl_vatUEK_v4 };
                                f_PrintFR.ReportFileName = "Dekl_VATUEK_v4";
                                Nalezy2Now = true;
                                break;
                            case "5":
                                // For VAT-UEK variant 5 the accepted schema texts are "1-0E" and
                                // "2-1E"; "2-0E" matches neither branch here.
                                if (fi.WersjaSchemy.Equals("1-0E"))
                                {
                                    var dekl_vatUEK_v5 = new lanroVio.XmlSerializer<VATUE5.DeklaracjaK>().Deserialize(stringReader) as VATUE5.DeklaracjaK;
                                    f_PrintFR.ObjectType = typeof(List<VATUE5.DeklaracjaK>);
                                    f_PrintFR.ObjectToPrint = new List<VATUE5.DeklaracjaK> { dekl_vatUEK_v5 };
                                    f_PrintFR.ReportFileName = "Dekl_VATUEK_v5";
                                    Nalezy2Now = true;
                                }
                                else if (fi.WersjaSchemy.Equals("2-1E"))
                                {
                                    var dekl_vatUEK_v5v20 = new lanroVio.XmlSerializer<VATUE5V20.DeklaracjaK>().Deserialize(stringReader) as VATUE5V20.DeklaracjaK;
                                    f_PrintFR.ObjectType = typeof(List<VATUE5V20.DeklaracjaK>);
                                    f_PrintFR.ObjectToPrint = new List<VATUE5V20.DeklaracjaK> { dekl_vatUEK_v5v20 };
                                    f_PrintFR.ReportFileName = "Dekl_VATUEK_v5";
                                    Nalezy2Now = true;
                                }
                                break;
                        }
                        break;
                    // For JPK_VAT the variant picks the namespace, and the row's Typ column, not
                    // the XML, picks the class: "JPK_V7M" gets JPK_V7M and any other Typ gets
                    // JPK_V7K. Example: variant "2" with Typ "JPK_V7K" deserializes into
                    // JPK_V7M_2.JPK_V7K and prints with Dekl_JPK_V7K_v16.
                    case "JPK_VAT":
                        switch (fi.Wersja)
                        {
                            case "1":
                                if ((string)curr["Typ"] == "JPK_V7M")
                                {
                                    var jpk_v7m_v21 = new lanroVio.XmlSerializer<JPK_V7M_1.JPK_V7M>().Deserialize(stringReader) as JPK_V7M_1.JPK_V7M;
                                    f_PrintFR.ObjectType = typeof(List<JPK_V7M_1.JPK_V7M>);
                                    f_PrintFR.ObjectToPrint = new List<JPK_V7M_1.JPK_V7M> { jpk_v7m_v21 };
                                    f_PrintFR.ReportFileName = "Dekl_JPK_V7M_v21";
                                    Nalezy2Now = true;
                                }
                                else
                                {
                                    var jpk_v7k_v15 = new lanroVio.XmlSerializer<JPK_V7M_1.JPK_V7K>().Deserialize(stringReader) as JPK_V7M_1.JPK_V7K;
                                    f_PrintFR.ObjectType = typeof(List<JPK_V7M_1.JPK_V7K>);
                                    f_PrintFR.ObjectToPrint = new List<JPK_V7M_1.JPK_V7K> { jpk_v7k_v15 };
                                    f_PrintFR.ReportFileName = "Dekl_JPK_V7K_v15";
                                    Nalezy2Now = true;
                                }
                                break;
                            case "2":
                                if ((string)curr["Typ"] == "JPK_V7M")
                                {
                                    var jpk_v7m_v22 = new lanroVio.XmlSerializer<JPK_V7M_2.JPK_V7M>().Deserialize(stringReader) as JPK_V7M_2.JPK_V7M;
                                    f_PrintFR.ObjectType = typeof(List<JPK_V7M_2.JPK_V7M>);
                                    f_PrintFR.ObjectToPrint = new List<JPK_V7M_2.JPK_V7M> { jpk_v7m_v22 };
                                    f_PrintFR.ReportFileName = "Dekl_JPK_V7M_v22";
                                    Nalezy2Now = true;
                                }
                                else
                                {
                                    var jpk_v7k_v16 = new lanroVio.XmlSerializer<JPK_V7M_2.JPK_V7K>().Deserialize(stringReader) as JPK_V7M_2.JPK_V7K;
                                    f_PrintFR.ObjectType = typeof(List<JPK_V7M_2.JPK_V7K>);
                                    f_PrintFR.ObjectToPrint = new List<JPK_V7M_2.JPK_V7K> { jpk_v7k_v16 };
                                    f_PrintFR.ReportFileName = "Dekl_JPK_V7K_v16";
                                    Nalezy2Now = true;
                                }
                                break;
                            case "3":
                                if ((string)curr["Typ"] == "JPK_V7M")
                                {
                                    var jpk_v7m_v23 = new lanroVio.XmlSerializer<JPK_V7M_3.JPK_V7M>().Deserialize(stringReader) as JPK_V7M_3.JPK_V7M;
                                    f_PrintFR.ObjectType = typeof(List<JPK_V7M_3.JPK_V7M>);
                                    f_PrintFR.ObjectToPrint = new List<JPK_V7M_3.JPK_V7M> { jpk_v7m_v23 };
                                    f_PrintFR.ReportFileName = "Dekl_JPK_V7M_v23";
                                    Nalezy2Now = true;
                                }
                                else
                                {
                                    var jpk_v7k_v17 = new lanroVio.XmlSerializer<JPK_V7M_3.JPK_V7K>().Deserialize(stringReader) as JPK_V7M_3.JPK_V7K;
                                    f_PrintFR.ObjectType = typeof(List<JPK_V7M_3.JPK_V7K>);
                                    f_PrintFR.ObjectToPrint = new List<JPK_V7M_3.JPK_V7K> { jpk_v7k_v17 };
                                    f_PrintFR.ReportFileName = "Dekl_JPK_V7K_v17";
                                    Nalezy2Now = true;
                                }
                                break;
                        }
                        break;
                    case "VIU-DO":
                        if (fi.Wersja == "1")
                        {
                            var dekl_viudo_v1 = new lanroVio.XmlSerializer<VIUDO.Deklaracja>().Deserialize(stringReader) as VIUDO.Deklaracja;
                            f_PrintFR.ObjectType = typeof(List<VIUDO.Deklaracja>);
                            f_PrintFR.ObjectToPrint = new List<VIUDO.Deklaracja> { dekl_viudo_v1 };
                            f_PrintFR.ReportFileName = "Dekl_VIUDO_v1";
                            Nalezy2Now = true;
                        }
                        break;
                    // JPK_KR_PD variant 1 is the only printable one and uses report file
                    // JPK_KR_PD_v1-1.
                    case "JPK_KR_PD":
                        if (fi.Wersja == "1")
                        {
                            var jpk_kr_pd_1 = new lanroVio.XmlSerializer<JPK_KR_PD.JPK_KR_PD_1>().Deserialize(stringReader) as JPK_KR_PD.JPK_KR_PD_1;
                            f_PrintFR.ObjectType = typeof(List<JPK_KR_PD.JPK_KR_PD_1>);
                            f_PrintFR.ObjectToPrint = new List<JPK_KR_PD.JPK_KR_PD_1> { jpk_kr_pd_1 };
                            f_PrintFR.ReportFileName = "JPK_KR_PD_v1-1";
                            Nalezy2Now = true;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
                return;
            }

            // Set by every branch that prepared a report; the window gets its MDI parent only on
            // this path.
            if (Nalezy2Now)
            {
                f_PrintFR.MdiParent = this.MdiParent;
                f_PrintFR.Show();
            }
            else
            {
                MessageBox.Show("Wersja wydruku z XML nie jest obsługiwana dla tej wersji formularza", "Uwaga");
            }
        }
        
        /// <summary>
        /// Prints the sales and purchase register of a JPK_V7 row; other kinds return at once. It
        /// loads the row's XML and deserializes it by variant and by the row's Typ, as PrintIt
        /// does. The window is shown only when the file has a sales part with a control element and
        /// at least one row, or a purchase part with the same. A file with neither, a form code
        /// other than JPK_VAT, or an unmatched variant ends with no window and no message.
        /// </summary>
        private void PrintIt2()
        {
            if (_typSpr != typSpr.JPK_V7)
            {
                return;
            }

            var curr = bs.Current as DataRowView;
            if (curr == null)
                return;

            var ID = (int)curr["ID"];

            FRPrintingForm.F_PrintFR f_PrintFR = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (f_PrintFR != null)
                f_PrintFR.Close();

            // Any print window that was open has been closed above, so this one replaces it.
            f_PrintFR = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_EwidencjaV7);
            // Appends to the caption the print window sets for itself rather than replacing it.
            f_PrintFR.Text += "    Deklaracja JPK-V7 - ewidencja ";
            f_PrintFR.ReportFriendlyName = "EwidencjaV7";

            // The MDI parent is set only when the window is shown, because any of the early
            // returns below leave the window unshown.
            
            string XMLString = (CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Zawartosc FROM tblDeklaracje WHERE ID={0}", ID)) as string) ?? string.Empty;

            try
            {
                xmlDoc.LoadXml(XMLString);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
                return;
            }

            var stringReader = new System.IO.StringReader(XMLString);

            var fi = GetInfoAboutXMLDoc();

            // Compared in upper case, so a lower-case code in the file also passes.
            if (fi.KodFormularza.ToUpper() != "JPK_VAT")
                return;

            var Nalezy2Now = false;
            
            switch (fi.Wersja)
            {
                case "1":
                    if ((string)curr["Typ"] == "JPK_V7M")
                    {
                        var jpk_v7m_v1 = new lanroVio.XmlSerializer<JPK_V7M_1.JPK_V7M>().Deserialize(stringReader) as JPK_V7M_1.JPK_V7M;
                        // Example: a file with ZakupCtrl and two ZakupWiersz rows but no
                        // SprzedazCtrl passes through the second half of the test. A file with
                        // SprzedazCtrl but an empty SprzedazWiersz list and no purchase part does
                        // not pass.
                        if ((jpk_v7m_v1.Ewidencja.SprzedazCtrl != null && jpk_v7m_v1.Ewidencja.SprzedazWiersz != null && jpk_v7m_v1.Ewidencja.SprzedazWiersz.Count > 0)
                            ||
                            (jpk_v7m_v1.Ewidencja.ZakupCtrl != null && jpk_v7m_v1.Ewidencja.ZakupWiersz != null && jpk_v7m_v1.Ewidencja.ZakupWiersz.Count > 0))
                        {
                            f_PrintFR.ObjectType = typeof(List<JPK_V7M_1.JPK_V7M>);
                            f_PrintFR.ObjectToPrint = new List<JPK_V7M_1.JPK_V7M> { jpk_v7m_v1 };
                            f_PrintFR.ReportFileName = "Ewidencja_V71";
                            Nalezy2Now = true;
                        }
                    }
                    else
                    {
                        var jpk_v7k_v1 = new lanroVio.XmlSerializer<JPK_V7M_1.JPK_V7K>().Deserialize(stringReader) as JPK_V7M_1.JPK_V7K;
                        if ((jpk_v7k_v1.Ewidencja.SprzedazCtrl != null && jpk_v7k_v1.Ewidencja.SprzedazWiersz != null && jpk_v7k_v1.Ewidencja.SprzedazWiersz.Count > 0)
                            ||
                            (jpk_v7k_v1.Ewidencja.ZakupCtrl != null && jpk_v7k_v1.Ewidencja.ZakupWiersz != null && jpk_v7k_v1.Ewidencja.ZakupWiersz.Count > 0))
                        {
                            f_PrintFR.ObjectType = typeof(List<JPK_V7M_1.JPK_V7K>);
                            f_PrintFR.ObjectToPrint = new List<JPK_V7M_1.JPK_V7K> { jpk_v7k_v1 };
                            f_PrintFR.ReportFileName = "Ewidencja_V71";
                            Nalezy2Now = true;
                        }
                    }
                    break;
                case "2":
                    if ((string)curr["Typ"] == "JPK_V7M")
                    {
                        var jpk_v7m_v2 = new lanroVio.XmlSerializer<JPK_V7M_2.JPK_V7M>().Deserialize(stringReader) as JPK_V7M_2.JPK_V7M;
                        if ((jpk_v7m_v2.Ewidencja.SprzedazCtrl != null && jpk_v7m_v2.Ewidencja.SprzedazWiersz != null && jpk_v7m_v2.Ewidencja.SprzedazWiersz.Count > 0)
                            ||
                            (jpk_v7m_v2.Ewidencja.ZakupCtrl != null && jpk_v7m_v2.Ewidencja.ZakupWiersz != null && jpk_v7m_v2.Ewidencja.ZakupWiersz.Count > 0))
                        {
                            f_PrintFR.ObjectType = typeof(List<JPK_V7M_2.JPK_V7M>);
                            f_PrintFR.ObjectToPrint = new List<JPK_V7M_2.JPK_V7M> { jpk_v7m_v2 };
                            f_PrintFR.ReportFileName = "Ewidencja_V72";
                            Nalezy2Now = true;
                        }
                    }
                    else
                    {
                        var jpk_v7k_v2 = new lanroVio.XmlSerializer<JPK_V7M_2.JPK_V7K>().Deserialize(stringReader) as JPK_V7M_2.JPK_V7K;
                        if ((jpk_v7k_v2.Ewidencja.SprzedazCtrl != null && jpk_v7k_v2.Ewidencja.SprzedazWiersz != null && jpk_v7k_v2.Ewidencja.SprzedazWiersz.Count > 0)
                            ||
                            (jpk_v7k_v2.Ewidencja.ZakupCtrl != null && jpk_v7k_v2.Ewidencja.ZakupWiersz != null && jpk_v7k_v2.Ewidencja.ZakupWiersz.Count > 0))
                        {
                            f_PrintFR.ObjectType = typeof(List<JPK_V7M_2.JPK_V7K>);
                            f_PrintFR.ObjectToPrint = new List<JPK_V7M_2.JPK_V7K> { jpk_v7k_v2 };
                            f_PrintFR.ReportFileName = "Ewidencja_V72";
                            Nalezy2Now = true;
                        }
                    }
                    break;
                case "3":
                    if ((string)curr["Typ"] == "JPK_V7M")
                    {
                        var jpk_v7m_v3 = new lanroVio.XmlSerializer<JPK_V7M_3.JPK_V7M>().Deserialize(stringReader) as JPK_V7M_3.JPK_V7M;
                        if ((jpk_v7m_v3.Ewidencja.SprzedazCtrl != null && jpk_v7m_v3.Ewidencja.SprzedazWiersz != null && jpk_v7m_v3.Ewidencja.SprzedazWiersz.Count > 0)
                            ||
                            (jpk_v7m_v3.Ewidencja.ZakupCtrl != null && jpk_v7m_v3.Ewidencja.ZakupWiersz != null && jpk_v7m_v3.Ewidencja.ZakupWiersz.Count > 0))
                        {
                            f_PrintFR.ObjectType = typeof(List<JPK_V7M_3.JPK_V7M>);
                            f_PrintFR.ObjectToPrint = new List<JPK_V7M_3.JPK_V7M> { jpk_v7m_v3 };
                            f_PrintFR.ReportFileName = "Ewidencja_V73";
                            Nalezy2Now = true;
                        }
                    }
                    else
                    {
                        var jpk_v7k_v3 = new lanroVio.XmlSerializer<JPK_V7M_3.JPK_V7K>().Deserialize(stringReader) as JPK_V7M_3.JPK_V7K;
                        if ((jpk_v7k_v3.Ewidencja.SprzedazCtrl != null && jpk_v7k_v3.Ewidencja.SprzedazWiersz != null && jpk_v7k_v3.Ewidencja.SprzedazWiersz.Count > 0)
                            ||
                            (jpk_v7k_v3.Ewidencja.ZakupCtrl != null && jpk_v7k_v3.Ewidencja.ZakupWiersz != null && jpk_v7k_v3.Ewidencja.ZakupWiersz.Count > 0))
                        {
                            f_PrintFR.ObjectType = typeof(List<JPK_V7M_3.JPK_V7K>);
                            f_PrintFR.ObjectToPrint = new List<JPK_V7M_3.JPK_V7K> { jpk_v7k_v3 };
                            f_PrintFR.ReportFileName = "Ewidencja_V73";
                            Nalezy2Now = true;
                        }
                    }
                    break;
            }

            if (Nalezy2Now)
            { 
                // The report also receives the row ID and the current unit value, and both are set
                // before Show.
                f_PrintFR.CurrID = Convert.ToInt32(curr["ID"]);
                f_PrintFR.CurrJK = _JK;
                f_PrintFR.MdiParent = this.MdiParent;
                f_PrintFR.Show();
            }

        }
        
        /// <summary>
        /// Runs the send dialog for the current row, then reloads on the same ID so the grid shows
        /// whatever RefID, Status and UPO the dialog wrote. Both the send and the get-UPO buttons
        /// come here. An error from the dialog shows a message and skips the reload.
        /// </summary>
        private void KomunikacjaZMF()
        {
            if (bs.Current == null)
                return;
            // The cast assumes the current item is a DataRowView, which holds while bs is bound to
            // dt.
            int _ID = (int)((DataRowView)bs.Current)["ID"];
            var cs = CommonInfo.ConnectionString;
            var modul = CommonInfo.ModuleName;

            try
            {
                // Shown sets only "D" or "J", so Vat7 and VatUE pass 1 and the JPK kinds pass 2.
                using (JPKGate.F_SendStart f_SendStart = new JPKGate.F_SendStart(_ID, _typDok == "D" ? (byte)1 : (byte)2, CommonInfo.ModuleName, CommonInfo.LoginName, cs))
                {
                    f_SendStart.ShowDialog();
                    LoadData(_ID);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
            }
            finally
            {
                // F_SendStart names the core's module P88-JPK for its licence and files; this program's own comes back.
                CommonInfo.ModuleName = modul;
            }
        }

        /// <summary>
        /// Fills cbJedn with the units the login may use and selects the current one. User logins
        /// see only fksJednKalk entries with TypJK 0 that have an access row with Dostep 1 for this
        /// login and module. Other login types see every entry with TypJK 0. Runs from Load, before
        /// Shown starts the first LoadData.
        /// </summary>
        private void Slowniki()
        {
            dtJedn = new DataTable();

            var SQLSelectJedn = "SELECT ";
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                // Login and module names go inside quoted SQL literals, so single quotes are
                // doubled, turning a'b into a''b. ISNULL(A.Dostep, 0)=1 drops entries with no
                // access row, because the LEFT JOIN gives NULL for them.
                SQLSelectJedn += string.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE Ma.TypJK=0 AND ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", (CommonInfo.LoginName ?? string.Empty).Replace("'", "''"), (CommonInfo.ModuleName ?? string.Empty).Replace("'", "''"));
            }
            else
            {
                SQLSelectJedn += " JK,Nazwa FROM fksJednKalk WHERE TypJK=0 ORDER BY Nazwa,JK";
            }

            dtJedn = CommonInfo.OpenSQLDataTable(SQLSelectJedn, false);

            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // Any SelectedIndexChanged raised by this assignment is ignored, because
            // cbJedn_SelectedIndexChanged acts only while the combo has focus.
            cbJedn.SelectedValue = _JK;
        }

        /// <summary>
        /// Deletes the current row after the same UPO and status checks as Edit and a Yes/No
        /// confirmation. RemoveCurrent marks the row deleted in dt, and SaveData sends it through
        /// the adapter's DELETE by ID and then reloads.
        /// </summary>
        private void DeleteIt()
        {
            if (!btnDelete.Enabled)
                return;

            if (bs.Current == null)
                return;

            if (((DataRowView)bs.Current)["UPO"] != DBNull.Value)
            {
                MessageBox.Show("Plik został wysłany i odebrany, nie można usunąć");
                return;
            }

            if (((DataRowView)bs.Current)["RefID"] != DBNull.Value)
            {
                int status = 0;
                try
                {
                    status = Convert.ToInt32(((DataRowView)bs.Current)["Status"]);
                }
                catch { status = 0; }

                if (status < 199 || status > 400)
                {
                    MessageBox.Show("Plik został wysłany, status nie pozwala na usunięcie");
                    return;
                }
            }

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                bs.RemoveCurrent();
                SaveData();
            }
        }

        /// <summary>
        /// Reloads and returns to the same row. The current ID is kept, or -1 if there is no row or
        /// it cannot be converted, and LoadData moves to it if it still exists.
        /// </summary>
        private void RefreshIt()
        {
            int id = -1;
            if (bs.Current != null)
            {
                try
                {
                    id = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
                }
                catch { }
            }
            LoadData(id);
        }

        /// <summary>
        /// Lets the user build a filter on DataW, Typ, Cel and Okres and puts the result into
        /// bs.Filter. LoadData replaces bs, so the filter lasts only until the next reload.
        /// </summary>
        private void FilterIt()
        {

            var fd = FilterDefinition.Builder().AddDate("DataW", "Data wyg.")
                                               .AddString("Typ", "Typ")
                                               .AddNumber("Cel", "Cel")
                                               .AddString("Okres", "Okres");

            // The builder window opens 20 pixels right of and below this form's top-left corner,
            // with Typ as its first field.
            using (var F = new F_FilterBuilderForm(fd)
            {
                DefaultField = "Typ",
                Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20)
            })
            {
                F.ShowDialog();

                bs.Filter = F.GetFiter();
            }
        }
        

        //------------------ zdarzenia -------------------------------------------

        private void bs_CurrentItemChanged(object sender, EventArgs e)
        {
            // Recomputes the toolbar from the current row. For a login the "P" right does not
            // restrict: sending needs XML content and no RefID, fetching UPO needs a RefID and no
            // UPO, and deleting needs no UPO. Example: RefID set and UPO null give send off, get
            // UPO on and delete on. Restricted logins keep the disabled state set in Shown.
            if (bs.Current != null)
            {
                // XMLZawartosc is computed in the query as 'Tak' or 'Nie', and the upper-case
                // compare makes 'Tak' true.
                bool isXML = Convert.ToString(((DataRowView)bs.Current)["XMLZawartosc"]).ToUpper() == "TAK";
                string refID = ((DataRowView)bs.Current)["RefID"] == DBNull.Value ? string.Empty : Convert.ToString(((DataRowView)bs.Current)["RefID"]);
                string upo = ((DataRowView)bs.Current)["UPO"] == DBNull.Value ? string.Empty : Convert.ToString(((DataRowView)bs.Current)["UPO"]);

                if (!CommonInfo.LoginHasAppsRights("P", true, false))
                {
                    // This uses the XML state of the current row.
                    btnSendToGate.Enabled = isXML && refID == string.Empty;
                    btnGetUPO.Enabled = refID != string.Empty && upo == string.Empty;
                    btnDelete.Enabled = upo == string.Empty && bs.Count > 0;
                }

                btnXMLView.Enabled = isXML;

                // Validation and summary follow the XML preview state through the chained
                // assignment.
                btnCheckXML.Enabled = 
                btnGetSummaryInfo.Enabled = btnXMLView.Enabled;
                
                btnPrint_UPO.Enabled = upo != string.Empty;
            }
        }

        /// <summary>
        /// Reads the header of the document last loaded into xmlDoc. Elements are found by
        /// qualified tag name anywhere in the tree, taking the first match. When KodFormularza is
        /// absent, an empty struct comes back with every field null.
        /// </summary>
        private XMLDocInfo GetInfoAboutXMLDoc()
        {
            var xmlDocInfo = new XMLDocInfo();

            // Callers reach this only after LoadXml succeeded, so the document has a root.
            var root = xmlDoc.DocumentElement;
            string prefix = "";
            // Example: a root named tns:X gives the prefix "tns:", and the lookups below use
            // "tns:KodFormularza" and the like; an unprefixed root leaves the names bare.
            if (root.Prefix != "")
                prefix = root.Prefix + ":";

            var list = xmlDoc.GetElementsByTagName(prefix + "KodFormularza");
            if (list.Count > 0)
            {
                xmlDocInfo.KodFormularza = list[0].InnerText;
                // JPK files are read for a date range; other forms are read for year with month or
                // quarter.
                if (xmlDocInfo.KodFormularza.Contains("JPK"))
                {
                    list = xmlDoc.GetElementsByTagName(prefix + "DataOd");
                    if (list.Count > 0)
                    {
                        xmlDocInfo.DataOd = list[0].InnerText;
                    }
                    list = xmlDoc.GetElementsByTagName(prefix + "DataDo");
                    if (list.Count > 0)
                    {
                        xmlDocInfo.DataDo = list[0].InnerText;
                    }
                }
                else
                {
                    list = xmlDoc.GetElementsByTagName(prefix + "Rok");
                    if (list.Count > 0)
                    {
                        xmlDocInfo.Rok = list[0].InnerText;
                    }
                    list = xmlDoc.GetElementsByTagName(prefix + "Miesiac");
                    if (list.Count > 0)
                        xmlDocInfo.Miesiac = list[0].InnerText;
                    list = xmlDoc.GetElementsByTagName(prefix + "Kwartal");
                    if (list.Count > 0)
                        xmlDocInfo.Kwartal = list[0].InnerText;
                }
                // A missing WariantFormularza gives "0", which matches no case in PrintIt or
                // PrintIt2.
                list = xmlDoc.GetElementsByTagName(prefix + "WariantFormularza");
                if (list.Count > 0)
                {
                    xmlDocInfo.Wersja = list[0].InnerText;
                }
                else
                    xmlDocInfo.Wersja = "0";
                
                // Cel defaults to "1" when CelZlozenia is missing.
                list = xmlDoc.GetElementsByTagName(prefix + "CelZlozenia");
                if (list.Count > 0)
                {
                    xmlDocInfo.Cel = list[0].InnerText;
                }
                else
                    xmlDocInfo.Cel = "1";

                // Searches Podmiot1's children. A child with exactly one child node is taken if
                // its name contains NIP; a child with more child nodes has its own children
                // searched one level down.
                list = xmlDoc.GetElementsByTagName(prefix + "Podmiot1");
                if (list.Count > 0)
                {
                    foreach (XmlNode item in list[0])
                    {
                        if (item.ChildNodes.Count == 1)
                        {
                            if (item.Name.Contains("NIP"))
                            {
                                xmlDocInfo.NIP = item.InnerText;
                                break;
                            }
                        }
                        else
                            foreach (XmlElement item1 in item)
                            {
                                if (item1.Name.Contains("NIP"))
                                {
                                    xmlDocInfo.NIP = item1.InnerText;
                                    break;
                                }
                            }
                    }
                }
                // Starts empty so the Equals calls in PrintIt never see null.
                xmlDocInfo.WersjaSchemy = string.Empty;
                list = xmlDoc.GetElementsByTagName(prefix + "KodFormularza");
                if (list.Count > 0)
                {
                    // The schema version comes from the wersjaSchemy attribute of the first
                    // KodFormularza element.
                    if (list[0].Attributes["kodSystemowy"].Value.Contains("V7"))
                        xmlDocInfo.WersjaSchemy = list[0].Attributes["wersjaSchemy"].Value;
                    else
                        xmlDocInfo.WersjaSchemy = list[0].Attributes["wersjaSchemy"].Value;
                }
            }
            return xmlDocInfo;
        }

        //------------------- funkcje -----------------------------------------
        public void LoadData(int ID)
        {
            // Reloads the grid for the current unit and kind and, for an ID of 0 or more, moves to
            // that row. Each call builds a new DataTable, BindingSource and adapter and hooks
            // bs_CurrentItemChanged to the new source. It then rebinds the grid and navigator,
            // sorts by DataW descending and refreshes the toolbar. The form is disabled and a
            // progress window is shown while the query runs.
            Enabled = false;
            using (var PF = new F_ProgressForm
            {
                HideProgressBar = true,
                InfoMsg = "Ładowanie danych",
                StepMsg = ".. czekaj .."
            })
            {
                PF.Show();
                PF.Refresh();
                bs = new BindingSource();
                dt = new DataTable();

                try
                {
                    // Str becomes the Typ condition and CelN the SQL for the CelN column; CelN
                    // stays the literal '' except for JPK_V7.
                    var Str = "";
                    var CelN = "''";

                    switch (_typSpr)
                    {
                        case typSpr.Vat7:
                            // Matches the first five characters, so both VAT-7 and VAT-7K rows
                            // appear.
                            Str = "Substring(Typ,1,5)='VAT-7'";
                            break;
                        case typSpr.VatUE:
                            // Each spelling is matched by its own prefix length: VATUE and VATUEK
                            // by five characters, VAT-UE and VAT-UEK by six.
                            Str = "(Substring(Typ,1,5)='VATUE') OR (Substring(Typ,1,6)='VAT-UE')";
                            break;
                        case typSpr.VIUDO:
                            Str = "(Substring(Typ,1,5)='VIUDO') OR (Substring(Typ,1,6)='VIU-DO')";
                            break;
                        case typSpr.JPKVat:
                            Str = "(Typ='JPK_VAT')";
                            break;
                        case typSpr.JPK_V7:
                            Str = "(Substring(Typ,1,6)='JPK_V7')";
                            // Cel 1 maps to 'złozenie', and 21 and 22 each get their own text; any
                            // other value, NULL included, falls to the ELSE text. Example: Cel 22
                            // shows 'korekta cz.deklaracyjnej'.
                            CelN = @"CASE WHEN Cel=1 THEN 'złozenie' WHEN Cel=21 THEN 'korekta cz.ewidencyjnej' WHEN Cel=22 THEN 'korekta cz.deklaracyjnej' ELSE 'korekta całości' END";
                            break;
                        case typSpr.JPK_KR:
                            Str = "(Typ='JPK_KR')";
                            break;
                        case typSpr.JPK_KR_PD:
                            Str = "(Typ='JPK_KR_PD')";
                            break;
                        case typSpr.JPK_WB:
                            Str = "(Typ='JPK_WB')";
                            break;
                        default:
                            // Reached only for BezWyboru, and compares Typ with the whole _typ
                            // text.
                            Str = @"Typ = '" + _typ + "'";
                            break;
                    }

                    // Values are formatted into the text: _JK as a number, and _modul and _typDok
                    // inside quotes. Rows come ordered by Okres, then Typ descending, but the grid
                    // re-sorts them below.
                    var sql = string.Format(@"select ID, Modul, JK, DataW, Typ, Wersja, Cel, CelN={0},
                Okres, Plik, ZawartoscUPO, WersjaB, Status, RefID, UPO, TypDok, XMLZawartosc = CASE WHEN ISNULL(Zawartosc,'')='' THEN 'Nie' ELSE 'Tak' END, Aktualizacja, Uzytkownik 
                from tblDeklaracje WHERE (Modul = '{1}') AND (JK={2}) AND (TypDok='{3}') AND ({4}) ORDER BY Okres, Typ DESC", CelN, _modul, _JK, _typDok, Str);
                    var sqlCmd = new SqlCommand(sql, CommonInfo.Conn);
                    da = new SqlDataAdapter(sqlCmd);
                    // AddWithKey also loads the table's primary key into dt.
                    da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                    // Only a DELETE is defined, so removals are the one kind of change SaveData
                    // can write. The ID parameter takes its value from the row's ID column.
                    var cmdDel = new SqlCommand("DELETE FROM tblDeklaracje WHERE ID=@ID", CommonInfo.Conn);
                    var p = "ID";
                    cmdDel.Parameters.Add(new SqlParameter("@" + p, SqlDbType.Int));
                    cmdDel.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                    cmdDel.Parameters["@" + p].SourceColumn = p;
                    da.DeleteCommand = cmdDel;

                    da.Fill(dt);
                    bs.DataSource = dt;
                }
                catch (SqlException e)
                {
                    // On a SQL error the message is shown and bs stays without a data source, so
                    // the grid comes up empty.
                    MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The handler is attached to each new BindingSource. The explicit call at the end
                // refreshes the toolbar even when the position does not change.
                bs.CurrentItemChanged += new EventHandler(bs_CurrentItemChanged);

                dgMain.DataSource = bs;
                bindingNavi.BindingSource = bs;

                // Sorting runs on the grid column after the data is bound, so it overrides the
                // query's ORDER BY.
                dgMain.Sort(dgcDataW, System.ComponentModel.ListSortDirection.Descending);

                if (ID >= 0)
                {
                    // Find searches the ID column and returns -1 when the row is gone, which
                    // leaves the position unchanged.
                    var i = bs.Find("ID", ID);
                    
                    if (i >= 0)
                        bs.Position = i;
                }

                // Re-enabled before the toolbar refresh below, which reads the new current row.
                Enabled = true;

                PF.Close();

                bs_CurrentItemChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Validates the form, ends pending edits and writes dt through the adapter from the last
        /// LoadData, then reloads with no row chosen. A SQL error shows as a message and skips the
        /// reload.
        /// </summary>
        public void SaveData()
        {
            try
            {
                if (Validate())
                {
                    bs.EndEdit();
                    da.Update(dt);
                    LoadData(-1);
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }


        //------------------------- obsługa zdarzeń z menu i paska narzędzi ---

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Add();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }
        /// <summary>
        /// Bound to the register menu item, which Shown makes visible only for JPK_V7.
        /// </summary>
        private void btnPrint2_Click(object sender, EventArgs e)
        {
            PrintIt2();
        }
        
        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }
        
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain,null,false,true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        /// <summary>
        /// Opens the merge dialog for a JPK_V7 row after the same UPO and status checks as Edit. It
        /// returns unless btnEdit is enabled, so restricted logins and kinds whose edit button
        /// Shown disables cannot merge. Other kinds return after the checks without a dialog.
        /// </summary>
        private void btnScal_Click(object sender, EventArgs e)
        {
            if (!btnEdit.Enabled)
                return;

            var curr = bs.Current as DataRowView;
            if (curr == null)
                return;

            if (curr["UPO"] != DBNull.Value)
            {
                System.Windows.Forms.MessageBox.Show("Plik został wysłany i odebrany, nie można zmieniać");
                return;
            }

            if (curr["RefID"] != DBNull.Value)
            {
                int status = 0;
                try
                {
                    status = Convert.ToInt32(curr["Status"]);
                }
                catch { status = 0; }

                if (status < 199 || status > 400)
                {
                    System.Windows.Forms.MessageBox.Show("Plik został wysłany, status nie pozwala na zmiany");
                    return;
                }
            }

            int ID = (int)curr["ID"];

            if (_typSpr == typSpr.JPK_V7)
            {
                using (F_JPK_V7_Scal f_Scal = new F_JPK_V7_Scal(ID))
                {
                    if (f_Scal.ShowDialog() == DialogResult.OK)
                    {
                        LoadData(ID);
                    }
                }
            }

        }

        //--------------------- zdarzenia z interfejsu ------------------------
        private void F_SprXML_Load(object sender, EventArgs e)
        {
            // Runs before Shown, so cbJedn is filled before the first LoadData. 50 pixels matches
            // the panel's minimum height.
            panTopInfo.Height = 50;
            Slowniki();
        }

        private void F_SprXML_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this window also closes the algorithm windows btnAlg may have opened, found
            // by form name.
            frmSettings.SaveSettings(this);

            var F = CommonInfo.FindFormOpen("F_Vat7Alg");

            if (F != null)
                F.Close();

            F = CommonInfo.FindFormOpen("F_JPK_V7_Alg");

            if (F != null && F is Form form)
                form.Close();
        }

        private void F_SprXML_Shown(object sender, EventArgs e)
        {
            // Applies the stored settings, then sets the caption, _typDok, _typ and per-kind
            // controls, then disables editing for restricted logins, and only then loads, because
            // LoadData reads _typDok. Column indexes follow the designer order: 3 is dgcCel, 4 is
            // dgcCelN and 5 is dgcOkres. So JPK_V7 swaps the numeric Cel for the CelN text, and
            // JPKVat widens Okres to 200.
            frmSettings.ApplySettings(this);

            switch (_typSpr)
            {
                case typSpr.Vat7:
                    this.Text = "VAT-7";
                    _typDok = "D";
                    _typ = "VAT-7";
                    break;
                case typSpr.VatUE:
                    this.Text = "VAT-UE";
                    _typDok = "D";
                    _typ = "VATUE";
                    // btnAlg has no branch for VatUE, so its button is disabled.
                    btnAlg.Enabled = false;
                    break;
                case typSpr.JPKVat:
                    this.Text = "JPK-VAT";
                    _typDok = "J";
                    _typ = "JPK-VAT";
                    btnEdit.Enabled = false;
                    dgMain.Columns[5].Width = 200;
                    break;
                case typSpr.JPK_V7:
                    this.Text = "JPK-V7";
                    _typDok = "J";
                    _typ = "JPK-V7";
                    dgMain.Columns[3].Visible = false;
                    dgMain.Columns[4].Visible = true;
                    btnPrint2.Visible = true;
                    break;
                case typSpr.JPK_KR:
                    this.Text = "JPK-KR";
                    _typDok = "J";
                    _typ = "JPK-KR";
                    btnEdit.Enabled = false;
                    dgcOkres.Width = 200;
                    break;
                case typSpr.JPK_KR_PD:
                    this.Text = "JPK-KR-PD";
                    _typDok = "J";
                    _typ = "JPK-KR-PD";
                    btnEdit.Enabled = false;
                    dgcOkres.Width = 200;
                    break;
                case typSpr.JPK_WB:
                    this.Text = "JPK-WB";
                    _typDok = "J";
                    _typ = "JPK-WB";
                    btnEdit.Enabled = false;
                    dgcOkres.Width = 200;
                    break;
            } //switch Text

            // A true result from this rights check switches off every editing and sending button,
            // and Nalicz repeats the same rule.
            if (CommonInfo.LoginHasAppsRights("P", true, false))
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSendToGate.Enabled = false;
                btnGetUPO.Enabled = false;
            }

            LoadData(-1);
        }

        /// <summary>
        /// Handles shortcuts before the grid does, because the designer sets KeyPreview. Keys found
        /// in Parametry.accelHash run the matching action and are marked handled, and each action
        /// checks its own button state. Enter is swallowed and Escape closes the window.
        /// </summary>
        private void F_SprXML_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey A = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(A))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        Add();
                        break;
                    case Accelerators.Edit:
                        Edit();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Search:
                        SearchIt1();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                } //switch (Akcelerator)
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
        }

        /// <summary>
        /// A right click moves the current cell to the clicked cell, so actions started afterwards
        /// use that row. Header clicks, which have index -1, are ignored.
        /// </summary>
        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)
            {
                DataGridViewCell c = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgMain.CurrentCell = c;
                dgMain.PointToClient(Cursor.Position);
            }
        }

        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only to changes the user makes in the combo; changes made in Slowniki happen
            // without focus.
            if (cbJedn.Focused)
                Nalicz();
        }

        /// <summary>
        /// Switches to the unit picked in cbJedn and reloads when it differs from _JK; picking the
        /// same value does nothing. The editing buttons are reset from the login's rights, because
        /// the previous row state no longer applies.
        /// </summary>
        private void Nalicz()
        {
            // SelectedValue is unboxed as short, so the JK column has to come back as a 16-bit
            // integer or this cast throws.
            var _jk = (short)cbJedn.SelectedValue;

            if (_JK != _jk)
            {
                _JK = _jk;
                if (CommonInfo.LoginHasAppsRights("P", true, false))
                {
                    btnAdd.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                else
                {
                    btnAdd.Enabled = true;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                }
                LoadData(-1);
            }
        }

        private void F_SprXML_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the current row's XML to a file the user picks and offers to open it in the XML
        /// viewer. The suggested name is Typ followed by Okres and .xml, passed through
        /// GetSafeFileName. A row without content only gets a message.
        /// </summary>
        private void btnEksportuj_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                var sfd = new SaveFileDialog { DefaultExt = "xml", InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) };
                var curr = bs.Current as DataRowView;
                string filename = CommonInfo.GetSafeFileName((string)curr["Typ"] + (string)curr["Okres"] + ".xml");
                sfd.FileName = filename;
                string XMLString = (CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Zawartosc FROM tblDeklaracje WHERE ID={0}", Convert.ToInt32(curr["ID"]))) as string) ?? string.Empty;
                if (XMLString != string.Empty)
                {
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        filename = sfd.FileName;
                        try
                        {
                            // WriteAllText with Encoding.UTF8 writes a byte order mark at the
                            // start of the file.
                            System.IO.File.WriteAllText(filename, XMLString, System.Text.Encoding.UTF8);

                            if (MessageBox.Show("Czy chcesz podejrzeć zapisany plik?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                var f_XMLView = CommonInfo.FindFormOpen<TorsaTec.F_XMLView>();
                                if (f_XMLView != null)
                                    f_XMLView.Close();
                                // The new viewer replaces any viewer already open and shares this
                                // window's MDI parent.
                                f_XMLView = new TorsaTec.F_XMLView(filename, true) { MdiParent = MdiParent };
                                f_XMLView.Show();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Błąd: " + ex.Message, "Błąd");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Nie ma zawartości XML w bazie");
                }
            }
        }

        /// <summary>
        /// Writes the XML to a temp file named from Typ plus a new GUID, so each preview gets its
        /// own file. It opens that file in the viewer in place of any open one. A row without
        /// content does nothing.
        /// </summary>
        private void btnXMLView_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                var curr = bs.Current as DataRowView;
                string filename = Path.Combine(Path.GetTempPath(), (string)curr["Typ"] + Guid.NewGuid().ToString() + ".xml");
                string XMLString = (CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Zawartosc FROM tblDeklaracje WHERE ID={0}", Convert.ToInt32(curr["ID"]))) as string) ?? string.Empty;
                if (XMLString != string.Empty)
                {
                    try
                    {
                        System.IO.File.WriteAllText(filename, XMLString, System.Text.Encoding.UTF8);
                        var f_XMLView = CommonInfo.FindFormOpen<TorsaTec.F_XMLView>();
                        if (f_XMLView != null)
                            f_XMLView.Close();
                        f_XMLView = new TorsaTec.F_XMLView(filename, false) { MdiParent = MdiParent };
                        f_XMLView.Show();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Błąd: " + ex.Message, "Błąd");
                    }
                }
            }
        }

        /// <summary>
        /// Opens the algorithm window for the current kind, or brings an open one to the front. For
        /// Vat7 it passes "7K" or "7" with the row's Wersja, or an empty string and 0 when the row
        /// is missing or another Typ. JPKVat passes "7" and 20, and JPK_V7 passes version 0; other
        /// kinds open nothing.
        /// </summary>
        private void btnAlg_Click(object sender, EventArgs e)
        {
            if (_typSpr == typSpr.Vat7)
            {
                var f_Vat7Alg = CommonInfo.FindFormOpen("F_Vat7Alg");
                if (f_Vat7Alg == null)
                {
                    string vt7 = string.Empty;
                    byte wersja = 0;
                    var curr = bs.Current as DataRowView;
                    if (curr != null)
                    {
                        if ((string)curr["Typ"] == "VAT-7K")
                        {
                            vt7 = "7K";
                            // Wersja is unboxed as byte here, as in Edit.
                            wersja = (byte)curr["Wersja"];
                        }
                        else if ((string)curr["Typ"] == "VAT-7")
                        {
                            vt7 = "7";
                            wersja = (byte)curr["Wersja"];
                        }
                    }
                    
                    f_Vat7Alg = new F_Vat7Alg(_JK, vt7, wersja) { MdiParent = MdiParent };
                    f_Vat7Alg.Show();
                }
                f_Vat7Alg.BringToFront();
            }
            if (_typSpr == typSpr.JPKVat)
            {
                var f_Vat7Alg = CommonInfo.FindFormOpen("F_Vat7Alg");
                if (f_Vat7Alg == null)
                {
                    string vt7 = "7";
                    byte wersja = 20;

                    f_Vat7Alg = new F_Vat7Alg(_JK, vt7, wersja) { MdiParent = MdiParent };
                    f_Vat7Alg.Show();
                }
                f_Vat7Alg.BringToFront();
            }
            if (_typSpr == typSpr.JPK_V7)
            {
                var f_JPK_V7Alg = CommonInfo.FindFormOpen("F_JPK_V7_Alg");
                if (f_JPK_V7Alg == null)
                {
                    byte Wersja = 0;

                    f_JPK_V7Alg = new F_JPK_V7_Alg(_JK, Wersja) { MdiParent = MdiParent };
                    f_JPK_V7Alg.Show();
                }
                f_JPK_V7Alg.BringToFront();
            }
        }

        /// <summary>
        /// Shows the summary dialog for a JPKVat or JPK_V7 row with content. JPK_V7 also passes the
        /// row's Typ, and JPKVat passes an empty string. Other kinds and empty content do nothing.
        /// </summary>
        private void btnGetSummaryInfo_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                if (_typSpr == typSpr.JPKVat)
                {
                    var curr = bs.Current as DataRowView;
                    string XMLString = (CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Zawartosc FROM tblDeklaracje WHERE ID={0}", Convert.ToInt32(curr["ID"]))) as string) ?? string.Empty;
                    
                    if (XMLString != string.Empty)
                    {
                        using (TorsaTec.F_GetInfoAboutJPK_VAT f_GetInfo = new TorsaTec.F_GetInfoAboutJPK_VAT(XMLString, ""))
                        {
                            f_GetInfo.ShowDialog();
                        }
                    }

                }
                else if (_typSpr == typSpr.JPK_V7)
                {
                    var curr = bs.Current as DataRowView;
                    string XMLString = (CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Zawartosc FROM tblDeklaracje WHERE ID={0}", Convert.ToInt32(curr["ID"]))) as string) ?? string.Empty;
                    
                    if (XMLString != string.Empty)
                    {
                        string typDek = (string)curr["Typ"];
                        using (TorsaTec.F_GetInfoAboutJPK_VAT f_GetInfo = new TorsaTec.F_GetInfoAboutJPK_VAT(XMLString, typDek))
                        {
                            f_GetInfo.ShowDialog();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the XML to a uniquely named temp file and opens the validator with it and the XSD
        /// folder from GetFilesPath, replacing any validator already open. Errors from writing or
        /// opening show as a message.
        /// </summary>
        private void btnCheckXML_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                var curr = bs.Current as DataRowView;
                string filename = Path.Combine(Path.GetTempPath(), (string)curr["Typ"] + Guid.NewGuid().ToString() + ".xml");
                string XMLString = (CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Zawartosc FROM tblDeklaracje WHERE ID={0}", Convert.ToInt32(curr["ID"]))) as string) ?? string.Empty;
                if (XMLString != string.Empty)
                {
                    try
                    {
                        System.IO.File.WriteAllText(filename, XMLString, System.Text.Encoding.UTF8);
                        var f_w = CommonInfo.FindFormOpen<P88_JPK.F_WalidatorXML>();
                        if (f_w != null)
                        {
                            f_w.Close();
                        }
                        f_w = new P88_JPK.F_WalidatorXML(filename, CommonInfo.GetFilesPath("XSD")) { MdiParent = MdiParent };
                        f_w.Show();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Błąd: " + ex.Message, "Błąd");
                    }
                }
            }
        }


        /// <summary>
        /// Send and get-UPO both run KomunikacjaZMF; they differ only in when bs_CurrentItemChanged
        /// enables them.
        /// </summary>
        private void btnSendToGate_Click(object sender, EventArgs e)
        {
            KomunikacjaZMF();
        }
        
        private void btnGetUPO_Click(object sender, EventArgs e)
        {
            KomunikacjaZMF();
        }
        
        /// <summary>
        /// Hands the current row's ZawartoscUPO text to a new print window with the UPO report set,
        /// replacing any open print window. A null value becomes an empty string.
        /// </summary>
        private void btnPrint_UPO_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                FRPrintingForm.F_PrintFR f_PrintFR = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (f_PrintFR != null)
                    f_PrintFR.Close();
                f_PrintFR = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.UPO);
                f_PrintFR.CurrXMLstring = (CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT ZawartoscUPO FROM tblDeklaracje WHERE ID={0}", Convert.ToInt32(((DataRowView)bs.Current)["ID"]))) as string) ?? string.Empty;
                f_PrintFR.MdiParent = MdiParent;
                f_PrintFR.Show();
            }
        }

        //------------------------- projektant formularza ---------------------

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer's component container, which owns the navigator and the image
        /// list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The grid column order set here fixes the indexes Shown uses, and
        /// btnPrint2 starts hidden until Shown reveals it for JPK_V7. The grid and its columns are
        /// read-only, so rows change only through the dialogs and DeleteIt.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprXML));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.bindingNavi = new BindingNavigator(this.components);
            this.bindingNavigatorCount = new ToolStripLabel();
            this.bindingNaviMoveFirst = new ToolStripButton();
            this.sep1 = new ToolStripSeparator();
            this.bindingNaviMovePrevious = new ToolStripButton();
            this.bindingNaviPosition = new ToolStripTextBox();
            this.sep2 = new ToolStripSeparator();
            this.bindingNaviMoveNext = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.sep3 = new ToolStripSeparator();
            this.btnAdd = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnScal = new ToolStripButton();
            this.btnEksportuj = new ToolStripButton();
            this.btnXMLView = new ToolStripButton();
            this.btnCheckXML = new ToolStripButton();
            this.btnGetSummaryInfo = new ToolStripButton();
            this.btnAlg = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.btnSendToGate = new ToolStripButton();
            this.btnGetUPO = new ToolStripButton();
            this.sep6 = new ToolStripSeparator();
            this.btnFilter = new ToolStripButton();
            this.btnExportToCSV = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnPrint = new ToolStripDropDownButton();
            this.btnPrint1 = new ToolStripMenuItem();
            this.btnPrint2 = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.btnExit = new ToolStripButton();
            this.lFiltr = new ToolStripLabel();
            this.btnRefresh = new ToolStripButton();
            this.panTopInfo = new Panel();
            this.cbJedn = new gnComboBoxCtrlEx();
            this.lblMiesiac = new Label();
            this.imgList = new ImageList(this.components);
            this.dgMain = new DataGridView();
            this.dgcDataW = new DataGridViewTextBoxColumn();
            this.dgcTyp = new DataGridViewTextBoxColumn();
            this.dgcWersja = new DataGridViewTextBoxColumn();
            this.dgcCel = new DataGridViewTextBoxColumn();
            this.dgcCelN = new DataGridViewTextBoxColumn();
            this.dgcOkres = new DataGridViewTextBoxColumn();
            this.dgcStatus = new DataGridViewTextBoxColumn();
            this.dgcRefID = new DataGridViewTextBoxColumn();
            this.dgcUPO = new DataGridViewTextBoxColumn();
            this.dgcJK = new DataGridViewTextBoxColumn();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.btnPrint_UPO = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTopInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Font = new Font("Segoe UI", 12F);
            this.bindingNavi.Items.AddRange(new ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnScal,
            this.btnEksportuj,
            this.btnXMLView,
            this.btnCheckXML,
            this.btnGetSummaryInfo,
            this.btnAlg,
            this.toolStripSeparator3,
            this.btnSendToGate,
            this.btnGetUPO,
            this.sep6,
            this.btnFilter,
            this.btnExportToCSV,
            this.toolStripSeparator1,
            this.btnPrint,
            this.toolStripSeparator4,
            this.btnExit,
            this.lFiltr,
            this.btnRefresh});
            this.bindingNavi.Location = new Point(0, 55);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new Size(1197, 25);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new Size(40, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new Size(85, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new Size(6, 25);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // btnScal
            // 
            this.btnScal.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnScal.Image = ((Image)(resources.GetObject("btnScal.Image")));
            this.btnScal.ImageTransparentColor = Color.Magenta;
            this.btnScal.Name = "btnScal";
            this.btnScal.Size = new Size(23, 22);
            this.btnScal.Text = "Scal (Dołącz dodatkowy plik)";
            this.btnScal.Click += new EventHandler(this.btnScal_Click);
            // 
            // btnEksportuj
            // 
            this.btnEksportuj.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnEksportuj.Image = ((Image)(resources.GetObject("btnEksportuj.Image")));
            this.btnEksportuj.ImageTransparentColor = Color.Magenta;
            this.btnEksportuj.Name = "btnEksportuj";
            this.btnEksportuj.Size = new Size(23, 22);
            this.btnEksportuj.Text = "Wyeksportuj XML";
            this.btnEksportuj.Click += new EventHandler(this.btnEksportuj_Click);
            // 
            // btnXMLView
            // 
            this.btnXMLView.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnXMLView.Image = ((Image)(resources.GetObject("btnXMLView.Image")));
            this.btnXMLView.ImageTransparentColor = Color.Magenta;
            this.btnXMLView.Name = "btnXMLView";
            this.btnXMLView.Size = new Size(23, 22);
            this.btnXMLView.Text = "Podgląd XML";
            this.btnXMLView.Click += new EventHandler(this.btnXMLView_Click);
            // 
            // btnCheckXML
            // 
            this.btnCheckXML.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnCheckXML.Image = ((Image)(resources.GetObject("btnCheckXML.Image")));
            this.btnCheckXML.ImageTransparentColor = Color.Magenta;
            this.btnCheckXML.Name = "btnCheckXML";
            this.btnCheckXML.Size = new Size(23, 22);
            this.btnCheckXML.Text = "Sprawdź poprawność XML";
            this.btnCheckXML.Click += new EventHandler(this.btnCheckXML_Click);
            // 
            // btnGetSummaryInfo
            // 
            this.btnGetSummaryInfo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnGetSummaryInfo.Image = ((Image)(resources.GetObject("btnGetSummaryInfo.Image")));
            this.btnGetSummaryInfo.ImageTransparentColor = Color.Magenta;
            this.btnGetSummaryInfo.Name = "btnGetSummaryInfo";
            this.btnGetSummaryInfo.Size = new Size(23, 22);
            this.btnGetSummaryInfo.Text = "Sumy";
            this.btnGetSummaryInfo.Click += new EventHandler(this.btnGetSummaryInfo_Click);
            // 
            // btnAlg
            // 
            this.btnAlg.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAlg.Image = ((Image)(resources.GetObject("btnAlg.Image")));
            this.btnAlg.ImageTransparentColor = Color.Magenta;
            this.btnAlg.Name = "btnAlg";
            this.btnAlg.Size = new Size(23, 22);
            this.btnAlg.Text = "&A";
            this.btnAlg.ToolTipText = "Algorytmy przenoszenia";
            this.btnAlg.Click += new EventHandler(this.btnAlg_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            // 
            // btnSendToGate
            // 
            this.btnSendToGate.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSendToGate.Image = ((Image)(resources.GetObject("btnSendToGate.Image")));
            this.btnSendToGate.ImageTransparentColor = Color.Magenta;
            this.btnSendToGate.Name = "btnSendToGate";
            this.btnSendToGate.Size = new Size(23, 22);
            this.btnSendToGate.Text = "Wyślij na bramkę";
            this.btnSendToGate.Click += new EventHandler(this.btnSendToGate_Click);
            // 
            // btnGetUPO
            // 
            this.btnGetUPO.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnGetUPO.Image = ((Image)(resources.GetObject("btnGetUPO.Image")));
            this.btnGetUPO.ImageTransparentColor = Color.Magenta;
            this.btnGetUPO.Name = "btnGetUPO";
            this.btnGetUPO.Size = new Size(23, 22);
            this.btnGetUPO.Text = "Pobierz UPO";
            this.btnGetUPO.Click += new EventHandler(this.btnGetUPO_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new EventHandler(this.btnExportToCSV_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPrint.DropDownItems.AddRange(new ToolStripItem[] {
            this.btnPrint1,
            this.btnPrint2,
            this.toolStripMenuItem1,
            this.btnPrint_UPO});
            this.btnPrint.Image = global::SYRORIX.Properties.Resources.Print;
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(29, 22);
            this.btnPrint.Text = "Wydruk deklaracji";
            // 
            // btnPrint1
            // 
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new Size(205, 26);
            this.btnPrint1.Text = "Wydruk deklaracji";
            this.btnPrint1.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnPrint2
            // 
            this.btnPrint2.Name = "btnPrint2";
            this.btnPrint2.Size = new Size(205, 26);
            this.btnPrint2.Text = "Wydruk ewidencji";
            this.btnPrint2.Visible = false;
            this.btnPrint2.Click += new EventHandler(this.btnPrint2_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 25);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // lFiltr
            // 
            this.lFiltr.ActiveLinkColor = Color.Black;
            this.lFiltr.Alignment = ToolStripItemAlignment.Right;
            this.lFiltr.Name = "lFiltr";
            this.lFiltr.Size = new Size(0, 22);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = Color.LemonChiffon;
            this.panTopInfo.BorderStyle = BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.cbJedn);
            this.panTopInfo.Controls.Add(this.lblMiesiac);
            this.panTopInfo.Dock = DockStyle.Top;
            this.panTopInfo.Location = new Point(0, 0);
            this.panTopInfo.Margin = new Padding(4);
            this.panTopInfo.MinimumSize = new Size(4, 50);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new Size(1197, 55);
            this.panTopInfo.TabIndex = 2;
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = Color.Black;
            this.cbJedn.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new Point(87, 13);
            this.cbJedn.Margin = new Padding(4);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new Size(425, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new Point(5, 15);
            this.lblMiesiac.Margin = new Padding(5, 0, 5, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new DataGridViewColumn[] {
            this.dgcDataW,
            this.dgcTyp,
            this.dgcWersja,
            this.dgcCel,
            this.dgcCelN,
            this.dgcOkres,
            this.dgcStatus,
            this.dgcRefID,
            this.dgcUPO,
            this.dgcJK});
            this.dgMain.Dock = DockStyle.Fill;
            this.dgMain.Location = new Point(0, 80);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new Size(1197, 559);
            this.dgMain.TabIndex = 11;
            // 
            // dgcDataW
            // 
            this.dgcDataW.DataPropertyName = "DataW";
            dataGridViewCellStyle2.Format = "g";
            dataGridViewCellStyle2.NullValue = null;
            this.dgcDataW.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcDataW.FillWeight = 120F;
            this.dgcDataW.HeaderText = "Data wyg.";
            this.dgcDataW.Name = "dgcDataW";
            this.dgcDataW.ReadOnly = true;
            this.dgcDataW.Width = 140;
            // 
            // dgcTyp
            // 
            this.dgcTyp.DataPropertyName = "Typ";
            this.dgcTyp.HeaderText = "Typ";
            this.dgcTyp.Name = "dgcTyp";
            this.dgcTyp.ReadOnly = true;
            this.dgcTyp.Width = 80;
            // 
            // dgcWersja
            // 
            this.dgcWersja.DataPropertyName = "Wersja";
            this.dgcWersja.FillWeight = 60F;
            this.dgcWersja.HeaderText = "Wersja";
            this.dgcWersja.Name = "dgcWersja";
            this.dgcWersja.ReadOnly = true;
            this.dgcWersja.Width = 60;
            // 
            // dgcCel
            // 
            this.dgcCel.DataPropertyName = "Cel";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcCel.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcCel.HeaderText = "Cel";
            this.dgcCel.Name = "dgcCel";
            this.dgcCel.ReadOnly = true;
            this.dgcCel.Width = 30;
            // 
            // dgcCelN
            // 
            this.dgcCelN.DataPropertyName = "CelN";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgcCelN.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcCelN.HeaderText = "Cel";
            this.dgcCelN.Name = "dgcCelN";
            this.dgcCelN.ReadOnly = true;
            this.dgcCelN.Visible = false;
            this.dgcCelN.Width = 200;
            // 
            // dgcOkres
            // 
            this.dgcOkres.DataPropertyName = "Okres";
            this.dgcOkres.FillWeight = 200F;
            this.dgcOkres.HeaderText = "Okres";
            this.dgcOkres.Name = "dgcOkres";
            this.dgcOkres.ReadOnly = true;
            // 
            // dgcStatus
            // 
            this.dgcStatus.DataPropertyName = "Status";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcStatus.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcStatus.HeaderText = "Status";
            this.dgcStatus.Name = "dgcStatus";
            this.dgcStatus.ReadOnly = true;
            this.dgcStatus.Width = 60;
            // 
            // dgcRefID
            // 
            this.dgcRefID.DataPropertyName = "RefID";
            this.dgcRefID.FillWeight = 250F;
            this.dgcRefID.HeaderText = "RefID";
            this.dgcRefID.Name = "dgcRefID";
            this.dgcRefID.ReadOnly = true;
            this.dgcRefID.Width = 300;
            // 
            // dgcUPO
            // 
            this.dgcUPO.DataPropertyName = "UPO";
            this.dgcUPO.HeaderText = "UPO";
            this.dgcUPO.Name = "dgcUPO";
            this.dgcUPO.ReadOnly = true;
            this.dgcUPO.Width = 300;
            // 
            // dgcJK
            // 
            this.dgcJK.DataPropertyName = "JK";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcJK.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcJK.HeaderText = "JK";
            this.dgcJK.Name = "dgcJK";
            this.dgcJK.ReadOnly = true;
            this.dgcJK.Width = 40;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(202, 6);
            // 
            // btnPrint_UPO
            // 
            this.btnPrint_UPO.Name = "btnPrint_UPO";
            this.btnPrint_UPO.Size = new Size(205, 26);
            this.btnPrint_UPO.Text = "UPO";
            this.btnPrint_UPO.Click += new EventHandler(this.btnPrint_UPO_Click);
            // 
            // F_SprXML
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1197, 639);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new Padding(4);
            this.Name = "F_SprXML";
            this.Text = "VAT - 7";
            this.Activated += new EventHandler(this.F_SprXML_Activated);
            this.FormClosed += new FormClosedEventHandler(this.F_SprXML_FormClosed);
            this.Load += new EventHandler(this.F_SprXML_Load);
            this.Shown += new EventHandler(this.F_SprXML_Shown);
            this.KeyDown += new KeyEventHandler(this.F_SprXML_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripButton btnFilter;
        private ToolStripButton btnExportToCSV;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnRefresh;
        private Panel panTopInfo;
        private ImageList imgList;
        /// <summary>
        /// Unit picker filled by Slowniki; changes made while it has focus drive Nalicz.
        /// </summary>
        private gnComboBoxCtrlEx cbJedn;
        private Label lblMiesiac;
        private ToolStripLabel lFiltr;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Read-only grid bound to each new bs from LoadData; its columns come only from the
        /// designer.
        /// </summary>
        private DataGridView dgMain;
        private ToolStripButton btnEksportuj;
        private ToolStripButton btnXMLView;
        private ToolStripButton btnAlg;
        private ToolStripButton btnGetSummaryInfo;
        private ToolStripButton btnCheckXML;
        private DataGridViewTextBoxColumn dgcDataW;
        private DataGridViewTextBoxColumn dgcTyp;
        private DataGridViewTextBoxColumn dgcWersja;
        private DataGridViewTextBoxColumn dgcCel;
        private DataGridViewTextBoxColumn dgcCelN;
        private DataGridViewTextBoxColumn dgcOkres;
        private DataGridViewTextBoxColumn dgcStatus;
        private DataGridViewTextBoxColumn dgcRefID;
        private DataGridViewTextBoxColumn dgcUPO;
        private DataGridViewTextBoxColumn dgcJK;
        private ToolStripButton btnScal;
        private ToolStripDropDownButton btnPrint;
        private ToolStripMenuItem btnPrint1;
        private ToolStripMenuItem btnPrint2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnSendToGate;
        private ToolStripButton btnGetUPO;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem btnPrint_UPO;
     }


}
