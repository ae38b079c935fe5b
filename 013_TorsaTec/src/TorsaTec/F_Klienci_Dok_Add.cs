/*
 * Adds or edits one row of tblKlienciDok (name, update time, user) for a given recipient and lets
 * the user attach scanned pages to it. When the form is shown, OpenData builds an adapter with
 * hand-made insert and update commands, fills dt, binds the text boxes through bs, and either
 * appends a new row (ID -1) or begins editing the loaded one. btnScanDoc.Tag holds a small state:
 * 0 means no document, 1 means pages stored in the database, 2 means pages scanned and awaiting
 * save. For a new record the scanned pages wait in imgList until SaveData has inserted the row,
 * then SaveImgData writes each page under the new row's ID.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Data;
using lanroVio;
using gnCommonControls;

namespace TorsaTec
{
  public class F_Klienci_Dok_Add : Form
  {
    /// <summary>
    /// Current row view, set by OpenData and read by CurrID; it stays null if OpenData fails, so
    /// CurrID would then throw.
    /// </summary>
    private DataRowView drv = null;
    private SqlDataAdapter da;
    private IContainer components = null;
    private Button btnScanDoc;
    private Button btnExit;
    private Button btnSave;
    private gnTextBoxCtrl tbUzytkownik;
    private gnTextBoxCtrl tbAktualizacja;
    private gnTextBoxCtrl tbNazwa;
    private Label lblNazwa;
    /// <summary>
    /// Binds the three text boxes to dt, which holds the single row matching _ID or, in add mode,
    /// the one row added by AddNew.
    /// </summary>
    private readonly BindingSource bs = new BindingSource();
    private readonly DataTable dt = new DataTable();
		private readonly int _IDOdbiorcy = -1;
    /// <summary>
    /// Pages returned by the scan form; a new scan replaces the table rather than merging into it.
    /// </summary>
    private DataTable imgList = new DataTable();
    /// <summary>
    /// -1 selects add mode; any other value is the key of the row being edited.
    /// </summary>
    private readonly int _ID = -1;

    public F_Klienci_Dok_Add(int ID, int IDOdbiorcy)
    {
      InitializeComponent();
      _ID = ID;
      _IDOdbiorcy = IDOdbiorcy;
      // The designer sets Tag to an empty string, and btnScanDoc_Click casts Tag to int, so this
      // must run after InitializeComponent.
      btnScanDoc.Tag = 0;
    }

    /// <summary>
    /// After an insert, the adapter writes the SCOPE_IDENTITY result back into the row's ID column,
    /// so this returns the new key once da.Update has run.
    /// </summary>
    public int CurrID
    {
      get
      {
        return Convert.ToInt32(drv["ID"]);
      }
    }

    #region Private methods

    /// <summary>
    /// Saves only when both validation passes succeed; on a SqlException the error is shown and the
    /// form stays open with the data unchanged.
    /// </summary>
    private void SaveData()
    {
      if (ValidateChildren(ValidationConstraints.Enabled))
      {
        if (Validate())
        {
          try
          {
            // Captured before Update, because afterwards the row no longer looks new.
            bool bInsert = _ID == -1;
            // Commits pending edits from AddNew or BeginEdit so the row is Added or Modified;
            // without it Update may find nothing to send.
            bs.EndEdit();
            da.Update(dt);
            // Images are written only after the row exists, because each image row needs its ID.
            if (bInsert && imgList.Rows.Count > 0)
              SaveImgData(); //jeżeli to dodawanie i dodano dokument, to po zapisaniu wiersza dodaj dokumenty skanowane do bazy
            DialogResult = DialogResult.OK;
            Close();
          }
          catch (SqlException ex)
          {
            CommonInfo.SQLErrorHandlerMsg(ex);
          }
        }
      }
      else
        MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    private void OpenData()
    {
      bool bResult = false;
      try
      {
        // In add mode WHERE ID=-1 returns no rows, but Fill still builds the columns.
        SqlCommand MyCommand = new SqlCommand(string.Format("select ID, IDOdbiorcy, Nazwa, Aktualizacja, Uzytkownik from tblKlienciDok WHERE ID={0}", _ID), CommonInfo.Conn);
        da = new SqlDataAdapter(MyCommand);
        // AddWithKey loads key and column-length information; tbNazwa.MaxLength relies on it.
        da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

        // The trailing SELECT returns the new key as a column named ID, which the adapter copies
        // into the inserted row.
        SqlCommand MySqlCommand1 = new SqlCommand("insert into tblKlienciDok\r\n                                                        (IDODbiorcy, Nazwa, Aktualizacja, Uzytkownik)\r\n                                                        VALUES\r\n                                                        (@IDOdbiorcy, @Nazwa, @Aktualizacja, @Uzytkownik);\r\n                                                        SELECT ID=SCOPE_IDENTITY()", da.SelectCommand.Connection);
        SqlCommand MySqlCommand2 = new SqlCommand("UPDATE tblKlienciDok\r\n                                                        SET IDODbiorcy=@IDOdbiorcy, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n                                                        WHERE ID=@ID", da.SelectCommand.Connection);

        //tworze reczenie parametry insert do bazy 
        string paramName = "IDOdbiorcy";
        // Each parameter takes its value from the dt column of the same name, current version.
        MySqlCommand1.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
        MySqlCommand1.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        MySqlCommand1.Parameters["@" + paramName].SourceColumn = paramName;

        paramName = "Nazwa";
        MySqlCommand1.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
        MySqlCommand1.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        MySqlCommand1.Parameters["@" + paramName].SourceColumn = paramName;

        paramName = "Aktualizacja";
        MySqlCommand1.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
        MySqlCommand1.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        MySqlCommand1.Parameters["@" + paramName].SourceColumn = paramName;

        paramName = "Uzytkownik";
        MySqlCommand1.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
        MySqlCommand1.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        MySqlCommand1.Parameters["@" + paramName].SourceColumn = paramName;

        //------------ tworze parametry update do bazy --------
        paramName = "ID";
        // ID appears only in the update command, where it picks the row in the WHERE clause.
        MySqlCommand2.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
        MySqlCommand2.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        MySqlCommand2.Parameters["@" + paramName].SourceColumn = paramName;

        paramName = "IDOdbiorcy";
        MySqlCommand2.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
        MySqlCommand2.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        MySqlCommand2.Parameters["@" + paramName].SourceColumn = paramName;

        paramName = "Nazwa";
        MySqlCommand2.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
        MySqlCommand2.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        MySqlCommand2.Parameters["@" + paramName].SourceColumn = paramName;

        paramName = "Aktualizacja";
        MySqlCommand2.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
        MySqlCommand2.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        MySqlCommand2.Parameters["@" + paramName].SourceColumn = paramName;

        paramName = "Uzytkownik";
        MySqlCommand2.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
        MySqlCommand2.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        MySqlCommand2.Parameters["@" + paramName].SourceColumn = paramName;

        da.InsertCommand = MySqlCommand1;
        da.UpdateCommand = MySqlCommand2;

        da.Fill(dt);
        bResult = true;
      }
      catch (Exception ex)
      {
        // On failure nothing is bound and drv stays null.
        MessageBox.Show(ex.Message);
      }
      if (bResult)
      {
        bs.DataSource = dt;
        // OnPropertyChanged pushes each keystroke into the row rather than waiting for the box to
        // lose focus.
        tbNazwa.DataBindings.Add("Text", bs, "Nazwa", false, DataSourceUpdateMode.OnPropertyChanged);
        tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

        tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
        tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        if (_ID == -1)
        {
          // Adds the new row and fills its defaults; ResetCurrentItem makes the bound boxes show
          // them.
          bs.AddNew();
          drv = bs.Current as DataRowView;
          drv["IDOdbiorcy"] = _IDOdbiorcy;
          drv["Nazwa"] = string.Empty;
          drv["Uzytkownik"] = CommonInfo.LoginName;
          drv["Aktualizacja"] = DateTime.Now;
          bs.ResetCurrentItem();
        }
        else
        {
          drv = bs.Current as DataRowView;
          // Puts the existing row into edit mode; SaveData's EndEdit closes it.
          drv.BeginEdit();

          // Switches the button to view mode if the record already has stored pages.
          if ((int)CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from tblKlienciDok_Images WHERE ID_KlienciDok={0}", _ID)) > 0)
          {
            btnScanDoc.Tag = 1;
            btnScanDoc.Text = "Zobacz &dokument";
          }
        }
      }
    }

    /// <summary>
    /// Inserts one row per page, each in its own try, so a failing page does not stop the rest. For
    /// example, if 4 of 5 pages insert, ImgCnt is 4 and the warning reports 4 of 5 with the last
    /// error message.
    /// </summary>
    private void SaveImgData()
    {
      int ImgCnt = 0;
      string ImgError = string.Empty;
      string SqlSkanDok = "INSERT INTO tblKlienciDok_Images (ID_KlienciDok, Page, Image, Type, Aktualizacja, Uzytkownik) VALUES (@ID_KlienciDok, @Page, @Image, @Type, @Aktualizacja, @Uzytkownik)";

      // The progress form's maximum equals the page count, and its message is updated once per
      // page.
      F_ProgressForm frmProg = new F_ProgressForm();
      frmProg.MaxProgressValue = imgList.Rows.Count;
      frmProg.HideProgressBar = false;
      frmProg.Show();
      for (int i = 0; i < imgList.Rows.Count; i++)
      {
        frmProg.StepMsg = string.Format("Przetwarzam obraz {0} z {1}", i + 1, imgList.Rows.Count);
        try
        {
          SqlCommand cmd = new SqlCommand(SqlSkanDok, CommonInfo.Conn);
          cmd.Parameters.AddWithValue("@ID_KlienciDok", CurrID);
          cmd.Parameters.AddWithValue("@Page", imgList.Rows[i]["Page"]);
          cmd.Parameters.AddWithValue("@Image", imgList.Rows[i]["Image"]);
          cmd.Parameters.AddWithValue("@Type", imgList.Rows[i]["Type"]);
          cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
          cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
          ImgCnt += cmd.ExecuteNonQuery();
        }
        catch (SqlException sqlEx)
        {
          ImgError = sqlEx.Message;
        }
      }
      frmProg.Close();
      if (ImgCnt != imgList.Rows.Count)
        MessageBox.Show(string.Format("Zapisano tylko {0} z {1} stron dokumentu, ostatni błąd: {2}", ImgCnt, imgList.Rows.Count, ImgError),
        "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      // Sets the button state from the number of pages actually written.
      if (ImgCnt > 0)
      {
        btnScanDoc.Tag = 1;
        btnScanDoc.Text = "Zobacz &dokument";
      }
      else
      {
        btnScanDoc.Tag = 0;
        btnScanDoc.Text = "&Dodaj dokument";
      }
    }
    #endregion //Private methods
    #region Event handlers

    /// <summary>
    /// KeyPreview lets the form see keys first; a key is marked handled only when it is found in
    /// the accelerator table.
    /// </summary>
    private void F_Klienci_Dok_Add_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;
      AcceleratorKey accelKey = new AcceleratorKey(e.KeyData);
      if (Parametry.accelHash.ContainsKey(accelKey))
      {
        switch ((Accelerators)Parametry.accelHash[e.KeyData])
        {
          case Accelerators.Exit:
            Close();
            break;
          case Accelerators.Save:
            SaveData();
            break;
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

    private void F_Klienci_Dok_Add_Shown(object sender, EventArgs e)
    {
      OpenData();
    }

    #endregion //Event handlers

    /// <summary>
    /// Tag 1 opens the viewer for stored pages and then recounts them; any other Tag opens the scan
    /// form to collect pages.
    /// </summary>
    private void btnScanDoc_Click(object sender, EventArgs e)
    {
      if ((int)btnScanDoc.Tag == 1)
      {
        using (F_PodgladDok frmSkanModul = new F_PodgladDok(string.Empty, _ID, "KlienciDok", F_PodgladDok.OperRights.All))
        {
          frmSkanModul.ShowDialog();
          // Recounts after the viewer closes, because pages may have been removed there.
          if ((int)CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from tblKlienciDok_Images WHERE ID_KlienciDok={0}", _ID)) > 0)
          {
            btnScanDoc.Tag = 1;
            btnScanDoc.Text = "Zobacz &dokument";
          }
          else
          {
            btnScanDoc.Tag = 0;
            btnScanDoc.Text = "&Dodaj dokument";
          }
        }
      }
      else //przejście do podglądu dokumentów
      {
        // Pending unsaved pages would be lost, so the user is asked before they are cleared.
        if (imgList.Rows.Count > 0)
        {
          if (MessageBox.Show("Jest już lista niezapisanych dokumentów, czy nadpisać ją nową?","Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            return;
          else
          {
            imgList.Clear();
            btnScanDoc.Tag = 0;
            btnScanDoc.Text = "&Dodaj dokument";
          }
        }
          
        using (F_PodgladDok frmSkanModul = new F_PodgladDok(string.Empty, _ID, "KlienciDok", F_PodgladDok.OperRights.All))
        {
          // Pages are kept only when the scan form returns OK.
          if (frmSkanModul.ShowDialog() == DialogResult.OK)
          {
            imgList = frmSkanModul.ImageList();
            // In add mode the pages can only wait in memory, hence state 2. For an existing record
            // the state comes from the database count instead.
            if (_ID == -1)
            {
              if (imgList.Rows.Count > 0)
              {
                btnScanDoc.Text = "&Dokumenty oczekują na zapisanie";
                btnScanDoc.Tag = 2;
              }
            }
            else
            {
              if ((int)CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from tblKlienciDok_Images WHERE ID_KlienciDok={0}", _ID)) > 0)
              {
                btnScanDoc.Tag = 1;
                btnScanDoc.Text = "Zobacz &dokument";
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Disposes the designer's component container along with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. btnExit skips validation and serves as CancelButton, so the form can be
    /// closed while fields are invalid; KeyPreview feeds the accelerator handler, and Shown
    /// triggers OpenData.
    /// </summary>
    private void InitializeComponent()
    {
      Label lblUzytkownik;
      Label lblAktualizacja;
      ComponentResourceManager resources = new ComponentResourceManager(typeof(F_Klienci_Dok_Add));
      btnScanDoc = new Button();
      btnExit = new Button();
      btnSave = new Button();
      lblNazwa = new Label();
      tbNazwa = new gnTextBoxCtrl();
      tbUzytkownik = new gnTextBoxCtrl();
      tbAktualizacja = new gnTextBoxCtrl();
      lblUzytkownik = new Label();
      lblAktualizacja = new Label();
      SuspendLayout();
      // 
      // lblUzytkownik
      // 
      lblUzytkownik.AutoSize = true;
      lblUzytkownik.Location = new Point(260, 173);
      lblUzytkownik.Name = "lblUzytkownik";
      lblUzytkownik.Size = new Size(40, 15);
      lblUzytkownik.TabIndex = 5;
      lblUzytkownik.Text = "przez:";
      // 
      // lblAktualizacja
      // 
      lblAktualizacja.AutoSize = true;
      lblAktualizacja.Location = new Point(5, 173);
      lblAktualizacja.Name = "lblAktualizacja";
      lblAktualizacja.Size = new Size(75, 15);
      lblAktualizacja.TabIndex = 3;
      lblAktualizacja.Text = "Aktualizacja:";
      // 
      // btnScanDoc
      // 
      btnScanDoc.Image = (Image)resources.GetObject("btnScanDoc.Image");
      btnScanDoc.Location = new Point(86, 48);
      btnScanDoc.Name = "btnScanDoc";
      btnScanDoc.Size = new Size(93, 101);
      btnScanDoc.TabIndex = 2;
      btnScanDoc.TabStop = false;
      btnScanDoc.Tag = "";
      btnScanDoc.Text = "&Dodaj dokument";
      btnScanDoc.TextImageRelation = TextImageRelation.ImageAboveText;
      btnScanDoc.UseVisualStyleBackColor = true;
      btnScanDoc.Click += new EventHandler(btnScanDoc_Click);
      // 
      // btnExit
      // 
      btnExit.CausesValidation = false;
      btnExit.DialogResult = DialogResult.Cancel;
      btnExit.Image = (Image)resources.GetObject("btnExit.Image");
      btnExit.ImageAlign = ContentAlignment.MiddleLeft;
      btnExit.Location = new Point(534, 48);
      btnExit.Name = "btnExit";
      btnExit.Size = new Size(93, 28);
      btnExit.TabIndex = 8;
      btnExit.Text = "Zakończ";
      btnExit.TextAlign = ContentAlignment.MiddleRight;
      btnExit.UseVisualStyleBackColor = true;
      btnExit.Click += new EventHandler(btnExit_Click);
      // 
      // btnSave
      // 
      btnSave.Image = (Image)resources.GetObject("btnSave.Image");
      btnSave.ImageAlign = ContentAlignment.MiddleLeft;
      btnSave.Location = new Point(534, 21);
      btnSave.Name = "btnSave";
      btnSave.Size = new Size(93, 28);
      btnSave.TabIndex = 7;
      btnSave.Text = "Zapisz";
      btnSave.TextAlign = ContentAlignment.MiddleRight;
      btnSave.UseVisualStyleBackColor = true;
      btnSave.Click += new EventHandler(btnSave_Click);
      // 
      // lblNazwa
      // 
      lblNazwa.AutoSize = true;
      lblNazwa.Location = new Point(10, 24);
      lblNazwa.Name = "lblNazwa";
      lblNazwa.Size = new Size(45, 15);
      lblNazwa.TabIndex = 0;
      lblNazwa.Text = "Nazwa";
      // 
      // tbNazwa
      // 
      tbNazwa.AutoSelectText = false;
      tbNazwa.FocusedBackColor = Color.LemonChiffon;
      tbNazwa.FocusedForeColor = Color.Black;
      tbNazwa.Location = new Point(86, 21);
      tbNazwa.Name = "tbNazwa";
      tbNazwa.Size = new Size(317, 21);
      tbNazwa.TabIndex = 1;
      // 
      // tbUzytkownik
      // 
      tbUzytkownik.AutoSelectText = false;
      tbUzytkownik.Enabled = false;
      tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
      tbUzytkownik.FocusedForeColor = Color.Black;
      tbUzytkownik.Location = new Point(306, 170);
      tbUzytkownik.Name = "tbUzytkownik";
      tbUzytkownik.Size = new Size(256, 21);
      tbUzytkownik.TabIndex = 6;
      tbUzytkownik.TabStop = false;
      // 
      // tbAktualizacja
      // 
      tbAktualizacja.AutoSelectText = false;
      tbAktualizacja.Enabled = false;
      tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
      tbAktualizacja.FocusedForeColor = Color.Black;
      tbAktualizacja.Location = new Point(86, 170);
      tbAktualizacja.Name = "tbAktualizacja";
      tbAktualizacja.Size = new Size(168, 21);
      tbAktualizacja.TabIndex = 4;
      tbAktualizacja.TabStop = false;
      // 
      // F_Klienci_Dok_Add
      // 
      AutoScaleDimensions = new SizeF(7F, 15F);
      AutoScaleMode = AutoScaleMode.Font;
      CancelButton = btnExit;
      ClientSize = new Size(639, 208);
      Controls.Add(tbNazwa);
      Controls.Add(lblNazwa);
      Controls.Add(lblUzytkownik);
      Controls.Add(tbUzytkownik);
      Controls.Add(lblAktualizacja);
      Controls.Add(tbAktualizacja);
      Controls.Add(btnScanDoc);
      Controls.Add(btnExit);
      Controls.Add(btnSave);
      Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      KeyPreview = true;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "F_Klienci_Dok_Add";
      StartPosition = FormStartPosition.CenterParent;
      Text = "Dokumenty dodawanie / edycja";
      Shown += new EventHandler(F_Klienci_Dok_Add_Shown);
      KeyDown += new KeyEventHandler(F_Klienci_Dok_Add_KeyDown);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
