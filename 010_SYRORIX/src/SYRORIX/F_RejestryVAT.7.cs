using System.Windows.Forms;
using P88IS;
using RENRONEX_Faktury;
using SYRORIX;
using RENRONEX_LayoutMgr;
using TalnoNor_Kontrakt;
using TalnoNor.Services;
using ProcMDataMng;


namespace SYRORIX {
  public partial class F_RejestryVAT : Form {
    /// <summary>
    /// Two heights of the parameter panel; each member's value is its height.
    /// </summary>
    enum PanParamSize { min = 32, max = 72  }
  }
}
