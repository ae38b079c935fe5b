/*
 * Adds a private nested enum to F_RejestryVAT with two values, min 32 and max 72.
 */
using System.Windows.Forms;
using SYRORIX;


namespace SYRORIX {
  public partial class F_RejestryVAT : Form {
    enum PanParamSize { min = 32, max = 72  }
  }
}
