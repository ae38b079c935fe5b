/*
 * Handles the grid and popup-menu events of a form that lists records from tblRejestrVAT through
 * the binding source bs and the grid dgMain. Most actions read the current row from bs.Current or
 * walk dgMain.SelectedRows, then either run SQL directly or open another form. After a data
 * change, LoadData reloads the grid. Selection changes keep the KSeF preview control ucSzczegoly
 * in sync, using _idPodgladuKSeF as a cache of the declaration it shows. Creating a warehouse
 * receipt can prefill its item list from the invoice XML stored in tblDeklaracje.
 */
using gnCommonControls;
using lanroVio;
using KSEF20;
using Microsoft.Data.SqlClient;
using MimeKit;
using MimeKit.Text;
using PdfiumViewer;
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Mail;
using System.Net.Mime;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TorsaTec;
using ElteTec.Properties;


namespace TorsaTec
{
	public partial class F_RejestrVATkp: Form
	{
		/// <summary>
		/// Flips the FK export flag on every selected row, then reloads the grid and returns to the
		/// row that was current.
		/// </summary>
		private void mnuPopUp_ZaznaczJakoWyeksp_Click(object sender, EventArgs e)
		{
			if (bs.Current == null)
				return;

			if (MessageBox.Show("Czy chcesz zmienić znacznik eksportu do FK dla zaznaczonych?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				int OldPos;
				
				// The position to restore comes from the current row, not from the selection, so
				// it is saved before any update runs.
				OldPos = (int)((DataRowView)bs.Current)["ID"];

				for (int i = 0; i < dgMain.SelectedRows.Count; i++)
				{
					// One UPDATE per selected row. ~FK inverts the stored value instead of setting
					// it, so rows with mixed flags each flip individually, and running the command
					// twice restores the original state.
					lanroVio.CommonInfo.ExecuteNonQuerySQL("UPDATE tblRejestrVAT SET FK=~FK WHERE ID_RejestrP=" + ((int)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID"]).ToString());
				}

				// The reload happens once, after all updates, so the grid shows the new flags.
				LoadData(OldPos, true);
			}
		}

		private void mnuPopUp_PokazWizualizacjeKSEF_Click(object sender, EventArgs e)
		{
			DrukujWizualizacjeKSeF();
		}

		/// <summary>
		/// Writes the stored KSeF XML to a temp file with a GUID in its name and opens it in
		/// F_XMLView as an MDI child.
		/// </summary>
		private void mnuPopUp_PokazKSEFXML_Click(object sender, EventArgs e)
		{
			if (bs.Current != null)
			{
				if (((DataRowView)bs.Current)["ID_Deklaracji"] != DBNull.Value)
				{
					// zapisz xml do pliku tymczasowego, otwórz w podglądzie XML
					string TempFileName = Path.Combine(Path.GetTempPath(), "FaKSEF_" + Guid.NewGuid().ToString() + ".xml");
					// A null or non-string result becomes an empty string, so the empty check
					// below also covers a missing tblDeklaracje row.
					string DekData = lanroVio.CommonInfo.ReturnSingleValueFromSQL(
						String.Format("SELECT Zawartosc FROM tblDeklaracje WHERE ID={0}", ((DataRowView)bs.Current)["ID_Deklaracji"])) as string ?? string.Empty;
					if (DekData != string.Empty)
					{
						try
						{
							File.WriteAllText(TempFileName, DekData, Encoding.UTF8);

							// Any viewer that is already open is closed first, so only one XML
							// viewer exists at a time.
							var openedForm = lanroVio.CommonInfo.FindFormOpen<F_XMLView>();
							if (openedForm != null)
								openedForm.Close();
							var frm = new F_XMLView(TempFileName, false)
							{
								MdiParent = this.MdiParent,
							};
							frm.Show();
						}
						catch (Exception xp)
						{
							MessageBox.Show("Błąd: " + xp.Message, "Błąd");
						}
					}
					else
					{
						sellaVex.MsgBox.Show("Brak danych XML faktury KSeF w bazie danych dla tej pozycji");
					}
				}
			}
		}

		/// <summary>
		/// Colours cells. The payment-due cell turns light pink when Wymagalny is true. The overdue
		/// cell turns tomato when its value is above zero. The remaining-amount cell is always mint
		/// cream.
		/// </summary>
		private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.ColumnIndex == dgcTerminZaplaty.Index)
			{
				var Wymag = false;
				// A DBNull Wymagalny counts as false, so the cell keeps its default colour.
				if (((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Wymagalny"] != DBNull.Value)
					Wymag = Convert.ToBoolean(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Wymagalny"]);
				if (Wymag)
				{
					e.CellStyle.BackColor = Color.LightPink;
					e.CellStyle.SelectionBackColor = Color.LightPink;
				}
			}
			else
				if (e.RowIndex >= 0 && e.ColumnIndex == dgcPrzeterminowane.Index)
			{
				// A DBNull value, zero or a negative number leaves the default background.
				if (e.Value != DBNull.Value && Convert.ToInt32(e.Value) > 0)
				{
					e.CellStyle.BackColor = Color.Tomato;
				}
			}
			else
				if (e.RowIndex >= 0 && e.ColumnIndex == dgcPozostalo.Index)
			{
				e.CellStyle.BackColor = Color.MintCream;
			}
		}

		private void dgMain_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			lanroVio.CommonInfo.DataGridSetColSortProgrammaticMode(ref dgMain);
		}

		private void dgMain_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Stores the column returned by DataGridGetSortedColumn under "SortedColumn" in the
			// form settings each time a header is clicked.
			frmSettings.SetSettingValue("SortedColumn", lanroVio.CommonInfo.DataGridGetSortedColumn(ref dgMain, e.ColumnIndex));
		}

		/// <summary>
		/// Refreshes the preview first, then shows the sum of Pozostalo over the selected rows. The
		/// sum appears only when more than one row is selected and cbPokaz is past its first item.
		/// For example, selected rows of 100.00 and -25.50 give 74.50, formatted as N2.
		/// </summary>
		private void dgMain_SelectionChanged(object sender, EventArgs e)
		{
			OdswiezPodgladKSeF();

			if (dgMain.SelectedRows.Count > 1 && cbPokaz.SelectedIndex > 0)
			{
				lblSaldo.Visible = true;
				tbSaldo.Visible = true;
				decimal Saldo;

				Saldo = 0;
				for (int i = 0; i < dgMain.SelectedRows.Count; i++)
				{
					// Rows without a bound item are skipped, so they add nothing to the sum.
					if (dgMain.SelectedRows[i].DataBoundItem != null)
					{
						DataRowView drv;

						drv = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
						Saldo = Saldo + (decimal)drv["Pozostalo"];
					}
				}
				tbSaldo.Text = Saldo.ToString("N2");
			}
			else
			{
				lblSaldo.Visible = false;
				tbSaldo.Visible = false;
			}
		}

		/// <summary>
		/// Loads the current row's KSeF invoice into ucSzczegoly and skips the database read when
		/// the same declaration is already shown.
		/// </summary>
		private void OdswiezPodgladKSeF()
		{
			var currentRow = dgMain.CurrentRow?.DataBoundItem as DataRowView;

			// The view is cleared and the cache reset when there is no current row, the table has
			// no ID_Deklaracji column, or the value is DBNull.
			if (currentRow == null ||
				!currentRow.Row.Table.Columns.Contains("ID_Deklaracji") ||
				currentRow["ID_Deklaracji"] == DBNull.Value)
			{
				_idPodgladuKSeF = null;
				ucSzczegoly.Clear();
				return;
			}

			var idDeklaracji = Convert.ToInt32(currentRow["ID_Deklaracji"]);

			if (_idPodgladuKSeF.HasValue && _idPodgladuKSeF.Value == idDeklaracji)
				return;

			// The cache is reset before loading and set only after LoadInvoice returns, so an
			// exception there leaves it null and the next selection tries again.
			_idPodgladuKSeF = null;

			ucSzczegoly.Clear();

			var daneXml = lanroVio.CommonInfo.ReturnSingleValueFromSQL(
				$"SELECT Zawartosc FROM tblDeklaracje WHERE ID={idDeklaracji}") as string;

			ucSzczegoly.LoadInvoice(daneXml);
			_idPodgladuKSeF = idDeklaracji;
		}

		private void mnuPopUp_WyeksportujPrzelewTradycyjny_Click(object sender, EventArgs e)
		{
			AddSelectedToBankTransfer(false);
		}

		private void mnuPopUp_WyeksportujPrzelewPP_Click(object sender, EventArgs e)
		{
			AddSelectedToBankTransfer(true);
		}

		private void tscbWaluta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Typed text that matches no list item is cleared when the combo box is validated.
			if (tscbWaluta.ComboBox.SelectedIndex == -1)
				tscbWaluta.ComboBox.Text = string.Empty;
		}

		private void tscbWaluta_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode== Keys.Return)
				LoadData(-1, false);
		}

		private void tscbWaluta_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only reacts while the control has focus, so changing the selection from code does
			// not trigger a reload.
			if(tscbWaluta.Focused)
				LoadData(-1, false);
		}

		private void cbPokaz_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Same focus guard as the currency combo box, but this handler passes true as the
			// second LoadData argument.
			if(cbPokaz.Focused)
				LoadData(-1, true);
		}

		/// <summary>
		/// The transfer items need a non-empty kontoZ. The XML item needs a current row with a
		/// declaration. The visualization item is also enabled for any multi-row selection.
		/// </summary>
		private void mnuPopUp_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			var dr = bs.Current as DataRowView;
			mnuPopUp_WyeksportujPrzelewPP.Enabled = kontoZ != String.Empty;
			mnuPopUp_WyeksportujPrzelewTradycyjny.Enabled = kontoZ != String.Empty;
			mnuPopUp_PokazKSEFXML.Enabled = (dr != null && dr["ID_Deklaracji"] != DBNull.Value);
			mnuPopUp_PokazWizualizacjeKSEF.Enabled = dgMain.SelectedRows.Count > 1 || (dr != null && dr["ID_Deklaracji"] != DBNull.Value);
		}

		private void mnuPopUp_ZmienBank_Click(object sender, EventArgs e)
		{
			WyborBanku();
		}

		private void btnPrint_MouseHover(object sender, EventArgs e)
		{
			btnPrint.ShowDropDown();
		}

		private void btnPrint_RejZak_Click(object sender, EventArgs e)
		{
			PrintIt(PrintOpt.RejZak);
		}

		private void btnPrint_ObrKontr_Click(object sender, EventArgs e)
		{
			PrintIt(PrintOpt.ObrKontr);
		}

		private void btnPrint_PlatnosciWOkresie_Click(object sender, EventArgs e)
		{
			PrintIt(PrintOpt.ZestPlatTermin);
		}

		private void mnuPopUp_PokazZalaczoneObrazy_Click(object sender, EventArgs e)
		{
			if (dgMain.CurrentRow != null)
			{
				// Without an image database, only a splash message is shown on a separate thread
				// and no viewer opens.
				if (imgDatabase.Equals(string.Empty))
				{
					new Thread(lanroVio.SplashInfoThread.DoWork).Start("Brak zdefiniowanej bazy dla przechowywania obrazów / PDF");
				}
				else
				{
					DataRowView drv = (DataRowView)dgMain.CurrentRow.DataBoundItem;
					using (F_PodgladDok frm = new F_PodgladDok(imgDatabase, (int)drv["ID"], "RejestrP", F_PodgladDok.OperRights.All))
					{
						frm.ShowDialog();
					}
				}
			}
		}

		private void mnuPopUp_Przekaz_Click(object sender, EventArgs e)
		{
		}

		private void mnuPopUp_Historia_Click(object sender, EventArgs e)
		{
		}

		private void btnSaveColumnOrder_ButtonClick(object sender, EventArgs e)
		{
		}

		private void btnEdit_ButtonClick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Creates a warehouse receipt linked to the current record. It refuses when tblDokMag
		/// already has a document for this ID_RejestrP. It also refuses when four F_DokMagSzcz
		/// windows are already open.
		/// </summary>
		private void mnuPopUp_StworzPZ_Click(object sender, EventArgs e)
		{
			// idTemplate is used as the divisor when an invoice line has no quantity P_8B.
			int idTemplate = 1;

			if (bs.Current == null)
				return;

			// sprawdź czy dokument magazynowy jest już wystawiony
			DataTable dt = new DataTable();

			lanroVio.CommonInfo.OpenSQLDataTable(String.Format("select ID, Nr_Mag, NrDokum, DataWystawienia from tblDokMag where ID_RejestrP={0}", ((int)((DataRowView)bs.Current)["ID"])), out dt);
			if (dt.Rows.Count > 0)
			{
				MessageBox.Show(String.Format("Dla tego dokumentu magazynowego już istnieje dokument magazynowy o numerze {0} z dnia {1}", dt.Rows[0]["NrDokum"], ((DateTime)dt.Rows[0]["DataWystawienia"]).ToString("d")));
				return;
			}

			// sprawdź czy nie ma juz otwartych 4 szczegółów dokumentów magazynowych
			int ox = 0;

			foreach (var ff in MdiChildren)
			{
				// Counting matches on Name. The names assigned further down contain F_DokMagSzcz
				// plus a GUID, so each window opened here is counted.
				if (ff.Name.Contains("F_DokMagSzcz"))
					ox++;
			}
			if (ox < 4)
			{
				// jeżeli dokument jest powstały z faktury KSeF to przygotuj wstępną listę pozycji na podstawie tego pliku
				DataTable dtPos = new DataTable();
				DataColumn dcp;
				KSEF20.Faktura_v3 FA;
				string ks;
				string xdek;

				dcp = new DataColumn("Lp", typeof(short));
				dtPos.Columns.Add(dcp);
				dcp = new DataColumn("WK", typeof(short));
				dtPos.Columns.Add(dcp);
				dcp = new DataColumn("Indeks", typeof(string));
				dtPos.Columns.Add(dcp);
				dcp = new DataColumn("Ilosc", typeof(decimal));
				dtPos.Columns.Add(dcp);
				dcp = new DataColumn("IloscKlienta", typeof(decimal));
				dtPos.Columns.Add(dcp);
				dcp = new DataColumn("IndeksKlienta", typeof(string));
				dtPos.Columns.Add(dcp);
				dcp = new DataColumn("CenaDok", typeof(decimal));
				dtPos.Columns.Add(dcp);
				dcp = new DataColumn("CenaDokKlienta", typeof(decimal));
				dtPos.Columns.Add(dcp);
				dcp = new DataColumn("CenaEwid", typeof(decimal));
				dtPos.Columns.Add(dcp);
				dcp = new DataColumn("Upust", typeof(decimal));
				dtPos.Columns.Add(dcp);
				dcp = new DataColumn("VAT", typeof(decimal));
				dtPos.Columns.Add(dcp);
				dcp = new DataColumn("Nazwa", typeof(string));
				dtPos.Columns.Add(dcp);
				dcp = new DataColumn("NazwaKlienta", typeof(string));
				dtPos.Columns.Add(dcp);
				dcp = new DataColumn("JM", typeof(string));
				dtPos.Columns.Add(dcp);
				dcp = new DataColumn("Licznik", typeof(decimal));
				dtPos.Columns.Add(dcp);
				dcp = new DataColumn("Mianownik", typeof(decimal));
				dtPos.Columns.Add(dcp);
				// Item rows are filled only when the record has a KSeF declaration. Otherwise the
				// new window receives an empty dtPos with this schema.
				if (((DataRowView)bs.Current)["ID_Deklaracji"] != DBNull.Value)
				{
					xdek = lanroVio.CommonInfo.ReturnSingleValueFromSQL(
						String.Format("SELECT Zawartosc FROM tblDeklaracje WHERE ID={0}", Convert.ToInt32(((DataRowView)bs.Current)["ID_Deklaracji"]))) as string ?? string.Empty;
					ks = xdek;
					StringReader strr = new StringReader(ks);
					var xml_ser = new lanroVio.XmlSerializer<KSEF20.Faktura_v3>();

					try
					{
						// When deserialization or a line fails, a message is shown and the code
						// still continues to warehouse selection, passing any rows added before
						// the error.
						FA = (KSEF20.Faktura_v3)xml_ser.Deserialize(strr);
						for (int i = 0; i < FA.Fa.FaWiersz.Count; i++)
						{
							KSEF20.TFaWiersz FW = FA.Fa.FaWiersz[i];
							DataRow dr;

							dr = dtPos.NewRow();
							// "LP" resolves to the column "Lp" because DataTable column lookup
							// ignores case when no two columns differ only by case.
							dr["LP"] = FW.NrWierszaFa;
							dr["IndeksKlienta"] = FW.Indeks;
							dr["Nazwa"] = FW.P_7;
							dr["NazwaKlienta"] = FW.P_7;
							dr["JM"] = FW.P_8A;
							dr["Ilosc"] = FW.P_8B;
							dr["IloscKlienta"] = FW.P_8B;
							// With neither P_9A nor P_9B set, the price is P_11 divided by P_8B.
							// For example, P_11 = 120 and P_8B = 4 give 30. Otherwise P_9A is used
							// when present, or else P_9B is converted by CalculateNetValue with
							// the P_12 rate.
							if (FW.P_9A.HasValue == false && FW.P_9B.HasValue == false)
							{
								dr["CenaDok"] = FW.P_11 / (FW.P_8B == null ? idTemplate : FW.P_8B);
							}
							else
							{
								dr["CenaDok"] = FW.P_9A.HasValue == true ? FW.P_9A : lanroVio.CommonInfo.CalculateNetValue(Convert.ToDecimal(FW.P_9B), FW.P_12, false);
							}
							// The customer-side price starts equal to the document price.
							dr["CenaDokKlienta"] = dr["CenaDok"];
							dr["VAT"] = FW.P_12;
							dtPos.Rows.Add(dr);
						}
					}
					catch (Exception xp)
					{
						MessageBox.Show("Błąd odczytu pozycji faktury KSeF: " + xp.Message, "Błąd");
					}
				}
				using (F_DokMag_WybierzKod fdmwy = new F_DokMag_WybierzKod("1", "F_RejestrVATkp"))
				{
					if (fdmwy.ShowDialog() == DialogResult.OK)
					{
						var frm = new ElteTec.F_DokMagSzcz(fdmwy.CurrNrMag, fdmwy.CurrKodDok,
							tscbOkresSpraw.Text, -1, ElteTec.F_DokMagSzcz.TypTworzeniaDok.rejestrZakupu)
						{
							Name = string.Format("{0}_{1}", nameof(ElteTec.F_DokMagSzcz), System.Guid.NewGuid().ToString()),
							Text = string.Format("{0} - magazyn: {1} kod: {2}", "Przychód", fdmwy.CurrNrMag, fdmwy.CurrKodDok),
							SetID_RejestrVAT = (int)((DataRowView)bs.Current)["ID"],
							MdiParent = MdiParent,
							ListaPozycji = dtPos,
						};
						frm.Show();
					}
				}
			}
			else
			{
				MessageBox.Show("Możesz otworzyć maksymalnie 4 okna dokumentów", "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void ucSzczegoly_Load(object sender, EventArgs e)
		{

		}

		protected override void Dispose(bool disposing)
		{
			// Releases designer components only on an explicit dispose, then lets the base Form
			// release its own resources.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
