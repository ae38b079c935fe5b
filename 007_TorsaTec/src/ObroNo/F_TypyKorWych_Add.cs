/*
 * A modal dialog that adds or edits one record of a table loaded through SekretariatData, with
 * four text boxes bound to it through one BindingSource. On Load, OpenData either appends a new
 * row, filling its context, login and timestamp, or starts editing the table's current row.
 * SaveData runs control validation, commits the pending edit and hands the whole table to
 * SekretariatData, then closes with OK. If loading throws, the message is shown and the form
 * closes with Cancel.
 */
using lanroVio;
using ObroNo.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ObroNo
{
    public class F_TypyKorWych_Add : Form
    {
        /// <summary>
        /// The row being edited. It is set only in OpenData, so CurrID works only after Load has
        /// run.
        /// </summary>
        private DataRowView drv;
        private int _ID;
        /// <summary>
        /// OpenData replaces this with the loaded table, and SaveData passes that same instance to
        /// SaveTypyKorWych.
        /// </summary>
        private DataTable dataTable = new DataTable();

        /// <summary>
        /// An ID of zero or less makes OpenData create a new row instead of editing the loaded one.
        /// </summary>
        public F_TypyKorWych_Add(int ID)
        {
            InitializeComponent();
            this._ID = ID;

            tbSymbol.CharacterCasing = CharacterCasing.Upper;
            // DataBindings[0] is the Text binding added in InitializeComponent, so these lines
            // must come after it.
            tbZnaczek.DataBindings[0].FormatString = "N2";
            tbWaga.DataBindings[0].FormatString = "N3";

        }

        public int CurrID
        {
            get { return (Convert.ToInt32(drv["ID"])); }
        }


        private void SaveData()
        {
            // ValidateChildren raises Validating on each enabled control, so a blank Symbol or a
            // Nazwa under three characters stops the save and keeps the dialog open.
            if (ValidateChildren(ValidationConstraints.Enabled) && Validate())
            {
                // EndEdit commits the bound row's pending values into dataTable. Without it, the
                // last edits would not reach the save.
                tslRejestrTK_AddBindingSource.EndEdit();
                SekretariatData.SaveTypyKorWych(dataTable);

                DialogResult = DialogResult.OK;
                Close();
            }
        }


        private void OpenData()
        {
            try
            {
                dataTable = SekretariatData.LoadTypKorWych(_ID);
                tslRejestrTK_AddBindingSource.DataSource = dataTable;
                if (this._ID <= 0)
                {
                    tslRejestrTK_AddBindingSource.AddNew();
                    drv = (DataRowView)tslRejestrTK_AddBindingSource.Current;
                    // Convert.ToInt16 throws if the context value is outside the Int16 range, and
                    // the catch below then cancels the dialog.
                    drv["JK"] = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // The row was changed directly, so the controls are refreshed to show these
                    // values.
                    tslRejestrTK_AddBindingSource.ResetCurrentItem();
                }
                else
                {
                    drv = (DataRowView)tslRejestrTK_AddBindingSource.Current;
                    drv.BeginEdit();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void F_TypyKorWych_Add_Load(object sender, EventArgs e)
        {
            OpenData();
            // OpenData reports failure only through DialogResult. Returning here skips reading
            // columns from a table that did not load.
            if (DialogResult == DialogResult.Cancel)
                return;
            tbSymbol.MaxLength = dataTable.Columns["Symbol"].MaxLength;
            tbNazwa.MaxLength = dataTable.Columns["Nazwa"].MaxLength;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void F_TypyKorWych_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey akey = new AcceleratorKey(e.KeyData);
            // KeyPreview lets the form see keys first. Only keys found in the shared accelerator
            // table are marked handled.
            if (Parametry.accelHash.ContainsKey(akey))
            {
                switch ((lanroVio.Accelerators)Parametry.accelHash[e.KeyData])
                {
                    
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

       

        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // Trim makes whitespace-only input count as empty. For example, "  " trims to length 0
            // and is rejected.
            if (tbSymbol.Text.Trim().Length < 1)
            {
                errorProv.SetError(tbSymbol, "Symbol nie może być krótszy niż 1 znak!!");
                e.Cancel = true;
            }
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            // Clears the error icon once the field passes validation.
            errorProv.SetError(tbSymbol, "");
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbNazwa.Text.Trim().Length < 3)
            {
                errorProv.SetError(tbNazwa, "Nazwa nie może być krótsza niż 3 znaki!!");
                e.Cancel = true;
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, "");
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns errorProv and the binding source, so disposing it releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource tslRejestrTK_AddBindingSource;
        private System.Windows.Forms.TextBox tbSymbol;
        private System.Windows.Forms.TextBox tbNazwa;
        private System.Windows.Forms.TextBox tbZnaczek;
        private System.Windows.Forms.TextBox tbWaga;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbSymbol = new System.Windows.Forms.TextBox();
            this.tbNazwa = new System.Windows.Forms.TextBox();
            this.tbZnaczek = new System.Windows.Forms.TextBox();
            this.tbWaga = new System.Windows.Forms.TextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);           
            this.tslRejestrTK_AddBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tslRejestrTK_AddBindingSource.DataSource = SekretariatData.CreateTypKorWychSchema();

            System.Windows.Forms.Label lblSymbol = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblNazwa = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblZnaczek = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblWaga = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tslRejestrTK_AddBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSymbol
            // 
            lblSymbol.AutoSize = true;
            lblSymbol.Location = new System.Drawing.Point(24, 26);
            lblSymbol.Name = "lblSymbol";
            lblSymbol.Size = new System.Drawing.Size(51, 15);
            lblSymbol.TabIndex = 2;
            lblSymbol.Text = "Symbol:";
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Location = new System.Drawing.Point(28, 53);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(48, 15);
            lblNazwa.TabIndex = 3;
            lblNazwa.Text = "Nazwa:";
            // 
            // lblZnaczek
            // 
            lblZnaczek.AutoSize = true;
            lblZnaczek.Location = new System.Drawing.Point(20, 80);
            lblZnaczek.Name = "lblZnaczek";
            lblZnaczek.Size = new System.Drawing.Size(56, 15);
            lblZnaczek.TabIndex = 4;
            lblZnaczek.Text = "Znaczek:";
            // 
            // lblWaga
            // 
            lblWaga.AutoSize = true;
            lblWaga.Location = new System.Drawing.Point(34, 107);
            lblWaga.Name = "lblWaga";
            lblWaga.Size = new System.Drawing.Size(42, 15);
            lblWaga.TabIndex = 6;
            lblWaga.Text = "Waga:";
            // 
            // tbSymbol 
            // 
            this.tbSymbol.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tslRejestrTK_AddBindingSource, "Symbol", true));
            this.tbSymbol.Location = new System.Drawing.Point(82, 23);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(78, 21);
            this.tbSymbol.TabIndex = 3;
            this.tbSymbol.Validated += tbSymbol_Validated;
            this.tbSymbol.Validating += tbSymbol_Validating;
            // 
            // tbNazwa
            // 
            this.tbNazwa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tslRejestrTK_AddBindingSource, "Nazwa", true));
            this.tbNazwa.Location = new System.Drawing.Point(82, 50);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(259, 21);
            this.tbNazwa.TabIndex = 4;
            this.tbNazwa.Validated += tbNazwa_Validated;
            this.tbNazwa.Validating += tbNazwa_Validating;

            // 
            // tbZnaczek
            // 
            this.tbZnaczek.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tslRejestrTK_AddBindingSource, "Znaczek", true));
            this.tbZnaczek.Location = new System.Drawing.Point(82, 77);
            this.tbZnaczek.Name = "tbZnaczek";
            this.tbZnaczek.Size = new System.Drawing.Size(78, 21);
            this.tbZnaczek.TabIndex = 5;
            // 
            // tbWaga
            // 
            this.tbWaga.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tslRejestrTK_AddBindingSource, "Waga", true));
            this.tbWaga.Location = new System.Drawing.Point(82, 104);
            this.tbWaga.Name = "tbWaga";
            this.tbWaga.Size = new System.Drawing.Size(78, 21);
            this.tbWaga.TabIndex = 7;
            
            // 
            // btnExit
            // 
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = Resources.Exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(427, 67);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(84, 28);

            this.btnExit.TabIndex = 12;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = Resources.disk;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(427, 40);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 28);

            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_TypyKorWych_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(537, 148);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblWaga);
            this.Controls.Add(this.tbWaga);
            this.Controls.Add(lblZnaczek);
            this.Controls.Add(this.tbZnaczek);
            this.Controls.Add(lblNazwa);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(lblSymbol);
            this.Controls.Add(this.tbSymbol);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TypyKorWych_Add";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodawanie / edycja typu korespondencji wychodzącej";
            this.Load += new System.EventHandler(this.F_TypyKorWych_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TypyKorWych_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tslRejestrTK_AddBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
