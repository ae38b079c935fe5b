using gnCommonControls;
using System.Windows.Forms;

namespace ElteTec
{
    partial class F_Inw_Add_Generate
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Inw_Add_Generate));
            this.lblNrArk = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblKolejnosc = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblLP = new System.Windows.Forms.Label();
            this.lblCzekaj = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbOgraniczenia = new System.Windows.Forms.GroupBox();
            this.cbTyp = new gnCommonControls.gnComboBoxCtrl();
            this.lblTyp = new System.Windows.Forms.Label();
            this.cbGrupa = new gnCommonControls.gnComboBoxCtrl();
            this.label12 = new System.Windows.Forms.Label();
            this.cbRodzaj = new gnCommonControls.gnComboBoxCtrl();
            this.lblRodzaj = new System.Windows.Forms.Label();
            this.tbAkronim = new gnCommonControls.gnTextBoxCtrl();
            this.lblAkronim = new System.Windows.Forms.Label();
            this.lblAsortyment = new System.Windows.Forms.Label();
            this.cbAsortyment = new System.Windows.Forms.ComboBox();
            this.chbTylkoZeStanem = new System.Windows.Forms.CheckBox();
            this.tbLP = new gnCommonControls.gnTextBoxCtrl();
            this.cbKolejnosc = new gnCommonControls.gnComboBoxCtrl();
            this.tbNrArk = new gnCommonControls.gnTextBoxCtrl();
            this.chbPominAsort = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.gbOgraniczenia.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNrArk
            // 
            this.lblNrArk.AutoSize = true;
            this.lblNrArk.Location = new System.Drawing.Point(12, 76);
            this.lblNrArk.Name = "lblNrArk";
            this.lblNrArk.Size = new System.Drawing.Size(91, 15);
            this.lblNrArk.TabIndex = 1;
            this.lblNrArk.Text = "Numer arkusza";
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfo.Location = new System.Drawing.Point(12, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(605, 42);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Funkcja spowoduje wygenerowanie arkusza z inwentaryzacji z wstępnie wypełnionymi " +
    "stanami magazynowymi na dzień inwentaryzacji";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblKolejnosc
            // 
            this.lblKolejnosc.AutoSize = true;
            this.lblKolejnosc.Location = new System.Drawing.Point(12, 131);
            this.lblKolejnosc.Name = "lblKolejnosc";
            this.lblKolejnosc.Size = new System.Drawing.Size(61, 15);
            this.lblKolejnosc.TabIndex = 5;
            this.lblKolejnosc.Text = "Kolejność";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(617, 97);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 25);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(617, 66);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblLP
            // 
            this.lblLP.AutoSize = true;
            this.lblLP.Location = new System.Drawing.Point(12, 104);
            this.lblLP.Name = "lblLP";
            this.lblLP.Size = new System.Drawing.Size(97, 15);
            this.lblLP.TabIndex = 3;
            this.lblLP.Text = "Początkowe L.P.";
            // 
            // lblCzekaj
            // 
            this.lblCzekaj.AutoSize = true;
            this.lblCzekaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCzekaj.ForeColor = System.Drawing.Color.Red;
            this.lblCzekaj.Location = new System.Drawing.Point(180, 361);
            this.lblCzekaj.Name = "lblCzekaj";
            this.lblCzekaj.Size = new System.Drawing.Size(266, 24);
            this.lblCzekaj.TabIndex = 8;
            this.lblCzekaj.Text = "Proszę czekać, generuję dane";
            this.lblCzekaj.Visible = false;
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(15, 395);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(682, 23);
            this.pbProgress.TabIndex = 9;
            this.pbProgress.Visible = false;
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // gbOgraniczenia
            // 
            this.gbOgraniczenia.Controls.Add(this.chbPominAsort);
            this.gbOgraniczenia.Controls.Add(this.cbTyp);
            this.gbOgraniczenia.Controls.Add(this.lblTyp);
            this.gbOgraniczenia.Controls.Add(this.cbGrupa);
            this.gbOgraniczenia.Controls.Add(this.label12);
            this.gbOgraniczenia.Controls.Add(this.cbRodzaj);
            this.gbOgraniczenia.Controls.Add(this.lblRodzaj);
            this.gbOgraniczenia.Controls.Add(this.tbAkronim);
            this.gbOgraniczenia.Controls.Add(this.lblAkronim);
            this.gbOgraniczenia.Controls.Add(this.lblAsortyment);
            this.gbOgraniczenia.Controls.Add(this.cbAsortyment);
            this.gbOgraniczenia.Controls.Add(this.chbTylkoZeStanem);
            this.gbOgraniczenia.Location = new System.Drawing.Point(14, 157);
            this.gbOgraniczenia.Name = "gbOgraniczenia";
            this.gbOgraniczenia.Size = new System.Drawing.Size(683, 201);
            this.gbOgraniczenia.TabIndex = 7;
            this.gbOgraniczenia.TabStop = false;
            this.gbOgraniczenia.Text = "Dodatkowe ograniczenia generowania arkusza";
            // 
            // cbTyp
            // 
            this.cbTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTyp.AutoWidthDropDown = true;
            this.cbTyp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTyp.Location = new System.Drawing.Point(115, 168);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(124, 23);
            this.cbTyp.TabIndex = 19;
            this.cbTyp.Enter += new System.EventHandler(this.cbTyp_Enter);
            // 
            // lblTyp
            // 
            this.lblTyp.AutoSize = true;
            this.lblTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTyp.Location = new System.Drawing.Point(18, 171);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Size = new System.Drawing.Size(26, 15);
            this.lblTyp.TabIndex = 18;
            this.lblTyp.Text = "Typ";
            // 
            // cbGrupa
            // 
            this.cbGrupa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGrupa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGrupa.AutoWidthDropDown = true;
            this.cbGrupa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbGrupa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbGrupa.FocusedForeColor = System.Drawing.Color.Black;
            this.cbGrupa.Location = new System.Drawing.Point(115, 139);
            this.cbGrupa.Name = "cbGrupa";
            this.cbGrupa.Size = new System.Drawing.Size(124, 23);
            this.cbGrupa.TabIndex = 17;
            this.cbGrupa.Enter += new System.EventHandler(this.cbGrupa_Enter);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(18, 142);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 15);
            this.label12.TabIndex = 16;
            this.label12.Text = "Grupa";
            // 
            // cbRodzaj
            // 
            this.cbRodzaj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRodzaj.AutoWidthDropDown = true;
            this.cbRodzaj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRodzaj.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRodzaj.Location = new System.Drawing.Point(115, 110);
            this.cbRodzaj.Name = "cbRodzaj";
            this.cbRodzaj.Size = new System.Drawing.Size(194, 23);
            this.cbRodzaj.TabIndex = 15;
            this.cbRodzaj.Enter += new System.EventHandler(this.cbRodzaj_Enter);
            // 
            // lblRodzaj
            // 
            this.lblRodzaj.AutoSize = true;
            this.lblRodzaj.Location = new System.Drawing.Point(18, 113);
            this.lblRodzaj.Name = "lblRodzaj";
            this.lblRodzaj.Size = new System.Drawing.Size(46, 15);
            this.lblRodzaj.TabIndex = 14;
            this.lblRodzaj.Text = "Rodzaj";
            // 
            // tbAkronim
            // 
            this.tbAkronim.AutoSelectText = false;
            this.tbAkronim.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAkronim.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAkronim.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAkronim.Hint = null;
            this.tbAkronim.HintForeColor = System.Drawing.Color.Gray;
            this.tbAkronim.Location = new System.Drawing.Point(115, 83);
            this.tbAkronim.Name = "tbAkronim";
            this.tbAkronim.Size = new System.Drawing.Size(194, 21);
            this.tbAkronim.TabIndex = 13;
            // 
            // lblAkronim
            // 
            this.lblAkronim.AutoSize = true;
            this.lblAkronim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAkronim.Location = new System.Drawing.Point(18, 86);
            this.lblAkronim.Name = "lblAkronim";
            this.lblAkronim.Size = new System.Drawing.Size(52, 15);
            this.lblAkronim.TabIndex = 12;
            this.lblAkronim.Text = "Akronim";
            // 
            // lblAsortyment
            // 
            this.lblAsortyment.AutoSize = true;
            this.lblAsortyment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAsortyment.Location = new System.Drawing.Point(18, 57);
            this.lblAsortyment.Name = "lblAsortyment";
            this.lblAsortyment.Size = new System.Drawing.Size(67, 15);
            this.lblAsortyment.TabIndex = 9;
            this.lblAsortyment.Text = "Asortyment";
            // 
            // cbAsortyment
            // 
            this.cbAsortyment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAsortyment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAsortyment.DropDownWidth = 400;
            this.cbAsortyment.FormattingEnabled = true;
            this.cbAsortyment.Location = new System.Drawing.Point(115, 54);
            this.cbAsortyment.Name = "cbAsortyment";
            this.cbAsortyment.Size = new System.Drawing.Size(374, 23);
            this.cbAsortyment.TabIndex = 10;
            // 
            // chbTylkoZeStanem
            // 
            this.chbTylkoZeStanem.AutoSize = true;
            this.chbTylkoZeStanem.Checked = true;
            this.chbTylkoZeStanem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbTylkoZeStanem.Location = new System.Drawing.Point(21, 29);
            this.chbTylkoZeStanem.Name = "chbTylkoZeStanem";
            this.chbTylkoZeStanem.Size = new System.Drawing.Size(110, 19);
            this.chbTylkoZeStanem.TabIndex = 8;
            this.chbTylkoZeStanem.Text = "tylko ze stanem";
            this.chbTylkoZeStanem.UseVisualStyleBackColor = true;
            // 
            // tbLP
            // 
            this.tbLP.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLP.AllowNegativeSign = false;
            this.tbLP.AutoSelectText = true;
            this.tbLP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLP.Hint = null;
            this.tbLP.HintForeColor = System.Drawing.Color.Gray;
            this.tbLP.Location = new System.Drawing.Point(129, 101);
            this.tbLP.MaxLength = 10;
            this.tbLP.Name = "tbLP";
            this.tbLP.Size = new System.Drawing.Size(53, 21);
            this.tbLP.TabIndex = 4;
            this.tbLP.Text = "1";
            this.tbLP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLP.Validating += new System.ComponentModel.CancelEventHandler(this.tbLP_Validating);
            this.tbLP.Validated += new System.EventHandler(this.tbLP_Validated);
            // 
            // cbKolejnosc
            // 
            this.cbKolejnosc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKolejnosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKolejnosc.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKolejnosc.FormattingEnabled = true;
            this.cbKolejnosc.Items.AddRange(new object[] {
            "nazwami",
            "indeksami"});
            this.cbKolejnosc.Location = new System.Drawing.Point(129, 128);
            this.cbKolejnosc.Name = "cbKolejnosc";
            this.cbKolejnosc.Size = new System.Drawing.Size(171, 23);
            this.cbKolejnosc.TabIndex = 6;
            // 
            // tbNrArk
            // 
            this.tbNrArk.AutoSelectText = true;
            this.tbNrArk.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrArk.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrArk.Hint = null;
            this.tbNrArk.HintForeColor = System.Drawing.Color.Gray;
            this.tbNrArk.Location = new System.Drawing.Point(129, 73);
            this.tbNrArk.MaxLength = 10;
            this.tbNrArk.Name = "tbNrArk";
            this.tbNrArk.Size = new System.Drawing.Size(110, 21);
            this.tbNrArk.TabIndex = 2;
            this.tbNrArk.Text = "1";
            this.tbNrArk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNrArk.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrArk_Validating);
            this.tbNrArk.Validated += new System.EventHandler(this.tbNrArk_Validated);
            // 
            // chbPominAsort
            // 
            this.chbPominAsort.AutoSize = true;
            this.chbPominAsort.Checked = true;
            this.chbPominAsort.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbPominAsort.Location = new System.Drawing.Point(504, 58);
            this.chbPominAsort.Name = "chbPominAsort";
            this.chbPominAsort.Size = new System.Drawing.Size(124, 19);
            this.chbPominAsort.TabIndex = 11;
            this.chbPominAsort.Text = "pomiń asortyment";
            this.chbPominAsort.UseVisualStyleBackColor = true;
            // 
            // F_Inw_Add_Generate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(709, 421);
            this.Controls.Add(this.gbOgraniczenia);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.lblCzekaj);
            this.Controls.Add(this.tbLP);
            this.Controls.Add(this.lblLP);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cbKolejnosc);
            this.Controls.Add(this.lblKolejnosc);
            this.Controls.Add(this.tbNrArk);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblNrArk);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Inw_Add_Generate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generowanie arkusza";
            this.Shown += new System.EventHandler(this.F_Inw_Add_Generate_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Inw_Add_Generate_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.gbOgraniczenia.ResumeLayout(false);
            this.gbOgraniczenia.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNrArk;
        private System.Windows.Forms.Label lblInfo;
        private gnCommonControls.gnTextBoxCtrl tbNrArk;
        private System.Windows.Forms.Label lblKolejnosc;
        private gnComboBoxCtrl cbKolejnosc;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbLP;
        private System.Windows.Forms.Label lblLP;
        private System.Windows.Forms.Label lblCzekaj;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.ErrorProvider errorProv;
        private GroupBox gbOgraniczenia;
        private CheckBox chbTylkoZeStanem;
        private Label lblAsortyment;
        private ComboBox cbAsortyment;
        private gnTextBoxCtrl tbAkronim;
        private Label lblAkronim;
        private gnComboBoxCtrl cbRodzaj;
        private Label lblRodzaj;
        private gnComboBoxCtrl cbGrupa;
        private Label label12;
        private gnComboBoxCtrl cbTyp;
        private Label lblTyp;
        private CheckBox chbPominAsort;
    }
}
