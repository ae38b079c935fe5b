/*
 * Fills the JPK_V7 edit form from one tblDeklaracje row when the form first appears. The Typ
 * column picks a monthly or a quarterly path, and the Wersja byte then picks one of three
 * generated schema classes, which gives six near-identical branches. Each branch deserializes the
 * Zawartosc XML into DeklaracjaV7 or DeklaracjaV7K and copies header values into locals and
 * controls. It also stores _TypD, _Wersja and Cel on the form, plus _k and _m for quarterly rows.
 * The purpose controls and the amount controls are then set from the parts the document holds.
 */
using lanroVio;
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SYRORIX
{
    public partial class F_JPK_V7_Edit : Form
    {
        /// <summary>
        /// Runs when the form is first shown. It loads the declaration row by _ID, deserializes the
        /// XML with the schema that matches the stored version, and fills the header, contact,
        /// purpose and amount controls. Every unsupported or empty case shows a message and then
        /// either closes the form or leaves it as it is.
        /// </summary>
        private void F_JPK_V7_Edit_Shown(object sender, EventArgs e)
        {
            // Only the first returned row is used.
            string sql = $"SELECT * FROM tblDeklaracje WHERE ID={_ID}";
            // These locals feed only the header label, and they keep their defaults when a branch
            // does not set them. The quarterly versions 16 and 17 never assign mee, which the
            // quarterly label does not use. wariant stays 0 whenever no declaration header is
            // found.
            string kodSystemowy = string.Empty;
            int mee = 0;
            int rok = 0;
            int wariant = 0;


            // Every later step depends on the row count. With no matching row, the final else
            // shows an error and closes the form, so none of the type and version checks below
            // run.
            var dt = CommonInfo.OpenSQLDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                // The version is read before the type is known. For monthly rows 21–23 are
                // accepted, for quarterly rows 15–17. UstawWersje is called before either type is
                // checked.
                _Wersja = (byte)dt.Rows[0]["Wersja"];
                UstawWersje();

                // Type matching is an exact, case-sensitive string comparison against the value
                // stored in the row.
                if ((string)dt.Rows[0]["Typ"] == "JPK_V7M")        // to nie jest JPK VAT a deklaracja
                {
                    // Marks the form as holding a monthly declaration. The label is cleared until
                    // the data is loaded.
                    _TypD = "M";
                    lblDeklaracja.Text = string.Empty;
                    // ser is declared without a value. Each supported version assigns it and the
                    // unsupported branch returns, which is what lets the compiler accept its use
                    // inside the try block below. A new version needs both a branch here and a
                    // matching deserialize branch further down.
                    XmlSerializer ser;
                    // The version byte picks both the empty instance and the serializer type. The
                    // deserialization branch below casts to the same type, so the two choices must
                    // change together.
                    if (_Wersja == 21)
                    {
                        // Monthly version mapping: 21 uses the JPK_V7M_1 classes, 22 uses
                        // JPK_V7M_2 and 23 uses JPK_V7M_3. The empty instance placed in
                        // DeklaracjaV7 here is replaced by the deserialized object once the XML
                        // has been read.
                        DeklaracjaV7 = new JPK_V7M_1.JPK_V7M();
                        ser = new XmlSerializer<JPK_V7M_1.JPK_V7M>();
                    }
                    else if (_Wersja == 22)
                    {
                        DeklaracjaV7 = new JPK_V7M_2.JPK_V7M();
                        ser = new XmlSerializer<JPK_V7M_2.JPK_V7M>();
                    }
                    else if (_Wersja == 23)
                    {
                        DeklaracjaV7 = new JPK_V7M_3.JPK_V7M();
                        ser = new XmlSerializer<JPK_V7M_3.JPK_V7M>();
                    }
                    else
                    {
                        // For example, a monthly row stored with version 20 reaches this branch.
                        // The message names JPK_V7M and 20, and the form closes. The return also
                        // keeps the code below from using ser while it is unassigned.
                        MessageBox.Show($"Deklaracja o type {(string)dt.Rows[0]["Typ"]} i wersji {_Wersja} nie jest wspierana","Uwaga");
                        Close();
                        return;
                    }

                    // The stored XML is read from the Zawartosc column, and the reader is
                    // positioned at its start for the single Deserialize call.
                    var sr = new StringReader((string)dt.Rows[0]["Zawartosc"]);
                    // The try covers deserialization and all filling of controls. A malformed XML,
                    // or a missing element that is dereferenced below, therefore ends in the
                    // catch, which shows the exception text and closes the form. Choosing the
                    // serializer and creating the reader both happen before the try.
                    try
                    {
                        if (_Wersja == 21)
                        {
                            // The cast matches the serializer built for version 21 above. The
                            // typed local gives direct access to the header, while DeklaracjaV7
                            // keeps the same object for the as-casts in the settings region.
                            JPK_V7M_1.JPK_V7M etykieta = (JPK_V7M_1.JPK_V7M)ser.Deserialize(sr);
                            // The loaded object is stored at once, so DeklaracjaV7 reflects the
                            // stored XML even if a later header read throws.
                            DeklaracjaV7 = etykieta;
                            // kodSystemowy, mee and rok are used only to build lblDeklaracja.
                            // Convert.ToInt32 turns the header month and year into numbers for
                            // that label, so a month of 5 shows as "miesiąc 5".
                            kodSystemowy = etykieta.Naglowek.KodFormularza.kodSystemowy;
                            mee = Convert.ToInt32(etykieta.Naglowek.Miesiac);
                            rok = Convert.ToInt32(etykieta.Naglowek.Rok);
                            // The variant falls back to 0 when the declaration header is absent.
                            wariant = etykieta.Deklaracja?.NaglowekDekl?.WariantFormularzaDekl ?? 0;
                            // CelZlozenia is narrowed to a byte. The value 1 marks a first filing,
                            // and every other value is handled as a correction further down.
                            Cel = (byte)etykieta.Naglowek.CelZlozenia.Value;
                            // Unlike phone and email, the office code is copied without a null
                            // check, so the textbox always takes the header's value.
                            tbKodUrz.Text = etykieta.Naglowek.KodUrzedu;
                            // The filing party is either a natural person or another kind of
                            // entity. When OsobaFizyczna is null, the other branch reads
                            // OsobaNiefizyczna. A null phone or email leaves the textbox text
                            // unchanged.
                            if (etykieta.Podmiot1.OsobaFizyczna != null)
                            {
                                // Only null is tested, so an empty phone string in the XML is
                                // still copied and clears the textbox.
                                if (etykieta.Podmiot1.OsobaFizyczna.Telefon != null)
                                   tbTelefon.Text = etykieta.Podmiot1.OsobaFizyczna.Telefon;
                                if (etykieta.Podmiot1.OsobaFizyczna.Email != null)
                                    tbEMAIL.Text = etykieta.Podmiot1.OsobaFizyczna.Email;
                            }
                            else
                            {
                                // This branch assumes OsobaNiefizyczna exists whenever
                                // OsobaFizyczna is null. If both were null, the dereference would
                                // throw and the catch below would report it and close the form.
                                if (etykieta.Podmiot1.OsobaNiefizyczna.Telefon != null)
                                    tbTelefon.Text = etykieta.Podmiot1.OsobaNiefizyczna.Telefon;
                                if (etykieta.Podmiot1.OsobaNiefizyczna.Email != null)
                                    tbEMAIL.Text = etykieta.Podmiot1.OsobaNiefizyczna.Email;
                            }
                        }
                        else if (_Wersja == 22)
                        {
                            // Version 22 repeats the version 21 steps with JPK_V7M_2 types. The
                            // office code and Cel are read in the opposite order here, which has
                            // no effect because neither step depends on the other.
                            JPK_V7M_2.JPK_V7M etykieta = (JPK_V7M_2.JPK_V7M)ser.Deserialize(sr);
                            DeklaracjaV7 = etykieta;
                            kodSystemowy = etykieta.Naglowek.KodFormularza.kodSystemowy;
                            mee = Convert.ToInt32(etykieta.Naglowek.Miesiac);
                            rok = Convert.ToInt32(etykieta.Naglowek.Rok);
                            wariant = etykieta.Deklaracja?.NaglowekDekl?.WariantFormularzaDekl ?? 0;
                            tbKodUrz.Text = etykieta.Naglowek.KodUrzedu;
                            Cel = (byte)etykieta.Naglowek.CelZlozenia.Value;
                            if (etykieta.Podmiot1.OsobaFizyczna != null)
                            {
                                if (etykieta.Podmiot1.OsobaFizyczna.Telefon != null)
                                    tbTelefon.Text = etykieta.Podmiot1.OsobaFizyczna.Telefon;
                                if (etykieta.Podmiot1.OsobaFizyczna.Email != null)
                                    tbEMAIL.Text = etykieta.Podmiot1.OsobaFizyczna.Email;
                            }
                            else
                            {
                                if (etykieta.Podmiot1.OsobaNiefizyczna.Telefon != null)
                                    tbTelefon.Text = etykieta.Podmiot1.OsobaNiefizyczna.Telefon;
                                if (etykieta.Podmiot1.OsobaNiefizyczna.Email != null)
                                    tbEMAIL.Text = etykieta.Podmiot1.OsobaNiefizyczna.Email;
                            }
                        }
                        else if (_Wersja == 23)
                        {
                            // Version 23 uses JPK_V7M_3 types and, unlike 21 and 22, checks for a
                            // missing declaration part before reading any header value.
                            // DeklaracjaV7 is assigned first, so the form still references the
                            // loaded document when it closes on that check.
                            JPK_V7M_3.JPK_V7M etykieta = (JPK_V7M_3.JPK_V7M)ser.Deserialize(sr);
                            DeklaracjaV7 = etykieta;
                            // In this schema the declaration part may be missing from the stored
                            // XML. With no part to edit, the form closes, and the return stops the
                            // label and field setup that follow.
                            if (etykieta.Deklaracja == null)
                            {
                                sellaVex.MsgBox.Show("Brak części deklaracyjnej, nie ma co edytować");
                                Close();
                                return;
                            }
                            // Past the null check Deklaracja is present, so the variant below
                            // falls back to 0 only when NaglowekDekl or its variant value is
                            // missing.
                            kodSystemowy = etykieta.Naglowek.KodFormularza.kodSystemowy;
                            mee = Convert.ToInt32(etykieta.Naglowek.Miesiac);
                            rok = Convert.ToInt32(etykieta.Naglowek.Rok);
                            wariant = etykieta.Deklaracja?.NaglowekDekl?.WariantFormularzaDekl ?? 0;
                            tbKodUrz.Text = etykieta.Naglowek.KodUrzedu;
                            Cel = (byte)etykieta.Naglowek.CelZlozenia.Value;
                            if (etykieta.Podmiot1.OsobaFizyczna != null)
                            {
                                if (etykieta.Podmiot1.OsobaFizyczna.Telefon != null)
                                    tbTelefon.Text = etykieta.Podmiot1.OsobaFizyczna.Telefon;
                                if (etykieta.Podmiot1.OsobaFizyczna.Email != null)
                                    tbEMAIL.Text = etykieta.Podmiot1.OsobaFizyczna.Email;
                            }
                            else
                            {
                                if (etykieta.Podmiot1.OsobaNiefizyczna.Telefon != null)
                                    tbTelefon.Text = etykieta.Podmiot1.OsobaNiefizyczna.Telefon;
                                if (etykieta.Podmiot1.OsobaNiefizyczna.Email != null)
                                    tbEMAIL.Text = etykieta.Podmiot1.OsobaNiefizyczna.Email;
                            }
                        }

                        #region ustawienia

                        // Each "as" cast yields null unless DeklaracjaV7 holds exactly that
                        // schema's type, so at most one of the three variables is non-null. Every
                        // check that uses them also tests _Wersja first, so the chain is read for
                        // the matching version only.
                        var deklaracjav21 = DeklaracjaV7 as JPK_V7M_1.JPK_V7M;
                        var deklaracjav22 = DeklaracjaV7 as JPK_V7M_2.JPK_V7M;
                        var deklaracjav23 = DeklaracjaV7 as JPK_V7M_3.JPK_V7M;
                        // The label combines the form code, the variant and the period. For
                        // example, variant 1 and month 5 read as "(wersja deklaracji 1)     rok: …
                        // miesiąc 5". A missing variant shows as 0.
                        lblDeklaracja.Text = $"{kodSystemowy} {"(wersja deklaracji " + wariant.ToString() + ")"}" + $"     rok: {rok} miesiąc {mee}";
                        // A stored purpose of 1 sets the first-filing control and clears the
                        // correction control. grCel is not touched on this path, so it keeps the
                        // enabled state it already had.
                        if (Cel == 1)
                        {
                            // Both controls of the purpose pair are written explicitly, so neither
                            // keeps a value from an earlier state of the form.
                            lblCel.Text = "A.7. Cel złozenia -> 1.złożenie deklaracji";
                            cel1.Checked = true;
                            cel2.Checked = false;
                        }
                        else
                        {
                            // Any stored purpose other than 1 is treated as a correction, and the
                            // shape of the stored document decides which kind. No sales control
                            // block but detail positions present means a correction of the
                            // declaration part. A sales control block with no detail positions
                            // means a correction of the register part. Every other combination,
                            // including both present or both absent, means a correction of the
                            // whole document.
                            if (_Wersja == 21)
                            {
                                // The first operand uses ?. on deklaracjav21 and the second does
                                // not. Both are safe because _Wersja 21 means DeklaracjaV7 holds a
                                // JPK_V7M_1 object. Worked case: positions present and no
                                // SprzedazCtrl jumps to rozlOnly. SprzedazCtrl present and no
                                // positions fails this test, passes the next one and jumps to
                                // ewidencjaOnlyM.
                                if (deklaracjav21?.Ewidencja?.SprzedazCtrl == null && deklaracjav21.Deklaracja?.PozycjeSzczegolowe != null)
                                    goto rozlOnly;
                                if (deklaracjav21?.Ewidencja?.SprzedazCtrl != null && deklaracjav21?.Deklaracja?.PozycjeSzczegolowe == null)
                                    goto ewidencjaOnlyM;
                                // Both parts present, or both absent, reach this goto. Without it,
                                // execution would leave the version block and fall into
                                // ewidencjaOnlyM, marking the document as a register-only
                                // correction.
                                goto calosc;
                            }
                            else if (_Wersja == 22)
                            {
                                // The version 22 tests repeat the version 21 rule on the JPK_V7M_2
                                // object. For example, SprzedazCtrl present together with
                                // PozycjeSzczegolowe present fails both tests and ends in calosc.
                                if (deklaracjav22?.Ewidencja?.SprzedazCtrl == null && deklaracjav22.Deklaracja?.PozycjeSzczegolowe != null)
                                    goto rozlOnly;
                                if (deklaracjav22?.Ewidencja?.SprzedazCtrl != null && deklaracjav22?.Deklaracja?.PozycjeSzczegolowe == null)
                                    goto ewidencjaOnlyM;
                                goto calosc;
                            }
                            else if (_Wersja == 23)
                            {
                                // For version 23 a missing Deklaracja has already closed the form.
                                // Here only a missing PozycjeSzczegolowe inside a present
                                // Deklaracja, together with a sales control block, routes to
                                // ewidencjaOnlyM.
                                if (deklaracjav23?.Ewidencja?.SprzedazCtrl == null && deklaracjav23.Deklaracja?.PozycjeSzczegolowe != null)
                                    goto rozlOnly;
                                if (deklaracjav23?.Ewidencja?.SprzedazCtrl != null && deklaracjav23?.Deklaracja?.PozycjeSzczegolowe == null)
                                    goto ewidencjaOnlyM;
                                goto calosc;
                            }

                        // Unsupported versions have already returned above, so this block is
                        // entered only by one of the gotos. Execution never falls into it from the
                        // version checks.
                        ewidencjaOnlyM:
                            lblCel.Text = "A.7. Cel złozenia -> 2.Korekta części ewidencyjnej";
                            cel2.Checked = true;
                            cel1.Checked = false;
                            // For the two partial corrections the purpose group is disabled, so
                            // the user cannot switch back to a first filing for a document that
                            // holds only one part. In the whole-document case below it stays
                            // enabled.
                            grCel.Enabled = false;
                            // This jump leaves the else block for a label in the enclosing try
                            // block, which C# allows. A jump the other way, into a nested block,
                            // would not compile. Skipping ahead also keeps rozlOnly and calosc
                            // from overwriting lblCel.
                            goto koniectut;

                        // rozlOnly is entered when the document carries detail positions but no
                        // sales control block. The same label names are declared again in the
                        // quarterly path. That compiles because the two sets of labels sit in
                        // separate blocks whose scopes do not overlap.
                        rozlOnly:
                            lblCel.Text = "A.7. Cel złozenia -> 2.Korekta części deklaracyjnej";
                            cel2.Checked = true;
                            cel1.Checked = false;
                            // Declaration-only corrections lock the purpose group on monthly rows
                            // in the same way as register-only ones.
                            grCel.Enabled = false;
                            goto koniectut;

                        // calosc is the last label, so it needs no jump afterwards: the else block
                        // ends and execution reaches koniectut directly. grCel is left as it was
                        // on this path.
                        calosc:
                            lblCel.Text = "A.7. Cel złozenia -> 2.Korekta całości";
                            cel2.Checked = true;
                            cel1.Checked = false;
                        }
                    // This label sits after the closing brace of the else block. That lets a first
                    // filing (Cel == 1) and every correction branch reach the field loading below
                    // by the same path.
                    koniectut:
                        if ((_Wersja == 21 && deklaracjav21?.Deklaracja?.PozycjeSzczegolowe == null) ||
                            (_Wersja == 22 && deklaracjav22?.Deklaracja?.PozycjeSzczegolowe == null) ||
                            (_Wersja == 23 && deklaracjav23?.Deklaracja?.PozycjeSzczegolowe == null))
                        {
                            // This branch runs whenever the document has no detail positions,
                            // whether it is a first filing or a correction. No values are loaded,
                            // so the P_ textboxes, checkboxes and backing fields keep what they
                            // held before the handler ran. For version 23 it is reached only when
                            // Deklaracja is present but PozycjeSzczegolowe is not.
                            lblORDZU.Enabled = false;
                            tbORDZU.Enabled = false;
                            panRozl.Visible = false;
                            pan39.Visible = false;
                            pan38.Visible = false;
                            pan63.Visible = false;
                        }
                        else
                        if (_Wersja == 21)
                        {
                            // The cast cannot fail, because version 21 means DeklaracjaV7 was
                            // replaced by a deserialized JPK_V7M_1 object above. dane gives typed
                            // access to the amount positions for the rest of this block.
                            var dane = (JPK_V7M_1.JPK_V7M)DeklaracjaV7;
                            // A value of 0 is treated the same as a missing one. The textbox and
                            // the backing field then keep whatever they held before, so a stored 0
                            // shows up as the form's initial value, not as "0". The same rule
                            // applies to every amount below.
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_38 is int p38 && p38 != 0)
                            {
                                // The pattern variable p38 hides the field of the same name, so
                                // "this." is needed to assign the form field. The lines that call
                                // ToString on the local value show the same number, because both
                                // hold the value that was just read.
                                this.p38 = dane.Deklaracja.PozycjeSzczegolowe.P_38;
                                P_38.Text = this.p38.ToString();
                            }
                            // The pattern has already proved P_39 non-null, so the !.Value read
                            // returns the same number as p39. Worked case: a stored P_39 of 150
                            // sets the field to 150 and the textbox to "150". A stored 0 or a
                            // missing element leaves both unchanged.
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_39 is int p39 && p39 != 0)
                            {
                                this.p39 = dane.Deklaracja.PozycjeSzczegolowe.P_39!.Value;
                                P_39.Text = this.p39.ToString();
                            }
                            // Positions 48 to 54 follow the same pattern, each with its own
                            // pattern variable. The names must stay distinct, because a pattern
                            // variable declared in an if condition stays in scope for the rest of
                            // the enclosing block. Two conditions declaring p48 in one block would
                            // not compile.
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_48 is int p48 && p48 != 0)
                            {
                                this.p48 = dane.Deklaracja.PozycjeSzczegolowe.P_48!.Value;
                                P_48.Text = this.p48.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_49 is int p49 && p49 != 0)
                            {
                                this.p49 = dane.Deklaracja.PozycjeSzczegolowe.P_49!.Value;
                                P_49.Text = this.p49.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_50 is int p50 && p50 != 0)
                            {
                                this.p50 = dane.Deklaracja.PozycjeSzczegolowe.P_50!.Value;
                                P_50.Text = this.p50.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_51 is int p51 && p51 != 0)
                            {
                                this.p51 = dane.Deklaracja.PozycjeSzczegolowe.P_51;
                                P_51.Text = this.p51.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_52 is int p52 && p52 != 0)
                            {
                                this.p52 = dane.Deklaracja.PozycjeSzczegolowe.P_52!.Value;
                                P_52.Text = this.p52.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_53 is int p53 && p53 != 0)
                            {
                                this.p53 = dane.Deklaracja.PozycjeSzczegolowe.P_53!.Value;
                                P_53.Text = p53.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_54 is int p54 && p54 != 0)
                            {
                                this.p54 = dane.Deklaracja.PozycjeSzczegolowe.P_54!.Value;
                                P_54.Text = p54.ToString();
                            }
                            // These positions are stored as bytes, and any non-zero value ticks
                            // the box. A null or 0 never unticks it, so the box keeps the state it
                            // already had on the form.
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_55 is byte p55 && p55 != 0)
                            {
                                ch55.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_56 is byte p56 && p56 != 0)
                            {
                                ch56.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_57 is byte p57 && p57 != 0)
                            {
                                ch57.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_58 is byte p58 && p58 != 0)
                            {
                                ch58.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_59 is byte p59 && p59 != 0)
                            {
                                ch59.Checked = true;
                            }
                            // P_60 sits between the checkbox groups and follows the integer rule.
                            // The textbox text comes from the local p60, which equals the value
                            // just stored in the field.
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_60 is int p60 && p60 != 0)
                            {
                                this.p60 = dane.Deklaracja.PozycjeSzczegolowe.P_60!.Value;
                                P_60.Text = p60.ToString();
                            }
                            // Unlike the numeric positions, P_61 is text and is copied whenever it
                            // is non-null, even when it is an empty string.
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_61 != null)
                            {
                                P_61.Text = dane.Deklaracja.PozycjeSzczegolowe.P_61;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_62 is int p62 && p62 != 0)
                            {
                                this.p62 = dane.Deklaracja.PozycjeSzczegolowe.P_62!.Value;
                                P_62.Text = p62.ToString();
                            }
                            // Positions 55 to 59 and 63 to 67 use the byte rule, and 60 to 62 sit
                            // between them. For example, a stored 1 in P_63 ticks ch63, while 0
                            // leaves it unchanged.
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_63 is byte p63 && p63 != 0)
                            {
                                ch63.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_64 is byte p64 && p64 != 0)
                            {
                                ch64.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_65 is byte p65 && p65 != 0)
                            {
                                ch65.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_66 is byte p66 && p66 != 0)
                            {
                                ch66.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_67 is byte p67 && p67 != 0)
                            {
                                ch67.Checked = true;
                            }
                            // The ORDZU justification is loaded only for corrections. This depends
                            // on cel1 having been set by the purpose block above, so that block
                            // must run before this one.
                            if (!cel1.Checked)
                            {
                                // porzdu is bound only when P_ORDZU is a non-null string. An empty
                                // string is still copied, while a missing element leaves tbORDZU
                                // unchanged. For a first filing, any stored justification is
                                // ignored.
                                if (dane.Deklaracja?.PozycjeSzczegolowe?.P_ORDZU is string porzdu)
                                    tbORDZU.Text = porzdu;
                            }
                        }
                        else
                        if (_Wersja == 22)
                        {
                            // Version 22 fills the same controls as version 21 from the JPK_V7M_2
                            // object, with the same positions and the same zero rule.
                            var dane = (JPK_V7M_2.JPK_V7M)DeklaracjaV7;
                            // This is the same zero-means-absent rule written with "?? 0". A null
                            // or 0 P_38 leaves the textbox unchanged.
                            if ((dane.Deklaracja?.PozycjeSzczegolowe?.P_38 ?? 0) != 0)
                            {
                                // No pattern variable named p38 is declared in this condition, so
                                // the bare name here refers to the form field, and the next line
                                // shows that field's value.
                                p38 = dane.Deklaracja.PozycjeSzczegolowe.P_38;
                                P_38.Text = p38.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_39 is int p39 && p39 != 0)
                            {
                                this.p39 = dane.Deklaracja.PozycjeSzczegolowe.P_39!.Value;
                                P_39.Text = this.p39.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_48 is int p48 && p48 != 0)
                            {
                                this.p48 = dane.Deklaracja.PozycjeSzczegolowe.P_48!.Value;
                                P_48.Text = this.p48.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_49 is int p49 && p49 != 0)
                            {
                                this.p49 = dane.Deklaracja.PozycjeSzczegolowe.P_49!.Value;
                                P_49.Text = this.p49.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_50 is int p50 && p50 != 0)
                            {
                                this.p50 = dane.Deklaracja.PozycjeSzczegolowe.P_50!.Value;
                                P_50.Text = this.p50.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_51 is int p51 && p51 != 0)
                            {
                                this.p51 = dane.Deklaracja.PozycjeSzczegolowe.P_51;
                                P_51.Text = this.p51.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_52 is int p52 && p52 != 0)
                            {
                                this.p52 = dane.Deklaracja.PozycjeSzczegolowe.P_52!.Value;
                                P_52.Text = this.p52.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_53 is int p53 && p53 != 0)
                            {
                                this.p53 = dane.Deklaracja.PozycjeSzczegolowe.P_53!.Value;
                                P_53.Text = p53.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_54 is int p54 && p54 != 0)
                            {
                                this.p54 = dane.Deklaracja.PozycjeSzczegolowe.P_54!.Value;
                                P_54.Text = p54.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_55 is byte p55 && p55 != 0)
                            {
                                ch55.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_56 is byte p56 && p56 != 0)
                            {
                                ch56.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_57 is byte p57 && p57 != 0)
                            {
                                ch57.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_58 is byte p58 && p58 != 0)
                            {
                                ch58.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_59 is byte p59 && p59 != 0)
                            {
                                ch59.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_60 is int p60 && p60 != 0)
                            {
                                this.p60 = dane.Deklaracja.PozycjeSzczegolowe.P_60!.Value;
                                P_60.Text = p60.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_61 != null)
                            {
                                P_61.Text = dane.Deklaracja.PozycjeSzczegolowe.P_61;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_62 is int p62 && p62 != 0)
                            {
                                this.p62 = dane.Deklaracja.PozycjeSzczegolowe.P_62!.Value;
                                P_62.Text = p62.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_63 is byte p63 && p63 != 0)
                            {
                                ch63.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_64 is byte p64 && p64 != 0)
                            {
                                ch64.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_65 is byte p65 && p65 != 0)
                            {
                                ch65.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_66 is byte p66 && p66 != 0)
                            {
                                ch66.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_67 is byte p67 && p67 != 0)
                            {
                                ch67.Checked = true;
                            }
                            if (!cel1.Checked)
                            {
                                if (dane.Deklaracja?.PozycjeSzczegolowe?.P_ORDZU is string porzdu)
                                    tbORDZU.Text = porzdu;
                            }
                        }
                        else
                        if (_Wersja == 23)
                        {
                            // Version 23 reaches this cast only when Deklaracja and
                            // PozycjeSzczegolowe are both present. A missing Deklaracja closed the
                            // form earlier, and a missing PozycjeSzczegolowe is caught by the
                            // branch that hides the panels.
                            var dane = (JPK_V7M_3.JPK_V7M)DeklaracjaV7;
                            // Version 23 returns to the is-int form for P_38, so this.p38 is
                            // needed again to reach the field past the pattern variable.
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_38 is int p38 && p38 != 0)
                            {
                                this.p38 = dane.Deklaracja.PozycjeSzczegolowe.P_38;
                                P_38.Text = this.p38.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_39 is int p39 && p39 != 0)
                            {
                                this.p39 = dane.Deklaracja.PozycjeSzczegolowe.P_39!.Value;
                                P_39.Text = this.p39.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_48 is int p48 && p48 != 0)
                            {
                                this.p48 = dane.Deklaracja.PozycjeSzczegolowe.P_48!.Value;
                                P_48.Text = this.p48.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_49 is int p49 && p49 != 0)
                            {
                                this.p49 = dane.Deklaracja.PozycjeSzczegolowe.P_49!.Value;
                                P_49.Text = this.p49.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_50 is int p50 && p50 != 0)
                            {
                                this.p50 = dane.Deklaracja.PozycjeSzczegolowe.P_50!.Value;
                                P_50.Text = this.p50.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_51 is int p51 && p51 != 0)
                            {
                                this.p51 = dane.Deklaracja.PozycjeSzczegolowe.P_51;
                                P_51.Text = this.p51.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_52 is int p52 && p52 != 0)
                            {
                                this.p52 = dane.Deklaracja.PozycjeSzczegolowe.P_52!.Value;
                                P_52.Text = this.p52.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_53 is int p53 && p53 != 0)
                            {
                                this.p53 = dane.Deklaracja.PozycjeSzczegolowe.P_53!.Value;
                                P_53.Text = p53.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_54 is int p54 && p54 != 0)
                            {
                                this.p54 = dane.Deklaracja.PozycjeSzczegolowe.P_54!.Value;
                                P_54.Text = p54.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_55 is byte p55 && p55 != 0)
                            {
                                ch55.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_56 is byte p56 && p56 != 0)
                            {
                                ch56.Checked = true;
                            }
                            // In this schema P_57 is not read, so ch57 keeps the state it already
                            // had on the form.
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_58 is byte p58 && p58 != 0)
                            {
                                ch58.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_59 is byte p59 && p59 != 0)
                            {
                                ch59.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_60 is int p60 && p60 != 0)
                            {
                                this.p60 = dane.Deklaracja.PozycjeSzczegolowe.P_60!.Value;
                                P_60.Text = p60.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_61 != null)
                            {
                                P_61.Text = dane.Deklaracja.PozycjeSzczegolowe.P_61;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_62 is int p62 && p62 != 0)
                            {
                                this.p62 = dane.Deklaracja.PozycjeSzczegolowe.P_62!.Value;
                                P_62.Text = p62.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_63 is byte p63 && p63 != 0)
                            {
                                ch63.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_64 is byte p64 && p64 != 0)
                            {
                                ch64.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_65 is byte p65 && p65 != 0)
                            {
                                ch65.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_66 is byte p66 && p66 != 0)
                            {
                                ch66.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_67 is byte p67 && p67 != 0)
                            {
                                ch67.Checked = true;
                            }
                            if (!cel1.Checked)
                            {
                                if (dane.Deklaracja?.PozycjeSzczegolowe?.P_ORDZU is string porzdu)
                                    tbORDZU.Text = porzdu;
                            }
                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {

                        // Any failure while deserializing or filling the form is reported and the
                        // form is closed.
                        MessageBox.Show("Błąd: " + ex.Message);
                        // DeklaracjaV7 may already reference the deserialized document when this
                        // runs, because it is assigned before the header reads that can throw.
                        Close();
                    }
                }
                else if ((string)dt.Rows[0]["Typ"] == "JPK_V7K")    // to nie jest JPK VAT a deklaracja kwartalna
                {
                    // Marks the form as holding a quarterly declaration. The version is read again
                    // here from the same row.
                    _TypD = "K";
                    _Wersja = (byte)dt.Rows[0]["Wersja"];
                    XmlSerializer ser;
                    if (_Wersja == 15)
                    {
                        // Quarterly rows use the JPK_V7K classes from the same schema namespaces
                        // as the monthly ones: 15 maps to JPK_V7M_1, 16 to JPK_V7M_2 and 17 to
                        // JPK_V7M_3. The result goes into DeklaracjaV7K, and this handler does not
                        // write DeklaracjaV7 on the quarterly path.
                        DeklaracjaV7K = new JPK_V7M_1.JPK_V7K();
                        ser = new XmlSerializer<JPK_V7M_1.JPK_V7K>();
                    }
                    else if (_Wersja == 16)
                    {
                        DeklaracjaV7K = new JPK_V7M_2.JPK_V7K();
                        ser = new XmlSerializer<JPK_V7M_2.JPK_V7K>();
                    }
                    else if (_Wersja == 17)
                    {
                        DeklaracjaV7K = new JPK_V7M_3.JPK_V7K();
                        ser = new XmlSerializer<JPK_V7M_3.JPK_V7K>();
                    }
                    else
                    {
                        // For example, a quarterly row stored with version 14 reaches this
                        // message, and the form stays open with none of its controls filled by
                        // this handler.
                        MessageBox.Show($"Deklaracja o type {(string)dt.Rows[0]["Typ"]} i wersji {_Wersja} nie jest wspierana", "Uwaga");
                        // An unsupported quarterly version shows the message and returns without
                        // calling Close.
                        return;
                    }

                    // The quarterly XML comes from the same Zawartosc column. The reader is
                    // consumed by one Deserialize call in whichever version branch runs.
                    var sr = new StringReader((string)dt.Rows[0]["Zawartosc"]);
                    // As on the monthly path, the try wraps deserialization and the filling of
                    // controls. Any exception in the three version branches or the settings region
                    // ends in the message and Close below.
                    try
                    {
                        if (_Wersja == 15)
                        {
                            // Version 15 is the only quarterly schema that reads the quarter from
                            // the main header and the only one that sets mee.
                            JPK_V7M_1.JPK_V7K etykieta = (JPK_V7M_1.JPK_V7K)ser.Deserialize(sr);
                            DeklaracjaV7K = etykieta;
                            kodSystemowy = etykieta.Naglowek.KodFormularza.kodSystemowy;
                            // For this schema, mee holds the quarter rather than a month. The
                            // label below uses _k and _m, not mee.
                            mee = Convert.ToInt32(etykieta.Naglowek.Kwartal);
                            rok = Convert.ToInt32(etykieta.Naglowek.Rok);
                            // The variant is read with ?. as in the monthly branches, so a missing
                            // declaration header gives 0.
                            wariant = etykieta.Deklaracja?.NaglowekDekl?.WariantFormularzaDekl ?? 0;
                            Cel = (byte)etykieta.Naglowek.CelZlozenia.Value;
                            tbKodUrz.Text = etykieta.Naglowek.KodUrzedu;
                            if (etykieta.Podmiot1.OsobaFizyczna != null)
                            {
                                if (etykieta.Podmiot1.OsobaFizyczna.Telefon != null)
                                    tbTelefon.Text = etykieta.Podmiot1.OsobaFizyczna.Telefon;
                                if (etykieta.Podmiot1.OsobaFizyczna.Email != null)
                                    tbEMAIL.Text = etykieta.Podmiot1.OsobaFizyczna.Email;
                            }
                            else
                            {
                                if (etykieta.Podmiot1.OsobaNiefizyczna.Telefon != null)
                                    tbTelefon.Text = etykieta.Podmiot1.OsobaNiefizyczna.Telefon;
                                if (etykieta.Podmiot1.OsobaNiefizyczna.Email != null)
                                    tbEMAIL.Text = etykieta.Podmiot1.OsobaNiefizyczna.Email;
                            }
                            // _k and _m are set only after the contact details are filled. The
                            // second pass over the office code and contact fields writes the same
                            // values again.
                            _k = Convert.ToInt32(etykieta.Naglowek.Kwartal);
                            // _m comes from the main header month in every quarterly version.
                            // Together with _k it drives the label and the register-only lock in
                            // the switch below. For example, Kwartal 3 and Miesiac 9 give _k = 3
                            // and _m = 9, which locks grCel.
                            _m = Convert.ToInt32(etykieta.Naglowek.Miesiac);
                            tbKodUrz.Text = etykieta.Naglowek.KodUrzedu;
                            if (etykieta.Podmiot1.OsobaFizyczna != null)
                            {
                                if (etykieta.Podmiot1.OsobaFizyczna.Telefon != null)
                                    tbTelefon.Text = etykieta.Podmiot1.OsobaFizyczna.Telefon;
                                if (etykieta.Podmiot1.OsobaFizyczna.Email != null)
                                    tbEMAIL.Text = etykieta.Podmiot1.OsobaFizyczna.Email;
                            }
                            else
                            {
                                if (etykieta.Podmiot1.OsobaNiefizyczna.Telefon != null)
                                    tbTelefon.Text = etykieta.Podmiot1.OsobaNiefizyczna.Telefon;
                                if (etykieta.Podmiot1.OsobaNiefizyczna.Email != null)
                                    tbEMAIL.Text = etykieta.Podmiot1.OsobaNiefizyczna.Email;
                            }
                        }
                        else if (_Wersja == 16)
                        {
                            // Version 16 never sets mee. It reads the variant through a second
                            // cast of DeklaracjaV7K, which refers to the same object as etykieta,
                            // so the result is identical.
                            JPK_V7M_2.JPK_V7K etykieta = (JPK_V7M_2.JPK_V7K)ser.Deserialize(sr);
                            DeklaracjaV7K = etykieta;
                            kodSystemowy = etykieta.Naglowek.KodFormularza.kodSystemowy;
                            rok = Convert.ToInt32(etykieta.Naglowek.Rok);
                            wariant = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja?.NaglowekDekl?.WariantFormularzaDekl ?? 0;
                            Cel = (byte)etykieta.Naglowek.CelZlozenia.Value;
                            tbKodUrz.Text = etykieta.Naglowek.KodUrzedu;
                            if (etykieta.Podmiot1.OsobaFizyczna != null)
                            {
                                if (etykieta.Podmiot1.OsobaFizyczna.Telefon != null)
                                    tbTelefon.Text = etykieta.Podmiot1.OsobaFizyczna.Telefon;
                                if (etykieta.Podmiot1.OsobaFizyczna.Email != null)
                                    tbEMAIL.Text = etykieta.Podmiot1.OsobaFizyczna.Email;
                            }
                            else
                            {
                                if (etykieta.Podmiot1.OsobaNiefizyczna.Telefon != null)
                                    tbTelefon.Text = etykieta.Podmiot1.OsobaNiefizyczna.Telefon;
                                if (etykieta.Podmiot1.OsobaNiefizyczna.Email != null)
                                    tbEMAIL.Text = etykieta.Podmiot1.OsobaNiefizyczna.Email;
                            }
                            // From this schema on, the quarter is read from the declaration header
                            // instead of the main header. When that header is absent the quarter
                            // is 0, and a register-only correction then never locks the purpose
                            // group.
                            _k = etykieta.Deklaracja?.NaglowekDekl?.Kwartal ?? 0;
                            // The month still comes from the main header. A document with no
                            // declaration header therefore gets _k = 0 but a real _m, and the
                            // label then reads, for example, "kwartał 0 miesiąc  6".
                            _m = Convert.ToInt32(etykieta.Naglowek.Miesiac);
                        }
                        else if (_Wersja == 17)
                        {
                            // Version 17 returns early when the declaration part is missing, so
                            // unlike 15 and 16 it never reaches the branch that hides the amount
                            // panels.
                            JPK_V7M_3.JPK_V7K etykieta = (JPK_V7M_3.JPK_V7K)ser.Deserialize(sr);
                            DeklaracjaV7K = etykieta;
                            // In this schema the declaration part may be missing from the stored
                            // XML. With no part to edit, the form closes, and the return stops the
                            // label and field setup that follow.
                            if (etykieta.Deklaracja == null)
                            {
                                sellaVex.MsgBox.Show("Brak części deklaracyjnej, nie ma co edytować");
                                Close();
                                return;
                            }
                            kodSystemowy = etykieta.Naglowek.KodFormularza.kodSystemowy;
                            rok = Convert.ToInt32(etykieta.Naglowek.Rok);
                            // This test always passes, because a null Deklaracja has already
                            // returned above. The variant falls back to 0 only when NaglowekDekl
                            // or its variant value is missing.
                            if (etykieta.Deklaracja != null)
                                wariant = etykieta.Deklaracja.NaglowekDekl?.WariantFormularzaDekl ?? 0;
                            // Cel is read the same way in every quarterly version, and a value of
                            // 1 later selects the first-filing branch.
                            Cel = (byte)etykieta.Naglowek.CelZlozenia.Value;
                            tbKodUrz.Text = etykieta.Naglowek.KodUrzedu;
                            if (etykieta.Podmiot1.OsobaFizyczna != null)
                            {
                                if (etykieta.Podmiot1.OsobaFizyczna.Telefon != null)
                                    tbTelefon.Text = etykieta.Podmiot1.OsobaFizyczna.Telefon;
                                if (etykieta.Podmiot1.OsobaFizyczna.Email != null)
                                    tbEMAIL.Text = etykieta.Podmiot1.OsobaFizyczna.Email;
                            }
                            else
                            {
                                if (etykieta.Podmiot1.OsobaNiefizyczna.Telefon != null)
                                    tbTelefon.Text = etykieta.Podmiot1.OsobaNiefizyczna.Telefon;
                                if (etykieta.Podmiot1.OsobaNiefizyczna.Email != null)
                                    tbEMAIL.Text = etykieta.Podmiot1.OsobaNiefizyczna.Email;
                            }
                            // Because Deklaracja is present here, _k is 0 only when NaglowekDekl
                            // or its quarter is missing.
                            _k = etykieta.Deklaracja?.NaglowekDekl?.Kwartal ?? 0;
                            _m = Convert.ToInt32(etykieta.Naglowek.Miesiac);
                        }
                        #region ustawienia

                        // The label combines the form code, the variant, the year, the quarter and
                        // the month. For example, variant 1, quarter 2 and month 6 read as
                        // "(wersja deklaracji 1) … kwartał 2 miesiąc  6". A missing variant shows
                        // as 0.
                        lblDeklaracja.Text = $"{kodSystemowy} {"(wersja deklaracji " + wariant.ToString() + ")"}" + $"     rok: {rok} kwartał {_k} miesiąc  {_m}";
                        // deklaracjav21 holds the version 15 object, deklaracjav22 the version 16
                        // object and deklaracjav23 the version 17 object. At most one of them is
                        // non-null.
                        var deklaracjav21 = DeklaracjaV7K as JPK_V7M_1.JPK_V7K;
                        var deklaracjav22 = DeklaracjaV7K as JPK_V7M_2.JPK_V7K;
                        var deklaracjav23 = DeklaracjaV7K as JPK_V7M_3.JPK_V7K;
                        // The quarterly purpose block mirrors the monthly one, except that a
                        // register-only correction locks grCel only at the end of a quarter.
                        if (Cel == 1)
                        {
                            lblCel.Text = "A.7. Cel złozenia -> 1.złożenie deklaracji";
                            cel1.Checked = true;
                            cel2.Checked = false;
                        }
                        else
                        {
                            if (_Wersja == 15)
                            {
                                // Here both operands use ?. throughout, and the version guard
                                // still ensures the matching variable is set. Worked case: Cel 2,
                                // no SprzedazCtrl and positions present goes to rozlOnly. Cel 2
                                // with both parts present goes to calosc.
                                if (deklaracjav21?.Ewidencja?.SprzedazCtrl == null && deklaracjav21?.Deklaracja?.PozycjeSzczegolowe != null)
                                    goto rozlOnly;
                                if (deklaracjav21?.Ewidencja?.SprzedazCtrl != null && deklaracjav21?.Deklaracja?.PozycjeSzczegolowe == null)
                                    goto ewidencjaOnlyM;
                                goto calosc;
                            }
                            else if (_Wersja == 16)
                            {
                                // Version 16 applies the same two tests to the JPK_V7M_2 quarterly
                                // object. Unlike version 17, a missing Deklaracja is possible
                                // here, and together with a sales control block it routes to
                                // ewidencjaOnlyM.
                                if (deklaracjav22?.Ewidencja?.SprzedazCtrl == null && deklaracjav22?.Deklaracja?.PozycjeSzczegolowe != null)
                                    goto rozlOnly;
                                if (deklaracjav22?.Ewidencja?.SprzedazCtrl != null && deklaracjav22?.Deklaracja?.PozycjeSzczegolowe == null)
                                    goto ewidencjaOnlyM;
                                goto calosc;
                            }
                            else if (_Wersja == 17)
                            {
                                // For version 17 Deklaracja is always present at this point. Only
                                // a missing PozycjeSzczegolowe together with a sales control block
                                // routes to ewidencjaOnlyM.
                                if (deklaracjav23?.Ewidencja?.SprzedazCtrl == null && deklaracjav23?.Deklaracja?.PozycjeSzczegolowe != null)
                                    goto rozlOnly;
                                if (deklaracjav23?.Ewidencja?.SprzedazCtrl != null && deklaracjav23?.Deklaracja?.PozycjeSzczegolowe == null)
                                    goto ewidencjaOnlyM;
                                goto calosc;
                            }
                        ewidencjaOnlyM:
                            lblCel.Text = "A.7. Cel złozenia -> 2.Korekta części ewidencyjnej";
                            cel2.Checked = true;
                            cel1.Checked = false;
                            // A register-only correction of a quarterly return locks the purpose
                            // group only when the month is the last month of its quarter, that is
                            // when _m equals 3 × _k. For example, _k = 2 and _m = 6 disables
                            // grCel, while _k = 2 and _m = 5 leaves it enabled. A quarter of 0, or
                            // any value outside 1–4, reaches the default case and never locks it.
                            switch (_k)
                            {
                                case 1:
                                    if (_m == 3)
                                        grCel.Enabled = false;

                                    break;
                                case 2:
                                    if (_m == 6)
                                        grCel.Enabled = false;

                                    break;
                                case 3:
                                    if (_m == 9)
                                        grCel.Enabled = false;

                                    break;
                                case 4:
                                    if (_m == 12)
                                        grCel.Enabled = false;
                                    break;
                                default:
                                    break;
                            }
                            // Jumping to koniec skips rozlOnly, which would disable grCel
                            // unconditionally and overwrite lblCel. It also skips calosc, which
                            // would relabel the document as a whole correction.
                            goto koniec;

                        // A declaration-only correction always disables grCel, whatever the
                        // quarter and month.
                        rozlOnly:
                            lblCel.Text = "A.7. Cel złozenia -> 2.Korekta części deklaracyjnej";
                            cel2.Checked = true;
                            cel1.Checked = false;
                            grCel.Enabled = false;
                            goto koniec;

                        // As on the monthly path, calosc ends the else block and falls through to
                        // koniec, leaving grCel unchanged.
                        calosc:
                            lblCel.Text = "A.7. Cel złozenia -> 2.Korekta całości";
                            cel2.Checked = true;
                            cel1.Checked = false;
                        }
                        // The quarterly path hides the amount panels when the declaration part is
                        // absent. Unlike the monthly path, it tests Deklaracja rather than
                        // PozycjeSzczegolowe, and it leaves the ORDZU controls enabled.
                        koniec:
                        if ((_Wersja == 15 && deklaracjav21?.Deklaracja == null) ||
                            (_Wersja == 16 && deklaracjav22?.Deklaracja == null) ||
                            (_Wersja == 17 && deklaracjav23?.Deklaracja == null))
                        {
                            // Only versions 15 and 16 can reach this branch, since a version 17
                            // row without Deklaracja has already closed the form. A present
                            // Deklaracja with no PozycjeSzczegolowe goes to the else branch
                            // instead, where every ?. read yields null and no control changes.
                            panRozl.Visible = false;
                            pan39.Visible = false;
                            pan38.Visible = false;
                            pan63.Visible = false;
                        }
                        else
                        if (_Wersja == 15)
                        {
                            // The quarterly amount blocks apply the same rules as the monthly
                            // ones: integers, bytes, P_61 and the ORDZU justification are each
                            // handled the same way. Versions 15 and 16 read P_57, while version 17
                            // does not.
                            var dane = (JPK_V7M_1.JPK_V7K)DeklaracjaV7K;
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_38 is int p38 && p38 != 0)
                            {
                                this.p38 = dane.Deklaracja.PozycjeSzczegolowe.P_38;
                                P_38.Text = this.p38.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_39 is int p39 && p39 != 0)
                            {
                                this.p39 = dane.Deklaracja.PozycjeSzczegolowe.P_39!.Value;
                                P_39.Text = this.p39.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_48 is int p48 && p48 != 0)
                            {
                                this.p48 = dane.Deklaracja.PozycjeSzczegolowe.P_48!.Value;
                                P_48.Text = this.p48.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_49 is int p49 && p49 != 0)
                            {
                                this.p49 = dane.Deklaracja.PozycjeSzczegolowe.P_49!.Value;
                                P_49.Text = this.p49.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_50 is int p50 && p50 != 0)
                            {
                                this.p50 = dane.Deklaracja.PozycjeSzczegolowe.P_50!.Value;
                                P_50.Text = this.p50.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_51 is int p51 && p51 != 0)
                            {
                                this.p51 = dane.Deklaracja.PozycjeSzczegolowe.P_51;
                                P_51.Text = p51.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_52 is int p52 && p52 != 0)
                            {
                                this.p52 = dane.Deklaracja.PozycjeSzczegolowe.P_52!.Value;
                                P_52.Text = this.p52.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_53 is int p53 && p53 != 0)
                            {
                                this.p53 = dane.Deklaracja.PozycjeSzczegolowe.P_53!.Value;
                                P_53.Text = this.p53.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_54 is int p54 && p54 != 0)
                            {
                                this.p54 = dane.Deklaracja.PozycjeSzczegolowe.P_54!.Value;
                                P_54.Text = p54.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_55 is byte p55 && p55 != 0)
                            {
                                ch55.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_56 is byte p56 && p56 != 0)
                            {
                                ch56.Checked = true;
                            }
                            // Unlike version 17, version 15 reads P_57 and ticks ch57 for a
                            // non-zero value.
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_57 is byte p57 && p57 != 0)
                            {
                                ch57.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_58 is byte p58 && p58 != 0)
                            {
                                ch58.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_59 is byte p59 && p59 != 0)
                            {
                                ch59.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_60 is int p60 && p60 != 0)
                            {
                                this.p60 = dane.Deklaracja.PozycjeSzczegolowe.P_60!.Value;
                                P_60.Text = p60.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_61 != null)
                            {
                                P_61.Text = dane.Deklaracja.PozycjeSzczegolowe.P_61;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_62 is int p62 && p62 != 0)
                            {
                                this.p62 = dane.Deklaracja.PozycjeSzczegolowe.P_62!.Value;
                                P_62.Text = p62.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_63 is byte p63 && p63 != 0)
                            {
                                ch63.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_64 is byte p64 && p64 != 0)
                            {
                                ch64.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_65 is byte p65 && p65 != 0)
                            {
                                ch65.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_66 is byte p66 && p66 != 0)
                            {
                                ch66.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_67 is byte p67 && p67 != 0)
                            {
                                ch67.Checked = true;
                            }
                            // For quarterly rows too, the justification is read only after the
                            // purpose block has set cel1. A first filing keeps tbORDZU unchanged
                            // even when the XML holds P_ORDZU.
                            if (!cel1.Checked)
                            {
                                if (dane.Deklaracja?.PozycjeSzczegolowe?.P_ORDZU is string porzdu)
                                    tbORDZU.Text = porzdu;
                            }
                        }
                        else if (_Wersja == 16)
                        {
                            // Version 16 reads positions 38 to 67 and P_ORDZU exactly as version
                            // 15 does, through the JPK_V7M_2 quarterly class.
                            var dane = (JPK_V7M_2.JPK_V7K)DeklaracjaV7K;
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_38 is int p38 && p38 != 0)
                            {
                                this.p38 = dane.Deklaracja.PozycjeSzczegolowe.P_38;
                                P_38.Text = this.p38.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_39 is int p39 && p39 != 0)
                            {
                                this.p39 = dane.Deklaracja.PozycjeSzczegolowe.P_39!.Value;
                                P_39.Text = this.p39.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_48 is int p48 && p48 != 0)
                            {
                                this.p48 = dane.Deklaracja.PozycjeSzczegolowe.P_48!.Value;
                                P_48.Text = this.p48.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_49 is int p49 && p49 != 0)
                            {
                                this.p49 = dane.Deklaracja.PozycjeSzczegolowe.P_49!.Value;
                                P_49.Text = this.p49.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_50 is int p50 && p50 != 0)
                            {
                                this.p50 = dane.Deklaracja.PozycjeSzczegolowe.P_50!.Value;
                                P_50.Text = this.p50.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_51 is int p51 && p51 != 0)
                            {
                                this.p51 = dane.Deklaracja.PozycjeSzczegolowe.P_51;
                                P_51.Text = this.p51.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_52 is int p52 && p52 != 0)
                            {
                                this.p52 = dane.Deklaracja.PozycjeSzczegolowe.P_52!.Value;
                                P_52.Text = this.p52.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_53 is int p53 && p53 != 0)
                            {
                                this.p53 = dane.Deklaracja.PozycjeSzczegolowe.P_53!.Value;
                                P_53.Text = this.p53.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_54 is int p54 && p54 != 0)
                            {
                                this.p54 = dane.Deklaracja.PozycjeSzczegolowe.P_54!.Value;
                                P_54.Text = p54.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_55 is byte p55 && p55 != 0)
                            {
                                ch55.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_56 is byte p56 && p56 != 0)
                            {
                                ch56.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_57 is byte p57 && p57 != 0)
                            {
                                ch57.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_58 is byte p58 && p58 != 0)
                            {
                                ch58.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_59 is byte p59 && p59 != 0)
                            {
                                ch59.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_60 is int p60 && p60 != 0)
                            {
                                this.p60 = dane.Deklaracja.PozycjeSzczegolowe.P_60!.Value;
                                P_60.Text = p60.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_61 != null)
                            {
                                P_61.Text = dane.Deklaracja.PozycjeSzczegolowe.P_61;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_62 is int p62 && p62 != 0)
                            {
                                this.p62 = dane.Deklaracja.PozycjeSzczegolowe.P_62!.Value;
                                P_62.Text = p62.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_63 is byte p63 && p63 != 0)
                            {
                                ch63.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_64 is byte p64 && p64 != 0)
                            {
                                ch64.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_65 is byte p65 && p65 != 0)
                            {
                                ch65.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_66 is byte p66 && p66 != 0)
                            {
                                ch66.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_67 is byte p67 && p67 != 0)
                            {
                                ch67.Checked = true;
                            }
                            if (!cel1.Checked)
                            {
                                if (dane.Deklaracja?.PozycjeSzczegolowe?.P_ORDZU is string porzdu)
                                    tbORDZU.Text = porzdu;
                            }
                        }
                        else if (_Wersja == 17)
                        {
                            // Version 17 is the only quarterly schema whose block leaves P_57
                            // unread, matching the monthly version 23 block.
                            var dane = (JPK_V7M_3.JPK_V7K)DeklaracjaV7K;
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_38 is int p38 && p38 != 0)
                            {
                                this.p38 = dane.Deklaracja.PozycjeSzczegolowe.P_38;
                                P_38.Text = this.p38.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_39 is int p39 && p39 != 0)
                            {
                                this.p39 = dane.Deklaracja.PozycjeSzczegolowe.P_39!.Value;
                                P_39.Text = this.p39.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_48 is int p48 && p48 != 0)
                            {
                                this.p48 = dane.Deklaracja.PozycjeSzczegolowe.P_48!.Value;
                                P_48.Text = this.p48.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_49 is int p49 && p49 != 0)
                            {
                                this.p49 = dane.Deklaracja.PozycjeSzczegolowe.P_49!.Value;
                                P_49.Text = this.p49.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_50 is int p50 && p50 != 0)
                            {
                                this.p50 = dane.Deklaracja.PozycjeSzczegolowe.P_50!.Value;
                                P_50.Text = this.p50.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_51 is int p51 && p51 != 0)
                            {
                                this.p51 = dane.Deklaracja.PozycjeSzczegolowe.P_51;
                                P_51.Text = this.p51.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_52 is int p52 && p52 != 0)
                            {
                                this.p52 = dane.Deklaracja.PozycjeSzczegolowe.P_52!.Value;
                                P_52.Text = this.p52.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_53 is int p53 && p53 != 0)
                            {
                                this.p53 = dane.Deklaracja.PozycjeSzczegolowe.P_53!.Value;
                                P_53.Text = this.p53.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_54 is int p54 && p54 != 0)
                            {
                                this.p54 = dane.Deklaracja.PozycjeSzczegolowe.P_54!.Value;
                                P_54.Text = this.p54.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_55 is byte p55 && p55 != 0)
                            {
                                ch55.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_56 is byte p56 && p56 != 0)
                            {
                                ch56.Checked = true;
                            }
                            // In this schema P_57 is not read, so ch57 keeps the state it already
                            // had on the form.
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_58 is byte p58 && p58 != 0)
                            {
                                ch58.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_59 is byte p59 && p59 != 0)
                            {
                                ch59.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_60 is int p60 && p60 != 0)
                            {
                                this.p60 = dane.Deklaracja.PozycjeSzczegolowe.P_60!.Value;
                                P_60.Text = p60.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_61 != null)
                            {
                                P_61.Text = dane.Deklaracja.PozycjeSzczegolowe.P_61;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_62 is int p62 && p62 != 0)
                            {
                                this.p62 = dane.Deklaracja.PozycjeSzczegolowe.P_62!.Value;
                                P_62.Text = p62.ToString();
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_63 is byte p63 && p63 != 0)
                            {
                                ch63.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_64 is byte p64 && p64 != 0)
                            {
                                ch64.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_65 is byte p65 && p65 != 0)
                            {
                                ch65.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_66 is byte p66 && p66 != 0)
                            {
                                ch66.Checked = true;
                            }
                            if (dane.Deklaracja?.PozycjeSzczegolowe?.P_67 is byte p67 && p67 != 0)
                            {
                                ch67.Checked = true;
                            }
                            if (!cel1.Checked)
                            {
                                if (dane.Deklaracja?.PozycjeSzczegolowe?.P_ORDZU is string porzdu)
                                    tbORDZU.Text = porzdu;
                            }
                        }

                        #endregion
                    }
                    catch (Exception ex)
                    {

                        // Any failure while deserializing or filling the form is reported and the
                        // form is closed.
                        MessageBox.Show("Błąd: " + ex.Message);
                        // DeklaracjaV7K, _k and _m may already hold values from the document when
                        // this runs, depending on how far the branch got before the exception.
                        Close();
                    }
                }
                else
                {
                    // Any type other than the monthly or quarterly code is reported together with
                    // its stored version, and the form is closed.
                    MessageBox.Show($"Deklaracja o type {(string)dt.Rows[0]["Typ"]} i wersji {(byte)dt.Rows[0]["Wersja"]} nie jest wspierana", "Uwaga");
                    // The version shown is read straight from the row and equals the value already
                    // stored in _Wersja before the type check. Close and return end the handler
                    // with no declaration object loaded.
                    Close();
                    return;
                }

            }
            else
            {
                // No row matched _ID, so there is nothing to show and the form closes.
                MessageBox.Show("Błąd, Nie odczytano deklaracji z bazy");
                // This path is reached when the query returns no row for _ID. The form closes
                // before any version, type or purpose state is set.
                Close();
                return;
            }
        }
    }
}
