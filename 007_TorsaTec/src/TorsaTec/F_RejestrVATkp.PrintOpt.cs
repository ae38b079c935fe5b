/*
 * Extends the partial form class with a nested three-member enum.
 */
using System.Windows.Forms;

namespace TorsaTec;

public partial class F_RejestrVATkp : Form {

    #region Nested Classes

    /// <summary>Element drukowania rejestru VAT Koszty.</summary>
    public enum PrintOpt {
        /// <summary>
        /// Underlying values are implicit: 0, 1 and 2 in declaration order.
        /// </summary>
        RejZak,
        ObrKontr,
        ZestPlatTermin
    }
    #endregion
}
