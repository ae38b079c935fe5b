/*
 * Lets the user pick one field from a caller-supplied list of OpisPola descriptions and enter a
 * new value for it, which the caller reads through SelectedField. The constructor binds the list
 * to cbPole. When the form is shown, and whenever the user picks a different field,
 * InicjalizujPole turns tbWartosc into either a plain text box or a drop-down filled from an SQL
 * query or a prepared DataTable. Saving, by button or accelerator key, first runs the Validating
 * handlers through ValidateChildren. SaveIt then turns the input into a string according to the
 * field's Typ, writes it onto the chosen OpisPola and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using gnCommonControls;
using sellaVex;
using lanroVio;

namespace TorsaTec.Dialogs
{
    public partial class F_ZamienPole : Form
    {
        /// <summary>
        /// Describes one selectable field. The caller fills the descriptive properties, and SaveIt
        /// writes the result into NowaWartosc and NowaWartoscZListy of the same object.
        /// </summary>
        public class OpisPola
        {
            public string NazwaPrzyjazna { get; set; }
            public string NazwaWBazie { get; set; }
            public string Typ { get; set; } // S-String, D-Date, T-TimeHours, N-Number, B-Bool
            /// <summary>
            /// Source of drop-down values for a field. When SQL is set it takes precedence over
            /// TabelaWartosci. PoleWyswietlane names the column shown and PoleZwracane the column
            /// returned as SelectedValue.
            /// </summary>
            public class TListaWartosci
            {
                public string PoleWyswietlane { get; set; }
                public string PoleZwracane { get; set; }
                public string SQL { get; set; }
                public DataTable TabelaWartosci { get; set; }
            }
            public TListaWartosci ListaWartosci { get; set; }
            /// <summary>
            /// When true, tbWartosc_Validating performs no checks at all, so SaveIt alone decides
            /// how empty or malformed time and date text is handled.
            /// </summary>
            public bool PoleMozeBycPuste { get; set; }
            /// <summary>
            /// Used only for "S" fields as tbWartosc.MaxLength; a null value converts to 0.
            /// </summary>
            public int? Rozmiar { get; set; }

            public string NowaWartosc { get; set; }
            /// <summary>
            /// Raw SelectedValue of the list item, for example a bool from the built-in Tak/Nie
            /// table. It stays null when nothing was picked from a list.
            /// </summary>
            public object NowaWartoscZListy { get; internal set; } = null;
        }

        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource so the binding picks them up at
        /// once.
        /// </summary>
        public F_ZamienPole(List<OpisPola> listaPol)
        {
            InitializeComponent();

            cbPole.DisplayMember = "NazwaPrzyjazna";
            cbPole.ValueMember = "NazwaWBazie";
            cbPole.DataSource = listaPol;
        }

        public OpisPola SelectedField
        {
            get { return _opisPola; }
        }

        /// <summary>
        /// Starts as a blank instance, so SelectedField is never null even if the dialog is
        /// cancelled. After saving it is the caller's own list element.
        /// </summary>
        private OpisPola _opisPola = new OpisPola();

        private void SaveIt()
        {
            if (ValidateChildren())
            {
                // SelectedItem is the object from listaPol itself, so the values written below
                // also appear in the caller's list.
                _opisPola = (OpisPola)cbPole.SelectedItem;

                string textValue = tbWartosc.Text;
                // Applies only when an entry is actually selected. Text typed into the drop-down
                // that matches no entry is used as typed.
                if (_opisPola.ListaWartosci != null && tbWartosc.SelectedItem != null)
                {
                    switch (_opisPola.Typ)
                    {
                        case "D":
                            // The cast requires the list's value column to hold DateTime values.
                            textValue = ((DateTime)tbWartosc.SelectedValue).ToString("dd-MM-yyyy");
                            break;
                        case "N":
                            textValue = Convert.ToInt32(tbWartosc.SelectedValue).ToString();
                            break;
                        case "S":
                            textValue = Convert.ToString(tbWartosc.SelectedValue);
                            break;
                    }
                }
                switch (_opisPola.Typ)
                {
                    case "D":
                        // Non-empty dates are always returned as dd-MM-yyyy regardless of how they were
                        // typed; text that ParseOrDefault cannot read yields the DateTime default
                        // formatted the same way.
                        _opisPola.NowaWartosc = string.IsNullOrWhiteSpace(textValue) ? string.Empty : textValue.ParseOrDefault<DateTime>().ToString("dd-MM-yyyy");
                        break;
                    case "T":
                        // Empty text returns an empty value; other text that fails the time check
                        // keeps the dialog open.
                        if (ValidateTimeFormat(textValue))
                        {
                            // Only the displayed text changes. textValue was read earlier, so "60"
                            // is shown as "60:00" but returned as "60".
                            if (!tbWartosc.Text.Contains(':'))
                                tbWartosc.Text += ":00";
                            _opisPola.NowaWartosc = textValue;
                        }
                        else if (textValue.Trim() == string.Empty)
                        {
                            _opisPola.NowaWartosc = string.Empty;
                        }
                        else
                        {
                            errorProv.SetError(tbWartosc, "Błędny format czasu - \"Przykładowy poprawny 60:30\" (60 godzin, 30 minut)");
                            return;
                        }
                        break;
                    case "B":
                        // Index 0 means "1". In the built-in table row 0 is "Tak" (true), and no
                        // selection (-1) or any other index gives "0".
                        _opisPola.NowaWartosc = (tbWartosc.SelectedIndex == 0 ? "1" : "0");
                        break;
                    default:
                        _opisPola.NowaWartosc = textValue;
                        break;
                }

                // In simple text mode DataSource is null, so SelectedValue is null and
                // NowaWartoscZListy keeps its previous value.
                if (tbWartosc.SelectedValue != null)
                    _opisPola.NowaWartoscZListy = tbWartosc.SelectedValue;

                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MsgBox.Show("Nie wszystkie dane zostały prawidłowo określone");
            }
        }

        private void InicjalizujPole()
        {
            if (((OpisPola)cbPole.SelectedItem).Typ == "S")
            {
                // Convert.ToInt32 turns a null Rozmiar into 0, the ComboBox default.
                tbWartosc.MaxLength = Convert.ToInt32(((OpisPola)cbPole.SelectedItem).Rozmiar);
            }
            else if (((OpisPola)cbPole.SelectedItem).Typ == "B")
            {
                // The Tak/Nie table is built once and stored on the OpisPola, so later selections
                // of the same field reuse it.
                if (((OpisPola)cbPole.SelectedItem).ListaWartosci == null)
                {
                    DataTable dtBool = new DataTable();
                    dtBool.Columns.Add("Nazwa", typeof(string));
                    dtBool.Columns.Add("Symbol", typeof(bool));
                    // Row order matters: SaveIt maps index 0 to "1".
                    dtBool.Rows.Add("Tak", true);
                    dtBool.Rows.Add("Nie", false);
                    ((OpisPola)cbPole.SelectedItem).ListaWartosci = new OpisPola.TListaWartosci() { 
                        PoleWyswietlane = "Nazwa",
                        PoleZwracane = "Symbol",
                        TabelaWartosci = dtBool
                    };
                }
            }

            // This runs after the "S" branch and applies only to other types, so the MaxLength
            // taken from Rozmiar is kept.
            if (((OpisPola)cbPole.SelectedItem).Typ != "S")
                tbWartosc.MaxLength = 20;
            if (((OpisPola)cbPole.SelectedItem).ListaWartosci != null)
            {
                // DropDown still allows typing, with suggestions taken from the list items.
                tbWartosc.DropDownStyle = ComboBoxStyle.DropDown;
                tbWartosc.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                tbWartosc.AutoCompleteSource = AutoCompleteSource.ListItems;
                tbWartosc.DisplayMember = ((OpisPola)cbPole.SelectedItem).ListaWartosci.PoleWyswietlane;
                tbWartosc.ValueMember = ((OpisPola)cbPole.SelectedItem).ListaWartosci.PoleZwracane;
                // The query runs again on every call, so each reselection of the field reloads its
                // values.
                if (((OpisPola)cbPole.SelectedItem).ListaWartosci.SQL != null)
                {
                    DataTable dt = CommonInfo.OpenSQLDataTable(((OpisPola)cbPole.SelectedItem).ListaWartosci.SQL);
                    tbWartosc.DataSource = dt;
                }
                else if (((OpisPola)cbPole.SelectedItem).ListaWartosci.SQL == null && ((OpisPola)cbPole.SelectedItem).ListaWartosci.TabelaWartosci != null)
                {
                    tbWartosc.DataSource = ((OpisPola)cbPole.SelectedItem).ListaWartosci.TabelaWartosci;
                }
            }
            else
            {
                // Clearing the members and DataSource removes any list left from a previously
                // selected field.
                tbWartosc.DisplayMember = string.Empty;
                tbWartosc.ValueMember = string.Empty;
                tbWartosc.DataSource = null;

                // Simple style shows the combo as a plain editable box with no list.
                tbWartosc.DropDownStyle = ComboBoxStyle.Simple;
                tbWartosc.AutoCompleteMode = AutoCompleteMode.None;
                tbWartosc.AutoCompleteSource = AutoCompleteSource.None;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt();
        }

        private void cbPole_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check limits reconfiguration to changes the user makes. Selection
            // changes caused by binding while the combo is not focused are ignored.
            if (cbPole.Focused && cbPole.SelectedItem != null)
            {
                InicjalizujPole();
            }
        }

        private void F_ZamienPole_Shown(object sender, EventArgs e)
        {
            // listaPol must contain at least one entry, because setting index 0 on an empty combo
            // throws.
            cbPole.SelectedIndex = 0;
            if (cbPole.SelectedItem != null)
            {
                InicjalizujPole();
            }
        }

        private void F_ZamienPole_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled, so the form receives keys before its controls. Marking a
            // matched accelerator as handled stops further processing.
            e.Handled = false;
            AcceleratorKey k = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(k))
            {
                Accelerators a = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (a)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveIt();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Without a colon the whole text counts as hours: it must be at most 4 characters and
        /// convert to Int16. So "60" passes, while "" and "abc" throw in Convert and return false.
        /// </summary>
        private bool ValidateTimeFormat(string time)
        {
            bool result;
            if (time.Contains(':'))
            {
                // Only the first two parts are checked, so "60:30" passes (hours 1-4 digits,
                // minutes 1-2 digits below 60); "1:99" does not pass.
                string[] arTime = time.Split(':');
                int godziny, minuty;
                result = ValidateStringLength(arTime[0], 1, 4) && ValidateStringLength(arTime[1], 1, 2)
                    && int.TryParse(arTime[0], NumberStyles.None, CultureInfo.InvariantCulture, out godziny)
                    && int.TryParse(arTime[1], NumberStyles.None, CultureInfo.InvariantCulture, out minuty)
                    && minuty < 60;
            }
            else
            {
                result = ValidateStringLength(time, 0, 4);
                try
                {
                    Convert.ToInt16(time);
                }
                catch
                {
                    return false;
                }
            }
            return result;
        }

        /// <summary>
        /// Both bounds are inclusive: "123" fails a 1-2 range and "" passes 0-4.
        /// </summary>
        private static bool ValidateStringLength(string text, int minLength, int maxLength)
        {
            int ls = text.Length;
            return (ls >= minLength && ls <= maxLength);
        }

        private void cbPole_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With autocomplete, text that matches no item leaves SelectedItem null and blocks
            // leaving the combo.
            e.Cancel = (cbPole.SelectedItem == null);
            if (e.Cancel)
                errorProv.SetError(cbPole, "Nie wybrano prawidowo pola");
        }

        private void cbPole_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbPole, string.Empty);
        }

        private void tbWartosc_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbWartosc, string.Empty);
        }

        private void tbWartosc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cbPole.SelectedItem != null && !((OpisPola)cbPole.SelectedItem).PoleMozeBycPuste)
            {
                if (((OpisPola)cbPole.SelectedItem).ListaWartosci != null)
                {
                    // The message is set even when an item is chosen. Validated clears it whenever
                    // Cancel stays false.
                    e.Cancel = (tbWartosc.SelectedItem == null);
                    errorProv.SetError(tbWartosc, "Wybierz prawidłową wartość z listy");
                }
                else
                {
                    e.Cancel = (tbWartosc.Text.Trim() == string.Empty);
                    if (e.Cancel)
                    {
                        errorProv.SetError(tbWartosc, "Pole nie może być puste");
                        return;
                    }
                    else if (((OpisPola)cbPole.SelectedItem).Typ.Equals("T", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Cancel is preset to true so that an exception in the check still leaves
                        // the value invalid. The same pattern is used for dates and numbers.
                        e.Cancel = true;
                        try
                        {
                            e.Cancel = (!ValidateTimeFormat(tbWartosc.Text));
                        }
                        catch { }
                        if (e.Cancel)
                            errorProv.SetError(tbWartosc, "Błędny format czasu - \"Przykładowy poprawny 60:30\" (60 godzin, 30 minut)");
                    }
                    if (((OpisPola)cbPole.SelectedItem).Typ.Equals("D", StringComparison.CurrentCultureIgnoreCase))
                    {
                        e.Cancel = true;
                        DateTime dtTest = DateTime.Now.Date;
                        try
                        {
                            // TryParse follows the current culture. The message's example,
                            // 01-12-2000, matches the dd-MM-yyyy form that SaveIt returns.
                            e.Cancel = !DateTime.TryParse(tbWartosc.Text, out dtTest);
                        }
                        catch { }
                        if (e.Cancel)
                            errorProv.SetError(tbWartosc, "Błędny format daty - \"Przykładowa poprawna 01-12-2000\" (1 grudnia 2000)");
                    }
                    else if (((OpisPola)cbPole.SelectedItem).Typ.Equals("N", StringComparison.CurrentCultureIgnoreCase))
                    {
                        e.Cancel = true;
                        int nTest = 0;
                        try
                        {
                            // Decimal text such as "1,5" and values outside the Int32 range fail
                            // here.
                            e.Cancel = !int.TryParse(tbWartosc.Text, out nTest);
                        }
                        catch { }
                        if (e.Cancel)
                            errorProv.SetError(tbWartosc, "Błędny format liczby");
                    }
                }
            }
        }
    }
}
