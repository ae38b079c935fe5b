/*
 * Edits one row of fkrSprDef_Wiersz or fkrSprDef_Kolumna, picked by the Co argument, in a dialog
 * bound to a DataTable. On Load, OpenData fills the header labels from two lookups, builds a
 * SqlDataAdapter that selects the row by _UID and whose insert and update parameters map to
 * same-named columns, then binds the controls. With an empty _UID it adds a new row and proposes
 * the next number. SaveData stamps user and date, commits the binding, writes through the adapter
 * and closes with DialogResult.OK. Validating handlers keep focus on the number and name boxes
 * while they are empty or the number is taken.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    public partial class F_ZestW_Def_Add : Form
    {
		/// <summary>
		/// Row being edited; it stays null until OpenData binds successfully, and SaveData returns
		/// at once while it is null.
		/// </summary>
		private DataRowView drv;
        private readonly string _RokObr;
        private readonly short _JK;
        private readonly Guid _UIDz;
        /// <summary>
        /// Guid.Empty means add mode until OpenData assigns a fresh Guid, which UIDins then hands
        /// back to the caller.
        /// </summary>
        private Guid _UID = Guid.Empty;
		/// <summary>
		/// Serves both as the table suffix and as the number column name in every query built here;
		/// only "Wiersz" or "Kolumna".
		/// </summary>
		private readonly string _Co = "Wiersz";
        private SqlDataAdapter da;
		private DataTable dt = new DataTable();
		/// <summary>
		/// Sits between dt and the controls, so EndEdit in SaveData pushes pending edits into the
		/// row before the adapter reads it.
		/// </summary>
		private readonly BindingSource bs = new BindingSource();
        #region Konstruktor
        /// <summary>
        /// Any Co other than "K" keeps "Wiersz"; a UIDp of Guid.Empty leaves _UID empty, which
        /// later makes OpenData add a new row.
        /// </summary>
        public F_ZestW_Def_Add(string Co,short JK, string RokObr,Guid UIDp,Guid UIDz)
        {
            InitializeComponent();
            if (UIDp != Guid.Empty) _UID = UIDp;
            _UIDz = UIDz;
            _JK = JK;
            _RokObr = RokObr;
			if (Co == "K") _Co = "Kolumna";
        }
        #endregion
		/// <summary>
		/// After an add this returns the Guid generated in OpenData, so the caller can find the new
		/// row; before Load it is UIDp or Guid.Empty.
		/// </summary>
		public Guid UIDins
		{
			get { return _UID; }
		}
		#region procedury prywatne
		#region Procedura SaveData
		private void SaveData()
		{
			if (drv == null) return;
			try
			{				
				// Stamps are set after the user's edits, so each save records who saved and
				// today's date without time, replacing the DateTime.Now value set for a new row.
				drv["Uzytkownik"] = CommonInfo.LoginName;
				drv["Aktualizacja"] = DateTime.Now.Date;
				// EndEdit must precede Update: a row from AddNew joins dt only at EndEdit, and
				// pending edits become the row's current values, which the adapter's
				// Current-version parameters read.
				bs.EndEdit();
				da.Update(dt);
				// OK tells the caller the row was written; on SqlException the dialog stays open
				// with the edits kept.
				DialogResult = DialogResult.OK;
				Close();
			}
			catch (SqlException SQLex)
			{
				CommonInfo.SQLErrorHandlerMsg(SQLex);
			}
			
		}
        #endregion
        #region Procedura OpenData
        private void OpenData()
		{
            // Appends the kind, e.g. " - Kolumna" when Co was "K".
            Text = Text +" - "+ _Co;
			// Labels start blank and are filled only when a lookup returns a row; e.g. JK 3 whose
			// Nazwa is "X" shows "3 - X".
			LJedn.Text = ""; LSpr.Text = "";
			DataTable tmp = CommonInfo.OpenSQLDataTable($"SELECT Nazwa FROM fksJednKalk  WHERE JK={_JK}", false, null);
			if (tmp.Rows.Count != 0) LJedn.Text = Convert.ToString(_JK) + " - " + (string)tmp.Rows[0]["Nazwa"];
            LOkr.Text = "rok obrotowy: " + _RokObr;
			tmp = new DataTable();
			tmp = CommonInfo.OpenSQLDataTable($"SELECT Nazwa FROM  fkrSprDef_Nazwa WHERE UID='{_UIDz}'", false, null);
			if (tmp.Rows.Count != 0) LSpr.Text = (string)tmp.Rows[0]["Nazwa"]; 
            // Set only after Fill succeeds; any exception while building the adapter or filling is
            // shown in a message box and leaves the form unbound.
            bool JestOK = false;
			try
			{
				dt = new DataTable();
				// Fills dt with the edited row; AddWithKey also loads the schema with key and
				// column MaxLength, which tbNazwa.MaxLength later reads.
				SqlCommand sqlcom = new SqlCommand($"SELECT *  FROM fkrSprDef_{_Co}  WHERE (UID = '{_UID}')", CommonInfo.Conn);
				this.da = new SqlDataAdapter(sqlcom);
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				/*INSERT*/
				SqlCommand sqlInsert = new SqlCommand($@"INSERT INTO fkrSprDef_{_Co} (UID,UID_SprDef,RokObr,{_Co},Nazwa,BezLiczenia,Kolor,Aktualizacja,Uzytkownik)
                        VALUES (@UID,@UID_SprDef,@RokObr,@{_Co},@Nazwa,@BezLiczenia,@Kolor,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
				/*UPDATE*/
				SqlCommand sqlUpdate = new SqlCommand($@"UPDATE fkrSprDef_{_Co}  
                        SET {_Co}=@{_Co},Nazwa=@Nazwa, BezLiczenia=@BezLiczenia, Kolor=@Kolor, 
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik  WHERE UID=@UID", da.SelectCommand.Connection);

				/*INSERT PARAMETRY*/
				string nparam = "UID";
			    // Each parameter reads the same-named column of the row's Current version, so
			    // Update copies drv's values into the SQL. The number parameter is named after _Co
			    // to match the column in the INSERT text.
			    sqlInsert.Parameters.Add(new SqlParameter("@" + nparam, System.Data.SqlDbType.UniqueIdentifier));
				sqlInsert.Parameters["@" + nparam].SourceVersion = System.Data.DataRowVersion.Current;
				sqlInsert.Parameters["@" + nparam].SourceColumn = nparam;
				nparam = "UID_SprDef";
				sqlInsert.Parameters.Add(new SqlParameter("@" + nparam, System.Data.SqlDbType.UniqueIdentifier));
				sqlInsert.Parameters["@" + nparam].SourceVersion = System.Data.DataRowVersion.Current;
				sqlInsert.Parameters["@" + nparam].SourceColumn = nparam;
				nparam = "RokObr";
				sqlInsert.Parameters.Add(new SqlParameter("@" + nparam, System.Data.SqlDbType.NVarChar));
				sqlInsert.Parameters["@" + nparam].SourceVersion = System.Data.DataRowVersion.Current;
				sqlInsert.Parameters["@" + nparam].SourceColumn = nparam;
				nparam = _Co;
				sqlInsert.Parameters.Add(new SqlParameter("@" + nparam, System.Data.SqlDbType.SmallInt));
				sqlInsert.Parameters["@" + nparam].SourceVersion = System.Data.DataRowVersion.Current;
				sqlInsert.Parameters["@" + nparam].SourceColumn = nparam;
				nparam = "Nazwa";
				sqlInsert.Parameters.Add(new SqlParameter("@" + nparam, System.Data.SqlDbType.VarChar));
				sqlInsert.Parameters["@" + nparam].SourceVersion = System.Data.DataRowVersion.Current;
				sqlInsert.Parameters["@" + nparam].SourceColumn = nparam;
				nparam = "BezLiczenia";
				sqlInsert.Parameters.Add(new SqlParameter("@" + nparam, System.Data.SqlDbType.Bit));
				sqlInsert.Parameters["@" + nparam].SourceVersion = System.Data.DataRowVersion.Current;
				sqlInsert.Parameters["@" + nparam].SourceColumn = nparam;
				nparam = "Kolor";
				sqlInsert.Parameters.Add(new SqlParameter("@" + nparam, System.Data.SqlDbType.Bit));
				sqlInsert.Parameters["@" + nparam].SourceVersion = System.Data.DataRowVersion.Current;
				sqlInsert.Parameters["@" + nparam].SourceColumn = nparam;
				nparam = "Aktualizacja";
				sqlInsert.Parameters.Add(new SqlParameter("@" + nparam, System.Data.SqlDbType.DateTime));
				sqlInsert.Parameters["@" + nparam].SourceVersion = System.Data.DataRowVersion.Current;
				sqlInsert.Parameters["@" + nparam].SourceColumn = nparam;
				nparam = "Uzytkownik";
				sqlInsert.Parameters.Add(new SqlParameter("@" + nparam, System.Data.SqlDbType.NVarChar));
				sqlInsert.Parameters["@" + nparam].SourceVersion = System.Data.DataRowVersion.Current;
				sqlInsert.Parameters["@" + nparam].SourceColumn = nparam;

				/*UPDATE PARAMETRY*/
				nparam = "UID";
				// The update sets neither UID_SprDef nor RokObr, so those keep their inserted
				// values; UID appears only in the WHERE clause.
				sqlUpdate.Parameters.Add(new SqlParameter("@" + nparam, System.Data.SqlDbType.UniqueIdentifier));
				sqlUpdate.Parameters["@" + nparam].SourceVersion = System.Data.DataRowVersion.Current;
				sqlUpdate.Parameters["@" + nparam].SourceColumn = nparam;
				nparam = _Co;
				sqlUpdate.Parameters.Add(new SqlParameter("@" + nparam, System.Data.SqlDbType.SmallInt));
				sqlUpdate.Parameters["@" + nparam].SourceVersion = System.Data.DataRowVersion.Current;
				sqlUpdate.Parameters["@" + nparam].SourceColumn = nparam;
				nparam = "Nazwa";
				sqlUpdate.Parameters.Add(new SqlParameter("@" + nparam, System.Data.SqlDbType.VarChar));
				sqlUpdate.Parameters["@" + nparam].SourceVersion = System.Data.DataRowVersion.Current;
				sqlUpdate.Parameters["@" + nparam].SourceColumn = nparam;
				nparam = "BezLiczenia";
				sqlUpdate.Parameters.Add(new SqlParameter("@" + nparam, System.Data.SqlDbType.Bit));
				sqlUpdate.Parameters["@" + nparam].SourceVersion = System.Data.DataRowVersion.Current;
				sqlUpdate.Parameters["@" + nparam].SourceColumn = nparam;
				nparam = "Kolor";
				sqlUpdate.Parameters.Add(new SqlParameter("@" + nparam, System.Data.SqlDbType.Bit));
				sqlUpdate.Parameters["@" + nparam].SourceVersion = System.Data.DataRowVersion.Current;
				sqlUpdate.Parameters["@" + nparam].SourceColumn = nparam;
				nparam = "Aktualizacja";
				sqlUpdate.Parameters.Add(new SqlParameter("@" + nparam, System.Data.SqlDbType.DateTime));
				sqlUpdate.Parameters["@" + nparam].SourceVersion = System.Data.DataRowVersion.Current;
				sqlUpdate.Parameters["@" + nparam].SourceColumn = nparam;
				nparam = "Uzytkownik";
				sqlUpdate.Parameters.Add(new SqlParameter("@" + nparam, System.Data.SqlDbType.NVarChar));
				sqlUpdate.Parameters["@" + nparam].SourceVersion = System.Data.DataRowVersion.Current;
				sqlUpdate.Parameters["@" + nparam].SourceColumn = nparam;

				// Update in SaveData uses exactly these two commands.
				da.InsertCommand = sqlInsert;
				da.UpdateCommand = sqlUpdate;					
				da.Fill(dt);
				JestOK = true;
			}
			catch (Exception BLad)
			{
				MessageBox.Show(BLad.Message);
			}
			// Bindings are set up only when loading succeeded; otherwise drv stays null and saving
			// does nothing.
			if (JestOK)
			{
                // Binding happens after Fill, so dt already has every column the bindings name.
                bs.DataSource = dt;
				// OnPropertyChanged writes each change into the row, so drv is current even when
				// the Save accelerator runs SaveData without the box losing focus.
				this.tbNumer.DataBindings.Add("Text", bs, _Co, true,DataSourceUpdateMode.OnPropertyChanged);
				this.tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
				this.tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                chBez.DataBindings.Add("Checked", bs, "BezLiczenia", true, DataSourceUpdateMode.OnPropertyChanged, null);
                chKol.DataBindings.Add("Checked", bs, "Kolor", true, DataSourceUpdateMode.OnPropertyChanged, null);
                // The read-only stamp boxes only display values, so the default update mode is
                // enough.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
				if (_UID == Guid.Empty)
				{
                    // Storing the Guid at once lets tbNumer_Validating's UID<> test exclude this
                    // row and lets UIDins return it.
                    _UID = Guid.NewGuid();
					bs.AddNew();
					drv = (bs.Current as DataRowView);
					drv["UID"] = _UID;
					drv["UID_SprDef"] = _UIDz;
                    drv["RokObr"] = _RokObr;
                    // Flags start as 0 so the bit columns are set on insert.
                    drv["BezLiczenia"] = 0;
					drv["Kolor"] = 0;
					drv["Uzytkownik"] = CommonInfo.LoginName;
					drv["Aktualizacja"] = DateTime.Now;
					tmp = new DataTable();
                    // Finds the highest number already used for this _UIDz and year; the new row
                    // proposes one more, e.g. highest 4 gives 5, and no rows gives 1.
                    tmp = CommonInfo.OpenSQLDataTable($@"SELECT TOP 1 {_Co} FROM fkrSprDef_{_Co} WHERE  (UID_SprDef='{_UIDz}')
                            AND (RokObr='{_RokObr?.Replace("'", "''")}') ORDER BY {_Co} DESC", false, null);
					if (tmp.Rows.Count != 0)
						drv[_Co] = 1 + Convert.ToInt16(tmp.Rows[0][_Co]);
					else
						drv[_Co] = 1;
					// Refreshes the bound controls so the suggested number, set after AddNew,
					// shows in tbNumer (ResetCurrentItem refreshes nothing under Mono).
					bs.ResetBindings(false);
				}
				else
				{
					// In edit mode BeginEdit holds changes as proposed values until SaveData's
					// EndEdit.
					drv = (bs.Current as DataRowView);
					drv.BeginEdit();
				}
			}
		}
		#endregion
		#endregion    
        #region Zdarzenia
        private void F_ZestW_Def_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        private void F_ZestW_Def_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before its controls; any key found in the shared
            // accelerator table is marked handled, but only Exit and Save act here.
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }
        #endregion
		#region przyciski
		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveData();
        }
		/// <summary>
		/// Closes without SaveData, so the database is untouched; the button's CausesValidation
		/// false lets it close while a box fails validation.
		/// </summary>
		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}
		#endregion
        #region Walidacja tbNumer
        /// <summary>
        /// Clears the error icon once the number passes.
        /// </summary>
        private void tbNumer_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbNumer, string.Empty);
		}

		private void tbNumer_Validating(object sender, CancelEventArgs e)
		{
			// Empty text and text not parsable as short, e.g. "70000", both keep focus with the
			// same message; the digits-only box already rules out signs and letters.
			e.Cancel = (tbNumer.TextLength == 0);
			if (e.Cancel)
			{
				errorProv.SetError(tbNumer, "Numer musi być !!!");
				return;
			}			
			if (!short.TryParse(tbNumer.Text, out short numer))
			{
				e.Cancel = true;
				errorProv.SetError(tbNumer, "Numer musi być !!!");
				return;
			}
			// Counts other rows of the same _UIDz and year holding this number; UID<> excludes the
			// edited row, so keeping its own number passes.
			string SqlCmd = @"SELECT il=count(*)  FROM fkrSprDef_{0}  WHERE (UID_SprDef='{1}')
            AND (RokObr='{2}') AND ({0}={3}) AND (UID<>'{4}')";
			DataTable tmp = CommonInfo.OpenSQLDataTable(string.Format(SqlCmd,_Co,_UIDz,_RokObr?.Replace("'", "''"),numer,_UID),false,null);
			if (tmp.Rows.Count != 0 && (int)tmp.Rows[0]["il"] > 0)
			{
				e.Cancel = true;
				errorProv.SetError(tbNumer, "Taki numer już jest !!!");
				return;
			}
		}
        #endregion
        #region Walidacja tbNazwa
        private void tbNazwa_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbNazwa, string.Empty);
		}

		private void tbNazwa_Validating(object sender, CancelEventArgs e)
		{
			// Only an empty box is rejected; a name made of spaces has a nonzero length and
			// passes.
			e.Cancel = (tbNazwa.TextLength == 0);
			if (e.Cancel)
			{
				errorProv.SetError(tbNazwa, "Nazwa musi być !!!");
				return;
			}			
		}
		#endregion    
    }
}
