using KSeF;
using KSeF.Client.Core.Models.Sessions;
using MailKit.Net.Smtp;
using MimeKit;
using TalnoNor;
using PdfiumViewer;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Management;
using System.Net.Mail;
using System.Net.Cache;
using System.Runtime.Versioning;
using System.Security.Principal;
using System.Text.Json;
using System.Windows.Forms;
using System.Xml.Schema;
using FastReport;
using FastReport.Utils;
using static System.Collections.Specialized.BitVector32;
using System.Net.Http;
using Microsoft.Identity.Client;
using System.Runtime.ConstrainedExecution;
namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        #region Zapisz/Drukuj	

        /// <summary>
        /// Builds the "additional information and explanations" list, one entry per entity row in
        /// bsS7, and assigns it to the consolidated statement object for the active schema version.
        /// With printOnly set, entities are processed even when the user attached no files, so a
        /// preview can show the income-tax figures alone.
        /// </summary>
        private void ZapiszInformacjeiObjasnienia5(bool printOnly)
{
	// Outside print preview there is nothing to save without an attachment list, so the method
	// leaves the statement untouched. In print-only mode it goes on, and every later use of
	// listaDodInf.DodInf is null-guarded for that reason.
	if (listaDodInf.DodInf == null && !printOnly)
	{
		return;
	}
	// This must run before bsS7 is read, because the rows and the K* columns used below are taken
	// from bsS7 only after this call.
	PodatkiSk(-1);
	// With no entity rows the method returns before the assignment at the end, so the statement
	// keeps whatever list it already held rather than receiving an empty one.
	if (bsS7.Count == 0)
	{
		return;
	}

	List<XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna> list = new List<XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna>();
	for (int i = 0; i < bsS7.Count; i++)
	{
		XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna dodatkoweInformacjeIObjasnieniaJednostkaInna = new XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna();
		List<XMLSprFinSk.DodatkoweInformacjeIObjasnienia> dodatkoweInformacje = new List<XMLSprFinSk.DodatkoweInformacjeIObjasnienia>();
		System.Data.DataRowView dataRowView = (System.Data.DataRowView)bsS7[i];
		// A null or non-string name becomes an empty string, so the element is still written.
		dodatkoweInformacjeIObjasnieniaJednostkaInna.NazwaJednostki = dataRowView["NazwaSiedziba"] as string ?? string.Empty;
		// The entity ID links the attached files (through JK) and the fksSprFinU rows (through
		// ID_fksSprFinS) to this entity.
		int idJednostki = (int)dataRowView["ID"];
		int attachedFileCount = 0;
		if (listaDodInf.DodInf != null)
		{
			for (int j = 0; j < listaDodInf.DodInf.Count; j++)
			{
				// Files with no entity key belong to no entity and are never attached.
				if (!listaDodInf.DodInf[j].JK.HasValue)
				{
					continue;
				}
				// A file is attached only when it belongs to this entity and still exists on disk.
				// A file that has been moved or deleted since it was listed is skipped without any
				// message.
				if (!(listaDodInf.DodInf[j].JK.Value == idJednostki) || !System.IO.File.Exists(System.IO.Path.Combine(listaDodInf.DodInf[j].FilePath, listaDodInf.DodInf[j].FileName)))
				{
					continue;
				}
				XMLSprFinSk.DodatkoweInformacjeIObjasnienia dodatkoweInformacjeIObjasnienia = new XMLSprFinSk.DodatkoweInformacjeIObjasnienia();
				dodatkoweInformacjeIObjasnienia.Opis = listaDodInf.DodInf[j].FileDescr;
				XMLSprFinSk.DodatkoweInformacjeIObjasnieniaZalacznik dodatkoweInformacjeIObjasnieniaZalacznik = new XMLSprFinSk.DodatkoweInformacjeIObjasnieniaZalacznik();
				dodatkoweInformacjeIObjasnieniaZalacznik.Nazwa = listaDodInf.DodInf[j].FileName;
				// A file that exists but cannot be read shows a message, and only that file is
				// left out. attachedFileCount counts only files that were read successfully, so the check below
				// sees the real number of attachments.
				try
				{
					dodatkoweInformacjeIObjasnieniaZalacznik.Zawartosc = Convert.ToBase64String(File.ReadAllBytes(System.IO.Path.Combine(listaDodInf.DodInf[j].FilePath, System.IO.Path.Combine(listaDodInf.DodInf[j].FileName))));
					dodatkoweInformacjeIObjasnienia.Plik = dodatkoweInformacjeIObjasnieniaZalacznik;
					attachedFileCount++;
					dodatkoweInformacje.Add(dodatkoweInformacjeIObjasnienia);
				}
				catch (Exception ex)
				{
					MessageBox.Show("Błąd zapisu plików: " + ex.Message, "Uwaga");
				}
			}
		}
		// Outside print preview, an entity with no readable attachment gets no entry at all,
		// including none of its tax figures.
		if (attachedFileCount <= 0 && !printOnly)
		{
			continue;
		}
		// In print preview this list may be empty. The entity is still built, so the preview shows
		// its tax figures.
		dodatkoweInformacjeIObjasnieniaJednostkaInna.DodatkoweInformacjeIObjasnienia = dodatkoweInformacje;
		XMLSprFinSk.InformacjaDodatkowaDotyczacaPodatkuDochodowego informacjaDodatkowaDotyczacaPodatkuDochodowego = new XMLSprFinSk.InformacjaDodatkowaDotyczacaPodatkuDochodowego();
		XMLSprFinSk.KwotaOkres kwotaOkres = new XMLSprFinSk.KwotaOkres();
		// Each amount starts at zero, so a NULL column in the entity row is written as 0 and not
		// left out.
		kwotaOkres.RB = default(decimal);
		if (dataRowView["KA0"] != DBNull.Value)
		{
			kwotaOkres.RB = (decimal)dataRowView["KA0"];
		}
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_1 = kwotaOkres;
		kwotaOkres = new XMLSprFinSk.KwotaOkres();
		kwotaOkres.RB = default(decimal);
		if (dataRowView["KJ0"] != DBNull.Value)
		{
			kwotaOkres.RB = (decimal)dataRowView["KJ0"];
		}
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_10 = kwotaOkres;
		kwotaOkres = new XMLSprFinSk.KwotaOkres();
		kwotaOkres.RB = default(decimal);
		if (dataRowView["KK0"] != DBNull.Value)
		{
			kwotaOkres.RB = (decimal)dataRowView["KK0"];
		}
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_11 = kwotaOkres;
		// The fixed amounts for each of the sections P_ID_2 to P_ID_9 come from the columns Kx0,
		// Kx1 and Kx2 of the entity row. Here x runs from B to I. KwotaA takes the first column,
		// KwotaB the second and KwotaC the third.
		XMLSprFinSk.PozycjaInformacjiDodatkowej pozycjaInformacjiDodatkowej = new XMLSprFinSk.PozycjaInformacjiDodatkowej();
		XMLSprFinSk.KwotaOkresInformacjiDodatkowej kwotaOkresInformacjiDodatkowej = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
		XMLSprFinSk.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej = new XMLSprFinSk.KwotaInformacjiDodatkowej();
		kwotaInformacjiDodatkowej.KwotaA = default(decimal);
		kwotaInformacjiDodatkowej.KwotaB = default(decimal);
		kwotaInformacjiDodatkowej.KwotaC = default(decimal);
		if (dataRowView["KB0"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaA = (decimal)dataRowView["KB0"];
		}
		if (dataRowView["KB1"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaB = (decimal)dataRowView["KB1"];
		}
		if (dataRowView["KB2"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaC = (decimal)dataRowView["KB2"];
		}
		kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
		pozycjaInformacjiDodatkowej.Kwota = kwotaOkresInformacjiDodatkowej;
		// These are the user-defined items for this section (Typ=2, P=0). The computed column is
		// the sum of both amounts, with NULL taken as 0. For example, Kwota1=100 and Kwota2=50
		// give Kwota=150, and Kwota1=100 with Kwota2 NULL gives 100. Rows where both amounts are
		// zero, or where the name is empty, are excluded. Lp keeps the items in the order the user
		// entered them.
		DataTable dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=2) AND (P=0) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
		if (dataTable.Rows.Count > 0)
		{
			List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej> pozycjeUzytkownika = new List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej>();
			for (int k = 0; k < dataTable.Rows.Count; k++)
			{
				XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownikaInformacjiDodatkowej = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();
				// The query only returns rows with a non-empty NazwaPozycji, so this cast always
				// receives a string.
				pozycjaUzytkownikaInformacjiDodatkowej.NazwaPozycji = (string)dataTable.Rows[k]["NazwaPozycji"];
				XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.PodstawaPrawna podstawaPrawna = new XMLSprFinSk.PodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej2 = new XMLSprFinSk.KwotaInformacjiDodatkowej();
				// "Kwota" resolves to the computed column "kwota" through DataTable's
				// case-insensitive column lookup. No stored column has that name, since the stored
				// ones are Kwota1 and Kwota2.
				kwotaInformacjiDodatkowej2.KwotaA = (decimal)dataTable.Rows[k]["Kwota"];
				kwotaInformacjiDodatkowej2.KwotaB = default(decimal);
				kwotaInformacjiDodatkowej2.KwotaC = default(decimal);
				if (dataTable.Rows[k]["Kwota1"] != DBNull.Value)
				{
					kwotaInformacjiDodatkowej2.KwotaB = (decimal)dataTable.Rows[k]["Kwota1"];
				}
				if (dataTable.Rows[k]["Kwota2"] != DBNull.Value)
				{
					kwotaInformacjiDodatkowej2.KwotaC = (decimal)dataTable.Rows[k]["Kwota2"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaInformacjiDodatkowej2;
				// The article defaults to "0" when none is stored. Paragraph, point and letter are
				// set only when present and otherwise stay unset.
				podstawaPrawna.Art = "0";
				if (dataTable.Rows[k]["Artykul"] != DBNull.Value)
				{
					podstawaPrawna.Art = (string)dataTable.Rows[k]["Artykul"];
				}
				if (dataTable.Rows[k]["Ustep"] != DBNull.Value)
				{
					podstawaPrawna.Ust = (string)dataTable.Rows[k]["Ustep"];
				}
				if (dataTable.Rows[k]["Punkt"] != DBNull.Value)
				{
					podstawaPrawna.Pkt = (string)dataTable.Rows[k]["Punkt"];
				}
				if (dataTable.Rows[k]["Litera"] != DBNull.Value)
				{
					podstawaPrawna.Lit = (string)dataTable.Rows[k]["Litera"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna.PodstawaPrawna = podstawaPrawna;
				kwotaOkresInformacjiDodatkowejZPodstawaPrawna.RB = kwotaInformacjiDodatkowejZPodstawaPrawna;
				pozycjaUzytkownikaInformacjiDodatkowej.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna;
				pozycjeUzytkownika.Add(pozycjaUzytkownikaInformacjiDodatkowej);
			}
			// When the section has no user items, PozycjaUzytkownika is never assigned.
			pozycjaInformacjiDodatkowej.PozycjaUzytkownika = pozycjeUzytkownika;
		}
		// This is the "other" amount for the section (P=1). Only the first returned row is used.
		// This query has no name filter and no ORDER BY, so if several rows match, the query does
		// not fix which one is taken.
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=2) AND (P=1) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))");
		if (dataTable.Rows.Count > 0)
		{
			XMLSprFinSk.KwotaOkresInformacjiDodatkowej kwotaOkresInformacjiDodatkowej2 = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
			XMLSprFinSk.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej3 = new XMLSprFinSk.KwotaInformacjiDodatkowej();
			// KwotaA is again the sum of Kwota1 and Kwota2. KwotaB and KwotaC repeat the two
			// amounts individually.
			kwotaInformacjiDodatkowej3.KwotaA = (decimal)dataTable.Rows[0]["Kwota"];
			kwotaInformacjiDodatkowej3.KwotaB = default(decimal);
			kwotaInformacjiDodatkowej3.KwotaC = default(decimal);
			if (dataTable.Rows[0]["Kwota1"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej3.KwotaB = (decimal)dataTable.Rows[0]["Kwota1"];
			}
			if (dataTable.Rows[0]["Kwota2"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej3.KwotaC = (decimal)dataTable.Rows[0]["Kwota2"];
			}
			kwotaOkresInformacjiDodatkowej2.RB = kwotaInformacjiDodatkowej3;
			pozycjaInformacjiDodatkowej.Pozostale = kwotaOkresInformacjiDodatkowej2;
		}
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_2 = pozycjaInformacjiDodatkowej;
		// A fresh object tree is created for each section. Reusing the previous objects would make
		// the sections share, and overwrite, the same amounts, because the earlier section still
		// holds references to them.
		pozycjaInformacjiDodatkowej = new XMLSprFinSk.PozycjaInformacjiDodatkowej();
		kwotaOkresInformacjiDodatkowej = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
		kwotaInformacjiDodatkowej = new XMLSprFinSk.KwotaInformacjiDodatkowej();
		kwotaInformacjiDodatkowej.KwotaA = default(decimal);
		kwotaInformacjiDodatkowej.KwotaB = default(decimal);
		kwotaInformacjiDodatkowej.KwotaC = default(decimal);
		if (dataRowView["KC0"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaA = (decimal)dataRowView["KC0"];
		}
		if (dataRowView["KC1"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaB = (decimal)dataRowView["KC1"];
		}
		if (dataRowView["KC2"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaC = (decimal)dataRowView["KC2"];
		}
		kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
		pozycjaInformacjiDodatkowej.Kwota = kwotaOkresInformacjiDodatkowej;
		// This empty table is replaced at once by the query result. Only the query result is read.
		dataTable = new DataTable();
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=3) AND (P=0) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
		if (dataTable.Rows.Count > 0)
		{
			List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej> pozycjeUzytkownika = new List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej>();
			for (int l = 0; l < dataTable.Rows.Count; l++)
			{
				XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownikaInformacjiDodatkowej2 = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();
				pozycjaUzytkownikaInformacjiDodatkowej2.NazwaPozycji = (string)dataTable.Rows[l]["NazwaPozycji"];
				XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna2 = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna2 = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.PodstawaPrawna podstawaPrawna2 = new XMLSprFinSk.PodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej4 = new XMLSprFinSk.KwotaInformacjiDodatkowej();
				kwotaInformacjiDodatkowej4.KwotaA = (decimal)dataTable.Rows[l]["Kwota"];
				kwotaInformacjiDodatkowej4.KwotaB = default(decimal);
				kwotaInformacjiDodatkowej4.KwotaC = default(decimal);
				if (dataTable.Rows[l]["Kwota1"] != DBNull.Value)
				{
					kwotaInformacjiDodatkowej4.KwotaB = (decimal)dataTable.Rows[l]["Kwota1"];
				}
				if (dataTable.Rows[l]["Kwota2"] != DBNull.Value)
				{
					kwotaInformacjiDodatkowej4.KwotaC = (decimal)dataTable.Rows[l]["Kwota2"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna2.Kwota = kwotaInformacjiDodatkowej4;
				podstawaPrawna2.Art = "0";
				if (dataTable.Rows[l]["Artykul"] != DBNull.Value)
				{
					podstawaPrawna2.Art = (string)dataTable.Rows[l]["Artykul"];
				}
				if (dataTable.Rows[l]["Ustep"] != DBNull.Value)
				{
					podstawaPrawna2.Ust = (string)dataTable.Rows[l]["Ustep"];
				}
				if (dataTable.Rows[l]["Punkt"] != DBNull.Value)
				{
					podstawaPrawna2.Pkt = (string)dataTable.Rows[l]["Punkt"];
				}
				if (dataTable.Rows[l]["Litera"] != DBNull.Value)
				{
					podstawaPrawna2.Lit = (string)dataTable.Rows[l]["Litera"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna2.PodstawaPrawna = podstawaPrawna2;
				kwotaOkresInformacjiDodatkowejZPodstawaPrawna2.RB = kwotaInformacjiDodatkowejZPodstawaPrawna2;
				pozycjaUzytkownikaInformacjiDodatkowej2.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna2;
				pozycjeUzytkownika.Add(pozycjaUzytkownikaInformacjiDodatkowej2);
			}
			pozycjaInformacjiDodatkowej.PozycjaUzytkownika = pozycjeUzytkownika;
		}
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=3) AND (P=1) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))");
		if (dataTable.Rows.Count > 0)
		{
			XMLSprFinSk.KwotaOkresInformacjiDodatkowej kwotaOkresInformacjiDodatkowej3 = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
			XMLSprFinSk.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej5 = new XMLSprFinSk.KwotaInformacjiDodatkowej();
			kwotaInformacjiDodatkowej5.KwotaA = (decimal)dataTable.Rows[0]["Kwota"];
			kwotaInformacjiDodatkowej5.KwotaB = default(decimal);
			kwotaInformacjiDodatkowej5.KwotaC = default(decimal);
			if (dataTable.Rows[0]["Kwota1"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej5.KwotaB = (decimal)dataTable.Rows[0]["Kwota1"];
			}
			if (dataTable.Rows[0]["Kwota2"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej5.KwotaC = (decimal)dataTable.Rows[0]["Kwota2"];
			}
			kwotaOkresInformacjiDodatkowej3.RB = kwotaInformacjiDodatkowej5;
			pozycjaInformacjiDodatkowej.Pozostale = kwotaOkresInformacjiDodatkowej3;
		}
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_3 = pozycjaInformacjiDodatkowej;
		pozycjaInformacjiDodatkowej = new XMLSprFinSk.PozycjaInformacjiDodatkowej();
		kwotaOkresInformacjiDodatkowej = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
		kwotaInformacjiDodatkowej = new XMLSprFinSk.KwotaInformacjiDodatkowej();
		kwotaInformacjiDodatkowej.KwotaA = default(decimal);
		kwotaInformacjiDodatkowej.KwotaB = default(decimal);
		kwotaInformacjiDodatkowej.KwotaC = default(decimal);
		if (dataRowView["KD0"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaA = (decimal)dataRowView["KD0"];
		}
		if (dataRowView["KD1"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaB = (decimal)dataRowView["KD1"];
		}
		if (dataRowView["KD2"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaC = (decimal)dataRowView["KD2"];
		}
		kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
		pozycjaInformacjiDodatkowej.Kwota = kwotaOkresInformacjiDodatkowej;
		dataTable = new DataTable();
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=4) AND (P=0) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
		if (dataTable.Rows.Count > 0)
		{
			List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej> pozycjeUzytkownika = new List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej>();
			for (int m = 0; m < dataTable.Rows.Count; m++)
			{
				XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownikaInformacjiDodatkowej3 = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();
				pozycjaUzytkownikaInformacjiDodatkowej3.NazwaPozycji = (string)dataTable.Rows[m]["NazwaPozycji"];
				XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna3 = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna3 = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.PodstawaPrawna podstawaPrawna3 = new XMLSprFinSk.PodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej6 = new XMLSprFinSk.KwotaInformacjiDodatkowej();
				kwotaInformacjiDodatkowej6.KwotaA = (decimal)dataTable.Rows[m]["Kwota"];
				kwotaInformacjiDodatkowej6.KwotaB = default(decimal);
				kwotaInformacjiDodatkowej6.KwotaC = default(decimal);
				if (dataTable.Rows[m]["Kwota1"] != DBNull.Value)
				{
					kwotaInformacjiDodatkowej6.KwotaB = (decimal)dataTable.Rows[m]["Kwota1"];
				}
				if (dataTable.Rows[m]["Kwota2"] != DBNull.Value)
				{
					kwotaInformacjiDodatkowej6.KwotaC = (decimal)dataTable.Rows[m]["Kwota2"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna3.Kwota = kwotaInformacjiDodatkowej6;
				podstawaPrawna3.Art = "0";
				if (dataTable.Rows[m]["Artykul"] != DBNull.Value)
				{
					podstawaPrawna3.Art = (string)dataTable.Rows[m]["Artykul"];
				}
				if (dataTable.Rows[m]["Ustep"] != DBNull.Value)
				{
					podstawaPrawna3.Ust = (string)dataTable.Rows[m]["Ustep"];
				}
				if (dataTable.Rows[m]["Punkt"] != DBNull.Value)
				{
					podstawaPrawna3.Pkt = (string)dataTable.Rows[m]["Punkt"];
				}
				if (dataTable.Rows[m]["Litera"] != DBNull.Value)
				{
					podstawaPrawna3.Lit = (string)dataTable.Rows[m]["Litera"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna3.PodstawaPrawna = podstawaPrawna3;
				kwotaOkresInformacjiDodatkowejZPodstawaPrawna3.RB = kwotaInformacjiDodatkowejZPodstawaPrawna3;
				pozycjaUzytkownikaInformacjiDodatkowej3.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna3;
				pozycjeUzytkownika.Add(pozycjaUzytkownikaInformacjiDodatkowej3);
			}
			pozycjaInformacjiDodatkowej.PozycjaUzytkownika = pozycjeUzytkownika;
		}
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=4) AND (P=1) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))");
		if (dataTable.Rows.Count > 0)
		{
			XMLSprFinSk.KwotaOkresInformacjiDodatkowej kwotaOkresInformacjiDodatkowej4 = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
			XMLSprFinSk.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej7 = new XMLSprFinSk.KwotaInformacjiDodatkowej();
			kwotaInformacjiDodatkowej7.KwotaA = (decimal)dataTable.Rows[0]["Kwota"];
			kwotaInformacjiDodatkowej7.KwotaB = default(decimal);
			kwotaInformacjiDodatkowej7.KwotaC = default(decimal);
			if (dataTable.Rows[0]["Kwota1"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej7.KwotaB = (decimal)dataTable.Rows[0]["Kwota1"];
			}
			if (dataTable.Rows[0]["Kwota2"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej7.KwotaC = (decimal)dataTable.Rows[0]["Kwota2"];
			}
			kwotaOkresInformacjiDodatkowej4.RB = kwotaInformacjiDodatkowej7;
			pozycjaInformacjiDodatkowej.Pozostale = kwotaOkresInformacjiDodatkowej4;
		}
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_4 = pozycjaInformacjiDodatkowej;
		pozycjaInformacjiDodatkowej = new XMLSprFinSk.PozycjaInformacjiDodatkowej();
		kwotaOkresInformacjiDodatkowej = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
		kwotaInformacjiDodatkowej = new XMLSprFinSk.KwotaInformacjiDodatkowej();
		kwotaInformacjiDodatkowej.KwotaA = default(decimal);
		kwotaInformacjiDodatkowej.KwotaB = default(decimal);
		kwotaInformacjiDodatkowej.KwotaC = default(decimal);
		if (dataRowView["KE0"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaA = (decimal)dataRowView["KE0"];
		}
		if (dataRowView["KE1"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaB = (decimal)dataRowView["KE1"];
		}
		if (dataRowView["KE2"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaC = (decimal)dataRowView["KE2"];
		}
		kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
		pozycjaInformacjiDodatkowej.Kwota = kwotaOkresInformacjiDodatkowej;
		dataTable = new DataTable();
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=5) AND (P=0) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
		if (dataTable.Rows.Count > 0)
		{
			List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej> pozycjeUzytkownika = new List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej>();
			for (int n = 0; n < dataTable.Rows.Count; n++)
			{
				XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownikaInformacjiDodatkowej4 = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();
				pozycjaUzytkownikaInformacjiDodatkowej4.NazwaPozycji = (string)dataTable.Rows[n]["NazwaPozycji"];
				XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna4 = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna4 = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.PodstawaPrawna podstawaPrawna4 = new XMLSprFinSk.PodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej8 = new XMLSprFinSk.KwotaInformacjiDodatkowej();
				kwotaInformacjiDodatkowej8.KwotaA = (decimal)dataTable.Rows[n]["Kwota"];
				kwotaInformacjiDodatkowej8.KwotaB = default(decimal);
				kwotaInformacjiDodatkowej8.KwotaC = default(decimal);
				if (dataTable.Rows[n]["Kwota1"] != DBNull.Value)
				{
					kwotaInformacjiDodatkowej8.KwotaB = (decimal)dataTable.Rows[n]["Kwota1"];
				}
				if (dataTable.Rows[n]["Kwota2"] != DBNull.Value)
				{
					kwotaInformacjiDodatkowej8.KwotaC = (decimal)dataTable.Rows[n]["Kwota2"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna4.Kwota = kwotaInformacjiDodatkowej8;
				podstawaPrawna4.Art = "0";
				if (dataTable.Rows[n]["Artykul"] != DBNull.Value)
				{
					podstawaPrawna4.Art = (string)dataTable.Rows[n]["Artykul"];
				}
				if (dataTable.Rows[n]["Ustep"] != DBNull.Value)
				{
					podstawaPrawna4.Ust = (string)dataTable.Rows[n]["Ustep"];
				}
				if (dataTable.Rows[n]["Punkt"] != DBNull.Value)
				{
					podstawaPrawna4.Pkt = (string)dataTable.Rows[n]["Punkt"];
				}
				if (dataTable.Rows[n]["Litera"] != DBNull.Value)
				{
					podstawaPrawna4.Lit = (string)dataTable.Rows[n]["Litera"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna4.PodstawaPrawna = podstawaPrawna4;
				kwotaOkresInformacjiDodatkowejZPodstawaPrawna4.RB = kwotaInformacjiDodatkowejZPodstawaPrawna4;
				pozycjaUzytkownikaInformacjiDodatkowej4.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna4;
				pozycjeUzytkownika.Add(pozycjaUzytkownikaInformacjiDodatkowej4);
			}
			pozycjaInformacjiDodatkowej.PozycjaUzytkownika = pozycjeUzytkownika;
		}
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=5) AND (P=1) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))");
		if (dataTable.Rows.Count > 0)
		{
			XMLSprFinSk.KwotaOkresInformacjiDodatkowej kwotaOkresInformacjiDodatkowej5 = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
			XMLSprFinSk.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej9 = new XMLSprFinSk.KwotaInformacjiDodatkowej();
			kwotaInformacjiDodatkowej9.KwotaA = (decimal)dataTable.Rows[0]["Kwota"];
			kwotaInformacjiDodatkowej9.KwotaB = default(decimal);
			kwotaInformacjiDodatkowej9.KwotaC = default(decimal);
			if (dataTable.Rows[0]["Kwota1"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej9.KwotaB = (decimal)dataTable.Rows[0]["Kwota1"];
			}
			if (dataTable.Rows[0]["Kwota2"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej9.KwotaC = (decimal)dataTable.Rows[0]["Kwota2"];
			}
			kwotaOkresInformacjiDodatkowej5.RB = kwotaInformacjiDodatkowej9;
			pozycjaInformacjiDodatkowej.Pozostale = kwotaOkresInformacjiDodatkowej5;
		}
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_5 = pozycjaInformacjiDodatkowej;
		pozycjaInformacjiDodatkowej = new XMLSprFinSk.PozycjaInformacjiDodatkowej();
		kwotaOkresInformacjiDodatkowej = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
		kwotaInformacjiDodatkowej = new XMLSprFinSk.KwotaInformacjiDodatkowej();
		kwotaInformacjiDodatkowej.KwotaA = default(decimal);
		kwotaInformacjiDodatkowej.KwotaB = default(decimal);
		kwotaInformacjiDodatkowej.KwotaC = default(decimal);
		if (dataRowView["KF0"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaA = (decimal)dataRowView["KF0"];
		}
		if (dataRowView["KF1"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaB = (decimal)dataRowView["KF1"];
		}
		if (dataRowView["KF2"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaC = (decimal)dataRowView["KF2"];
		}
		kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
		pozycjaInformacjiDodatkowej.Kwota = kwotaOkresInformacjiDodatkowej;
		dataTable = new DataTable();
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=6) AND (P=0) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
		if (dataTable.Rows.Count > 0)
		{
			List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej> pozycjeUzytkownika = new List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej>();
			for (int k = 0; k < dataTable.Rows.Count; k++)
			{
				XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownikaInformacjiDodatkowej5 = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();
				pozycjaUzytkownikaInformacjiDodatkowej5.NazwaPozycji = (string)dataTable.Rows[k]["NazwaPozycji"];
				XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna5 = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna5 = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.PodstawaPrawna podstawaPrawna5 = new XMLSprFinSk.PodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej10 = new XMLSprFinSk.KwotaInformacjiDodatkowej();
				kwotaInformacjiDodatkowej10.KwotaA = (decimal)dataTable.Rows[k]["Kwota"];
				kwotaInformacjiDodatkowej10.KwotaB = default(decimal);
				kwotaInformacjiDodatkowej10.KwotaC = default(decimal);
				if (dataTable.Rows[k]["Kwota1"] != DBNull.Value)
				{
					kwotaInformacjiDodatkowej10.KwotaB = (decimal)dataTable.Rows[k]["Kwota1"];
				}
				if (dataTable.Rows[k]["Kwota2"] != DBNull.Value)
				{
					kwotaInformacjiDodatkowej10.KwotaC = (decimal)dataTable.Rows[k]["Kwota2"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna5.Kwota = kwotaInformacjiDodatkowej10;
				podstawaPrawna5.Art = "0";
				if (dataTable.Rows[k]["Artykul"] != DBNull.Value)
				{
					podstawaPrawna5.Art = (string)dataTable.Rows[k]["Artykul"];
				}
				if (dataTable.Rows[k]["Ustep"] != DBNull.Value)
				{
					podstawaPrawna5.Ust = (string)dataTable.Rows[k]["Ustep"];
				}
				if (dataTable.Rows[k]["Punkt"] != DBNull.Value)
				{
					podstawaPrawna5.Pkt = (string)dataTable.Rows[k]["Punkt"];
				}
				if (dataTable.Rows[k]["Litera"] != DBNull.Value)
				{
					podstawaPrawna5.Lit = (string)dataTable.Rows[k]["Litera"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna5.PodstawaPrawna = podstawaPrawna5;
				kwotaOkresInformacjiDodatkowejZPodstawaPrawna5.RB = kwotaInformacjiDodatkowejZPodstawaPrawna5;
				pozycjaUzytkownikaInformacjiDodatkowej5.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna5;
				pozycjeUzytkownika.Add(pozycjaUzytkownikaInformacjiDodatkowej5);
			}
			pozycjaInformacjiDodatkowej.PozycjaUzytkownika = pozycjeUzytkownika;
		}
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=6) AND (P=1) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))");
		if (dataTable.Rows.Count > 0)
		{
			XMLSprFinSk.KwotaOkresInformacjiDodatkowej kwotaOkresInformacjiDodatkowej6 = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
			XMLSprFinSk.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej11 = new XMLSprFinSk.KwotaInformacjiDodatkowej();
			kwotaInformacjiDodatkowej11.KwotaA = (decimal)dataTable.Rows[0]["Kwota"];
			kwotaInformacjiDodatkowej11.KwotaB = default(decimal);
			kwotaInformacjiDodatkowej11.KwotaC = default(decimal);
			if (dataTable.Rows[0]["Kwota1"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej11.KwotaB = (decimal)dataTable.Rows[0]["Kwota1"];
			}
			if (dataTable.Rows[0]["Kwota2"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej11.KwotaC = (decimal)dataTable.Rows[0]["Kwota2"];
			}
			kwotaOkresInformacjiDodatkowej6.RB = kwotaInformacjiDodatkowej11;
			pozycjaInformacjiDodatkowej.Pozostale = kwotaOkresInformacjiDodatkowej6;
		}
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_6 = pozycjaInformacjiDodatkowej;
		pozycjaInformacjiDodatkowej = new XMLSprFinSk.PozycjaInformacjiDodatkowej();
		kwotaOkresInformacjiDodatkowej = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
		kwotaInformacjiDodatkowej = new XMLSprFinSk.KwotaInformacjiDodatkowej();
		kwotaInformacjiDodatkowej.KwotaA = default(decimal);
		kwotaInformacjiDodatkowej.KwotaB = default(decimal);
		kwotaInformacjiDodatkowej.KwotaC = default(decimal);
		if (dataRowView["KG0"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaA = (decimal)dataRowView["KG0"];
		}
		if (dataRowView["KG1"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaB = (decimal)dataRowView["KG1"];
		}
		if (dataRowView["KG2"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaC = (decimal)dataRowView["KG2"];
		}
		kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
		pozycjaInformacjiDodatkowej.Kwota = kwotaOkresInformacjiDodatkowej;
		dataTable = new DataTable();
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=7) AND (P=0) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
		if (dataTable.Rows.Count > 0)
		{
			List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej> pozycjeUzytkownika = new List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej>();
			for (int k = 0; k < dataTable.Rows.Count; k++)
			{
				XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownikaInformacjiDodatkowej6 = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();
				pozycjaUzytkownikaInformacjiDodatkowej6.NazwaPozycji = (string)dataTable.Rows[k]["NazwaPozycji"];
				XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna6 = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna6 = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.PodstawaPrawna podstawaPrawna6 = new XMLSprFinSk.PodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej12 = new XMLSprFinSk.KwotaInformacjiDodatkowej();
				kwotaInformacjiDodatkowej12.KwotaA = (decimal)dataTable.Rows[k]["Kwota"];
				kwotaInformacjiDodatkowej12.KwotaB = default(decimal);
				kwotaInformacjiDodatkowej12.KwotaC = default(decimal);
				if (dataTable.Rows[k]["Kwota1"] != DBNull.Value)
				{
					kwotaInformacjiDodatkowej12.KwotaB = (decimal)dataTable.Rows[k]["Kwota1"];
				}
				if (dataTable.Rows[k]["Kwota2"] != DBNull.Value)
				{
					kwotaInformacjiDodatkowej12.KwotaC = (decimal)dataTable.Rows[k]["Kwota2"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna6.Kwota = kwotaInformacjiDodatkowej12;
				podstawaPrawna6.Art = "0";
				if (dataTable.Rows[k]["Artykul"] != DBNull.Value)
				{
					podstawaPrawna6.Art = (string)dataTable.Rows[k]["Artykul"];
				}
				if (dataTable.Rows[k]["Ustep"] != DBNull.Value)
				{
					podstawaPrawna6.Ust = (string)dataTable.Rows[k]["Ustep"];
				}
				if (dataTable.Rows[k]["Punkt"] != DBNull.Value)
				{
					podstawaPrawna6.Pkt = (string)dataTable.Rows[k]["Punkt"];
				}
				if (dataTable.Rows[k]["Litera"] != DBNull.Value)
				{
					podstawaPrawna6.Lit = (string)dataTable.Rows[k]["Litera"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna6.PodstawaPrawna = podstawaPrawna6;
				kwotaOkresInformacjiDodatkowejZPodstawaPrawna6.RB = kwotaInformacjiDodatkowejZPodstawaPrawna6;
				pozycjaUzytkownikaInformacjiDodatkowej6.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna6;
				pozycjeUzytkownika.Add(pozycjaUzytkownikaInformacjiDodatkowej6);
			}
			pozycjaInformacjiDodatkowej.PozycjaUzytkownika = pozycjeUzytkownika;
		}
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=7) AND (P=1) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))");
		if (dataTable.Rows.Count > 0)
		{
			XMLSprFinSk.KwotaOkresInformacjiDodatkowej kwotaOkresInformacjiDodatkowej7 = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
			XMLSprFinSk.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej13 = new XMLSprFinSk.KwotaInformacjiDodatkowej();
			kwotaInformacjiDodatkowej13.KwotaA = (decimal)dataTable.Rows[0]["Kwota"];
			kwotaInformacjiDodatkowej13.KwotaB = default(decimal);
			kwotaInformacjiDodatkowej13.KwotaC = default(decimal);
			if (dataTable.Rows[0]["Kwota1"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej13.KwotaB = (decimal)dataTable.Rows[0]["Kwota1"];
			}
			if (dataTable.Rows[0]["Kwota2"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej13.KwotaC = (decimal)dataTable.Rows[0]["Kwota2"];
			}
			kwotaOkresInformacjiDodatkowej7.RB = kwotaInformacjiDodatkowej13;
			pozycjaInformacjiDodatkowej.Pozostale = kwotaOkresInformacjiDodatkowej7;
		}
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_7 = pozycjaInformacjiDodatkowej;
		// P_ID_8 has its own shape. Its user items carry no legal basis, the item name sits on the
		// amount object itself, and there is no P=1 "other" amount for it.
		XMLSprFinSk.PozycjaInformacjiDodatkowej2 pozycjaInformacjiDodatkowej2 = new XMLSprFinSk.PozycjaInformacjiDodatkowej2();
		kwotaOkresInformacjiDodatkowej = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
		kwotaInformacjiDodatkowej = new XMLSprFinSk.KwotaInformacjiDodatkowej
		{
			KwotaA = default(decimal),
			KwotaB = default(decimal),
			KwotaC = default(decimal)
		};
		if (dataRowView["KH0"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaA = (decimal)dataRowView["KH0"];
		}
		if (dataRowView["KH1"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaB = (decimal)dataRowView["KH1"];
		}
		if (dataRowView["KH2"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaC = (decimal)dataRowView["KH2"];
		}
		kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
		pozycjaInformacjiDodatkowej2.Kwota = kwotaOkresInformacjiDodatkowej;
		dataTable = new DataTable();
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=8) AND (P=0) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
		if (dataTable.Rows.Count > 0)
		{
			List<XMLSprFinSk.KwotaOkresUzytkownikaInformacjiDodatkowej> kwotyOkresUzytkownika = new List<XMLSprFinSk.KwotaOkresUzytkownikaInformacjiDodatkowej>();
			for (int k = 0; k < dataTable.Rows.Count; k++)
			{
				XMLSprFinSk.KwotaOkresUzytkownikaInformacjiDodatkowej kwotaOkresUzytkownikaInformacjiDodatkowej = new XMLSprFinSk.KwotaOkresUzytkownikaInformacjiDodatkowej();
				kwotaOkresUzytkownikaInformacjiDodatkowej.NazwaPozycji = (string)dataTable.Rows[k]["NazwaPozycji"];
				// A new amount object is needed for every row. Otherwise every item in the list
				// would point to the last row's amounts.
				kwotaOkresInformacjiDodatkowej = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
				XMLSprFinSk.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej14 = new XMLSprFinSk.KwotaInformacjiDodatkowej();
				kwotaInformacjiDodatkowej14 = new XMLSprFinSk.KwotaInformacjiDodatkowej();
				kwotaInformacjiDodatkowej14.KwotaA = (decimal)dataTable.Rows[k]["Kwota"];
				kwotaInformacjiDodatkowej14.KwotaB = default(decimal);
				kwotaInformacjiDodatkowej14.KwotaC = default(decimal);
				if (dataTable.Rows[k]["Kwota1"] != DBNull.Value)
				{
					kwotaInformacjiDodatkowej14.KwotaB = (decimal)dataTable.Rows[k]["Kwota1"];
				}
				if (dataTable.Rows[k]["Kwota2"] != DBNull.Value)
				{
					kwotaInformacjiDodatkowej14.KwotaC = (decimal)dataTable.Rows[k]["Kwota2"];
				}
				kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej14;
				kwotaOkresUzytkownikaInformacjiDodatkowej.Kwoty = kwotaOkresInformacjiDodatkowej;
				kwotyOkresUzytkownika.Add(kwotaOkresUzytkownikaInformacjiDodatkowej);
			}
			pozycjaInformacjiDodatkowej2.PozycjaUzytkownika = kwotyOkresUzytkownika;
		}
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_8 = pozycjaInformacjiDodatkowej2;

		pozycjaInformacjiDodatkowej = new XMLSprFinSk.PozycjaInformacjiDodatkowej();
		kwotaOkresInformacjiDodatkowej = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
		kwotaInformacjiDodatkowej = new XMLSprFinSk.KwotaInformacjiDodatkowej();
		kwotaInformacjiDodatkowej.KwotaA = default(decimal);
		kwotaInformacjiDodatkowej.KwotaB = default(decimal);
		kwotaInformacjiDodatkowej.KwotaC = default(decimal);
		if (dataRowView["KI0"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaA = (decimal)dataRowView["KI0"];
		}
		if (dataRowView["KI1"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaB = (decimal)dataRowView["KI1"];
		}
		if (dataRowView["KI2"] != DBNull.Value)
		{
			kwotaInformacjiDodatkowej.KwotaC = (decimal)dataRowView["KI2"];
		}
		kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
		pozycjaInformacjiDodatkowej.Kwota = kwotaOkresInformacjiDodatkowej;
		dataTable = new DataTable();
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=9) AND (P=0) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
		if (dataTable.Rows.Count > 0)
		{
			List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej> pozycjeUzytkownika = new List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej>();
			for (int k = 0; k < dataTable.Rows.Count; k++)
			{
				XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownikaInformacjiDodatkowej7 = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();
				pozycjaUzytkownikaInformacjiDodatkowej7.NazwaPozycji = (string)dataTable.Rows[k]["NazwaPozycji"];
				XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna7 = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna7 = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.PodstawaPrawna podstawaPrawna7 = new XMLSprFinSk.PodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej15 = new XMLSprFinSk.KwotaInformacjiDodatkowej();
				kwotaInformacjiDodatkowej15.KwotaA = (decimal)dataTable.Rows[k]["Kwota"];
				kwotaInformacjiDodatkowej15.KwotaB = default(decimal);
				kwotaInformacjiDodatkowej15.KwotaC = default(decimal);
				if (dataTable.Rows[k]["Kwota1"] != DBNull.Value)
				{
					kwotaInformacjiDodatkowej15.KwotaB = (decimal)dataTable.Rows[k]["Kwota1"];
				}
				if (dataTable.Rows[k]["Kwota2"] != DBNull.Value)
				{
					kwotaInformacjiDodatkowej15.KwotaC = (decimal)dataTable.Rows[k]["Kwota2"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna7.Kwota = kwotaInformacjiDodatkowej15;
				podstawaPrawna7.Art = "0";
				if (dataTable.Rows[k]["Artykul"] != DBNull.Value)
				{
					podstawaPrawna7.Art = (string)dataTable.Rows[k]["Artykul"];
				}
				if (dataTable.Rows[k]["Ustep"] != DBNull.Value)
				{
					podstawaPrawna7.Ust = (string)dataTable.Rows[k]["Ustep"];
				}
				if (dataTable.Rows[k]["Punkt"] != DBNull.Value)
				{
					podstawaPrawna7.Pkt = (string)dataTable.Rows[k]["Punkt"];
				}
				if (dataTable.Rows[k]["Litera"] != DBNull.Value)
				{
					podstawaPrawna7.Lit = (string)dataTable.Rows[k]["Litera"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna7.PodstawaPrawna = podstawaPrawna7;
				kwotaOkresInformacjiDodatkowejZPodstawaPrawna7.RB = kwotaInformacjiDodatkowejZPodstawaPrawna7;
				pozycjaUzytkownikaInformacjiDodatkowej7.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna7;
				pozycjeUzytkownika.Add(pozycjaUzytkownikaInformacjiDodatkowej7);
			}
			pozycjaInformacjiDodatkowej.PozycjaUzytkownika = pozycjeUzytkownika;
		}
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=9) AND (P=1) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))");
		if (dataTable.Rows.Count > 0)
		{
			XMLSprFinSk.KwotaOkresInformacjiDodatkowej kwotaOkresInformacjiDodatkowej8 = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
			XMLSprFinSk.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej16 = new XMLSprFinSk.KwotaInformacjiDodatkowej();
			kwotaInformacjiDodatkowej16.KwotaA = (decimal)dataTable.Rows[0]["Kwota"];
			kwotaInformacjiDodatkowej16.KwotaB = default(decimal);
			kwotaInformacjiDodatkowej16.KwotaC = default(decimal);
			if (dataTable.Rows[0]["Kwota1"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej16.KwotaB = (decimal)dataTable.Rows[0]["Kwota1"];
			}
			if (dataTable.Rows[0]["Kwota2"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej16.KwotaC = (decimal)dataTable.Rows[0]["Kwota2"];
			}
			kwotaOkresInformacjiDodatkowej8.RB = kwotaInformacjiDodatkowej16;
			pozycjaInformacjiDodatkowej.Pozostale = kwotaOkresInformacjiDodatkowej8;
		}
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_9 = pozycjaInformacjiDodatkowej;
		dodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego = informacjaDodatkowaDotyczacaPodatkuDochodowego;

		// An entity enters the final list only when P_ID_1 or P_ID_11 is non-zero. This check
		// applies even in print preview, so an entity with attachments but both of those amounts
		// at zero is dropped.
		if (informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_1.RB != 0m || informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_11.RB != default(decimal))
		{
			list.Add(dodatkoweInformacjeIObjasnieniaJednostkaInna);
		}
	}
	// The statement object is held under a general type and cast to the class for the active
	// schema version. Version 1.2 uses one class, and every other version uses the 1_3 class.
	if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
	{
		((XMLSprFinSk.SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).DodatkoweInformacjeIObjasnieniaJednostkaInna = list;
	}
	else
	{
		((XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna).DodatkoweInformacjeIObjasnieniaJednostkaInna = list;
	}
}


#endregion Zapisz/Drukuj		
}
}
