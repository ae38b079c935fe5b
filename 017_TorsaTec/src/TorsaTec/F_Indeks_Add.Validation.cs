/*
 * Checks the fields of the index entry form as focus leaves them, using the WinForms
 * Validating/Validated pair. Each Validating handler sets e.Cancel to keep focus on the control
 * and shows a message through errorProv; the matching Validated handler runs only when Validating
 * was not cancelled, and clears that message. Several checks query tblKartOp over
 * CommonInfo.ConnectionString: whether the WK/Indeks pair is already used, whether the name is
 * already used, and which GTU is most common in the chosen assortment. Values reach the bound row
 * drv either through the data bindings or by writing to drv and re-reading the binding. The same
 * part also opens the drawing PDF, stores the user field labels as a setting, passes the Nazwy
 * Obce buttons through to shared methods, and disposes components.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;

namespace TorsaTec;

public partial class F_Indeks_Add : Form
{
    private void btnPokazRysunek_Click(object sender, EventArgs e)
    {
        string RysunekFilename = tbSymbRysunku.Text;
        // A drawing symbol with no extension is treated as a PDF, so "R-100" becomes "R-100.pdf".
        // A symbol that already has an extension is used as typed.
        if (string.IsNullOrEmpty(Path.GetExtension(RysunekFilename)))
        {
            RysunekFilename += ".pdf";
        }

        string PathFilename = Path.Combine(folderDok, RysunekFilename);
        if (File.Exists(PathFilename))
        {
            string dir = Path.GetDirectoryName(Application.ExecutablePath);
            // The viewer form is opened only when PdfiumViewer.dll is found next to the
            // executable. Otherwise the message names the folder where the library is expected.
            if (!File.Exists(Path.Combine(dir, "PdfiumViewer.dll")))
            {
                MessageBox.Show("Brak biblioteki PdfiumViewer.dll w lokalizacji " + dir, "Uwaga");
            }
            else
            {
                // The using block disposes the viewer once its modal dialog has closed.
                using (F_PDFViewer f_PDFViewer = new F_PDFViewer(PathFilename))
                {
                    f_PDFViewer.WindowState = FormWindowState.Maximized;
                    f_PDFViewer.ShowDialog();
                }
            }
        }
        else
        {
            MessageBox.Show("W lokalizacji rysunków nie ma takiego pliku lub nie ma do niego dostępu", "Uwaga");
        }
    }

    private void tbPar1Info_Enter(object sender, EventArgs e)
    {
        // Takes a snapshot of all six label texts joined with '|' when the handler runs, so that
        // Leave can tell whether any of them changed.
        parInfoLabel = $"{tbPar1Info.Text}|{tbParUz2Info.Text}|{tbParUz3Info.Text}|{tbParUz4Info.Text}|{tbPar5Info.Text}|{tbPar6Info.Text}";
    }

    private void tbPar1Info_Leave(object sender, EventArgs e)
    {
        string curParInfoLabel = $"{tbPar1Info.Text}|{tbParUz2Info.Text}|{tbParUz3Info.Text}|{tbParUz4Info.Text}|{tbPar5Info.Text}|{tbPar6Info.Text}";
        // The setting is written only when the joined text differs from the snapshot. Leaving
        // without an edit therefore causes no database write.
        if (!parInfoLabel.Equals(curParInfoLabel))
        {
            FormSettingStore.SetSysVarsText("P88-OBROT", "Indeks", "ParEtykUz", "Parametry etykiet pól użytkownika", CommonInfo.ConnectionString, curParInfoLabel, -1);
        }
    }

    private void cbWK_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // Cancel is reset first, so an earlier failed check does not stick. Leaving the combo with
        // no selected item keeps focus on it and shows the error icon.
        e.Cancel = false;
        if (cbWK.SelectedItem == null)
        {
            e.Cancel = true;
            errorProv.SetError(cbWK, "Proszę wybrać kartotekę");
        }
    }

    private void cbWK_Validated(object sender, EventArgs e)
    {
        // Clears the cbWK error, because this handler is reached only after cbWK_Validating did
        // not cancel.
        errorProv.SetError(cbWK, string.Empty);
    }

    private void cbAsortyment_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        e.Cancel = false;
        if (cbAsortyment.SelectedItem == null)
        {
            e.Cancel = true;
            errorProv.SetError(cbAsortyment, "Proszę wybrać asortyment");
        }
    }

    private void cbAsortyment_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(cbAsortyment, string.Empty);
        // A GTU is offered only for a new record (_WK is -1 or _Indeks is empty) whose bound row
        // has no GTU yet.
        if ((_WK == -1 || _Indeks == string.Empty) && drv["GTU"] == DBNull.Value)
        {
            //proponowanie wartości GTU na podstawie indeksów z tej samej grupy asortymentowej.
            DataTable tblGTU =
                CommonInfo.OpenSQLDataTable(
                    $"select GTU, COUNT(*) AS Ile from tblKartOp WHERE Asortyment={Convert.ToInt32(cbAsortyment.SelectedValue)} AND GTU IS NOT NULL\r\nGROUP BY GTU\r\nORDER BY Ile DESC");
            // The query groups the indexes of the chosen assortment by GTU, most frequent first,
            // so row 0 holds the majority value. For example, with A on 5 rows and B on 2, A is
            // proposed with the count 5. Nothing is offered when no index in the assortment has a
            // GTU.
            if (tblGTU.Rows.Count > 0 &&
                MessageBox.Show(
                    $"Co najmniej {Convert.ToInt32(tblGTU.Rows[0]["Ile"])} indeks z tej grupy asortymentowej ma ustawione GTU: {(string)tblGTU.Rows[0]["GTU"]}, czy ustawić?", "Uwaga",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // Writing into drv does not move the combo, so ReadValue pulls the new value into
                // cbGTU through its first binding.
                drv["GTU"] = tblGTU.Rows[0]["GTU"];
                cbGTU.DataBindings[0].ReadValue();
            }
        }
    }

    private void cbJM_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        e.Cancel = false;
        if (cbJM.SelectedItem == null)
        {
            // Cancel is set before the user is asked. Declining, or leaving the text empty, keeps
            // focus and shows the error; only a completed insert clears Cancel again.
            e.Cancel = true;
            if (cbJM.Text.Length > 0)
            {
                if (MessageBox.Show(
                        "Nie wybrano prawidłowej jednostki ze słownika, czy chcesz tą dopisać do słownika?",
                        "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // Inserts the typed text as both JM and Nazwa, with precision 0, the server
                    // time, and the login name (an empty string when it is null).
                    using (SqlConnection conn = new SqlConnection(CommonInfo.ConnectionString))
                    using (SqlCommand cmd = new SqlCommand(
                               "INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja, Aktualizacja, Uzytkownik) VALUES (@JM, @JM, 0, GETDATE(), @Uzytkownik)", conn))
                    {
                        cmd.Parameters.AddWithValue("@JM", cbJM.Text);
                        cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? string.Empty);
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    // Stores the new unit in the row and calls OpenJM. ResetCurrentItem then makes
                    // the controls bound to bs re-read the current row.
                    drv["JM"] = cbJM.Text;
                    OpenJM();
                    bs.ResetCurrentItem();
                    e.Cancel = false;
                    // Returns before the error is set, because the value is now accepted.
                    return;
                }
            }

            errorProv.SetError(cbJM, "Proszę wybrać jednostkę miary");
        }
    }

    private void cbJM_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(cbJM, string.Empty);
    }

    private void cbVAT_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        e.Cancel = false;
        if (cbVAT.SelectedItem == null)
        {
            e.Cancel = true;
            errorProv.SetError(cbVAT, "Proszę wybrać właściwą stawkę VAT");
        }
    }

    private void cbVAT_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(cbVAT, string.Empty);
    }

    private void cbKWiU_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        e.Cancel = false;
        // Unlike the required combos, an empty KWiU is allowed. Only text that matches no list
        // item is rejected; the same rule holds for the CN code, Norma and GTU.
        if (cbKWiU.SelectedItem == null && cbKWiU.Text.Length > 0)
        {
            e.Cancel = true;
            errorProv.SetError(cbKWiU, "Nie wybrano prawidłowego KWiU ze słownika");
        }
    }

    private void cbKWiU_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(cbKWiU, string.Empty);
    }

    private void cbKodCN_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        e.Cancel = false;
        if (cbKodCN.SelectedItem == null && cbKodCN.Text.Length > 0)
        {
            e.Cancel = true;
            errorProv.SetError(cbKodCN, "Nie wybrano prawidłowego kodu CN ze słownika");
        }
    }

    private void cbKodCN_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(cbKodCN, string.Empty);
    }

    private void cbNorma_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        e.Cancel = false;
        if (cbNorma.SelectedItem == null && cbNorma.Text.Length > 0)
        {
            e.Cancel = true;
            errorProv.SetError(cbNorma, "Nie wybrano prawidłowego symbolu normy ze słownika");
        }
    }

    private void cbNorma_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(cbNorma, string.Empty);
    }

    private void tbIndeks_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // Without a chosen WK the duplicate check cannot be built, so the handler returns and
        // leaves e.Cancel as it came in.
        if (cbWK.SelectedItem == null)
        {
            return;
        }

        e.Cancel = false;
        if (tbIndeks.Text.Length == 0)
        {
            e.Cancel = true;
            errorProv.SetError(tbIndeks, "Indeks musi być wpisany");
        }
        else
        {
            // When the chosen WK row has KartProdFK set, the index must be all digits: "01234"
            // passes and "A12" fails. A failing index returns before the database lookup.
            if ((bool)((DataRowView)cbWK.SelectedItem)["KartProdFK"])
            {
                e.Cancel = !tbIndeks.Text.All(c => char.IsDigit(c));
                if (e.Cancel)
                {
                    errorProv.SetError(tbIndeks, "Indeks związany z analityką FK może byc jedynie numeryczny");
                    return;
                }
            }

            object chk;
            using (SqlConnection conn = new SqlConnection(CommonInfo.ConnectionString))
            using (SqlCommand cmd = new SqlCommand("select UID from tblKartOp WHERE WK = @WK AND Indeks = @Indeks", conn))
            {
                cmd.Parameters.AddWithValue("@WK", Convert.ToInt16(cbWK.SelectedValue));
                cmd.Parameters.AddWithValue("@Indeks", tbIndeks.Text);
                conn.Open();
                chk = cmd.ExecuteScalar();
            }
            // A hit on the row's own UID is not a duplicate, so an edited record keeps its index.
            // Any other UID with the same WK and Indeks cancels.
            if (chk != null && (Guid)drv["UID"] != (Guid)chk)
            {
                e.Cancel = true;
                errorProv.SetError(tbIndeks, "Taki indeks już istnieje");
            }
        }
    }

    private void tbIndeks_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(tbIndeks, string.Empty);
    }

    private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        e.Cancel = false;
        if (tbNazwa.Text.Length == 0)
        {
            e.Cancel = true;
            errorProv.SetError(tbNazwa, "Nazwa musi być wybrana");
        }
        else
        {
            // The name check runs only for a new record, and only until a duplicate name has been
            // confirmed once. After that, indeksConfirmed stays true and suppresses the prompt on
            // later leaves.
            if (((_WK == -1) || (_Indeks == string.Empty)) && !indeksConfirmed)
            {
                DataTable tbl = new DataTable();
                using (SqlDataAdapter da = new SqlDataAdapter("SELECT WK, Indeks, JM FROM tblKartOp WHERE Nazwa=@Nazwa", CommonInfo.ConnectionString))
                {
                    da.SelectCommand.Parameters.AddWithValue("@Nazwa", tbNazwa.Text);
                    da.Fill(tbl);
                }
                if (tbl.Rows.Count > 0)
                {
                    // Shows only the first matching row, even when several rows share the name.
                    if (MessageBox.Show(
                            $"Indeks o takiej nazwie już istnieje:\nWK={Convert.ToInt16(tbl.Rows[0]["WK"])}\nIndeks={(string)tbl.Rows[0]["Indeks"]}\nJM={(string)tbl.Rows[0]["JM"]}\nCzy mimo to chcesz założyć?",
                            "Uwaga", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        indeksConfirmed = true;
                    }
                    else
                    {
                        // Declining keeps focus in the name box without setting an error icon.
                        indeksConfirmed = false;
                        e.Cancel = true;
                    }
                }
            }

        }
    }

    private void tbNazwa_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(tbNazwa, string.Empty);
    }

    private void tbJM_Ilosc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        e.Cancel = false;
        // Text that does not parse counts as zero, so "abc", "0" and "-2" are all rejected.
        if (tbJM_Ilosc.Text.ParseOrDefault<decimal>(decimal.Zero) <= 0)
        {
            e.Cancel = true;
            errorProv.SetError(tbJM_Ilosc, "Ilość musi być więszka od zera, domyślnie 1");
        }
    }

    private void tbJM_Ilosc_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(tbJM_Ilosc, string.Empty);
    }

    private void cbWymaganeHDI_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // SelectedIndex is -1 when nothing is chosen, and that blocks leaving the combo.
        e.Cancel = (cbWymaganeHDI.SelectedIndex < 0);
        if (e.Cancel)
        {
            errorProv.SetError(cbWymaganeHDI, "Wybierz prawidłowy typ dokumentu");
        }
    }

    private void cbWymaganeHDI_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(cbWymaganeHDI, string.Empty);
    }

    private void cbGTU_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        e.Cancel = false;
        if (cbGTU.SelectedItem == null && cbGTU.Text.Length > 0)
        {
            e.Cancel = true;
            errorProv.SetError(cbGTU, "Nie wybrano prawidłowego kodu GTU ze słownika");
        }
        else
        {
            // An empty GTU is accepted. WriteValue pushes the empty selection into the bound data
            // source so that the row does not keep its former GTU.
            if (cbGTU.SelectedItem == null)
            {
                cbGTU.DataBindings[0].WriteValue();
            }
        }
    }

    private void cbGTU_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(cbGTU, string.Empty);
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        // AddEdit_NazwyObce receives true here and false from btnEdit_Click.
        AddEdit_NazwyObce(true);
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
        AddEdit_NazwyObce(false);
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
        DeleteIt_NazwyObce();
    }

    private void cbKWiU_KeyDown(object sender, KeyEventArgs e)
    {
        // The Delete key clears KWiU: DBNull becomes the selected value and is written through the
        // binding at once, without waiting for validation.
        if (e.KeyCode == Keys.Delete)
        {
            cbKWiU.SelectedValue = DBNull.Value;
            cbKWiU.DataBindings[0].WriteValue();
        }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // components is disposed only when disposing is true, that is, on an explicit Dispose
        // call. base.Dispose runs in both cases.
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

}
