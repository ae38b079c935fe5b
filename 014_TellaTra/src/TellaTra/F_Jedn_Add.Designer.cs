using Microsoft.Data.SqlClient;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using gnCommonControls;

namespace TellaTra;

public partial class F_Jedn_Add : Form
{
    private IContainer components;

    private Button btnExit;
    private Button btnSave;
    private gnTextBoxCtrl tbAktualizacja;
    private gnTextBoxCtrl tbUzytkownik;
    private gnTextBoxCtrl tbSymbol;
    private Label lblID;
    private gnTextBoxCtrl tbNazwa;
    private Label lblNazwa;
    private ErrorProvider errorProv;
    private Button btnFindNew;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        Label label = new Label();
        Label lblWprowadzil = new Label();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(F_Jedn_Add));
        tbAktualizacja = new gnTextBoxCtrl();
        tbUzytkownik = new gnTextBoxCtrl();
        tbSymbol = new gnTextBoxCtrl();
        lblID = new Label();
        btnExit = new Button();
        btnSave = new Button();
        tbNazwa = new gnTextBoxCtrl();
        lblNazwa = new Label();
        errorProv = new ErrorProvider(components);
        btnFindNew = new Button();
        ((ISupportInitialize)errorProv).BeginInit();
        SuspendLayout();
        label.AutoSize = true;
        label.Location = new System.Drawing.Point(347, 116);
        label.Name = "lblDataWprowadzenia";
        label.Size = new System.Drawing.Size(36, 15);
        label.TabIndex = 13;
        label.Text = "Dnia:";
        lblWprowadzil.AutoSize = true;
        lblWprowadzil.Location = new System.Drawing.Point(15, 116);
        lblWprowadzil.Name = "lblWprowadzil";
        lblWprowadzil.Size = new System.Drawing.Size(78, 15);
        lblWprowadzil.TabIndex = 10;
        lblWprowadzil.Text = "Aktualizował:";
        tbAktualizacja.AutoSelectText = false;
        tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
        tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
        tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
        tbAktualizacja.Location = new System.Drawing.Point(389, 113);
        tbAktualizacja.Name = "tbAktualizacja";
        tbAktualizacja.ReadOnly = true;
        tbAktualizacja.Size = new System.Drawing.Size(200, 21);
        tbAktualizacja.TabIndex = 12;
        tbAktualizacja.TabStop = false;
        tbUzytkownik.AutoSelectText = false;
        tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
        tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
        tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
        tbUzytkownik.Location = new System.Drawing.Point(95, 113);
        tbUzytkownik.Name = "tbUzytkownik";
        tbUzytkownik.ReadOnly = true;
        tbUzytkownik.Size = new System.Drawing.Size(242, 21);
        tbUzytkownik.TabIndex = 11;
        tbUzytkownik.TabStop = false;
        tbSymbol.AllowNegativeSign = false;
        tbSymbol.AutoSelectText = false;
        tbSymbol.CharacterCasing = CharacterCasing.Upper;
        tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
        tbSymbol.Location = new System.Drawing.Point(96, 12);
        tbSymbol.Name = "tbSymbol";
        tbSymbol.Size = new System.Drawing.Size(89, 21);
        tbSymbol.TabIndex = 1;
        tbSymbol.Validated += tbSymbol_Validated;
        tbSymbol.Validating += tbSymbol_Validating;
        lblID.AutoSize = true;
        lblID.Location = new System.Drawing.Point(13, 15);
        lblID.Name = "lblID";
        lblID.Size = new System.Drawing.Size(51, 15);
        lblID.TabIndex = 0;
        lblID.Text = "Symbol ";
        btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnExit.CausesValidation = false;
        btnExit.DialogResult = DialogResult.Cancel;
        btnExit.Image = (Image)resources.GetObject("btnExit.Image");
        btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnExit.Location = new System.Drawing.Point(495, 62);
        btnExit.Name = "btnExit";
        btnExit.Size = new System.Drawing.Size(94, 25);
        btnExit.TabIndex = 16;
        btnExit.Text = "Zakończ";
        btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;
        btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnSave.Image = (Image)resources.GetObject("btnSave.Image");
        btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnSave.Location = new System.Drawing.Point(495, 31);
        btnSave.Name = "btnSave";
        btnSave.Size = new System.Drawing.Size(94, 25);
        btnSave.TabIndex = 15;
        btnSave.Text = "Zapisz";
        btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;
        tbNazwa.AllowNegativeSign = false;
        tbNazwa.AutoSelectText = false;
        tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
        tbNazwa.Location = new System.Drawing.Point(96, 39);
        tbNazwa.Name = "tbNazwa";
        tbNazwa.Size = new System.Drawing.Size(358, 21);
        tbNazwa.TabIndex = 3;
        tbNazwa.Validated += tbNazwa_Validated;
        tbNazwa.Validating += tbNazwa_Validating;
        lblNazwa.AutoSize = true;
        lblNazwa.Location = new System.Drawing.Point(13, 42);
        lblNazwa.Name = "lblNazwa";
        lblNazwa.Size = new System.Drawing.Size(45, 15);
        lblNazwa.TabIndex = 2;
        lblNazwa.Text = "Nazwa";
        errorProv.ContainerControl = this;
        btnFindNew.FlatAppearance.BorderSize = 0;
        btnFindNew.FlatStyle = FlatStyle.Flat;
        btnFindNew.Image = (Image)resources.GetObject("btnFindNew.Image");
        btnFindNew.Location = new System.Drawing.Point(66, 11);
        btnFindNew.Name = "btnFindNew";
        btnFindNew.Size = new System.Drawing.Size(27, 23);
        btnFindNew.TabIndex = 17;
        btnFindNew.TabStop = false;
        btnFindNew.UseVisualStyleBackColor = true;
        btnFindNew.Click += btnFindNew_Click;
        base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
        base.AutoScaleMode = AutoScaleMode.Font;
        AutoValidate = AutoValidate.EnableAllowFocusChange;
        CancelButton = btnExit;
        base.ClientSize = new System.Drawing.Size(601, 150);
        base.Controls.Add(btnFindNew);
        base.Controls.Add(tbNazwa);
        base.Controls.Add(lblNazwa);
        base.Controls.Add(btnExit);
        base.Controls.Add(btnSave);
        base.Controls.Add(tbAktualizacja);
        base.Controls.Add(label);
        base.Controls.Add(tbUzytkownik);
        base.Controls.Add(lblWprowadzil);
        base.Controls.Add(tbSymbol);
        base.Controls.Add(lblID);
        Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        base.Name = "F_Jedn_Add";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Jednostki organizacyjne    dodawanie/edycja";
        base.Load += F_Jedn_Add_Load;
        KeyDown += F_Jedn_Add_KeyDown;
        ((ISupportInitialize)errorProv).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
