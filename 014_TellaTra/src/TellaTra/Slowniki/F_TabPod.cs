/*
 * Shows the kdsTabelaPodatkowa rows in a grid and writes edits back to the database. Load calls
 * LoadData, which builds an adapter with insert, update and delete commands, fills a new table and
 * binds it through bs. SaveData commits pending edits with EndEdits and refuses incomplete rows or
 * rates outside 0 to 100. It then sends the changes with da.Update and reloads. Closing also
 * commits edits and offers to save, and the form stays open if that save fails.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TellaTra
{
	/// <summary>
	/// The tax table (kdsTabelaPodatkowa): for each year its thresholds, the rate above each threshold and the
	/// amount that reduces the tax. Edited in the grid and saved with Zapisz.
	/// </summary>
	public class F_TabPod : Form
	{
		private readonly FormSettingStore frmSettings;
		private SqlDataAdapter da;
		/// <summary>
		/// Replaced on every LoadData, so bs is pointed at the new table each time.
		/// </summary>
		private DataTable dt = new DataTable();
		private readonly BindingSource bs = new BindingSource();
		private readonly DataGridView dgMain = new DataGridView();
		private readonly ToolStrip toolStrip = new ToolStrip();
		private readonly ToolStripButton btnAdd = new ToolStripButton("Dodaj");
		private readonly ToolStripButton btnSave = new ToolStripButton("Zapisz");
		private readonly ToolStripButton btnDelete = new ToolStripButton("Usuń");
		private readonly ToolStripButton btnExit = new ToolStripButton("Zamknij okno");

		public F_TabPod()
		{
			dgMain.Dock = DockStyle.Fill;
			dgMain.Name = "dgMain";
			dgMain.AutoGenerateColumns = false;
			// Rows are added with Dodaj.
			dgMain.AllowUserToAddRows = false;
			dgMain.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle { BackColor = Color.WhiteSmoke };
			// Rok has no format, so the year shows as a plain number, while the three amounts show
			// two decimals, e.g. 12.5 as 12.50.
			foreach (var (field, header, format) in new[] { ("Rok", "Rok", ""), ("PodstawaOd", "Podstawa od", "N2"), ("Stawka", "Stawka %", "N2"), ("KwotaZmniejszajaca", "Kwota zmniejszająca", "N2") })
				dgMain.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = field, HeaderText = header, Name = "dgc" + field, Width = 140, DefaultCellStyle = { Format = format } });
			dgMain.DataError += (s, e) => { MessageBox.Show("Błędna wartość: " + e.Exception.Message, "Uwaga"); e.ThrowException = false; };
			toolStrip.Items.AddRange(new ToolStripItem[] { btnAdd, btnSave, btnDelete, new ToolStripSeparator(), btnExit });
			btnAdd.Click += (s, e) => bs.Position = bs.IndexOf(bs.AddNew());
			btnSave.Click += (s, e) => SaveData();
			// A loaded row is only marked deleted and is removed in the database on save, while a
			// row added since loading disappears at once.
			btnDelete.Click += (s, e) => { if (bs.Current != null) bs.RemoveCurrent(); };
			btnExit.Click += (s, e) => Close();
			this.ClientSize = new Size(640, 400);
			this.Controls.Add(dgMain);
			this.Controls.Add(toolStrip);
			this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Name = "F_TabPod";
			this.Text = "Tabela podatkowa";
			// Created after Name is set, since the store is keyed by the name passed here.
			frmSettings = new FormSettingStore(Name);
			this.Load += (s, e) => { LoadData(); if (MdiParent != null) frmSettings.ApplySettings(this); };
			this.FormClosing += F_TabPod_FormClosing;
		}

		public void LoadData()
		{
			dt = new DataTable();
			try
			{
				// Rows come newest year first, then by ascending threshold within each year.
				da = new SqlDataAdapter(new SqlCommand("select ID, Rok, PodstawaOd, Stawka, KwotaZmniejszajaca from kdsTabelaPodatkowa ORDER BY Rok DESC, PodstawaOd", CommonInfo.Conn));
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				SqlCommand ins = new SqlCommand("INSERT INTO kdsTabelaPodatkowa (Rok, PodstawaOd, Stawka, KwotaZmniejszajaca, Aktualizacja, Uzytkownik) VALUES (@Rok, @PodstawaOd, @Stawka, @KwotaZmniejszajaca, GETDATE(), @Uzytkownik)", CommonInfo.Conn);
				SqlCommand upd = new SqlCommand("UPDATE kdsTabelaPodatkowa SET Rok=@Rok, PodstawaOd=@PodstawaOd, Stawka=@Stawka, KwotaZmniejszajaca=@KwotaZmniejszajaca, Aktualizacja=GETDATE(), Uzytkownik=@Uzytkownik WHERE ID=@ID", CommonInfo.Conn);
				foreach (SqlCommand c in new[] { ins, upd })
				{
					c.Parameters.Add("@Rok", SqlDbType.Int, 0, "Rok");
					c.Parameters.Add("@PodstawaOd", SqlDbType.Decimal, 0, "PodstawaOd");
					c.Parameters.Add("@Stawka", SqlDbType.Decimal, 0, "Stawka");
					c.Parameters.Add("@KwotaZmniejszajaca", SqlDbType.Decimal, 0, "KwotaZmniejszajaca");
					// A fixed value rather than a column mapping, so every saved row gets the
					// login name read when the data was loaded.
					c.Parameters.Add("@Uzytkownik", SqlDbType.VarChar, 20).Value = CommonInfo.LoginName;
				}
				// The update finds the row by its ID as loaded, and the insert sends no ID at all.
				upd.Parameters.Add("@ID", SqlDbType.Int, 0, "ID").SourceVersion = DataRowVersion.Original;
				SqlCommand del = new SqlCommand("DELETE FROM kdsTabelaPodatkowa WHERE ID=@ID", CommonInfo.Conn);
				del.Parameters.Add("@ID", SqlDbType.Int, 0, "ID").SourceVersion = DataRowVersion.Original;
				da.InsertCommand = ins;
				da.UpdateCommand = upd;
				da.DeleteCommand = del;
				da.Fill(dt);
				// A threshold without a reducing amount has none.
				dt.Columns["KwotaZmniejszajaca"].DefaultValue = 0m;
			}
			catch (SqlException e)
			{
				MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// Binding happens even after a failed load, so the grid then shows an empty table.
			bs.DataSource = dt;
			dgMain.DataSource = bs;
		}

		/// <summary>
		/// Saves the rows; a row without a year, a threshold or a rate is refused, as is a rate outside 0..100.
		/// </summary>
		public bool SaveData()
		{
			if (!Validate()) return false;
			// Pushes the cell being typed into its row before EndEdits commits whole rows, so the
			// check below sees the final values.
			dgMain.EndEdit();
			EndEdits();
			// Deleted rows are skipped because reading their fields throws. The bounds are
			// inclusive: a Stawka of 0 or 100 passes, while -1 or 100.01 stops the whole save.
			foreach (DataRow r in dt.Rows)
			{
				if (r.RowState == DataRowState.Deleted) continue;
				if (r["Rok"] == DBNull.Value || r["PodstawaOd"] == DBNull.Value || r["Stawka"] == DBNull.Value
					|| Convert.ToDecimal(r["Stawka"]) < 0 || Convert.ToDecimal(r["Stawka"]) > 100)
				{
					MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione (rok, podstawa, stawka 0-100)", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}
			try
			{
				da.Update(dt);
			}
			catch (SqlException er)
			{
				CommonInfo.SQLErrorHandlerMsg(er);
				return false;
			}
			// Reloading gives inserted rows their database IDs, which the update and delete
			// commands need in order to find those rows later.
			LoadData();
			return true;
		}

		/// <summary>
		/// Commits the rows being edited; a row added and left empty is dropped, not saved.
		/// </summary>
		private void EndEdits()
		{
			// Rows are copied to a list first because cancelling a new row removes it from the
			// view being walked.
			if (bs.List is DataView view)
				foreach (DataRowView v in view.Cast<DataRowView>().Where(r => r.IsNew || r.IsEdit).ToList())
				{
					if (v.IsNew && v["Rok"] == DBNull.Value && v["PodstawaOd"] == DBNull.Value && v["Stawka"] == DBNull.Value)
						v.CancelEdit();
					else
						v.EndEdit();
				}
			bs.EndEdit();
		}

		private void F_TabPod_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Commits first so that GetChanges also sees a row that is still being edited.
			EndEdits();
			if (dt.GetChanges() != null && sellaVex.MsgBox.YesNo("Zapisać zmiany?", "Uwaga"))
				e.Cancel = !SaveData();
			// Runs even when a failed save has cancelled the close.
			if (MdiParent != null)
				frmSettings.SaveSettings(this);
		}
	}
}
