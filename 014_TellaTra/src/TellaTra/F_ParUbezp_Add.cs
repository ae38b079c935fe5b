/*
 * Edits one row of kdsParUbezpieczen, keyed by year and month, together with the SklWy rate that
 * kdsParUbezpieczenJK keeps for the same period under the _JK context. A year of -1 opens the form
 * in add mode, where OpenData appends a new row prefilled from the newest stored period; any other
 * year loads that period's row and begins editing it. Text boxes are bound through bs to the
 * DataRowView drv. Leave handlers round typed numbers to two places and write them into drv, while
 * Validating handlers enforce required fields, ranges and a unique period. SaveData, reached from
 * the Save button or the Save accelerator, validates every control, writes the row through the
 * adapter's custom INSERT or UPDATE, then stores SklWy with plain SQL and closes with
 * DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlTypes;
using Microsoft.Data.SqlClient;
using System.Globalization;


namespace TellaTra
{
	public class F_ParUbezp_Add:Form
	{
        /// <summary>
        /// Read once, when the form is constructed. Every query against kdsParUbezpieczenJK filters
        /// on it, so the SklWy shown and saved belongs to this context only.
        /// </summary>
        private readonly Int16 _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);

		/// <summary>
		/// -1 marks add mode for OpenData. SaveData later overwrites this and _Mies with the period
		/// actually saved, so after a save it no longer equals -1.
		/// </summary>
		private Int16 _Rok = -1;
		/// <summary>
		/// Together with _Rok, this is the period the form was opened on. The Validating handlers
		/// compare against it, so the row's own period is not reported as a duplicate.
		/// </summary>
		private Byte _Mies;

		/// <summary>
		/// dt holds at most the rows for the loaded period. bs binds it to the text boxes, drv is
		/// the row being edited, and da writes it back with the commands built in OpenData.
		/// </summary>
		System.Data.DataTable dt = new System.Data.DataTable();
		BindingSource bs = new BindingSource();
		DataRowView drv;
		SqlDataAdapter da;

		/// <summary>
		/// Pass Rok = -1 to add a new period. Any other value opens that year and month for
		/// editing. No data is read here; OpenData runs later, from the Load handler.
		/// </summary>
		public F_ParUbezp_Add(Int16 Rok, byte Mies)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			
			_Rok = Rok;
			_Mies = Mies;
		}

		/// <summary>
		/// Gives the caller the year of the row. After a successful SaveData this is the year
		/// actually saved, which may differ from the year passed to the constructor; in add mode
		/// before any save it is still -1.
		/// </summary>
		public Int16 RokIns()
		{
			return this._Rok;
		}

		private void SaveData()
		{
             // The form uses AutoValidate.EnableAllowFocusChange, so focus can leave an invalid
             // field. This call re-runs every enabled Validating handler, so nothing invalid
             // reaches the database.
             if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        //Dane użytkownika
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        // These two values go into drv directly rather than through a text box.
                        // The adapter's parameters then pick them up from the row's Current
                        // version.
                        drv["Aktualizacja"] = DateTime.Now;

                        // This refreshes the read-only user and date boxes bound to drv, so they
                        // show the values just stamped.
                        bs.ResetCurrentItem();

                        // The period is taken from what the user typed: in add mode it is known only
                        // from there, and an edit may move the row to another period. It must be read
                        // before the JK query below is built, or that query would look for year -1
                        // or the old period.
                        _Rok = (Int16)drv["Rok"];
                        _Mies = (byte)drv["Miesiac"];



                        // EndEdit must come before Update. Otherwise the pending edit (BeginEdit
                        // in edit mode, AddNew in add mode) is not committed to dt, and the
                        // adapter would see no change to write.
                        bs.EndEdit();
                        // An Added row (add mode) goes through InsertCommand, and a Modified row
                        // goes through UpdateCommand. UpdateCommand locates the stored record by
                        // the row's original year and month.
                        da.Update(dt);

                        // This runs after the main row is written, with the period just saved. It
                        // decides whether the per-context SklWy row already exists.
                        string sSQL = string.Format("SELECT count(*) FROM  kdsParUbezpieczenJK WHERE (JK={0}) AND (Rok={1}) AND (Miesiac={2})", _JK, _Rok, _Mies);

                        //zapisz stawkę składek ZUS dla wskazanego OIP
                        decimal dSklWy = 0;
                        // tbSklWy is not data-bound, so its value is read straight from the text.
                        // An empty box leaves dSklWy at 0.
                        if (tbSklWy.TextLength > 0)
                        {
                            dSklWy = Convert.ToDecimal(tbSklWy.Text);
                        }

                        // The count decides between UPDATE and INSERT. An existing row is updated
                        // even when dSklWy is 0, so clearing the box stores 0 rather than removing
                        // the row.
                        if (Convert.ToInt16(lanroVio.CommonInfo.ReturnSingleValueFromSQL(sSQL)) > 0)
                        {
                            sSQL = "UPDATE  kdsParUbezpieczenJK SET SklWy={0} WHERE (JK={1}) AND (Rok={2}) AND (Miesiac={3})";
                            // The rate is formatted with four decimals in the invariant culture so
                            // the SQL literal always uses a dot. For example, 1.67 becomes 1.6700.
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(sSQL, dSklWy.ToString("0.0000", CultureInfo.InvariantCulture), _JK, _Rok, _Mies));
                        }
                        else
                        {
                            // A new per-context row is created only for a positive rate. With 0 or
                            // an empty box, no kdsParUbezpieczenJK row appears for a period that
                            // had none.
                            if (dSklWy > 0)
                            {
                                sSQL = @"INSERT INTO  kdsParUbezpieczenJK (JK,Rok,Miesiac,SklWy,Uzytkownik,Aktualizacja)
                                Values ({0},{1},{2},{3},'{4}','{5:yyyyMMdd}')";
                                // Single quotes in the login name are doubled so they stay inside
                                // the quoted SQL literal. A null name becomes an empty string, and
                                // the date is written as yyyyMMdd without time.
                                lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(sSQL, _JK, _Rok, _Mies, dSklWy.ToString("0.0000", CultureInfo.InvariantCulture),
                                                                        (lanroVio.CommonInfo.LoginName ?? string.Empty).Replace("'", "''"), DateTime.Now));
                            }
                        }



                        // DialogResult.OK tells the opening form that a save happened. It is set
                        // only after both writes succeed.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException c_ex)
                    {
                        // Only SqlException is caught here. The form then stays open with the
                        // user's edits, and other exception types propagate to the caller.
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(c_ex);
                    }

                }
            }
            else
            {
                // This is reached when ValidateChildren fails. Each failing field already shows
                // its own error icon, and this message only summarises.
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            }


		}
		/// <summary>
		/// Runs once, from Load. It builds the adapter and its commands, fills dt, prepares drv for
		/// add or edit mode, and only then attaches the bindings, so the controls show the prepared
		/// row.
		/// </summary>
		private void OpenData()
		{
            // Set only when the fill succeeds. It gates the add or edit setup below; the bindings
            // at the end are attached either way.
            bool bCheck = false;
			try
			{
                // The correlated subquery adds a read-only SklWy column with this context's rate
                // for each row's period. With TOP 1, at most one value is taken even if several
                // rows match.
                String strSQL = string.Format(@"SELECT * , 
                SklWy=(SELECT TOP  1 SklWy FROM  kdsParUbezpieczenJK WHERE (JK={0}) AND (Rok=p.Rok) AND (Miesiac=p.Miesiac))
                FROM kdsParUbezpieczen p WHERE (p.Rok={1}) AND (P.Miesiac={2})", _JK, _Rok, _Mies);

                SqlCommand cmd = new SqlCommand(strSQL, lanroVio.CommonInfo.Conn);
				da = new SqlDataAdapter(cmd);
				// AddWithKey brings the table's key information into dt during Fill, along with
				// the columns.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

				// Each parameter maps to a dt column and reads its Current version. Values typed
				// into the bound boxes, and those set in code, therefore go straight into the
				// INSERT.
				SqlCommand cmd1 = new SqlCommand(
                    @"INSERT INTO kdsParUbezpieczen
                    (Rok,Miesiac,SklEm,SklEm1,SklRe,SklRe1,SklCh,SklZdr,SklZdr_p,FP,FG,FEP,MaxPodst,MaxMiesPodstCH,Aktualizacja, Uzytkownik)
                    VALUES (@Rok,@Miesiac,@SklEm,@SklEm1,@SklRe,@SklRe1,@SklCh,@SklZdr,@SklZdr_p,@FP,@FG,@FEP,@MaxPodst,@MaxMiesPodstCH,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);


				cmd1.Parameters.Add(new SqlParameter("@Rok", System.Data.SqlDbType.SmallInt, 2, System.Data.ParameterDirection.Input, false, 0, 0, "Rok", System.Data.DataRowVersion.Current, null));
				cmd1.Parameters.Add(new SqlParameter("@Miesiac", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, 0, 0, "Miesiac", System.Data.DataRowVersion.Current, null));
				cmd1.Parameters.Add(new SqlParameter("@SklEm", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "SklEm", System.Data.DataRowVersion.Current, null));
				cmd1.Parameters.Add(new SqlParameter("@SklEm1", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "SklEm1", System.Data.DataRowVersion.Current, null));
				cmd1.Parameters.Add(new SqlParameter("@SklRe", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "SklRe", System.Data.DataRowVersion.Current, null));
				cmd1.Parameters.Add(new SqlParameter("@SklRe1", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "SklRe1", System.Data.DataRowVersion.Current, null));
				cmd1.Parameters.Add(new SqlParameter("@SklCh", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "SklCh", System.Data.DataRowVersion.Current, null));
				cmd1.Parameters.Add(new SqlParameter("@SklZdr", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "SklZdr", System.Data.DataRowVersion.Current, null));
                 cmd1.Parameters.Add(new SqlParameter("@SklZdr_p", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "SklZdr_p", System.Data.DataRowVersion.Current, null));
				cmd1.Parameters.Add(new SqlParameter("@FP", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "FP", System.Data.DataRowVersion.Current, null));
				cmd1.Parameters.Add(new SqlParameter("@FG", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "FG", System.Data.DataRowVersion.Current, null));
				cmd1.Parameters.Add(new SqlParameter("@FEP", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "FEP", System.Data.DataRowVersion.Current, null));
				cmd1.Parameters.Add(new SqlParameter("@MAXPodst", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "MAXPodst", System.Data.DataRowVersion.Current, null));
                cmd1.Parameters.Add(new SqlParameter("@MaxMiesPodstCH", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "MaxMiesPodstCH", System.Data.DataRowVersion.Current, null));
				cmd1.Parameters.Add(new SqlParameter("@Aktualizacja", System.Data.SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, false, 0, 0, "Aktualizacja", System.Data.DataRowVersion.Current, null));
				cmd1.Parameters.Add(new SqlParameter("@Uzytkownik", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "Uzytkownik", System.Data.DataRowVersion.Current, null));

				// Both year and month are SET from the Current values while the WHERE clause uses
				// the Original ones. This lets an edit move a row to another period; the
				// Validating handlers block a move onto a period that already exists.
				SqlCommand cmd2 = new SqlCommand(
                    @"UPDATE kdsParUbezpieczen SET
                    Rok=@Rok,Miesiac=@Miesiac,SklEm=@SklEm,SklEm1=@SklEm1,SklRe=@SklRe,SklRe1=@SklRe1,SklCh=@SklCh,SklZdr=@SklZdr,SklZdr_P=@SklZdr_p,
                    FP=@FP,FG=@FG,FEP=@FEP,MaxPodst=@MaxPodst,MaxMiesPodstCH=@MaxMiesPodstCH,
                    Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                    WHERE (Rok=@RokOrg) AND (Miesiac=@MiesiacOrg)", da.SelectCommand.Connection);


				// DataRowVersion.Original gives the year as it was loaded, not as edited, so the
				// UPDATE still finds the stored row after the user changes tbRok.
				cmd2.Parameters.Add(new SqlParameter("@RokOrg", System.Data.SqlDbType.SmallInt, 2, System.Data.ParameterDirection.Input, false, 0, 0, "Rok", System.Data.DataRowVersion.Original, null));
				cmd2.Parameters.Add(new SqlParameter("@MiesiacOrg", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, 0, 0, "Miesiac", System.Data.DataRowVersion.Original, null));
				cmd2.Parameters.Add(new SqlParameter("@Rok", System.Data.SqlDbType.SmallInt, 2, System.Data.ParameterDirection.Input, false, 0, 0, "Rok", System.Data.DataRowVersion.Current, null));
				cmd2.Parameters.Add(new SqlParameter("@Miesiac", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, 0, 0, "Miesiac", System.Data.DataRowVersion.Current, null));
				cmd2.Parameters.Add(new SqlParameter("@SklEm", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "SklEm", System.Data.DataRowVersion.Current, null));
				cmd2.Parameters.Add(new SqlParameter("@SklEm1", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "SklEm1", System.Data.DataRowVersion.Current, null));
				cmd2.Parameters.Add(new SqlParameter("@SklRe", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "SklRe", System.Data.DataRowVersion.Current, null));
				cmd2.Parameters.Add(new SqlParameter("@SklRe1", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "SklRe1", System.Data.DataRowVersion.Current, null));
				cmd2.Parameters.Add(new SqlParameter("@SklCh", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "SklCh", System.Data.DataRowVersion.Current, null));
				cmd2.Parameters.Add(new SqlParameter("@SklZdr", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "SklZdr", System.Data.DataRowVersion.Current, null));
                cmd2.Parameters.Add(new SqlParameter("@SklZdr_p", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "SklZdr_p", System.Data.DataRowVersion.Current, null));
				cmd2.Parameters.Add(new SqlParameter("@FP", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "FP", System.Data.DataRowVersion.Current, null));
				cmd2.Parameters.Add(new SqlParameter("@FG", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "FG", System.Data.DataRowVersion.Current, null));
				cmd2.Parameters.Add(new SqlParameter("@FEP", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "FEP", System.Data.DataRowVersion.Current, null));
				cmd2.Parameters.Add(new SqlParameter("@MAXPodst", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "MAXPodst", System.Data.DataRowVersion.Current, null));
				cmd2.Parameters.Add(new SqlParameter("@MaxMiesPodstCH", System.Data.SqlDbType.Money, 8, System.Data.ParameterDirection.Input, false, 0, 0, "MaxMiesPodstCH", System.Data.DataRowVersion.Current, null));
				cmd2.Parameters.Add(new SqlParameter("@Aktualizacja", System.Data.SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, false, 0, 0, "Aktualizacja", System.Data.DataRowVersion.Current, null));
				cmd2.Parameters.Add(new SqlParameter("@Uzytkownik", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "Uzytkownik", System.Data.DataRowVersion.Current, null));

				da.InsertCommand = cmd1;
				da.UpdateCommand = cmd2;

                // In add mode no row matches year -1, so dt receives the schema and no rows.
                da.Fill(dt);

                bCheck = true;

			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
			}

            if (bCheck)
            {
                bs.DataSource = dt;

                // Add mode: append a row and prefill it from the newest stored period.
                if (_Rok == -1)
                {
                    // AddNew creates an Added row, which da.Update later sends through
                    // InsertCommand.
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    // ORDER BY Rok DESC, Miesiac DESC with TOP 1 picks the latest period stored
                    // for any context, with its SklWy taken for the current _JK.
                    DataTable dt1 = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT TOP 1 *,
                        SklWy=(SELECT TOP  1 SklWy FROM  kdsParUbezpieczenJK WHERE (JK={0}) AND (Rok=p.Rok) AND (Miesiac=p.Miesiac))
                        FROM  kdsParUbezpieczen p ORDER BY  Rok DESC, Miesiac DESC", _JK), false, null);

                    // On an empty table nothing is prefilled, and year and month stay empty until
                    // the user types them.
                    if (dt1.Rows.Count > 0)
                    {
                        // The proposed period is always January of the year after the newest one.
                        // For example, newest year Y, month 5 gives Y+1, month 1. The user may
                        // change it, and validation rejects it if it already exists.
                        drv["Rok"] = (Int16)dt1.Rows[0]["Rok"] + 1;
                        drv["Miesiac"] = 1;

                        // A rate is copied only when the newest row has a value. A database NULL
                        // leaves the new row's column empty, and the required-field checks then
                        // demand input.
                        if (dt1.Rows[0]["SklEm"] != DBNull.Value)
                        {
                            drv["SklEm"] = (Decimal)dt1.Rows[0]["SklEm"];
                        }
                        if (dt1.Rows[0]["SklEm1"] != DBNull.Value)
                        {
                            drv["SklEm1"] = (Decimal)dt1.Rows[0]["SklEm1"];
                        }
                        if (dt1.Rows[0]["SklRe"] != DBNull.Value)
                        {
                            drv["SklRe"] = (Decimal)dt1.Rows[0]["SklRe"];
                        }
                        if (dt1.Rows[0]["SklRe1"] != DBNull.Value)
                        {
                            drv["SklRe1"] = (Decimal)dt1.Rows[0]["SklRe1"];
                        }
                        if (dt1.Rows[0]["SklCh"] != DBNull.Value)
                        {
                            drv["SklCh"] = (Decimal)dt1.Rows[0]["SklCh"];
                        }
                        if (dt1.Rows[0]["SklZdr"] != DBNull.Value)
                        {
                            drv["SklZdr"] = (Decimal)dt1.Rows[0]["SklZdr"];
                        }
                        if (dt1.Rows[0]["SklZdr_p"] != DBNull.Value)
                        {
                            drv["SklZdr_p"] = (Decimal)dt1.Rows[0]["SklZdr_p"];
                        }
                        if (dt1.Rows[0]["FP"] != DBNull.Value)
                        {
                            drv["FP"] = (Decimal)dt1.Rows[0]["FP"];
                        }
                        if (dt1.Rows[0]["FG"] != DBNull.Value)
                        {
                            drv["FG"] = (Decimal)dt1.Rows[0]["FG"];
                        }
                        if (dt1.Rows[0]["FEP"] != DBNull.Value)
                        {
                            drv["FEP"] = (Decimal)dt1.Rows[0]["FEP"];
                        }
                        if (dt1.Rows[0]["MaxPodst"] != DBNull.Value)
                        {
                            drv["MaxPodst"] = (Decimal)dt1.Rows[0]["MaxPodst"];
                        }
                        if (dt1.Rows[0]["MaxMiesPodstCH"] != DBNull.Value)
                        {
                            drv["MaxMiesPodstCH"] = (Decimal)dt1.Rows[0]["MaxMiesPodstCH"];
                        }

                        if (dt1.Rows[0]["SklWy"] != DBNull.Value)
                        {
                            // SklWy is not bound, so it is copied into the text box by hand,
                            // formatted N2.
                            tbSklWy.Text = ((Decimal)dt1.Rows[0]["SklWy"]).ToString("N2");
                        }
                    }

                    bs.ResetCurrentItem();
                }
                else
                {
                    // Edit mode: the first loaded row becomes drv. BeginEdit keeps its changes
                    // pending until SaveData calls EndEdit.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();

                    // dt.Rows[0] is the row that bs.Current points at here. Its SklWy column comes
                    // from the SELECT subquery.
                    if (dt.Rows[0]["SklWy"] != DBNull.Value)
                    {
                        tbSklWy.Text = ((Decimal)dt.Rows[0]["SklWy"]).ToString("N2");
                    }
                }
            }


			//Bindings
			tbRok.DataBindings.Add("Text", bs, "Rok", true, DataSourceUpdateMode.OnPropertyChanged);
			// OnPropertyChanged writes every keystroke into drv. The year and month therefore
			// reach the row without waiting for focus to leave.
			tbMiesiac.DataBindings.Add("Text", bs, "Miesiac", true, DataSourceUpdateMode.OnPropertyChanged);
			// The format string N2 controls only how the bound value is displayed. The value
			// stored in drv is set by the matching Leave handler, which rounds it to two places.
			tbSklEm.DataBindings.Add("Text", bs, "SklEm", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
			tbSklEm1.DataBindings.Add("Text", bs, "SklEm1", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
			tbSklRe.DataBindings.Add("Text", bs, "SklRe", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
			tbSklRe1.DataBindings.Add("Text", bs, "SklRe1", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
			tbSklCh.DataBindings.Add("Text", bs, "SklCh", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
			tbSklZdr.DataBindings.Add("Text", bs, "SklZdr", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
             tbSklZdr_p.DataBindings.Add("Text", bs, "SklZdr_p", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
			tbFP.DataBindings.Add("Text", bs, "FP", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
			tbFG.DataBindings.Add("Text", bs, "FG", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
			tbFEP.DataBindings.Add("Text", bs, "FEP", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
			tbMaxPodst.DataBindings.Add("Text", bs, "MaxPodst", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
			tbMaxMiesPodstCH.DataBindings.Add("Text", bs, "MaxMiesPodstCH", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");

			// These two boxes are read-only and show the user and time stamped in OpenData and
			// SaveData.
			tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
			tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
		}


        #region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Label lblPracownik;
		private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
		private System.Windows.Forms.Label label32;
		private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
		private System.Windows.Forms.Label lblBank;
		private gnCommonControls.gnTextBoxCtrl tbMaxPodst;
		private gnCommonControls.gnTextBoxCtrl tbMaxMiesPodstCH;
		private System.Windows.Forms.GroupBox groupBox1;
		private gnCommonControls.gnTextBoxCtrl tbFG;
		private gnCommonControls.gnTextBoxCtrl tbFEP;
		private gnCommonControls.gnTextBoxCtrl tbSklCh;
		private gnCommonControls.gnTextBoxCtrl tbFP;
		private System.Windows.Forms.Label label5;
		private gnCommonControls.gnTextBoxCtrl tbSklEm1;
		/// <summary>
		/// The only rate box without a data binding. Its value is loaded by OpenData and saved by
		/// SaveData through separate SQL.
		/// </summary>
		private gnCommonControls.gnTextBoxCtrl tbSklWy;
		private gnCommonControls.gnTextBoxCtrl tbSklRe1;
		private System.Windows.Forms.Label label6;
		private gnCommonControls.gnTextBoxCtrl tbSklRe;
		private gnCommonControls.gnTextBoxCtrl tbSklEm;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private gnCommonControls.gnTextBoxCtrl tbSklZdr;
		private gnCommonControls.gnTextBoxCtrl tbRok;
		private System.Windows.Forms.Label label12;
		private gnCommonControls.gnTextBoxCtrl tbMiesiac;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private gnCommonControls.gnTextBoxCtrl tbSklZdr_p;

        #endregion



		#pragma warning restore


        /// <summary>
        /// OpenData runs here rather than in the constructor, so _Rok and _Mies are already set and
        /// the controls exist.
        /// </summary>
        private void F_ParUbezp_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

		
		/// <summary>
		/// KeyPreview is set on the form, so this handler sees keys before the focused control
		/// does.
		/// </summary>
		private void F_ParUbezp_Add_KeyDown(object sender, KeyEventArgs e)
		{		

			e.Handled = false; 
			lanroVio.AcceleratorKey aKey = new lanroVio.AcceleratorKey (e.KeyData);  
			// Keys not in the accelerator table stay unhandled and reach the focused control as
			// usual.
			if (lanroVio.Parametry.accelHash.ContainsKey(aKey))   
			{  
				switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash [e.KeyData] )   
				{  
					case lanroVio.Accelerators.Exit :   
						Close();  
						break;
					 
					case lanroVio.Accelerators.Save :   
						// Same path as the Save button, including full validation.
						SaveData();  
						break;  
                    
					// Search is consumed, with no action on this form.
					case lanroVio.Accelerators.Search :   
						break;  

				}  
				// Any key found in the accelerator table is marked handled, including Search, so
				// the focused control does not receive it.
				e.Handled = true;  
			}  
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
		    SaveData();
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
		    this.Close();
		}

		/// <summary>
		/// Leave fires before Validating, so the rounded value is what validation checks. This
		/// field has no Validating handler, so an empty box clears the column to NULL.
		/// </summary>
		private void tbMaxPodst_Leave(object sender, EventArgs e)
		{
		    if (tbMaxPodst.TextLength == 0)
		    {
		        drv["MaxPodst"] = DBNull.Value;
		    }
		    else
		    {
		        decimal x = 0;
		        try
		        {
		            // Convert.ToDecimal parses with the current culture. Any text it cannot parse
		            // becomes 0 rather than an error.
		            x = Convert.ToDecimal(tbMaxPodst.Text);
		        }
		        catch
		        {
		            x = 0;
		        }
		        // Halves round away from zero. For example, 12345.675 becomes 12345.68 and -0.005
		        // becomes -0.01.
		        x = Decimal.Round(x, 2, MidpointRounding.AwayFromZero);
		        drv["MaxPodst"] = x;
		        // Writing the rounded value back keeps the text and drv in agreement.
		        // ResetCurrentItem then redisplays every bound box from the row.
		        tbMaxPodst.Text = Convert.ToString(x);
		    }
		    bs.ResetCurrentItem();

		}

		/// <summary>
		/// Same rounding as for MaxPodst, applied to MaxMiesPodstCH. Empty clears the column to
		/// NULL, and unparseable text becomes 0.
		/// </summary>
		private void tbMaxMiesPodstCH_Leave(object sender, EventArgs e)
		{
		    if (tbMaxMiesPodstCH.TextLength == 0)
		    {
		        drv["MaxMiesPodstCH"] = DBNull.Value;
		    }
		    else
		    {
		        decimal x = 0;
		        try
		        {
		            x = Convert.ToDecimal(tbMaxMiesPodstCH.Text);
		        }
		        catch
		        {
		            x = 0;
		        }
		        x = Decimal.Round(x, 2, MidpointRounding.AwayFromZero);
		        drv["MaxMiesPodstCH"] = x;
		        tbMaxMiesPodstCH.Text = Convert.ToString(x);
		    }
		    bs.ResetCurrentItem();

		}

		/// <summary>
		/// Leave fires before Validating. An empty box therefore sets NULL here and then fails the
		/// required check, while bad text becomes 0 and passes.
		/// </summary>
		private void tbSklEm_Leave(object sender, EventArgs e)
		{
		    if (tbSklEm.TextLength == 0)
		    {
		        drv["SklEm"] = DBNull.Value;
		    }
		    else
		    {
		        decimal x = 0;
		        try
		        {
		            x = Convert.ToDecimal(tbSklEm.Text);
		        }
		        catch
		        {
		            x = 0;
		        }
		        // A midpoint such as 9.765 becomes 9.77.
		        x = Decimal.Round(x, 2, MidpointRounding.AwayFromZero);
		        drv["SklEm"] = x;
		        tbSklEm.Text = Convert.ToString(x);
		    }
		    bs.ResetCurrentItem();

		}

		private void tbSklEm1_Leave(object sender, EventArgs e)
		{
		    if (tbSklEm1.TextLength == 0)
		    {
		        drv["SklEm1"] = DBNull.Value;
		    }
		    else
		    {
		        decimal x = 0;
		        try
		        {
		            x = Convert.ToDecimal(tbSklEm1.Text);
		        }
		        catch
		        {
		            x = 0;
		        }
		        x = Decimal.Round(x, 2, MidpointRounding.AwayFromZero);
		        drv["SklEm1"] = x;
		        tbSklEm1.Text = Convert.ToString(x);
		    }
		    bs.ResetCurrentItem();

		}

		private void tbSklRe_Leave(object sender, EventArgs e)
		{
		    if (tbSklRe.TextLength == 0)
		    {
		        drv["SklRe"] = DBNull.Value;
		    }
		    else
		    {
		        decimal x = 0;
		        try
		        {
		            x = Convert.ToDecimal(tbSklRe.Text);
		        }
		        catch
		        {
		            x = 0;
		        }
		        x = Decimal.Round(x, 2, MidpointRounding.AwayFromZero);
		        drv["SklRe"] = x;
		        tbSklRe.Text = Convert.ToString(x);
		    }
		    bs.ResetCurrentItem();

		}

		 private void tbSklRe1_Leave(object sender, EventArgs e)
		{
		    if (tbSklRe1.TextLength == 0)
		    {
		        drv["SklRe1"] = DBNull.Value;
		    }
		    else
		    {
		        decimal x = 0;
		        try
		        {
		            x = Convert.ToDecimal(tbSklRe1.Text);
		        }
		        catch
		        {
		            x = 0;
		        }
		        x = Decimal.Round(x, 2, MidpointRounding.AwayFromZero);
		        drv["SklRe1"] = x;
		        tbSklRe1.Text = Convert.ToString(x);
		    }
		    bs.ResetCurrentItem();

		}

		 private void tbSklCh_Leave(object sender, EventArgs e)
		{
		    if (tbSklCh.TextLength == 0)
		    {
		        drv["SklCh"] = DBNull.Value;
		    }
		    else
		    {
		        decimal x = 0;
		        try
		        {
		            x = Convert.ToDecimal(tbSklCh.Text);
		        }
		        catch
		        {
		            x = 0;
		        }
		        x = Decimal.Round(x, 2, MidpointRounding.AwayFromZero);
		        drv["SklCh"] = x;
		        tbSklCh.Text = Convert.ToString(x);
		    }
		    bs.ResetCurrentItem();

		}

		 /// <summary>
		 /// Unlike the bound fields, this only rounds the text. An empty box is left empty, and the
		 /// number reaches the database only in SaveData.
		 /// </summary>
		 private void tbSklWy_Leave(object sender, EventArgs e)
         {
             if (tbSklWy.TextLength > 0)
             {
                 decimal x = 0;
                 try
                 {
                     x = Convert.ToDecimal(tbSklWy.Text);
                 }
                 catch
                 {
                     x = 0;
                 }
                 x = Decimal.Round(x, 2, MidpointRounding.AwayFromZero);

                 tbSklWy.Text = Convert.ToString(x);
             }
         }

		 /// <summary>
		 /// FP may be empty. Its Validating handler accepts an empty box, so a NULL set here is
		 /// saved as NULL.
		 /// </summary>
		 private void tbFP_Leave(object sender, EventArgs e)
		{
		    if (tbFP.TextLength == 0)
		    {
		        drv["FP"] = DBNull.Value;
		    }
		    else
		    {
		        decimal x = 0;
		        try
		        {
		            x = Convert.ToDecimal(tbFP.Text);
		        }
		        catch
		        {
		            x = 0;
		        }
		        x = Decimal.Round(x, 2, MidpointRounding.AwayFromZero);
		        drv["FP"] = x;
		        tbFP.Text = Convert.ToString(x);
		    }
		    bs.ResetCurrentItem();

		}

		 private void tbFG_Leave(object sender, EventArgs e)
		{
		    if (tbFG.TextLength == 0)
		    {
		        drv["FG"] = DBNull.Value;
		    }
		    else
		    {
		        decimal x = 0;
		        try
		        {
		            x = Convert.ToDecimal(tbFG.Text);
		        }
		        catch
		        {
		            x = 0;
		        }
		        x = Decimal.Round(x, 2, MidpointRounding.AwayFromZero);
		        drv["FG"] = x;
		        tbFG.Text = Convert.ToString(x);
		    }
		    bs.ResetCurrentItem();

		}

		 private void tbFEP_Leave(object sender, EventArgs e)
		{
		    if (tbFEP.TextLength == 0)
		    {
		        drv["FEP"] = DBNull.Value;
		    }
		    else
		    {
		        decimal x = 0;
		        try
		        {
		            x = Convert.ToDecimal(tbFEP.Text);
		        }
		        catch
		        {
		            x = 0;
		        }
		        x = Decimal.Round(x, 2, MidpointRounding.AwayFromZero);
		        drv["FEP"] = x;
		        tbFEP.Text = Convert.ToString(x);
		    }
		    bs.ResetCurrentItem();

		}

		/// <summary>
		/// As with the other rate boxes, a leftover value of 0 from unparseable text passes the 100
		/// ceiling check.
		/// </summary>
		private void tbSklZdr_Leave(object sender, EventArgs e)
		{
		    if (tbSklZdr.TextLength == 0)
		    {
		        drv["SklZdr"] = DBNull.Value;
		    }
		    else
		    {
		        decimal x = 0;
		        try
		        {
		            x = Convert.ToDecimal(tbSklZdr.Text);
		        }
		        catch
		        {
		            x = 0;
		        }
		        x = Decimal.Round(x, 2, MidpointRounding.AwayFromZero);
		        drv["SklZdr"] = x;
		        tbSklZdr.Text = Convert.ToString(x);
		    }
		    bs.ResetCurrentItem();

		}

         /// <summary>
         /// Same rounding as the other rate boxes, but no ResetCurrentItem follows. Other bound
         /// boxes are not redisplayed from the row at this point.
         /// </summary>
         private void tbSklZdr_p_Leave(object sender, EventArgs e)
         {
             if (tbSklZdr_p.TextLength == 0)
             {
                 drv["SklZdr_p"] = DBNull.Value;
             }
             else
             {
                 decimal x = 0;
                 try
                 {
                     x = Convert.ToDecimal(tbSklZdr_p.Text);
                 }
                 catch
                 {
                     x = 0;
                 }
                 x = Decimal.Round(x, 2, MidpointRounding.AwayFromZero);
                 drv["SklZdr_p"] = x;
                 tbSklZdr_p.Text = Convert.ToString(x);
             }

     
         }

		/// <summary>
		/// Validated fires only after Validating did not cancel, so this clears any earlier error
		/// icon.
		/// </summary>
		private void tbRok_Validated(object sender, EventArgs e)
		{
            errorProv.SetError(tbRok, string.Empty);
		}

		/// <summary>
		/// Order of checks: required, then numeric range, then uniqueness. Each failure stops at
		/// the first message.
		/// </summary>
		private void tbRok_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{   
            e.Cancel = (tbRok.Text.Length == 0);

            if (e.Cancel)
            {
                errorProv.SetError(tbRok, "Pole musi być wypełnione");
                return;
            }

            short sr = -1;
            try
            {
                // Text that cannot be converted falls back to -1, which the range check below then
                // rejects.
                sr = Convert.ToInt16(tbRok.Text);
            }
            catch
            {
                sr = -1;
            }

            // A year outside 1900 to 3000 is refused. For example, a two-digit entry such as 24
            // fails here.
            if (sr < 1900 || sr > 3000)
            {
                e.Cancel = true;
                errorProv.SetError(tbRok, "To nie jest prawidłowy rok (1900 - 3000)");
                return;
            }


            // Uniqueness is checked only once the month is filled. tbMiesiac takes at most two
            // digits, so Convert.ToByte stays in range.
            if (tbMiesiac.TextLength > 0)
            {
                // The database is queried only when the typed period differs from the one loaded.
                // In add mode _Rok is -1, so every complete period is checked.
                if (_Rok != sr || _Mies != Convert.ToByte(tbMiesiac.Text))
                {
                    if (Convert.ToInt16(
                        lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format(
                        @"SELECT count(*) FROM  kdsParUbezpieczen WHERE (Rok={0}) AND (Miesiac={1})", sr, Convert.ToByte(tbMiesiac.Text)))) > 0)
                    {
                        e.Cancel = true;
                        errorProv.SetError(tbRok, "Taki okres już występuje w parametrach ubezpieczeń");
                        return;
                    }
                }
            }

		}

		private void tbMiesiac_Validated(object sender, EventArgs e)
		{
            errorProv.SetError(tbMiesiac, string.Empty);
		}

		/// <summary>
		/// Same structure as tbRok_Validating: required, then range 1 to 12, then uniqueness when
		/// the year is filled.
		/// </summary>
		private void tbMiesiac_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{ 
            e.Cancel = (tbMiesiac.Text.Length == 0);

            if (e.Cancel)
            {
                errorProv.SetError(tbMiesiac, "Pole musi być wypełnione");
                return;
            }

            byte mie = 0;
            try
            {
                mie = Convert.ToByte(tbMiesiac.Text);
            }
            catch
            {
                mie = 0;
            }

            if (mie < 1 || mie > 12)
            {
                e.Cancel = true;
                errorProv.SetError(tbMiesiac, "To nie jest miesiąc");
                return;
            }


            if (tbRok.TextLength > 0)
            {
                // tbRok accepts at most four digits, so Convert.ToInt16 cannot overflow here.
                if (_Rok != Convert.ToInt16(tbRok.Text) || _Mies != mie)
                {
                    if (Convert.ToInt16(
                        lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format(
                        @"SELECT count(*) FROM  kdsParUbezpieczen WHERE (Rok={0}) AND (Miesiac={1})", Convert.ToInt16(tbRok.Text), mie))) > 0)
                    {
                        e.Cancel = true;
                        // The duplicate-period error is placed on tbRok, the same control
                        // tbRok_Validating marks. Clearing tbMiesiac's own error in its Validated
                        // handler does not remove it.
                        errorProv.SetError(tbRok, "Taki okres już występuje w parametrach ubezpieczeń");
                        return;
                    }
                }
            }
		
		}

		private void tbSklEm_Validated(object sender, EventArgs e)
		{
            errorProv.SetError(tbSklEm, string.Empty);
		}

		/// <summary>
		/// Required rate. The value must parse and be below 100. For example, 99.99 passes and 100
		/// fails.
		/// </summary>
		private void tbSklEm_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            e.Cancel = (tbSklEm.Text.Length == 0);

            if (e.Cancel)
            {
                errorProv.SetError(tbSklEm, "Pole musi być wypełnione");
                return;
            }
            try
            {
                // The ceiling is exclusive, and there is no lower limit in this check. Negative
                // input is blocked only by the control's AllowNegativeSign setting.
                if (Convert.ToDecimal(tbSklEm.Text) >= 100)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbSklEm, "Procent musi być mniejszy od 100");
                }
            }
            catch
            {
                e.Cancel = true;
                errorProv.SetError(tbSklEm, "Błędna kwota");
            }
		
		}

		private void tbSklEm1_Validated(object sender, EventArgs e)
		{
            errorProv.SetError(tbSklEm1, string.Empty);
		}

		private void tbSklEm1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            e.Cancel = (tbSklEm1.Text.Length == 0);

            if (e.Cancel)
            {
                errorProv.SetError(tbSklEm1, "Pole musi być wypełnione");
                return;
            }
            try
            {
                if (Convert.ToDecimal(tbSklEm1.Text) >= 100)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbSklEm1, "Procent musi być mniejszy od 100");
                }
            }
            catch
            {
                e.Cancel = true;
                errorProv.SetError(tbSklEm1, "Błędna kwota");
            }
		}

		private void tbSklRe_Validated(object sender, EventArgs e)
		{
            errorProv.SetError(tbSklRe, string.Empty);
		}

		private void tbSklRe_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{ 
            e.Cancel = (tbSklRe.Text.Length == 0);

            if (e.Cancel)
            {
                errorProv.SetError(tbSklRe, "Pole musi być wypełnione");
                return;
            }
            try
            {
                if (Convert.ToDecimal(tbSklRe.Text) >= 100)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbSklRe, "Procent musi być mniejszy od 100");
                }
            }
            catch
            {
                e.Cancel = true;
                errorProv.SetError(tbSklRe, "Błędna kwota");
            }
		}

		private void tbSklRe1_Validated(object sender, EventArgs e)
		{
            errorProv.SetError(tbSklRe1, string.Empty);
		}

		private void tbSklRe1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            e.Cancel = (tbSklRe1.Text.Length == 0);

            if (e.Cancel)
            {
                errorProv.SetError(tbSklRe1, "Pole musi być wypełnione");
                return;
            }
            try
            {
                if (Convert.ToDecimal(tbSklRe1.Text) >= 100)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbSklRe1, "Procent musi być mniejszy od 100");
                }
            }
            catch
            {
                e.Cancel = true;
                errorProv.SetError(tbSklRe1, "Błędna kwota");
            }
		}

		private void tbSklCh_Validated(object sender, EventArgs e)
		{
            errorProv.SetError(tbSklCh, string.Empty);
		}

		private void tbSklCh_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            e.Cancel = (tbSklCh.Text.Length == 0);

            if (e.Cancel)
            {
                errorProv.SetError(tbSklCh, "Pole musi być wypełnione");
                return;
            }
            try
            {
                if (Convert.ToDecimal(tbSklCh.Text) >= 100)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbSklCh, "Procent musi być mniejszy od 100");
                }
            }
            catch
            {
                e.Cancel = true;
                errorProv.SetError(tbSklCh, "Błędna kwota");
            }
		}

        private void tbSklWy_Validated(object sender, EventArgs e)
         {
             errorProv.SetError(tbSklWy, string.Empty);
         }

        /// <summary>
        /// SklWy is required here, even though SaveData would accept an empty box as 0.
        /// ValidateChildren runs this first, so an empty box never reaches the save.
        /// </summary>
        private void tbSklWy_Validating(object sender, System.ComponentModel.CancelEventArgs e)
         {
             e.Cancel = (tbSklWy.Text.Length == 0);

             if (e.Cancel)
             {
                 errorProv.SetError(tbSklWy, "Pole musi być wypełnione");
                 return;
             }
             try
             {
                 if (Convert.ToDecimal(tbSklWy.Text) >= 100)
                 {
                     e.Cancel = true;
                     errorProv.SetError(tbSklWy, "Procent musi być mniejszy od 100");
                 }
             }
             catch
             {
                 e.Cancel = true;
                 errorProv.SetError(tbSklWy, "Błędna kwota");
             }
         }

		private void tbFP_Validated(object sender, EventArgs e)
		{
            errorProv.SetError(tbFP, string.Empty);
		}

		/// <summary>
		/// FP is optional. Only non-empty text is checked for a number below 100.
		/// </summary>
		private void tbFP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tbFP.Text.Length > 0)
			{
                try
                {
                    if (Convert.ToDecimal(tbFP.Text) >= 100)
                    {
                        e.Cancel = true;
                        errorProv.SetError(tbFP, "Procent musi być mniejszy od 100");
                    }
                }
                catch
                {
                    e.Cancel = true;
                    errorProv.SetError(tbFP, "Błędna kwota");
                }
			}
		}

		private void tbFG_Validated(object sender, EventArgs e)
		{
            errorProv.SetError(tbFG, string.Empty);
		}

		/// <summary>
		/// Same optional rule as FP: an empty box passes.
		/// </summary>
		private void tbFG_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tbFG.Text.Length > 0)
			{
                try
                {
                    if (Convert.ToDecimal(tbFG.Text) >= 100)
                    {
                        e.Cancel = true;
                        errorProv.SetError(tbFG, "Procent musi być mniejszy od 100");
                    }
                }
                catch
                {
                    e.Cancel = true;
                    errorProv.SetError(tbFG, "Błędna kwota");
                }
			}
		}

		private void tbFEP_Validated(object sender, EventArgs e)
		{
            errorProv.SetError(tbFEP, string.Empty);
		}

		/// <summary>
		/// Same optional rule as FP and FG.
		/// </summary>
		private void tbFEP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tbFEP.Text.Length > 0)
			{
                try
                {
                    if (Convert.ToDecimal(tbFEP.Text) >= 100)
                    {
                        e.Cancel = true;
                        errorProv.SetError(tbFEP, "Procent musi być mniejszy od 100");
                    }
                }
                catch
                {
                    e.Cancel = true;
                    errorProv.SetError(tbFEP, "Błędna kwota");
                }
			}
		}

		private void tbSklZdr_Validated(object sender, EventArgs e)
		{
            errorProv.SetError(tbSklZdr, string.Empty);
		}

		/// <summary>
		/// Required rate with the same below-100 rule as the other contribution rates.
		/// </summary>
		private void tbSklZdr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            e.Cancel = (tbSklZdr.Text.Length == 0);

            if (e.Cancel)
            {
                errorProv.SetError(tbSklZdr, "Pole musi być wypełnione");
                return;
            }
            try
            {
                if (Convert.ToDecimal(tbSklZdr.Text) >= 100)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbSklZdr, "Procent musi być mniejszy od 100");
                }
            }
            catch
            {
                e.Cancel = true;
                errorProv.SetError(tbSklZdr, "Błędna kwota");
            }
		}

         private void tbSklZdr_p_Validated(object sender, EventArgs e)
         {
             errorProv.SetError(tbSklZdr_p, string.Empty);
         }

         /// <summary>
         /// Required and below 100, like SklZdr.
         /// </summary>
         private void tbSklZdr_p_Validating(object sender, System.ComponentModel.CancelEventArgs e)
         {
             e.Cancel = (tbSklZdr_p.Text.Length == 0);

             if (e.Cancel)
             {
                 errorProv.SetError(tbSklZdr_p, "Pole musi być wypełnione");
                 return;
             }
             try
             {
                 if (Convert.ToDecimal(tbSklZdr_p.Text) >= 100)
                 {
                     e.Cancel = true;
                     errorProv.SetError(tbSklZdr_p, "Procent musi być mniejszy od 100");
                 }
             }
             catch
             {
                 e.Cancel = true;
                 errorProv.SetError(tbSklZdr_p, "Błędna kwota");
             }
         }

        /// <summary>
        /// components owns the ErrorProvider created in InitializeComponent and is disposed with
        /// the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Besides layout, this wires every Leave, Validating and Validated handler above. It also
        /// sets AutoValidate to EnableAllowFocusChange, turns on KeyPreview for the accelerator
        /// handler, and clears CausesValidation on the exit button so it closes without validating
        /// the fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label17;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ParUbezp_Add));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.tbMiesiac = new gnCommonControls.gnTextBoxCtrl();
            this.tbRok = new gnCommonControls.gnTextBoxCtrl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbSklZdr_p = new gnCommonControls.gnTextBoxCtrl();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tbSklZdr = new gnCommonControls.gnTextBoxCtrl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbFG = new gnCommonControls.gnTextBoxCtrl();
            this.tbFEP = new gnCommonControls.gnTextBoxCtrl();
            this.tbSklCh = new gnCommonControls.gnTextBoxCtrl();
            this.tbFP = new gnCommonControls.gnTextBoxCtrl();
            this.label5 = new System.Windows.Forms.Label();
            this.tbSklEm1 = new gnCommonControls.gnTextBoxCtrl();
            this.tbSklWy = new gnCommonControls.gnTextBoxCtrl();
            this.tbSklRe1 = new gnCommonControls.gnTextBoxCtrl();
            this.label6 = new System.Windows.Forms.Label();
            this.tbSklRe = new gnCommonControls.gnTextBoxCtrl();
            this.tbSklEm = new gnCommonControls.gnTextBoxCtrl();
            this.label4 = new System.Windows.Forms.Label();
            this.tbMaxPodst = new gnCommonControls.gnTextBoxCtrl();
            this.tbMaxMiesPodstCH = new gnCommonControls.gnTextBoxCtrl();
            this.lblBank = new System.Windows.Forms.Label();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            label11 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            label17 = new System.Windows.Forms.Label();
            this.lblPracownik = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.tbMiesiac);
            this.panel1.Controls.Add(this.tbRok);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.tbMaxPodst);
            this.panel1.Controls.Add(this.tbMaxMiesPodstCH);
            this.panel1.Controls.Add(this.lblBank);
            this.panel1.Controls.Add(this.tbAktualizacja);
            this.panel1.Controls.Add(label11);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.tbUzytkownik);
            this.panel1.Controls.Add(label17);
            this.panel1.Controls.Add(this.lblPracownik);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(799, 551);
            this.panel1.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(316, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 17);
            this.label12.TabIndex = 3;
            this.label12.Text = "rok";
            // 
            // tbMiesiac
            // 
            this.tbMiesiac.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbMiesiac.AllowNegativeSign = false;
            this.tbMiesiac.AutoSelectText = false;
            this.tbMiesiac.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMiesiac.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMiesiac.Location = new System.Drawing.Point(234, 6);
            this.tbMiesiac.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbMiesiac.MaxLength = 2;
            this.tbMiesiac.Name = "tbMiesiac";
            this.tbMiesiac.Size = new System.Drawing.Size(50, 26);
            this.tbMiesiac.TabIndex = 2;
            this.tbMiesiac.Validating += new System.ComponentModel.CancelEventHandler(this.tbMiesiac_Validating);
            this.tbMiesiac.Validated += new System.EventHandler(this.tbMiesiac_Validated);
            // 
            // tbRok
            // 
            this.tbRok.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRok.AllowNegativeSign = false;
            this.tbRok.AutoSelectText = false;
            this.tbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRok.Location = new System.Drawing.Point(353, 6);
            this.tbRok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbRok.MaxLength = 4;
            this.tbRok.Name = "tbRok";
            this.tbRok.Size = new System.Drawing.Size(84, 26);
            this.tbRok.TabIndex = 4;
            this.tbRok.Validating += new System.ComponentModel.CancelEventHandler(this.tbRok_Validating);
            this.tbRok.Validated += new System.EventHandler(this.tbRok_Validated);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbSklZdr_p);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.tbSklZdr);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox2.Location = new System.Drawing.Point(35, 385);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(718, 96);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ubezpieczenie zdrowotne (%) ";
            // 
            // tbSklZdr_p
            // 
            this.tbSklZdr_p.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbSklZdr_p.AllowNegativeSign = false;
            this.tbSklZdr_p.AutoSelectText = false;
            this.tbSklZdr_p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSklZdr_p.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSklZdr_p.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSklZdr_p.Location = new System.Drawing.Point(286, 51);
            this.tbSklZdr_p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbSklZdr_p.MaxLength = 5;
            this.tbSklZdr_p.Name = "tbSklZdr_p";
            this.tbSklZdr_p.Size = new System.Drawing.Size(100, 23);
            this.tbSklZdr_p.TabIndex = 3;
            this.tbSklZdr_p.Leave += new System.EventHandler(this.tbSklZdr_p_Leave);
            this.tbSklZdr_p.Validating += new System.ComponentModel.CancelEventHandler(this.tbSklZdr_p_Validating);
            this.tbSklZdr_p.Validated += new System.EventHandler(this.tbSklZdr_p_Validated);
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.label18, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.label18.Location = new System.Drawing.Point(106, 51);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(173, 21);
            this.label18.TabIndex = 2;
            this.label18.Text = "składka zdrowotna odliczona";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(106, 26);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(109, 15);
            this.label19.TabIndex = 0;
            this.label19.Text = "składka zdrowotna";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSklZdr
            // 
            this.tbSklZdr.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbSklZdr.AllowNegativeSign = false;
            this.tbSklZdr.AutoSelectText = false;
            this.tbSklZdr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSklZdr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSklZdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSklZdr.Location = new System.Drawing.Point(286, 23);
            this.tbSklZdr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbSklZdr.MaxLength = 5;
            this.tbSklZdr.Name = "tbSklZdr";
            this.tbSklZdr.Size = new System.Drawing.Size(100, 23);
            this.tbSklZdr.TabIndex = 1;
            this.tbSklZdr.Leave += new System.EventHandler(this.tbSklZdr_Leave);
            this.tbSklZdr.Validating += new System.ComponentModel.CancelEventHandler(this.tbSklZdr_Validating);
            this.tbSklZdr.Validated += new System.EventHandler(this.tbSklZdr_Validated);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbFG);
            this.groupBox1.Controls.Add(this.tbFEP);
            this.groupBox1.Controls.Add(this.tbSklCh);
            this.groupBox1.Controls.Add(this.tbFP);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbSklEm1);
            this.groupBox1.Controls.Add(this.tbSklWy);
            this.groupBox1.Controls.Add(this.tbSklRe1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tbSklRe);
            this.groupBox1.Controls.Add(this.tbSklEm);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(35, 120);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(718, 246);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Składki ubezpieczeniowe (%) ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(106, 212);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(213, 15);
            this.label9.TabIndex = 16;
            this.label9.Text = "FEP (fundusz emerytur pomostowych)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(106, 181);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(299, 15);
            this.label8.TabIndex = 14;
            this.label8.Text = "FGŚP (fundusz gwaranowanych świadczeń pracown.)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(106, 153);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(108, 15);
            this.label7.TabIndex = 12;
            this.label7.Text = "FP (fundusz pracy)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(106, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 15);
            this.label3.TabIndex = 10;
            this.label3.Text = "wypadkowa";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(106, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 15);
            this.label2.TabIndex = 8;
            this.label2.Text = "chorobowa";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(106, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "rentowa";
            // 
            // tbFG
            // 
            this.tbFG.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbFG.AllowNegativeSign = false;
            this.tbFG.AutoSelectText = false;
            this.tbFG.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbFG.FocusedForeColor = System.Drawing.Color.Black;
            this.tbFG.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFG.Location = new System.Drawing.Point(429, 178);
            this.tbFG.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbFG.MaxLength = 5;
            this.tbFG.Name = "tbFG";
            this.tbFG.Size = new System.Drawing.Size(100, 23);
            this.tbFG.TabIndex = 15;
            this.tbFG.Leave += new System.EventHandler(this.tbFG_Leave);
            this.tbFG.Validating += new System.ComponentModel.CancelEventHandler(this.tbFG_Validating);
            this.tbFG.Validated += new System.EventHandler(this.tbFG_Validated);
            // 
            // tbFEP
            // 
            this.tbFEP.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbFEP.AllowNegativeSign = false;
            this.tbFEP.AutoSelectText = false;
            this.tbFEP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbFEP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbFEP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFEP.Location = new System.Drawing.Point(429, 209);
            this.tbFEP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbFEP.MaxLength = 5;
            this.tbFEP.Name = "tbFEP";
            this.tbFEP.Size = new System.Drawing.Size(100, 23);
            this.tbFEP.TabIndex = 17;
            this.tbFEP.Leave += new System.EventHandler(this.tbFEP_Leave);
            this.tbFEP.Validating += new System.ComponentModel.CancelEventHandler(this.tbFEP_Validating);
            this.tbFEP.Validated += new System.EventHandler(this.tbFEP_Validated);
            // 
            // tbSklCh
            // 
            this.tbSklCh.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbSklCh.AllowNegativeSign = false;
            this.tbSklCh.AutoSelectText = false;
            this.tbSklCh.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSklCh.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSklCh.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSklCh.Location = new System.Drawing.Point(286, 97);
            this.tbSklCh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbSklCh.MaxLength = 5;
            this.tbSklCh.Name = "tbSklCh";
            this.tbSklCh.Size = new System.Drawing.Size(100, 23);
            this.tbSklCh.TabIndex = 9;
            this.tbSklCh.Leave += new System.EventHandler(this.tbSklCh_Leave);
            this.tbSklCh.Validating += new System.ComponentModel.CancelEventHandler(this.tbSklCh_Validating);
            this.tbSklCh.Validated += new System.EventHandler(this.tbSklCh_Validated);
            // 
            // tbFP
            // 
            this.tbFP.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbFP.AllowNegativeSign = false;
            this.tbFP.AutoSelectText = false;
            this.tbFP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbFP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbFP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFP.Location = new System.Drawing.Point(429, 150);
            this.tbFP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbFP.MaxLength = 5;
            this.tbFP.Name = "tbFP";
            this.tbFP.Size = new System.Drawing.Size(100, 23);
            this.tbFP.TabIndex = 13;
            this.tbFP.Leave += new System.EventHandler(this.tbFP_Leave);
            this.tbFP.Validating += new System.ComponentModel.CancelEventHandler(this.tbFP_Validating);
            this.tbFP.Validated += new System.EventHandler(this.tbFP_Validated);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(434, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 21);
            this.label5.TabIndex = 1;
            this.label5.Text = "PRACODAWCA";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSklEm1
            // 
            this.tbSklEm1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbSklEm1.AllowNegativeSign = false;
            this.tbSklEm1.AutoSelectText = false;
            this.tbSklEm1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSklEm1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSklEm1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSklEm1.Location = new System.Drawing.Point(429, 41);
            this.tbSklEm1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbSklEm1.MaxLength = 5;
            this.tbSklEm1.Name = "tbSklEm1";
            this.tbSklEm1.Size = new System.Drawing.Size(100, 23);
            this.tbSklEm1.TabIndex = 4;
            this.tbSklEm1.Leave += new System.EventHandler(this.tbSklEm1_Leave);
            this.tbSklEm1.Validating += new System.ComponentModel.CancelEventHandler(this.tbSklEm1_Validating);
            this.tbSklEm1.Validated += new System.EventHandler(this.tbSklEm1_Validated);
            // 
            // tbSklWy
            // 
            this.tbSklWy.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbSklWy.AllowNegativeSign = false;
            this.tbSklWy.AutoSelectText = false;
            this.tbSklWy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSklWy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSklWy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSklWy.Location = new System.Drawing.Point(429, 122);
            this.tbSklWy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbSklWy.MaxLength = 5;
            this.tbSklWy.Name = "tbSklWy";
            this.tbSklWy.Size = new System.Drawing.Size(100, 23);
            this.tbSklWy.TabIndex = 11;
            this.tbSklWy.Leave += new System.EventHandler(this.tbSklWy_Leave);
            this.tbSklWy.Validating += new System.ComponentModel.CancelEventHandler(this.tbSklWy_Validating);
            this.tbSklWy.Validated += new System.EventHandler(this.tbSklWy_Validated);
            // 
            // tbSklRe1
            // 
            this.tbSklRe1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbSklRe1.AllowNegativeSign = false;
            this.tbSklRe1.AutoSelectText = false;
            this.tbSklRe1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSklRe1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSklRe1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSklRe1.Location = new System.Drawing.Point(429, 69);
            this.tbSklRe1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbSklRe1.MaxLength = 5;
            this.tbSklRe1.Name = "tbSklRe1";
            this.tbSklRe1.Size = new System.Drawing.Size(100, 23);
            this.tbSklRe1.TabIndex = 7;
            this.tbSklRe1.Leave += new System.EventHandler(this.tbSklRe1_Leave);
            this.tbSklRe1.Validating += new System.ComponentModel.CancelEventHandler(this.tbSklRe1_Validating);
            this.tbSklRe1.Validated += new System.EventHandler(this.tbSklRe1_Validated);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(233, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(153, 21);
            this.label6.TabIndex = 0;
            this.label6.Text = "UBEZPIECZONY";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSklRe
            // 
            this.tbSklRe.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbSklRe.AllowNegativeSign = false;
            this.tbSklRe.AutoSelectText = false;
            this.tbSklRe.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSklRe.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSklRe.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSklRe.Location = new System.Drawing.Point(286, 69);
            this.tbSklRe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbSklRe.MaxLength = 5;
            this.tbSklRe.Name = "tbSklRe";
            this.tbSklRe.Size = new System.Drawing.Size(100, 23);
            this.tbSklRe.TabIndex = 6;
            this.tbSklRe.Leave += new System.EventHandler(this.tbSklRe_Leave);
            this.tbSklRe.Validating += new System.ComponentModel.CancelEventHandler(this.tbSklRe_Validating);
            this.tbSklRe.Validated += new System.EventHandler(this.tbSklRe_Validated);
            // 
            // tbSklEm
            // 
            this.tbSklEm.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbSklEm.AllowNegativeSign = false;
            this.tbSklEm.AutoSelectText = false;
            this.tbSklEm.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSklEm.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSklEm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSklEm.Location = new System.Drawing.Point(286, 41);
            this.tbSklEm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbSklEm.MaxLength = 5;
            this.tbSklEm.Name = "tbSklEm";
            this.tbSklEm.Size = new System.Drawing.Size(100, 23);
            this.tbSklEm.TabIndex = 3;
            this.tbSklEm.Leave += new System.EventHandler(this.tbSklEm_Leave);
            this.tbSklEm.Validating += new System.ComponentModel.CancelEventHandler(this.tbSklEm_Validating);
            this.tbSklEm.Validated += new System.EventHandler(this.tbSklEm_Validated);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(106, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 15);
            this.label4.TabIndex = 2;
            this.label4.Text = "emerytalna";
            // 
            // tbMaxPodst
            // 
            this.tbMaxPodst.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbMaxPodst.AllowNegativeSign = false;
            this.tbMaxPodst.AutoSelectText = false;
            this.tbMaxPodst.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMaxPodst.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMaxPodst.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMaxPodst.Location = new System.Drawing.Point(517, 47);
            this.tbMaxPodst.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbMaxPodst.MaxLength = 15;
            this.tbMaxPodst.Name = "tbMaxPodst";
            this.tbMaxPodst.Size = new System.Drawing.Size(153, 23);
            this.tbMaxPodst.TabIndex = 6;
            this.tbMaxPodst.Leave += new System.EventHandler(this.tbMaxPodst_Leave);
            // 
            // tbMaxMiesPodstCH
            // 
            this.tbMaxMiesPodstCH.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbMaxMiesPodstCH.AllowNegativeSign = false;
            this.tbMaxMiesPodstCH.AutoSelectText = false;
            this.tbMaxMiesPodstCH.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMaxMiesPodstCH.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMaxMiesPodstCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMaxMiesPodstCH.Location = new System.Drawing.Point(517, 75);
            this.tbMaxMiesPodstCH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbMaxMiesPodstCH.MaxLength = 15;
            this.tbMaxMiesPodstCH.Name = "tbMaxMiesPodstCH";
            this.tbMaxMiesPodstCH.Size = new System.Drawing.Size(153, 23);
            this.tbMaxMiesPodstCH.TabIndex = 8;
            this.tbMaxMiesPodstCH.Leave += new System.EventHandler(this.tbMaxMiesPodstCH_Leave);
            // 
            // lblBank
            // 
            this.lblBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBank.Location = new System.Drawing.Point(27, 50);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(449, 21);
            this.lblBank.TabIndex = 5;
            this.lblBank.Text = "  Maksymalna podstawa roczna składek na ubezpieczenie emerytalne i rentowe";
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbAktualizacja.Location = new System.Drawing.Point(482, 516);
            this.tbAktualizacja.Margin = new System.Windows.Forms.Padding(4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(256, 23);
            this.tbAktualizacja.TabIndex = 0;
            this.tbAktualizacja.TabStop = false;
            // 
            // label11
            // 
            label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label11.Location = new System.Drawing.Point(426, 519);
            label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label11.Name = "lblDataWprowadzenia";
            label11.Size = new System.Drawing.Size(36, 15);
            label11.TabIndex = 13;
            label11.Text = "Dnia:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label32.Location = new System.Drawing.Point(27, 78);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(482, 15);
            this.label32.TabIndex = 7;
            this.label32.Text = "  Maksymalna podstawa miesięczna składek na ubezpieczenie chorobowe dobrowolne";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbUzytkownik.Location = new System.Drawing.Point(135, 514);
            this.tbUzytkownik.Margin = new System.Windows.Forms.Padding(4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(255, 23);
            this.tbUzytkownik.TabIndex = 12;
            this.tbUzytkownik.TabStop = false;
            // 
            // label17
            // 
            label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label17.Location = new System.Drawing.Point(32, 518);
            label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label17.Name = "lblWprowadzil";
            label17.Size = new System.Drawing.Size(78, 15);
            label17.TabIndex = 11;
            label17.Text = "Aktualizował:";
            // 
            // lblPracownik
            // 
            this.lblPracownik.AutoSize = true;
            this.lblPracownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPracownik.Location = new System.Drawing.Point(25, 12);
            this.lblPracownik.Name = "lblPracownik";
            this.lblPracownik.Size = new System.Drawing.Size(203, 17);
            this.lblPracownik.TabIndex = 1;
            this.lblPracownik.Text = "Obowiązuje od ->   miesiąc";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnExit);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(799, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(151, 549);
            this.panel2.TabIndex = 1;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(21, 45);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(107, 27);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(21, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // F_ParUbezp_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(950, 549);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(900, 39);
            this.Name = "F_ParUbezp_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parametry ubezpieczeń    dodawanie / edycja pozycji";
            this.Load += new System.EventHandler(this.F_ParUbezp_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ParUbezp_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}
}
