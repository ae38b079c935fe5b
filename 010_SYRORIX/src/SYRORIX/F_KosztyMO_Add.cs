/*
 * Provides a dialog that adds or edits one row of fksKosztyCzas, keyed by Typ. On Load, OpenData
 * builds a SqlDataAdapter whose select and update commands both match the Typ passed to the
 * constructor. It fills a DataTable, binds the four text boxes to it through a BindingSource, and
 * then either appends a new row (empty Typ) or starts editing the fetched row. Validating handlers
 * require a non-blank Nazwa and a Typ that is not already taken and, when renamed, not referenced
 * in fktKosztyCzas. SaveData runs those checks, commits the bound row, pushes it through the
 * adapter and closes with DialogResult OK.
 */
#region Using

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using gnCommonControls;

#endregion Using

namespace SYRORIX
{
  public class F_KosztyMO_Add : System.Windows.Forms.Form
  {
    #region Variables

    /// <summary>
    /// Row being added or edited; it is assigned only in OpenData, after a successful fill.
    /// </summary>
    private System.Data.DataRowView drv;
    private readonly string _typ;
    /// <summary>
    /// Holds the rows whose Typ equals _typ, plus the row appended in add mode; it is the table
    /// passed to da.Update.
    /// </summary>
    private readonly System.Data.DataTable tslTypy = new System.Data.DataTable();
    private readonly System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
    private Microsoft.Data.SqlClient.SqlDataAdapter da;
    private Microsoft.Data.SqlClient.SqlConnection conn;
    private System.ComponentModel.IContainer components;
    #endregion Variables
    private gnCommonControls.gnTextBoxCtrl tbTyp;
    private gnCommonControls.gnTextBoxCtrl tbNazwa;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Panel panButtons;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.Panel panInfoAktualizacja;
    private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
    private gnCommonControls.gnTextBoxCtrl tbUzytkownik;

    #region Constructor

    public F_KosztyMO_Add(string typ)
    {
      this.InitializeComponent();

      this._typ = typ;

      // Typed Typ values are upper-cased, so both the duplicate checks and the stored value use
      // the upper-case text.
      tbTyp.CharacterCasing=System.Windows.Forms.CharacterCasing.Upper;
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Requires OpenData to have set drv; before that, drv is null.
    /// </summary>
    public string CurrTyp
    {
      get { return Convert.ToString( drv["Typ"]); }
    }


    #endregion


    #region Private methods

    /// <summary>
    /// ValidateChildren raises Validating on every enabled control, so the Typ and Nazwa checks run
    /// even for fields never focused.
    /// </summary>
    private void SaveData()
    {
      if (this.ValidateChildren(System.Windows.Forms.ValidationConstraints.Enabled))
      {
        if (this.Validate())
        {
          try
          { 
            // Commits the pending AddNew or BeginEdit into the table, so the row is Added or
            // Modified when Update runs and the adapter picks the insert or update command from
            // that state.
            bs.EndEdit();
            da.Update(tslTypy);                  
            this.Close();
            this.DialogResult = DialogResult.OK;
          }
          catch (Exception err)
          {
            // On failure the form stays open with the user's edits still bound.
            MessageBox.Show(err.Message,"Błąd");
          }
        }
      }
      else MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione","Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    private void OpenData()
    {
      bool ok = false;
      try
      {
        conn = CommonInfo.NewConnection(CommonInfo.ConnectionString);

        SqlCommand cmdSelect = new SqlCommand("select * from fksKosztyCzas where Typ=@OrgTyp", conn);
        cmdSelect.Parameters.AddWithValue("@OrgTyp", _typ ?? String.Empty);
        da = new SqlDataAdapter(cmdSelect);
        // AddWithKey loads key and column schema, including the MaxLength values copied into the
        // text boxes below.
        da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

        #region Insert

        
        SqlCommand cmdInsert = new SqlCommand(@"insert into fksKosztyCzas
                                                        (Typ, Nazwa, Aktualizacja, Uzytkownik)
                                                        values (@Typ, @Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

        string paramName;
        paramName = "@Typ";
        cmdInsert.Parameters.Add(new SqlParameter(paramName, SqlDbType.NVarChar));
        // For each row it saves, the adapter copies the row's current value of SourceColumn into
        // this parameter.
        cmdInsert.Parameters[paramName].SourceVersion = DataRowVersion.Current;
        cmdInsert.Parameters[paramName].SourceColumn = "Typ";

        paramName = "@Nazwa";
        cmdInsert.Parameters.Add(new SqlParameter(paramName, SqlDbType.NVarChar));
        cmdInsert.Parameters[paramName].SourceVersion = DataRowVersion.Current;
        cmdInsert.Parameters[paramName].SourceColumn = "Nazwa";

        paramName = "@Aktualizacja";
        cmdInsert.Parameters.Add(new SqlParameter(paramName, SqlDbType.DateTime));
        cmdInsert.Parameters[paramName].SourceVersion = DataRowVersion.Current;
        cmdInsert.Parameters[paramName].SourceColumn = "Aktualizacja";

        paramName = "@Uzytkownik";
        cmdInsert.Parameters.Add(new SqlParameter(paramName, SqlDbType.NVarChar));
        cmdInsert.Parameters[paramName].SourceVersion = DataRowVersion.Current;
        cmdInsert.Parameters[paramName].SourceColumn = "Uzytkownik";

  

        #endregion

        #region Update

        
        SqlCommand cmdUpdate = new SqlCommand(@"update fksKosztyCzas SET
                                                        Typ=@Typ, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Typ=@OrgTyp", da.SelectCommand.Connection);
        // @OrgTyp is a fixed value, not a source column, so the WHERE clause always targets the
        // row as loaded; e.g. loaded "ABC" and typed "ABD" gives SET Typ='ABD' WHERE Typ='ABC'.
        cmdUpdate.Parameters.AddWithValue("@OrgTyp", _typ ?? String.Empty);

        paramName = "@Typ";
        cmdUpdate.Parameters.Add(new SqlParameter(paramName, SqlDbType.NVarChar));
        cmdUpdate.Parameters[paramName].SourceVersion = DataRowVersion.Current;
        cmdUpdate.Parameters[paramName].SourceColumn = "Typ";

        paramName = "@Nazwa";
        cmdUpdate.Parameters.Add(new SqlParameter(paramName, SqlDbType.NVarChar));
        cmdUpdate.Parameters[paramName].SourceVersion = DataRowVersion.Current;
        cmdUpdate.Parameters[paramName].SourceColumn = "Nazwa";

        paramName = "@Aktualizacja";
        cmdUpdate.Parameters.Add(new SqlParameter(paramName, SqlDbType.DateTime));
        cmdUpdate.Parameters[paramName].SourceVersion = DataRowVersion.Current;
        cmdUpdate.Parameters[paramName].SourceColumn = "Aktualizacja";

        paramName = "@Uzytkownik";
        cmdUpdate.Parameters.Add(new SqlParameter(paramName, SqlDbType.NVarChar));
        cmdUpdate.Parameters[paramName].SourceVersion = DataRowVersion.Current;
        cmdUpdate.Parameters[paramName].SourceColumn = "Uzytkownik";


        #endregion

        da.InsertCommand = cmdInsert;
        da.UpdateCommand = cmdUpdate;
        da.Fill(tslTypy);

        ok = true;

        
      }
      catch (Exception err)
      {
        MessageBox.Show(err.Message);
      }

      // Binding happens only after a successful fill; after an error the boxes stay unbound.
      if (ok)
      {



        bs.DataSource = tslTypy;

        tbTyp.DataBindings.Add("Text", bs, "Typ");
        tbNazwa.DataBindings.Add("Text", bs, "Nazwa");
        tbTyp.MaxLength = tslTypy.Columns["Typ"].MaxLength;
        tbNazwa.MaxLength = tslTypy.Columns["Nazwa"].MaxLength;

        tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
        tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

        if (_typ.Length == 0)
        {
          // AddNew appends a row and makes it current; the user name and timestamp are filled in
          // as defaults, and ResetCurrentItem pushes them into the read-only boxes.
          bs.AddNew();

          drv = bs.Current as System.Data.DataRowView;
          drv["Uzytkownik"] = CommonInfo.LoginName;
          drv["Aktualizacja"] = DateTime.Now;
          bs.ResetCurrentItem();
        }
        else
        {
          // Edit mode takes the current (first) fetched row and opens an edit on it, which EndEdit
          // in SaveData commits.
          drv = bs.Current as System.Data.DataRowView;
          drv.BeginEdit();
        }


      }
    }

    #endregion

    #region Private event's methods

    private void F_KosztyMO_Add_Load(object sender, System.EventArgs e)
    {
      OpenData();
    }

    private void btnSave_Click(object sender, System.EventArgs e)
    {
      SaveData();
    }

    private void btnExit_Click(object sender, System.EventArgs e)
    {
      this.Close();
    }


    #endregion

    /// <summary>
    /// KeyPreview is on, so the form sees keys before its controls; a registered accelerator is
    /// marked handled even when it is neither Exit nor Save.
    /// </summary>
    private void F_KosztyMO_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
     
      e.Handled = false;

      AcceleratorKey acl = new AcceleratorKey(e.KeyData);

      if (Parametry.accelHash.ContainsKey(acl))
      {

        switch ( (Accelerators)Parametry.accelHash[e.KeyData])
        {
     
          case Accelerators.Exit:                
            this.Close();
            break;
   
          case Accelerators.Save:                
            SaveData();
            break;                  
         
        }
        e.Handled = true;
      }
      
    }

    private void F_KosztyMO_Add_Shown(object sender, EventArgs e)
    {
      // Typ is focused when it can take focus; otherwise focus goes to Nazwa.
      if (this.tbTyp.CanFocus)
      {
        this.tbTyp.Focus();
      }
      else
      {
        this.tbNazwa.Focus();
      }
    }

    /// <summary>
    /// A name made only of spaces counts as empty; with AutoValidate set to EnableAllowFocusChange,
    /// Cancel shows the error icon but focus may still move.
    /// </summary>
    private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = false;

      if (tbNazwa.Text.Trim().Length < 1)
      {
        errorProv.SetError((System.Windows.Forms.Control)tbNazwa, "Nazwa jest wymagana!!");
        e.Cancel = true;
      }



    }

    /// <summary>
    /// Runs only after Validating passed, clearing any earlier error.
    /// </summary>
    private void tbNazwa_Validated(object sender, System.EventArgs e)
    {
      errorProv.SetError((System.Windows.Forms.Control)tbNazwa, "");
    }

    /// <summary>
    /// Edit mode with an unchanged Typ is accepted without a query. A changed Typ is rejected if it
    /// already exists in fksKosztyCzas, or else if the old Typ has rows in fktKosztyCzas. Add mode
    /// only checks for an existing Typ.
    /// </summary>
    private void tbTypKlienta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      string typ = tbTyp.Text;
      e.Cancel = typ.Length==0;
      if (e.Cancel)
      {
        errorProv.SetError((System.Windows.Forms.Control)tbTyp, "Typ kosztu jest wymagany");
      }
      else
      {
        if (this._typ != String.Empty)
        {
          if (this._typ != typ)
          {
            // Single quotes are doubled so the value can sit inside the SQL literal, e.g. O'K
            // becomes O''K.
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT COUNT(*) FROM fksKosztyCzas WHERE Typ='{0}'", typ.Replace("'", "''")))) > 0)
            {
              e.Cancel = true;
              errorProv.SetError((System.Windows.Forms.Control)tbTyp,"Taki typ kosztu już jest");
            }
            else
            {
              if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT COUNT(*) FROM fktKosztyCzas WHERE Typ='{0}'", (this._typ ?? String.Empty).Replace("'", "''")))) > 0)
              {
                e.Cancel = true;
                errorProv.SetError((System.Windows.Forms.Control)tbTyp,"Są księgowania - nie można zmieniać typu !");
              }
            }
          }
        }
        else
        {
          if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT COUNT(*) FROM fksKosztyCzas WHERE Typ='{0}'", typ.Replace("'", "''")))) > 0)
          {
            e.Cancel = true;
            errorProv.SetError((System.Windows.Forms.Control)tbTyp,"Taki typ kosztu już jest");
          }

        }

      }

    }

    private void tbTypKlienta_Validated(object sender, System.EventArgs e)
    {
      errorProv.SetError((System.Windows.Forms.Control)tbTyp, "");
    }

    /// <summary>
    /// Disposes the designer container, which owns errorProv.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null) {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout and event wiring. btnExit has CausesValidation off, so closing skips field
    /// validation, and as CancelButton it also answers Escape; KeyPreview routes keys to
    /// F_KosztyMO_Add_KeyDown.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.Label lblTypKlienta;
        System.Windows.Forms.Label nazwaLabel;
        System.Windows.Forms.Label lblDataWprowadzenia;
        System.Windows.Forms.Label lblWprowadzil;
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyMO_Add));
        this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
        this.panButtons = new System.Windows.Forms.Panel();
        this.btnExit = new System.Windows.Forms.Button();
        this.btnSave = new System.Windows.Forms.Button();
        this.panInfoAktualizacja = new System.Windows.Forms.Panel();
        this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
        this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
        this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
        this.tbTyp = new gnCommonControls.gnTextBoxCtrl();
        lblTypKlienta = new System.Windows.Forms.Label();
        nazwaLabel = new System.Windows.Forms.Label();
        lblDataWprowadzenia = new System.Windows.Forms.Label();
        lblWprowadzil = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
        this.panButtons.SuspendLayout();
        this.panInfoAktualizacja.SuspendLayout();
        this.SuspendLayout();
        // lblTypKlienta
        lblTypKlienta.AutoSize = true;
        lblTypKlienta.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
        lblTypKlienta.Location = new System.Drawing.Point(10, 29);
        lblTypKlienta.Name = "lblTypKlienta";
        lblTypKlienta.Size = new System.Drawing.Size(36, 17);
        lblTypKlienta.TabIndex = 2;
        lblTypKlienta.Text = "Typ:";
        // nazwaLabel
        nazwaLabel.AutoSize = true;
        nazwaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
        nazwaLabel.Location = new System.Drawing.Point(12, 61);
        nazwaLabel.Name = "nazwaLabel";
        nazwaLabel.Size = new System.Drawing.Size(54, 17);
        nazwaLabel.TabIndex = 3;
        nazwaLabel.Text = "Nazwa:";
        // lblDataWprowadzenia
        lblDataWprowadzenia.AutoSize = true;
        lblDataWprowadzenia.Location = new System.Drawing.Point(439, 8);
        lblDataWprowadzenia.Name = "lblDataWprowadzenia";
        lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
        lblDataWprowadzenia.TabIndex = 2;
        lblDataWprowadzenia.Text = "Dnia:";
        // lblWprowadzil
        lblWprowadzil.AutoSize = true;
        lblWprowadzil.Location = new System.Drawing.Point(12, 8);
        lblWprowadzil.Name = "lblWprowadzil";
        lblWprowadzil.Size = new System.Drawing.Size(78, 15);
        lblWprowadzil.TabIndex = 0;
        lblWprowadzil.Text = "Aktualizował:";
        // errorProv
        this.errorProv.ContainerControl = this;
        // panButtons
        this.panButtons.Controls.Add(this.btnExit);
        this.panButtons.Controls.Add(this.btnSave);
        this.panButtons.Dock = System.Windows.Forms.DockStyle.Right;
        this.panButtons.Location = new System.Drawing.Point(743, 0);
        this.panButtons.Name = "panButtons";
        this.panButtons.Size = new System.Drawing.Size(109, 172);
        this.panButtons.TabIndex = 6;
        // btnExit
        this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnExit.CausesValidation = false;
        this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
        this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnExit.Location = new System.Drawing.Point(3, 51);
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new System.Drawing.Size(94, 25);
        this.btnExit.TabIndex = 1;
        this.btnExit.Text = "Zakończ";
        this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnExit.UseVisualStyleBackColor = true;
        this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
        // btnSave
        this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
        this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnSave.Location = new System.Drawing.Point(3, 20);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(94, 25);
        this.btnSave.TabIndex = 0;
        this.btnSave.Text = "Zapisz";
        this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // panInfoAktualizacja
        this.panInfoAktualizacja.Controls.Add(this.tbAktualizacja);
        this.panInfoAktualizacja.Controls.Add(lblDataWprowadzenia);
        this.panInfoAktualizacja.Controls.Add(this.tbUzytkownik);
        this.panInfoAktualizacja.Controls.Add(lblWprowadzil);
        this.panInfoAktualizacja.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panInfoAktualizacja.Location = new System.Drawing.Point(0, 134);
        this.panInfoAktualizacja.Margin = new System.Windows.Forms.Padding(0);
        this.panInfoAktualizacja.Name = "panInfoAktualizacja";
        this.panInfoAktualizacja.Size = new System.Drawing.Size(743, 38);
        this.panInfoAktualizacja.TabIndex = 7;
        // tbAktualizacja
        this.tbAktualizacja.AutoSelectText = false;
        this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
        this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
        this.tbAktualizacja.Location = new System.Drawing.Point(488, 4);
        this.tbAktualizacja.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.tbAktualizacja.Name = "tbAktualizacja";
        this.tbAktualizacja.ReadOnly = true;
        this.tbAktualizacja.Size = new System.Drawing.Size(178, 21);
        this.tbAktualizacja.TabIndex = 3;
        this.tbAktualizacja.TabStop = false;
        // tbUzytkownik
        this.tbUzytkownik.AutoSelectText = false;
        this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
        this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
        this.tbUzytkownik.Location = new System.Drawing.Point(96, 5);
        this.tbUzytkownik.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.tbUzytkownik.Name = "tbUzytkownik";
        this.tbUzytkownik.ReadOnly = true;
        this.tbUzytkownik.Size = new System.Drawing.Size(310, 21);
        this.tbUzytkownik.TabIndex = 1;
        this.tbUzytkownik.TabStop = false;
        // tbNazwa
        this.tbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.tbNazwa.AutoSelectText = false;
        this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
        this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
        this.tbNazwa.Location = new System.Drawing.Point(69, 58);
        this.tbNazwa.Name = "tbNazwa";
        this.tbNazwa.Size = new System.Drawing.Size(641, 23);
        this.tbNazwa.TabIndex = 4;
        this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
        this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
        // tbTyp
        this.tbTyp.AutoSelectText = false;
        this.tbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbTyp.FocusedForeColor = System.Drawing.Color.Black;
        this.tbTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
        this.tbTyp.Location = new System.Drawing.Point(69, 26);
        this.tbTyp.Name = "tbTyp";
        this.tbTyp.Size = new System.Drawing.Size(150, 23);
        this.tbTyp.TabIndex = 3;
        this.tbTyp.Validating += new System.ComponentModel.CancelEventHandler(this.tbTypKlienta_Validating);
        this.tbTyp.Validated += new System.EventHandler(this.tbTypKlienta_Validated);
        // F_KosztyMO_Add
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
        this.CancelButton = this.btnExit;
        this.ClientSize = new System.Drawing.Size(852, 172);
        this.Controls.Add(this.panInfoAktualizacja);
        this.Controls.Add(this.panButtons);
        this.Controls.Add(nazwaLabel);
        this.Controls.Add(this.tbNazwa);
        this.Controls.Add(lblTypKlienta);
        this.Controls.Add(this.tbTyp);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "F_KosztyMO_Add";
        this.ShowIcon = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Typy kosztów rozlicznych w czasie  Dodawanie / edycja";
        this.Load += new System.EventHandler(this.F_KosztyMO_Add_Load);
        this.Shown += new System.EventHandler(this.F_KosztyMO_Add_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KosztyMO_Add_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
        this.panButtons.ResumeLayout(false);
        this.panInfoAktualizacja.ResumeLayout(false);
        this.panInfoAktualizacja.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

  }
}
