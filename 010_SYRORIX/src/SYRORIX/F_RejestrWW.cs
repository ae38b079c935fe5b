using System;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// The intra-EU register invoice of a voucher: the invoice editor, opened from the vouchers; a new
    /// invoice starts with the customer and number of the voucher's VAT entry where one is linked
    /// (zRejestru, its issue date dataWyst) and, once saved, is tied to the voucher (fktDowodyKs.UID_fktWW).
    /// </summary>
    public partial class F_RejestrWW : F_RejestrWW_Add
    {
        private readonly Guid _UIDd;

        public F_RejestrWW(Guid ID, Guid UIDd, short JK, string RokObr, string OkrSpr, bool zRejestru, DateTime dataWyst)
            : base(ID, JK, OkrSpr, true)
        {
            _UIDd = UIDd;
            if (ID == Guid.Empty && dataWyst != DateTime.MinValue && dataWyst != default)
                dtpDataWyst.Value = dataWyst;
            if (ID == Guid.Empty && zRejestru)
            {
                var dt = CommonInfo.OpenSQLDataTable("SELECT r.IDKontrahenta, r.NrDok FROM fktDowodyKs d INNER JOIN fktRejestr r ON d.UID_fktRejestr=r.UID WHERE d.UID='" + UIDd + "'", false);
                if (dt.Rows.Count > 0)
                {
                    tbKontr.Text = Convert.ToString(dt.Rows[0]["IDKontrahenta"]);
                    tbFaktura.Text = Convert.ToString(dt.Rows[0]["NrDok"]);
                }
            }
            FormClosing += (s, e) =>
            {
                if (DialogResult != DialogResult.OK || _UIDd == Guid.Empty) return;
                using var c = new SqlCommand("UPDATE fktDowodyKs SET UID_fktWW=@WW WHERE UID=@UID", CommonInfo.Conn);
                c.Parameters.AddWithValue("@WW", CurrUID);
                c.Parameters.AddWithValue("@UID", _UIDd);
                c.ExecuteNonQuery();
            };
        }
    }
}
