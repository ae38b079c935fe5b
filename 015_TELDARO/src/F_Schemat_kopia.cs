/*
 * Copies a posting scheme. The constructor proposes "Kopia - " plus the source name. Copy checks
 * the new name, reads the source lines ordered by Lp and, in one transaction on the shared
 * connection, inserts the new header and then every line under the new key. CurrSK takes the
 * header's identity. An SqlException rolls everything back and leaves the dialog open.
 */
using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;
using sellaVex;

namespace TELDARO;

/// <summary>
/// Copy of a posting scheme (stw_slSK) with all its lines (stw_slSKk) under a new name, in the current unit.
/// CurrSK is the new scheme's key.
/// </summary>
public class F_Schemat_kopia : Form
{
    /// <summary>
    /// Key of the source scheme, interpolated into the SELECT of its lines.
    /// </summary>
    readonly int _SK;
    readonly TextBox tbNazwa = new() { Left = 12, Top = 32, Width = 400 };

    public F_Schemat_kopia(int SK)
    {
        _SK = SK;
        Text = "Kopia schematu księgowań";
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterParent;
        MaximizeBox = MinimizeBox = false;
        ClientSize = new Size(424, 110);
        Controls.Add(new Label { Text = "Nazwa nowego schematu", Left = 12, Top = 12, Width = 300 });
        // If the scheme is not found, the scalar is null and Convert.ToString yields an empty
        // string, leaving only the prefix.
        tbNazwa.Text = "Kopia - " + Convert.ToString(CommonInfo.ReturnSingleValueFromSQL($"select Nazwa from stw_slSK WHERE SK={SK}"));
        Controls.Add(tbNazwa);
        var btnOK = new Button { Text = "Kopiuj", Left = 232, Top = 72, Width = 85 };
        var btnExit = new Button { Text = "Anuluj", Left = 327, Top = 72, Width = 85, DialogResult = DialogResult.Cancel };
        btnOK.Click += (s, e) => Copy();
        Controls.AddRange(new Control[] { btnOK, btnExit });
        AcceptButton = btnOK;
        CancelButton = btnExit;
    }

    public int CurrSK { get; private set; } = -1;

    private void Copy()
    {
        if (tbNazwa.Text.Trim().Length == 0)
        {
            MsgBox.Show("Podaj nazwę schematu", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        // The lines are read before the transaction begins, through a separate helper call.
        var lines = CommonInfo.OpenSQLDataTable($"select * from stw_slSKk WHERE SK={_SK} ORDER BY Lp");
        // Every column of a line but its own key and the scheme it belongs to is copied.
        var cols = lines.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(c => !c.Equals("ID", StringComparison.OrdinalIgnoreCase) && !c.Equals("SK", StringComparison.OrdinalIgnoreCase)).ToList();
        // Every command below must be given tr, since it runs on the same connection as the open
        // transaction.
        using var tr = CommonInfo.Conn.BeginTransaction();
        try
        {
            using (var cmd = new SqlCommand("insert into stw_slSK (JK,Nazwa,Aktualizacja,Uzytkownik) VALUES (@JK,@Nazwa,GETDATE(),@Uzytkownik); SELECT SCOPE_IDENTITY();", CommonInfo.Conn, tr))
            {
                cmd.Parameters.AddWithValue("@JK", CommonInfo.CurrentIDContext);
                cmd.Parameters.AddWithValue("@Nazwa", tbNazwa.Text.Trim());
                cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                // SCOPE_IDENTITY returns a numeric value, hence the conversion to int.
                CurrSK = Convert.ToInt32(cmd.ExecuteScalar());
            }
            foreach (DataRow row in lines.Rows)
            {
                // Parameters are numbered by column position: columns Lp and Konto give
                // "(SK,Lp,Konto) VALUES (@SK,@p0,@p1)".
                using var cmd = new SqlCommand($"insert into stw_slSKk (SK,{string.Join(",", cols)}) VALUES (@SK,{string.Join(",", cols.Select((c, i) => "@p" + i))})", CommonInfo.Conn, tr);
                cmd.Parameters.AddWithValue("@SK", CurrSK);
                for (int i = 0; i < cols.Count; i++)
                    cmd.Parameters.AddWithValue("@p" + i, row[cols[i]]);
                cmd.ExecuteNonQuery();
            }
            // Commit only after all lines are in; a scheme with no lines is copied as a bare
            // header.
            tr.Commit();
            DialogResult = DialogResult.OK;
        }
        catch (SqlException ex)
        {
            // Undoes the header and any lines already inserted; only SqlException is caught.
            tr.Rollback();
            CommonInfo.SQLErrorHandlerMsg(ex);
        }
    }
}
