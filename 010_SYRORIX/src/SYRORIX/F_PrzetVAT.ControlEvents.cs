/*
 * Event handlers for a form with two data panes, numbered 1 and 2, plus a batch tab. Each Leave
 * handler compares a control's value with a cached field and calls OpenData1(1) or OpenData2(1)
 * only when the value has changed, so the cached fields always hold the filter values last loaded.
 * The shared _Start flag stops every filter handler while it is set. Double-clicks flip a row's
 * "tak" mark, and buttons pass work to account lookup, saving or closing the batch tab.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SYRORIX
{ 
    public partial class F_PrzetVAT : Form
    {  

        #region Control events  

        private void tbMaskiKont1_Leave(object sender, EventArgs e) {
      // While _Start is set, leaving a control neither updates the cache nor reloads.
      if (_Start) return;
      if (_Konta1 != tbMaskiKont1.Text.Trim()) {
        _Konta1 = tbMaskiKont1.Text.Trim();
        OpenData1(1);
      }
    }

    /// <summary>
    /// Enter caches the trimmed text, so the following Leave reloads only if the user actually
    /// changed it.
    /// </summary>
    private void tbMaskiKont1_Enter(object sender, EventArgs e) {
      _Konta1 = tbMaskiKont1.Text.Trim();
    }

    private void cbZatw1_Leave(object sender, EventArgs e) {
      if (_Start) return;
      if (_Zatw1 != Convert.ToByte(cbZatw1.SelectedIndex)) {
        _Zatw1 = Convert.ToByte(cbZatw1.SelectedIndex);
        OpenData1(1);
      }
    }

    private void cbKolejnosc1_Leave(object sender, EventArgs e) {
      if (_Start) return;
      if (_Kolejnosc1 != Convert.ToByte(cbKolejnosc1.SelectedIndex)) {
        _Kolejnosc1 = Convert.ToByte(cbKolejnosc1.SelectedIndex);
        OpenData1(1);
      }
    }

    private void tbDniOd1_Leave(object sender, EventArgs e) {
      if (_Start) return;
      short tmp = _DniOd1;
      // Text that fails to parse as a short, such as "abc", "" or "40000", restores the old text
      // and keeps tmp equal to _DniOd1, so no reload follows.
      try { tmp = Convert.ToInt16(tbDniOd1.Text); }
      catch {
        tmp = _DniOd1;
        tbDniOd1.Text = _DniOd1.ToString();
      };
      if (_DniOd1 != tmp) {
        _DniOd1 = tmp;
        OpenData1(1);
      }
    }

    private void dtpData2_Leave(object sender, EventArgs e) {
      if (_Start) return;
      // Cleared date text is put back to the cached _Data2 and no reload happens.
      if (dtpData2.Text.Length == 0) {
        dtpData2.Value = _Data2;
        return;
      }
      if ((DateTime)dtpData2.Value != _Data2) {
        _Data2 = (DateTime)dtpData2.Value;
        OpenData2(1);
      }
    }
    private void tbMaskiKont2_Leave(object sender, EventArgs e)
    {
      if (_Start) return;
      if (_Konta2 != tbMaskiKont2.Text.Trim())
      {
        _Konta2 = tbMaskiKont2.Text.Trim();
        OpenData2(1);
      }
    }

    private void cbZatw2_Leave(object sender, EventArgs e)
    {
      if (_Start) return;
      if (_Zatw2 != Convert.ToByte(cbZatw2.SelectedIndex))
      {
        _Zatw2 = Convert.ToByte(cbZatw2.SelectedIndex);
        OpenData2(1);
      }
    }

    private void cbKolejnosc2_Leave(object sender, EventArgs e)
    {
      if (_Start) return;
      if (_Kolejnosc2 != Convert.ToByte(cbKolejnosc2.SelectedIndex))
      {
        _Kolejnosc2 = Convert.ToByte(cbKolejnosc2.SelectedIndex);
        OpenData2(1);
      }
    }
    private void tbDniOd2_Leave(object sender, EventArgs e)
    {
      if (_Start) return;
      short tmp = _DniOd2;
      // Same fallback as pane 1: unparsable or out-of-range text is reset to _DniOd2 and nothing
      // reloads.
      try { tmp = Convert.ToInt16(tbDniOd2.Text); }
      catch
      {
        tmp = _DniOd2;
        tbDniOd2.Text = _DniOd2.ToString();
      }
      ;
      if (_DniOd2 != tmp)
      {
        _DniOd2 = tmp;
        OpenData2(1);
      }
    }                  
    #endregion events

    #region button events
    private void btnKontoWn_Click(object sender, EventArgs e) {
      // The Wn button passes 3 and the Ma button passes 4 to WyszukajKonto.
      WyszukajKonto(3);
    }

    private void btnKontoMa_Click(object sender, EventArgs e) {
      WyszukajKonto(4);
    }

    private void btnRezygnuje_Click(object sender, EventArgs e) {
      // A wskTyp of 1 returns to Tkm, and any other value returns to Tkp. The tab is selected
      // before the batch tab is removed.
      if (wskTyp == 1) Tc1.SelectedTab = Tkm;
      else Tc1.SelectedTab = Tkp;
      Tc1.TabPages.Remove(tPaczka);
    }

    private void btnSave_Click(object sender, EventArgs e) {
      SaveData();
    }
    #endregion 

    #region others events
    private void cbRejestr_Leave(object sender, EventArgs e)
    {
       if (_Start) return;
      // Unlike the filter handlers, this has no cached value to compare against, so Grupy runs on
      // every Leave once startup is over.
      Grupy();
    }

    private void dgMain1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
      // RowIndex is -1 for a header double-click, which is ignored.
      if (e.RowIndex >= 0) ZmienTak1(e.RowIndex);
    }
    private void ZmienTak1(int p) {
      // Only "V" is cleared to a space. Any other value, including a space, becomes "V", so two
      // double-clicks restore the mark.
      if ((string)dt1.Rows[p]["tak"] == "V") dt1.Rows[p]["tak"] = " ";
      else dt1.Rows[p]["tak"] = "V";
    }

    private void dgMain2_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
      if (e.RowIndex >= 0) ZmienTak2(e.RowIndex);
    }
    private void ZmienTak2(int p) {
      if ((string)dt2.Rows[p]["tak"] == "V") dt2.Rows[p]["tak"] = " ";
      else dt2.Rows[p]["tak"] = "V";
    }

    #endregion 

    /// <summary>
    /// Moving to any tab other than the batch tab drops that tab; removing it when absent is
    /// ignored. It is dropped once the selection is done: Mono's TabControl still reads the tab left behind after Selecting.
    /// </summary>
    private void Tc1_Selecting(object sender, TabControlCancelEventArgs e) {
      BeginInvoke(new Action(() => {
        // The check uses the tab selected when the queued action runs, so selecting tPaczka itself
        // keeps it.
        try { if (Tc1.SelectedTab != tPaczka) Tc1.TabPages.Remove(tPaczka); }
        catch {}
      }));
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }
  }
}
