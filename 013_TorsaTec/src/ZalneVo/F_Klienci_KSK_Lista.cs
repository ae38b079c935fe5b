/*
 * Shows one payer's loyalty cards in a read-only grid and lets the user add, edit or delete them.
 * LoadData reads tblKlienciKarty for the payer id given to the constructor, fills a DataTable
 * through an adapter that has only a DELETE command, and binds it to the grid and navigator. Add
 * and edit open F_Klienci_KSK_Add as a modal dialog and reload on OK. Delete removes the current
 * row, pushes the removal through the adapter and reloads. Toolbar buttons and accelerator keys
 * call the same methods.
 */
using lanroVio;
using sellaVex;
using Microsoft.Data.SqlClient;
using TorsaTec;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZalneVo;

public partial class F_Klienci_KSK_Lista : Form
{
    public F_Klienci_KSK_Lista(int IDPlatnika)
    {
        InitializeComponent();
        // This binds the grid to the field's first BindingSource; LoadData later replaces that
        // source and binds the grid again.
        dgMain.DataSource = bs;
        dgMain.AutoGenerateColumns = false;
        CommonInfo.DataGridDoubleBuffered(dgMain, true);
        _IDPlatnika = IDPlatnika;
    }

    /// <summary>
    /// Each call builds a new BindingSource and DataTable, so the grid and navigator must be bound
    /// again. If the query fails, an empty source is still bound.
    /// </summary>
    public void LoadData(int ID)
    {
        bs = new BindingSource();
        dt = new DataTable();
        try
        {
            var strSQL = "select ID, IDOdbiorcy, Numer, DataOd, DataDo, Operator FROM tblKlienciKarty WHERE IDOdbiorcy = @IDOdbiorcy";
            var cnn = CommonInfo.Conn;
            var cmd = new SqlCommand(strSQL, cnn);
            cmd.Parameters.Add(new SqlParameter("@IDOdbiorcy", SqlDbType.Int) { Value = _IDPlatnika });
            da = new SqlDataAdapter(cmd) { MissingSchemaAction = MissingSchemaAction.AddWithKey };
            var pkey = "ID";
            // No other command is set, so da.Update in SaveData can only write removals; the
            // parameter reads each removed row's ID column.
            var delCmd = new SqlCommand("DELETE FROM tblKlienciKarty WHERE ID=@" + pkey, CommonInfo.Conn);
            delCmd.Parameters.Add(new SqlParameter("@" + pkey, SqlDbType.Int));
            delCmd.Parameters["@" + pkey].SourceVersion = DataRowVersion.Current;
            delCmd.Parameters["@" + pkey].SourceColumn = pkey;
            da.DeleteCommand = delCmd;
            da.Fill(dt);
            bs.DataSource = dt;
        }
        catch (SqlException error)
        {
            MessageBox.Show(error.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        dgMain.DataSource = bs;
        bindingNaviKSK.BindingSource = bs;
        // For an ID of zero or below nothing is reselected. If Find returns -1, the first row
        // stays current.
        if (ID <= 0)
        {
            return;
        }

        var position = bs.Find("ID", ID);
        if (position >= 0)
        {
            bs.Position = position;
        }
    }


    private void AddEdit(bool addNew)
    {
        // The Add button's Enabled state gates add, edit and save; delete also checks btnDelKSK.
        if (!btnAddKSK.Enabled)
        {
            return;
        }

        // An id of -1 makes the dialog add a new card. Edit passes the current row's ID, and does
        // nothing when no row is current.
        var id = -1;
        if (bs.Current is DataRowView current)
        {
            if (!addNew)
            {
                id = (int)current["ID"];
            }
        }
        else if (!addNew)
        {
            return;
        }

        using var f_Klienci_KSK_Add = new F_Klienci_KSK_Add(_IDPlatnika, id);
        if (f_Klienci_KSK_Add.ShowDialog() == DialogResult.OK)
        {
            // Reload, then select the row the dialog reports through CurrID.
            LoadData(f_Klienci_KSK_Add.CurrID);
        }
    }


    private void DeleteIt()
    {
        if (!btnDelKSK.Enabled)
        {
            return;
        }

        if (bs.Current == null)
        {
            return;
        }

        if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
        {
            // RemoveCurrent marks the row deleted in dt; SaveData then sends that removal to the
            // database.
            bs.RemoveCurrent();
            SaveData();
        }
    }


    private void SaveData()
    {
        if (!btnAddKSK.Enabled)
        {
            return;
        }

        try
        {
            bs.EndEdit();
            da.Update(dt);
        }
        catch (SqlException error)
        {
            CommonInfo.SQLErrorHandlerMsg(error);
        }

        // The reload runs even after an SQL error, so dt always matches the database afterwards.
        LoadData(-1);
    }

    private void F_Klienci_KSK_Lista_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        var key = new AcceleratorKey(e.KeyData);
        // Keys missing from the table leave Handled false, so the key is processed as usual.
        if (!Parametry.accelHash.ContainsKey(key))
        {
            return;
        }

        switch ((Accelerators)Parametry.accelHash[e.KeyData])
        {
            case Accelerators.Exit:
                Close();
                break;
            case Accelerators.Insert:
                AddEdit(true);
                break;
            case Accelerators.Delete:
                DeleteIt();
                break;
            case Accelerators.Edit:
                AddEdit(false);
                break;
        }

        // Any mapped key counts as handled, even one with no case above.
        e.Handled = true;
    }

    private void btnAddKSK_Click(object sender, EventArgs e)
    {
        AddEdit(true);
    }

    private void btnEditKSK_Click(object sender, EventArgs e)
    {
        AddEdit(false);
    }

    private void btnDelKSK_Click(object sender, EventArgs e)
    {
        DeleteIt();
    }

    private void F_Klienci_KSK_Lista_Load(object sender, EventArgs e)
    {
        LoadData(-1);
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private DataTable dt;
    private SqlDataAdapter da;
    private readonly int _IDPlatnika;
    private BindingSource bs = new BindingSource();
}
