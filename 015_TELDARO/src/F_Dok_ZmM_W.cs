/*
 * Modal dialog that collects a document date, a change date and a user or place code. The
 * constructor builds three label-and-control rows and fills the combo from stw_slUzytkownicy for
 * the current context. OK closes the dialog only once a user is selected. The caller then reads
 * the three properties.
 */
using System.Data;
using lanroVio;
using sellaVex;

namespace TELDARO;

/// <summary>
/// Change of place of use for several selected cards at once (F_Kartoteka): asks for the document date, the date
/// of the change and the new user or place (stw_slUzytkownicy of the unit); F_Kartoteka writes one document a card.
/// </summary>
public class F_Dok_ZmM_W : Form
{
    readonly DateTimePicker dtpDataDokumentu = new() { Format = DateTimePickerFormat.Custom, CustomFormat = "dd-MM-yyyy" };
    readonly DateTimePicker dtpDataUz = new() { Format = DateTimePickerFormat.Custom, CustomFormat = "dd-MM-yyyy" };
    readonly ComboBox cbUz = new() { DropDownStyle = ComboBoxStyle.DropDownList };

    public F_Dok_ZmM_W()
    {
        Text = "Zmiana miejsca użytkowania wybranych STW";
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterParent;
        MaximizeBox = MinimizeBox = false;
        ClientSize = new Size(460, 150);
        (string, Control)[] rows = { ("Data dokumentu", dtpDataDokumentu), ("Data zmiany", dtpDataUz), ("Użytkownik / miejsce", cbUz) };
        for (int i = 0; i < rows.Length; i++)
        {
            Controls.Add(new Label { Text = rows[i].Item1, Left = 12, Top = 15 + 30 * i, Width = 150 });
            // Rows are 30 pixels apart, so the third row (i == 2, the combo) sits at top 72. It
            // gets width 270 instead of 120.
            rows[i].Item2.SetBounds(170, 12 + 30 * i, i == 2 ? 270 : 120, 22);
            Controls.Add(rows[i].Item2);
        }
        cbUz.DisplayMember = "Nazwa";
        cbUz.ValueMember = "UZ";
        // The bound table shows Nazwa as the item text and yields UZ as SelectedValue.
        cbUz.DataSource = CommonInfo.OpenSQLDataTable($"select UZ,Nazwa from stw_slUzytkownicy WHERE JK={CommonInfo.CurrentIDContext} ORDER BY UZ");
        var btnOK = new Button { Text = "Zapisz", Left = 260, Top = 112, Width = 85 };
        var btnExit = new Button { Text = "Anuluj", Left = 355, Top = 112, Width = 85, DialogResult = DialogResult.Cancel };
        btnOK.Click += (s, e) =>
        {
            // If the query returns no rows, nothing can be selected, so the dialog can only be
            // cancelled.
            if (cbUz.SelectedValue == null)
                MsgBox.Show("Wybierz użytkownika", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
                DialogResult = DialogResult.OK;
        };
        Controls.AddRange(new Control[] { btnOK, btnExit });
        AcceptButton = btnOK;
        CancelButton = btnExit;
    }

    /// <summary>
    /// The date part only, with the time cut off.
    /// </summary>
    public DateTime DataDokumentu => dtpDataDokumentu.Value.Date;

    public DateTime DataZmUzytk => dtpDataUz.Value.Date;

    /// <summary>
    /// The UZ value of the selected row, as text.
    /// </summary>
    public string Uz => Convert.ToString(cbUz.SelectedValue);
}
