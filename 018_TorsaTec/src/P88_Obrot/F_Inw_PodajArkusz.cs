/*
 * Shows a dialog that asks for an inventory sheet number and a starting line number for the
 * inventory record given by ID, plus a "without prices" option that is remembered between
 * openings. The constructor pre-fills both fields from tblInwSpis. The line number is recomputed
 * from the database after the sheet number is edited and the field is left, or when the L.p.
 * button or the refresh key is used. SaveIt closes with OK only when every field validates, after
 * which callers read NrArkusza, LP and BezCen.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;

namespace ElteTec;

public class F_Inw_PodajArkusz : Form
{
    // zapamiętane stany parametrów do odtwarzania na kolejnych uruchomieniach okna
    private readonly FormSettingStore frmSettings;

    private readonly int _IDInw;
    private IContainer components;

    private bool needRefreshLP;
    private ErrorProvider errorProv;
    private Label lblNrArk;
    private gnTextBoxCtrl tbNrArkusza;
    private gnTextBoxCtrl tbLP;
    private Button btnLp;
    private Button btnExit;
    private Button btnSave;
    private CheckBox chbBezCen;

    public F_Inw_PodajArkusz(int IDInw)
    {
        InitializeComponent();

        _IDInw = IDInw;
        var qrl = CommonInfo.OpenSQLDataTable($"select TOP 1 NrArkusza, Lp from tblInwSpis WHERE ID={IDInw} ORDER BY NrArkusza DESC , LP DESC", false, null);
        if (qrl.Rows.Count > 0)
        {
            tbNrArkusza.Text = (qrl.Rows[0]["NrArkusza"] as string) ?? string.Empty;
            tbLP.Text = (Convert.ToInt32(qrl.Rows[0]["LP"])+1).ToString();
        }
        else
        {
            tbNrArkusza.Text = "1";
            tbLP.Text = "1";
        }

        frmSettings = new FormSettingStore(Name);
        // With no stored value the default "1" makes the box start checked.
        chbBezCen.Checked = frmSettings.GetSettingValue("BezCen", "1")== "1";
    }
    public string NrArkusza => tbNrArkusza.Text;
    public int LP => tbLP.TextAsInt();
    public bool BezCen => chbBezCen.Checked;


    
    public void SaveIt()
    {
        // ValidateChildren runs both Validating handlers, so an empty sheet or too-low line keeps
        // the dialog open.
        if (ValidateChildren())
        {
            DialogResult = DialogResult.OK;
            Close();
        }
        else
            MessageBox.Show("Ustaw parametry", "Uwaga");
    }


    private int GetNewLP()
    {
        // Doubling quotes keeps the sheet number a valid SQL literal; a sheet with no lines yields
        // 1 through ISNULL(MAX,0)+1.
        return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ISNULL(MAX(LP),0)+1 FROM tblInwSpis WHERE ID={_IDInw} AND NrArkusza='{tbNrArkusza.Text.Replace("'", "''")}'"));
    }


    private void F_Inw_PodajArkusz_KeyDown(object sender, KeyEventArgs e)
    {
        // Handled becomes true only for keys found in the accelerator table, so other keys still
        // reach the focused control.
        e.Handled = false;
        var a = new AcceleratorKey(e.KeyData);
        if (Parametry.accelHash.ContainsKey(a))
        {
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Exit:
                    Close();
                    break;
                case Accelerators.Refresh:
                    tbLP.Text = GetNewLP().ToString();
                    break;
                case Accelerators.Save:
                    SaveIt();
                    break;
            }

            e.Handled = true;
        }
    }


    private void btnSave_Click(object sender, EventArgs e)
    {
        SaveIt();
    }

    private void btnLp_Click(object sender, EventArgs e)
    {
        tbLP.Text = GetNewLP().ToString();
    }


    private void tbNrArkusza_Enter(object sender, EventArgs e)
    {
        // Clearing on entry means only edits made during this visit trigger a recount on Leave.
        needRefreshLP = false;
    }

    private void tbNrArkusza_TextChanged(object sender, EventArgs e)
    {
        // The focus check ignores text set by code, such as the constructor's prefill.
        if (tbNrArkusza.Focused)
        {
            needRefreshLP = true;
        }
    }

    private void tbNrArkusza_Leave(object sender, EventArgs e)
    {
        if (needRefreshLP)
        {
            tbLP.Text = GetNewLP().ToString();
        }
    }

    private void chbBezCen_CheckedChanged(object sender, EventArgs e)
    {
        // The focus check keeps the constructor's initial assignment from writing the setting
        // back.
        if (chbBezCen.Focused)
        {
            frmSettings.SetSettingValue("BezCen", chbBezCen.Checked?"1":"0");
        }
    }

    private void tbLP_Validating(object sender, CancelEventArgs e)
    {
        e.Cancel = tbLP.TextAsInt() <= 0;
        if (e.Cancel)
        {
            errorProv.SetError(tbLP, "Podaj startowe LP");
            return;
        }


        // If the sheet already has lines up to 4, NewLp is 5: entering 3 is rejected and entering
        // 7 is accepted.
        int NewLp = GetNewLP();
        // A line number below the next free one for this sheet is rejected. Higher values are
        // accepted.
        if (tbLP.TextAsInt() < NewLp)
        {
            e.Cancel = true;
            errorProv.SetError(tbLP, "Minimalna wartość LP to " + NewLp);
        }
    }

    private void tbLP_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(tbLP, string.Empty);
    }

    private void tbNrArkusza_Validating(object sender, CancelEventArgs e)
    {
        e.Cancel = tbNrArkusza.TextLength == 0;
        if (e.Cancel)
        {
            errorProv.SetError(tbNrArkusza, "Nr arkusza jest wymagany");
        }
    }

    private void tbNrArkusza_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(tbNrArkusza, string.Empty);
    }


    #region Windows Form Designer generated code

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }


    /// <summary>
    /// btnLp and btnExit have CausesValidation off, so they work while a field is invalid;
    /// KeyPreview lets the form's KeyDown see keys before the controls.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Inw_PodajArkusz));
        lblNrArk = new Label();
        btnLp = new Button();
        btnExit = new Button();
        btnSave = new Button();
        errorProv = new ErrorProvider(components);
        tbNrArkusza = new gnTextBoxCtrl();
        tbLP = new gnTextBoxCtrl();
        chbBezCen = new CheckBox();
        ((ISupportInitialize)errorProv).BeginInit();
        SuspendLayout();
        // 
        // lblNrArk
        // 
        lblNrArk.AutoSize = true;
        lblNrArk.Location = new System.Drawing.Point(19, 37);
        lblNrArk.Name = "lblNrArk";
        lblNrArk.Size = new System.Drawing.Size(69, 15);
        lblNrArk.TabIndex = 4;
        lblNrArk.Text = "Nr arkusza:";
        // 
        // btnLp
        // 
        btnLp.CausesValidation = false;
        btnLp.FlatAppearance.BorderSize = 0;
        btnLp.FlatStyle = FlatStyle.Flat;
        btnLp.Image = (System.Drawing.Image)resources.GetObject("btnLp.Image");
        btnLp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnLp.Location = new System.Drawing.Point(15, 60);
        btnLp.Name = "btnLp";
        btnLp.Size = new System.Drawing.Size(100, 23);
        btnLp.TabIndex = 6;
        btnLp.TabStop = false;
        btnLp.Text = "&L.p.";
        btnLp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnLp.UseVisualStyleBackColor = true;
        btnLp.Click += btnLp_Click;
        // 
        // btnExit
        // 
        btnExit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        btnExit.CausesValidation = false;
        btnExit.DialogResult = DialogResult.Cancel;
        btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
        btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnExit.Location = new System.Drawing.Point(337, 58);
        btnExit.Name = "btnExit";
        btnExit.Size = new System.Drawing.Size(80, 25);
        btnExit.TabIndex = 25;
        btnExit.Text = "Zakończ";
        btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnExit.UseVisualStyleBackColor = true;
        // 
        // btnSave
        // 
        btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
        btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnSave.Location = new System.Drawing.Point(337, 27);
        btnSave.Name = "btnSave";
        btnSave.Size = new System.Drawing.Size(80, 25);
        btnSave.TabIndex = 24;
        btnSave.Text = "Zapisz";
        btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;
        // 
        // errorProv
        // 
        errorProv.ContainerControl = this;
        // 
        // tbNrArkusza
        // 
        tbNrArkusza.AutoSelectText = false;
        tbNrArkusza.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        tbNrArkusza.FocusedForeColor = System.Drawing.Color.Black;
        tbNrArkusza.Location = new System.Drawing.Point(136, 34);
        tbNrArkusza.MaxLength = 10;
        tbNrArkusza.Name = "tbNrArkusza";
        tbNrArkusza.Size = new System.Drawing.Size(124, 21);
        tbNrArkusza.TabIndex = 5;
        tbNrArkusza.TextChanged += tbNrArkusza_TextChanged;
        tbNrArkusza.Enter += tbNrArkusza_Enter;
        tbNrArkusza.Leave += tbNrArkusza_Leave;
        tbNrArkusza.Validating += tbNrArkusza_Validating;
        tbNrArkusza.Validated += tbNrArkusza_Validated;
        // 
        // tbLP
        // 
        tbLP.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
        tbLP.AllowNegativeSign = false;
        tbLP.AutoSelectText = true;
        tbLP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        tbLP.FocusedForeColor = System.Drawing.Color.Black;
        tbLP.Location = new System.Drawing.Point(136, 61);
        tbLP.Name = "tbLP";
        tbLP.Size = new System.Drawing.Size(84, 21);
        tbLP.TabIndex = 7;
        tbLP.TextAlign = HorizontalAlignment.Right;
        tbLP.Validating += tbLP_Validating;
        tbLP.Validated += tbLP_Validated;
        // 
        // chbBezCen
        // 
        chbBezCen.AutoSize = true;
        chbBezCen.Location = new System.Drawing.Point(136, 88);
        chbBezCen.Name = "chbBezCen";
        chbBezCen.Size = new System.Drawing.Size(130, 19);
        chbBezCen.TabIndex = 26;
        chbBezCen.Text = "bez cen (zalecane)";
        chbBezCen.UseVisualStyleBackColor = true;
        chbBezCen.CheckedChanged += chbBezCen_CheckedChanged;
        // 
        // F_Inw_PodajArkusz
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = btnExit;
        ClientSize = new System.Drawing.Size(440, 118);
        Controls.Add(chbBezCen);
        Controls.Add(btnExit);
        Controls.Add(btnSave);
        Controls.Add(tbNrArkusza);
        Controls.Add(lblNrArk);
        Controls.Add(tbLP);
        Controls.Add(btnLp);
        Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "F_Inw_PodajArkusz";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Podaj dane arkusza";
        KeyDown += F_Inw_PodajArkusz_KeyDown;
        ((ISupportInitialize)errorProv).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
    #endregion
}
