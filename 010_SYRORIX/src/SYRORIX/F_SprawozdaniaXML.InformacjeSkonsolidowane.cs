/*
 * Builds the consolidated statement's list of additional information and explanations, with one
 * entry for each entity row in bsS7. It draws on three sources: the user's attachment list in
 * listaDodInf, decimal columns of each entity row, and rows of the fksSprFinU table queried per
 * section. PodatkiSk(-1) must run first, because it fills bsS7 with the rows and K* columns read
 * here. For each entity, matching attachments are read from disk and Base64-encoded, and the
 * single income-tax amounts and sections P_ID_2 to P_ID_9 are assembled. The entity is kept only
 * if it passes the checks for the current mode, and the finished list is stored on
 * skonsolidowanaJednostkaInna, cast according to _wersjaSpr.
 */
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

	// Entities are appended here in bsS7 order, and only after both the attachment check and the
	// final amount check pass. The list is built in full before it is stored. An exception thrown
	// part-way through, such as a failed cast or query, therefore leaves the statement holding its
	// earlier list.
	List<XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna> list = new List<XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna>();
	// Positional indexing on the binding source follows its current view. Any sort or filter
	// applied to bsS7 therefore also sets the order and the set of entities written out.
	for (int i = 0; i < bsS7.Count; i++)
	{
		// Both objects are created new on every pass, so no attachments or amounts from the
		// previous entity can carry over into this one.
		XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna dodatkoweInformacjeIObjasnieniaJednostkaInna = new XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna();
		List<XMLSprFinSk.DodatkoweInformacjeIObjasnienia> dodatkoweInformacje = new List<XMLSprFinSk.DodatkoweInformacjeIObjasnienia>();
		// The cast requires each bsS7 item to be a DataRowView. Values are then read by column
		// name. Each typed cast below, such as (int) for ID or (decimal) for the K* columns,
		// unboxes the stored value and throws InvalidCastException if the column holds another
		// type.
		System.Data.DataRowView dataRowView = (System.Data.DataRowView)bsS7[i];
		// A null or non-string name becomes an empty string, so the element is still written.
		dodatkoweInformacjeIObjasnieniaJednostkaInna.NazwaJednostki = dataRowView["NazwaSiedziba"] as string ?? string.Empty;
		// The entity ID links the attached files (through JK) and the fksSprFinU rows (through
		// ID_fksSprFinS) to this entity.
		int idJednostki = (int)dataRowView["ID"];
		// The count is reset for every entity and rises only after a file has been read and its
		// item added, so it drives the skip check after the loop. For example, three files listed
		// for this entity, with one missing on disk and one unreadable, give a count of 1.
		int attachedFileCount = 0;
		// In print preview the list may be null. The whole scan is then skipped and the entity
		// goes on with a count of zero, which the check after the loop accepts only because
		// printOnly is set.
		if (listaDodInf.DodInf != null)
		{
			// Every listed file is tested against every entity, so with E entities and F files the
			// scan makes E times F key comparisons. A file keyed to an ID that has no row in bsS7
			// is never written.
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
				// The description and file name are set before the file is read. If the read
				// fails, these objects are discarded and no item is added for this file.
				XMLSprFinSk.DodatkoweInformacjeIObjasnienia dodatkoweInformacjeIObjasnienia = new XMLSprFinSk.DodatkoweInformacjeIObjasnienia();
				dodatkoweInformacjeIObjasnienia.Opis = listaDodInf.DodInf[j].FileDescr;
				XMLSprFinSk.DodatkoweInformacjeIObjasnieniaZalacznik dodatkoweInformacjeIObjasnieniaZalacznik = new XMLSprFinSk.DodatkoweInformacjeIObjasnieniaZalacznik();
				// Only the bare file name is written. The folder in FilePath is used for reading
				// but does not appear in the statement.
				dodatkoweInformacjeIObjasnieniaZalacznik.Nazwa = listaDodInf.DodInf[j].FileName;
				// A file that exists but cannot be read shows a message, and only that file is
				// left out. attachedFileCount counts only files that were read successfully, so the check below
				// sees the real number of attachments.
				try
				{
					// ReadAllBytes loads the whole file into memory, and Base64 turns every three
					// bytes into four characters, so a 3,000-byte file becomes a 4,000-character
					// string. A single-argument Path.Combine returns its argument unchanged, so
					// the path read here is the same one tested by File.Exists above.
					dodatkoweInformacjeIObjasnieniaZalacznik.Zawartosc = Convert.ToBase64String(File.ReadAllBytes(System.IO.Path.Combine(listaDodInf.DodInf[j].FilePath, System.IO.Path.Combine(listaDodInf.DodInf[j].FileName))));
					// The content, the count and the list entry are all set inside the try, after
					// the read has succeeded. A failed read therefore leaves both the count and
					// the entity's list as they were.
					dodatkoweInformacjeIObjasnienia.Plik = dodatkoweInformacjeIObjasnieniaZalacznik;
					attachedFileCount++;
					dodatkoweInformacje.Add(dodatkoweInformacjeIObjasnienia);
				}
				catch (Exception ex)
				{
					// The message appears once for each file that fails, and the loop then moves
					// on to the next listed file. The failure does not stop the entity or the
					// method.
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
		// One income-tax information object is built per entity. Its sections are filled in a
		// fixed order: P_ID_1, P_ID_10 and P_ID_11 first, then P_ID_2 through P_ID_9. The object
		// is attached to the entity just before the final keep check.
		XMLSprFinSk.InformacjaDodatkowaDotyczacaPodatkuDochodowego informacjaDodatkowaDotyczacaPodatkuDochodowego = new XMLSprFinSk.InformacjaDodatkowaDotyczacaPodatkuDochodowego();
		// P_ID_1, P_ID_10 and P_ID_11 each carry a single RB amount, taken from the columns KA0,
		// KJ0 and KK0 of the entity row. For example, KA0 = 12,500 and KJ0 NULL give P_ID_1 =
		// 12,500 and P_ID_10 = 0.
		XMLSprFinSk.KwotaOkres kwotaOkres = new XMLSprFinSk.KwotaOkres();
		// Each amount starts at zero, so a NULL column in the entity row is written as 0 and not
		// left out.
		kwotaOkres.RB = default(decimal);
		// The NULL check must come before the cast, because unboxing DBNull.Value to decimal
		// throws InvalidCastException.
		if (dataRowView["KA0"] != DBNull.Value)
		{
			kwotaOkres.RB = (decimal)dataRowView["KA0"];
		}
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_1 = kwotaOkres;
		// A new KwotaOkres is created before the variable is filled again. P_ID_1 keeps its
		// reference to the previous object, so writing into that object again would change P_ID_1
		// as well.
		kwotaOkres = new XMLSprFinSk.KwotaOkres();
		kwotaOkres.RB = default(decimal);
		if (dataRowView["KJ0"] != DBNull.Value)
		{
			kwotaOkres.RB = (decimal)dataRowView["KJ0"];
		}
		// P_ID_10 is taken from KJ0. It is written like the other two amounts but plays no part in
		// the keep check at the end.
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_10 = kwotaOkres;
		kwotaOkres = new XMLSprFinSk.KwotaOkres();
		kwotaOkres.RB = default(decimal);
		if (dataRowView["KK0"] != DBNull.Value)
		{
			kwotaOkres.RB = (decimal)dataRowView["KK0"];
		}
		// P_ID_11 is tested again at the end, together with P_ID_1, to decide whether the entity
		// is kept. A change to how this amount is set therefore also changes which entities
		// appear.
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_11 = kwotaOkres;
		// The fixed amounts for each of the sections P_ID_2 to P_ID_9 come from the columns Kx0,
		// Kx1 and Kx2 of the entity row. Here x runs from B to I. KwotaA takes the first column,
		// KwotaB the second and KwotaC the third.
		XMLSprFinSk.PozycjaInformacjiDodatkowej pozycjaInformacjiDodatkowej = new XMLSprFinSk.PozycjaInformacjiDodatkowej();
		// Every section nests its three amounts the same way: the amounts object sits in RB of a
		// period object, and that period object becomes the section's Kwota.
		XMLSprFinSk.KwotaOkresInformacjiDodatkowej kwotaOkresInformacjiDodatkowej = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
		XMLSprFinSk.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej = new XMLSprFinSk.KwotaInformacjiDodatkowej();
		// For example, in P_ID_2, KB0 = 1,000, KB1 NULL and KB2 = 250 give KwotaA = 1,000, KwotaB
		// = 0 and KwotaC = 250. The zero defaults make each NULL column appear as 0 rather than be
		// left out.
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
		// The fixed amounts are set on the section before its user items and its "other" amount.
		// The section is stored into P_ID_2 only after all its parts are attached.
		pozycjaInformacjiDodatkowej.Kwota = kwotaOkresInformacjiDodatkowej;
		// These are the user-defined items for this section (Typ=2, P=0). The computed column is
		// the sum of both amounts, with NULL taken as 0. For example, Kwota1=100 and Kwota2=50
		// give Kwota=150, and Kwota1=100 with Kwota2 NULL gives 100. Rows where both amounts are
		// zero, or where the name is empty, are excluded. Lp keeps the items in the order the user
		// entered them.
		DataTable dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=2) AND (P=0) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
		// When rows exist, the list holds exactly one item for each returned row.
		if (dataTable.Rows.Count > 0)
		{
			List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej> pozycjeUzytkownika = new List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej>();
			// Rows are read in the Lp order set by the query, so the items appear in the statement
			// in that same order.
			for (int k = 0; k < dataTable.Rows.Count; k++)
			{
				XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownikaInformacjiDodatkowej = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();
				// The query only returns rows with a non-empty NazwaPozycji, so this cast always
				// receives a string.
				pozycjaUzytkownikaInformacjiDodatkowej.NazwaPozycji = (string)dataTable.Rows[k]["NazwaPozycji"];
				// Four new objects are created for each row, so items in the list never share
				// amounts or a legal basis with one another.
				XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.PodstawaPrawna podstawaPrawna = new XMLSprFinSk.PodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowej kwotaPozycji = new XMLSprFinSk.KwotaInformacjiDodatkowej();
				// "Kwota" resolves to the computed column "kwota" through DataTable's
				// case-insensitive column lookup. No stored column has that name, since the stored
				// ones are Kwota1 and Kwota2.
				kwotaPozycji.KwotaA = (decimal)dataTable.Rows[k]["Kwota"];
				// For example, Kwota1 = 100 and Kwota2 NULL give KwotaA = 100 from the computed
				// sum, KwotaB = 100 and KwotaC = 0. KwotaA always equals KwotaB plus KwotaC,
				// because the query adds the two amounts with NULL taken as 0.
				kwotaPozycji.KwotaB = default(decimal);
				kwotaPozycji.KwotaC = default(decimal);
				if (dataTable.Rows[k]["Kwota1"] != DBNull.Value)
				{
					kwotaPozycji.KwotaB = (decimal)dataTable.Rows[k]["Kwota1"];
				}
				if (dataTable.Rows[k]["Kwota2"] != DBNull.Value)
				{
					kwotaPozycji.KwotaC = (decimal)dataTable.Rows[k]["Kwota2"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaPozycji;
				// The article defaults to "0" when none is stored. Paragraph, point and letter are
				// set only when present and otherwise stay unset.
				podstawaPrawna.Art = "0";
				if (dataTable.Rows[k]["Artykul"] != DBNull.Value)
				{
					// The legal-basis columns are cast to string, so each must hold text whenever
					// it is not NULL. An empty string is copied as it is, because only NULL is
					// treated specially.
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
				// The legal basis and the three amounts sit together in RB of the period object,
				// and that period object becomes the item's Kwoty.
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
		// Without a matching row, Pozostale stays unset for this section, while the fixed amounts
		// and user items are kept.
		if (dataTable.Rows.Count > 0)
		{
			XMLSprFinSk.KwotaOkresInformacjiDodatkowej kwotaOkresPozostale = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
			XMLSprFinSk.KwotaInformacjiDodatkowej kwotaPozostale = new XMLSprFinSk.KwotaInformacjiDodatkowej();
			// KwotaA is again the sum of Kwota1 and Kwota2. KwotaB and KwotaC repeat the two
			// amounts individually.
			kwotaPozostale.KwotaA = (decimal)dataTable.Rows[0]["Kwota"];
			kwotaPozostale.KwotaB = default(decimal);
			kwotaPozostale.KwotaC = default(decimal);
			if (dataTable.Rows[0]["Kwota1"] != DBNull.Value)
			{
				kwotaPozostale.KwotaB = (decimal)dataTable.Rows[0]["Kwota1"];
			}
			if (dataTable.Rows[0]["Kwota2"] != DBNull.Value)
			{
				kwotaPozostale.KwotaC = (decimal)dataTable.Rows[0]["Kwota2"];
			}
			kwotaOkresPozostale.RB = kwotaPozostale;
			// A section ends with up to three parts. Kwota is always set, while PozycjaUzytkownika
			// and Pozostale are set only when their queries return rows.
			pozycjaInformacjiDodatkowej.Pozostale = kwotaOkresPozostale;
		}
		// P_ID_2 now holds references to this object tree. The variables are pointed at new
		// objects next, which leaves what P_ID_2 holds untouched.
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
		// P_ID_3 repeats the P_ID_2 pattern, using the row columns KC0 to KC2 and the fksSprFinU
		// rows of Typ=3.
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
		// The filters match those for P_ID_2: a non-zero sum, a non-empty name and Lp order, here
		// for Typ=3.
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=3) AND (P=0) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
		if (dataTable.Rows.Count > 0)
		{
			List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej> pozycjeUzytkownika = new List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej>();
			// Each section builds its own pozycjeUzytkownika list, so the user items of one
			// section never appear in another.
			for (int l = 0; l < dataTable.Rows.Count; l++)
			{
				XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownikaInformacjiDodatkowej = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();
				pozycjaUzytkownikaInformacjiDodatkowej.NazwaPozycji = (string)dataTable.Rows[l]["NazwaPozycji"];
				XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.PodstawaPrawna podstawaPrawna = new XMLSprFinSk.PodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowej kwotaPozycji = new XMLSprFinSk.KwotaInformacjiDodatkowej();
				kwotaPozycji.KwotaA = (decimal)dataTable.Rows[l]["Kwota"];
				kwotaPozycji.KwotaB = default(decimal);
				kwotaPozycji.KwotaC = default(decimal);
				if (dataTable.Rows[l]["Kwota1"] != DBNull.Value)
				{
					kwotaPozycji.KwotaB = (decimal)dataTable.Rows[l]["Kwota1"];
				}
				if (dataTable.Rows[l]["Kwota2"] != DBNull.Value)
				{
					kwotaPozycji.KwotaC = (decimal)dataTable.Rows[l]["Kwota2"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaPozycji;
				podstawaPrawna.Art = "0";
				if (dataTable.Rows[l]["Artykul"] != DBNull.Value)
				{
					podstawaPrawna.Art = (string)dataTable.Rows[l]["Artykul"];
				}
				if (dataTable.Rows[l]["Ustep"] != DBNull.Value)
				{
					podstawaPrawna.Ust = (string)dataTable.Rows[l]["Ustep"];
				}
				if (dataTable.Rows[l]["Punkt"] != DBNull.Value)
				{
					podstawaPrawna.Pkt = (string)dataTable.Rows[l]["Punkt"];
				}
				if (dataTable.Rows[l]["Litera"] != DBNull.Value)
				{
					podstawaPrawna.Lit = (string)dataTable.Rows[l]["Litera"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna.PodstawaPrawna = podstawaPrawna;
				kwotaOkresInformacjiDodatkowejZPodstawaPrawna.RB = kwotaInformacjiDodatkowejZPodstawaPrawna;
				pozycjaUzytkownikaInformacjiDodatkowej.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna;
				pozycjeUzytkownika.Add(pozycjaUzytkownikaInformacjiDodatkowej);
			}
			pozycjaInformacjiDodatkowej.PozycjaUzytkownika = pozycjeUzytkownika;
		}
		// Typ=3 with P=1 gives the "other" amount for P_ID_3, and as before only the first row is
		// read.
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=3) AND (P=1) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))");
		if (dataTable.Rows.Count > 0)
		{
			XMLSprFinSk.KwotaOkresInformacjiDodatkowej kwotaOkresPozostale = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
			XMLSprFinSk.KwotaInformacjiDodatkowej kwotaPozostale = new XMLSprFinSk.KwotaInformacjiDodatkowej();
			kwotaPozostale.KwotaA = (decimal)dataTable.Rows[0]["Kwota"];
			kwotaPozostale.KwotaB = default(decimal);
			kwotaPozostale.KwotaC = default(decimal);
			if (dataTable.Rows[0]["Kwota1"] != DBNull.Value)
			{
				kwotaPozostale.KwotaB = (decimal)dataTable.Rows[0]["Kwota1"];
			}
			if (dataTable.Rows[0]["Kwota2"] != DBNull.Value)
			{
				kwotaPozostale.KwotaC = (decimal)dataTable.Rows[0]["Kwota2"];
			}
			kwotaOkresPozostale.RB = kwotaPozostale;
			pozycjaInformacjiDodatkowej.Pozostale = kwotaOkresPozostale;
		}
		// P_ID_3 is complete here, and its objects are not touched again.
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_3 = pozycjaInformacjiDodatkowej;
		// P_ID_4 follows, using the columns KD0 to KD2 and the fksSprFinU rows of Typ=4.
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
		// Typ=4 rows whose amounts are all zero or NULL are excluded, so an item entered with no
		// amounts does not appear.
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=4) AND (P=0) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
		if (dataTable.Rows.Count > 0)
		{
			List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej> pozycjeUzytkownika = new List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej>();
			for (int m = 0; m < dataTable.Rows.Count; m++)
			{
				XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownikaInformacjiDodatkowej = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();
				pozycjaUzytkownikaInformacjiDodatkowej.NazwaPozycji = (string)dataTable.Rows[m]["NazwaPozycji"];
				XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.PodstawaPrawna podstawaPrawna = new XMLSprFinSk.PodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowej kwotaPozycji = new XMLSprFinSk.KwotaInformacjiDodatkowej();
				kwotaPozycji.KwotaA = (decimal)dataTable.Rows[m]["Kwota"];
				kwotaPozycji.KwotaB = default(decimal);
				kwotaPozycji.KwotaC = default(decimal);
				if (dataTable.Rows[m]["Kwota1"] != DBNull.Value)
				{
					kwotaPozycji.KwotaB = (decimal)dataTable.Rows[m]["Kwota1"];
				}
				if (dataTable.Rows[m]["Kwota2"] != DBNull.Value)
				{
					kwotaPozycji.KwotaC = (decimal)dataTable.Rows[m]["Kwota2"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaPozycji;
				podstawaPrawna.Art = "0";
				if (dataTable.Rows[m]["Artykul"] != DBNull.Value)
				{
					podstawaPrawna.Art = (string)dataTable.Rows[m]["Artykul"];
				}
				if (dataTable.Rows[m]["Ustep"] != DBNull.Value)
				{
					podstawaPrawna.Ust = (string)dataTable.Rows[m]["Ustep"];
				}
				if (dataTable.Rows[m]["Punkt"] != DBNull.Value)
				{
					podstawaPrawna.Pkt = (string)dataTable.Rows[m]["Punkt"];
				}
				if (dataTable.Rows[m]["Litera"] != DBNull.Value)
				{
					podstawaPrawna.Lit = (string)dataTable.Rows[m]["Litera"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna.PodstawaPrawna = podstawaPrawna;
				kwotaOkresInformacjiDodatkowejZPodstawaPrawna.RB = kwotaInformacjiDodatkowejZPodstawaPrawna;
				pozycjaUzytkownikaInformacjiDodatkowej.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna;
				pozycjeUzytkownika.Add(pozycjaUzytkownikaInformacjiDodatkowej);
			}
			pozycjaInformacjiDodatkowej.PozycjaUzytkownika = pozycjeUzytkownika;
		}
		// Typ=4 with P=1 gives the "other" amount for P_ID_4, first row only.
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=4) AND (P=1) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))");
		if (dataTable.Rows.Count > 0)
		{
			XMLSprFinSk.KwotaOkresInformacjiDodatkowej kwotaOkresPozostale = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
			XMLSprFinSk.KwotaInformacjiDodatkowej kwotaPozostale = new XMLSprFinSk.KwotaInformacjiDodatkowej();
			kwotaPozostale.KwotaA = (decimal)dataTable.Rows[0]["Kwota"];
			kwotaPozostale.KwotaB = default(decimal);
			kwotaPozostale.KwotaC = default(decimal);
			if (dataTable.Rows[0]["Kwota1"] != DBNull.Value)
			{
				kwotaPozostale.KwotaB = (decimal)dataTable.Rows[0]["Kwota1"];
			}
			if (dataTable.Rows[0]["Kwota2"] != DBNull.Value)
			{
				kwotaPozostale.KwotaC = (decimal)dataTable.Rows[0]["Kwota2"];
			}
			kwotaOkresPozostale.RB = kwotaPozostale;
			pozycjaInformacjiDodatkowej.Pozostale = kwotaOkresPozostale;
		}
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_4 = pozycjaInformacjiDodatkowej;
		// P_ID_5 uses the columns KE0 to KE2 and Typ=5.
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
		// The filter tests for non-zero, not positive, amounts. A named Typ=5 row with Kwota1 = 0
		// and Kwota2 NULL is excluded, while the same row with Kwota2 = -20 is kept.
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=5) AND (P=0) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
		if (dataTable.Rows.Count > 0)
		{
			List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej> pozycjeUzytkownika = new List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej>();
			for (int n = 0; n < dataTable.Rows.Count; n++)
			{
				XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownikaInformacjiDodatkowej = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();
				pozycjaUzytkownikaInformacjiDodatkowej.NazwaPozycji = (string)dataTable.Rows[n]["NazwaPozycji"];
				XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.PodstawaPrawna podstawaPrawna = new XMLSprFinSk.PodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowej kwotaPozycji = new XMLSprFinSk.KwotaInformacjiDodatkowej();
				kwotaPozycji.KwotaA = (decimal)dataTable.Rows[n]["Kwota"];
				kwotaPozycji.KwotaB = default(decimal);
				kwotaPozycji.KwotaC = default(decimal);
				if (dataTable.Rows[n]["Kwota1"] != DBNull.Value)
				{
					kwotaPozycji.KwotaB = (decimal)dataTable.Rows[n]["Kwota1"];
				}
				if (dataTable.Rows[n]["Kwota2"] != DBNull.Value)
				{
					kwotaPozycji.KwotaC = (decimal)dataTable.Rows[n]["Kwota2"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaPozycji;
				podstawaPrawna.Art = "0";
				if (dataTable.Rows[n]["Artykul"] != DBNull.Value)
				{
					podstawaPrawna.Art = (string)dataTable.Rows[n]["Artykul"];
				}
				if (dataTable.Rows[n]["Ustep"] != DBNull.Value)
				{
					podstawaPrawna.Ust = (string)dataTable.Rows[n]["Ustep"];
				}
				if (dataTable.Rows[n]["Punkt"] != DBNull.Value)
				{
					podstawaPrawna.Pkt = (string)dataTable.Rows[n]["Punkt"];
				}
				if (dataTable.Rows[n]["Litera"] != DBNull.Value)
				{
					podstawaPrawna.Lit = (string)dataTable.Rows[n]["Litera"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna.PodstawaPrawna = podstawaPrawna;
				kwotaOkresInformacjiDodatkowejZPodstawaPrawna.RB = kwotaInformacjiDodatkowejZPodstawaPrawna;
				pozycjaUzytkownikaInformacjiDodatkowej.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna;
				pozycjeUzytkownika.Add(pozycjaUzytkownikaInformacjiDodatkowej);
			}
			pozycjaInformacjiDodatkowej.PozycjaUzytkownika = pozycjeUzytkownika;
		}
		// Typ=5 with P=1 gives the "other" amount. No name is needed here, so rows without
		// NazwaPozycji are accepted.
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=5) AND (P=1) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))");
		if (dataTable.Rows.Count > 0)
		{
			XMLSprFinSk.KwotaOkresInformacjiDodatkowej kwotaOkresPozostale = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
			XMLSprFinSk.KwotaInformacjiDodatkowej kwotaPozostale = new XMLSprFinSk.KwotaInformacjiDodatkowej();
			kwotaPozostale.KwotaA = (decimal)dataTable.Rows[0]["Kwota"];
			kwotaPozostale.KwotaB = default(decimal);
			kwotaPozostale.KwotaC = default(decimal);
			if (dataTable.Rows[0]["Kwota1"] != DBNull.Value)
			{
				kwotaPozostale.KwotaB = (decimal)dataTable.Rows[0]["Kwota1"];
			}
			if (dataTable.Rows[0]["Kwota2"] != DBNull.Value)
			{
				kwotaPozostale.KwotaC = (decimal)dataTable.Rows[0]["Kwota2"];
			}
			kwotaOkresPozostale.RB = kwotaPozostale;
			pozycjaInformacjiDodatkowej.Pozostale = kwotaOkresPozostale;
		}
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_5 = pozycjaInformacjiDodatkowej;
		// P_ID_6 uses the columns KF0 to KF2 and Typ=6.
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
				XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownikaInformacjiDodatkowej = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();
				pozycjaUzytkownikaInformacjiDodatkowej.NazwaPozycji = (string)dataTable.Rows[k]["NazwaPozycji"];
				XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.PodstawaPrawna podstawaPrawna = new XMLSprFinSk.PodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowej kwotaPozycji = new XMLSprFinSk.KwotaInformacjiDodatkowej();
				kwotaPozycji.KwotaA = (decimal)dataTable.Rows[k]["Kwota"];
				kwotaPozycji.KwotaB = default(decimal);
				kwotaPozycji.KwotaC = default(decimal);
				if (dataTable.Rows[k]["Kwota1"] != DBNull.Value)
				{
					kwotaPozycji.KwotaB = (decimal)dataTable.Rows[k]["Kwota1"];
				}
				if (dataTable.Rows[k]["Kwota2"] != DBNull.Value)
				{
					kwotaPozycji.KwotaC = (decimal)dataTable.Rows[k]["Kwota2"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaPozycji;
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
			pozycjaInformacjiDodatkowej.PozycjaUzytkownika = pozycjeUzytkownika;
		}
		// Typ=6 with P=1 gives the "other" amount for P_ID_6, first row only.
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=6) AND (P=1) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))");
		if (dataTable.Rows.Count > 0)
		{
			XMLSprFinSk.KwotaOkresInformacjiDodatkowej kwotaOkresPozostale = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
			XMLSprFinSk.KwotaInformacjiDodatkowej kwotaPozostale = new XMLSprFinSk.KwotaInformacjiDodatkowej();
			kwotaPozostale.KwotaA = (decimal)dataTable.Rows[0]["Kwota"];
			kwotaPozostale.KwotaB = default(decimal);
			kwotaPozostale.KwotaC = default(decimal);
			if (dataTable.Rows[0]["Kwota1"] != DBNull.Value)
			{
				kwotaPozostale.KwotaB = (decimal)dataTable.Rows[0]["Kwota1"];
			}
			if (dataTable.Rows[0]["Kwota2"] != DBNull.Value)
			{
				kwotaPozostale.KwotaC = (decimal)dataTable.Rows[0]["Kwota2"];
			}
			kwotaOkresPozostale.RB = kwotaPozostale;
			pozycjaInformacjiDodatkowej.Pozostale = kwotaOkresPozostale;
		}
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_6 = pozycjaInformacjiDodatkowej;
		// P_ID_7 uses KG0 to KG2 and Typ=7. It is the last section in the common shape before
		// P_ID_8.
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
				XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownikaInformacjiDodatkowej = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();
				pozycjaUzytkownikaInformacjiDodatkowej.NazwaPozycji = (string)dataTable.Rows[k]["NazwaPozycji"];
				XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.PodstawaPrawna podstawaPrawna = new XMLSprFinSk.PodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowej kwotaPozycji = new XMLSprFinSk.KwotaInformacjiDodatkowej();
				kwotaPozycji.KwotaA = (decimal)dataTable.Rows[k]["Kwota"];
				kwotaPozycji.KwotaB = default(decimal);
				kwotaPozycji.KwotaC = default(decimal);
				if (dataTable.Rows[k]["Kwota1"] != DBNull.Value)
				{
					kwotaPozycji.KwotaB = (decimal)dataTable.Rows[k]["Kwota1"];
				}
				if (dataTable.Rows[k]["Kwota2"] != DBNull.Value)
				{
					kwotaPozycji.KwotaC = (decimal)dataTable.Rows[k]["Kwota2"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaPozycji;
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
			pozycjaInformacjiDodatkowej.PozycjaUzytkownika = pozycjeUzytkownika;
		}
		// Typ=7 with P=1 gives the "other" amount for P_ID_7, first row only.
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=7) AND (P=1) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))");
		if (dataTable.Rows.Count > 0)
		{
			XMLSprFinSk.KwotaOkresInformacjiDodatkowej kwotaOkresPozostale = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
			XMLSprFinSk.KwotaInformacjiDodatkowej kwotaPozostale = new XMLSprFinSk.KwotaInformacjiDodatkowej();
			kwotaPozostale.KwotaA = (decimal)dataTable.Rows[0]["Kwota"];
			kwotaPozostale.KwotaB = default(decimal);
			kwotaPozostale.KwotaC = default(decimal);
			if (dataTable.Rows[0]["Kwota1"] != DBNull.Value)
			{
				kwotaPozostale.KwotaB = (decimal)dataTable.Rows[0]["Kwota1"];
			}
			if (dataTable.Rows[0]["Kwota2"] != DBNull.Value)
			{
				kwotaPozostale.KwotaC = (decimal)dataTable.Rows[0]["Kwota2"];
			}
			kwotaOkresPozostale.RB = kwotaPozostale;
			pozycjaInformacjiDodatkowej.Pozostale = kwotaOkresPozostale;
		}
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_7 = pozycjaInformacjiDodatkowej;
		// P_ID_8 has its own shape. Its user items carry no legal basis, the item name sits on the
		// amount object itself, and there is no P=1 "other" amount for it.
		XMLSprFinSk.PozycjaInformacjiDodatkowej2 pozycjaInformacjiDodatkowej2 = new XMLSprFinSk.PozycjaInformacjiDodatkowej2();
		// The fixed amounts for P_ID_8 come from KH0 to KH2. The object initializer sets the same
		// zero defaults that the other sections set with separate statements.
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
		// The fixed amounts are attached through Kwota, the same property name the common sections
		// use.
		pozycjaInformacjiDodatkowej2.Kwota = kwotaOkresInformacjiDodatkowej;
		dataTable = new DataTable();
		// The user items for P_ID_8 use the same filters as the other sections: Typ=8, a non-zero
		// sum, a non-empty name and Lp order.
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=8) AND (P=0) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
		if (dataTable.Rows.Count > 0)
		{
			// This list holds KwotaOkresUzytkownikaInformacjiDodatkowej items, a different type
			// from the PozycjaUzytkownikaInformacjiDodatkowej used in the other sections. The
			// loops of those sections cannot be copied here unchanged.
			List<XMLSprFinSk.KwotaOkresUzytkownikaInformacjiDodatkowej> kwotyOkresUzytkownika = new List<XMLSprFinSk.KwotaOkresUzytkownikaInformacjiDodatkowej>();
			for (int k = 0; k < dataTable.Rows.Count; k++)
			{
				XMLSprFinSk.KwotaOkresUzytkownikaInformacjiDodatkowej kwotaOkresUzytkownikaInformacjiDodatkowej = new XMLSprFinSk.KwotaOkresUzytkownikaInformacjiDodatkowej();
				kwotaOkresUzytkownikaInformacjiDodatkowej.NazwaPozycji = (string)dataTable.Rows[k]["NazwaPozycji"];
				// A new amount object is needed for every row. Otherwise every item in the list
				// would point to the last row's amounts.
				kwotaOkresInformacjiDodatkowej = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
				// The object created here is replaced at once by the next line. Only the second
				// object is filled and stored.
				XMLSprFinSk.KwotaInformacjiDodatkowej kwotaPozycji = new XMLSprFinSk.KwotaInformacjiDodatkowej();
				kwotaPozycji = new XMLSprFinSk.KwotaInformacjiDodatkowej();
				// For example, Kwota1 = 40 and Kwota2 = 60 give KwotaA = 100, KwotaB = 40 and
				// KwotaC = 60, the same split as in the other sections.
				kwotaPozycji.KwotaA = (decimal)dataTable.Rows[k]["Kwota"];
				kwotaPozycji.KwotaB = default(decimal);
				kwotaPozycji.KwotaC = default(decimal);
				if (dataTable.Rows[k]["Kwota1"] != DBNull.Value)
				{
					kwotaPozycji.KwotaB = (decimal)dataTable.Rows[k]["Kwota1"];
				}
				if (dataTable.Rows[k]["Kwota2"] != DBNull.Value)
				{
					kwotaPozycji.KwotaC = (decimal)dataTable.Rows[k]["Kwota2"];
				}
				kwotaOkresInformacjiDodatkowej.RB = kwotaPozycji;
				// Each item carries only its name and amounts. Unlike the items of the other
				// sections, it has no legal basis to fill.
				kwotaOkresUzytkownikaInformacjiDodatkowej.Kwoty = kwotaOkresInformacjiDodatkowej;
				kwotyOkresUzytkownika.Add(kwotaOkresUzytkownikaInformacjiDodatkowej);
			}
			// When no Typ=8 item passes the filter, PozycjaUzytkownika of P_ID_8 stays unset and
			// only the fixed amounts are written.
			pozycjaInformacjiDodatkowej2.PozycjaUzytkownika = kwotyOkresUzytkownika;
		}
		// P_ID_8 is built as PozycjaInformacjiDodatkowej2, so the P_ID_9 code below returns to the
		// common section variable with a new object.
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_8 = pozycjaInformacjiDodatkowej2;

		// P_ID_9 returns to the common shape, with the columns KI0 to KI2, the Typ=9 user items
		// and the Typ=9 "other" amount.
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
				XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownikaInformacjiDodatkowej = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();
				pozycjaUzytkownikaInformacjiDodatkowej.NazwaPozycji = (string)dataTable.Rows[k]["NazwaPozycji"];
				XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
				XMLSprFinSk.PodstawaPrawna podstawaPrawna = new XMLSprFinSk.PodstawaPrawna();
				XMLSprFinSk.KwotaInformacjiDodatkowej kwotaPozycji = new XMLSprFinSk.KwotaInformacjiDodatkowej();
				kwotaPozycji.KwotaA = (decimal)dataTable.Rows[k]["Kwota"];
				kwotaPozycji.KwotaB = default(decimal);
				kwotaPozycji.KwotaC = default(decimal);
				if (dataTable.Rows[k]["Kwota1"] != DBNull.Value)
				{
					kwotaPozycji.KwotaB = (decimal)dataTable.Rows[k]["Kwota1"];
				}
				if (dataTable.Rows[k]["Kwota2"] != DBNull.Value)
				{
					kwotaPozycji.KwotaC = (decimal)dataTable.Rows[k]["Kwota2"];
				}
				kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaPozycji;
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
			pozycjaInformacjiDodatkowej.PozycjaUzytkownika = pozycjeUzytkownika;
		}
		// Typ=9 with P=1 gives the "other" amount for P_ID_9, first row only.
		dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n            WHERE (Typ=9) AND (P=1) AND (ID_fksSprFinS={(int)dataRowView["ID"]}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))");
		if (dataTable.Rows.Count > 0)
		{
			XMLSprFinSk.KwotaOkresInformacjiDodatkowej kwotaOkresPozostale = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
			XMLSprFinSk.KwotaInformacjiDodatkowej kwotaPozostale = new XMLSprFinSk.KwotaInformacjiDodatkowej();
			kwotaPozostale.KwotaA = (decimal)dataTable.Rows[0]["Kwota"];
			kwotaPozostale.KwotaB = default(decimal);
			kwotaPozostale.KwotaC = default(decimal);
			if (dataTable.Rows[0]["Kwota1"] != DBNull.Value)
			{
				kwotaPozostale.KwotaB = (decimal)dataTable.Rows[0]["Kwota1"];
			}
			if (dataTable.Rows[0]["Kwota2"] != DBNull.Value)
			{
				kwotaPozostale.KwotaC = (decimal)dataTable.Rows[0]["Kwota2"];
			}
			kwotaOkresPozostale.RB = kwotaPozostale;
			pozycjaInformacjiDodatkowej.Pozostale = kwotaOkresPozostale;
		}
		// At this point all eleven sections, P_ID_1 to P_ID_11, are set, each with its own
		// objects.
		informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_9 = pozycjaInformacjiDodatkowej;
		// The tax information is attached before the keep check, so the entity is complete when it
		// is added. A dropped entity is still built in full, database queries included, and then
		// discarded.
		dodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego = informacjaDodatkowaDotyczacaPodatkuDochodowego;

		// An entity enters the final list only when P_ID_1 or P_ID_11 is non-zero. This check
		// applies even in print preview, so an entity with attachments but both of those amounts
		// at zero is dropped.
		if (informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_1.RB != 0m || informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_11.RB != default(decimal))
		{
			// For example, P_ID_1 = 0 and P_ID_11 = 500 keep the entity. P_ID_1 = 0 and P_ID_11 =
			// 0 drop it, even when its P_ID_2 to P_ID_10 sections hold non-zero amounts.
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
