/*
 * Adds or edits one payment row in tblRejestrVATspWplaty, a payment against an entry of
 * tblRejestrVATsp, inside a modal dialog. On Load, OpenDictinaries fills the payment-method list
 * and then OpenData does four things: it reads the row by ID through a SqlDataAdapter with
 * hand-built insert and update commands, binds the controls through bs, and either adds a
 * defaulted new row (ID -1) or opens an edit on the fetched one. Binding the register ID to
 * tbRejestrVat's Tag raises its Format handler, which calls KwotaFaktury to load the invoice
 * totals and earlier payments, after which CalculateRest fills the remaining amounts. SaveData
 * validates, stamps the user and time, writes the row back with da.Update and closes with OK.
 */
#region Using directives

using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace TorsaTec
{
  /// <summary>
  /// Summary description for RejestrVATspWplaty_Add.
  /// </summary>
  public class F_RejestrVATspWplaty_Add : System.Windows.Forms.Form
  {
    /// <summary>
    /// The row being edited, taken from bs.Current once OpenData succeeds; it stays null if loading
    /// failed, and SaveData then does nothing.
    /// </summary>
    private DataRowView drv = null;

    /// <summary>
    /// Holds at most the one payment row selected by ID; for a new payment the select returns no
    /// rows and bs.AddNew adds one, and da.Update sends it back.
    /// </summary>
    private readonly DataTable dt = new System.Data.DataTable();

    private readonly BindingSource bs = new BindingSource();
    /// <summary>
    /// Payment row ID; -1 tells OpenData to add a new row instead of editing, and KwotaFaktury
    /// excludes this ID when summing earlier payments.
    /// </summary>
    private int _ID;
    /// <summary>
    /// Register entry the payment belongs to; used for the default payment method and for the
    /// existence check in tbRejestrVat_Validating.
    /// </summary>
    private int _IDRej;
    /// <summary>
    /// Passed to the invoice search as the default value of its first filter, "Rok obr.".
    /// </summary>
    private readonly string _symbOkresu;
    private SqlDataAdapter da;
    private SqlConnection conn;

    private readonly FormSettingStore frmSettings;

    /// <summary>
    /// The register ID comes first and the payment ID second, the reverse of how the fields below
    /// are listed; pass IDPoz = -1 to create a new payment.
    /// </summary>
    public F_RejestrVATspWplaty_Add( int ID_RejestrVATsp, int IDPoz, string symbOkresu )
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      _ID = IDPoz;
      _IDRej = ID_RejestrVATsp;
      _symbOkresu = symbOkresu;
      frmSettings = new FormSettingStore( Name );
    }

    #region - Dispose -

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if ( disposing )
      {
        if ( components != null )
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #endregion
    /// <summary>
    /// Replaced with the register row each time KwotaFaktury runs.
    /// </summary>
    DataTable dtRejVAT = new DataTable();

    /// <summary>
    /// Reads the ID of the edited row; the insert command's trailing SELECT returns the inserted
    /// row, so after a save of a new row the adapter has copied the server's identity value into
    /// this column.
    /// </summary>
    public int CurrID => Convert.ToInt32( drv[ "ID" ] );

    /// <summary>
    /// Stamps, commits and writes the edited row; it returns without action when no row is loaded
    /// and shows a warning when any enabled control fails validation.
    /// </summary>
    private void SaveData()
    {
      if ( drv == null )
      {
        return;
      }
      if ( ValidateChildren( ValidationConstraints.Enabled ) )
      {
        if ( Validate() )
        {
          // Stamping happens before EndEdit so these values are committed with the user's edits
          // and included in the same insert or update.
          drv[ "Uzytkownik" ] = CommonInfo.LoginName;
          drv[ "Aktualizacja" ] = DateTime.Now;

          // EndEdit ends the pending edit so the row is marked Added or Modified; da.Update then
          // runs InsertCommand or UpdateCommand accordingly.
          bs.EndEdit();
          da.Update( dt );
          DialogResult = DialogResult.OK;
          Close();
        }
      }
      else
      {
        MessageBox.Show( "Nie wszystkie pola zostały prawidłowo wypełnione" , "UWaga" , MessageBoxButtons.OK , MessageBoxIcon.Warning );
        return;
      }
    }

    /// <summary>
    /// Any failure while building or filling is shown as a message, and success stays false, so no
    /// bindings are made and drv stays null.
    /// </summary>
    private void OpenData()
    {
      bool success = false;
      try
      {
        conn = CommonInfo.NewConnection( CommonInfo.ConnectionString );
        string fSql = $"select * from tblRejestrVATspWplaty WHERE ID={_ID}";
        var SlectCmd = new SqlCommand( fSql , conn );

        da = new SqlDataAdapter( SlectCmd );
        // AddWithKey also loads the key information, and Fill creates the table's columns even
        // when no row matches, which the new-row path needs.
        da.MissingSchemaAction = MissingSchemaAction.AddWithKey;


        // The SELECT after the insert returns the new row (found with SCOPE_IDENTITY), so the
        // adapter can copy server-generated values such as ID back into the DataRow.
        string sQuery = @"insert into tblRejestrVATspWplaty
                                                        (ID_RejestrVATsp, Kwota, KwotaVAT, DataWplaty, SposobZaplaty, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@ID_RejestrVATsp, @Kwota, @KwotaVAT, @DataWplaty, @SposobZaplaty, @Aktualizacja, @Uzytkownik);
                                                        SELECT * FROM tblRejestrVATspWplaty WHERE ID=SCOPE_IDENTITY()";
        //Konstruowanie zapytania
        var insCmd = new SqlCommand( sQuery , da.SelectCommand.Connection );

        // Each parameter is named after its column and takes the row's Current value at update
        // time, so whatever the bound controls wrote is what gets saved.
        string pName = "ID_RejestrVATsp";
        insCmd.Parameters.Add( new SqlParameter( "@" + pName , SqlDbType.Int ) );
        insCmd.Parameters[ "@" + pName ].SourceVersion = DataRowVersion.Current;
        insCmd.Parameters[ "@" + pName ].SourceColumn = pName;
        pName = "Kwota";
        insCmd.Parameters.Add( new SqlParameter( "@" + pName , SqlDbType.Money ) );
        insCmd.Parameters[ "@" + pName ].SourceVersion = DataRowVersion.Current;
        insCmd.Parameters[ "@" + pName ].SourceColumn = pName;
        pName = "KwotaVAT";
        insCmd.Parameters.Add( new SqlParameter( "@" + pName , SqlDbType.Money ) );
        insCmd.Parameters[ "@" + pName ].SourceVersion = DataRowVersion.Current;
        insCmd.Parameters[ "@" + pName ].SourceColumn = pName;
        pName = "DataWplaty";
        insCmd.Parameters.Add( new SqlParameter( "@" + pName , SqlDbType.DateTime ) );
        insCmd.Parameters[ "@" + pName ].SourceVersion = DataRowVersion.Current;
        insCmd.Parameters[ "@" + pName ].SourceColumn = pName;
        pName = "SposobZaplaty";
        insCmd.Parameters.Add( new SqlParameter( "@" + pName , SqlDbType.NVarChar ) );
        insCmd.Parameters[ "@" + pName ].SourceVersion = DataRowVersion.Current;
        insCmd.Parameters[ "@" + pName ].SourceColumn = pName;
        pName = "Aktualizacja";
        insCmd.Parameters.Add( new SqlParameter( "@" + pName , SqlDbType.DateTime ) );
        insCmd.Parameters[ "@" + pName ].SourceVersion = DataRowVersion.Current;
        insCmd.Parameters[ "@" + pName ].SourceColumn = pName;
        pName = "Uzytkownik";
        insCmd.Parameters.Add( new SqlParameter( "@" + pName , SqlDbType.NVarChar ) );
        insCmd.Parameters[ "@" + pName ].SourceVersion = DataRowVersion.Current;
        insCmd.Parameters[ "@" + pName ].SourceColumn = pName;

        // The update writes the same seven columns and locates the row by its ID.
        string uQuery = @"UPDATE tblRejestrVATspWplaty SET
                                                        ID_RejestrVATsp=@ID_RejestrVATsp, Kwota=@Kwota, KwotaVAT=@KwotaVAT, DataWplaty=@DataWplaty, SposobZaplaty=@SposobZaplaty, 
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID";
        //Konstruowanie zapytania
        var uppCmd = new SqlCommand( uQuery , da.SelectCommand.Connection );

        pName = "ID";
        uppCmd.Parameters.Add( new SqlParameter( "@" + pName , SqlDbType.Int ) );
        uppCmd.Parameters[ "@" + pName ].SourceVersion = DataRowVersion.Current;
        uppCmd.Parameters[ "@" + pName ].SourceColumn = pName;

        pName = "ID_RejestrVATsp";
        uppCmd.Parameters.Add( new SqlParameter( "@" + pName , SqlDbType.Int ) );
        uppCmd.Parameters[ "@" + pName ].SourceVersion = DataRowVersion.Current;
        uppCmd.Parameters[ "@" + pName ].SourceColumn = pName;
        pName = "Kwota";
        uppCmd.Parameters.Add( new SqlParameter( "@" + pName , SqlDbType.Money ) );
        uppCmd.Parameters[ "@" + pName ].SourceVersion = DataRowVersion.Current;
        uppCmd.Parameters[ "@" + pName ].SourceColumn = pName;
        pName = "KwotaVAT";
        uppCmd.Parameters.Add( new SqlParameter( "@" + pName , SqlDbType.Money ) );
        uppCmd.Parameters[ "@" + pName ].SourceVersion = DataRowVersion.Current;
        uppCmd.Parameters[ "@" + pName ].SourceColumn = pName;
        pName = "DataWplaty";
        uppCmd.Parameters.Add( new SqlParameter( "@" + pName , SqlDbType.DateTime ) );
        uppCmd.Parameters[ "@" + pName ].SourceVersion = DataRowVersion.Current;
        uppCmd.Parameters[ "@" + pName ].SourceColumn = pName;
        pName = "SposobZaplaty";
        uppCmd.Parameters.Add( new SqlParameter( "@" + pName , SqlDbType.NVarChar ) );
        uppCmd.Parameters[ "@" + pName ].SourceVersion = DataRowVersion.Current;
        uppCmd.Parameters[ "@" + pName ].SourceColumn = pName;
        pName = "Aktualizacja";
        uppCmd.Parameters.Add( new SqlParameter( "@" + pName , SqlDbType.DateTime ) );
        uppCmd.Parameters[ "@" + pName ].SourceVersion = DataRowVersion.Current;
        uppCmd.Parameters[ "@" + pName ].SourceColumn = pName;
        pName = "Uzytkownik";
        uppCmd.Parameters.Add( new SqlParameter( "@" + pName , SqlDbType.NVarChar ) );
        uppCmd.Parameters[ "@" + pName ].SourceVersion = DataRowVersion.Current;
        uppCmd.Parameters[ "@" + pName ].SourceColumn = pName;


        da.InsertCommand = insCmd;
        da.UpdateCommand = uppCmd;
        // For an existing payment this yields one row; for ID -1 it yields none and only the
        // schema.
        da.Fill( dt );
        success = true;
      }
      catch ( Exception ex )
      {
        MessageBox.Show( ex.Message );
      }

      if ( success )
      {
        bs.DataSource = dt;

        // Formatting is enabled so the Format handler runs whenever the value is pushed; it leaves
        // e.Value unchanged, so Tag receives the register ID while the handler sets Text to the
        // document number.
        Binding bFakturaID = new Binding( "Tag" , bs , "ID_RejestrVATsp" , true );
        tbRejestrVat.DataBindings.Add( bFakturaID );
        bFakturaID.Format += new ConvertEventHandler( tbRejestrVat_Format );

        // OnPropertyChanged writes every change to the row at once, so CalculateRest and the
        // validators see current values before the user leaves the field.
        cbSposobyZaplat.DataBindings.Add( "SelectedValue" , bs , "SposobZaplaty" , true , DataSourceUpdateMode.OnPropertyChanged );
        // Amounts are displayed with the "0.00" format string.
        tbKwota.DataBindings.Add( "Text" , bs , "Kwota" , true , DataSourceUpdateMode.OnPropertyChanged , null , "0.00" );
        tbKwotaVAT.DataBindings.Add( "Text" , bs , "KwotaVAT" , true , DataSourceUpdateMode.OnPropertyChanged , null , "0.00" );
        dtpTermin.DataBindings.Add( "Value" , bs , "DataWplaty" , true , DataSourceUpdateMode.OnPropertyChanged );

        // These two are read-only displays of the stamps set in SaveData.
        tbAktualizacja.DataBindings.Add( "Text" , bs , "Aktualizacja" );
        tbUzytkownik.DataBindings.Add( "Text" , bs , "Uzytkownik" );

        if ( _ID == -1 )
        {
          #region -dodanie nowego wiersza do tabeli-
          // Defaults are set on the added row, and ResetBindings then pushes them to the bound
          // controls, which also fires the Format handler that loads the invoice totals.
          bs.AddNew();
          drv = ( bs.Current as DataRowView );
          drv[ "Kwota" ] = 0.0m;
          drv[ "KwotaVAT" ] = 0.0m;
          drv[ "DataWplaty" ] = DateTime.Now.Date;
          // The new payment takes its default payment method from the register entry it belongs
          // to.
          drv[ "SposobZaplaty" ] = CommonInfo.ReturnSingleValueFromSQL( $"SELECT SposobZaplaty FROM tblRejestrVatsp WHERE ID={_IDRej}" );
          drv[ "ID_RejestrVATsp" ] = _IDRej;
          drv[ "Aktualizacja" ] = DateTime.Now;
          drv[ "Uzytkownik" ] = CommonInfo.LoginName;
          bs.ResetBindings( false ); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
          #endregion
        }
        else
        {
          drv = ( bs.Current as DataRowView );
          // Pushes the row's values to the controls again, now that the Format handler is
          // attached, which loads the invoice totals for the existing payment.
          bs.ResetCurrentItem();
          // Opens an edit on the fetched row; bs.EndEdit in SaveData commits it.
          drv.BeginEdit();
        }
      }
    }

    //Pobieranie słowników niezbędnych do formatki
    private void OpenDictinaries()
    {
      // Nazwa serves as both display and value, so SposobZaplaty stores the method's name; this
      // runs before OpenData so the SelectedValue binding finds its items.
      if ( CommonInfo.OpenSQLDataTable( "select Nazwa from tslSposobyZaplat ORDER BY nazwa" , out tslSposobyZaplat ) )
      {
        cbSposobyZaplat.DataSource = tslSposobyZaplat;
        cbSposobyZaplat.DisplayMember = "Nazwa";
        cbSposobyZaplat.ValueMember = "Nazwa";
      }
    }

    DataTable tslSposobyZaplat = new DataTable();

    /// <summary>
    /// Remaining = invoice total − earlier payments − this payment, done separately for the gross
    /// amount and for VAT; for example 1000.00 − 300.00 − 200.00 gives 500.00.
    /// </summary>
    private void CalculateRest()
    {
      decimal Naleznosc = ParseExtensions.ParseOrDefault( tbKwotaFaktury.Text , 0.0m );
      decimal Zaplacono = ParseExtensions.ParseOrDefault( tbZaplacono.Text , 0.0m );
      tbPozostalo.Text = ( Naleznosc - Zaplacono - tbKwota.TextAsDecimal() ).ToString( "0.00" );

      Naleznosc = tbKwotaFakturyVAT.TextAsDecimal();
      Zaplacono = tbZaplVAT.TextAsDecimal();
      tbPozostaloVAT.Text = ( Naleznosc - Zaplacono - tbKwotaVAT.TextAsDecimal() ).ToString( "0.00" );
    }

    /// <summary>
    /// Reads the invoice totals and the earlier payments for register entry idRej into the
    /// read-only boxes, then recalculates and returns the document number shown in tbRejestrVat.
    /// </summary>
    private string KwotaFaktury( int idRej )
    {
      string NrFaktury = string.Empty;
      //Sprawdzenie ile zapłacono i przepisanie na formatkę
      DataTable ZaplapcaTabVAT = CommonInfo.OpenSQLDataTable(
                  $@"SELECT SUM(WP.Kwota) AS Kwota, SUM(WP.KwotaVAT) AS KwotaVAT FROM tblRejestrVATspWplaty WP WHERE WP.ID_RejestrVATsp = {idRej} AND WP.ID<>{_ID}" );
      decimal Zaplacono = 0;
      decimal ZaplaconoVAT = 0;
      if ( ZaplapcaTabVAT != null && ZaplapcaTabVAT.Rows.Count > 0 )
      {
        // SUM over no rows gives NULL, which the as-cast turns into 0.
        Zaplacono = ZaplapcaTabVAT.Rows[ 0 ][ "Kwota" ] as decimal? ?? 0;
        ZaplaconoVAT = ZaplapcaTabVAT.Rows[ 0 ][ "KwotaVAT" ] as decimal? ?? 0;
      }
      tbZaplacono.Text = Zaplacono.ToString( "N2" );
      tbZaplVAT.Text = ZaplaconoVAT.ToString( "N2" );

      decimal nalezPozycji = 0;
      decimal nalezPozycjiVAT = 0;
      dtRejVAT = new DataTable(); ;
      dtRejVAT = CommonInfo.OpenSQLDataTable( $@"select * from tblRejestrVATsp WHERE ID = {idRej}" );
      if ( dtRejVAT.Rows.Count > 0 )
      {
        lblWaluta.Text = dtRejVAT.Rows[ 0 ][ "IDWaluty" ] as string ?? string.Empty;
        lblWalutaFaktury.Text = lblWaluta.Text;  
        FormSettingStore.GetSysVarsText( string.Empty , "WAL" , "PL" , CommonInfo.ConnectionString , string.Empty , -1 );

        // These casts require Kwota and KwotaVAT to be non-null in the register row.
        nalezPozycji = (decimal)dtRejVAT.Rows[ 0 ][ "Kwota" ];
        nalezPozycjiVAT = (decimal)dtRejVAT.Rows[ 0 ][ "KwotaVAT" ];
        NrFaktury = dtRejVAT.Rows[ 0 ][ "NrDokumentu" ] as string ?? string.Empty;
      }

      // If the register row is not found, both totals show 0.00 and the returned number is empty.
      tbKwotaFaktury.Text = nalezPozycji.ToString( "0.00" );
      tbKwotaFakturyVAT.Text = nalezPozycjiVAT.ToString( "N2" );

      CalculateRest();
      return NrFaktury;
    }


    #region - Skróty klawiaturowe -

    /// <summary>
    /// KeyPreview is on, so the form sees mapped shortcut keys before the focused control; any
    /// mapped key is marked handled, even Search when tbRejestrVat lacks focus.
    /// </summary>
    private void F_RejestrVATspWplaty_Add_KeyDown( object sender , System.Windows.Forms.KeyEventArgs e )
    {
      e.Handled = false;


      var hotCode = new AcceleratorKey( e.KeyData );
      if ( Parametry.accelHash.ContainsKey( hotCode ) )
      {
        Accelerators acceleratorFlag = (Accelerators)Parametry.accelHash[ e.KeyData ];

        switch ( acceleratorFlag )
        {
          case Accelerators.Search:
            // Search only opens the invoice picker when the register field has focus.
            if ( tbRejestrVat.Focused )
            {
              btnFaktura_Click( this , System.EventArgs.Empty );
            }
            break;

          case Accelerators.Save:
            SaveData();
            break;

          case Accelerators.Exit:
            this.Close();
            break;
        }
        e.Handled = true;
      }
    }
    #endregion

    private void F_RejestrVATspWplaty_Add_Load( object sender , System.EventArgs e )
    {
      OpenDictinaries();
      OpenData();
    }

    private void F_RejestrVATspWplaty_Add_Shown( object sender , System.EventArgs e )
    {
      tbRejestrVat.Focus();
    }

    private void btnSave_Click( object sender , System.EventArgs e )
    {
      SaveData();
    }

    private void btnExit_Click( object sender , System.EventArgs e )
    {
      this.Close();
    }

    /// <summary>
    /// Runs when the register ID is pushed to tbRejestrVat.Tag; DBNull clears the text, otherwise
    /// the ID is looked up and its totals reload.
    /// </summary>
    private void tbRejestrVat_Format( object sender , ConvertEventArgs e )
    {
      (( sender as Binding )?.Control as TextBox)?.Apply( tb => {
        if ( e.Value == DBNull.Value )
        {
          tb.Text = "";
          return;
        }
        tb.Text = KwotaFaktury( Convert.ToInt32( e.Value ) );
      } );


    }
    /// <summary>
    /// Recalculates on every keystroke in the payment amount.
    /// </summary>
    private void tbKwota_TextChanged( object sender , EventArgs e )
    {
      CalculateRest();
    }

    private void tbKwotaVAT_TextChanged( object sender , EventArgs e )
    {
      CalculateRest();
    }

    /// <summary>
    /// Copies the amount remaining before this payment into the payment; ResetCurrentItem refreshes
    /// the text box, which recalculates the remainder.
    /// </summary>
    private void btnPrzepisz_Click( object sender , EventArgs e )
    {
      // Adds this payment back to the remainder; for example, remaining 500.00 with 200.00 entered
      // gives 700.00, which becomes the payment, and the recalculated remainder becomes 0.00.
      decimal naleznosc = ParseExtensions.ParseOrDefault( tbPozostalo.Text , 0.0m ) + tbKwota.TextAsDecimal();
      drv[ "Kwota" ] = naleznosc;
      bs.ResetCurrentItem();
    }

    private void btnPrzepiszVAT_Click( object sender , EventArgs e )
    {
      // Same as the gross version, using the VAT remainder and VAT payment.
      decimal naleznosc = ParseExtensions.ParseOrDefault( tbPozostaloVAT.Text , 0.0m ) + tbKwotaVAT.TextAsDecimal();
      drv[ "KwotaVAT" ] = naleznosc;
      bs.ResetCurrentItem();
    }

    /// <summary>
    /// Opens a search over register entries of the current context and, on OK, attaches the payment
    /// to the chosen entry.
    /// </summary>
    private void btnFaktura_Click( object sender , System.EventArgs e )
    {
      using ( var frm = new F_SearchForm() )
      {
        frm.KeyField = @"RS.ID";
        frm.KeyFieldVisble = false;
        // Fields4Filter, Fields4FilterType, FieldsNames and DefaultValues are parallel arrays of
        // six, matched by position.
        frm.Fields4Filter = new string[] { "Rok obr."
                        , "Nr dokumentu"
                        , "Data wyst."
                        , "ID klienta"
                        , "Nazwa klienta"
                        , "Miasto" };
        frm.Fields4FilterType = new string[] { "S", "S", "D", "N", "S", "S" };
        frm.FieldsNames = new string[] {
                                            "RS.RokObr"
                                            , "RS.NrDokumentu"
                                            , "RS.DataWystawienia"
                                            , "RS.IDPlatnika"
                                            , "KL.Nazwa_Firmy"
                                            , "KL.Miasto"
                                            };
        frm.DefaultField = "Nazwa klienta";
        frm.DefaultValues = new string[] { _symbOkresu, "", "", "", "", "" };
        // The <DisplayFields> and <SearchFields> markers are passed on as text; only JK is fixed
        // here, to the current context.
        frm.SearchQuery = $@"SELECT <DisplayFields> FROM tblRejestrVATsp RS 
                                                  INNER JOIN tblKlienci KL ON KL.IDODbiorcy=RS.IDPlatnika
                                                    WHERE RS.JK={(short)CommonInfo.CurrentIDContext} AND <SearchFields>";

        frm.ConnectionString = CommonInfo.ConnectionString;

        if ( frm.ShowDialog() == DialogResult.OK )
        {
          _ID = Convert.ToInt32( frm.KeyValue );
          // Setting both the row and _IDRej keeps the saved value and the existence check in
          // agreement; ResetCurrentItem then re-pushes the row so Format reloads the totals for
          // the chosen invoice.
          drv[ "ID_RejestrVATsp" ] = _ID;
          _IDRej = _ID;
          bs.ResetCurrentItem();
          tbRejestrVat.Focus();
        }

      }
    }

    private void tbKwotaFaktury_KeyPress( object sender , System.Windows.Forms.KeyPressEventArgs e )
    {
      // Setting Handled suppresses the key; the decision comes from CommonInfo.IsDigitOrDotNeg,
      // which is given tbKwota.
      e.Handled = CommonInfo.IsDigitOrDotNeg( e.KeyChar , tbKwota );
    }


    #region - Walidacja -

    private void cbSposobyZaplat_Validating( object sender , System.ComponentModel.CancelEventArgs e )
    {
      // Fails when no list item is selected, such as when typed text matches no entry.
      e.Cancel = cbSposobyZaplat.SelectedItem == null;

      if ( e.Cancel )
      {
        errorProv.SetError( cbSposobyZaplat , "Brak sposobu zapłaty" );
      }
    }

    private void cbSposobyZaplat_Validated( object sender , EventArgs e )
    {
      errorProv.SetError( cbSposobyZaplat , string.Empty );
    }

    /// <summary>
    /// Wired to tbKwota; since ParseOrDefault yields 0 for unparsable text, a blank or invalid
    /// amount fails just like zero.
    /// </summary>
    private void tbKwotaFaktury_Validating( object sender , System.ComponentModel.CancelEventArgs e )
    {
      if ( ParseExtensions.ParseOrDefault( tbKwota.Text , 0.0m ) == 0.0m )
      {
        e.Cancel = true;
        errorProv.SetError( tbKwota , "Kwota nie może być zero" );
      }
    }

    private void tbKwotaFaktury_Validated( object sender , EventArgs e )
    {
      errorProv.SetError( tbKwota , string.Empty );
    }

    private void tbRejestrVat_Validating( object sender , System.ComponentModel.CancelEventArgs e )
    {
      // Blocks saving when the register entry in _IDRej no longer exists; the COUNT(*) result is
      // cast straight to int.
      e.Cancel = (int)CommonInfo.ReturnSingleValueFromSQL( $@"SELECT COUNT(*) FROM tblRejestrVATsp WHERE ID={_IDRej}" ) == 0;

      if ( e.Cancel )
      {
        errorProv.SetError( tbRejestrVat , "Pozycja nie występuje w rejestrze VAT - najpierw dopisz ją do rejestru" );
      }
    }

    private void tbRejestrVat_Validated( object sender , EventArgs e )
    {
      errorProv.SetError( tbRejestrVat , string.Empty );
    }

    /// <summary>
    /// A zero VAT amount always passes; a nonzero one may not exceed the payment amount or the VAT
    /// still owed; for example, payment 1000.00, VAT total 230.00 and paid 100.00 allow up to
    /// 130.00, so 150.00 fails.
    /// </summary>
    private void tbKwotaVAT_Validating( object sender , CancelEventArgs e )
    {
      decimal kwotVAT = tbKwotaVAT.TextAsDecimal();
      if ( kwotVAT == 0.0m )
      {
        e.Cancel = false;
      }
      else
      {
        e.Cancel = kwotVAT > tbKwota.TextAsDecimal()
                || kwotVAT > tbKwotaFakturyVAT.TextAsDecimal() - tbZaplVAT.TextAsDecimal()
                || tbKwotaVAT.Text.Trim().Length == 0;
      }
      if ( e.Cancel )
      {
        errorProv.SetError( tbKwotaVAT , "Wartość VAT nie może przekroczyć wartości faktury ani wartości pozostałej kwoty VAT oraz nie może być pusta" );
      }
    }

    private void tbKwotaVAT_Validated( object sender , EventArgs e )
    {
      errorProv.SetError( tbKwotaVAT , string.Empty );
    }

    #endregion - Walidacja -

    #region - Windows Form Designer generated code -

    /// <summary>
    /// Holds the error provider and is disposed in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label lblWalutaFaktury;
    private System.Windows.Forms.Label lblWaluta;
    private System.Windows.Forms.Button btnPrzepisz;
    /// <summary>
    /// Read-only invoice gross total; the payment amount itself is tbKwota.
    /// </summary>
    private gnCommonControls.gnTextBoxCtrl tbKwotaFaktury;
    private System.Windows.Forms.Label label2;
    private gnCommonControls.gnTextBoxCtrl tbPozostalo;
    private System.Windows.Forms.Label label1;
    private gnCommonControls.gnTextBoxCtrl tbZaplacono;
    private System.Windows.Forms.Label lblZaplacono;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.TextBox tbAktualizacja;
    private System.Windows.Forms.TextBox tbUzytkownik;
    /// <summary>
    /// The payment amount; its Validating and Validated events use the tbKwotaFaktury_* handlers.
    /// </summary>
    private gnCommonControls.gnTextBoxCtrl tbKwota;
    private System.Windows.Forms.Label lblKwotaFaktury;
    private gnCommonControls.gnDateTimePicker dtpTermin;
    private System.Windows.Forms.Label lblTerminZaplaty;
    private System.Windows.Forms.Label lblSposobZaplaty;
    private gnCommonControls.gnComboBoxCtrl cbSposobyZaplat;
    private System.Windows.Forms.Button btnFaktura;
    /// <summary>
    /// Read-only; Tag holds the bound register ID and Text shows the document number set by the
    /// Format handler.
    /// </summary>
    private gnCommonControls.gnTextBoxCtrl tbRejestrVat;
    private System.Windows.Forms.ErrorProvider errorProv;
    private gnCommonControls.gnTextBoxCtrl tbKwotaVAT;
    private System.Windows.Forms.Label lblKwotaVAT;
    private gnCommonControls.gnTextBoxCtrl tbKwotaFakturyVAT;
    private System.Windows.Forms.Label lblKwotaFakturyVAT;
    private gnCommonControls.gnTextBoxCtrl tbPozostaloVAT;
    private System.Windows.Forms.Label lblPozostaloVAT;
    private gnCommonControls.gnTextBoxCtrl tbZaplVAT;
    private System.Windows.Forms.Label lblZaplVAT;
    private System.Windows.Forms.Panel panSuma;
    private System.Windows.Forms.Label lblPodzielonaPlatnosc;
    private System.Windows.Forms.Button btnPrzepiszVAT;

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( F_RejestrVATspWplaty_Add ) );
      this.lblWalutaFaktury = new System.Windows.Forms.Label();
      this.lblWaluta = new System.Windows.Forms.Label();
      this.btnPrzepisz = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.lblZaplacono = new System.Windows.Forms.Label();
      this.btnExit = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.tbAktualizacja = new System.Windows.Forms.TextBox();
      this.tbUzytkownik = new System.Windows.Forms.TextBox();
      this.lblKwotaFaktury = new System.Windows.Forms.Label();
      this.lblTerminZaplaty = new System.Windows.Forms.Label();
      this.lblSposobZaplaty = new System.Windows.Forms.Label();
      this.btnFaktura = new System.Windows.Forms.Button();
      this.errorProv = new System.Windows.Forms.ErrorProvider( this.components );
      this.lblKwotaVAT = new System.Windows.Forms.Label();
      this.lblKwotaFakturyVAT = new System.Windows.Forms.Label();
      this.lblPozostaloVAT = new System.Windows.Forms.Label();
      this.lblZaplVAT = new System.Windows.Forms.Label();
      this.panSuma = new System.Windows.Forms.Panel();
      this.lblPodzielonaPlatnosc = new System.Windows.Forms.Label();
      this.tbKwotaFakturyVAT = new gnCommonControls.gnTextBoxCtrl();
      this.tbPozostaloVAT = new gnCommonControls.gnTextBoxCtrl();
      this.tbZaplVAT = new gnCommonControls.gnTextBoxCtrl();
      this.tbKwotaVAT = new gnCommonControls.gnTextBoxCtrl();
      this.tbKwotaFaktury = new gnCommonControls.gnTextBoxCtrl();
      this.tbPozostalo = new gnCommonControls.gnTextBoxCtrl();
      this.tbZaplacono = new gnCommonControls.gnTextBoxCtrl();
      this.tbKwota = new gnCommonControls.gnTextBoxCtrl();
      this.dtpTermin = new gnCommonControls.gnDateTimePicker();
      this.cbSposobyZaplat = new gnCommonControls.gnComboBoxCtrl();
      this.tbRejestrVat = new gnCommonControls.gnTextBoxCtrl();
      this.btnPrzepiszVAT = new System.Windows.Forms.Button();
      System.Windows.Forms.Label lblDataWprowadzenia;
      System.Windows.Forms.Label lblWprowadzil;
      lblDataWprowadzenia = new System.Windows.Forms.Label();
      lblWprowadzil = new System.Windows.Forms.Label();
      ( (System.ComponentModel.ISupportInitialize)( this.errorProv ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.dtpTermin ) ).BeginInit();
      this.SuspendLayout();
      // 
      // lblDataWprowadzenia
      // 
      lblDataWprowadzenia.AutoSize = true;
      lblDataWprowadzenia.Location = new System.Drawing.Point( 413 , 243 );
      lblDataWprowadzenia.Name = "lblDataWprowadzenia";
      lblDataWprowadzenia.Size = new System.Drawing.Size( 119 , 15 );
      lblDataWprowadzenia.TabIndex = 28;
      lblDataWprowadzenia.Text = "Data wprowadzenia:";
      // 
      // lblWprowadzil
      // 
      lblWprowadzil.AutoSize = true;
      lblWprowadzil.Location = new System.Drawing.Point( 28 , 243 );
      lblWprowadzil.Name = "lblWprowadzil";
      lblWprowadzil.Size = new System.Drawing.Size( 74 , 15 );
      lblWprowadzil.TabIndex = 26;
      lblWprowadzil.Text = "Wprowadził:";
      // 
      // lblWalutaFaktury
      // 
      this.lblWalutaFaktury.AutoSize = true;
      this.lblWalutaFaktury.Location = new System.Drawing.Point( 101 , 131 );
      this.lblWalutaFaktury.Name = "lblWalutaFaktury";
      this.lblWalutaFaktury.Size = new System.Drawing.Size( 10 , 15 );
      this.lblWalutaFaktury.TabIndex = 14;
      this.lblWalutaFaktury.Text = ".";
      // 
      // lblWaluta
      // 
      this.lblWaluta.AutoSize = true;
      this.lblWaluta.Location = new System.Drawing.Point( 101 , 102 );
      this.lblWaluta.Name = "lblWaluta";
      this.lblWaluta.Size = new System.Drawing.Size( 10 , 15 );
      this.lblWaluta.TabIndex = 7;
      this.lblWaluta.Text = ".";
      // 
      // btnPrzepisz
      // 
      this.btnPrzepisz.Image = ( (System.Drawing.Image)( resources.GetObject( "btnPrzepisz.Image" ) ) );
      this.btnPrzepisz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnPrzepisz.Location = new System.Drawing.Point( 276 , 98 );
      this.btnPrzepisz.Name = "btnPrzepisz";
      this.btnPrzepisz.Size = new System.Drawing.Size( 126 , 23 );
      this.btnPrzepisz.TabIndex = 9;
      this.btnPrzepisz.Text = "Całość";
      this.btnPrzepisz.UseVisualStyleBackColor = true;
      this.btnPrzepisz.Click += new System.EventHandler( this.btnPrzepisz_Click );
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point( 16 , 131 );
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size( 79 , 15 );
      this.label2.TabIndex = 13;
      this.label2.Text = "Kwota faktury";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point( 16 , 200 );
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size( 61 , 15 );
      this.label1.TabIndex = 22;
      this.label1.Text = "Pozostało";
      // 
      // lblZaplacono
      // 
      this.lblZaplacono.AutoSize = true;
      this.lblZaplacono.Location = new System.Drawing.Point( 16 , 158 );
      this.lblZaplacono.Name = "lblZaplacono";
      this.lblZaplacono.Size = new System.Drawing.Size( 129 , 15 );
      this.lblZaplacono.TabIndex = 17;
      this.lblZaplacono.Text = "Dotychczas zapłacono";
      // 
      // btnExit
      // 
      this.btnExit.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.btnExit.CausesValidation = false;
      this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnExit.Image = ( (System.Drawing.Image)( resources.GetObject( "btnExit.Image" ) ) );
      this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnExit.Location = new System.Drawing.Point( 692 , 43 );
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size( 84 , 28 );
      this.btnExit.TabIndex = 31;
      this.btnExit.Text = "Zakończ";
      this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnExit.UseVisualStyleBackColor = true;
      this.btnExit.Click += new System.EventHandler( this.btnExit_Click );
      // 
      // btnSave
      // 
      this.btnSave.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.btnSave.Image = ( (System.Drawing.Image)( resources.GetObject( "btnSave.Image" ) ) );
      this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSave.Location = new System.Drawing.Point( 692 , 16 );
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size( 84 , 28 );
      this.btnSave.TabIndex = 30;
      this.btnSave.Text = "Zapisz";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler( this.btnSave_Click );
      // 
      // tbAktualizacja
      // 
      this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbAktualizacja.Location = new System.Drawing.Point( 547 , 240 );
      this.tbAktualizacja.Name = "tbAktualizacja";
      this.tbAktualizacja.ReadOnly = true;
      this.tbAktualizacja.Size = new System.Drawing.Size( 231 , 21 );
      this.tbAktualizacja.TabIndex = 29;
      this.tbAktualizacja.TabStop = false;
      // 
      // tbUzytkownik
      // 
      this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbUzytkownik.Location = new System.Drawing.Point( 162 , 240 );
      this.tbUzytkownik.Name = "tbUzytkownik";
      this.tbUzytkownik.ReadOnly = true;
      this.tbUzytkownik.Size = new System.Drawing.Size( 242 , 21 );
      this.tbUzytkownik.TabIndex = 27;
      this.tbUzytkownik.TabStop = false;
      // 
      // lblKwotaFaktury
      // 
      this.lblKwotaFaktury.AutoSize = true;
      this.lblKwotaFaktury.Location = new System.Drawing.Point( 16 , 102 );
      this.lblKwotaFaktury.Name = "lblKwotaFaktury";
      this.lblKwotaFaktury.Size = new System.Drawing.Size( 78 , 15 );
      this.lblKwotaFaktury.TabIndex = 6;
      this.lblKwotaFaktury.Text = "Kwota wpłaty";
      // 
      // lblTerminZaplaty
      // 
      this.lblTerminZaplaty.AutoSize = true;
      this.lblTerminZaplaty.Location = new System.Drawing.Point( 408 , 50 );
      this.lblTerminZaplaty.Name = "lblTerminZaplaty";
      this.lblTerminZaplaty.Size = new System.Drawing.Size( 43 , 15 );
      this.lblTerminZaplaty.TabIndex = 4;
      this.lblTerminZaplaty.Text = "z dnia:";
      // 
      // lblSposobZaplaty
      // 
      this.lblSposobZaplaty.AutoSize = true;
      this.lblSposobZaplaty.Location = new System.Drawing.Point( 16 , 50 );
      this.lblSposobZaplaty.Name = "lblSposobZaplaty";
      this.lblSposobZaplaty.Size = new System.Drawing.Size( 90 , 15 );
      this.lblSposobZaplaty.TabIndex = 2;
      this.lblSposobZaplaty.Text = "Sposób zapłaty";
      // 
      // btnFaktura
      // 
      this.btnFaktura.CausesValidation = false;
      this.btnFaktura.FlatAppearance.BorderSize = 0;
      this.btnFaktura.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnFaktura.Image = ( (System.Drawing.Image)( resources.GetObject( "btnFaktura.Image" ) ) );
      this.btnFaktura.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnFaktura.Location = new System.Drawing.Point( 14 , 18 );
      this.btnFaktura.Name = "btnFaktura";
      this.btnFaktura.Size = new System.Drawing.Size( 150 , 23 );
      this.btnFaktura.TabIndex = 0;
      this.btnFaktura.TabStop = false;
      this.btnFaktura.Text = "&Do faktury";
      this.btnFaktura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnFaktura.UseVisualStyleBackColor = true;
      this.btnFaktura.Click += new System.EventHandler( this.btnFaktura_Click );
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // lblKwotaVAT
      // 
      this.lblKwotaVAT.AutoSize = true;
      this.lblKwotaVAT.Location = new System.Drawing.Point( 430 , 102 );
      this.lblKwotaVAT.Name = "lblKwotaVAT";
      this.lblKwotaVAT.Size = new System.Drawing.Size( 102 , 15 );
      this.lblKwotaVAT.TabIndex = 10;
      this.lblKwotaVAT.Text = "Kwota wpłaty VAT";
      // 
      // lblKwotaFakturyVAT
      // 
      this.lblKwotaFakturyVAT.AutoSize = true;
      this.lblKwotaFakturyVAT.Location = new System.Drawing.Point( 430 , 131 );
      this.lblKwotaFakturyVAT.Name = "lblKwotaFakturyVAT";
      this.lblKwotaFakturyVAT.Size = new System.Drawing.Size( 73 , 15 );
      this.lblKwotaFakturyVAT.TabIndex = 15;
      this.lblKwotaFakturyVAT.Text = "VAT ogółem";
      // 
      // lblPozostaloVAT
      // 
      this.lblPozostaloVAT.AutoSize = true;
      this.lblPozostaloVAT.Location = new System.Drawing.Point( 430 , 200 );
      this.lblPozostaloVAT.Name = "lblPozostaloVAT";
      this.lblPozostaloVAT.Size = new System.Drawing.Size( 83 , 15 );
      this.lblPozostaloVAT.TabIndex = 24;
      this.lblPozostaloVAT.Text = "Pozostały VAT";
      // 
      // lblZaplVAT
      // 
      this.lblZaplVAT.AutoSize = true;
      this.lblZaplVAT.Location = new System.Drawing.Point( 430 , 158 );
      this.lblZaplVAT.Name = "lblZaplVAT";
      this.lblZaplVAT.Size = new System.Drawing.Size( 89 , 15 );
      this.lblZaplVAT.TabIndex = 19;
      this.lblZaplVAT.Text = "Zapłacono VAT";
      // 
      // panSuma
      // 
      this.panSuma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panSuma.Location = new System.Drawing.Point( 170 , 182 );
      this.panSuma.Name = "panSuma";
      this.panSuma.Size = new System.Drawing.Size( 477 , 10 );
      this.panSuma.TabIndex = 21;
      // 
      // lblPodzielonaPlatnosc
      // 
      this.lblPodzielonaPlatnosc.AutoSize = true;
      this.lblPodzielonaPlatnosc.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.0F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( (byte)( 238 ) ) );
      this.lblPodzielonaPlatnosc.ForeColor = System.Drawing.Color.Red;
      this.lblPodzielonaPlatnosc.Location = new System.Drawing.Point( 430 , 77 );
      this.lblPodzielonaPlatnosc.Name = "lblPodzielonaPlatnosc";
      this.lblPodzielonaPlatnosc.Size = new System.Drawing.Size( 221 , 15 );
      this.lblPodzielonaPlatnosc.TabIndex = 32;
      this.lblPodzielonaPlatnosc.Text = "VAT z tytułu podzielonej płatności";
      // 
      // tbKwotaFakturyVAT
      // 
      this.tbKwotaFakturyVAT.AutoSelectText = false;
      this.tbKwotaFakturyVAT.BackColor = System.Drawing.SystemColors.Control;
      this.tbKwotaFakturyVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbKwotaFakturyVAT.FocusedForeColor = System.Drawing.Color.Black;
      this.tbKwotaFakturyVAT.Location = new System.Drawing.Point( 547 , 128 );
      this.tbKwotaFakturyVAT.Name = "tbKwotaFakturyVAT";
      this.tbKwotaFakturyVAT.ReadOnly = true;
      this.tbKwotaFakturyVAT.Size = new System.Drawing.Size( 100 , 21 );
      this.tbKwotaFakturyVAT.TabIndex = 16;
      this.tbKwotaFakturyVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbPozostaloVAT
      // 
      this.tbPozostaloVAT.AutoSelectText = false;
      this.tbPozostaloVAT.BackColor = System.Drawing.SystemColors.Control;
      this.tbPozostaloVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbPozostaloVAT.FocusedForeColor = System.Drawing.Color.Black;
      this.tbPozostaloVAT.Location = new System.Drawing.Point( 547 , 197 );
      this.tbPozostaloVAT.Name = "tbPozostaloVAT";
      this.tbPozostaloVAT.ReadOnly = true;
      this.tbPozostaloVAT.Size = new System.Drawing.Size( 100 , 21 );
      this.tbPozostaloVAT.TabIndex = 25;
      this.tbPozostaloVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbZaplVAT
      // 
      this.tbZaplVAT.AutoSelectText = false;
      this.tbZaplVAT.BackColor = System.Drawing.SystemColors.Control;
      this.tbZaplVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbZaplVAT.FocusedForeColor = System.Drawing.Color.Black;
      this.tbZaplVAT.Location = new System.Drawing.Point( 547 , 155 );
      this.tbZaplVAT.Name = "tbZaplVAT";
      this.tbZaplVAT.ReadOnly = true;
      this.tbZaplVAT.Size = new System.Drawing.Size( 100 , 21 );
      this.tbZaplVAT.TabIndex = 20;
      this.tbZaplVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbKwotaVAT
      // 
      this.tbKwotaVAT.AutoSelectText = false;
      this.tbKwotaVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbKwotaVAT.FocusedForeColor = System.Drawing.Color.Black;
      this.tbKwotaVAT.Location = new System.Drawing.Point( 547 , 99 );
      this.tbKwotaVAT.Name = "tbKwotaVAT";
      this.tbKwotaVAT.Size = new System.Drawing.Size( 100 , 21 );
      this.tbKwotaVAT.TabIndex = 11;
      this.tbKwotaVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbKwotaVAT.TextChanged += new System.EventHandler( this.tbKwotaVAT_TextChanged );
      this.tbKwotaVAT.Validating += new System.ComponentModel.CancelEventHandler( this.tbKwotaVAT_Validating );
      this.tbKwotaVAT.Validated += new System.EventHandler( this.tbKwotaVAT_Validated );
      // 
      // tbKwotaFaktury
      // 
      this.tbKwotaFaktury.AutoSelectText = false;
      this.tbKwotaFaktury.BackColor = System.Drawing.SystemColors.Control;
      this.tbKwotaFaktury.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbKwotaFaktury.FocusedForeColor = System.Drawing.Color.Black;
      this.tbKwotaFaktury.Location = new System.Drawing.Point( 170 , 128 );
      this.tbKwotaFaktury.Name = "tbKwotaFaktury";
      this.tbKwotaFaktury.ReadOnly = true;
      this.tbKwotaFaktury.Size = new System.Drawing.Size( 100 , 21 );
      this.tbKwotaFaktury.TabIndex = 14;
      this.tbKwotaFaktury.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbPozostalo
      // 
      this.tbPozostalo.AutoSelectText = false;
      this.tbPozostalo.BackColor = System.Drawing.SystemColors.Control;
      this.tbPozostalo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbPozostalo.FocusedForeColor = System.Drawing.Color.Black;
      this.tbPozostalo.Location = new System.Drawing.Point( 170 , 197 );
      this.tbPozostalo.Name = "tbPozostalo";
      this.tbPozostalo.ReadOnly = true;
      this.tbPozostalo.Size = new System.Drawing.Size( 100 , 21 );
      this.tbPozostalo.TabIndex = 23;
      this.tbPozostalo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbZaplacono
      // 
      this.tbZaplacono.AutoSelectText = false;
      this.tbZaplacono.BackColor = System.Drawing.SystemColors.Control;
      this.tbZaplacono.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbZaplacono.FocusedForeColor = System.Drawing.Color.Black;
      this.tbZaplacono.Location = new System.Drawing.Point( 170 , 155 );
      this.tbZaplacono.Name = "tbZaplacono";
      this.tbZaplacono.ReadOnly = true;
      this.tbZaplacono.Size = new System.Drawing.Size( 100 , 21 );
      this.tbZaplacono.TabIndex = 18;
      this.tbZaplacono.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbKwota
      // 
      this.tbKwota.AutoSelectText = false;
      this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
      this.tbKwota.Location = new System.Drawing.Point( 170 , 99 );
      this.tbKwota.Name = "tbKwota";
      this.tbKwota.Size = new System.Drawing.Size( 100 , 21 );
      this.tbKwota.TabIndex = 8;
      this.tbKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbKwota.TextChanged += new System.EventHandler( this.tbKwota_TextChanged );
      this.tbKwota.Validating += new System.ComponentModel.CancelEventHandler( this.tbKwotaFaktury_Validating );
      this.tbKwota.Validated += new System.EventHandler( this.tbKwotaFaktury_Validated );
      // 
      // dtpTermin
      // 
      this.dtpTermin.AllowNull = false;
      this.dtpTermin.CustomFormat = "dd-MM-yyyy";
      this.dtpTermin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpTermin.Location = new System.Drawing.Point( 465 , 49 );
      this.dtpTermin.Name = "dtpTermin";
      this.dtpTermin.ShowWeekNumbers = false;
      this.dtpTermin.Size = new System.Drawing.Size( 104 , 21 );
      this.dtpTermin.TabIndex = 5;
      this.dtpTermin.Value = new System.DateTime( 2018 , 6 , 28 , 0 , 0 , 0 , 0 );
      // 
      // cbSposobyZaplat
      // 
      this.cbSposobyZaplat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbSposobyZaplat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbSposobyZaplat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbSposobyZaplat.FocusedForeColor = System.Drawing.Color.Black;
      this.cbSposobyZaplat.FormattingEnabled = true;
      this.cbSposobyZaplat.Location = new System.Drawing.Point( 170 , 47 );
      this.cbSposobyZaplat.Name = "cbSposobyZaplat";
      this.cbSposobyZaplat.Size = new System.Drawing.Size( 232 , 23 );
      this.cbSposobyZaplat.TabIndex = 3;
      this.cbSposobyZaplat.Validating += new System.ComponentModel.CancelEventHandler( this.cbSposobyZaplat_Validating );
      this.cbSposobyZaplat.Validated += new System.EventHandler( this.cbSposobyZaplat_Validated );
      // 
      // tbRejestrVat
      // 
      this.tbRejestrVat.AutoSelectText = false;
      this.tbRejestrVat.BackColor = System.Drawing.SystemColors.Control;
      this.tbRejestrVat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbRejestrVat.FocusedForeColor = System.Drawing.Color.Black;
      this.tbRejestrVat.ForeColor = System.Drawing.SystemColors.WindowText;
      this.tbRejestrVat.Location = new System.Drawing.Point( 170 , 20 );
      this.tbRejestrVat.Name = "tbRejestrVat";
      this.tbRejestrVat.ReadOnly = true;
      this.tbRejestrVat.Size = new System.Drawing.Size( 232 , 21 );
      this.tbRejestrVat.TabIndex = 1;
      // 
      // btnPrzepiszVAT
      // 
      this.btnPrzepiszVAT.Image = ( (System.Drawing.Image)( resources.GetObject( "btnPrzepiszVAT.Image" ) ) );
      this.btnPrzepiszVAT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnPrzepiszVAT.Location = new System.Drawing.Point( 653 , 98 );
      this.btnPrzepiszVAT.Name = "btnPrzepiszVAT";
      this.btnPrzepiszVAT.Size = new System.Drawing.Size( 126 , 23 );
      this.btnPrzepiszVAT.TabIndex = 12;
      this.btnPrzepiszVAT.Text = "Całość VAT";
      this.btnPrzepiszVAT.UseVisualStyleBackColor = true;
      this.btnPrzepiszVAT.Click += new System.EventHandler( this.btnPrzepiszVAT_Click );
      // 
      // F_RejestrVATspWplaty_Add
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 7F , 15F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.CancelButton = this.btnExit;
      this.ClientSize = new System.Drawing.Size( 790 , 273 );
      this.Controls.Add( this.btnPrzepiszVAT );
      this.Controls.Add( this.lblPodzielonaPlatnosc );
      this.Controls.Add( this.panSuma );
      this.Controls.Add( this.tbKwotaFakturyVAT );
      this.Controls.Add( this.lblKwotaFakturyVAT );
      this.Controls.Add( this.tbPozostaloVAT );
      this.Controls.Add( this.lblPozostaloVAT );
      this.Controls.Add( this.tbZaplVAT );
      this.Controls.Add( this.lblZaplVAT );
      this.Controls.Add( this.tbKwotaVAT );
      this.Controls.Add( this.lblKwotaVAT );
      this.Controls.Add( this.lblWalutaFaktury );
      this.Controls.Add( this.lblWaluta );
      this.Controls.Add( this.btnPrzepisz );
      this.Controls.Add( this.tbKwotaFaktury );
      this.Controls.Add( this.label2 );
      this.Controls.Add( this.tbPozostalo );
      this.Controls.Add( this.label1 );
      this.Controls.Add( this.tbZaplacono );
      this.Controls.Add( this.lblZaplacono );
      this.Controls.Add( this.btnExit );
      this.Controls.Add( this.btnSave );
      this.Controls.Add( this.tbAktualizacja );
      this.Controls.Add( lblDataWprowadzenia );
      this.Controls.Add( this.tbUzytkownik );
      this.Controls.Add( lblWprowadzil );
      this.Controls.Add( this.tbKwota );
      this.Controls.Add( this.lblKwotaFaktury );
      this.Controls.Add( this.dtpTermin );
      this.Controls.Add( this.lblTerminZaplaty );
      this.Controls.Add( this.lblSposobZaplaty );
      this.Controls.Add( this.cbSposobyZaplat );
      this.Controls.Add( this.btnFaktura );
      this.Controls.Add( this.tbRejestrVat );
      this.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 238 ) ) );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "F_RejestrVATspWplaty_Add";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Rejestr zapłat za faktury sprzedaży dodawanie/edycja";
      this.Load += new System.EventHandler( this.F_RejestrVATspWplaty_Add_Load );
      this.Shown += new System.EventHandler( this.F_RejestrVATspWplaty_Add_Shown );
      this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.F_RejestrVATspWplaty_Add_KeyDown );
      ( (System.ComponentModel.ISupportInitialize)( this.errorProv ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.dtpTermin ) ).EndInit();
      this.ResumeLayout( false );
      this.PerformLayout();

    }
    #endregion
  }
}
