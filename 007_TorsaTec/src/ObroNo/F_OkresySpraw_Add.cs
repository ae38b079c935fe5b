/*
 * A dialog for adding or editing one row with Symbol, DataOd and DataDo, whose three controls are
 * bound to a DataTable through a BindingSource. Load calls OpenData, which gets the table from
 * SekretariatData.LoadOkresSpraw. An empty symbol starts a new row filled with defaults; any other
 * symbol edits the loaded current row. Leave and Validating handlers keep DataOd no later than
 * DataDo and check the symbol and dates against existing rows. SaveData runs that validation,
 * commits the edit, passes the table to SekretariatData.SaveOkresSpraw and closes with OK.
 */
using System;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;
using System.Data;
using System.ComponentModel;
using ObroNo.Properties;
namespace ObroNo
{
  public class F_OkresySpraw_Add : Form
  {
    // The DataRowView object
    private DataRowView drv;

    // Symbol of OkresySpraw
    private readonly string _symbol;
    private IContainer components;
    private BindingSource tblOkresySpraw_AddBindingSource;
    private DataTable dataTable = new DataTable();
    /// <summary>
    /// The last symbol SuggestSymbol wrote; starting empty lets the first suggestion apply while
    /// the textbox is still empty.
    /// </summary>
    private string _suggestedSymbol = string.Empty;





    //
    // Constructor for the form
    //
    #region Constructor

    public F_OkresySpraw_Add(string Symbol)
    {
      InitializeComponent();
      _symbol = Symbol;
      tbSymbol.CharacterCasing = CharacterCasing.Upper;
    } //F_OkresySpraw

    #endregion Constructor

    /// <summary>
    /// Convert.ToString turns a DBNull Symbol into an empty string.
    /// </summary>
    public string CurrSymbol => Convert.ToString(drv["Symbol"]);

    private void SuggestSymbol(DateTime dataOd)
    {
      // Suggests only in add mode, and only while the textbox still shows the last suggestion, so
      // a symbol the user typed is never overwritten.
      if (_symbol != string.Empty || tbSymbol.Text != _suggestedSymbol)
        return;

      var sugestia = dataOd.Year.ToString();
      // A year already in use is dropped, so the row gets DBNull and the field shows empty.
      if (SekretariatData.Sprawdz_OkresSpraw_Symbol(sugestia, _symbol))
        sugestia = string.Empty;
      drv["Symbol"] = sugestia.Length > 0 ? sugestia : DBNull.Value;
      // Writing to drv does not refresh the bound textbox, so ReadValue pulls the new value in;
      // storing the suggestion keeps the test above true for the next call.
      tbSymbol.DataBindings["Text"].ReadValue();
      _suggestedSymbol = sugestia;
    }


    //
    // Calling method to save data
    //
    #region SaveData

    private void SaveData()
    {
      // ValidateChildren raises Validating on the enabled controls, and any Cancel stops the save.
      if (!ValidateChildren(ValidationConstraints.Enabled) || !Validate())
        return;
      try
      {
        // Commits pending edits, including the BeginEdit from edit mode, into dataTable before it
        // is saved.
        tblOkresySpraw_AddBindingSource.EndEdit();

        SekretariatData.SaveOkresySpraw(dataTable);

        DialogResult = DialogResult.OK;

        Close();
      }
      catch (SqlException ex)
      {
        // Only SQL errors are caught, and the form stays open so the user can correct the data.
        MessageBox.Show("Błąd: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }

    } //SaveData

    #endregion SaveData

    #region OpenData

    private void OpenData()
    {
      try
      {
        // Replaces the schema table bound in InitializeComponent.
        dataTable = SekretariatData.LoadOkresSpraw(_symbol);

        tblOkresySpraw_AddBindingSource.DataSource = dataTable;

        if (_symbol.Equals(string.Empty))
        {
          tblOkresySpraw_AddBindingSource.AddNew();
          drv = (DataRowView)tblOkresySpraw_AddBindingSource.Current;
          // With no date, the period is the whole current year; otherwise, for a returned date d,
          // DataOd is d plus one day and DataDo is d plus one year.
          var ostData = SekretariatData.Wyszukaj_OstatniaDataDoOkresu();
          if (ostData == null)
          {
            drv["DataOd"] = new DateTime(DateTime.Now.Year, 01, 01);
            drv["DataDo"] = new DateTime(DateTime.Now.Year, 12, 31);
          }
          else
          {
            drv["DataOd"] = ostData.Value.AddDays(1);
            drv["DataDo"] = ostData.Value.AddYears(1);
          }

          // Runs after DataOd is set, because the suggestion is that date's year.
          SuggestSymbol((DateTime)drv["DataOd"]);

          drv["Domyslny"] = false;
          drv["SposobLiczeniaFa"] = 1;
          drv["SposobLiczeniaPar"] = 1;
          drv["KolejnoscNaFa"] = 1;
          drv["NumeracjaCiagla"] = 1;
          drv["FakturyEksportowe"] = 1;
          drv["ProcentOplatyRodzaj"] = 0;
          drv["Uzytkownik"] = CommonInfo.LoginName;
          drv["Aktualizacja"] = DateTime.Now;
          // Values were written straight to the row, so the bound controls are refreshed here.
          tblOkresySpraw_AddBindingSource.ResetCurrentItem();
        }
        else
        {
          drv = (DataRowView)tblOkresySpraw_AddBindingSource.Current;
          // Opens an edit that EndEdit in SaveData commits.
          drv.BeginEdit();
          drv["Uzytkownik"] = CommonInfo.LoginName;
          drv["Aktualizacja"] = DateTime.Now;
        }
      }
      catch (Exception errorMessage)
      {
        MessageBox.Show(errorMessage.Message);
      }
    } //OpenData

    #endregion OpenData

    private void F_OkresySpraw_Add_Load(object sender, EventArgs e)
    {
      OpenData();
    }

    private void dtpDataOd_Leave(object sender, EventArgs e)
    {
      // Moves the other date to match, in both the picker and the row, so the range never becomes
      // reversed.
      if (dtpDataOd.Value > dtpDataDo.Value)
      {
        dtpDataDo.Value = dtpDataOd.Value;
        drv["DataDo"] = drv["DataOd"];
      }
      SuggestSymbol(dtpDataOd.Value);
    }

    private void dtpDataDo_Leave(object sender, EventArgs e)
    {
      if (dtpDataOd.Value > dtpDataDo.Value)
      {
        dtpDataOd.Value = dtpDataDo.Value;
        drv["DataOd"] = drv["DataDo"];
      }
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
      SaveData();
    }

    // Handle accelerators
    private void F_OkresySpraw_Add_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;
      var accelKey = new AcceleratorKey(e.KeyData);

      // KeyPreview is on, so the form sees keys before its controls do.
      if (Parametry.accelHash.ContainsKey(accelKey))
      {
        //Get the action from the hashtable
        switch ((Accelerators)Parametry.accelHash[e.KeyData])
        {
          case Accelerators.Exit:
            Close();
            break;
          case Accelerators.Save:
            SaveData();
            break;
        }
        // Marks the key handled only when it is a known accelerator.
        e.Handled = true;
      }
    }

    #region Validation Events

    private void tbSymbol_Validating(object sender, CancelEventArgs e)
    {
      // Trims first, so " X " is checked as "X".
      if (tbSymbol.Text != tbSymbol.Text.Trim())
        tbSymbol.Text = tbSymbol.Text.Trim();
      // Check if value is valid
      e.Cancel = tbSymbol.Text.Length == 0;
      if (e.Cancel)
      {
        errorProv.SetError(tbSymbol, "Symbol musi być wpisany");
        return;
      }

      // Check if value is unique
      e.Cancel = SekretariatData.Sprawdz_OkresSpraw_Symbol(tbSymbol.Text, _symbol);
      if (e.Cancel)
      {
        errorProv.SetError(tbSymbol, "Taki Symbol już występuje");
      }
    }

    private void tbSymbol_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbSymbol, string.Empty);

    } //tbSymbol_Validated

    private void dtpDataOd_Validating(object sender, CancelEventArgs e)
    {
      // Check if value is unique
      e.Cancel = SekretariatData.Sprawdz_OkresSpraw_Data(dtpDataOd.Value, _symbol);
      if (e.Cancel)
      {
        errorProv.SetError(dtpDataOd, "Data zawiera się w już istniejącym okresie");
      }
    }

    private void dtpDataOd_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(dtpDataOd, string.Empty);

    } //dtpDataOd_Validated

    private void dtpDataDo_Validating(object sender, CancelEventArgs e)
    {
      // Check if value is unique
      e.Cancel = SekretariatData.Sprawdz_OkresSpraw_Data(dtpDataDo.Value, _symbol);
      if (e.Cancel)
      {
        errorProv.SetError(dtpDataDo, "Data końca zawiera się w już istniejącym okresie");
      }
      else
      {
        // The range check runs only when the end date itself passes its own check.
        e.Cancel = SekretariatData.Sprawdz_OkresSpraw_Zakres(dtpDataOd.Value, dtpDataDo.Value, _symbol);
        if (e.Cancel)
        {
          errorProv.SetError(dtpDataDo, "Okres obejmuje już istniejący okres");
        }
      }
    }

    private void dtpDataDo_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(dtpDataDo, string.Empty);

    } //dtpDataDo_Validated

    #endregion Validation Events

    /// <summary>
    /// components owns the BindingSource and the ErrorProvider.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    /// <summary>
    /// Binds the textbox and pickers to the Symbol, DataOd and DataDo columns. btnExit has
    /// CausesValidation false, so a failed check cannot block closing.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();

      tblOkresySpraw_AddBindingSource = new BindingSource(components);
      tblOkresySpraw_AddBindingSource.DataSource = SekretariatData.CreateOkresSprawSchema();

      tbSymbol = new System.Windows.Forms.TextBox();
      dtpDataOd = new System.Windows.Forms.DateTimePicker();
      dtpDataDo = new System.Windows.Forms.DateTimePicker();
      btnExit = new System.Windows.Forms.Button();
      btnSave = new System.Windows.Forms.Button();
      errorProv = new System.Windows.Forms.ErrorProvider(components);

      Label lblSymbol = new System.Windows.Forms.Label();
      Label lblDataOd = new System.Windows.Forms.Label();
      Label lblDataDo = new System.Windows.Forms.Label();

      ((System.ComponentModel.ISupportInitialize)tblOkresySpraw_AddBindingSource).BeginInit();
      ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
      SuspendLayout();
      // 
      // lblSymbol
      // 
      lblSymbol.AutoSize = true;
      lblSymbol.Location = new System.Drawing.Point(26, 15);
      lblSymbol.Name = "lblSymbol";
      lblSymbol.Size = new System.Drawing.Size(51, 15);
      lblSymbol.TabIndex = 2;
      lblSymbol.Text = "Symbol:";
      // 
      // lblDataOd
      // 
      lblDataOd.AutoSize = true;
      lblDataOd.Location = new System.Drawing.Point(22, 43);
      lblDataOd.Name = "lblDataOd";
      lblDataOd.Size = new System.Drawing.Size(53, 15);
      lblDataOd.TabIndex = 3;
      lblDataOd.Text = "Od dnia:";
      // 
      // lblDataDo
      // 
      lblDataDo.AutoSize = true;
      lblDataDo.Location = new System.Drawing.Point(22, 70);
      lblDataDo.Name = "lblDataDo";
      lblDataDo.Size = new System.Drawing.Size(53, 15);
      lblDataDo.TabIndex = 4;
      lblDataDo.Text = "Do dnia:";
      // 
      // tbSymbol
      // 
      tbSymbol.DataBindings.Add(new System.Windows.Forms.Binding("Text", tblOkresySpraw_AddBindingSource, "Symbol", true));
      tbSymbol.Location = new System.Drawing.Point(83, 12);
      tbSymbol.Name = "tbSymbol";
      tbSymbol.Size = new System.Drawing.Size(100, 21);
      tbSymbol.TabIndex = 3;
      tbSymbol.Validated += tbSymbol_Validated;
      tbSymbol.Validating += tbSymbol_Validating;
      // 
      // dtpDataOd
      // 
      dtpDataOd.CustomFormat = "dd-MM-yyyy";
      dtpDataOd.DataBindings.Add(new System.Windows.Forms.Binding("Value", tblOkresySpraw_AddBindingSource, "DataOd", true));
      dtpDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      dtpDataOd.Location = new System.Drawing.Point(83, 39);
      dtpDataOd.Name = "dtpDataOd";
      dtpDataOd.Size = new System.Drawing.Size(122, 21);
      dtpDataOd.TabIndex = 4;
      dtpDataOd.Leave += dtpDataOd_Leave;
      dtpDataOd.Validating += dtpDataOd_Validating;
      dtpDataOd.Validated += dtpDataOd_Validated;
      // 
      // dtpDataDo
      // 
      dtpDataDo.CustomFormat = "dd-MM-yyyy";
      dtpDataDo.DataBindings.Add(new System.Windows.Forms.Binding("Value", tblOkresySpraw_AddBindingSource, "DataDo", true));
      dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      dtpDataDo.Location = new System.Drawing.Point(83, 66);
      dtpDataDo.Name = "dtpDataDo";
      dtpDataDo.Size = new System.Drawing.Size(122, 21);
      dtpDataDo.TabIndex = 5;
      dtpDataDo.Leave += dtpDataDo_Leave;
      dtpDataDo.Validating += dtpDataDo_Validating;
      dtpDataDo.Validated += dtpDataDo_Validated;
      // 
      // btnExit
      // 
      btnExit.CausesValidation = false;
      btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      btnExit.Image = Properties.Resources.Exit;
      btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnExit.Location = new System.Drawing.Point(365, 39);
      btnExit.Name = "btnExit";
      btnExit.Size = new System.Drawing.Size(84, 28);
      btnExit.TabIndex = 11;
      btnExit.Text = "Zakończ";
      btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnExit.UseVisualStyleBackColor = true;
      btnExit.Click += btnExit_Click;
      // 
      // btnSave
      // 
      btnSave.Image = Properties.Resources.disk;
      btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnSave.Location = new System.Drawing.Point(365, 12);
      btnSave.Name = "btnSave";
      btnSave.Size = new System.Drawing.Size(84, 28);
      btnSave.TabIndex = 10;
      btnSave.Text = "Zapisz";
      btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnSave.UseVisualStyleBackColor = true;
      btnSave.Click += btnSave_Click;
      // 
      // errorProv
      // 
      errorProv.ContainerControl = this;
      // 
      // F_OkresySpraw_Add
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(461, 104);
      Controls.Add(btnExit);
      Controls.Add(btnSave);
      Controls.Add(lblDataDo);
      Controls.Add(dtpDataDo);
      Controls.Add(lblDataOd);
      Controls.Add(dtpDataOd);
      Controls.Add(lblSymbol);
      Controls.Add(tbSymbol);
      Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      KeyPreview = true;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "F_OkresySpraw_Add";
      ShowIcon = false;
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Dodawanie / edycja okresów sprawozdawczych";
      Load += F_OkresySpraw_Add_Load;
      KeyDown += F_OkresySpraw_Add_KeyDown;

      ((System.ComponentModel.ISupportInitialize)tblOkresySpraw_AddBindingSource).EndInit();
      ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
      ResumeLayout(false);
      PerformLayout();
    } //InitializeComponent

    private System.Windows.Forms.TextBox tbSymbol;
    private System.Windows.Forms.DateTimePicker dtpDataOd;
    private System.Windows.Forms.DateTimePicker dtpDataDo;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.ErrorProvider errorProv;
  }
} //namespace
