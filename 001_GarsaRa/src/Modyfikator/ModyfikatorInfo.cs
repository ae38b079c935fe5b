/*
 * Wizard step whose CanGoNext lets the user move on only when the file at F_Main.TemplatePath
 * exists, otherwise showing an error.
 */
using System.Windows.Forms;

namespace GarsaRa.Modyfikator;

public partial class ModyfikatorInfo : UserControl, IStep
{
    public ModyfikatorInfo()
    {
        InitializeComponent();
    }

    public bool CanGoNext()
    {
        if (File.Exists(F_Main.TemplatePath))
        {
            return true;
        }

        sellaVex.MsgBox.Error("Nie znaleziono pliku szablonu.");
        return false;
    }
}
