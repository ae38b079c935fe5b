/*
 * Shows a read-only pick list of warehouse documents and returns the chosen one to the caller
 * through the dialog result. The listed documents match RokObr to CommonInfo.CurrentStringContext
 * and KodDok to DetalParams.KodDokSprz, have a document code with FnDok 2, have no ID_DokSprz and
 * have at least one detail row. LoadData runs the query into a new DataTable and rebinds the grid
 * and the navigator through a new BindingSource. The constructor and the Load handler both call
 * it. The filter button sets a filter string on that BindingSource, choosing closes the form with
 * OK only when a row is selected, and the caller then reads CurrIDDok.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using lanroVio;
using gnCommonControls;
using System.Drawing;

namespace ZalneVo
{
  public partial class F_ListaWzDoWyboru : System.Windows.Forms.Form
  {
    SqlDataAdapter da;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Sits between dt and both the grid and the navigator; LoadData replaces it, so a reference
    /// taken earlier points at an object no longer shown.
    /// </summary>
    BindingSource bs = new BindingSource();
    DataTable dt = new DataTable();
    List<int> listDocs = new List<int>();

    public F_ListaWzDoWyboru()
    {
      InitializeComponent();
      dgMain.DataSource = dt;
      // With auto-generation off, only the designer's columns appear, matched by DataPropertyName,
      // so ID and IDMiejscaDost stay in the table but hidden.
      dgMain.AutoGenerateColumns = false;
      CommonInfo.DataGridDoubleBuffered(dgMain, true);

      LoadData();

    }

    DateTime currDataDostawy = DateTime.Now.Date;
    Int32 currNrZam = -1;
    String IDWaluty = String.Empty;
    Int32 idMiejscaDostawy = -1;

    /// <summary>
    /// Gives -1 when there is no current row, for example an empty or fully filtered list, or when
    /// ID is DBNull; otherwise it gives the ID of the current row.
    /// </summary>
    public Int32 CurrIDDok
    {
      get
      {
        if (bs.Current != null && ((DataRowView)bs.Current)["ID"] != DBNull.Value)
          return (Int32)((DataRowView)bs.Current)["ID"];
        else
          return -1;
      }
    }


    #region LoadData()
    public void LoadData()
    {
      bs = new BindingSource();
      dt = new DataTable();
      try
      {



        // ISNULL joins on the delivery place and falls back to the recipient, so a document
        // without IDMiejscaDost shows its recipient's Akronim; the COUNT subquery drops documents
        // with no rows in tblDokMagSzcz.
        SqlCommand da_cmd = new SqlCommand
        (
          @"select DM.ID, KD.Detal, DM.NrDokum, DM.DataWystawienia, DM.IDWaluty, DM.ID_Zamowienia, DM.IDMiejscaDost, KLM.Akronim AS MiejDost_Akronim 
                                               from tblDokMag DM
											   INNER JOIN tblKlienci KLM ON KLM.IDOdbiorcy = ISNULL(DM.IDMiejscaDost,DM.IDOdbiorcy)
                                               INNER JOIN tslKodyDok KD ON KD.Nr_Mag=DM.Nr_Mag AND KD.KodDok=DM.KodDok
                                               WHERE DM.RokObr=@RokObr AND KD.FnDok=2 AND DM.ID_DokSprz IS NULL AND Dm.KodDok=@KodDok" +
                                               @" AND (SELECT COUNT(*) FROM tblDokMagSzcz DS WHERE DS.ID_DokMag=DM.ID)>0"
          ,
          CommonInfo.Conn
        );
        da_cmd.Parameters.AddWithValue("@RokObr", Convert.ToString((object)CommonInfo.CurrentStringContext));
        da_cmd.Parameters.AddWithValue("@KodDok", Convert.ToString((object)DetalParams.KodDokSprz));
        da = new SqlDataAdapter(da_cmd);
        // AddWithKey makes Fill also bring primary key information into dt's schema.
        da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

        da.Fill(dt);


        bs.DataSource = dt;

      }
      catch (SqlException exc)
      {
        // After the message, the new empty table is still bound below, so the form opens with no
        // rows.
        MessageBox.Show(exc.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      dgMain.DataSource = bs;
      bindingNavi.BindingSource = bs;
    }
    #endregion



    private void FilterIt()
    {
      // The field names match columns of dt; the second argument of each Add call is the label the
      // builder shows.
      lanroVio.F_FilterBuilderForm frmF = new lanroVio.F_FilterBuilderForm(FilterDefinition.Builder().AddString("NrDokum", "Nr dokum").AddDate("DataWystawienia", "Data wyst.").AddString("MiejDost_Akronim","Miej. dost. akronim"));
      frmF.DefaultField = "Nr dokum";
      frmF.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
      frmF.ShowDialog();
      // The filter goes onto the current bs only, so the next LoadData drops it.
      bs.Filter = frmF.GetFiter();
    }

    private void Wybierz()
    {
      // Because MultiSelect is off and selection is by full row, at most one row can be selected;
      // with none, the form stays open.
      if (dgMain.SelectedRows.Count == 0)
      {
        MessageBox.Show("Nie zaznaczono żadnych dokumentów WZ");
        return;
      }
      else
      {
        // Setting DialogResult before Close is what lets the ShowDialog caller see OK.
        this.DialogResult = DialogResult.OK;
        this.Close();
      }
    }


    #region Buttony
    private void btnFilter_Click(object sender, System.EventArgs e)
    {
      FilterIt();
    }
    private void btnChoose_Click(object sender, System.EventArgs e)
    {
      Wybierz();
    }
    private void btnExit_Click(object sender, System.EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }

    #endregion
    #region DataGrid

    private void dgMain_DoubleClick(object sender, System.EventArgs e)
    {
        Wybierz();
    }
    #endregion
    #region Klawisze akcelleratorowe, Escape, etc

    private void F_DokMag_ListaDoFaktury_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      e.Handled = false;
      AcceleratorKey k = new AcceleratorKey(e.KeyData);
      if (Parametry.accelHash.ContainsKey(k))
      {
        Accelerators accel = (Accelerators)Parametry.accelHash[e.KeyData];

        switch (accel)
        {
          case Accelerators.Exit:
            this.DialogResult = DialogResult.Cancel;
            this.Close();
            break;
          case Accelerators.Filter:
            FilterIt();
            break;
        }
        e.Handled = true;
        return;
      }




      switch (e.KeyCode)
      {

        case Keys.Escape:
          this.DialogResult = DialogResult.Cancel;
          this.Close();
          e.Handled = true;
          break;

       case Keys.Enter:
            Wybierz();
         e.Handled = true;
         break;
      }
    }

    #endregion

    private void F_ListaWzDoWyboru_Load(object sender, EventArgs e)
    {
      // This runs after the constructor has already loaded the list, and it replaces dt and bs
      // again.
      LoadData();
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #endregion
  }
}
