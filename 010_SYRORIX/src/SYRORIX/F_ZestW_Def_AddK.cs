/*
 * Edits one existing row of fkrSprDef_Komorka, chosen by the UID given to the constructor. On
 * Load, OpenData fills the header labels from three lookup queries. It then loads the row into dt
 * through an adapter with a hand-built UPDATE, binds the formula box, checkbox and audit fields
 * through bs, maps Warunek and Zaokr onto the radio buttons, and puts the row into edit. Menu
 * items insert function templates into the formula or append an expression built in
 * F_ZestW_Def_AddSW. SaveData writes the choices back into the same row and sends it through the
 * adapter. OpenData must have run before any handler that uses drv or da.
 */
using System;
using System.Windows.Forms;

using System.Data;
using Microsoft.Data.SqlClient;

using lanroVio;

namespace SYRORIX
{
  public partial class F_ZestW_Def_AddK : Form
  {
    /// <summary>
    /// The bound row being edited, set only at the end of a successful OpenData; the save, menu and
    /// append handlers all write through it.
    /// </summary>
    private DataRowView drv;

    /// <summary>
    /// Key of the edited cell row; it is used both in the label query and in the adapter's SELECT.
    /// </summary>
    private readonly Guid _UID = System.Guid.Empty;
    /// <summary>
    /// Key used only to look up the name shown in LSpr.
    /// </summary>
    private readonly Guid _UIDz = System.Guid.Empty;
    private readonly Int16 _JK;

    private DataTable dt = new System.Data.DataTable();
    private readonly BindingSource bs = new System.Windows.Forms.BindingSource();
    private SqlDataAdapter da;

    public F_ZestW_Def_AddK(Int16 JK, Guid UIDz, Guid UID)
    {
      InitializeComponent();
      _UID = UID;
      _UIDz = UIDz;
      _JK = JK;
    }

    /// <summary>
    /// Returns the UID passed in; the form never changes it.
    /// </summary>
    public Guid UIDins { get { return _UID; } }

    private void SaveData()
    {
      try
      {

        // Maps the radio buttons to 1 for W2, 2 for W3, and 0 otherwise; OpenData reads the same
        // codes back.
        if (W2.Checked)
        {
          drv["Warunek"] = 1;
        }
        else if (W3.Checked)
        {
          drv["Warunek"] = 2;
        }
        else
        {
          drv["Warunek"] = 0;
        }

        if (Z2.Checked)
        {
          drv["Zaokr"] = 1;
        }
        else
        {
          drv["Zaokr"] = 0;
        }

        // Aktualizacja gets the date only, with midnight as its time part.
        drv["Uzytkownik"] = CommonInfo.LoginName;
        drv["Aktualizacja"] = DateTime.Now.Date;
        // Pushes pending bound edits and closes the BeginEdit from OpenData, so the row is marked
        // Modified and da.Update runs sqlU.
        bs.EndEdit();

        da.Update(dt);


        // Reached only if Update did not throw; on a SqlException the message is shown and the
        // dialog stays open.
        DialogResult = System.Windows.Forms.DialogResult.OK;

        Close();

      }
      catch (SqlException ex)
      {
        CommonInfo.SQLErrorHandlerMsg(ex);
      }

    }

    private void OpenData()
    {
      LJedn.Text = "";
      LSpr.Text = "";

      // LJedn shows "number - name"; it stays empty when no unit matches.
      DataTable dt1 = CommonInfo.OpenSQLDataTable(String.Format("SELECT Nazwa FROM fksJednKalk  WHERE JK={0}", _JK));
      if (dt1.Rows.Count != 0)
      {
        LJedn.Text = System.Convert.ToString(_JK) + " - " + (string)dt1.Rows[0]["Nazwa"];
      }

      dt1 = new DataTable();
      dt1 = CommonInfo.OpenSQLDataTable(String.Format("SELECT Nazwa FROM  fkrSprDef_Nazwa WHERE UID='{0}'", _UIDz));
      if (dt1.Rows.Count != 0)
      {
        LSpr.Text = (string)dt1.Rows[0]["Nazwa"];
      }

      dt1 = new DataTable();
      // The joins supply the row and column numbers and names for the labels.
      dt1 = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT w.RokObr,w.Wiersz,NazwaW=w.Nazwa,k.Kolumna,NazwaK=k.Nazwa ,kk.*
                FROM fkrSprDef_Komorka kk
                LEFT OUTER JOIN fkrSprDef_Wiersz w ON kk.UID_Wiersz=w.UID
                LEFT OUTER Join fkrSprDef_Kolumna k ON kk.UID_Kolumna=k.UID
                WHERE kk.UID='{0}'", _UID));
      if (dt1.Rows.Count != 0)
      {
        LOkr.Text = "rok obrotowy: " + (string)dt1.Rows[0]["RokObr"];
        LWiersz.Text = "wiersz: " + System.Convert.ToString(dt1.Rows[0]["Wiersz"]) + " - " + (string)dt1.Rows[0]["NazwaW"];
        LKolumna.Text = "kolumna: " + System.Convert.ToString(dt1.Rows[0]["Kolumna"]) + " - " + (string)dt1.Rows[0]["NazwaK"];
      }

      Boolean ok = false;
      try
      {
        dt = new DataTable();
        SqlCommand cmdInserms = new Microsoft.Data.SqlClient.SqlCommand(String.Format(
            "SELECT *  FROM fkrSprDef_Komorka  WHERE (UID = '{0}')", _UID), CommonInfo.Conn);
        da = new SqlDataAdapter(cmdInserms);
        // AddWithKey also loads column schema, which supplies the MaxLength later applied to
        // tbAlg.
        da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

        // Only these six columns are written, keyed on UID; every parameter reads the Current
        // version, meaning the edited values.
        SqlCommand sqlU = new SqlCommand(
        @"UPDATE fkrSprDef_Komorka  
                        SET Algorytm=@Algorytm, BezLiczenia=@BezLiczenia, Warunek=@Warunek, Zaokr=@Zaokr,
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik  WHERE UID=@UID"
            , da.SelectCommand.Connection);

        String tmp = "UID";
        sqlU.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + tmp, System.Data.SqlDbType.UniqueIdentifier));
        sqlU.Parameters["@" + tmp].SourceVersion = System.Data.DataRowVersion.Current;
        sqlU.Parameters["@" + tmp].SourceColumn = tmp;

        tmp = "Algorytm";
        sqlU.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + tmp, System.Data.SqlDbType.VarChar));
        sqlU.Parameters["@" + tmp].SourceVersion = System.Data.DataRowVersion.Current;
        sqlU.Parameters["@" + tmp].SourceColumn = tmp;

        tmp = "BezLiczenia";
        sqlU.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + tmp, System.Data.SqlDbType.Bit));
        sqlU.Parameters["@" + tmp].SourceVersion = System.Data.DataRowVersion.Current;
        sqlU.Parameters["@" + tmp].SourceColumn = tmp;

        tmp = "Warunek";
        sqlU.Parameters.Add(new SqlParameter("@" + tmp, System.Data.SqlDbType.TinyInt));
        sqlU.Parameters["@" + tmp].SourceVersion = System.Data.DataRowVersion.Current;
        sqlU.Parameters["@" + tmp].SourceColumn = tmp;

        tmp = "Zaokr";
        sqlU.Parameters.Add(new SqlParameter("@" + tmp, System.Data.SqlDbType.TinyInt));
        sqlU.Parameters["@" + tmp].SourceVersion = System.Data.DataRowVersion.Current;
        sqlU.Parameters["@" + tmp].SourceColumn = tmp;

        tmp = "Aktualizacja";
        sqlU.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + tmp, System.Data.SqlDbType.DateTime));
        sqlU.Parameters["@" + tmp].SourceVersion = System.Data.DataRowVersion.Current;
        sqlU.Parameters["@" + tmp].SourceColumn = tmp;

        tmp = "Uzytkownik";
        sqlU.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + tmp, System.Data.SqlDbType.NVarChar));
        sqlU.Parameters["@" + tmp].SourceVersion = System.Data.DataRowVersion.Current;
        sqlU.Parameters["@" + tmp].SourceColumn = tmp;

        da.UpdateCommand = sqlU;

        da.Fill(dt);
        ok = true;
      }
      catch (Exception ex)
      {
        // Any failure leaves ok false, so no bindings are made and drv stays unset.
        MessageBox.Show(ex.Message);
      }

      if (ok == true)
      {
        bs.DataSource = dt;

        // OnPropertyChanged sends each keystroke straight into the row.
        tbAlg.DataBindings.Add("Text", bs, "Algorytm", true, DataSourceUpdateMode.OnPropertyChanged);
        tbAlg.MaxLength = dt.Columns["Algorytm"].MaxLength;
        chBez.DataBindings.Add("Checked", this.bs, "BezLiczenia", true, DataSourceUpdateMode.OnPropertyChanged, null);
        tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

        drv = bs.Current as DataRowView;

        // DBNull or any code other than 1 or 2 leaves the designer default W1 checked.
        if (drv["Warunek"] != System.DBNull.Value)
        {
          if (System.Convert.ToByte(drv["Warunek"]) == 1)
          {
            W1.Checked = false;
            W2.Checked = true;
          }
          else if (System.Convert.ToByte(drv["Warunek"]) == 2)
          {
            W1.Checked = false;
            W3.Checked = true;
          }
        }

        if (drv["Zaokr"] != System.DBNull.Value)
        {
          if (System.Convert.ToByte(drv["Zaokr"]) == 1)
          {
            Z1.Checked = false;
            Z2.Checked = true;
          }
        }
        // Holds all changes in one edit until SaveData calls EndEdit.
        drv.BeginEdit();
      }
    }


    private void F_ZestW_Def_AddK_Load(object sender, EventArgs e)
    {
      OpenData();
    }

    private void F_ZestW_Def_AddK_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;
      AcceleratorKey acckey = new AcceleratorKey(e.KeyData);
      // Any key found in the table is marked handled, but only Exit and Save act.
      if (Parametry.accelHash.ContainsKey(acckey))
      {
        switch ((Accelerators)Parametry.accelHash[e.KeyData])
        {
          case Accelerators.Exit: this.Close(); break;
          case Accelerators.Save: SaveData(); break;
        }
        e.Handled = true;
      }
    }

    private void btnSave_Click(object sender, EventArgs e)
    {

      SaveData();

    }

    private void btnExit_Click(object sender, EventArgs e)
    {

      Close();
    }

    private void cmsAlgorytm_Item_Click(object sender, EventArgs e)
    {
      // The Tag holds a function template such as "WnBO() ". Items without a Tag have no Click
      // handler wired to them.
      string data = (string)((ToolStripItem)((ToolStripMenuItem)sender)).Tag;

      // a is the offset just past the last "(", so the caret lands inside the parentheses. For Tag
      // "W(,)", a = 2; inserting at caret 10 puts the caret at 12, between "(" and ",".
      int a = data.LastIndexOf("(");
      a++;

      int poz = 0;
      if (tbAlg.Text.Length == 0)
      {
        tbAlg.Text = data;
      }
      else
      {
        poz = tbAlg.SelectionStart;
        tbAlg.Text = tbAlg.Text.Insert(tbAlg.SelectionStart, data);
      }

      tbAlg.Focus();
      tbAlg.SelectionStart = poz + a;
      tbAlg.SelectionLength = 0;

      // The text is set in code here, so it is written to the row directly; ResetCurrentItem then
      // refreshes the bound controls.
      drv["Algorytm"] = tbAlg.Text;

      bs.ResetCurrentItem();
    }

    private void cmsAlg_SW_Click(object sender, EventArgs e)
    {
      DopiszSW("W");
    }

    private void cmsAlg_SK_Click(object sender, EventArgs e)
    {
      DopiszSW("K");
    }

    private void DopiszSW(string Co)
    {
      // The using block disposes the dialog after its result is read.
      using (F_ZestW_Def_AddSW fm = new F_ZestW_Def_AddSW(Co))
      {
        if (fm.ShowDialog() == DialogResult.OK)
        {
          string wyr = fm.XXins;
          // An empty expression is ignored, and the total must stay under 1500. With 1400
          // characters already present, wyr must be shorter than 100. The expression is appended
          // at the end, not at the caret.
          if (wyr.Length > 0 && wyr.Length < (1500 - tbAlg.TextLength))
          {
            if (tbAlg.Text.Length == 0)
            {
              tbAlg.Text = wyr;
            }
            else
            {
              tbAlg.Text += wyr;
            }

            drv["Algorytm"] = tbAlg.Text;
            bs.ResetCurrentItem();
          }
        }
      }
    }
  }
}
