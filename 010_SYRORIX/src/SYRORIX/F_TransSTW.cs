/*
 * A form that transfers accounting data for one month and year into a posting package and creates
 * one accounting document from it. The Shown handler loads saved settings, the period's date
 * bounds and locks, the open packages and the document types. On save, SaveData validates the
 * input and picks or creates a package in fktPaczki. It then fills the temp table #TransSTW
 * through st_TransFK, works out a document number and passes everything to fk_TransSTW_zapDok.
 * UIDp, _UIDp and _Blokada carry state between these handlers, and FormClosed writes the user's
 * choices back to the settings store.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using lanroVio;
using gnCommonControls;

namespace SYRORIX
{
  /// <summary>
  /// A fixed dialog whose key handling relies on KeyPreview being set in InitializeComponent, so
  /// accelerator keys reach the form before the focused control.
  /// </summary>
  public class F_TransSTW : System.Windows.Forms.Form
	{
    /// <summary>
    /// Holds per-form settings keyed by the form's Name; Shown applies the stored layout and then
    /// replaces this instance before reading values.
    /// </summary>
    FormSettingStore frmSettings;

    /// <summary>
    /// These three defaults are taken from CommonInfo when the field initialisers run, before the
    /// constructor body; the constructor overwrites them only for non-sentinel arguments.
    /// </summary>
    private readonly string _OkrSpr = CommonInfo.CurrentStringContext;
    private readonly string _RokObr = CommonInfo.CurrentStringContext2;
    private readonly short _JK = System.Convert.ToInt16(CommonInfo.CurrentIDContext);

    /// <summary>
    /// Set in Shown from the period's DataOd; it supplies the month prefix of period-wide document
    /// numbers, and stays MinValue (month "01") when the period has no start date.
    /// </summary>
    private DateTime _DataOdO = DateTime.MinValue;
    private DateTime _DataDoO = DateTime.MinValue;
    private DateTime _DataDo = DateTime.MinValue;

    /// <summary>
    /// Working package id used by SaveData; it is cleared at the start of every save and then set
    /// to the chosen or newly created package.
    /// </summary>
    private Guid UIDp = Guid.Empty;
    /// <summary>
    /// The package the caller pinned; Paczki clears it (and UIDp) when that package is no longer
    /// among the open ones.
    /// </summary>
    private Guid _UIDp = Guid.Empty;

    /// <summary>
    /// Once true, SaveData returns without doing anything; it is set by the rights check, a period
    /// lock or a year lock in Shown.
    /// </summary>
    bool _Blokada = false;

    /// <summary>
    /// Data source of cbPaczki, rebuilt on every Paczki call.
    /// </summary>
    DataTable dtPaczki;
    int i;

    DataTable dtTypD;
    DataTable dtSP;
	
	/// <summary>
	/// Guid.Empty, -1 and String.Empty act as "keep the default", so a caller can override only
	/// some of the context values.
	/// </summary>
	public F_TransSTW(Guid UIDpaczki, short JK, string OkrSpr, string RokObr)
			{
			InitializeComponent();

      // Created after InitializeComponent so that Name already holds the designer value the
      // settings are keyed by.
      frmSettings = new FormSettingStore(Name);

      if(UIDpaczki != Guid.Empty)
      {
        // Both copies are set: UIDp is overwritten on save, while _UIDp keeps the pinned package
        // for Paczki.
        UIDp = UIDpaczki;
        _UIDp = UIDpaczki;
      }

      if (JK != -1)
        _JK = JK;
      
      if(RokObr != String.Empty)
        _RokObr=RokObr;
      
      if(OkrSpr != String.Empty)
        _OkrSpr=OkrSpr;
    }
		//****************************************************************
		#region Windows Form Designer generated code

    private System.Windows.Forms.FlowLayoutPanel flpHeader;
    private System.Windows.Forms.Panel panKeys;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.Panel panPaczka;
    private System.Windows.Forms.Panel panDok;
    private gnCommonControls.gnComboBoxCtrlEx cbPaczki;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Panel panWyb;
    private System.Windows.Forms.CheckBox x54;
    private gnCommonControls.gnDateTimePicker dtpDataDow;
    private System.Windows.Forms.Label label13;
    private gnCommonControls.gnDateTimePicker dtpDataKs;
    private System.Windows.Forms.Label label12;
    private gnCommonControls.gnComboBoxCtrlEx cbTypD;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Button btnAlg;
    private System.Windows.Forms.Label lblUwagi;
    private gnCommonControls.gnDateTimePicker dtpDataOp;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label6;
    private gnTextBoxCtrl tbRod;
    private gnTextBoxCtrl tbMod;
    private System.Windows.Forms.Label lblNazwaPaczki;
    private gnTextBoxCtrl tbNazwaPaczki;
    private System.Windows.Forms.Label label17;
    private gnTextBoxCtrl tbKontr;  
    private System.Windows.Forms.Button btnKontrahent;
    private gnCommonControls.gnComboBoxCtrlEx cbSposobZaplaty;
    private gnCommonControls.gnDateTimePicker dtpTerminZaplaty;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Label label18;
    private gnTextBoxCtrl tbEto;
    private System.Windows.Forms.Button btnEto;
    private gnTextBoxCtrl tbUrzad;
    private System.Windows.Forms.Button btnUrzad;
    private System.Windows.Forms.Button btnSaveZ;
    private System.Windows.Forms.CheckBox chOE;
    private System.Windows.Forms.Label lblTrescDekretuOE;
    private gnTextBoxCtrl tbTrescDekretuOE;

		private System.ComponentModel.IContainer components = null;


    //******************************************************************

    private static string SqlText(string value)
    {
      return value == null ? String.Empty : value.Replace("'", "''");
    }

    /// <summary>
    /// Emits the parsed number or the bare word Null: "12" gives 12, "" or "12a" gives Null, and "
    /// 12" gives 12 because surrounding whitespace is accepted.
    /// </summary>
    private static string SqlNumOrNull(string value)
    {
      long num;
      return long.TryParse(value, out num) ? num.ToString() : "Null";
    }

    /// <summary>
    /// Zamknij chooses between closing the form after a successful save (button) and staying open
    /// with a refreshed package list (Save accelerator).
    /// </summary>
    private void SaveData(bool Zamknij)
    {
      // The same rights check that locks the form in Shown; a true result ends the save silently.
      if (CommonInfo.LoginHasAppsRights("T", true, false))
        return;

      if (_Blokada)
        return;
      
      // Only both fields empty is rejected; if just one is filled, the other reaches st_TransFK as
      // Null.
      if (tbMod.Text.Length == 0 && tbRod.Text.Length == 0)
        {
       	MessageBox.Show("Podaj okresu transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tbMod.Focus();
				return;
				}
      
      if (cbTypD.Text.Length == 0)
        {
       	MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				cbTypD.Focus();
				return;
				}

      UIDp = Guid.Empty;
      Guid UIDzap = Guid.Empty;
      
      DataTable tblView;
      string NrDow = String.Empty;
      // The Typ column of fksTypyDow, bound as cbTypD's ValueMember in Shown.
      string TypD = (string)cbTypD.SelectedValue;
      // Stays -1 until an existing package is confirmed or a new one is read back.
      short NrPaczki = -1;
      
      int KNrDow = 1;
      
      // A chosen package is re-read so that one approved since the list was loaded (DataZatw set)
      // is refused.
      if(cbPaczki.Text.Length > 0)
      {
        tblView = CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')",cbPaczki.SelectedValue));
        
        if (tblView.Rows.Count == 0)
          {
       	  MessageBox.Show("Nie ma takiej paczki lub jest już zatwierdzona ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				  return;
				  }
        
        UIDp = (Guid)tblView.Rows[0]["UID"];
        NrPaczki = System.Convert.ToInt16(tblView.Rows[0]["NrPaczki"]);
      }

      // DoEvents lets the label repaint before the long-running SQL calls block the UI thread.
      lblUwagi.Text = "Proszę czekać - wybieram dane do transmisji !!!";
      Application.DoEvents(); 

      // Dropping any leftover #TransSTW lets the CREATE below succeed when the user saves more
      // than once in the same session.
      CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#TransSTW')) IS NOT NULL) DROP TABLE #TransSTW");

      // The column layout that the rows read back from #TransSTW after st_TransFK must match.
      CommonInfo.ExecuteNonQuerySQL(@"CREATE TABLE #TransSTW(Lp int,Konto varchar(30),
	            Strona tinyint,Opis varchar(100),Kwota money,UID_konta uniqueidentifier,
	            Rozrachunki	smallint,ROR nvarchar(3),UID_tblPracownicy uniqueidentifier,
	            Faktura nvarchar(30),DataWystawienia datetime,DataWplywu datetime,
	            DataSprzedazy datetime,SposobZaplaty nvarchar(30),TerminZaplaty datetime, 
	            DataZaplaty datetime,IDKontrahenta int,IDUrzedu int,OE nvarchar(20),
                UID uniqueidentifier,NumerDokumentu varchar(50),DataDokumentu datetime)");

      // Arguments in order: the unit value, year (tbRod), month (tbMod), a literal 1, the year
      // symbol, then Null; an empty month box sends Null in the third slot.
      string cSql = "EXEC st_TransFK {0},{1},{2},1,'{3}',Null";
       
      CommonInfo.ExecuteNonQuerySQL(string.Format(cSql,_JK,SqlNumOrNull(tbRod.Text),SqlNumOrNull(tbMod.Text),SqlText(_RokObr))); 
  

      // Anything st_TransFK left in the temp table is the data to transfer; an empty result stops
      // the save before any package is created.
      tblView = CommonInfo.OpenSQLDataTable("SELECT * FROM #TransSTW");
      
      if (tblView.Rows.Count == 0)
      {
        lblUwagi.Text = "";
        Application.DoEvents(); 
        
        MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }

      // No package chosen: a new one is inserted with today's date as yyyyMMdd and the current
      // login as user.
      if (UIDp == Guid.Empty)
      {
        UIDp = Guid.NewGuid();
      
        cSql = @"INSERT INTO fktPaczki  (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)
                Values ('{0}', {1}, '{2}', '{3:yyyyMMdd}','{4}','{5}')";
        
        // The default description is used only if the name box is empty; with month 3 and year
        // text Y it reads "Transmisja z STW - 3/Y r.".
        CommonInfo.ExecuteNonQuerySQL(string.Format(cSql,UIDp,_JK,SqlText(_OkrSpr),DateTime.Now,
          (tbNazwaPaczki.Text.Length == 0 ? SqlText("Transmisja z STW - " +tbMod.Text+ "/" + tbRod.Text + " r.") :SqlText(tbNazwaPaczki.Text.Trim())),
          SqlText(CommonInfo.LoginName)));
        
      
        tblView = new DataTable();
        // The INSERT does not supply NrPaczki, so the stored row is read back to get the number
        // the database assigned.
        tblView = CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')",UIDp));

        if (tblView.Rows.Count == 0)
        {
          MessageBox.Show("Paczka nie powstała ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return;
        }

        NrPaczki = System.Convert.ToInt16(tblView.Rows[0]["NrPaczki"]);
      }
      
      byte NumDow = 0;
      // A missing unit row or a NULL NumDow leaves NumDow at 0, which selects per-package
      // numbering below.
      tblView = CommonInfo.OpenSQLDataTable(string.Format("SELECT NumDow=IsNull(NumDow,0) FROM fksJednKalk WHERE JK={0}",_JK));
      if (tblView.Rows.Count != 0)
        NumDow = Convert.ToByte(tblView.Rows[0]["NumDow"]);;
      
      
      // NumDow 1 means a period-wide counter per document type, read through fk_NumDowTyp2 and
      // written back to fksNumeracjaDow.
      if (NumDow == 1)
      {
        KNrDow = 0;
        cSql = "EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}";
        
        tblView = CommonInfo.OpenSQLDataTable(string.Format(cSql,_JK,SqlText(_OkrSpr),SqlText(TypD),1));
        
        
        // Bl 1 flags a numbering problem; continuing resumes from NrN, while declining aborts and
        // re-enables the Execute button.
        if((int)tblView.Rows[0]["Bl"] == 1)
        {
          if (MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + TypD + ":" + Convert.ToString(tblView.Rows[0]["NrN"])+ 
            "     Czy kontynuować ?","Uwaga",MessageBoxButtons.YesNo, 
            MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            KNrDow = Convert.ToInt32(tblView.Rows[0]["NrN"]);
          else
          {
            btnSaveZ.Enabled = true;
            return;
          }
        }
        else if(tblView.Rows[0]["Numer"] == DBNull.Value)
          KNrDow = 0;
        else
          KNrDow = Convert.ToInt32(tblView.Rows[0]["Numer"]);
        
        // The counter is advanced and stored before fk_TransSTW_zapDok runs.
        KNrDow++;
        
        cSql = "UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')" ;
        
        CommonInfo.ExecuteNonQuerySQL(string.Format(cSql,KNrDow,_JK,SqlText(_OkrSpr),SqlText(TypD)));
        
        // Example: period start in March, TypD "PK " and counter 12 give "03-PK-12".
        NrDow = _DataOdO.ToString("MM") + "-" + TypD.Trim() + "-" + KNrDow.ToString();
      }
      else
      {
        // Per-package numbering continues after the highest fk_KolejnyWNrDow value among the
        // package's documents; a new package starts at 1.
        KNrDow = 0;
        // Tests the combobox text, not UIDp, so a freshly created package skips the lookup.
        if(cbPaczki.Text.Length > 0)
        {
          tblView = CommonInfo.OpenSQLDataTable(string.Format("SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE UID_fktPaczki = '{0}' ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC",UIDp));
          
          if (tblView.Rows.Count != 0)
            KNrDow = System.Convert.ToInt32(tblView.Rows[0]["KNrDow"]);
        }
        KNrDow++;

        // Example: TypD "PK", package 7 and highest existing value 4 give "PK-7-5".
        NrDow = TypD.Trim() + "-" + NrPaczki.ToString().Trim() + "-" + KNrDow.ToString();
      }
      
      string cId = String.Empty;
      
      if(tbEto.Text.Length > 0)
      {
        // Matches NrEto among rows whose JK is NULL or equals the unit; when the unit value is
        // positive, a row with that JK sorts ahead of a NULL one.
        tblView = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID FROM tblPracownicy  WHERE (NrEto={0}) AND (IsNull(JK,{1})={1}) ORDER BY IsNull(JK,0) DESC",SqlNumOrNull(tbEto.Text),_JK));
        if (tblView.Rows.Count != 0)
          cId = ((Guid)tblView.Rows[0]["UID"]).ToString();
      }

      // The second argument is Null; the dates go as yyyyMMdd; the employee UID is quoted or Null;
      // the contractor and office numbers are Null when empty; OE goes as 1 or 0 followed by its
      // text.
      cSql = @"EXEC fk_TransSTW_zapDok {0},Null,'{1}','{2}','{3:yyyyMMdd}','{4:yyyyMMdd}','{5}',
               {6},'{7:yyyyMMdd}','{8}',{9},{10},'{11:yyyyMMdd}',{12},'{13}'";
               
      CommonInfo.ExecuteNonQuerySQL(string.Format(cSql,_JK,UIDp,SqlText(TypD),dtpDataDow.Value,dtpDataKs.Value,SqlText(NrDow),
        (cId == String.Empty ? "Null" : "'"+cId+"'"),dtpDataOp.Value,SqlText(cbSposobZaplaty.Text),
        (tbKontr.Text.Length == 0 ? "Null" : SqlNumOrNull(tbKontr.Text)),
        (tbUrzad.Text.Length == 0 ? "Null" : SqlNumOrNull(tbUrzad.Text)),
        dtpTerminZaplaty.Value, (chOE.Checked ? 1 : 0), SqlText(tbTrescDekretuOE.Text)));
    
      // NrDow is non-empty in both numbering branches, so x54 alone decides whether this step
      // runs.
      if (NrDow.Length > 0 && x54.Checked == true)
      {
        lblUwagi.Text = "Paczka: " + NrPaczki.ToString() + "  - przenosze 5 -> 4";
        Application.DoEvents(); 
      
        // The package is flagged with l45 before fk_P45 runs for it.
        CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktPaczki SET l45= 1 WHERE UID='{0}'",UIDp));
      
        cSql = "EXEC fk_P45 '{0}',{1},'{2}',0,'{3}'";
        CommonInfo.ExecuteNonQuerySQL(string.Format(cSql,UIDp,_JK,SqlText(_RokObr), SqlText(CommonInfo.LoginName))); 
      }

      lblUwagi.Text = "Koniec";
      Application.DoEvents(); 

      MessageBox.Show("Dow.ksiegowy: "+NrDow+"  w paczce: "+NrPaczki.ToString(), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);  
      Application.DoEvents(); 

      if (Zamknij)
      {
        Close();
      }
      else
      {
        // Rebuilding the list lets a package created by this save appear and stay selected for the
        // next run.
        Paczki();
      }
    }
    				

    private void btnSaveZ_Click(object sender, System.EventArgs e)
      {
      SaveData(true);
      }


    private void btnExit_Click(object sender, System.EventArgs e)
		  {
			Close();
		  }
    //********************************************************************

    private void F_TransSTW_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		  {
      // Handled is set to true only for keys found in Parametry.accelHash, so other keys still
      // reach the focused control.
      e.Handled=false;
				
      AcceleratorKey key = new AcceleratorKey(e.KeyData);		
      if(Parametry.accelHash.ContainsKey(key))
        {
        switch ( (Accelerators)Parametry.accelHash[e.KeyData] )
          {
          case Accelerators.Exit: 								 
            Close();
            break;
								
          case Accelerators.Save: //*******************
            // Checking the button's state makes the shortcut respect the same lock as the button.
            if (btnSaveZ.Enabled)
              {
              SaveData(false);	
              }
            break;
          }
        e.Handled=true;
        }
		  }

    

    //************************************************************************
    private void F_TransSTW_Shown(object sender, EventArgs e)
    {
      frmSettings.ApplySettings(this);
      frmSettings = new FormSettingStore(Name);

      // Restores the last OE choice and field values saved by FormClosed; the OE text box is
      // enabled to match.
      chOE.Checked = (frmSettings.GetSettingValue("xOE","0") == "1");
      tbTrescDekretuOE.Enabled = chOE.Checked;

      tbKontr.Text = frmSettings.GetSettingValue("xKontr","");
      tbUrzad.Text = frmSettings.GetSettingValue("xUrzad","");
      tbEto.Text = frmSettings.GetSettingValue("xEto","");

      this.Text = this.Text + "   - " + _OkrSpr;

      // A true result locks saving, mirroring the early return in SaveData.
      if((CommonInfo.LoginHasAppsRights("T", true, false)))
      {
          _Blokada = true;
          btnSaveZ.Enabled = false;
      }


      DataTable tblView = CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{0}'",SqlText(_OkrSpr)));
      // All three dates start at today and are then pulled into the period range when its bounds
      // are known.
      dtpDataOp.Value = DateTime.Now;
      dtpDataKs.Value = DateTime.Now;
      dtpDataDow.Value = DateTime.Now;
      

      if (tblView.Rows.Count > 0)
      {
        if (tblView.Rows[0]["DataOd"] != DBNull.Value)
        {
          _DataOdO = (DateTime)tblView.Rows[0]["DataOd"];
          // If today is before the period start, all three dates move to the start; the booking
          // date is then limited to the period.
          if ((DateTime)dtpDataKs.Value < _DataOdO)
            {
              dtpDataOp.Value = _DataOdO;
              dtpDataDow.Value = _DataOdO;
              dtpDataKs.Value = _DataOdO;
            }
          dtpDataKs.MinDate = _DataOdO;
        }
        if (tblView.Rows[0]["DataDo"] != DBNull.Value)
        {
          _DataDoO = (DateTime)tblView.Rows[0]["DataDo"];
            // If today is past the period end, all three dates move to the end and the booking
            // date's maximum is capped there.
            if ((DateTime)dtpDataKs.Value > _DataDoO)
            {
            dtpDataOp.Value = _DataDoO;
            dtpDataDow.Value = _DataDoO;
            dtpDataKs.Value = _DataDoO;
          }
          dtpDataKs.MaxDate = _DataDoO;
        }

        // Due date is the booking date plus 14 days, e.g. booking on the 10th gives the 24th; it
        // is set only when the period row exists.
        dtpTerminZaplaty.Value = Convert.ToDateTime(dtpDataKs.Value).AddDays(14);

        // A period with DataBlokady set locks the form.
        if (tblView.Rows[0]["DataBlokady"] != DBNull.Value)
          {
            _Blokada = true;
            btnSaveZ.Enabled = false;
          }
      }
      
      // Month and year boxes follow the clamped booking date, so the default transfer period is
      // the booking month.
      tbMod.Text = Convert.ToDateTime(dtpDataKs.Value).Month.ToString();
      tbRod.Text = Convert.ToDateTime(dtpDataKs.Value).Year.ToString();
      
      // The year's own lock in tblOkresySpraw is checked only if the period did not already lock
      // the form.
      if(_Blokada == false)
      {
        tblView = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{0}'",SqlText(_RokObr)));
        if (tblView.Rows.Count > 0)
        {
          if (tblView.Rows[0]["DataBlokady"] != DBNull.Value)
          {
            _Blokada = true;
            btnSaveZ.Enabled = false;
          }
        }
      }

      tblView = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT K45 FROM fksJednKalk  WHERE JK={0}",_JK));

      // A true K45 on the unit pre-ticks x54; NULL or false leaves it unticked.
      if (tblView.Rows.Count != 0 && tblView.Rows[0]["K45"] != DBNull.Value && (bool)tblView.Rows[0]["K45"] == true)
        x54.Checked = true;

      // Paczki runs before the type and payment combos are bound, so the package list is ready
      // first.
      Paczki();


      dtTypD = CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ");
      cbTypD.DisplayMember = "Nazwa";
      cbTypD.ValueMember = "Typ";
      cbTypD.DataSource = dtTypD;
      // Clearing the selection means that, with no saved type, the user must choose one before
      // SaveData accepts the form.
      cbTypD.SelectedItem = null;

      string cVal;
      cVal=frmSettings.GetSettingValue("TypD","-1");

      // A saved type is restored if present; the exception is swallowed, leaving no selection.
      if (cVal != "-1")
      {
        try
        {
          cbTypD.SelectedValue = cVal;
        }
        catch
        {}
      }

      // Name is both display and value, so the saved "SP" setting and the value sent to
      // fk_TransSTW_zapDok are the payment method's name.
      dtSP = CommonInfo.OpenSQLDataTable("SELECT * FROM  tslSposobyZaplat ORDER BY Nazwa");
      cbSposobZaplaty.DisplayMember = "Nazwa";
      cbSposobZaplaty.ValueMember = "Nazwa";
      cbSposobZaplaty.DataSource = dtSP;
      cbSposobZaplaty.SelectedItem = null;

      cVal=frmSettings.GetSettingValue("SP","-1");

      if (cVal != "-1")
      {
        try
        {
          cbSposobZaplaty.SelectedValue=cVal;
        }
        catch
        {
        }
      }
    }

    //*****************************************************************
    private void Paczki()
    {
      // Remembers the current selection so that a reload (for example from Activated) keeps it.
      Guid UIDp_tmp=Guid.Empty;
      if(cbPaczki.Enabled && cbPaczki.Text.Length > 0)
      {
        UIDp_tmp=(Guid)cbPaczki.SelectedValue;
      }
      
      // Lists only packages not yet approved for this unit and period, newest number first.
      dtPaczki = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') 
                    ORDER BY NrPaczki DESC",_JK,SqlText(_OkrSpr)));
      cbPaczki.DisplayMember="Napis";
      cbPaczki.ValueMember="UID";
      cbPaczki.DataSource=dtPaczki;
      cbPaczki.SelectedItem=null;

      // A pinned package that is still open is selected and locked; if it is gone, the pin is
      // dropped and the user may pick freely.
      if(_UIDp != Guid.Empty)
      {
        cbPaczki.SelectedValue=_UIDp;
        if (cbPaczki.SelectedItem==null)
        {
          _UIDp=Guid.Empty;
          UIDp=Guid.Empty;
          cbPaczki.Enabled=true;
        }
        else
          cbPaczki.Enabled=false;
      }
      else
      {
        if(UIDp_tmp != Guid.Empty)
          cbPaczki.SelectedValue = UIDp_tmp;
        else
          cbPaczki.SelectedItem = null;
      }
    }
    //****************************************************
    private void F_TransSTW_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
    {
      frmSettings.SaveSettings(this);
      frmSettings.SetSettingValue("xOE",chOE.Checked ? "1" : "0");
      frmSettings.SetSettingValue("xKontr",tbKontr.Text);
      frmSettings.SetSettingValue("xUrzad",tbUrzad.Text);
      frmSettings.SetSettingValue("xEto",tbEto.Text);

      if(cbTypD.Text.Length == 0)
        frmSettings.SetSettingValue("TypD","-1");
      else
        frmSettings.SetSettingValue("TypD",(string)cbTypD.SelectedValue);

      if(cbSposobZaplaty.Text.Length == 0)
        frmSettings.SetSettingValue("SP","-1");
      else
        frmSettings.SetSettingValue("SP",(string)cbSposobZaplaty.SelectedValue);
    }

    /// <summary>
    /// Reloading on activation picks up packages approved or created elsewhere while the user was
    /// away; a pinned, locked combo is left alone.
    /// </summary>
    private void F_TransSTW_Activated(object sender, System.EventArgs e)
    {
      if(cbPaczki.Enabled)
        Paczki();
    }

    private void btnAlg_Click(object sender, EventArgs e)
    {
      
    }

    /// <summary>
    /// The new-package name fields are shown only while no existing package is chosen.
    /// </summary>
    private void NazwaPaczki()
    {
      
      if (cbPaczki.Text.Length == 0)
      {
        lblNazwaPaczki.Visible = true;
        tbNazwaPaczki.Visible = true;
      }
      else
      {
        lblNazwaPaczki.Visible = false;
        tbNazwaPaczki.Visible = false;
      }  
    }

    private void btnKontrahent_Click(object sender, EventArgs e)
    {
      WyszukajIDKontr("");
    }

    private void btnUrzad_Click(object sender, EventArgs e)
    {
      WyszukajUrzad("");
    }

    private void btnEto_Click(object sender, EventArgs e)
    {
      WyszukajPrac("");  
    }
    //*************************************************************
    private void WyszukajIDKontr(string PoczKontr)
    {  
      F_SearchForm frmSearch = new F_SearchForm();
      frmSearch.SearchQuery="SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>";
      frmSearch.KeyField="IDOdbiorcy";  
      frmSearch.KeyFieldVisble=true;
      frmSearch.Fields4Filter=new String[]{"Aktualny","ID Odbiorcy","ID Płatnika","NIP","Akronim","Nazwa firmy","Ulica","Miasto","Typ klienta"};
      frmSearch.Fields4FilterType=new String[]{"B","N","N","S","S","S","S","S","S"};
      frmSearch.FieldsNames=new String[]{"Aktualny","IDOdbiorcy","IDPLatnika","NIP_BEZ","Akronim","Nazwa_firmy","Ulica","Miasto","Typ_KLienta"};
      frmSearch.DefaultValues=new string[] {"Tak", String.Empty,String.Empty,String.Empty,String.Empty,String.Empty,String.Empty,String.Empty,String.Empty};
      frmSearch.DefaultField ="Nazwa firmy";

      if (PoczKontr.Length>0)
      {
        // A non-empty start text goes into slot 5, the "Nazwa firmy" filter, and triggers an
        // immediate search.
        frmSearch.DefaultValues=new string[] {"Tak", String.Empty,String.Empty,String.Empty,String.Empty,PoczKontr,String.Empty,String.Empty,String.Empty};
        frmSearch.AutoSearch=true;
      }
      frmSearch.ConnectionString=CommonInfo.ConnectionString;

      if (frmSearch.ShowDialog()==DialogResult.OK)
      {
        // The chosen key is cast to int, so IDOdbiorcy must come back as an integer.
        if (frmSearch.KeyValue!=null)
          this.tbKontr.Text = ((int)frmSearch.KeyValue).ToString();      
        
        this.tbKontr.Focus();
      }
    }
    //*************************************************************
    private void WyszukajUrzad(string PoczUrz)
    {  
      F_SearchForm frmSearch=new F_SearchForm();
      frmSearch.SearchQuery="SELECT <DisplayFields> FROM fksUrzedyWykaz WHERE  <SearchFields>";
      frmSearch.KeyField="ID";  
      frmSearch.KeyFieldVisble=true;
      frmSearch.Fields4Filter=new String[]{"Urząd","Nazwa urzędu","Miasto","Ulica","Typ urzedu"};
      frmSearch.Fields4FilterType=new String[]{"N","S","S","S","S"};
      frmSearch.FieldsNames=new String[]{"ID","Nazwa","Miasto","Ulica","TypU"};
      frmSearch.DefaultField="Nazwa urzędu";
      frmSearch.DefaultValues=new string[] {"",PoczUrz,"","",""};

      if (PoczUrz.Length>0)
        frmSearch.AutoSearch=true;
      
          
      frmSearch.ConnectionString=CommonInfo.ConnectionString;

      if (frmSearch.ShowDialog()==DialogResult.OK)
      {
        if (frmSearch.KeyValue!=null)
          this.tbUrzad.Text = ((int)frmSearch.KeyValue).ToString();      
        
        this.tbUrzad.Focus();
      }
    }

    private void WyszukajPrac(string PoczPrac)
    {  
      F_SearchForm frmSearch=new F_SearchForm();

      string cDaOd = String.Empty;

      try
      {
        // Style 112 gives the year's start date as yyyyMMdd; a failed query or NULL leaves an
        // empty string.
        cDaOd = (string)CommonInfo.ReturnSingleValueFromSQL(string.Format(@"SELECT DaOd=Convert(Varchar(8),DataOd,112) FROM tblOkresySpraw WHERE Symbol='{0}'",SqlText(_RokObr)));
      }
      catch
      {
        cDaOd = String.Empty;
      }
      if (cDaOd == null) cDaOd = String.Empty;
      
      // Without a start date, employees are filtered only by JK; otherwise those dismissed before
      // the year start are excluded too.
      if (cDaOd.Length == 0)
      frmSearch.SearchQuery=string.Format(@"SELECT <DisplayFields> FROM tblPracownicy WHERE ((JK=0) OR (IsNull(JK,{0})={0}))  AND <SearchFields>
                            ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC",_JK);
      else
        frmSearch.SearchQuery=string.Format(@"SELECT <DisplayFields> FROM tblPracownicy WHERE ((JK=0) OR (IsNull(JK,{0})={0}))  AND (IsNull(DataZwolnienia,'{1}')>='{1}') AND <SearchFields>
                            ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC",_JK,cDaOd);

      // NrEto is returned as the key and hidden from the list; the result fills tbEto, which
      // SaveData turns into a UID.
      frmSearch.KeyField="NrEto";  
      frmSearch.KeyFieldVisble=false;
      frmSearch.Fields4Filter=new String[]{"Nr Eto","Nazwisko","Imie","Drugie imie","JK","Data zatrudnienia","Data zwolnienia"};
      frmSearch.Fields4FilterType=new String[]{"N","S","S","S","N","D","D"};
      frmSearch.FieldsNames=new String[]{"NrEto","Nazwisko","Imie","ImieDrugie","JK","DataZatrudnienia","DataZwolnienia"};
      frmSearch.DefaultField="Nazwisko";
      frmSearch.DefaultValues=new string[] {"",PoczPrac,"","","","",""};

      if (PoczPrac.Length>0)
        frmSearch.AutoSearch=true;
      
          
      frmSearch.ConnectionString=CommonInfo.ConnectionString;

      if (frmSearch.ShowDialog()==DialogResult.OK)
      {
        if (frmSearch.KeyValue!=null)
          this.tbEto.Text = ((int)frmSearch.KeyValue).ToString();      
        
        this.tbEto.Focus();
      }
    }

    private void tbMod_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbMod,string.Empty);
    }

    /// <summary>
    /// The box accepts digits only and at most 2 characters, so the conversion cannot overflow;
    /// empty passes, while 0 or 13 are rejected.
    /// </summary>
    private void tbMod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = false;
      
      if (tbMod.Text.Length > 0)
      {
        short mod = System.Convert.ToInt16(tbMod.Text); 
        
        if (mod < 1 || mod > 12) e.Cancel = true;
      }
      
      if (e.Cancel == true)
      {
        errorProv.SetError(tbMod,"Podaj poprawnie miesiąc");
        return;
      }
    }

    private void tbRod_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbRod,string.Empty);
    }

    /// <summary>
    /// At most 4 digits fit in a short; empty passes and values outside 2000 to 2099 are rejected,
    /// e.g. 1999.
    /// </summary>
    private void tbRod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = false;      
      if (tbRod.Text.Length > 0)
      {
        short rok = System.Convert.ToInt16(tbRod.Text); 
        
        if (rok < 2000 || rok > 2099) e.Cancel = true;
      }
      
      if (e.Cancel == true)
      {
        errorProv.SetError(tbRod,"Podaj poprawnie rok");
        return;
      }
		
		}

    /// <summary>
    /// Unticking OE also clears its text, so no stale text is sent or saved.
    /// </summary>
    private void chOE_CheckedChanged(object sender, EventArgs e)
    {
      tbTrescDekretuOE.Enabled = chOE.Checked;
      if (tbTrescDekretuOE.Enabled == false) tbTrescDekretuOE.Text = string.Empty;
    }

    #region Designer
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // The components container holds errorProv and toolTip, so disposing it releases both.
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
		//****************************************************************

		//***************************************************************
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransSTW));
			this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
			this.panWyb = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.tbRod = new gnCommonControls.gnTextBoxCtrl();
			this.tbMod = new gnCommonControls.gnTextBoxCtrl();
			this.panPaczka = new System.Windows.Forms.Panel();
			this.lblNazwaPaczki = new System.Windows.Forms.Label();
			this.tbNazwaPaczki = new gnCommonControls.gnTextBoxCtrl();
			this.cbPaczki = new gnCommonControls.gnComboBoxCtrlEx();
			this.label1 = new System.Windows.Forms.Label();
			this.panDok = new System.Windows.Forms.Panel();
			this.chOE = new System.Windows.Forms.CheckBox();
			this.cbSposobZaplaty = new gnCommonControls.gnComboBoxCtrlEx();
			this.dtpTerminZaplaty = new gnCommonControls.gnDateTimePicker();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.tbEto = new gnCommonControls.gnTextBoxCtrl();
			this.btnEto = new System.Windows.Forms.Button();
			this.tbUrzad = new gnCommonControls.gnTextBoxCtrl();
			this.btnUrzad = new System.Windows.Forms.Button();
			this.tbKontr = new gnCommonControls.gnTextBoxCtrl();
			this.btnKontrahent = new System.Windows.Forms.Button();
			this.label17 = new System.Windows.Forms.Label();
			this.dtpDataOp = new gnCommonControls.gnDateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.x54 = new System.Windows.Forms.CheckBox();
			this.dtpDataDow = new gnCommonControls.gnDateTimePicker();
			this.label13 = new System.Windows.Forms.Label();
			this.dtpDataKs = new gnCommonControls.gnDateTimePicker();
			this.label12 = new System.Windows.Forms.Label();
			this.cbTypD = new gnCommonControls.gnComboBoxCtrlEx();
			this.label11 = new System.Windows.Forms.Label();
			this.lblUwagi = new System.Windows.Forms.Label();
			this.panKeys = new System.Windows.Forms.Panel();
			this.btnSaveZ = new System.Windows.Forms.Button();
			this.btnAlg = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.tbTrescDekretuOE = new gnTextBoxCtrl();
			this.lblTrescDekretuOE = new System.Windows.Forms.Label();
			this.flpHeader.SuspendLayout();
			this.panWyb.SuspendLayout();
			this.panPaczka.SuspendLayout();
			this.panDok.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpTerminZaplaty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataOp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).BeginInit();
			this.panKeys.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.SuspendLayout();
			// 
			// flpHeader
			// 
			this.flpHeader.AutoScroll = true;
			this.flpHeader.Controls.Add(this.panWyb);
			this.flpHeader.Controls.Add(this.panPaczka);
			this.flpHeader.Controls.Add(this.panDok);
			this.flpHeader.Controls.Add(this.lblUwagi);
			this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flpHeader.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flpHeader.Location = new System.Drawing.Point(0, 0);
			this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
			this.flpHeader.Name = "flpHeader";
			this.flpHeader.Size = new System.Drawing.Size(773, 420);
			this.flpHeader.TabIndex = 0;
			// 
			// panWyb
			// 
			this.panWyb.BackColor = System.Drawing.Color.FloralWhite;
			this.panWyb.Controls.Add(this.label7);
			this.panWyb.Controls.Add(this.label6);
			this.panWyb.Controls.Add(this.tbRod);
			this.panWyb.Controls.Add(this.tbMod);
			this.panWyb.Dock = System.Windows.Forms.DockStyle.Top;
			this.panWyb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.panWyb.Location = new System.Drawing.Point(3, 3);
			this.panWyb.Name = "panWyb";
			this.panWyb.Size = new System.Drawing.Size(760, 77);
			this.panWyb.TabIndex = 0;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label7.Location = new System.Drawing.Point(351, 13);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(38, 20);
			this.label7.TabIndex = 4;
			this.label7.Text = "Rok";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label6.Location = new System.Drawing.Point(247, 13);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(62, 20);
			this.label6.TabIndex = 3;
			this.label6.Text = "Miesiąc";
			// 
			// tbRod
			// 
			this.tbRod.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
			this.tbRod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
			this.tbRod.AutoSelectText = false;
			this.tbRod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbRod.FocusedForeColor = System.Drawing.Color.Black;
			this.tbRod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbRod.Hint = null;
			this.tbRod.HintForeColor = System.Drawing.Color.Gray;
			this.tbRod.Location = new System.Drawing.Point(340, 36);
			this.tbRod.MaxLength = 4;
			this.tbRod.Name = "tbRod";
			this.tbRod.Size = new System.Drawing.Size(60, 26);
			this.tbRod.TabIndex = 7;
			this.tbRod.Validated += new System.EventHandler(this.tbRod_Validated);
			this.tbRod.Validating += new System.ComponentModel.CancelEventHandler(this.tbRod_Validating);
			// 
			// tbMod
			// 
			this.tbMod.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
			this.tbMod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
			this.tbMod.AutoSelectText = false;
			this.tbMod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbMod.FocusedForeColor = System.Drawing.Color.Black;
			this.tbMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbMod.Hint = null;
			this.tbMod.HintForeColor = System.Drawing.Color.Gray;
			this.tbMod.Location = new System.Drawing.Point(260, 36);
			this.tbMod.MaxLength = 2;
			this.tbMod.Name = "tbMod";
			this.tbMod.Size = new System.Drawing.Size(40, 26);
			this.tbMod.TabIndex = 6;
			this.tbMod.Validated += new System.EventHandler(this.tbMod_Validated);
			this.tbMod.Validating += new System.ComponentModel.CancelEventHandler(this.tbMod_Validating);
			// 
			// panPaczka
			// 
			this.panPaczka.Controls.Add(this.lblNazwaPaczki);
			this.panPaczka.Controls.Add(this.tbNazwaPaczki);
			this.panPaczka.Controls.Add(this.cbPaczki);
			this.panPaczka.Controls.Add(this.label1);
			this.panPaczka.Location = new System.Drawing.Point(3, 86);
			this.panPaczka.Name = "panPaczka";
			this.panPaczka.Size = new System.Drawing.Size(760, 76);
			this.panPaczka.TabIndex = 1;
			// 
			// lblNazwaPaczki
			// 
			this.lblNazwaPaczki.AutoSize = true;
			this.lblNazwaPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblNazwaPaczki.Location = new System.Drawing.Point(148, 45);
			this.lblNazwaPaczki.Name = "lblNazwaPaczki";
			this.lblNazwaPaczki.Size = new System.Drawing.Size(138, 17);
			this.lblNazwaPaczki.TabIndex = 2;
			this.lblNazwaPaczki.Text = " Nazwa nowej paczki";
			// 
			// tbNazwaPaczki
			// 
			this.tbNazwaPaczki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
			this.tbNazwaPaczki.AutoSelectText = false;
			this.tbNazwaPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbNazwaPaczki.FocusedForeColor = System.Drawing.Color.Black;
			this.tbNazwaPaczki.Hint = null;
			this.tbNazwaPaczki.HintForeColor = System.Drawing.Color.Gray;
			this.tbNazwaPaczki.Location = new System.Drawing.Point(305, 39);
			this.tbNazwaPaczki.MaxLength = 60;
			this.tbNazwaPaczki.Name = "tbNazwaPaczki";
			this.tbNazwaPaczki.Size = new System.Drawing.Size(421, 23);
			this.tbNazwaPaczki.TabIndex = 3;
			this.tbNazwaPaczki.Text = "Transmisja z STW";
			// 
			// cbPaczki
			// 
			this.cbPaczki.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbPaczki.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbPaczki.DisplayMemberColList = new string[0];
			this.cbPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbPaczki.FocusedForeColor = System.Drawing.Color.Black;
			this.cbPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbPaczki.FormattingEnabled = true;
			this.cbPaczki.Location = new System.Drawing.Point(307, 4);
			this.cbPaczki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbPaczki.Name = "cbPaczki";
			this.cbPaczki.Size = new System.Drawing.Size(419, 27);
			this.cbPaczki.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new System.Drawing.Point(11, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(284, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = " Do istniejącej paczki (puste - nowa paczka)";
			// 
			// panDok
			// 
			this.panDok.Controls.Add(this.lblTrescDekretuOE);
			this.panDok.Controls.Add(this.tbTrescDekretuOE);
			this.panDok.Controls.Add(this.chOE);
			this.panDok.Controls.Add(this.cbSposobZaplaty);
			this.panDok.Controls.Add(this.dtpTerminZaplaty);
			this.panDok.Controls.Add(this.label19);
			this.panDok.Controls.Add(this.label18);
			this.panDok.Controls.Add(this.tbEto);
			this.panDok.Controls.Add(this.btnEto);
			this.panDok.Controls.Add(this.tbUrzad);
			this.panDok.Controls.Add(this.btnUrzad);
			this.panDok.Controls.Add(this.tbKontr);
			this.panDok.Controls.Add(this.btnKontrahent);
			this.panDok.Controls.Add(this.label17);
			this.panDok.Controls.Add(this.dtpDataOp);
			this.panDok.Controls.Add(this.label2);
			this.panDok.Controls.Add(this.x54);
			this.panDok.Controls.Add(this.dtpDataDow);
			this.panDok.Controls.Add(this.label13);
			this.panDok.Controls.Add(this.dtpDataKs);
			this.panDok.Controls.Add(this.label12);
			this.panDok.Controls.Add(this.cbTypD);
			this.panDok.Controls.Add(this.label11);
			this.panDok.Dock = System.Windows.Forms.DockStyle.Top;
			this.panDok.Location = new System.Drawing.Point(3, 169);
			this.panDok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panDok.Name = "panDok";
			this.panDok.Size = new System.Drawing.Size(760, 221);
			this.panDok.TabIndex = 2;
			// 
			// chOE
			// 
			this.chOE.AutoSize = true;
			this.chOE.Location = new System.Drawing.Point(151, 134);
			this.chOE.Name = "chOE";
			this.chOE.Size = new System.Drawing.Size(183, 21);
			this.chOE.TabIndex = 8;
			this.chOE.Text = "Dodatkowe dekrety z OE";
			this.chOE.UseVisualStyleBackColor = true;
			this.chOE.CheckedChanged += new System.EventHandler(this.chOE_CheckedChanged);
			// 
			// cbSposobZaplaty
			// 
			this.cbSposobZaplaty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbSposobZaplaty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbSposobZaplaty.DisplayMemberColList = new string[0];
			this.cbSposobZaplaty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbSposobZaplaty.FocusedForeColor = System.Drawing.Color.Black;
			this.cbSposobZaplaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbSposobZaplaty.FormattingEnabled = true;
			this.cbSposobZaplaty.Location = new System.Drawing.Point(506, 132);
			this.cbSposobZaplaty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbSposobZaplaty.Name = "cbSposobZaplaty";
			this.cbSposobZaplaty.Size = new System.Drawing.Size(237, 22);
			this.cbSposobZaplaty.TabIndex = 20;
			// 
			// dtpTerminZaplaty
			// 
			this.dtpTerminZaplaty.AllowNull = false;
			this.dtpTerminZaplaty.CustomFormat = "dd-MM-yyyy";
			this.dtpTerminZaplaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtpTerminZaplaty.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpTerminZaplaty.Location = new System.Drawing.Point(504, 158);
			this.dtpTerminZaplaty.Name = "dtpTerminZaplaty";
			this.dtpTerminZaplaty.ShowWeekNumbers = false;
			this.dtpTerminZaplaty.Size = new System.Drawing.Size(130, 21);
			this.dtpTerminZaplaty.TabIndex = 22;
			this.dtpTerminZaplaty.Value = new System.DateTime(2021, 9, 5, 0, 0, 0, 0);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label19.Location = new System.Drawing.Point(416, 165);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(77, 13);
			this.label19.TabIndex = 21;
			this.label19.Text = "Termin zapłaty";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label18.Location = new System.Drawing.Point(416, 137);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(84, 13);
			this.label18.TabIndex = 19;
			this.label18.Text = " Sposób zapłaty";
			// 
			// tbEto
			// 
			this.tbEto.AutoSelectText = false;
			this.tbEto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbEto.FocusedForeColor = System.Drawing.Color.Black;
			this.tbEto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbEto.Hint = null;
			this.tbEto.HintForeColor = System.Drawing.Color.Gray;
			this.errorProv.SetIconAlignment(this.tbEto, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbEto.Location = new System.Drawing.Point(554, 108);
			this.tbEto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbEto.Name = "tbEto";
			this.tbEto.Size = new System.Drawing.Size(145, 21);
			this.tbEto.TabIndex = 18;
			// 
			// btnEto
			// 
			this.btnEto.CausesValidation = false;
			this.btnEto.FlatAppearance.BorderSize = 0;
			this.btnEto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnEto.Image = ((System.Drawing.Image)(resources.GetObject("btnEto.Image")));
			this.btnEto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnEto.Location = new System.Drawing.Point(415, 109);
			this.btnEto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnEto.Name = "btnEto";
			this.btnEto.Size = new System.Drawing.Size(133, 20);
			this.btnEto.TabIndex = 17;
			this.btnEto.TabStop = false;
			this.btnEto.Text = "Nr ETO pracownika";
			this.btnEto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnEto.UseVisualStyleBackColor = true;
			this.btnEto.Click += new System.EventHandler(this.btnEto_Click);
			// 
			// tbUrzad
			// 
			this.tbUrzad.AutoSelectText = false;
			this.tbUrzad.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbUrzad.FocusedForeColor = System.Drawing.Color.Black;
			this.tbUrzad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbUrzad.Hint = null;
			this.tbUrzad.HintForeColor = System.Drawing.Color.Gray;
			this.errorProv.SetIconAlignment(this.tbUrzad, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbUrzad.Location = new System.Drawing.Point(554, 82);
			this.tbUrzad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbUrzad.Name = "tbUrzad";
			this.tbUrzad.Size = new System.Drawing.Size(145, 21);
			this.tbUrzad.TabIndex = 16;
			// 
			// btnUrzad
			// 
			this.btnUrzad.CausesValidation = false;
			this.btnUrzad.FlatAppearance.BorderSize = 0;
			this.btnUrzad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUrzad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnUrzad.Image = ((System.Drawing.Image)(resources.GetObject("btnUrzad.Image")));
			this.btnUrzad.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnUrzad.Location = new System.Drawing.Point(414, 83);
			this.btnUrzad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnUrzad.Name = "btnUrzad";
			this.btnUrzad.Size = new System.Drawing.Size(133, 20);
			this.btnUrzad.TabIndex = 15;
			this.btnUrzad.TabStop = false;
			this.btnUrzad.Text = "ID &Urzędu";
			this.btnUrzad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnUrzad.UseVisualStyleBackColor = true;
			this.btnUrzad.Click += new System.EventHandler(this.btnUrzad_Click);
			// 
			// tbKontr
			// 
			this.tbKontr.AutoSelectText = false;
			this.tbKontr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKontr.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbKontr.Hint = null;
			this.tbKontr.HintForeColor = System.Drawing.Color.Gray;
			this.errorProv.SetIconAlignment(this.tbKontr, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbKontr.Location = new System.Drawing.Point(554, 57);
			this.tbKontr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbKontr.Name = "tbKontr";
			this.tbKontr.Size = new System.Drawing.Size(145, 21);
			this.tbKontr.TabIndex = 14;
			// 
			// btnKontrahent
			// 
			this.btnKontrahent.CausesValidation = false;
			this.btnKontrahent.FlatAppearance.BorderSize = 0;
			this.btnKontrahent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnKontrahent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnKontrahent.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrahent.Image")));
			this.btnKontrahent.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnKontrahent.Location = new System.Drawing.Point(414, 59);
			this.btnKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnKontrahent.Name = "btnKontrahent";
			this.btnKontrahent.Size = new System.Drawing.Size(133, 20);
			this.btnKontrahent.TabIndex = 13;
			this.btnKontrahent.TabStop = false;
			this.btnKontrahent.Text = "ID &Kontrahenta";
			this.btnKontrahent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnKontrahent.UseVisualStyleBackColor = true;
			this.btnKontrahent.Click += new System.EventHandler(this.btnKontrahent_Click);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label17.Location = new System.Drawing.Point(411, 38);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(288, 17);
			this.label17.TabIndex = 12;
			this.label17.Text = "Podstawiane wartości kont rozrachunkowych";
			// 
			// dtpDataOp
			// 
			this.dtpDataOp.AllowNull = false;
			this.dtpDataOp.CustomFormat = "dd-MM-yyyy";
			this.dtpDataOp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtpDataOp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataOp.Location = new System.Drawing.Point(151, 100);
			this.dtpDataOp.Name = "dtpDataOp";
			this.dtpDataOp.ShowWeekNumbers = false;
			this.dtpDataOp.Size = new System.Drawing.Size(130, 26);
			this.dtpDataOp.TabIndex = 7;
			this.dtpDataOp.Value = new System.DateTime(2021, 9, 5, 0, 0, 0, 0);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label2.Location = new System.Drawing.Point(3, 108);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(92, 17);
			this.label2.TabIndex = 6;
			this.label2.Text = "Data operacji";
			// 
			// x54
			// 
			this.x54.AutoSize = true;
			this.x54.Location = new System.Drawing.Point(151, 187);
			this.x54.Name = "x54";
			this.x54.Size = new System.Drawing.Size(134, 21);
			this.x54.TabIndex = 11;
			this.x54.Text = " Przenieść 5 -> 4";
			this.x54.UseVisualStyleBackColor = true;
			// 
			// dtpDataDow
			// 
			this.dtpDataDow.AllowNull = false;
			this.dtpDataDow.CustomFormat = "dd-MM-yyyy";
			this.dtpDataDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtpDataDow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataDow.Location = new System.Drawing.Point(151, 68);
			this.dtpDataDow.Name = "dtpDataDow";
			this.dtpDataDow.ShowWeekNumbers = false;
			this.dtpDataDow.Size = new System.Drawing.Size(130, 26);
			this.dtpDataDow.TabIndex = 5;
			this.dtpDataDow.Value = new System.DateTime(2021, 9, 5, 0, 0, 0, 0);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label13.Location = new System.Drawing.Point(3, 76);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(100, 17);
			this.label13.TabIndex = 4;
			this.label13.Text = "Data dowodów";
			// 
			// dtpDataKs
			// 
			this.dtpDataKs.AllowNull = false;
			this.dtpDataKs.CustomFormat = "dd-MM-yyyy";
			this.dtpDataKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtpDataKs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataKs.Location = new System.Drawing.Point(151, 38);
			this.dtpDataKs.Name = "dtpDataKs";
			this.dtpDataKs.ShowWeekNumbers = false;
			this.dtpDataKs.Size = new System.Drawing.Size(130, 26);
			this.dtpDataKs.TabIndex = 3;
			this.dtpDataKs.Value = new System.DateTime(2021, 9, 5, 0, 0, 0, 0);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label12.Location = new System.Drawing.Point(3, 46);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(135, 17);
			this.label12.TabIndex = 2;
			this.label12.Text = "Księgować pod datą";
			// 
			// cbTypD
			// 
			this.cbTypD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbTypD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbTypD.DisplayMemberColList = new string[0];
			this.cbTypD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbTypD.FocusedForeColor = System.Drawing.Color.Black;
			this.cbTypD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbTypD.FormattingEnabled = true;
			this.cbTypD.Location = new System.Drawing.Point(103, 4);
			this.cbTypD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbTypD.Name = "cbTypD";
			this.cbTypD.Size = new System.Drawing.Size(623, 27);
			this.cbTypD.TabIndex = 1;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label11.Location = new System.Drawing.Point(3, 10);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(94, 17);
			this.label11.TabIndex = 0;
			this.label11.Text = "Typ dowodów";
			// 
			// lblUwagi
			// 
			this.lblUwagi.AutoSize = true;
			this.lblUwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblUwagi.Location = new System.Drawing.Point(3, 394);
			this.lblUwagi.Name = "lblUwagi";
			this.lblUwagi.Size = new System.Drawing.Size(12, 17);
			this.lblUwagi.TabIndex = 3;
			this.lblUwagi.Text = " ";
			// 
			// panKeys
			// 
			this.panKeys.Controls.Add(this.btnSaveZ);
			this.panKeys.Controls.Add(this.btnAlg);
			this.panKeys.Controls.Add(this.btnExit);
			this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
			this.panKeys.Location = new System.Drawing.Point(773, 0);
			this.panKeys.Name = "panKeys";
			this.panKeys.Size = new System.Drawing.Size(126, 420);
			this.panKeys.TabIndex = 1;
			// 
			// btnSaveZ
			// 
			this.btnSaveZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSaveZ.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveZ.Image")));
			this.btnSaveZ.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSaveZ.Location = new System.Drawing.Point(13, 19);
			this.btnSaveZ.Name = "btnSaveZ";
			this.btnSaveZ.Size = new System.Drawing.Size(100, 33);
			this.btnSaveZ.TabIndex = 3;
			this.btnSaveZ.Text = "Wykonaj";
			this.btnSaveZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSaveZ.UseVisualStyleBackColor = true;
			this.btnSaveZ.Click += new System.EventHandler(this.btnSaveZ_Click);
			// 
			// btnAlg
			// 
			this.btnAlg.Location = new System.Drawing.Point(13, 340);
			this.btnAlg.Name = "btnAlg";
			this.btnAlg.Size = new System.Drawing.Size(100, 50);
			this.btnAlg.TabIndex = 2;
			this.btnAlg.Text = "Schematy księgowań";
			this.btnAlg.UseVisualStyleBackColor = true;
			this.btnAlg.Click += new System.EventHandler(this.btnAlg_Click);
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(13, 58);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(100, 30);
			this.btnExit.TabIndex = 1;
			this.btnExit.Text = "Rezygnuje";
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// tbTrescDekretuOE
			// 
			this.tbTrescDekretuOE.AutoSelectText = false;
			this.tbTrescDekretuOE.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbTrescDekretuOE.FocusedForeColor = System.Drawing.Color.Black;
			this.tbTrescDekretuOE.Hint = "puste - treść domyślna";
			this.tbTrescDekretuOE.HintForeColor = System.Drawing.Color.Gray;
			this.tbTrescDekretuOE.Location = new System.Drawing.Point(151, 155);
			this.tbTrescDekretuOE.MaxLength = 30;
			this.tbTrescDekretuOE.Name = "tbTrescDekretuOE";
			this.tbTrescDekretuOE.Size = new System.Drawing.Size(249, 23);
			this.tbTrescDekretuOE.TabIndex = 10;
			// 
			// lblTrescDekretuOE
			// 
			this.lblTrescDekretuOE.AutoSize = true;
			this.lblTrescDekretuOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblTrescDekretuOE.Location = new System.Drawing.Point(3, 158);
			this.lblTrescDekretuOE.Name = "lblTrescDekretuOE";
			this.lblTrescDekretuOE.Size = new System.Drawing.Size(143, 17);
			this.lblTrescDekretuOE.TabIndex = 9;
			this.lblTrescDekretuOE.Text = "Treść dla dekretu OE";
			// 
			// F_TransSTW
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(899, 420);
			this.Controls.Add(this.flpHeader);
			this.Controls.Add(this.panKeys);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_TransSTW";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Transmisja danych z systemu TELDARO";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TransSTW_FormClosed);
			this.Activated += new System.EventHandler(this.F_TransSTW_Activated);
			this.Shown += new System.EventHandler(this.F_TransSTW_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransSTW_KeyDown);
			this.flpHeader.ResumeLayout(false);
			this.flpHeader.PerformLayout();
			this.panWyb.ResumeLayout(false);
			this.panWyb.PerformLayout();
			this.panPaczka.ResumeLayout(false);
			this.panPaczka.PerformLayout();
			this.panDok.ResumeLayout(false);
			this.panDok.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpTerminZaplaty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataOp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).EndInit();
			this.panKeys.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
