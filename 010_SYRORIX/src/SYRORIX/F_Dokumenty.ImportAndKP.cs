/*
 * Runs the import and opposing-account actions of the documents form. Button handlers pass control
 * to import and posting routines. Those routines share a session temp table #DowodyKsSzcz, which
 * F_Dokumenty_Load drops and recreates. KontoKP fills that table through an edit dialog, and
 * JestKP then reads it back into lblKP and the _KP flag. Both Excel imports stop early on the
 * rights check or on _Blokada; after the dialog returns OK they reset _UIDds, refresh the grids
 * and move focus.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;

namespace SYRORIX
{
  public partial class F_Dokumenty : Form
  {
    private void btnP88_Obrot_Click(object sender, EventArgs e)
    {
      P88_O();
    }

    private void btnP88_FaktDekrety_Click(object sender, EventArgs e)
    {
      FaktDekrety();
    }

    private void btnP88_Excel_Click(object sender, EventArgs e)
    {
      ImportExD();
    }

    private void btnP88_ObrotXML_Click(object sender, EventArgs e)
    {
      P88_O_XML();
    }

    private void chTresc_CheckedChanged(object sender, EventArgs e)
    {
      // While _Start is set, toggling the checkbox does not call RefreshIt.
      if (_Start) return;
      RefreshIt();
    }

    private void btnKPp_Click(object sender, EventArgs e)
    {
      KontoKP(true);
    }
    private void btnKPd_Click(object sender, EventArgs e)
    {
      KontoKP(false);
    }

    private void btnKPk_Click(object sender, EventArgs e)
    {
      // Emptying the table makes JestKP clear lblKP and set _KP to false.
      CommonInfo.ExecuteNonQuerySQL("DELETE FROM #DowodyKsSzcz");
      JestKP();
    }

    /// <summary>
    /// With Podstaw true and a current detail row, that row's UID is passed to the dialog and the
    /// temp table is cleared first. Otherwise Guid.Empty is passed and any existing rows are kept.
    /// JestKP runs after the dialog closes, whatever its result.
    /// </summary>
    private void KontoKP(bool Podstaw)
    {
      Guid UIDKontr = Guid.Empty;
      if (Podstaw)
      {
        DataRowView row = (DataRowView)bsDetail.Current;
        if (row != null)
        {
          UIDKontr = (Guid)row["UID"];
          CommonInfo.ExecuteNonQuerySQL("DELETE FROM #DowodyKsSzcz");
        }
      }

      using (F_Dekret_EditP NewForm = new F_Dekret_EditP(UIDKontr, _JK, _RokObr))
      {
        NewForm.ShowDialog();
        JestKP();
      }
    }

    private void JestKP()
    {
      // Only the first row is inspected. An empty table or a NULL Konto both clear the label and
      // _KP.
      DataTable dt = CommonInfo.OpenSQLDataTable("SELECT Konto FROM #DowodyKsSzcz", false, null);
      if (dt.Rows.Count == 0)
      {
        lblKP.Text = "";
        _KP = false;
        return;
      }
      if (dt.Rows[0]["Konto"] == DBNull.Value)
      {
        lblKP.Text = "";
        _KP = false;
        return;
      }
      lblKP.Text = "konto przeciwstawne: " + (string)dt.Rows[0]["Konto"];
      _KP = true;
    }

    private void F_Dokumenty_Load(object sender, EventArgs e)
    {
      // Dropping the table if it already exists lets the CREATE below run without an "object
      // exists" error.
      CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#DowodyKsSzcz')) IS NOT NULL) DROP TABLE #DowodyKsSzcz");
      CommonInfo.ExecuteNonQuerySQL("CREATE TABLE #DowodyKsSzcz(\r\n	        [Konto] [nvarchar](30) Null,[UID_fktPlanKont] [uniqueidentifier] NULL,\r\n            [Tresc] [nvarchar](100) NULL,[Strona] [tinyint] NULL,\r\n	        [WskWaluty] [int] NULL,	[Ilosc] [money] NULL,	[UID_fksJNCecha] [uniqueidentifier] NULL,\r\n	        [ROR] [nvarchar](3) NULL,	[Faktura] [nvarchar](30) NULL,	[DataWystawienia] [datetime] NULL,\r\n	        [SposobZaplaty] [nvarchar](30) NULL,[TerminZaplaty] [datetime] NULL,[DataZaplaty] [datetime] NULL,\r\n	        [IDKontrahenta] [int] NULL,	[UID_tblPracownicy] [uniqueidentifier] NULL, [NrZlecenia] [nvarchar](20) NULL,\r\n	        [OE] [nvarchar](20) NULL,[IDUrzedu] [int] NULL)");
      string Sql = string.Format("SELECT Tak=IsNull(KB,0) FROm fksJednKalk WHERE JK={0}", (short)CommonInfo.CurrentIDContext);
      DataTable dtJ = CommonInfo.OpenSQLDataTable(Sql, false, null);
      // TakBud is only ever set to true here. A missing row leaves it unchanged.
      if (dtJ.Rows.Count > 0 && (bool)dtJ.Rows[0]["Tak"])
      {
        TakBud = true;
      }
    }

    private void btnWczytajEx_Click(object sender, EventArgs e)
    {
      ImportEx();
    }

    private void ImportEx()
    {
      // When the rights check returns true, the import is skipped.
      if (CommonInfo.LoginHasAppsRights("D", true, false)) return;

      if (_Blokada)
        return;
      if (_UIDd == Guid.Empty) // dokument do którego jest podłączony plik nie istnieje
        return;

      fokusdgMain = false;

      // Lpw stays 0 unless chTakP is checked. In that case lpw is used, or lp if lpw is NULL or 0.
      // For example, lpw NULL and lp 5 gives Lpw 5.
      long Lpw = 0;

      DataRowView row = (DataRowView)bsDetail.Current;
      if (row != null)
      {
        Guid UID = (Guid)row["UID"];

        // zawsze edytuj dane w wiersza Podstawowego
        if (row != null && chTakP.Checked)
        {
          if (row["lpw"] != DBNull.Value)
          {
            Lpw = (long)row["lpw"];
          }
          if (Lpw == 0 && row["lp"] != DBNull.Value)
          {
            Lpw = (long)row["lp"];
          }
        }
      }

      using (F_Dekret_ImportExcel NewForm = new F_Dekret_ImportExcel(_UID, _UIDd, Lpw))
      {
        // wczytanie
        if (NewForm.ShowDialog() == DialogResult.OK)
        {
          // _UIDds is reset before RefreshIt so the refresh does not rely on the previous
          // selection.
          _UIDds = Guid.Empty;
          RefreshIt();
          Zmiany();

          if (dgMain.Rows.Count > 0)
          {
            dgDetail.Focus();
            // ustaw w miejsce dekretu z którego był import
            if (Lpw > 0)
            {
              // After the refresh, the cursor returns to the entry the import started from. If the
              // Lpw is not found, the position is left as is.
              int idx = bsDetail.Find("Lpw", Lpw);
              if (idx >= 0)
              {
                bsDetail.Position = idx;
              }
            }
          }
          else
          {
            dgMain.Focus();
          }
        }
      }
    }

    /// <summary>
    /// Imports at document level: Guid.Empty and 0 are passed, no _UIDd check is made, and focus
    /// goes back to dgMain.
    /// </summary>
    private void ImportExD()
    {
      if (CommonInfo.LoginHasAppsRights("D", true, false)) return;

      if (_Blokada)
        return;
      fokusdgMain = true;
      using (F_Dekret_ImportExcel NewForm = new F_Dekret_ImportExcel(_UID, Guid.Empty, 0))
      {
        // wczytanie
        if (NewForm.ShowDialog() == DialogResult.OK)
        {
          _UIDds = Guid.Empty;

          RefreshIt();
          Zmiany();

          dgMain.Focus();
        }
      }
    }

    /// <summary>
    /// components is disposed only on an explicit dispose, before the base Form cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
