/*
 * Edits the one stwParametry row of the current context. The constructor reads that row once and
 * fills a start-date picker and one text box per entry of symbols, using the defaults where a
 * value is missing. SaveData then writes the row back with an INSERT when no row was found and an
 * UPDATE otherwise. The start date is split into RokS/MiesiacS, and RokN/MiesiacN are derived from
 * it only while they are empty. The dialog closes with OK only after a successful write; an
 * SqlException is reported and the form stays open.
 */
using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;
using sellaVex;

namespace TELDARO;

/// <summary>
/// Parameters of the current unit (stwParametry): the start date of the register and the symbols that the
/// document numbers carry. The start month is stored as RokS/MiesiacS; a unit that has no run yet gets the month
/// before it as its last run (RokN/MiesiacN), so F_Naliczenia starts with the start month.
/// </summary>
public class F_Parametry : Form
{
    // Column of stwParametry, caption, default
    static readonly (string Name, string Caption, string Default)[] symbols =
    {
        ("S_Prz", "Symbol dokumentu przychodu", "OT"), ("S_Roz", "Symbol dokumentu rozchodu", "LT"),
        ("S_ZmMiejsca", "Symbol zmiany miejsca", "ZM"), ("S_Dzierz", "Symbol dzierżawy", "DZ"),
    };
    /// <summary>
    /// Parallel to symbols by index; SaveData pairs boxes[i] with symbols[i].Name, so both arrays
    /// must keep the same order.
    /// </summary>
    readonly TextBox[] boxes = new TextBox[symbols.Length];
    readonly DateTimePicker dtpDataStartu = new() { Format = DateTimePickerFormat.Custom, CustomFormat = "dd-MM-yyyy" };
    /// <summary>
    /// Null when the context has no parameter row yet. It is fixed at construction and chooses
    /// INSERT or UPDATE and whether RokN/MiesiacN are recomputed.
    /// </summary>
    readonly DataRow row;

    public F_Parametry()
    {
        Text = "Parametry";
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterParent;
        MaximizeBox = MinimizeBox = false;
        // Height grows 30 px per symbol so the buttons, placed 35 px above the bottom, stay under
        // the last row: 4 symbols give 90 + 120 = 210.
        ClientSize = new Size(420, 90 + 30 * symbols.Length);
        var dt = CommonInfo.OpenSQLDataTable($"select * from stwParametry WHERE JK={CommonInfo.CurrentIDContext}", false);
        row = dt.Rows.Count > 0 ? dt.Rows[0] : null;
        Controls.Add(new Label { Text = "Data startu ewidencji", Left = 12, Top = 15, Width = 190 });
        dtpDataStartu.SetBounds(210, 12, 120, 22);
        // With no row or a null DataStartu, the picker keeps its initial value.
        if (row?["DataStartu"] is DateTime start) dtpDataStartu.Value = start;
        Controls.Add(dtpDataStartu);
        for (int i = 0; i < symbols.Length; i++)
        {
            Controls.Add(new Label { Text = symbols[i].Caption, Left = 12, Top = 45 + 30 * i, Width = 190 });
            // A null column is DBNull, which is not a string, so the default symbol is shown; for
            // example, a null S_Prz shows "OT".
            boxes[i] = new TextBox { Left = 210, Top = 42 + 30 * i, Width = 80, MaxLength = 10, Text = row?[symbols[i].Name] as string ?? symbols[i].Default };
            Controls.Add(boxes[i]);
        }
        var btnSave = new Button { Text = "Zapisz", Left = 220, Top = ClientSize.Height - 35, Width = 85 };
        var btnExit = new Button { Text = "Anuluj", Left = 315, Top = ClientSize.Height - 35, Width = 85, DialogResult = DialogResult.Cancel };
        // The save button has no DialogResult, so the form closes only when SaveData sets OK after
        // the write.
        btnSave.Click += (s, e) => SaveData();
        Controls.AddRange(new Control[] { btnSave, btnExit });
        AcceptButton = btnSave;
        CancelButton = btnExit;
    }

    private void SaveData()
    {
        // Only the date part is kept, matching the day-month-year format of the picker.
        DateTime start = dtpDataStartu.Value.Date;
        // The month before the start: a start in month 1 gives month 12 of the previous year, so
        // the first run falls on the start month.
        DateTime last = start.AddMonths(-1);
        // Used only by the UPDATE; each symbol column is bound to a parameter of the same name.
        string sets = "DataStartu=@DataStartu, RokS=@RokS, MiesiacS=@MiesiacS, RokN=@RokN, MiesiacN=@MiesiacN, " + string.Join(", ", symbols.Select(f => f.Name + "=@" + f.Name));
        string sql = row == null
            ? "INSERT INTO stwParametry (JK, DataStartu, RokS, MiesiacS, RokN, MiesiacN, " + string.Join(", ", symbols.Select(f => f.Name)) + ") VALUES (@JK, @DataStartu, @RokS, @MiesiacS, @RokN, @MiesiacN, " + string.Join(", ", symbols.Select(f => "@" + f.Name)) + ")"
            : "UPDATE stwParametry SET " + sets + " WHERE JK=@JK";
        try
        {
            using var cmd = new SqlCommand(sql, CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@JK", CommonInfo.CurrentIDContext);
            cmd.Parameters.AddWithValue("@DataStartu", start);
            // The casts make AddWithValue send smallint and tinyint values instead of int.
            cmd.Parameters.AddWithValue("@RokS", (short)start.Year);
            cmd.Parameters.AddWithValue("@MiesiacS", (byte)start.Month);
            // The last run stays where it is once runs exist.
            cmd.Parameters.AddWithValue("@RokN", row == null || row["RokN"] == DBNull.Value ? (short)last.Year : row["RokN"]);
            // RokN and MiesiacN are checked separately, so a row with only MiesiacN null gets just
            // the month recomputed.
            cmd.Parameters.AddWithValue("@MiesiacN", row == null || row["MiesiacN"] == DBNull.Value ? (byte)last.Month : row["MiesiacN"]);
            for (int i = 0; i < symbols.Length; i++)
                cmd.Parameters.AddWithValue("@" + symbols[i].Name, boxes[i].Text);
            cmd.ExecuteNonQuery();
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }
        catch (SqlException ex)
        {
            CommonInfo.SQLErrorHandlerMsg(ex);
        }
    }
}
