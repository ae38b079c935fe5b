/*
 * Recalculates the stored KwotaOpGosp amount of accounting documents for one unit (JK), year
 * (RokObr) and reporting period (OkrSpr). The constructor fixes the unit and year, falling back to
 * context values. Shown displays the unit name and fills the period list with periods inside the
 * year, preselecting the given period. SaveData, run by the button or the Save accelerator, reads
 * per-document totals in one query, then writes one amount per document with a separate UPDATE
 * each, and closes the form with OK.
 */
using System;
using System.Windows.Forms;
using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;
using gnCommonControls;

namespace SYRORIX
{
	public partial class F_UstawKwoteOpGosp : Form
	{
		/// <summary>
		/// Rows bound to cbOkresySpraw in Shown; its Symbol column supplies both the text and the
		/// value that SaveData reads back.
		/// </summary>
		private DataTable dtOkresySpraw = new DataTable();
		private string _OkrSpr = CommonInfo.CurrentStringContext;
		private readonly string _RokObr = CommonInfo.CurrentStringContext2;
		private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Any argument equal to -1 or an empty string keeps the context default set by the field
        /// initializer.
        /// </summary>
        public F_UstawKwoteOpGosp(short JK, string RokObr, string OkrSpr)
		{
			InitializeComponent();
			if (JK != -1)
			{
				_JK = JK;
			}
            if (RokObr != string.Empty)
            {
                _RokObr = RokObr;
            }
            if (OkrSpr != string.Empty)
            {
                _OkrSpr = OkrSpr;
            }
        }

		private void SaveData()
		{
			try
			{
				if (cbOkresySpraw.SelectedItem ==null)
				{
					MessageBox.Show("Nie wybrano okresu sprawozdawczego", "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				// ValueMember is Symbol, so this is the period symbol; a non-string value becomes
				// an empty string.
				_OkrSpr = (cbOkresySpraw.SelectedValue as string) ?? string.Empty;

				if (MessageBox.Show("Czy na pewno chcesz przeliczyć kwoty operacji gospodarczych w okresie " + cbOkresySpraw.Text + " ?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					String sql0 = string.Empty;
					// When checked, rows on accounts whose number begins with 4 are left out of
					// both totals.
					if(chbPominCzwórki.Checked)
                    {
						sql0 = " AND k.Konto NOT LIKE '4%'";
                    }

					String sql1 = string.Empty;
                    if (chbTylkoNiezatw.Checked)
                    {
                        sql1 = " AND (p.DataZatw IS NULL) ";
                    }

                    // Subquery A sums each document's rows into Wn (Strona=1) and Ma (Strona=0),
                    // counting NULL amounts as 0. Subquery B sums only rows of documents with a
                    // UID_fktRejestr, rows with a UID_ROR, and accounts with Rozrachunki 2 or 3.
                    // The LEFT JOIN keeps documents that have no such rows, with a NULL
                    // KwotaFaktury. Single quotes in the year and period are doubled before
                    // insertion.
                    String sql = $"SELECT a.uid, A.nRdOW, A.Wn, a.Ma, b.KwotaFaktury FROM\r\n" +
                    $"(\r\n" +
                    $"SELECT d.UID,d.NrDow, SUM(CASE WHEN ds.Strona=1 THEN ISNULL(ds.Kwota,0) ELSE 0 END) AS Wn,\r\n" +
                    $"\t   SUM(CASE WHEN ds.Strona=0 THEN ISNULL(ds.Kwota,0) ELSE 0 END) AS Ma\r\n" +
                    $"FROM fktPaczki  p\r\n" +
                    $"INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki\r\n" +
                    $"INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs\r\n" +
                    $"INNER JOIN fktPlanKont k on k.UID=ds.UID_fktPlanKont\r\n"+
                    $"WHERE (p.JK = {_JK})  \r\n" +
                    $" {sql1}  AND (p.BO = 0)  AND (k.Sprawozd = 0)\r\n" +
                    $"            AND (k.RokObr = '{_RokObr?.Replace("'", "''")}') AND p.OkrSpr='{_OkrSpr?.Replace("'", "''")}'\r\n" +
                    $"			{sql0}\r\n" +
                    $"GROUP BY d.UID, d.NrDow\r\n" +
                    $") A\r\n" +
                    $"LEFT JOIN\r\n" +
                    $"	(\r\n" +
                    $"	 SELECT d.UID, SUM(Kwota) AS KwotaFaktury \r\n" +
                    $"	 FROM fktPaczki  p\r\n" +
                    $"	 INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki\r\n" +
                    $"	 INNER JOIN fktDowodyKsSzcz ds ON ds.UID_fktDowodyKs = d.UID\r\n" +
                    $"	 INNER JOIN fktPlanKont k on k.UID=DS.UID_fktPlanKont\r\n" +
                    $"	 WHERE  (p.JK = {_JK})  \r\n" +
                    $"		{sql1}  AND (p.BO = 0)  AND (k.Sprawozd = 0)\r\n" +
                    $"            AND (k.RokObr = '{_RokObr?.Replace("'", "''")}') AND p.OkrSpr='{_OkrSpr?.Replace("'", "''")}'\r\n" +
                    $"	   \t    and d.UID_fktRejestr IS NOT NULL AND ds.UID_ROR IS NOT NULL \r\n" +
                    $"	 and k.Rozrachunki IN (2,3)\r\n" +
                    $"	 group by D.uid\r\n" +
                    $"	) B on b.uid = a.uid";

                    DataTable dt = new DataTable();
					CommonInfo.OpenSQLDataTable(sql, out dt, false);

					decimal Kwota = 0;
                    lblInfo.Visible = true;
                    for(int i = 0; i < dt.Rows.Count; i++)
                    {
						Guid uid = (Guid)dt.Rows[i]["uid"];
						String nr_dow = (String)dt.Rows[i]["NrDow"];
						lblInfo.Text = "Czekaj, przetwarzam dowód " + nr_dow;
						// This repaints the label between documents.
						lblInfo.Refresh();
						Kwota = 0;
						// KwotaFaktury wins over Ma. For example, with KwotaFaktury NULL and Ma
						// 150.00 the amount is 150.00; if both are NULL it stays 0.
						if(dt.Rows[i]["KwotaFaktury"]!=DBNull.Value)
                        {
							Kwota = (decimal)dt.Rows[i]["KwotaFaktury"];
                        }
						else if(dt.Rows[i]["Ma"] != DBNull.Value)
                        {
							Kwota = (decimal)dt.Rows[i]["Ma"];
						}
						// The invariant culture with "0.00" keeps a dot as the decimal separator
						// in the SQL, so 1234.5 is written as 1234.50. The <> condition leaves
						// documents that already hold this amount untouched.
						CommonInfo.ExecuteNonQuerySQL($"UPDATE fktDowodyKs SET KwotaOpGosp={ Kwota.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}  WHERE UID='{uid}' AND KwotaOpGosp<>{Kwota.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}");
					}
					
					// OK is returned only after every row has been processed.
					DialogResult = DialogResult.OK;
					Close();
				}
			}
			catch (SqlException ex)
			{
				// On a database error the message is shown and the form stays open.
				CommonInfo.SQLErrorHandlerMsg(ex);
			}
		}

		private void F_UstawKwoteOpGosp_Shown(object sender, EventArgs e)
		{
			lRokObr.Text = _RokObr;
			LJedn.Text = _JK.ToString();

			String sql = String.Format("SELECT * FROM fksJednKalk WHERE JK={0}", _JK);
			DataTable dt = CommonInfo.OpenSQLDataTable(sql);
			if (dt.Rows.Count > 0)
			{
				LJedn.Text += " - " + (String)dt.Rows[0]["Nazwa"];
			}


			// Selects the periods whose date range falls inside the range of the year's
			// tblOkresySpraw row, with the latest end date first.
			sql = "select os.Symbol, os.DataOd, os.DataDo from fksOkresySpraw os\r\n" +
                "INNER JOIn tblOkresySpraw osr on os.DataOd>=osr.DataOd AND os.DataDo<=osr.DataDo\r\n" +
                "WHERE osr.Symbol = '" + _RokObr?.Replace("'", "''") + "'\r\n" +
                "ORDER BY os.DataDo DESC";
			
			dtOkresySpraw = CommonInfo.OpenSQLDataTable(sql);

			cbOkresySpraw.DisplayMember = "Symbol";
			cbOkresySpraw.ValueMember = "Symbol";
			cbOkresySpraw.DataSource = dtOkresySpraw;
			// If the given period is not in the list, the selection that binding the data source
			// made stays in place.
			int idxOkrSpr = cbOkresySpraw.FindStringExact(_OkrSpr);
			if (idxOkrSpr >= 0) cbOkresySpraw.SelectedIndex = idxOkrSpr;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveData();
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void F_UstawKwoteOpGosp_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey ac = new AcceleratorKey(e.KeyData);
			// Only Exit and Save trigger an action, but any key found in the table is marked as
			// handled.
			if (Parametry.accelHash.ContainsKey(ac))	// jeżeli jest skrót to wykonuj akcje 
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:		// wyjście z ekranu bez zapisu
						Close();
						break;

					case Accelerators.Save:		// zapis
						SaveData();
						break;
				}
				e.Handled = true;
			}
		}
	}
}
