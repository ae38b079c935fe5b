/*
 * Toolbar, menu and startup handlers for a warehouse document form, where the header row sits in
 * bs and the item rows in bsDetail. Most buttons hand off to other form members such as AddEdit,
 * PrintIt, RenumberItems, RozpiszKwote, AddRabat or NotSupportedInOtherApp. The price and discount
 * handlers follow one pattern: return if docIsLocked, remember the current item ID, write changes
 * with direct SQL UPDATEs, then call LoadDetailData(id, rowID) to reload the items with that row
 * as the target. GenerateListOfItemsFromRec adds up recipe materials across all document items.
 * The Shown handler loads the data, binds the header controls and then adjusts the form to the
 * document's state.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using gnCommonControls;
using sellaVex;
using lanroVio;
using TorsaTec;
using Type = System.Type;

namespace ElteTec
{
    public partial class F_DokMagSzcz : Form
    {
        /// <summary>
        /// Finds, for each item of document id, the newest recipe valid on the issue date. It runs
        /// sp_ListaPozDlaRecTree once per such item and merges the results. It then groups the
        /// material rows and totals IloscJM, so a material used by two items with 2.50 and 1.50
        /// comes back as one row of 4.00. With no recipe rows, the procedure still runs once with
        /// the starting values -1, an empty index, 1 and Guid.Empty.
        /// </summary>
        private DataTable GenerateListOfItemsFromRec()
        {
            DataTable dtList = new();
            dtList.Columns.Add( new DataColumn( "WK", typeof( short ) ) );
            dtList.Columns.Add( new DataColumn( "Indeks", typeof( string ) ) );
            dtList.Columns.Add( new DataColumn( "Nazwa", typeof( string ) ) );
            dtList.Columns.Add( new DataColumn( "JM", typeof( string ) ) );
            dtList.Columns.Add( new DataColumn( "Ilosc", typeof( decimal ) ) );

            Guid  UID  = Guid.Empty;
            short WK   = -1;
            string Ind = string.Empty;
            decimal il = 1;

            // The yyyyMMdd form is one SQL Server reads the same way under any language setting,
            // so the date comparisons in the query stay correct.
            string data = ((DateTime)dtpDataWystawienia.Value).ToString( "yyyyMMdd" );
            // CROSS APPLY with TOP 1 ordered by DataZalozenia DESC keeps only the newest matching
            // recipe per item. ISNULL treats a recipe with no DataSkreslenia as still valid. Items
            // with no valid recipe produce no row at all.
            DataTable dtREC = CommonInfo.OpenSQLDataTable( $"select DS.WK, DS.Indeks, DS.Ilosc, A.UID from tblDokMagSzcz DS\r\nCROSS APPLY\r\n(\r\nselect TOP 1 UID from tblReceptury REC \r\nWHERE REC.WK=DS.WK AND REC.Indeks=DS.Indeks \r\n\t\tAND REC.DataZalozenia<='{data}' AND ISNULL(REC.DataSkreslenia, '{data}')>='{data}'\r\nORDER BY DataZalozenia DESC\r\n) A\r\nWHERE DS.ID_DokMag={id}", false, null );
            if ( dtREC.Rows.Count > 0 ) {
                WK = Convert.ToInt16( dtREC.Rows[0]["WK"] );
                Ind = dtREC.Rows[0]["Indeks"] as string ?? string.Empty;
                // A NULL UID leaves Guid.Empty in place. For the first row, that is the value the
                // procedure receives.
                if ( dtREC.Rows[0]["UID"] != DBNull.Value ) {
                    UID = (Guid)dtREC.Rows[0]["UID"];
                }
                il = (decimal)dtREC.Rows[0]["Ilosc"];
            }
            // The quantity uses invariant culture with two decimals, so 12.5 is sent as 12.50 with
            // a dot under any locale. Single quotes in the index are doubled so they stay inside
            // the string literal.
            DataTable dtToAdd = CommonInfo.OpenSQLDataTable( $"exec [sp_ListaPozDlaRecTree] {WK}, '{Ind.Replace( "'", "''" )}', {il.ToString( "0.00", System.Globalization.CultureInfo.InvariantCulture )}, {nrMag}, '{UID}'", false, null );
            // The first result is copied so it takes on the procedure's column set and can collect
            // the rows of the other items.
            DataTable dtRawMat = dtToAdd.Copy();

            // Starts at 1 because row 0 was handled above.
            for ( int i = 1; i < dtREC.Rows.Count; i++ ) {
                WK  = Convert.ToInt16( dtREC.Rows[i]["WK"] );
                Ind = dtREC.Rows[i]["Indeks"] as string ?? string.Empty;
                if ( dtREC.Rows[i]["UID"] != DBNull.Value ) {
                    UID = (Guid)dtREC.Rows[i]["UID"];
                }
                else {
                    // Reset explicitly so a NULL UID on this row does not reuse the previous row's
                    // recipe.
                    UID = Guid.Empty;
                }
                il = (decimal)dtREC.Rows[i]["Ilosc"];
                dtToAdd = CommonInfo.OpenSQLDataTable( $"exec [sp_ListaPozDlaRecTree] {WK}, '{Ind.Replace( "'", "''" )}', {il.ToString( "0.00", System.Globalization.CultureInfo.InvariantCulture )}, {nrMag}, '{UID}'", false, null );
                dtRawMat.Merge( dtToAdd );
            }

            // With no material rows, an empty table with the procedure's columns is returned
            // instead of grouping.
            if ( dtRawMat.Rows.Count == 0 ) {
                return dtRawMat.Clone();
            }
            DataTable dtRes = dtRawMat.Clone();
            // The key includes Nazwa, JM and Stan as well as the material WK and index. Rows of
            // one material that differ in any of these stay in separate groups.
            var dtg = dtRawMat.AsEnumerable().GroupBy( r => new { WK = r["WKMat"], Indeks = r["IndeksMat"], Nazwa = r["Nazwa"], JM = r["JM"], Stan = r["Stan"] } );
            // Each group becomes a new row of the cloned schema. Only the key columns and the
            // summed IloscJM are filled, and CopyToDataTable builds the returned table from these
            // rows.
            dtRes = dtg.Select( g => {
                DataRow row = dtRes.NewRow();
                row["WKMat"]   = g.Key.WK;
                row["IndeksMat"] = g.Key.Indeks;
                row["Nazwa"]   = g.Key.Nazwa;
                row["JM"]      = g.Key.JM;
                row["IloscJM"] = g.Sum( c => c.Field<decimal>( "IloscJM" ) );
                row["Stan"]    = g.Key.Stan;
                return row;
            } ).CopyToDataTable();
            return dtRes;
        }

        private void ReloadListaDok()
        {
        }

        private void DodajRejestrVAT()
        {
            NotSupportedInOtherApp();
        }

        #region IB_Dok_Di_Dod

        /// <summary>
        /// True selects adding a new item; the edit button below passes false to the same method.
        /// </summary>
        private void btnAdd_DodajPozycje_Click( object? sender, EventArgs? e )
        {
            AddEdit( true );
        }

        private void btnAdd_WybierzDostawy_Click( object? sender, EventArgs e )
        {
        }

        private void btnAdd_SkopiujZDokumentu_Click( object? sender, EventArgs? e )
        {
            NotSupportedInOtherApp();
        }


        /// <summary>
        /// Does nothing while the document is locked or BlokadaFaktura reports a block. Otherwise
        /// it lets the user choose an XML file, starting in the stored import folder, which
        /// defaults to the executable's folder.
        /// </summary>
        private void btnAdd_ImportP88XML_Click( object? sender, EventArgs? e )
        {
            if ( docIsLocked ) {
                return;
            }
            else if ( BlokadaFaktura() ) {
                return;
            }

            string xmlFldrSetting = frmSettings.GetGlobalAppSettingValue( "XMLImpFldr", Path.GetDirectoryName( Application.ExecutablePath ) );
            using OpenFileDialog dialog = new();
            dialog.Filter = "Pliki XML|*.XML";
            dialog.InitialDirectory = xmlFldrSetting;
            if ( dialog.ShowDialog() == DialogResult.OK ) {
                // The folder is saved only when it differs, ignoring case, so the next import
                // opens where the last file was chosen.
                if ( !xmlFldrSetting.Equals( Path.GetDirectoryName( dialog.FileName ), StringComparison.CurrentCultureIgnoreCase ) ) {
                    frmSettings.SetGlobalAppSettingValue( "XMLImpFldr", Path.GetDirectoryName( dialog.FileName ) );
                }

                // Items are reloaded only when the import reports success.
                if ( ImportDocFromXMLFile( dialog.FileName, false ) ) {
                    LoadDetailData( id, -1 );
                }
            }
        }

        private void btnAdd_MaterialyZReceptury_Click( object? sender, EventArgs? e )
        {
            NotSupportedInOtherApp();
        }

        private void btnAdd_MaterialyZRecepturyOW_Click( object? sender, EventArgs? e )
        {
            if ( docIsLocked ) {
                return;
            }
            else if ( BlokadaFaktura() ) {
                return;
            }
        }

        private void btnAdd_ImportZBufora_Click( object? sender, EventArgs? e )
        {
            if ( docIsLocked ) {
                return;
            }
            else if ( BlokadaFaktura() ) {
                return;
            }
        }

        private void btnAdd_IndkesyPrzypisaneDoZlec_Click( object? sender, EventArgs e )
        {
        }

        private void btnAdd_ImportZKolektoraCipherLab_Click( object? sender, EventArgs e )
        {
            NotSupportedInOtherApp();
        }

        #endregion

        #region IB_Dok_Di_Print

        /// <summary>
        /// Each print button passes its own typWydruku value to PrintIt.
        /// </summary>
        private void btnPrint_DrukujDokument_Click( object? sender, EventArgs? e )
        {
            PrintIt( typWydruku.dokument );
        }

        private void btnPrint_DrukujSpecyfikacje_Click( object? sender, EventArgs? e )
        {
            PrintIt( typWydruku.specyfikacjaIlosciowa );
        }

        private void btnPrint_HDI_Click( object? sender, EventArgs? e )
        {
            PrintSpecialDoc( null, true, false );
        }
        private void btnPrint_DrukujCennik_Click( object? sender, EventArgs? e )
        {
            PrintIt( typWydruku.cennik );
        }

        private void btnPrint_WykazMaterialow_Click( object? sender, EventArgs? e )
        {
            PrintIt( typWydruku.specyfikacjaMaterialowa );
        }

        #endregion

        /// <summary>
        /// Opening the drop-down on hover shows the sub-options without a click; the label and
        /// renumber buttons do the same below.
        /// </summary>
        private void btnAdd_MouseEnter( object? sender, EventArgs e ) => btnAdd.ShowDropDown();

        [SuppressMessage( "Usage", "S3626:Jump statements should not be redundant", Justification = "<Oczekuje na rozpatrzenie>" )]
        private void btnEdit_Click( object? sender, EventArgs? e )
        {
            AddEdit( false );
        }

        private void btnDelete_Click( object? sender, EventArgs? e )
        {
            DeleteIt();
        }

        private void btnFilter_Click( object? sender, EventArgs? e )
        {
            FilterIt();
        }

        #region IB_Dok_Di_Label

        private void btnPrintLabel_MouseEnter( object? sender, EventArgs? e ) => btnPrintLabel.ShowDropDown();

        private void btnPrintLabel_EtLog_Click( object sender, EventArgs e )
        {
            NotSupportedInOtherApp();
        }

        /// <summary>
        /// Opens the price label dialog for the current item, or does nothing when no item is
        /// current. The direct casts expect WK to hold a boxed short and Indeks a non-null string.
        /// </summary>
        private void btnPrintLabel_EtCen_Click( object? sender, EventArgs? e )
        {
            if ( bsDetail.Current is null ) {
                return;
            }

            using F_PrintLabel FPrintLabel = new( F_PrintLabel.TypWydruku.EtykietaCenowa, false );
            FPrintLabel.SetWK     = (short)( (DataRowView)bsDetail.Current )["WK"];
            FPrintLabel.SetIndeks = (string)( (DataRowView)bsDetail.Current )["Indeks"];
            FPrintLabel.ShowDialog();
        }

        private void btnPrintLabel_EtLogGraf_Click( object sender, EventArgs e )
        {
            NotSupportedInOtherApp();
        }

        #endregion

        private void btnExportToCSV_Click( object? sender, EventArgs? e )
        {
            CommonInfo.ExtractDatagridToCSV( dgMain, null, false, true, false, false );
        }

        private void btnRenumberItems_Click( object? sender, EventArgs? e )
        {
            // The main button and the Lp option both renumber with mode 0; WK+index uses 1 and
            // name uses 2.
            RenumberItems( 0 );
        }

        private void btnRenumberItems_Lp_Click( object? sender, EventArgs? e )
        {
            RenumberItems( 0 );
        }

        private void btnRenumberItems_WKIndeks_Click( object? sender, EventArgs? e )
        {
            RenumberItems( 1 );
        }

        private void btnRenumberItems_Nazwa_Click( object? sender, EventArgs? e )
        {
            RenumberItems( 2 );
        }

        private void btnRenumberItems_MouseEnter( object? sender, EventArgs e ) => btnRenumberItems.ShowDropDown();

        private void btnWeight_Click( object sender, EventArgs e )
        {
            NotSupportedInOtherApp();
        }

        #region IB_Dok_Di_Extra

        private void btnRozpiszKwote_DoCen_Click( object? sender, EventArgs? e )
        {
            RozpiszKwote( true );
        }

        private void btnRozpiszKwote_DoIlosci_Click( object? sender, EventArgs? e )
        {
            RozpiszKwote( false );
        }

        private void btnRozpiszKwote_MouseEnter( object? sender, EventArgs e ) => btnRozpiszKwote.ShowDropDown();

        /// <summary>
        /// Sets CenaDok on every item to the current sales price for warehouse nrMag, payer
        /// IDPlatnika, the issue date and the chosen currency. The update is skipped while the
        /// document is locked or has no items.
        /// </summary>
        private void btnZresetujDoCennika_Click( object? sender, EventArgs? e )
        {
            if ( docIsLocked ) {
                return;
            }

            if ( bsDetail.Count == 0 ) {
                return;
            }

            int rowID = Convert.ToInt32( ( (DataRowView)bsDetail.Current )["ID"] );
            // The Detal flag comes from the first row of dtKodyDok. For retail documents each
            // item's VAT rate is passed to the price lookup; otherwise an empty string is passed.
            bool detal = Convert.ToBoolean( dtKodyDok.Rows[0]["Detal"] );

            for ( int i = 0; i < bsDetail.Count; i++ ) {
                decimal cena = P88Obrot_HelpersClass.BiezacaCenaZbytu( nrMag, Convert.ToInt16( ( (DataRowView)bsDetail[i] )["WK"] ), Convert.ToString( ( (DataRowView)bsDetail[i] )["Indeks"] ), IDPlatnika, (DateTime)dtpDataWystawienia.Value, cbWaluta.Text, detal ? Convert.ToString( ( (DataRowView)bsDetail[i] )["VAT"] ) : string.Empty );
                // Each item is updated by its own statement, with the price written as invariant
                // text with two decimals.
                _ = CommonInfo.ExecuteNonQuerySQL( $"UPDATE tblDokMagSzcz SET CenaDok={cena.ToString( "0.00", System.Globalization.CultureInfo.InvariantCulture )} WHERE ID={Convert.ToInt32( ( (DataRowView)bsDetail[i] )["ID"] )}" );
            }
            // Reload after all updates, aiming at the item that was current before.
            LoadDetailData( id, rowID );
        }

        /// <summary>
        /// Asks for a markup percentage and recalculates CenaDok from CenaEwid for every item of
        /// the document in one UPDATE. The same statement stamps Aktualizacja and Uzytkownik. The
        /// update is skipped when the document is locked, has no items, or the dialog is cancelled
        /// or returns 0 or less.
        /// </summary>
        [SuppressMessage( "Redundancy", "RCS1213:Remove unused member declaration.", Justification = "<Oczekuje na rozpatrzenie>" )]
        private void btnUstawCeneNarzut_Click( object? sender, EventArgs e )
        {
            if ( docIsLocked ) {
                return;
            }

            if ( bsDetail.Count == 0 ) {
                return;
            }

            int rowID = Convert.ToInt32( ( (DataRowView)bsDetail.Current )["ID"] );

            // This local id comes from the header row in bs and is used in the WHERE clause; the
            // reload below uses the field this.id.
            int id = (int)( (DataRowView)bs.Current )["ID"];

            bool detal = Convert.ToBoolean( dtKodyDok.Rows[0]["Detal"] );

            decimal myKurs = 0;
            if ( cbKurs.SelectedItem != null ) {
                myKurs = (decimal)( (DataRowView)cbKurs.SelectedItem )["Kurs"];
            }

            // With no rate selected or a rate of 0, a rate of 1 is used.
            if ( myKurs == 0 ) {
                myKurs = 1;
            }

            using F_PodajWartosc FPodajWartosc = new();
            FPodajWartosc.SetTitle( "Podaj wartość narzutu %" );
            FPodajWartosc.NumberFormat( "N1" );
            if ( FPodajWartosc.ShowDialog() == DialogResult.OK && FPodajWartosc.EnteredValue > 0 ) {
                // The entered value is sent negated. For example, 15 with a rate of 4.3215 passes
                // 4.3215 and -15.00. Retail documents also pass the VAT column; other documents
                // pass NULL.
                _ = CommonInfo.ExecuteNonQuerySQL( $"update tblDokMagSzcz set CenaDok = dbo.Fn_CenaPrzeliczona(CenaEwid, {myKurs.ToString( "0.0000", CultureInfo.InvariantCulture )}, -{FPodajWartosc.EnteredValue.ToString( "0.00", CultureInfo.InvariantCulture )}, 1, {( detal ? "VAT" : "NULL" )}), Aktualizacja=GETDATE(), Uzytkownik='{CommonInfo.LoginName?.Replace( "'", "''" )}' WHERE ID_DokMag={id}" );
                LoadDetailData( this.id, rowID );
            }
        }

        private void btnAddRabat_Click( object? sender, EventArgs? e )
        {
            AddRabat( false );
        }

        private void btnAddRabatKaskadowo_Click( object? sender, EventArgs? e )
        {
            AddRabat( true );
        }

        /// <summary>
        /// After a Yes answer, replaces every item's Upust with the client's current default
        /// discount, one UPDATE per item. It returns first if the document is locked, the client ID
        /// reads as 0 or no item is current.
        /// </summary>
        private void btnZresetujRabat_Click( object? sender, EventArgs? e )
        {
            if ( docIsLocked ) {
                return;
            }

            int clientID = tbIDOdbiorcy.TextAsInt();
            if ( clientID == 0 ) {
                return;
            }

            if ( bsDetail.Current is null ) {
                return;
            }
            int rowID = Convert.ToInt32( ( (DataRowView)bsDetail.Current )["ID"] );

            if ( MsgBox.YesNo( "Czy na pewno chcesz ustawić na wszystkich pozycjach domyślne rabaty klienta?", "Uwaga" ) ) {
                for ( int i = 0; i < bsDetail.Count; i++ ) {
                    decimal Upust = P88Obrot_HelpersClass.BiezacyUpust( Convert.ToInt16( ( (DataRowView)bsDetail[i] )["WK"] ), Convert.ToString( ( (DataRowView)bsDetail[i] )["Indeks"] ), clientID );
                    _ = CommonInfo.ExecuteNonQuerySQL( $"UPDATE tblDokMagSzcz SET Upust={Upust.ToString( "0.00", System.Globalization.CultureInfo.InvariantCulture )} WHERE ID={Convert.ToInt32( ( (DataRowView)bsDetail[i] )["ID"] )}" );
                }

                LoadDetailData( id, rowID );
            }
        }
        #endregion

        /// <summary>
        /// Builds a checkable menu item under btnGridSetting for each listed column. A column
        /// starts hidden when its name appears in the hide list saved for this form. The Tag holds
        /// the column name so tsmItm_Click can find the column again.
        /// </summary>
        private void DataGridColumnSelector()
        {
            columns2hide = frmSettings.GetSettingValue( this, "dgMainColumns2Hide", string.Empty );
            string[] columns = new string[]
            {
                "dgcCenaEwid",
                "dgcWartoscEwid",
            };
            for ( int i = 0; i < columns.Length; i++ ) {
                ToolStripMenuItem tsmItm = new();
                tsmItm.Name = "dgmitm" + columns[i];
                tsmItm.Tag = columns[i];
                tsmItm.Text = dgMain.Columns[columns[i]].HeaderText;
                tsmItm.CheckOnClick = true;
                // Contains is a plain substring test on the saved list, whose entries end with
                // ';'.
                if ( columns2hide.Contains( columns[i] ) ) {
                    _ = tsmItm.Checked = false;
                    _ = dgMain.Columns[columns[i]].Visible = false;
                }
                else {
                    _ = tsmItm.Checked = true;
                    _ = dgMain.Columns[columns[i]].Visible = true;
                }
                tsmItm.Click += tsmItm_Click;
                _ = btnGridSetting.DropDownItems.Add( tsmItm );
            }
        }

        /// <summary>
        /// Shows or hides the clicked column. It then rebuilds the saved list from every unchecked
        /// menu item, so hiding both columns stores "dgcCenaEwid;dgcWartoscEwid;". Every item in
        /// the drop-down is cast to ToolStripMenuItem.
        /// </summary>
        private void tsmItm_Click( object? sender, EventArgs? e )
        {
            _ = dgMain.Columns[(string)( (ToolStripMenuItem)sender ).Tag].Visible = ( (ToolStripMenuItem)sender ).Checked;
            StringBuilder sbcol2hide = new();
            foreach ( ToolStripMenuItem item in btnGridSetting.DropDownItems ) {
                if ( item.Checked == false ) {
                    _ = sbcol2hide.Append( (string)item.Tag + ";" );
                }
            }

            columns2hide = sbcol2hide.ToString();
            frmSettings.SetSettingValue( this, "dgMainColumns2Hide", columns2hide );
        }

        /// <summary>
        /// Maximizes the form and calls LoadData(-1) before anything else, because the bindings
        /// need bs and the MaxLength limits read from dt. It then binds the header controls and
        /// picks the focus. Finally it marks a locked document or adjusts the form for FnDok 16,
        /// and runs the client, advice and own-order checks.
        /// </summary>
        [SuppressMessage( "Style", "IDE1006:Naming Styles", Justification = "<Suppress>" )]
        [SuppressMessage( "Redundancy", "RCS1046:Remove unnecessary asynchronous method suffix.", Justification = "<Suppress>" )]
        private void F_DokMagSzcz_Shown( object sender, EventArgs e )
        {
            WindowState = FormWindowState.Maximized;
            LoadData( -1 );

            DataTable dtDef = CommonInfo.OpenSQLDataTable( @"select Var_ValueI from toolSysVars WHERE VAR_Group = 'ZamState' AND Property LIKE '%D%'", false, null );
            // Falls back to 3 when toolSysVars has no matching row.
            _defStatusZam = dtDef.Rows.Count == 0 ? 3 : Convert.ToInt32( dtDef.Rows[0][0] );

            // OnPropertyChanged pushes each edit into the bound header row at once, rather than on
            // validation.
            tbNrDokum.DataBindings.Add( "Text", bs, "NrDokum", true, DataSourceUpdateMode.OnPropertyChanged );
            tbNrDokum.MaxLength = dt.Columns["NrDokum"].MaxLength;
            tbIDOdbiorcy.DataBindings.Add( "Text", bs, "IDOdbiorcy", true, DataSourceUpdateMode.OnPropertyChanged );
            tbIDOdbiorcy.MaxLength = 9;
            dtpDataWystawienia.DataBindings.Add( "Value", bs, "DataWystawienia", true, DataSourceUpdateMode.OnPropertyChanged );
            cbWaluta.DataBindings.Add( "SelectedValue", bs, "IDWaluty", true, DataSourceUpdateMode.OnPropertyChanged );
            cbKurs.DataBindings.Add( "SelectedValue", bs, "ID_KursyWalut", true, DataSourceUpdateMode.OnPropertyChanged );

            tbPrzyg_Przez.DataBindings.Add( "Text", bs, "Przyg_Przez" );
            tbPrzyg_Data.DataBindings.Add( "Text", bs, "Przyg_Data" );
            tbAktualizacja.DataBindings.Add( "Text", bs, "Aktualizacja" );
            tbUzytkownik.DataBindings.Add( "Text", bs, "Uzytkownik" );

            // Controls in hidden panels are not bound at all, and the checks tied to them below
            // run only for visible panels.
            if ( panNrWZ.Visible ) {
                tbNrWZ.DataBindings.Add( "Text", bs, "NrWz", true, DataSourceUpdateMode.OnPropertyChanged );
            }
            if ( gbFaZa.Visible ) {
                tbNrFaktury.DataBindings.Add( "Text", bs, "NrFaktury", true, DataSourceUpdateMode.OnPropertyChanged );
                tbNrFaktury.MaxLength = dt.Columns["NrFaktury"].MaxLength;
                cbOznKSeF.DataBindings.Add( "SelectedValue", bs, "OznKSeF", true, DataSourceUpdateMode.OnPropertyChanged );
                mtbNrKSeF.DataBindings.Add( "Text", bs, "NrKSeF", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty );
                mtbNrKSeF.MaxLength = dt.Columns["NrKSeF"].MaxLength;

                dtpDataFaktury.DataBindings.Add( "Value", bs, "DataFaktury", true, DataSourceUpdateMode.OnPropertyChanged );
                dtpTerminZaplaty.DataBindings.Add( "Value", bs, "TerminZaplaty", true, DataSourceUpdateMode.OnPropertyChanged );
                cbSposobZaplaty.DataBindings.Add( "SelectedValue", bs, "SposobZaplaty", true, DataSourceUpdateMode.OnPropertyChanged );
            }
            if ( panNrZamowienia.Visible ) {
                tbNrZamowienia.DataBindings.Add( "Text", bs, "ID_Zamowienia", true, DataSourceUpdateMode.OnPropertyChanged );
            }
            if ( panNrZamowieniaWlasnego.Visible ) {
                tbNrZamowieniaWlasnego.DataBindings.Add( "Text", bs, "ID_ZamowieniaWlasnego", true, DataSourceUpdateMode.OnPropertyChanged );
            }
            if ( panAwizo.Visible ) {
                tbAwizo.DataBindings.Add( "Text", bs, "NrAwizo", true, DataSourceUpdateMode.OnPropertyChanged );
            }
            if ( gbDNW.Visible ) {
                cbKodDostawy.DataBindings.Add( "SelectedValue", bs, "KodWarunkowDostaw", true, DataSourceUpdateMode.OnPropertyChanged );
                cbKodTransakcji.DataBindings.Add( "SelectedValue", bs, "KodTransakcjiWewn", true, DataSourceUpdateMode.OnPropertyChanged );
                cbKodTransportu.DataBindings.Add( "SelectedValue", bs, "KodRodzajuTransportu", true, DataSourceUpdateMode.OnPropertyChanged );
                tbDWMiejsce.DataBindings.Add( "Text", bs, "WarDostawy_Miejsce", true, DataSourceUpdateMode.OnPropertyChanged );
                tbDWMiejsce.MaxLength = dt.Columns["WarDostawy_Miejsce"].MaxLength;
            }
            if ( panMagMM.Visible ) {
                cbMagMM.DataBindings.Add( "SelectedValue", bs, "Nr_MagMM", true, DataSourceUpdateMode.OnPropertyChanged );
            }
            if ( panObiektEw.Visible ) {
                tbObiektEw.DataBindings.Add( "Text", bs, "OE", true, DataSourceUpdateMode.OnPropertyChanged );
                tbObiektEw.MaxLength = dt.Columns["OE"].MaxLength;
                SprawdzOE();
            }
            if ( panMiejsceDostawy.Visible ) {
                tbIDMiejscaDost.DataBindings.Add( "Text", bs, "IDMiejscaDost", true, DataSourceUpdateMode.OnPropertyChanged );
                SprawdzMiejsceDostawy();
            }
            tbOpis.DataBindings.Add( "Text", bs, "Opis", true, DataSourceUpdateMode.OnPropertyChanged );
            tbOpis.MaxLength = dt.Columns["Opis"].MaxLength;

            // A new document (id -1) starts in the number field. Otherwise focus goes to the grid
            // when it can take focus.
            if ( id == -1 ) {
                _ = tbNrDokum.Focus();
            }
            else {
                if ( dgMain.CanFocus ) {
                    _ = dgMain.Focus();
                }
                else {
                    _ = tbNrDokum.Focus();
                }
            }

            // A locked document gets the reason appended, and the panel's background and label
            // text colours are swapped to make it stand out.
            if ( docIsLocked ) {
                lblInfo.Text += " - zablokowane: " + docIsLockedReason;
                Color back = panInfo.BackColor;
                panInfo.BackColor = lblInfo.ForeColor;
                lblInfo.ForeColor = back;
            }
            else if ( Convert.ToInt32( dtKodyDok.Rows[0]["FnDok"] ) == 16 ) {
                lblInfo.Text += " - dokument zmiany ceny ewidencyjnej";
                btnAdd_ImportZKolektoraCipherLab.Enabled = false;
                btnAdd_SkopiujZDokumentu.Enabled         = false;
                btnAdd_ImportZBufora.Enabled             = false;
            }
            // Runs after the bindings so the checks read the loaded header values.
            SprawdzKlienta( false );
            if ( panAwizo.Visible ) {
                SprawdzAwizo();
            }
            if ( panNrZamowieniaWlasnego.Visible ) {
                SprawdzZamowienieWlasne();
            }
        }
    }
}
