/*
 * Asks for a text to find and the text to put in its place; the title names the row or column
 * number passed in. XXz and XXna read the boxes directly, so the caller reads them after OK and
 * before disposing the form. The layout is restored on Shown and saved on close.
 */
using System;
using System.Windows.Forms;
using lanroVio;

namespace SYRORIX;

/// <summary>
/// Asks what to replace with what in the algorithms of one column ("K") or one row ("W") of a
/// multi-column report (F_ZestW_Def). The caller runs the replacement with the texts XXz and XXna.
/// </summary>
public class F_ZestW_Def_ZmSW : Form
{
    private readonly FormSettingStore frmSettings;

    /// <summary>The text to find.</summary>
    public string XXz => tbZ.Text;
    /// <summary>The text to put in its place.</summary>
    public string XXna => tbNa.Text;

    public F_ZestW_Def_ZmSW(string Co, int Nr)
    {
        InitializeComponent();
        // Any value other than "K" is shown as a row.
        this.Text = (Co == "K" ? "Zmiana w algorytmach kolumny " : "Zmiana w algorytmach wiersza ") + Nr.ToString();
        frmSettings = new FormSettingStore(this.Name);
    }

    private void F_ZestW_Def_ZmSW_Shown(object sender, EventArgs e)
    {
        frmSettings.ApplySettings(this);
        tbZ.Focus();
    }

    private void F_ZestW_Def_ZmSW_FormClosed(object sender, FormClosedEventArgs e)
    {
        frmSettings.SaveSettings(this);
    }

    private void BOK_Click(object sender, EventArgs e)
    {
        // Nothing to find: nothing to replace.
        if (tbZ.Text.Trim().Length == 0)
        {
            // A search text that is empty or only spaces keeps the dialog open; the check trims,
            // but XXz returns the text as typed, and the replacement is not checked at all.
            tbZ.Focus();
            return;
        }
        DialogResult = DialogResult.OK;
    }

    private void InitializeComponent()
    {
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.tbZ = new gnCommonControls.gnTextBoxCtrl();
        this.tbNa = new gnCommonControls.gnTextBoxCtrl();
        this.BOK = new System.Windows.Forms.Button();
        this.BRezygnuje = new System.Windows.Forms.Button();
        this.SuspendLayout();
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(12, 15);
        this.label1.Text = "zamień:";
        this.tbZ.Location = new System.Drawing.Point(70, 12);
        this.tbZ.Size = new System.Drawing.Size(300, 20);
        this.tbZ.MaxLength = 1500;
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(12, 41);
        this.label2.Text = "na:";
        this.tbNa.Location = new System.Drawing.Point(70, 38);
        this.tbNa.Size = new System.Drawing.Size(300, 20);
        this.tbNa.MaxLength = 1500;
        this.BOK.Location = new System.Drawing.Point(214, 70);
        this.BOK.Size = new System.Drawing.Size(75, 25);
        this.BOK.Text = "Zamień";
        this.BOK.Click += new System.EventHandler(this.BOK_Click);
        this.BRezygnuje.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.BRezygnuje.Location = new System.Drawing.Point(295, 70);
        this.BRezygnuje.Size = new System.Drawing.Size(75, 25);
        this.BRezygnuje.Text = "Rezygnuję";
        this.AcceptButton = this.BOK;
        this.CancelButton = this.BRezygnuje;
        this.ClientSize = new System.Drawing.Size(384, 106);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.tbZ);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.tbNa);
        this.Controls.Add(this.BOK);
        this.Controls.Add(this.BRezygnuje);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "F_ZestW_Def_ZmSW";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Shown += new System.EventHandler(this.F_ZestW_Def_ZmSW_Shown);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_ZestW_Def_ZmSW_FormClosed);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private gnCommonControls.gnTextBoxCtrl tbZ;
    private gnCommonControls.gnTextBoxCtrl tbNa;
    private System.Windows.Forms.Button BOK;
    private System.Windows.Forms.Button BRezygnuje;
}
