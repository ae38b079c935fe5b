/*
 * Runs caller-supplied SQL text on the shared connection with fixed session parameters. It may ask
 * the user for more parameters and returns the rows as a DataTable. It also turns a password into
 * a hex hash string.
 */
using Microsoft.Data.SqlClient;
using lanroVio;
using LordaTo;
using System.Windows.Forms;
using System.Data;
using System.Security.Cryptography;

namespace RalroZa
{
	static class RalroZaClass
	{
		public static DataTable ExecuteDefinedQuery(string queryText, string paramText)
		{
			DataTable dt = new DataTable();
			DataView dv = new DataView();

			SqlCommand execQuery = new SqlCommand();
			// A value of 0 removes the command time limit, so long queries are never cut off.
			execQuery.CommandTimeout = 0;
			execQuery.Connection = CommonInfo.Conn;
			execQuery.CommandType = CommandType.Text;
			execQuery.CommandText = queryText;
			SqlParameter sqlParam;
			// All five session parameters are added whether or not the query text uses them.
			sqlParam = new SqlParameter("@LoginName", SqlDbType.NVarChar, 20);
			sqlParam.Value = CommonInfo.LoginName;
			execQuery.Parameters.Add(sqlParam);
			sqlParam = new SqlParameter("@LoginType", SqlDbType.VarChar, 1);
			sqlParam.Value = CommonInfo.LoginType == TypesOfLogin.User ? "U" : "A";
			execQuery.Parameters.Add(sqlParam);
			sqlParam = new SqlParameter("@ModuleName", SqlDbType.NVarChar, 20);
			sqlParam.Value = CommonInfo.ModuleName;
			execQuery.Parameters.Add(sqlParam);
			sqlParam = new SqlParameter("@CurrentIDContext", SqlDbType.Int);
			sqlParam.Value = CommonInfo.CurrentIDContext;
			execQuery.Parameters.Add(sqlParam);
			sqlParam = new SqlParameter("@CurrentStringContext", SqlDbType.NVarChar, 20);
			sqlParam.Value = CommonInfo.CurrentStringContext;
			execQuery.Parameters.Add(sqlParam);

			// If the user cancels the parameter dialog, the query is not run and an empty table is
			// returned.
			if (paramText != string.Empty)
			{
				using(F_ZestDef_GetParam frmParam = new F_ZestDef_GetParam(paramText))
				{
					if (frmParam.ShowDialog() == DialogResult.OK) 
					{
						if (frmParam.SQLParamArray != null) 
							execQuery.Parameters.AddRange(frmParam.SQLParamArray);
					}
					else 
						return dt;
				}
			}
			
			SqlDataAdapter da = new SqlDataAdapter(execQuery);
			
			F_ProgressForm InfoPanel = new F_ProgressForm();
			InfoPanel.HideProgressBar = true;
			InfoPanel.InfoMsg = "Ładowanie danych";
			InfoPanel.StepMsg = "Proszę czekać"; 
			InfoPanel.Show();
			Application.DoEvents();
			// A SqlException is reported and the empty or partly filled table is still returned;
			// other exception types are not caught here.
			try
			{
				da.Fill(dt);
			}
			catch(SqlException ex)
			{
				CommonInfo.SQLErrorHandlerMsg(ex);
			}
			InfoPanel.Close();

			return dt;
		}

		/// <summary>
		/// Wyznaczenie wartości hash'a dla hasła podanego jako parametr
		/// </summary>
		public static string ComputePwdHash(string pwd)
		{
			// An empty password returns an empty string rather than a hash.
			if(pwd == string.Empty) 
				return string.Empty;

			SHA1 hash = SHA1.Create();
			byte[] inputBytes = System.Text.Encoding.Unicode.GetBytes(pwd);

			byte[] outputBytes = hash.ComputeHash(inputBytes);

			string strResult = string.Empty;
			// Each byte becomes two lowercase hex digits, so the 20-byte SHA-1 digest of the
			// UTF-16 bytes gives 40 characters.
			foreach(byte reskBajtu in outputBytes)
			{
				strResult += string.Format("{0:x2}", reskBajtu);
			}

			return strResult;
		}
	}
}
