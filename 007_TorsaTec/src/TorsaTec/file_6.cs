/*
 * Inserts one bank-transfer row into tblPrzelewy and returns its new identity, and defines classes
 * that describe a transfer file format for XML serialization. DodajPrzelew runs a parameterized
 * INSERT on the shared connection lanroVio.CommonInfo.Conn. It stamps the row with the module
 * name, the login name and the current time, then reads SCOPE_IDENTITY back through an output
 * parameter. In the format classes, P88XMLFormatPrzelewu holds a KodFormularza element with preset
 * attributes and a list of XMLSzczegolyFormatu rows, written as SzczegolyFormatu/WierszFormatu.
 * Its ShouldSerialize methods leave empty optional strings out of the output.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TorsaTec
{
	public static class P88PrzelewyHelperClass
	{
		/// <summary>
		/// Dodanie przelewu do tabeli tblPrzelewy
		/// </summary>
		/// <param name="typ">typ przelewu wg tabeli TypyPrzelewów</param>
		/// <param name="JK">Jednostka</param>
		/// <param name="IDKontrahenta">ID Kontrahenta</param>
		/// <param name="DataPrzelewu">Data wykonania przelewu</param>
		/// <param name="Tresc1">Pierwsza cześć treśći przelewu</param>
		/// <param name="Tresc2">Druga cześc treści przelewu</param>
		/// <param name="Kwota">Wartość (brutto) przelewu</param>
		/// <param name="KwotaVAT">Część VAT wartości przelewu</param>
		/// <param name="Konto">Numer rachunku klienta</param>
		/// <param name="DataWystawieniaF">Data wystawienia faktury</param>
		/// <param name="Tresc3">Trzecia cześć treści przelewu</param>
		/// <param name="Tresc4">Czwarta część treści przelewu</param>
		/// <param name="KontoZ">Numer rachunku zleceniodawcy</param>
		/// <param name="SWIFT">Kod SWIFT banku zleceniodawcy (dla przelewów krajowych - puste)</param>
		/// <returns>ID dodanego przelewu albo -1, jeżeli przelewu nie dodano</returns>
		public static int DodajPrzelew(byte typ, short JK, int? IDKontrahenta, Guid? UID_tblPracownicy, DateTime DataPrzelewu,
			DateTime? DataWystawieniaF, string Tresc1, string Tresc2, string Tresc3, string Tresc4, decimal Kwota, decimal KwotaVAT,
			string Konto, string KontoZ, string SWIFT, string wal, byte stan, DateTime? dataSpr, string refID)
		{
			// Stays -1 and is returned as is when the insert affects no rows or a SqlException is
			// caught.
			int newID = -1;
			// The batch inserts the row and assigns SCOPE_IDENTITY to @ID, so the identity is the
			// one generated by this INSERT. Aktualizacja and Uzytkownik reuse @DataZakl and
			// @UzZakl, so the creation and last-update stamps are equal when the row is added.
			// Column A is fixed at 0.
			using (SqlCommand iiCmd = new SqlCommand(@"INSERT INTO tblPrzelewy
                                (JK,Modul,A,Typ,IDKontrahenta,UID_tblPracownicy, DataPrzelewu, DataWystawienia,Tresc1,Tresc2,Tresc3,Tresc4,Kwota,KwotaVAT,Konto,KontoZ,SWIFT, waluta, Stan, DataSpr, RefID, DataZakl,UzZakl,Aktualizacja,Uzytkownik)
                                VALUES
                                (@JK,@Modul,0,@Typ,@IDKontrahenta,@UID_tblPracownicy, @DataPrzelewu, @DataWystawienia,@Tresc1,@Tresc2,@Tresc3,@Tresc4,@Kwota,@KwotaVAT,@Konto,@KontoZ,@SWIFT, @Waluta, @Stan, @DataSpr, @RefID, @DataZakl,@UzZakl,@DataZakl,@UzZakl);
                                SELECT @ID = SCOPE_IDENTITY();", lanroVio.CommonInfo.Conn))
			{
				iiCmd.CommandType = CommandType.Text;
				SqlParameter par = new SqlParameter("@JK", SqlDbType.SmallInt);
				par.Value = JK;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@Modul", SqlDbType.NVarChar);
				par.Value = lanroVio.CommonInfo.ModuleName;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@Typ", SqlDbType.TinyInt);
				// Typ is forced to 0 when KwotaVAT is 0 or larger than Kwota, whatever typ says.
				// For example, Kwota 100 with KwotaVAT 123 gives Typ 0, while Kwota 123 with
				// KwotaVAT 23 keeps typ.
				par.Value = (KwotaVAT == 0 || KwotaVAT > Kwota) ? (byte)0 : typ;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@IDKontrahenta", SqlDbType.Int);
				par.Value = (IDKontrahenta == null) ? System.DBNull.Value : (object)IDKontrahenta;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@UID_tblPracownicy", SqlDbType.UniqueIdentifier);
				par.Value = (UID_tblPracownicy == null) ? System.DBNull.Value : (object)UID_tblPracownicy;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@DataPrzelewu", SqlDbType.DateTime);
				par.Value = DataPrzelewu;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@DataWystawienia", SqlDbType.DateTime);
				par.Value = (DataWystawieniaF == null) ? System.DBNull.Value : (object)DataWystawieniaF;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@Tresc1", SqlDbType.NVarChar);
				// Tresc1, Konto and KontoZ are passed as given, without the empty-to-NULL mapping
				// used for the other text fields.
				par.Value = Tresc1;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@Tresc2", SqlDbType.NVarChar);
				// String.IsNullOrEmpty covers both a null and an empty string, so both null and ""
				// end up as DB NULL here; the same pattern applies to Tresc3, Tresc4, SWIFT, wal
				// and refID.
				par.Value = String.IsNullOrEmpty(Tresc2) ? System.DBNull.Value : (object)Tresc2;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@Tresc3", SqlDbType.NVarChar);
				par.Value = String.IsNullOrEmpty(Tresc3) ? System.DBNull.Value : (object)Tresc3;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@Tresc4", SqlDbType.NVarChar);
				par.Value = String.IsNullOrEmpty(Tresc4) ? System.DBNull.Value : (object)Tresc4;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@Kwota", SqlDbType.Money);
				par.Value = Kwota;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@KwotaVAT", SqlDbType.Money);
				// Uses the same condition as @Typ, so a Typ of 0 forced here always comes with a
				// NULL VAT amount.
				par.Value = ((KwotaVAT == 0) || (KwotaVAT > Kwota)) ? System.DBNull.Value : (object)KwotaVAT;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@Konto", SqlDbType.VarChar);
				par.Value = Konto;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@KontoZ", SqlDbType.VarChar);
				par.Value = KontoZ;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@UzZakl", SqlDbType.NVarChar);
				par.Value = lanroVio.CommonInfo.LoginName;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@DataZakl", SqlDbType.DateTime);
				// Local time is used, and this one value also fills Aktualizacja.
				par.Value = DateTime.Now;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@SWIFT", SqlDbType.VarChar);
				par.Value = String.IsNullOrEmpty(SWIFT) ? System.DBNull.Value : (object)SWIFT;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@waluta", SqlDbType.NVarChar);
				par.Value = String.IsNullOrEmpty(wal) ? System.DBNull.Value : (object)wal;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@Stan", SqlDbType.TinyInt);
				par.Value = stan;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@DataSpr", SqlDbType.DateTime);
				// Unwraps the nullable so the parameter holds a plain DateTime rather than a boxed
				// nullable.
				par.Value = dataSpr is null ? System.DBNull.Value : (object)dataSpr.Value;
				iiCmd.Parameters.Add(par);
				par = new SqlParameter("@RefID", SqlDbType.VarChar);
				par.Value = String.IsNullOrEmpty(refID) ? System.DBNull.Value : (object)refID;
				iiCmd.Parameters.Add(par);
				// Receives the identity assigned by the SELECT in the batch and is read only after
				// execution succeeds.
				par = new SqlParameter("@ID", SqlDbType.Int);
				par.Direction = ParameterDirection.Output;
				iiCmd.Parameters.Add(par);

				try
				{
					// A positive affected-row count is taken to mean the row was added. Only then
					// is the output identity converted and returned.
					if (iiCmd.ExecuteNonQuery() > 0)
					{
						newID = Convert.ToInt32(iiCmd.Parameters["@ID"].Value);
						return newID;
					}
				}
				catch (SqlException sqlex)
				{
					// SQL errors go to the shared handler and are not rethrown, so the caller sees
					// -1. Exceptions other than SqlException are not caught here.
					lanroVio.CommonInfo.SQLErrorHandlerMsg(sqlex);
				}
			}
			return newID;
		}
	}
	public class P88XMLFormatPrzelewu
	{
		[XmlElement(ElementName = "KodFormularza")]
		public KodFormularza KodFormularza { get; set; } = new KodFormularza();
		public string NazwaFormatu { get; set; }
		/// <summary>
		/// Omission from XmlSerializer output comes from the matching ShouldSerializeDodatkowyOpis
		/// method, which skips both null and empty strings.
		/// </summary>
		[XmlSkipIfNullOrEmpty]
		public string DodatkowyOpis { get; set; }
		public string FormatDaty { get; set; }
		public byte KodowanieZnakow { get; set; }
		[XmlSkipIfNullOrEmpty]
		public string Rozszerzenie { get; set; }
		[XmlSkipIfNullOrEmpty]
		public string ZnakiNiedozwolone { get; set; }
		/// <summary>
		/// The two bool flags have no ShouldSerialize method, so they are written even when false.
		/// </summary>
		public bool BezSymboluKraju { get; set; }
		public bool BezSymboluKrajuUzn { get; set; }

		/// <summary>
		/// Left null unless assigned, unlike KodFormularza, which starts as a new instance with
		/// preset attributes.
		/// </summary>
		[XmlArray("SzczegolyFormatu")]
		[XmlArrayItem("WierszFormatu")]
		public List<XMLSzczegolyFormatu> SzczegolyFormatu { get; set; }

		/// <summary>
		/// XmlSerializer calls ShouldSerialize plus a property name to decide whether to write that
		/// property. The three methods here cover the three optional strings.
		/// </summary>
		public bool ShouldSerializeDodatkowyOpis()
			=> !string.IsNullOrEmpty(DodatkowyOpis);

		public bool ShouldSerializeRozszerzenie()
			=> !string.IsNullOrEmpty(Rozszerzenie);

		public bool ShouldSerializeZnakiNiedozwolone()
			=> !string.IsNullOrEmpty(ZnakiNiedozwolone);
	}

	public class KodFormularza
	{
		/// <summary>
		/// The defaults are written as attributes of the KodFormularza element unless a caller
		/// replaces them.
		/// </summary>
		[XmlAttribute]
		public string Wersja { get; set; } = "1-0";
		[XmlAttribute]
		public string KodSystemowy { get; set; } = "P88XML_FormatPrzelewu";
	}

	public class XMLSzczegolyFormatu
	{
		public byte TypWiersza { get; set; }
		public byte LpWiersza { get; set; }
		public byte LpPozWiersz { get; set; }
		public byte OgraniczoneStosowanie { get; set; }
		public string ZnakiPrzedPolem { get; set; }
		public string ZnakiPoPolu { get; set; }
		public string NazwaPola { get; set; }
		/// <summary>
		/// Unlike Znak and JakUzupelniac, the nullable byte fields OdZnaku and IloscZnakow have no
		/// ShouldSerialize method in this class.
		/// </summary>
		[XmlSkipIfNull]
		public byte? OdZnaku { get; set; }
		[XmlSkipIfNull]
		public byte? IloscZnakow { get; set; }
		[XmlSkipIfNullOrEmpty]
		public string Znak { get; set; }
		[XmlSkipIfNullOrEmpty]
		public string JakUzupelniac { get; set; }

		/// <summary>
		/// Returns false for null or empty strings, so Znak is written only when it holds at least
		/// one character. JakUzupelniac follows the same rule below.
		/// </summary>
		public bool ShouldSerializeZnak()
			=> !string.IsNullOrEmpty(Znak);

		public bool ShouldSerializeJakUzupelniac()
			=> !string.IsNullOrEmpty(JakUzupelniac);
	}
}
