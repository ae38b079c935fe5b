/*
 * Loads the single receipt document the form edits and binds it to the controls. One select joins
 * the document, its asset card, the rate set and the user for the card's DataPrzychodu into one
 * flat row. An insert command built on the same column names, also used for updates, sends that
 * row to st_DokPrz. After Fill, every control is bound to the row through bs, and then either a
 * new row is added with defaults and a generated number or the loaded row is opened for editing.
 * drv, takIns, _UIDk, maskaDok and symbolDok stay set for the Leave and click handlers, and tak1
 * and tak2 must already be set because they decide which extra rate sets are bound and defaulted.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using Microsoft.Data.SqlClient;
using lanroVio;
using Microsoft.Win32;
using System.Net.Mail;
using LicService.Client;
using LicService.Abstractions;

namespace TELDARO
{
    public partial class F_Dok_P : Form
    {
       /// <summary>
       /// Loads the document row together with its asset card, rate sets and user, binds it to the
       /// controls and, for a new document, fills in defaults and a generated number.
       /// </summary>
       private void OpenData()
        {
            // Set only after the adapter is built and filled, so no binding is attempted when
            // loading failed.
            bool tryb = false;
            // Only the adapter, its commands and Fill sit inside the try; the binding and row
            // setup below run only when all of them succeeded.
            try
            {                
                // The rate and user tables are left-joined on the card's DataPrzychodu, so their
                // columns come back as DBNull when no row exists for that date. For a new document
                // _UIDd is Guid.Empty and the query returns no rows, so only the schema is loaded.
                da = new SqlDataAdapter(new SqlCommand(string.Format(@"select d.UID,d.UID_stwKartoteka, d.DataDokumentu,d.NumerDokumentu,d.DataOperacji,d.Opis,d.TypOperacji,d.Aktualizacja,d.Uzytkownik,
                    k.Rodzaj,k.Nazwa,k.Charakterystyka,k.Numer,k.NrKolejny,k.NFabr,k.DataProdukcji,k.WartoscZakupu,k.ZF,k.SP,k.RW,OpisK=k.Opis,k.Lokalizacja,k.SK,k.OE,
                    u.Uz,
					k.InwStartu,k.WartInwUm,k.UmStartu,k.UmStartuDegr,k.OdlInwestycja,
                    k.InwStartu1,k.WartInwUm1, k.UmStartu1,k.UmStartuDegr1,k.OdlInwestycja1,
                    k.InwStartu2,k.WartInwUm2,k.UmStartu2,k.UmStartuDegr2,k.OdlInwestycja2,                    
                    a.M1,a.M2,a.M3,a.M4,a.M5,a.M6,a.M7,a.M8,a.M9,a.M10,a.M11,a.M12,
					a.KodA,a.SposobA,a.StawkaA,a.WskZwStawki,a.ISA,
                    a.KodA1,a.SposobA1,a.StawkaA1,a.WskZwStawki1,a.ISA1,
                    a.KodA2,a.SposobA2,a.StawkaA2,a.WskZwStawki2,a.ISA2,
                    k.Typ
                from stwDokumenty d INNER JOIN stwKartoteka k ON d.UID_stwKartoteka=k.UID 
                left join stwStawki a ON (k.UID = a.UID_stwKartoteka) AND (k.DataPrzychodu = a.DataA)  
                left join stwUzytkownicy u ON (k.UID= u.UID_stwKartoteka) AND (k.DataPrzychodu = u.DataUz)
                WHERE d.UID ='{0}'", _UIDd), CommonInfo.Conn));

                // AddWithKey loads the key and the column MaxLength values, which the bindings
                // below copy into the text boxes' MaxLength.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;              
                // Every @name written in this text must have a matching parameter added below. The
                // order inside the exec text is what the procedure receives positionally, while
                // the order of the Parameters collection does not matter. The context id is
                // inserted as a literal first argument.
                da.InsertCommand = new SqlCommand(String.Format(@"exec st_DokPrz {0}, @UID_stwKartoteka,@UID,@Rodzaj,@Nazwa,@Charakterystyka,@Numer,@NrKolejny,@NFabr,@DataProdukcji,@WartoscZakupu,@ZF,@SP,@RW,@OpisK,@Lokalizacja,@SK,@OE,
	            @InwStartu,@WartInwUm,@UmStartu,@UmStartuDegr,@OdlInwestycja,@InwStartu1,@WartInwUm1, @UmStartu1,@UmStartuDegr1,@OdlInwestycja1,@InwStartu2,@WartInwUm2, @UmStartu2,@UmStartuDegr2,@OdlInwestycja2,
	            @DataDokumentu,@NumerDokumentu,@Opis,@DataOperacji,@Uz,@M1,@M2,@M3,@M4,@M5,@M6,@M7,@M8,@M9,@M10,@M11,@M12,
	            @KodA,@SposobA,@StawkaA,@WskZwStawki,@KodA1,@SposobA1,@StawkaA1,@WskZwStawki1,@KodA2,@SposobA2,@StawkaA2,@WskZwStawki2,
                @ISA,@ISA1,@ISA2,@Typ, @Aktualizacja, @Uzytkownik", CommonInfo.CurrentIDContext), da.SelectCommand.Connection);

                // Each parameter reads the Current value of the column with the same name, so
                // renaming a column or alias in the select also requires renaming the parameter
                // here.
                string s = "UID_stwKartoteka";

                // Each block adds a parameter and then looks it up by the same name to set where
                // its value comes from, so the lookup works only after the Add. For a new document
                // this first parameter carries _UIDk, the card id created further down.
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.UniqueIdentifier));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;


                // The document id: for a new row it is the Guid assigned after AddNew, and for an
                // existing row it is the loaded id, equal to _UIDd.
                s="UID";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.UniqueIdentifier));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                // Text parameters are given no size, so SqlClient takes the size from each value
                // sent, and a DBNull column goes to the procedure as NULL.
                s="Rodzaj";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                // Nazwa is edited in tbNazwa, whose typing is capped at this column's length.
                s="Nazwa";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="Charakterystyka";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                // Numer is the display number built by cbRodzaj_Leave and tbNumer_Enter from
                // Rodzaj and NrKolejny; it is sent as it stands in the row and is not rebuilt
                // here.
                s="Numer";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                // NrKolejny is an Int filled from GenerujNrSTW by cbRodzaj_Leave and btnNr_Click.
                s="NrKolejny";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Int));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="NFabr";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="DataProdukcji";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.DateTime));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                // No precision or scale is set on this or on any Decimal parameter here; each
                // sends the decimal held in the row.
                s="WartoscZakupu";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                // ZF, SP and RW are bound through the SelectedValue of their combos below, so the
                // text sent is the combo's value and not its displayed text.
                s="ZF";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="SP";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="RW";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                // OpisK is the alias given to k.Opis in the select, which keeps it apart from the
                // document's own Opis column.
                s="OpisK";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NText));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                // Lokalizacja is bound to cbLokalizacja's Text rather than SelectedValue, so a
                // location typed without picking it from the list is still saved.
                s="Lokalizacja";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                // SK is the only SmallInt parameter, and its value comes from cbSK's
                // SelectedValue.
                s="SK";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.SmallInt));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="OE";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                // These five valuation columns for the base rate set repeat below with suffixes 1
                // and 2 for the extra sets, fifteen in all, matching the order of the exec text.
                s="InwStartu";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                // WartInwUm is the only base valuation with no Leave handler that copies it into
                // the extra sets, so its suffix 1 and 2 values are entered by hand.
                s="WartInwUm";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="UmStartu";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                // UmStartuDegr and OdlInwestycja reach the extra sets through tbUmDegr_Leave and
                // tbKwOdl_Leave when those sets are enabled and their boxes are empty.
                s="UmStartuDegr";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="OdlInwestycja";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;
                
                // For a new document the suffix 1 columns stay DBNull unless tak1 bound their
                // boxes and the user filled them, or a Leave handler copied a base value in.
                s="InwStartu1";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="WartInwUm1";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="UmStartu1";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="UmStartuDegr1";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="OdlInwestycja1";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;
                // The suffix 2 columns follow the same rule under tak2.
                s="InwStartu2";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="WartInwUm2";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="UmStartu2";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="UmStartuDegr2";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="OdlInwestycja2";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                // The document's own fields follow: the two dates, the document number, the
                // description and the user.
                s="DataDokumentu";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.DateTime));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="NumerDokumentu";
                // This is the only text parameter sent as VarChar instead of NVarChar.
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.VarChar));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                // Uz comes from the left-joined stwUzytkownicy row and is chosen in cbUZ; when no
                // user row exists for the date it is DBNull and is sent as NULL.
                s="Uz";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="Opis";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                // DataOperacji is bound to dtpDataPrzychodu below.
                s="DataOperacji";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.DateTime));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                // Twelve Bit flags, M1 to M12, follow. For a new row they start with the values
                // found in stwParametry and are then edited through chM1 to chM12.
                s="M1";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="M2";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="M3";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="M4";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="M5";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="M6";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="M7";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="M8";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="M9";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="M10";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="M11";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="M12";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                // The base rate set follows: code and method as text taken from combos, then rate
                // and index as decimals.
                s="KodA";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="SposobA";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                // For a new document, cbRodzaj_Leave sets StawkaA to the chosen category's default
                // rate from stw_slRodzaj.
                s="StawkaA";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                // WskZwStawki starts at 1 for a new row and is shown with two decimals, as 1.00.
                s="WskZwStawki";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="KodA1";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="SposobA1";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="StawkaA1";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="WskZwStawki1";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="KodA2";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="SposobA2";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="StawkaA2";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="WskZwStawki2";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;
                // ISA, ISA1 and ISA2 are the flags of the three rate sets, bound to chISA, chISA1
                // and chISA2.
                s="ISA";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="ISA1";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="ISA2";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="Typ";
                // Typ is sent as Bit, and new documents default it to false.
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;


                // Aktualizacja and Uzytkownik are read from the row like every other column; for a
                // new row they hold the creation time and the login name set below.
                s="Aktualizacja";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.DateTime));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;

                s="Uzytkownik";
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                da.InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + s].SourceColumn = s;


                // Edits to an existing document are saved through the same st_DokPrz call as
                // inserts.
                da.UpdateCommand = da.InsertCommand;

                // For an existing document this loads one row. For a new one the table stays empty
                // until AddNew below.
                da.Fill(dt);
                // Reached only after Fill has returned, including the empty result for a new
                // document.
                tryb = true;


            }
            catch (Exception ex)
            {
                // Any failure while building or filling is only shown to the user. tryb stays
                // false and the form remains unbound.
                MessageBox.Show(ex.Message);
            }

            // When loading failed nothing is bound, and drv, takIns and _UIDk keep whatever values
            // they held before.
            if (tryb)
            {
                // All controls share one BindingSource, so they always show and edit the same
                // current row.
                bs.DataSource = dt;
                // OnPropertyChanged writes each change into the row immediately rather than when
                // the control loses focus, so a handler reading drv sees the value as currently
                // edited.
                dtpDataWystawienia.DataBindings.Add("Value", bs, "DataDokumentu", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataPrzychodu.DataBindings.Add("Value", bs, "DataOperacji", true, DataSourceUpdateMode.OnPropertyChanged);
                // The handlers re-read this through tbNrDok.DataBindings[0], so it must stay the
                // first binding on tbNrDok; the same holds for cbRodzaj, tbNrKolejny and tbNumer.
                tbNrDok.DataBindings.Add("Text", bs, "NumerDokumentu", true, DataSourceUpdateMode.OnPropertyChanged);
                // MaxLength comes from the schema loaded through AddWithKey, so typing is limited
                // to what the column can hold.
                tbNrDok.MaxLength = dt.Columns["NumerDokumentu"].MaxLength;
                // Combos are bound on SelectedValue, so the row stores the value member of the
                // chosen item and not its displayed text.
                cbSP.DataBindings.Add("SelectedValue", bs, "SP", true, DataSourceUpdateMode.OnPropertyChanged);
                cbZF.DataBindings.Add("SelectedValue", bs, "ZF", true, DataSourceUpdateMode.OnPropertyChanged);
                cbRW.DataBindings.Add("SelectedValue", bs, "RW", true, DataSourceUpdateMode.OnPropertyChanged);
                cbSK.DataBindings.Add("SelectedValue", bs, "SK", true, DataSourceUpdateMode.OnPropertyChanged);                
                // cbRodzaj_Leave writes the typed text into Rodzaj, re-reads this binding and
                // generates numbers only when an item then ends up selected.
                cbRodzaj.DataBindings.Add("SelectedValue", bs, "Rodzaj", true, DataSourceUpdateMode.OnPropertyChanged);
                cbUZ.DataBindings.Add("SelectedValue", bs, "Uz", true, DataSourceUpdateMode.OnPropertyChanged);
                // N0 shows the sequence number without decimals. A value that does not parse back
                // leaves the column unchanged.
                tbNrKolejny.DataBindings.Add("Text", bs, "NrKolejny", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
                tbNumer.DataBindings.Add("Text", bs, "Numer", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNumer.MaxLength = dt.Columns["Numer"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                // N2 shows amounts with two decimals, for example 1234.5 appears as 1,234.50 in a
                // culture that groups digits with commas.
                tbWartZakupu.DataBindings.Add("Text", bs, "WartoscZakupu", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                dtpDataProdukcji.DataBindings.Add("Value", bs, "DataProdukcji", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNFabr.DataBindings.Add("Text", bs, "NFabr", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNFabr.MaxLength = dt.Columns["NFabr"].MaxLength;
                tbCharakterystyka.DataBindings.Add("Text", bs, "Charakterystyka", true, DataSourceUpdateMode.OnPropertyChanged);
                tbCharakterystyka.MaxLength = dt.Columns["Charakterystyka"].MaxLength;
                tbOE.DataBindings.Add("Text", bs, "OE", true, DataSourceUpdateMode.OnPropertyChanged);
                tbOE.MaxLength = dt.Columns["OE"].MaxLength;
                // The empty string is used as the display value for DBNull, so the box is blank
                // when the card has no location.
                cbLokalizacja.DataBindings.Add("Text", bs, "Lokalizacja", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                cbLokalizacja.MaxLength = dt.Columns["Lokalizacja"].MaxLength;
                // With string.Empty as the null value, DBNull shows as a blank box and clearing
                // the box writes DBNull back, so an empty valuation is saved as NULL rather than
                // 0.
                tbWartInw.DataBindings.Add("Text", bs, "InwStartu", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                tbWartInwUm.DataBindings.Add("Text", bs, "WartInwUm", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                tbWartUm.DataBindings.Add("Text", bs, "UmStartu", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                // The rate is shown with three decimals, for example 18 appears as 18.000.
                tbStawka.DataBindings.Add("Text", bs, "StawkaA", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N3");
                chISA.DataBindings.Add("Checked", bs, "ISA", true, DataSourceUpdateMode.OnPropertyChanged);
                tbWsk.DataBindings.Add("Text", bs, "WskZwStawki", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                // Picking a code here while cbKod has focus also fills the empty extra-set combos
                // through cbKod_SelectedIndexChanged.
                cbKod.DataBindings.Add("SelectedValue", bs, "KodA", true, DataSourceUpdateMode.OnPropertyChanged);
                cbSposob.DataBindings.Add("SelectedValue", bs, "SposobA", true, DataSourceUpdateMode.OnPropertyChanged);
                tbUmDegr.DataBindings.Add("Text", bs, "UmStartuDegr", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                tbKwOdl.DataBindings.Add("Text", bs, "OdlInwestycja", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                
                // The second and third rate sets are bound only when tak1 or tak2 is set. When
                // they are not bound, those columns are saved with whatever value they already
                // hold, which is DBNull for a new row.
                if(tak1)
                {
                    // The same controls and formats as the base set, bound to the suffix 1
                    // columns. When a Leave handler sets one of these boxes' Text, the binding
                    // writes the copied value into the row.
                    tbWartInw1.DataBindings.Add("Text", bs, "InwStartu1", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                    tbWartInwUm1.DataBindings.Add("Text", bs, "WartInwUm1", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                    tbWartUm1.DataBindings.Add("Text", bs, "UmStartu1", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                    tbStawka1.DataBindings.Add("Text", bs, "StawkaA1", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N3");
                    chISA1.DataBindings.Add("Checked", bs, "ISA1", true, DataSourceUpdateMode.OnPropertyChanged);
                    tbWsk1.DataBindings.Add("Text", bs, "WskZwStawki1", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                    cbKod1.DataBindings.Add("SelectedValue", bs, "KodA1", true, DataSourceUpdateMode.OnPropertyChanged);
                    cbSposob1.DataBindings.Add("SelectedValue", bs, "SposobA1", true, DataSourceUpdateMode.OnPropertyChanged);
                    tbUmDegr1.DataBindings.Add("Text", bs, "UmStartuDegr1", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                    tbKwOdl1.DataBindings.Add("Text", bs, "OdlInwestycja1", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                }
                if (tak2)
                {
                    // The suffix 2 boxes mirror the suffix 1 ones and receive copies only when
                    // tak2 is set.
                    tbWartInw2.DataBindings.Add("Text", bs, "InwStartu2", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                    tbWartInwUm2.DataBindings.Add("Text", bs, "WartInwUm2", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                    tbWartUm2.DataBindings.Add("Text", bs, "UmStartu2", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                    tbStawka2.DataBindings.Add("Text", bs, "StawkaA2", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N3");
                    chISA2.DataBindings.Add("Checked", bs, "ISA2", true, DataSourceUpdateMode.OnPropertyChanged);
                    tbWsk2.DataBindings.Add("Text", bs, "WskZwStawki2", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                    cbKod2.DataBindings.Add("SelectedValue", bs, "KodA2", true, DataSourceUpdateMode.OnPropertyChanged);
                    cbSposob2.DataBindings.Add("SelectedValue", bs, "SposobA2", true, DataSourceUpdateMode.OnPropertyChanged);
                    tbUmDegr2.DataBindings.Add("Text", bs, "UmStartuDegr2", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                    tbKwOdl2.DataBindings.Add("Text", bs, "OdlInwestycja2", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                }

                tbOpis.DataBindings.Add("Text", bs, "Opis", true, DataSourceUpdateMode.OnPropertyChanged);
                tbOpis.MaxLength = dt.Columns["Opis"].MaxLength;
                tbOpisK.DataBindings.Add("Text", bs, "OpisK", true, DataSourceUpdateMode.OnPropertyChanged);
                tbOpisK.MaxLength = dt.Columns["OpisK"].MaxLength;
                // These two bindings use the default update mode with no formatting, so they are
                // only meant for display.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                // For a new document these check boxes start from the stwParametry flags copied
                // below.
                chM1.DataBindings.Add("Checked", bs, "M1", true, DataSourceUpdateMode.OnPropertyChanged);
                chM2.DataBindings.Add("Checked", bs, "M2", true, DataSourceUpdateMode.OnPropertyChanged);
                chM3.DataBindings.Add("Checked", bs, "M3", true, DataSourceUpdateMode.OnPropertyChanged);
                chM4.DataBindings.Add("Checked", bs, "M4", true, DataSourceUpdateMode.OnPropertyChanged);
                chM5.DataBindings.Add("Checked", bs, "M5", true, DataSourceUpdateMode.OnPropertyChanged);
                chM6.DataBindings.Add("Checked", bs, "M6", true, DataSourceUpdateMode.OnPropertyChanged);
                chM7.DataBindings.Add("Checked", bs, "M7", true, DataSourceUpdateMode.OnPropertyChanged);
                chM8.DataBindings.Add("Checked", bs, "M8", true, DataSourceUpdateMode.OnPropertyChanged);
                chM9.DataBindings.Add("Checked", bs, "M9", true, DataSourceUpdateMode.OnPropertyChanged);
                chM10.DataBindings.Add("Checked", bs, "M10", true, DataSourceUpdateMode.OnPropertyChanged);
                chM11.DataBindings.Add("Checked", bs, "M11", true, DataSourceUpdateMode.OnPropertyChanged);
                chM12.DataBindings.Add("Checked", bs, "M12", true, DataSourceUpdateMode.OnPropertyChanged);          
               
                // An empty document id means a new receipt. The row is created here rather than
                // loaded.
                if (_UIDd == Guid.Empty)
                {
                    // The card gets its own id, separate from the document id, and _UIDk is kept
                    // for later use outside this method.
                    _UIDk = Guid.NewGuid();
                    // takIns lets cbRodzaj_Leave assign numbers and the default rate; it is false
                    // for an existing document.
                    takIns = true;
                    // After AddNew the new row becomes Current, so drv refers to the row being
                    // added.
                    bs.AddNew();
                    // drv is the row that cbRodzaj_Leave, tbNumer_Enter and btnNr_Click write
                    // into.
                    drv = bs.Current as DataRowView;
                    // The id must be set here because @UID reads it from the row, and the select
                    // loaded no row that could supply it.
                    drv["UID"] = Guid.NewGuid();
                    drv["UID_stwKartoteka"] = _UIDk;
                    // Both dates are today with the time cut off, so a form opened at 14:30 gets
                    // midnight of that day.
                    drv["DataDokumentu"] = DateTime.Now.Date;
                    drv["DataOperacji"] = DateTime.Now.Date;
                    // P is the operation type for this receipt form.
                    drv["TypOperacji"] = "P";
                    // Defaults for the first rate set: index 1, code 1 and method L. The same
                    // defaults are repeated below for each enabled extra set.
                    drv["WskZwStawki"] = 1;
                    // KodA and SposobA are text keys for the combos, while WskZwStawki is numeric;
                    // the combos show these defaults once ResetBindings runs.
                    drv["KodA"] = "1";
                    drv["SposobA"] = "L";                  
                    // false matches the S letter passed for the first document number below, the
                    // same mapping that cbRodzaj_Leave applies.
                    drv["Typ"] = false;
                    // Aktualizacja keeps the full time, unlike the two document dates, and both
                    // stamps reach the procedure through their parameters.
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Extra-set defaults are set only when that set is enabled; otherwise its
                    // columns stay DBNull.
                    if (tak1)
                    {
                        drv["WskZwStawki1"] = 1;
                        drv["KodA1"] = "1";
                        drv["SposobA1"] = "L";
                    }
                    if (tak2)
                    {
                        drv["WskZwStawki2"] = 1;
                        drv["KodA2"] = "1";
                        drv["SposobA2"] = "L";
                    }

                    // The per-context parameters supply the default month flags and the numbering
                    // mask. If no row exists for the context, the month flags stay DBNull and no
                    // document number is generated.
                    DataTable dtk = CommonInfo.OpenSQLDataTable(string.Format("select * from stwParametry WHERE JK={0}", CommonInfo.CurrentIDContext));
                    // Only the first matching row is used.
                    if (dtk.Rows.Count > 0)
                    {
                        // Flags are copied as stored, so a DBNull flag in stwParametry stays
                        // DBNull on the new row.
                        drv["M1"] = dtk.Rows[0]["M1"];
                        drv["M2"] = dtk.Rows[0]["M2"];
                        drv["M3"] = dtk.Rows[0]["M3"];
                        drv["M4"] = dtk.Rows[0]["M4"];
                        drv["M5"] = dtk.Rows[0]["M5"];
                        drv["M6"] = dtk.Rows[0]["M6"];
                        drv["M7"] = dtk.Rows[0]["M7"];
                        drv["M8"] = dtk.Rows[0]["M8"];
                        drv["M9"] = dtk.Rows[0]["M9"];
                        drv["M10"] = dtk.Rows[0]["M10"];
                        drv["M11"] = dtk.Rows[0]["M11"];
                        drv["M12"] = dtk.Rows[0]["M12"];
                        // A missing mask becomes an empty string, and a missing symbol falls back
                        // to OT.
                        maskaDok = dtk.Rows[0]["N_Prz"] as string ?? string.Empty;
                        // maskaDok and symbolDok stay set so that cbRodzaj_Leave can regenerate
                        // the document number with them when the category is changed.
                        symbolDok = dtk.Rows[0]["S_Prz"] as string ?? "OT";
                        // Generownik numerów dokumentów (maska w bazie)
                        drv["NumerDokumentu"] = TELDAROHepersClass.GenerateNewDokNumber(
                            maskaDok, "P", symbolDok, "S", DateTime.Now.Date);
                    }
                    // Values were written directly to drv, so the bound controls must be refreshed
                    // to show them.
                    bs.ResetBindings(false);
                }
                else
                {
                    // Existing document: the row loaded by Fill is edited in place.
                    takIns = false;
                    // Here _UIDd must name a document that Fill loaded; with no loaded row,
                    // Current and drv are null.
                    drv = bs.Current as DataRowView;
                    // The edit is opened explicitly so that the changes can be committed or
                    // cancelled as a single unit.
                    drv.BeginEdit();
                    // The card id is taken from the loaded row, because the form only received the
                    // document id.
                    _UIDk = (Guid)drv["UID_stwKartoteka"];
                    // COUNT(*) returns an int, which makes the direct cast valid. When at least
                    // one scanned image exists, the button switches to viewing mode.
                    if((int)CommonInfo.ReturnSingleValueFromSQL("select COUNT(*) from stwDokumenty_Images WHERE UID_stwDokumenty='" + _UIDd.ToString() + "'") > 0)
                    {
                        // Tag 1 marks that a scanned image already exists for this document.
                        btnScanDoc.Tag = 1;
                        // The ampersand makes D the button's keyboard mnemonic, so Alt+D triggers
                        // it and the ampersand itself is not shown.
                        btnScanDoc.Text = @"Zobacz &dokument";
                    }
                }
            }
        }
    }
}
