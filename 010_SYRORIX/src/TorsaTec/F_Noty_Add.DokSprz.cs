using System;

namespace TorsaTec
{
    public partial class F_Noty_Add
    {
        /// <summary>The sales invoice (tblDokSprz.ID) a note written from the sales list corrects, else -1.</summary>
        private int _IDDokSprz = -1;

        /// <summary>
        /// Defaults of a note written from the sales list (018's F_DokSprzedazy, "nota korygująca" of the current
        /// invoice): its date, the invoice's payer and the invoice, which the note stands for in place of a voucher.
        /// </summary>
        public void SetDefValues(DateTime Data, int IDOdbiorcy, int ID_DokSprz)
        {
            dtpData.Value = Data;
            tbOdbiorca.Text = IDOdbiorcy.ToString();
            _IDDokSprz = ID_DokSprz;
        }
    }
}
