/*
 * A modal dialog for choosing a payment method and a due date. When it is shown, it loads the
 * method names from the database into the combo box. Save accepts the dialog only if child
 * validation passes, which requires a selected method; it then returns OK, and the caller reads
 * the two public properties. Exit and Escape close the dialog without validating.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TorsaTec;

/// <summary>
/// Dialog wyboru sposobu i terminu zapłaty.
/// Wynik przekazywany przez właściwości CurrSposobZaplaty i CurrTerminZaplaty.
/// </summary>
public class F_WplatyTermin : Form
{
    private IContainer components;
    private Button btnExit;
    private Button btnSave;
    /// <summary>
    /// Replaced by the table that OpenDictinaries receives through its out parameter.
    /// </summary>
    private DataTable tslSposobyZaplat = new();
    private gnCommonControls.gnDateTimePicker dtpTermin;
    private Label lblTerminZaplaty;
    private Label lblSposobZaplaty;
    private gnCommonControls.gnComboBoxCtrl cbSposobyZaplat;
    private ErrorProvider errorProv;

    /// <summary>Wybrany sposób zapłaty (nazwa z tabeli tslSposobyZaplat).</summary>
    public string CurrSposobZaplaty => cbSposobyZaplat.SelectedValue as string ?? string.Empty;

    /// <summary>Wybrany termin zapłaty (data).</summary>
    public DateTime CurrTerminZaplaty => (DateTime)dtpTermin.Value;

    public F_WplatyTermin() {
        InitializeComponent();
    }

    /// <summary>
    /// The combo box gets its data source only when the query succeeds. Otherwise the box stays
    /// empty, so validation fails and Save is blocked.
    /// </summary>
    private void OpenDictinaries() {
        if(lanroVio.CommonInfo.OpenSQLDataTable("select Nazwa from tslSposobyZaplat ORDER BY nazwa", out tslSposobyZaplat)) {
            cbSposobyZaplat.DataSource = tslSposobyZaplat;
            cbSposobyZaplat.DisplayMember = "Nazwa";
            cbSposobyZaplat.ValueMember = "Nazwa";
        }
    }

    /// <summary>
    /// ValidateChildren triggers the combo box's Validating handler. DialogResult is set to OK
    /// before Close, so the caller can tell a save from a cancel.
    /// </summary>
    private void SaveData() {
        if(ValidateChildren()) {
            DialogResult = DialogResult.OK;
            Close();
        }
        else {
            MessageBox.Show("Nie wszytskie pola zostały prawidłowo ustawione");
        }
    }

    /// <summary>
    /// KeyPreview lets the form see keys first. Only keys found in accelHash are marked handled;
    /// all other keys reach the focused control.
    /// </summary>
    private void F_WplatyTermin_KeyDown(object sender, KeyEventArgs e) {
        e.Handled = false;
        lanroVio.AcceleratorKey acceleratorKey = new(e.KeyData);
        if(lanroVio.Parametry.accelHash.ContainsKey(acceleratorKey)) {
            switch((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData]) {
                case lanroVio.Accelerators.Exit:
                    Close();
                    break;

                case lanroVio.Accelerators.Save:
                    SaveData();
                    break;
            }

            e.Handled = true;
        }
    }

    private void F_WplatyTermin_Shown(object sender, EventArgs e) {
        OpenDictinaries();
        cbSposobyZaplat.Focus();
    }

    /// <summary>
    /// AutoValidate allows focus to leave an invalid combo box, so this check mainly blocks
    /// SaveData.
    /// </summary>
    private void cbSposobyZaplat_Validating(object sender, CancelEventArgs e) {
        e.Cancel = cbSposobyZaplat.SelectedItem == null;
        if(e.Cancel) {
            errorProv.SetError(cbSposobyZaplat, "Brak sposobu zapłaty");
        }
    }

    /// <summary>
    /// Clears the error shown by an earlier failed validation.
    /// </summary>
    private void cbSposobyZaplat_Validated(object sender, EventArgs e) {
        errorProv.SetError(cbSposobyZaplat, string.Empty);
    }

    private void btnSave_Click(object sender, EventArgs e) {
        SaveData();
    }

    protected override void Dispose(bool disposing) {
        if(disposing && (components != null)) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        components = new Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WplatyTermin));
        btnExit = new Button();
        btnSave = new Button();
        lblTerminZaplaty = new Label();
        lblSposobZaplaty = new Label();
        errorProv = new ErrorProvider(components);
        dtpTermin = new gnCommonControls.gnDateTimePicker();
        cbSposobyZaplat = new gnCommonControls.gnComboBoxCtrl();
        ((ISupportInitialize)errorProv).BeginInit();
        ((ISupportInitialize)dtpTermin).BeginInit();
        SuspendLayout();
        // 
        // btnExit
        // 
        btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnExit.CausesValidation = false;
        btnExit.DialogResult = DialogResult.Cancel;
        btnExit.Image = (Image)resources.GetObject("btnExit.Image");
        btnExit.ImageAlign = ContentAlignment.MiddleRight;
        btnExit.Location = new Point(392, 52);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(84, 28);
        btnExit.TabIndex = 26;
        btnExit.Text = "Zakończ";
        btnExit.TextAlign = ContentAlignment.MiddleLeft;
        btnExit.UseVisualStyleBackColor = true;
        // 
        // btnSave
        // 
        btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnSave.Image = (Image)resources.GetObject("btnSave.Image");
        btnSave.ImageAlign = ContentAlignment.MiddleRight;
        btnSave.Location = new Point(392, 25);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(84, 28);
        btnSave.TabIndex = 25;
        btnSave.Text = "Zapisz";
        btnSave.TextAlign = ContentAlignment.MiddleLeft;
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;
        // 
        // lblTerminZaplaty
        // 
        lblTerminZaplaty.AutoSize = true;
        lblTerminZaplaty.Location = new Point(12, 59);
        lblTerminZaplaty.Name = "lblTerminZaplaty";
        lblTerminZaplaty.Size = new Size(46, 15);
        lblTerminZaplaty.TabIndex = 23;
        lblTerminZaplaty.Text = "Termin";
        // 
        // lblSposobZaplaty
        // 
        lblSposobZaplaty.AutoSize = true;
        lblSposobZaplaty.Location = new Point(12, 28);
        lblSposobZaplaty.Name = "lblSposobZaplaty";
        lblSposobZaplaty.Size = new Size(90, 15);
        lblSposobZaplaty.TabIndex = 21;
        lblSposobZaplaty.Text = "Sposób zapłaty";
        // 
        // errorProv
        // 
        errorProv.ContainerControl = this;
        // 
        // dtpTermin
        // 
        dtpTermin.AllowNull = false;
        dtpTermin.CustomFormat = "dd-MM-yyyy";
        dtpTermin.Format = DateTimePickerFormat.Custom;
        dtpTermin.Location = new Point(120, 54);
        dtpTermin.Name = "dtpTermin";
        dtpTermin.ShowWeekNumbers = false;
        dtpTermin.Size = new Size(104, 21);
        dtpTermin.TabIndex = 24;
        dtpTermin.Value = new DateTime(2017, 10, 30, 0, 0, 0, 0);
        // 
        // cbSposobyZaplat
        // 
        cbSposobyZaplat.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        cbSposobyZaplat.AutoCompleteSource = AutoCompleteSource.ListItems;
        cbSposobyZaplat.FocusedBackColor = Color.LemonChiffon;
        cbSposobyZaplat.FocusedForeColor = Color.Black;
        cbSposobyZaplat.FormattingEnabled = true;
        cbSposobyZaplat.Location = new Point(120, 25);
        cbSposobyZaplat.Name = "cbSposobyZaplat";
        cbSposobyZaplat.Size = new Size(232, 23);
        cbSposobyZaplat.TabIndex = 22;
        cbSposobyZaplat.Validating += cbSposobyZaplat_Validating;
        cbSposobyZaplat.Validated += cbSposobyZaplat_Validated;
        // 
        // F_WplatyTermin
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        AutoValidate = AutoValidate.EnableAllowFocusChange;
        CancelButton = btnExit;
        ClientSize = new Size(506, 117);
        Controls.Add(btnExit);
        Controls.Add(btnSave);
        Controls.Add(dtpTermin);
        Controls.Add(lblTerminZaplaty);
        Controls.Add(lblSposobZaplaty);
        Controls.Add(cbSposobyZaplat);
        Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "F_WplatyTermin";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Ustaw formę i termin płatności";
        Shown += F_WplatyTermin_Shown;
        KeyDown += F_WplatyTermin_KeyDown;
        ((ISupportInitialize)errorProv).EndInit();
        ((ISupportInitialize)dtpTermin).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
