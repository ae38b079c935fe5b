/*
 * A dialog that adds one entry line to an accounting document. The caller passes the document and
 * line UIDs, an amount, a side, a unit (JK) and a year. On Shown the dialog displays these and
 * preloads the unit's default account for that side. The user may keep, type or search for an
 * account, which Konto resolves into _UIDk. SaveData then stores that account as the unit's
 * default for the side and inserts the line into fktDowodyKsSzcz.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;
using static lanroVio.CommonInfo;
using System.Data.SqlTypes;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
  public class F_Dekret_SaldoRK : System.Windows.Forms.Form
  {
    private readonly string _RokObr;
    private System.ComponentModel.IContainer components;
    private gnTextBoxCtrl tbTresc;
    private System.Windows.Forms.Label lblNazwa;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Label LDow;
    private readonly short _JK;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label lblKonto;
    private System.Windows.Forms.Label lblBiezacySTan;
    private gnTextBoxCtrl tbKonto;
    private Button btnKonto;
    /// <summary>
    /// UID of the account row found by Konto; Guid.Empty means no valid account is chosen, and
    /// SaveData then returns without writing anything.
    /// </summary>
    private Guid _UIDk = Guid.Empty;
    private readonly Guid _UIDd;
    private readonly Guid _UIDds;
    private readonly Decimal _Kwota;
    /// <summary>
    /// Side selector: 1 means Wn and the KontoSwn column; on save any other value means KontoSma,
    /// but Shown preloads KontoSma only when the value is 0.
    /// </summary>
    private readonly Byte _Strona;
    /// <summary>
    /// A value of 0 is written to lpw as SQL Null.
    /// </summary>
    private readonly Int64 _Lp;
    private gnTextBoxCtrl tbKwota;
    private Label label1;
    private gnTextBoxCtrl tbStrona;

    public F_Dekret_SaldoRK(Guid UIDds, Guid UIDd, Decimal Kwota, byte Strona, long Lp, Int16 JK, string RokObr)
    {
      InitializeComponent();
      _UIDd = UIDd;
      _UIDds = UIDds;
      _JK = JK;
      _RokObr = RokObr;
      _Kwota = Kwota;
      _Strona = Strona;
      _Lp = Lp;
    }

    #region -- Functions --

    /// <summary>
    /// Order matters: the field handlers run first, then the account check, then the amount check,
    /// and only then the two SQL statements.
    /// </summary>
    private void SaveData()
    {

      // Raises Validating on enabled children; an empty Konto, Kwota or Tresc cancels, so this
      // returns false and the warning box appears.
      if (ValidateChildren(ValidationConstraints.Enabled))
      {
        bool result = Validate();
        if (result)
        {
          // Returns silently; lblKonto already shows the prompt that Konto or tbKonto_Leave set.
          if (_UIDk == Guid.Empty)
          {
            return;
          }

          if (tbKwota.TextLength > 0)
          {
            // Unparseable text becomes 0, which stops the save. Example: 12.345 rounds away from
            // zero to 12.35, and that value is written back to the box so the user sees what gets
            // stored.
            decimal NKwota = 0;
            try
            {
              NKwota = Convert.ToDecimal(tbKwota.Text);
            }catch
            {
              NKwota = 0;
            }
            NKwota = Math.Round(NKwota, 2, MidpointRounding.AwayFromZero);
            tbKwota.Text = Convert.ToString(NKwota);
            if(NKwota == 0)
            {
              return;
            }
          }

          try
          {
            // The update and the insert run as separate calls, so a failing insert leaves the new
            // default account in fksJednKalk.
            ExecuteNonQuerySQL(String.Format(@"UPDATE fksJednKalk SET {0}='{1}' WHERE JK={2}",(_Strona==1)?"KontoSwn":"KontoSma",
                  tbKonto.Text.Trim().Replace("'", "''"), _JK));

            string SQL = @"INSERT INTO fktDowodyKsSzcz (UID,UID_fktDowodyKs,UID_fktPlanKont,Tresc,Strona,Kwota,lpw,WskTriger) 
                        Values ('{0}','{1}','{2}','{3}',{4},{5},{6},1)";
            // A comma becomes a dot so a culture-formatted amount is a valid SQL numeric literal,
            // e.g. "12,35" becomes 12.35; WskTriger is always 1.
            ExecuteNonQuerySQL(String.Format(SQL, _UIDds,_UIDd,_UIDk, tbTresc.Text.Trim().Replace("'", "''"),_Strona,tbKwota.Text.Trim().Replace(",","."),(_Lp == 0) ? "Null" : _Lp.ToString()));

            // OK tells the caller that the row was inserted.
            DialogResult = DialogResult.OK;
            Close();

          }
          catch (SqlException ex)
          {
            // After an SQL error the dialog stays open, so the user can retry.
            CommonInfo.SQLErrorHandlerMsg(ex);
          }
        }
      }
      else
      {
        MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK,MessageBoxIcon.Warning);
      }
    }
    #endregion



    #region -- Events --

    private void F_Dekret_SaldoRK_Load(object sender, EventArgs e)
    {

    }


    /// <summary>
    /// KeyPreview is on, so the form sees keys before controls; only keys found in the accelerator
    /// table are marked handled.
    /// </summary>
    private void F_Dekret_SaldoRK_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;

      AcceleratorKey acceleratorkey = new AcceleratorKey(e.KeyData);
      if (Parametry.accelHash.ContainsKey(acceleratorkey))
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

    private void tbKonto_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbKonto, String.Empty);
    }

    private void tbKonto_Validating(object sender, CancelEventArgs e)
    {
      // With AutoValidate set to EnableAllowFocusChange, focus may still leave the box while the
      // error icon stays.
      e.Cancel = tbKonto.TextLength == 0;
      if (e.Cancel)
      {
        errorProv.SetError(tbKonto, "Pole wymagane");
        return;
      }

    }

    private void tbKwota_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbKwota, String.Empty);
    }

    private void tbKwota_Validating(object sender, CancelEventArgs e)
    {
      e.Cancel = tbKwota.TextLength == 0;
      if (e.Cancel)
      {
        errorProv.SetError(tbKwota, "Pole wymagane");
        return;
      }

    }

    private void tbTresc_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbTresc, String.Empty);
    }

    private void tbTresc_Validating(object sender, CancelEventArgs e)
    {
      e.Cancel = tbTresc.TextLength == 0;
      if (e.Cancel)
      {
        errorProv.SetError(tbTresc, "Pole wymagane");
        return;
      }
    }

    
    private void btnKonto_Click(object sender, EventArgs e)
    {
      WyszukajKonto(String.Empty);
    }

    /// <summary>
    /// Opens the search dialog with the same account filter Konto uses. A non-empty prefix switches
    /// it to a starts-with search that runs at once. A chosen Konto is copied to tbKonto and
    /// resolved; cancelling leaves the prompt shown.
    /// </summary>
    private void WyszukajKonto(String PoczKonta)
    {
      string PoczatekKonta = String.Empty;
      F_SearchForm frmSearch = new F_SearchForm();
      frmSearch.SearchQuery = String.Format("SELECT <DisplayFields> FROM fktPlanKont WHERE  (JK={0}) AND (RokObr='{1}') AND (Rozrachunki=0) AND (IsNull(Fifo,0)=0) AND (Wprow=1) AND <SearchFields> ORDER BY Konto",
                                              _JK, _RokObr);
      frmSearch.KeyField = "Konto";
      frmSearch.KeyFieldVisble = true;
      frmSearch.Fields4Filter = new string[] { "Konto", "Nazwa" };
      frmSearch.Fields4FilterType = new string[] { "S", "S" };
      frmSearch.FieldsNames = new string[] { "Konto", "Nazwa" };
      frmSearch.AddOnFields = new string[] { "Wprow" };
      frmSearch.AddOnFieldsNames = new string[] { "Wprow" };
      frmSearch.DefaultField = "Konto";
      frmSearch.DefaultValues = new string[] { PoczKonta, "" };
      if (PoczKonta != string.Empty)
      {
        frmSearch.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
        frmSearch.AutoSearch = true;
      }
      frmSearch.ConnectionString = CommonInfo.ConnectionString;
      if (frmSearch.ShowDialog() == DialogResult.OK)
      {
        if (frmSearch.KeyValue != null)
        {
          PoczatekKonta = ((string)frmSearch.KeyValue);
        }
      }
      if (PoczatekKonta != string.Empty)
      {
        tbKonto.Text = PoczatekKonta;
        Konto(PoczatekKonta);
      }
      else
      {
        lblKonto.Text = "Podaj konto !!!";
      }

    }

    /// <summary>
    /// Runs after the form is visible: shows the document number, side label and preset amount,
    /// then loads the unit's default account for the side.
    /// </summary>
    private void F_Dekret_SaldoRK_Shown(object sender, EventArgs e)
    {
      DataTable OpenSQLDataTable = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT * FROM fktDowodyKs  WHERE UID='{0}'",_UIDd), false);
      if (OpenSQLDataTable.Rows.Count != 0)
      {
        LDow.Text = " dowód księgowy:  " + (String)OpenSQLDataTable.Rows[0]["NrDow"];
      }
      if(_Strona == 1)
      {
        tbStrona.Text = "Wn";
      }
      else
      {
        tbStrona.Text = "Ma";
      }
      // Two decimals, e.g. 5 is shown as 5.00 (the separator follows the current culture).
      tbKwota.Text = _Kwota.ToString("0.00");

      OpenSQLDataTable = new DataTable();
      OpenSQLDataTable = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT KontoSwn,KontoSma FROM fksJednKalk  WHERE JK={0}", _JK), false);
      if (OpenSQLDataTable.Rows.Count != 0)
      {
        // A NULL default leaves tbKonto empty, so the prompt below is shown.
        if ((_Strona == 1) && (OpenSQLDataTable.Rows[0]["KontoSwn"] != DBNull.Value))
        {
          tbKonto.Text = (String)OpenSQLDataTable.Rows[0]["KontoSwn"];
        }
        else if ((_Strona == 0) && (OpenSQLDataTable.Rows[0]["KontoSma"] != DBNull.Value))
        {
          tbKonto.Text = (String)OpenSQLDataTable.Rows[0]["KontoSma"];
        }
      }
      if (tbKonto.Text.Length > 0)
      {
        Konto(tbKonto.Text);
      }
      else
      {
        lblKonto.Text = "Podaj konto !!!";
      }
    }

    /// <summary>
    /// An empty box clears _UIDk. Text that names no valid account opens the search with that text
    /// as prefix, e.g. "20" lists accounts starting with 20.
    /// </summary>
    private void tbKonto_Leave(object sender, EventArgs e)
    {
      String s = tbKonto.Text.Trim();
      if (s.Length == 0)
      {
        _UIDk = Guid.Empty;
        lblKonto.Text = "Podaj konto !!!";
      }
      else
      {
        Konto(s);
        if (_UIDk == Guid.Empty)
        {
          WyszukajKonto(s);
        }
      }

    }
    /// <summary>
    /// Exact match on account number within the unit and year, limited to rows with Wprow=1,
    /// Rozrachunki=0 and Fifo null or 0. On no match it clears _UIDk; otherwise it shows the name
    /// and stores the UID.
    /// </summary>
    private void Konto(String konto)
    {
      DataTable OpenSQLDataTable = CommonInfo.OpenSQLDataTable(String.Format(@"select  UID,Nazwa FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}') AND (Wprow=1) AND (Rozrachunki=0) AND (IsNull(Fifo,0)=0)  ",
                                                                              _JK, _RokObr, konto.Replace("'", "''")), false);
      if (OpenSQLDataTable.Rows.Count == 0)
      {
        _UIDk = Guid.Empty;
        lblKonto.Text = "Podaj prawidłowe konto !!!";
      }
      else
      {
        lblKonto.Text = (String)OpenSQLDataTable.Rows[0]["Nazwa"];
        _UIDk = (Guid)OpenSQLDataTable.Rows[0]["UID"];
      }
    }
    #endregion
  

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components owns errorProv, so disposing it frees the error provider.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// btnExit and btnKonto have CausesValidation false, so they work while a field is invalid.
    /// CancelButton maps Esc to btnExit, whose DialogResult is Cancel.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dekret_SaldoRK));
      lblNazwa = new System.Windows.Forms.Label();
      errorProv = new System.Windows.Forms.ErrorProvider(components);
      tbKonto = new gnTextBoxCtrl();
      btnExit = new System.Windows.Forms.Button();
      btnSave = new System.Windows.Forms.Button();
      LDow = new System.Windows.Forms.Label();
      tbTresc = new gnTextBoxCtrl();
      panel1 = new System.Windows.Forms.Panel();
      lblKonto = new System.Windows.Forms.Label();
      lblBiezacySTan = new System.Windows.Forms.Label();
      btnKonto = new System.Windows.Forms.Button();
      label1 = new System.Windows.Forms.Label();
      tbKwota = new gnTextBoxCtrl();
      tbStrona = new gnTextBoxCtrl();
      ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
      panel1.SuspendLayout();
      SuspendLayout();
      // 
      // lblNazwa
      // 
      lblNazwa.AutoSize = true;
      lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lblNazwa.Location = new System.Drawing.Point(9, 215);
      lblNazwa.Name = "lblNazwa";
      lblNazwa.Size = new System.Drawing.Size(96, 17);
      lblNazwa.TabIndex = 4;
      lblNazwa.Text = "Treść dekretu";
      // 
      // errorProv
      // 
      errorProv.ContainerControl = this;
      // 
      // tbKonto
      // 
      tbKonto.AutoSelectText = false;
      tbKonto.FocusedBackColor = Color.LemonChiffon;
      tbKonto.FocusedForeColor = Color.Black;
      tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      errorProv.SetIconAlignment(tbKonto, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
      tbKonto.Location = new System.Drawing.Point(110, 6);
      tbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      tbKonto.Name = "tbKonto";
      tbKonto.Size = new System.Drawing.Size(520, 26);
      tbKonto.TabIndex = 2;
      tbKonto.Leave += tbKonto_Leave;
      tbKonto.Validating += tbKonto_Validating;
      tbKonto.Validated += tbKonto_Validated;
      // 
      // btnExit
      // 
      btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      btnExit.CausesValidation = false;
      btnExit.DialogResult = DialogResult.Cancel;
      btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      btnExit.Image = (Image)resources.GetObject("btnExit.Image");
      btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnExit.Location = new System.Drawing.Point(868, 44);
      btnExit.Name = "btnExit";
      btnExit.Size = new System.Drawing.Size(94, 25);
      btnExit.TabIndex = 14;
      btnExit.Text = "Zakończ";
      btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnExit.UseVisualStyleBackColor = true;
      btnExit.Click += btnExit_Click;
      // 
      // btnSave
      // 
      btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      btnSave.Image = (Image)resources.GetObject("btnSave.Image");
      btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnSave.Location = new System.Drawing.Point(868, 13);
      btnSave.Name = "btnSave";
      btnSave.Size = new System.Drawing.Size(94, 25);
      btnSave.TabIndex = 13;
      btnSave.Text = "Zapisz";
      btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnSave.UseVisualStyleBackColor = true;
      btnSave.Click += btnSave_Click;
      // 
      // LDow
      // 
      LDow.AutoSize = true;
      LDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      LDow.Location = new System.Drawing.Point(12, 9);
      LDow.Name = "LDow";
      LDow.Size = new System.Drawing.Size(111, 15);
      LDow.TabIndex = 0;
      LDow.Text = "dowód księgowy";
      // 
      // tbTresc
      // 
      tbTresc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      tbTresc.AutoSelectText = false;
      tbTresc.FocusedBackColor = Color.LemonChiffon;
      tbTresc.FocusedForeColor = Color.Black;
      tbTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      tbTresc.Location = new System.Drawing.Point(109, 209);
      tbTresc.MaxLength = 100;
      tbTresc.Name = "tbTresc";
      tbTresc.Size = new System.Drawing.Size(706, 26);
      tbTresc.TabIndex = 5;
      tbTresc.Text = "Różnica kursowa";
      tbTresc.Validating += tbTresc_Validating;
      tbTresc.Validated += tbTresc_Validated;
      // 
      // panel1
      // 
      panel1.Controls.Add(lblKonto);
      panel1.Controls.Add(lblBiezacySTan);
      panel1.Controls.Add(tbKonto);
      panel1.Controls.Add(btnKonto);
      panel1.Location = new System.Drawing.Point(-1, 95);
      panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      panel1.Name = "panel1";
      panel1.Size = new System.Drawing.Size(963, 60);
      panel1.TabIndex = 15;
      // 
      // lblKonto
      // 
      lblKonto.AutoSize = true;
      lblKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lblKonto.ForeColor = System.Drawing.Color.Red;
      lblKonto.Location = new System.Drawing.Point(91, 36);
      lblKonto.Name = "lblKonto";
      lblKonto.Size = new System.Drawing.Size(87, 17);
      lblKonto.TabIndex = 5;
      lblKonto.Text = "nazwa konta";
      // 
      // lblBiezacySTan
      // 
      lblBiezacySTan.AutoSize = true;
      lblBiezacySTan.Location = new System.Drawing.Point(687, 10);
      lblBiezacySTan.Name = "lblBiezacySTan";
      lblBiezacySTan.Size = new System.Drawing.Size(43, 15);
      lblBiezacySTan.TabIndex = 3;
      lblBiezacySTan.Text = "Strona";
      // 
      // btnKonto
      // 
      btnKonto.CausesValidation = false;
      btnKonto.FlatAppearance.BorderSize = 0;
      btnKonto.FlatStyle = FlatStyle.Flat;
      btnKonto.Image = (Image)resources.GetObject("btnKonto.Image");
      btnKonto.ImageAlign = ContentAlignment.MiddleRight;
      btnKonto.Location = new System.Drawing.Point(10, 6);
      btnKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      btnKonto.Name = "btnKonto";
      btnKonto.Size = new System.Drawing.Size(75, 28);
      btnKonto.TabIndex = 0;
      btnKonto.TabStop = false;
      btnKonto.Text = "&Konto";
      btnKonto.TextAlign = ContentAlignment.MiddleLeft;
      btnKonto.UseVisualStyleBackColor = true;
      btnKonto.Click += btnKonto_Click;
      // 
      // label1
      // 
      label1.AutoSize = true;
      label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      label1.Location = new System.Drawing.Point(12, 170);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(46, 17);
      label1.TabIndex = 16;
      label1.Text = "Kwota";
      // 
      // tbKwota
      // 
        tbKwota.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbKwota.AutoSelectText = false;
      tbKwota.FocusedBackColor = Color.LemonChiffon;
      tbKwota.FocusedForeColor = Color.Black;
      tbKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      tbKwota.Location = new System.Drawing.Point(109, 164);
      tbKwota.Name = "tbKwota";
      tbKwota.Size = new System.Drawing.Size(239, 26);
      tbKwota.TabIndex = 17;
      tbKwota.Validating += tbKwota_Validating;
      tbKwota.Validated += tbKwota_Validated;
      // 
      // tbStrona
      // 
      tbStrona.AutoSelectText = false;
      tbStrona.BackColor = SystemColors.Control;
      tbStrona.FocusedBackColor = Color.LemonChiffon;
      tbStrona.FocusedForeColor = Color.Black;
      tbStrona.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      errorProv.SetIconAlignment(tbStrona, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
      tbStrona.Location = new System.Drawing.Point(735, 99);
        tbStrona.Margin = new Padding(3, 4, 3, 4);
        tbStrona.Name = "tbStrona";
      tbStrona.ReadOnly = true;
      tbStrona.Size = new System.Drawing.Size(56, 26);
      tbStrona.TabIndex = 6;
      // 
      // F_Dekret_SaldoRK
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      AutoScaleMode = AutoScaleMode.Font;
      AutoValidate = AutoValidate.EnableAllowFocusChange;
      CancelButton = btnExit;
      ClientSize = new System.Drawing.Size(989, 247);
      Controls.Add(tbStrona);
      Controls.Add(tbKwota);
      Controls.Add(label1);
      Controls.Add(panel1);
      Controls.Add(LDow);
      Controls.Add(tbTresc);
      Controls.Add(lblNazwa);
      Controls.Add(btnExit);
      Controls.Add(btnSave);
      Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      FormBorderStyle = FormBorderStyle.FixedDialog;
      KeyPreview = true;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "F_Dekret_SaldoRK";
      StartPosition = FormStartPosition.CenterParent;
      Text = "Saldo dowodu ksiegowego jako różnica kursowa";
      Load += F_Dekret_SaldoRK_Load;
      Shown += F_Dekret_SaldoRK_Shown;
      KeyDown += F_Dekret_SaldoRK_KeyDown;
      ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
      panel1.ResumeLayout(false);
      panel1.PerformLayout();
      ResumeLayout(false);
      PerformLayout();

    }
  }
}
