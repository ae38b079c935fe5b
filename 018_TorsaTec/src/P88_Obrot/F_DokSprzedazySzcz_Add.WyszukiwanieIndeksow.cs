/*
 * Adds to the partial form a private enum, WyszukiwanieIndeksow, with two values: Classic and
 * List.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using lanroVio;

namespace ElteTec
{
    public partial class F_DokSprzedazySzcz_Add : Form
    {
        #region PRIVATE CONSTANTS

        private enum WyszukiwanieIndeksow
        {
            Classic,
            List
        }

        #endregion PRIVATE CONSTANTS
    }
}
