/*
 * Helpers for the document register tblRejestrP: one finds the last position for a context and
 * year, and the other hands a document over from one user to another.
 */
using System;
using System.Windows.Forms;
using lanroVio;

namespace ObroNo
{
    internal static class P88SekretariatHelperClass
    {
        public static int Wyszukaj_OstatniaPozDokP(Int16 ID, string rokObr)
        {
            var o1 = CommonInfo.ReturnSingleValueFromSQL(
                $"select TOP 1 PozDz from tblRejestrP WHERE JK={ID} AND RokObr='{rokObr?.Replace("'", "''")}' ORDER BY PozDz DESC");
            // Returns 0 when no row matches, so the caller starts numbering from zero.
            if (o1 != null) return Convert.ToInt32(o1);
            return 0;
        }

        public static bool Przekaz_Dokument(Int32 IDPoz, Int32 IDUzDoc, Int32 IDUzPrzek)
        {
            // Inside one transaction, the open assignment (received but not passed on) is closed
            // with the current time and a new assignment is inserted. The method returns true when
            // the call reports a count of zero or more.
            if (CommonInfo.ExecuteNonQuerySQL($@"DECLARE @ID_RejestrP INT = {IDPoz}
DECLARE @Uzytkownik NVARCHAR(20) = '{CommonInfo.LoginName?.Replace("'", "''")}'
DECLARE @ID_Uzytkownika INT = {IDUzDoc}
DECLARE @ID_UzPrzek INT = {IDUzPrzek}
DECLARE @ID INT
DECLARE @DataOtrz DATETIME
SELECT @DataOtrz = GETDATE()
BEGIN TRAN PrzekazDok
select @ID=ID from [dbo].[tblRejestrP_UzytkDW] WHERE ID_RejestrP=@ID_RejestrP AND DataOtrz IS NOT NULL AND DataPrzek IS NULL
IF (@ID IS NOT NULL)
	UPDATE [dbo].[tblRejestrP_UzytkDW] SET DataPrzek=GETDATE() WHERE ID=@ID
INSERT INTO [dbo].[tblRejestrP_UzytkDW]  (ID_RejestrP, ID_Uzytkownika, ID_UzPrzek, DataOtrz, Aktualizacja, Uzytkownik)
VALUES (@ID_RejestrP, @ID_Uzytkownika, @ID_UzPrzek, @DataOtrz, GETDATE(), @Uzytkownik)

COMMIT TRAN PrzekazDok") >= 0)
                return true;
            return false;
        }
    }
}
