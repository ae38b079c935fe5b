/*
 * Lets the user choose a reporting period up to which costs are accrued for the given _JK value,
 * then accrues every period from the next unaccrued one through the chosen one, in date order. On
 * Shown it derives a cut-off date from the last accrued period (or, on a first accrual, from the
 * context period), loads all later periods into dtOkrSpr and binds them to cbOkr. Save, by button
 * or accelerator, validates the combo, runs Nalicz, which calls the stored procedure once per
 * period row, and closes with OK. A SqlException is reported and leaves the dialog open.
 */
namespace SYRORIX
{
    public class F_KosztyOkr_Nal : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Data.DataTable dtOkrSpr;
        private string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Starts as the context period symbol, used by Shown on a first accrual; Nalicz later
        /// overwrites it with each period symbol it processes.
        /// </summary>
        private string _OkrSpr = lanroVio.CommonInfo.CurrentStringContext;
        /// <summary>
        /// Empty means no period has been accrued yet, which makes Shown take its first-accrual
        /// branch.
        /// </summary>
        private readonly string _OkrSprN = string.Empty;
        /// <summary>
        /// The constructor replaces this context value with its JK argument.
        /// </summary>
        private readonly short _JK = System.Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        private readonly string _Nazwa = "";
        System.Windows.Forms.Button btnExit;
        System.Windows.Forms.Button btnSave;
        System.Windows.Forms.ErrorProvider errorProv;
        System.Windows.Forms.Label lJK;
        System.Windows.Forms.Panel panRej;
        gnCommonControls.gnComboBoxCtrlEx cbOkr;
        System.Windows.Forms.Label label7;
        System.Windows.Forms.Label lJK1;
        System.Windows.Forms.Label lOkrN;
        System.Windows.Forms.Label lCzekaj;
        public F_KosztyOkr_Nal(short JK, string JK_Nazwa, string OkrSprN)
        {
            this.InitializeComponent();

            if (OkrSprN != string.Empty)
                this._OkrSprN = OkrSprN;

            this._JK = JK;
            this._Nazwa = JK_Nazwa;
        }

        #region Private helper methods

        private void SaveData()
        {
            // Validate fails while cbOkr is empty, because cbOkr_Validating cancels in that case.
            if (this.Validate()) {
                try {
                    this.Nalicz();
                    // Set only after every period succeeded; if a later period throws, earlier
                    // procedure calls have already run and the form stays open.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                } // try
                catch (Microsoft.Data.SqlClient.SqlException ex) {
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                    return;
                } //catch (SqlException ex)   
            } else System.Windows.Forms.MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione",
                "Uwaga", System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Warning);
        } //private void SaveData()

        private static string SqlText(string value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal; null passes
            // through, and string.Format renders it as empty.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion Private helper methods

        #region Event handling
        private void F_KosztyOkr_Nal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only keys found in the accelerator table are marked handled; KeyPreview lets the
            // form see them before the focused control.
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);

            if (lanroVio.Parametry.accelHash.ContainsKey(key)) {
                switch ((lanroVio.Accelerators)(lanroVio.Parametry.accelHash[e.KeyData])) {
                    case lanroVio.Accelerators.Save:
                        this.SaveData();

                        break;
                    case lanroVio.Accelerators.Exit:
                        this.Close();

                        break;
                    // Search is consumed without any action.
                    case lanroVio.Accelerators.Search:

                        break;
                    default:

                        break;
                } //switch( (Accelerators)(Parametry.accelHash[e.KeyData]) )

                e.Handled = true;
            } // if (Parametry.accelHash.ContainsKey(key))
        } // private void F_KosztyOkr_Nal_KeyDown(object sender, KeyEventArgs e)

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            this.SaveData();
        } // private void btnSave_Click(object sender, EventArgs e)

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        } //private void btnExit_Click(object sender, EventArgs e)

        private void cbOkr_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(cbOkr, string.Empty);
        }

        private void cbOkr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling makes SaveData's Validate return false and shows the error icon until
            // cbOkr_Validated clears it.
            if (cbOkr.Text.Length == 0) {
                e.Cancel = true;
                if (e.Cancel == true) {
                    this.errorProv.SetError(cbOkr, "Pole nie może być puste");
                }
            }
        }

        #endregion Event handling

        private void F_KosztyOkr_Nal_Shown(object sender, System.EventArgs e)
        {
            lJK.Text = "JK: " + _JK.ToString();
            lJK1.Text = _Nazwa;

            System.Data.DataTable dt = new System.Data.DataTable();
            string cmd = "";
            System.DateTime _data = System.DateTime.MinValue;

            // With a last accrued period, periods starting strictly after its DataOd are offered,
            // so that period itself is excluded.
            if (_OkrSprN != string.Empty) {
                lOkrN.Text = "Ostatnio naliczony okres:  " + _OkrSprN;
                cmd = string.Format("SELECT DataOd FROM fksOkresySpraw " +
                " WHERE Symbol='{0}'", SqlText(_OkrSprN));

                dt = lanroVio.CommonInfo.OpenSQLDataTable(cmd, false);
                // If the symbol is not found, the method returns before binding, leaving cbOkr
                // empty so Save cannot pass validation.
                if (dt.Rows.Count > 0)
                    _data = (System.DateTime)dt.Rows[0]["DataOd"];
                else return;
            } else {
                lOkrN.Text = "Pierwsze naliczenie";

                cmd = string.Format("SELECT DataOd FROM fksOkresySpraw " +
                " WHERE Symbol='{0}'", SqlText(_OkrSpr));

                dt = lanroVio.CommonInfo.OpenSQLDataTable(cmd, false);
                if (dt.Rows.Count > 0)
                    _data = ((System.DateTime)dt.Rows[0]["DataOd"]).AddDays(-1);
                else return;
            }

            // The cut-off date is written as a yyyyMMdd literal; ORDER BY DataOd fixes the row
            // order Nalicz depends on.
            cmd = string.Format(@"SELECT Symbol, DataOd FROM fksOkresySpraw 
                    WHERE DataOd>'{0:yyyyMMdd}' ORDER BY DataOd", _data);

            this.dtOkrSpr = lanroVio.CommonInfo.OpenSQLDataTable(cmd, false);
            if (dtOkrSpr.Rows.Count == 0) return;

            cbOkr.DisplayMember = "Symbol";
            cbOkr.ValueMember = "Symbol";
            cbOkr.DataSource = dtOkrSpr;
            // Preselects the earliest remaining period, so a plain Save accrues just one period.
            cbOkr.SelectedValue = dtOkrSpr.Rows[0]["Symbol"];
        }

        private void Nalicz()
        {
            // cbOkr is bound to dtOkrSpr, so combo indexes equal row indexes; for example,
            // selected index 2 accrues rows 0, 1 and 2, three procedure calls in date order.
            int indexMax = cbOkr.SelectedIndex;

            for (int index = 0; index <= indexMax; index++) {
                _OkrSpr = (string)dtOkrSpr.Rows[index]["Symbol"];
                lCzekaj.Text = "Prosze czekac - naliczam: " + _OkrSpr;

                string sArg = "";
                sArg += $"{_JK}";
                sArg += $", '{SqlText(_OkrSpr)}'";

                // Passes _JK unquoted as the first argument and the period symbol as a quoted
                // string.
                lanroVio.CommonInfo.ExecuteNonQuerySQL("EXEC fk_KosztyCzas_Nalicz1 " + sArg);
            } //for (index = 0; index <= indexMax; index++)
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyOkr_Nal));
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            lJK = new System.Windows.Forms.Label();
            panRej = new System.Windows.Forms.Panel();
            lCzekaj = new System.Windows.Forms.Label();
            cbOkr = new gnCommonControls.gnComboBoxCtrlEx();
            label7 = new System.Windows.Forms.Label();
            lOkrN = new System.Windows.Forms.Label();
            lJK1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            panRej.SuspendLayout();
            SuspendLayout();
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(652, 44);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(94, 25);
            btnExit.TabIndex = 0;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(652, 13);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(94, 25);
            btnSave.TabIndex = 1;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // lJK
            // 
            lJK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lJK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lJK.Location = new System.Drawing.Point(12, 48);
            lJK.Name = "lJK";
            lJK.Size = new System.Drawing.Size(523, 21);
            lJK.TabIndex = 2;
            lJK.Text = "dok";
            // 
            // panRej
            // 
            panRej.Controls.Add(lCzekaj);
            panRej.Controls.Add(cbOkr);
            panRej.Controls.Add(label7);
            panRej.Dock = System.Windows.Forms.DockStyle.Bottom;
            panRej.Location = new System.Drawing.Point(0, 149);
            panRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panRej.Name = "panRej";
            panRej.Size = new System.Drawing.Size(773, 141);
            panRej.TabIndex = 5;
            // 
            // lCzekaj
            // 
            lCzekaj.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lCzekaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lCzekaj.Location = new System.Drawing.Point(64, 76);
            lCzekaj.Name = "lCzekaj";
            lCzekaj.Size = new System.Drawing.Size(616, 21);
            lCzekaj.TabIndex = 2;
            // 
            // cbOkr
            // 
            cbOkr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbOkr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbOkr.DisplayMemberColList = new string[0];
            cbOkr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbOkr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbOkr.FocusedForeColor = System.Drawing.Color.Black;
            cbOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbOkr.FormattingEnabled = true;
            cbOkr.Location = new System.Drawing.Point(259, 18);
            cbOkr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbOkr.Name = "cbOkr";
            cbOkr.Size = new System.Drawing.Size(477, 27);
            cbOkr.TabIndex = 1;
            cbOkr.Validating += cbOkr_Validating;
            cbOkr.Validated += cbOkr_Validated;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label7.Location = new System.Drawing.Point(12, 24);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(241, 17);
            label7.TabIndex = 0;
            label7.Text = "Naliczyć do okresu spawozdawczego";
            // 
            // lOkrN
            // 
            lOkrN.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lOkrN.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lOkrN.Location = new System.Drawing.Point(12, 112);
            lOkrN.Name = "lOkrN";
            lOkrN.Size = new System.Drawing.Size(616, 21);
            lOkrN.TabIndex = 4;
            lOkrN.Text = "dok";
            // 
            // lJK1
            // 
            lJK1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lJK1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lJK1.Location = new System.Drawing.Point(12, 72);
            lJK1.Name = "lJK1";
            lJK1.Size = new System.Drawing.Size(734, 21);
            lJK1.TabIndex = 3;
            lJK1.Text = "dok";
            // 
            // F_KosztyOkr_Nal
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(773, 290);
            Controls.Add(lJK1);
            Controls.Add(lOkrN);
            Controls.Add(panRej);
            Controls.Add(lJK);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_KosztyOkr_Nal";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Rozliczenia międzyokresowe kosztów - nalicznie kosztów";
            Shown += F_KosztyOkr_Nal_Shown;
            KeyDown += F_KosztyOkr_Nal_KeyDown;
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            panRej.ResumeLayout(false);
            panRej.PerformLayout();
            ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    } //public class F_KosztyOkr_Nal : System.Windows.Forms.Form
}
