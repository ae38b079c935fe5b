/*
 * Static helpers that build SQL text for lanroVio.CommonInfo.OpenSQLDataTable and read the result:
 * a payer's overdue unpaid balance, stock items at or below their minimum in a warehouse, and an
 * SSCC code string.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace TorsaTec;

internal static partial class P88Obrot_HelpersClass
{
	/// <summary>
	/// Sums amount minus paid instalments over register entries for company JK and payer whose
	/// payment term has passed, skipping entries with nothing outstanding.
	/// </summary>
	public static decimal SaldoNaleznosciPrzetKlienta(
		short JK,
		int IDPlatnika,
		string RokObr,
		string Waluta,
		byte zrodlo = 1
	)
	{
		// An empty Waluta adds no currency filter; otherwise single quotes are doubled before the
		// value is embedded.
		string text = ((Waluta == "") ? string.Empty : ("AND RV.IDWaluty = '" + Waluta?.Replace("'", "''") + "'"));
		DataTable dataTable = lanroVio.CommonInfo.OpenSQLDataTable(
			$"select SUM(RV.Kwota-ISNULL(A.Zaplacono,0)) AS Saldo from tblRejestrVATsp RV \r\nLEFT JOIN\r\n(select ID_RejestrVATsp, SUM(Kwota) AS Zaplacono, SUM(KwotaVAT) AS ZaplVAT from tblRejestrVatspWplaty GROUP BY ID_RejestrVATsp\r\n) A ON A.ID_RejestrVATsp = RV.ID\r\nLEFT JOIN tblKlienci KL ON KL.IDODbiorcy = RV.IDPlatnika\r\nWHERE RV.JK = {JK} AND RV.IDPlatnika={IDPlatnika} {text}  AND DATEDIFF(d, RV.TerminZaplaty, GETDATE())>0\r\nAND RV.Kwota-ISNULL(A.Zaplacono,0)<>0 ",
			false,
			null
		);
		if (dataTable.Rows.Count == 0)
		{
			return decimal.Zero;
		}
		// SUM over no matching rows yields NULL, reported as zero.
		if (dataTable.Rows[0]["Saldo"] == DBNull.Value)
		{
			return decimal.Zero;
		}
		return (decimal)dataTable.Rows[0]["Saldo"];
	}

	/// <summary>
	/// Lists non-withdrawn items with a positive minimum whose summed Stan in warehouse nrMag is at
	/// or below Zapas_Min, plus the open quantity still on non-archived own orders, or zero when
	/// there is none.
	/// </summary>
	public static DataTable ListaPozycjiPonizejStanu(short nrMag)
	{
		return lanroVio.CommonInfo.OpenSQLDataTable(
			$"select KO.WK, KO.Indeks, ISNULL(ZAD.IloscZam, 0) AS IloscZam from tblDokMag DM \r\nINNER JOIN tblDOkMagSzcz DS ON DS.ID_DokMag = DM.ID\r\nINNER JOIN tblKartOp KO ON KO.Wk=DS.WK AND KO.Indeks = DS.Indeks\r\nLEFT JOIN (\r\nselect ZS.WK, ZS.Indeks, SUM(ZS.IlZam-ZS.IlZreal) AS IloscZam from tblZamowieniaWlasne ZA\r\nLEFT JOIN tblZamowieniaWlasneSzcz ZS ON ZS.uidMain = ZA.UID\r\nWHERE ZA.Archiwum=0 AND ZS.IlZam>ZS.IlZreal\r\nGROUP BY ZS.WK, ZS.Indeks\r\n) ZAD ON ZAD.WK=KO.WK AND ZAD.Indeks=KO.Indeks\r\nWHERE DM.Nr_Mag={nrMag} AND DS.ID_Dostawy IS NULL AND ISNULL(KO.Zapas_Min,0)>0 AND KO.Wycofany = 0\r\nGROUP BY KO.WK, KO.Indeks, KO.Nazwa, ZAD.IloscZam, KO.JM, KO.Zapas_Min, KO.Zapas_Max\r\nHAVING SUM(DS.Stan)<=KO.Zapas_Min",
			false,
			null
		);
	}

	public static string SSCCcode(bool withCheckDigit, string iln, int palletNo)
	{
		// The pallet number is padded to seven digits, so 42 gives "0000042" after iln.
		string text = iln + palletNo.ToString("0000000");
		if (withCheckDigit)
		{
			text += lanroVio.CommonInfo.GetEANCheckDigit(text);
		}
		return text;
	}

	// net48 has no regex source generator: the same pattern, built once.
	private static readonly Regex NIPDashesPattern = new Regex("(\\s+|-)", RegexOptions.Compiled);
}
