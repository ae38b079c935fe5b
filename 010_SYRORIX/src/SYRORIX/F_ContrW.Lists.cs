/*
 * Fills three combo boxes from SQL queries: reporting periods, calculation units and the
 * statements of the selected unit. Slowniki loads periods and units and preselects _RokObr and
 * _JK. Zestawienia reads _JK when it builds its query, so it needs _JK set beforehand.
 */
using gnCommonControls;
using lanroVio;
using System;
using System.Data;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_ContrW : Form
    {
        #region Słowniki

        public void Slowniki()
        {
            dtRok = new DataTable();

            // Periods are ordered by DataDo descending, so the latest period comes first in the
            // list.
            dtRok = CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC", false, null);
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            
            cbRok.DisplayMemberColList = new string[] { "Symbol" };
            cbRok.DataSource = dtRok;

            cbRok.SelectedValue = _RokObr;

            dtJedn = new DataTable();
            string s = "SELECT ";
            // For user logins, a unit appears only if an access row for this login and module has
            // Dostep equal to 1; the LEFT JOIN with ISNULL drops units that have no such row.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                // Login and module names go into the query text as quoted literals, so their
                // quotes are doubled first.
                s += string.Format(
                    @" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", EscapeSql(CommonInfo.LoginName), EscapeSql(CommonInfo.ModuleName));
            }
            else
            {
                s += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }

            dtJedn = CommonInfo.OpenSQLDataTable(s, false, null);

            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;
        }

        /// <summary>
        /// Doubles each single quote, so O'Brien becomes O''Brien; a null input returns null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion Słowniki

        #region Zestawienia

        public void Zestawienia()
        {
            dtZest = new DataTable();

            // Napis joins the statement number and name, for example "1000 - Name"; only
            // statements numbered 1000 or above for unit _JK are listed.
            string s = string.Format(
                @"SELECT Napis=Rtrim(CAST(Zestawienie as nvarchar(10)))+' - '+Nazwa, Nazwa, Zestawienie,UID
            FROM fkrZest_Nazwa WHERE (JK={0}) AND (Zestawienie>=1000) ORDER BY Zestawienie", _JK);

            dtZest = CommonInfo.OpenSQLDataTable(s, false, null);
            cbZest.DisplayMember = "Napis";
            cbZest.ValueMember = "Zestawienie";
            cbZest.DisplayMemberColList = new string[] { "Napis" };
            cbZest.DataSource = dtZest;
        }

        #endregion Zestawienia
    }
}
