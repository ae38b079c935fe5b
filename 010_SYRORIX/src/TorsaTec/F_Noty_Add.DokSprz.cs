using System;

namespace TorsaTec
{
    public partial class F_Noty_Add
    {
        /// <summary>
        /// Defaults of a note written from the sales list (018's F_DokSprzedazy, "nota korygująca" of the current
        /// invoice): its date and the invoice's payer. The invoice itself has no place in tblNoty, which ties a
        /// note to a voucher only.
        /// </summary>
        public void SetDefValues(DateTime Data, int IDOdbiorcy, int ID_DokSprz)
        {
            dtpData.Value = Data;
            tbOdbiorca.Text = IDOdbiorcy.ToString();
        }
    }
}
