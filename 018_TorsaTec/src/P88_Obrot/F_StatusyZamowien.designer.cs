namespace ElteTec
{
    partial class F_StatusyZamowien
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_StatusyZamowien));
            this.lblNazwaWysw = new System.Windows.Forms.Label();
            this.gbPodstawowe = new System.Windows.Forms.GroupBox();
            this.lblStatusInfo = new System.Windows.Forms.Label();
            this.chbProformaDef = new System.Windows.Forms.CheckBox();
            this.chbDeletedDef = new System.Windows.Forms.CheckBox();
            this.chbProductionDef = new System.Windows.Forms.CheckBox();
            this.chbWaitingDef = new System.Windows.Forms.CheckBox();
            this.btnInProductionEditMail = new System.Windows.Forms.Button();
            this.chbInProgressDef = new System.Windows.Forms.CheckBox();
            this.btnProformaEditMail = new System.Windows.Forms.Button();
            this.chbCompletedDef = new System.Windows.Forms.CheckBox();
            this.chbProformaMail = new System.Windows.Forms.CheckBox();
            this.btnCompletedEditMail = new System.Windows.Forms.Button();
            this.chbInProductionMail = new System.Windows.Forms.CheckBox();
            this.btnWaitingEditMail = new System.Windows.Forms.Button();
            this.chbProformaAnul = new System.Windows.Forms.CheckBox();
            this.btnInProgressEditMail = new System.Windows.Forms.Button();
            this.chbInProductionAnul = new System.Windows.Forms.CheckBox();
            this.btnDeletedEditMail = new System.Windows.Forms.Button();
            this.chbProforma = new System.Windows.Forms.CheckBox();
            this.chbDeletedMail = new System.Windows.Forms.CheckBox();
            this.chbProduction = new System.Windows.Forms.CheckBox();
            this.chbWaitingMail = new System.Windows.Forms.CheckBox();
            this.tbProforma = new gnCommonControls.gnTextBoxCtrl();
            this.chbInProgressMail = new System.Windows.Forms.CheckBox();
            this.lblProforma = new System.Windows.Forms.Label();
            this.tbProduction = new gnCommonControls.gnTextBoxCtrl();
            this.chbCompletedMail = new System.Windows.Forms.CheckBox();
            this.lblWProdukcji = new System.Windows.Forms.Label();
            this.chbDeletedAnul = new System.Windows.Forms.CheckBox();
            this.chbWaitingAnul = new System.Windows.Forms.CheckBox();
            this.chbInProgressAnul = new System.Windows.Forms.CheckBox();
            this.chbCompletedAnul = new System.Windows.Forms.CheckBox();
            this.chbDeleted = new System.Windows.Forms.CheckBox();
            this.chbWaiting = new System.Windows.Forms.CheckBox();
            this.chbInProgress = new System.Windows.Forms.CheckBox();
            this.chbCompleted = new System.Windows.Forms.CheckBox();
            this.tbWaiting = new gnCommonControls.gnTextBoxCtrl();
            this.lblOczekujace = new System.Windows.Forms.Label();
            this.tbCompleted = new gnCommonControls.gnTextBoxCtrl();
            this.lblZrealizowane = new System.Windows.Forms.Label();
            this.tbInProgress = new gnCommonControls.gnTextBoxCtrl();
            this.tbDeleted = new gnCommonControls.gnTextBoxCtrl();
            this.lblWTrakcieRealizacji = new System.Windows.Forms.Label();
            this.lblOdrzucone = new System.Windows.Forms.Label();
            this.lblBlokadaEdycji = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblAnulowanie = new System.Windows.Forms.Label();
            this.lblEMail = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDef = new System.Windows.Forms.Label();
            this.lblSprKomp = new System.Windows.Forms.Label();
            this.chbProformaMat = new System.Windows.Forms.CheckBox();
            this.chbProductionMat = new System.Windows.Forms.CheckBox();
            this.chbDeletedMat = new System.Windows.Forms.CheckBox();
            this.chbWaitingMat = new System.Windows.Forms.CheckBox();
            this.chbInProgressMat = new System.Windows.Forms.CheckBox();
            this.chbCompletedMat = new System.Windows.Forms.CheckBox();
            this.gbPodstawowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNazwaWysw
            // 
            this.lblNazwaWysw.AutoSize = true;
            this.lblNazwaWysw.Location = new System.Drawing.Point(205, 28);
            this.lblNazwaWysw.Name = "lblNazwaWysw";
            this.lblNazwaWysw.Size = new System.Drawing.Size(114, 15);
            this.lblNazwaWysw.TabIndex = 0;
            this.lblNazwaWysw.Text = "Nazwa wyświetlana";
            // 
            // gbPodstawowe
            // 
            this.gbPodstawowe.Controls.Add(this.chbProformaMat);
            this.gbPodstawowe.Controls.Add(this.chbProductionMat);
            this.gbPodstawowe.Controls.Add(this.chbDeletedMat);
            this.gbPodstawowe.Controls.Add(this.chbWaitingMat);
            this.gbPodstawowe.Controls.Add(this.chbInProgressMat);
            this.gbPodstawowe.Controls.Add(this.chbCompletedMat);
            this.gbPodstawowe.Controls.Add(this.lblStatusInfo);
            this.gbPodstawowe.Controls.Add(this.chbProformaDef);
            this.gbPodstawowe.Controls.Add(this.chbDeletedDef);
            this.gbPodstawowe.Controls.Add(this.chbProductionDef);
            this.gbPodstawowe.Controls.Add(this.chbWaitingDef);
            this.gbPodstawowe.Controls.Add(this.btnInProductionEditMail);
            this.gbPodstawowe.Controls.Add(this.chbInProgressDef);
            this.gbPodstawowe.Controls.Add(this.btnProformaEditMail);
            this.gbPodstawowe.Controls.Add(this.chbCompletedDef);
            this.gbPodstawowe.Controls.Add(this.chbProformaMail);
            this.gbPodstawowe.Controls.Add(this.btnCompletedEditMail);
            this.gbPodstawowe.Controls.Add(this.chbInProductionMail);
            this.gbPodstawowe.Controls.Add(this.btnWaitingEditMail);
            this.gbPodstawowe.Controls.Add(this.chbProformaAnul);
            this.gbPodstawowe.Controls.Add(this.btnInProgressEditMail);
            this.gbPodstawowe.Controls.Add(this.chbInProductionAnul);
            this.gbPodstawowe.Controls.Add(this.btnDeletedEditMail);
            this.gbPodstawowe.Controls.Add(this.chbProforma);
            this.gbPodstawowe.Controls.Add(this.chbDeletedMail);
            this.gbPodstawowe.Controls.Add(this.chbProduction);
            this.gbPodstawowe.Controls.Add(this.chbWaitingMail);
            this.gbPodstawowe.Controls.Add(this.tbProforma);
            this.gbPodstawowe.Controls.Add(this.chbInProgressMail);
            this.gbPodstawowe.Controls.Add(this.lblProforma);
            this.gbPodstawowe.Controls.Add(this.tbProduction);
            this.gbPodstawowe.Controls.Add(this.chbCompletedMail);
            this.gbPodstawowe.Controls.Add(this.lblWProdukcji);
            this.gbPodstawowe.Controls.Add(this.chbDeletedAnul);
            this.gbPodstawowe.Controls.Add(this.chbWaitingAnul);
            this.gbPodstawowe.Controls.Add(this.chbInProgressAnul);
            this.gbPodstawowe.Controls.Add(this.chbCompletedAnul);
            this.gbPodstawowe.Controls.Add(this.chbDeleted);
            this.gbPodstawowe.Controls.Add(this.chbWaiting);
            this.gbPodstawowe.Controls.Add(this.chbInProgress);
            this.gbPodstawowe.Controls.Add(this.chbCompleted);
            this.gbPodstawowe.Controls.Add(this.tbWaiting);
            this.gbPodstawowe.Controls.Add(this.lblOczekujace);
            this.gbPodstawowe.Controls.Add(this.tbCompleted);
            this.gbPodstawowe.Controls.Add(this.lblZrealizowane);
            this.gbPodstawowe.Controls.Add(this.tbInProgress);
            this.gbPodstawowe.Controls.Add(this.tbDeleted);
            this.gbPodstawowe.Controls.Add(this.lblWTrakcieRealizacji);
            this.gbPodstawowe.Controls.Add(this.lblOdrzucone);
            this.gbPodstawowe.Location = new System.Drawing.Point(12, 64);
            this.gbPodstawowe.Name = "gbPodstawowe";
            this.gbPodstawowe.Size = new System.Drawing.Size(777, 241);
            this.gbPodstawowe.TabIndex = 0;
            this.gbPodstawowe.TabStop = false;
            this.gbPodstawowe.Text = "Statusy podstawowe";
            // 
            // lblStatusInfo
            // 
            this.lblStatusInfo.AutoSize = true;
            this.lblStatusInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStatusInfo.Location = new System.Drawing.Point(16, 158);
            this.lblStatusInfo.Name = "lblStatusInfo";
            this.lblStatusInfo.Size = new System.Drawing.Size(109, 15);
            this.lblStatusInfo.TabIndex = 32;
            this.lblStatusInfo.Text = "Statusy dodatkowe";
            // 
            // chbProformaDef
            // 
            this.chbProformaDef.AutoSize = true;
            this.chbProformaDef.Location = new System.Drawing.Point(462, 187);
            this.chbProformaDef.Name = "chbProformaDef";
            this.chbProformaDef.Size = new System.Drawing.Size(15, 14);
            this.chbProformaDef.TabIndex = 36;
            this.chbProformaDef.Tag = "DEF";
            this.chbProformaDef.UseVisualStyleBackColor = true;
            this.chbProformaDef.Click += new System.EventHandler(this.chbDefault_Click);
            // 
            // chbDeletedDef
            // 
            this.chbDeletedDef.AutoSize = true;
            this.chbDeletedDef.Enabled = false;
            this.chbDeletedDef.Location = new System.Drawing.Point(462, 34);
            this.chbDeletedDef.Name = "chbDeletedDef";
            this.chbDeletedDef.Size = new System.Drawing.Size(15, 14);
            this.chbDeletedDef.TabIndex = 3;
            this.chbDeletedDef.Tag = "DEF";
            this.chbDeletedDef.UseVisualStyleBackColor = true;
            this.chbDeletedDef.Click += new System.EventHandler(this.chbDefault_Click);
            // 
            // chbProductionDef
            // 
            this.chbProductionDef.AutoSize = true;
            this.chbProductionDef.Location = new System.Drawing.Point(462, 218);
            this.chbProductionDef.Name = "chbProductionDef";
            this.chbProductionDef.Size = new System.Drawing.Size(15, 14);
            this.chbProductionDef.TabIndex = 44;
            this.chbProductionDef.Tag = "DEF";
            this.chbProductionDef.UseVisualStyleBackColor = true;
            this.chbProductionDef.Click += new System.EventHandler(this.chbDefault_Click);
            // 
            // chbWaitingDef
            // 
            this.chbWaitingDef.AutoSize = true;
            this.chbWaitingDef.Enabled = false;
            this.chbWaitingDef.Location = new System.Drawing.Point(462, 65);
            this.chbWaitingDef.Name = "chbWaitingDef";
            this.chbWaitingDef.Size = new System.Drawing.Size(15, 14);
            this.chbWaitingDef.TabIndex = 11;
            this.chbWaitingDef.Tag = "DEF";
            this.chbWaitingDef.UseVisualStyleBackColor = true;
            this.chbWaitingDef.Click += new System.EventHandler(this.chbDefault_Click);
            // 
            // btnInProductionEditMail
            // 
            this.btnInProductionEditMail.Image = ((System.Drawing.Image)(resources.GetObject("btnInProductionEditMail.Image")));
            this.btnInProductionEditMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInProductionEditMail.Location = new System.Drawing.Point(688, 212);
            this.btnInProductionEditMail.Name = "btnInProductionEditMail";
            this.btnInProductionEditMail.Size = new System.Drawing.Size(80, 25);
            this.btnInProductionEditMail.TabIndex = 48;
            this.btnInProductionEditMail.Text = "Edytuj";
            this.btnInProductionEditMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInProductionEditMail.UseVisualStyleBackColor = true;
            this.btnInProductionEditMail.Click += new System.EventHandler(this.btnInProductionEditMail_Click);
            // 
            // chbInProgressDef
            // 
            this.chbInProgressDef.AutoSize = true;
            this.chbInProgressDef.Location = new System.Drawing.Point(462, 98);
            this.chbInProgressDef.Name = "chbInProgressDef";
            this.chbInProgressDef.Size = new System.Drawing.Size(15, 14);
            this.chbInProgressDef.TabIndex = 19;
            this.chbInProgressDef.Tag = "DEF";
            this.chbInProgressDef.UseVisualStyleBackColor = true;
            this.chbInProgressDef.Click += new System.EventHandler(this.chbDefault_Click);
            // 
            // btnProformaEditMail
            // 
            this.btnProformaEditMail.Image = ((System.Drawing.Image)(resources.GetObject("btnProformaEditMail.Image")));
            this.btnProformaEditMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProformaEditMail.Location = new System.Drawing.Point(688, 181);
            this.btnProformaEditMail.Name = "btnProformaEditMail";
            this.btnProformaEditMail.Size = new System.Drawing.Size(80, 25);
            this.btnProformaEditMail.TabIndex = 40;
            this.btnProformaEditMail.Text = "Edytuj";
            this.btnProformaEditMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnProformaEditMail.UseVisualStyleBackColor = true;
            this.btnProformaEditMail.Click += new System.EventHandler(this.btnProformaEditMail_Click);
            // 
            // chbCompletedDef
            // 
            this.chbCompletedDef.AutoSize = true;
            this.chbCompletedDef.Location = new System.Drawing.Point(462, 125);
            this.chbCompletedDef.Name = "chbCompletedDef";
            this.chbCompletedDef.Size = new System.Drawing.Size(15, 14);
            this.chbCompletedDef.TabIndex = 27;
            this.chbCompletedDef.Tag = "DEF";
            this.chbCompletedDef.UseVisualStyleBackColor = true;
            this.chbCompletedDef.Click += new System.EventHandler(this.chbDefault_Click);
            // 
            // chbProformaMail
            // 
            this.chbProformaMail.AutoSize = true;
            this.chbProformaMail.Location = new System.Drawing.Point(590, 187);
            this.chbProformaMail.Name = "chbProformaMail";
            this.chbProformaMail.Size = new System.Drawing.Size(15, 14);
            this.chbProformaMail.TabIndex = 38;
            this.chbProformaMail.Tag = "Completed";
            this.chbProformaMail.UseVisualStyleBackColor = true;
            // 
            // btnCompletedEditMail
            // 
            this.btnCompletedEditMail.Image = ((System.Drawing.Image)(resources.GetObject("btnCompletedEditMail.Image")));
            this.btnCompletedEditMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCompletedEditMail.Location = new System.Drawing.Point(688, 120);
            this.btnCompletedEditMail.Name = "btnCompletedEditMail";
            this.btnCompletedEditMail.Size = new System.Drawing.Size(80, 25);
            this.btnCompletedEditMail.TabIndex = 31;
            this.btnCompletedEditMail.Text = "Edytuj";
            this.btnCompletedEditMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCompletedEditMail.UseVisualStyleBackColor = true;
            this.btnCompletedEditMail.Click += new System.EventHandler(this.btnCompletedEditMail_Click);
            // 
            // chbInProductionMail
            // 
            this.chbInProductionMail.AutoSize = true;
            this.chbInProductionMail.Location = new System.Drawing.Point(590, 218);
            this.chbInProductionMail.Name = "chbInProductionMail";
            this.chbInProductionMail.Size = new System.Drawing.Size(15, 14);
            this.chbInProductionMail.TabIndex = 46;
            this.chbInProductionMail.Tag = "Completed";
            this.chbInProductionMail.UseVisualStyleBackColor = true;
            // 
            // btnWaitingEditMail
            // 
            this.btnWaitingEditMail.Image = ((System.Drawing.Image)(resources.GetObject("btnWaitingEditMail.Image")));
            this.btnWaitingEditMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWaitingEditMail.Location = new System.Drawing.Point(688, 60);
            this.btnWaitingEditMail.Name = "btnWaitingEditMail";
            this.btnWaitingEditMail.Size = new System.Drawing.Size(80, 25);
            this.btnWaitingEditMail.TabIndex = 15;
            this.btnWaitingEditMail.Text = "Edytuj";
            this.btnWaitingEditMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWaitingEditMail.UseVisualStyleBackColor = true;
            this.btnWaitingEditMail.Click += new System.EventHandler(this.btnWaitingEditMail_Click);
            // 
            // chbProformaAnul
            // 
            this.chbProformaAnul.AutoSize = true;
            this.chbProformaAnul.Location = new System.Drawing.Point(526, 187);
            this.chbProformaAnul.Name = "chbProformaAnul";
            this.chbProformaAnul.Size = new System.Drawing.Size(15, 14);
            this.chbProformaAnul.TabIndex = 37;
            this.chbProformaAnul.Tag = "Completed";
            this.chbProformaAnul.UseVisualStyleBackColor = true;
            // 
            // btnInProgressEditMail
            // 
            this.btnInProgressEditMail.Image = ((System.Drawing.Image)(resources.GetObject("btnInProgressEditMail.Image")));
            this.btnInProgressEditMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInProgressEditMail.Location = new System.Drawing.Point(688, 89);
            this.btnInProgressEditMail.Name = "btnInProgressEditMail";
            this.btnInProgressEditMail.Size = new System.Drawing.Size(80, 25);
            this.btnInProgressEditMail.TabIndex = 23;
            this.btnInProgressEditMail.Text = "Edytuj";
            this.btnInProgressEditMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInProgressEditMail.UseVisualStyleBackColor = true;
            this.btnInProgressEditMail.Click += new System.EventHandler(this.btnInProgressEditMail_Click);
            // 
            // chbInProductionAnul
            // 
            this.chbInProductionAnul.AutoSize = true;
            this.chbInProductionAnul.Location = new System.Drawing.Point(526, 218);
            this.chbInProductionAnul.Name = "chbInProductionAnul";
            this.chbInProductionAnul.Size = new System.Drawing.Size(15, 14);
            this.chbInProductionAnul.TabIndex = 45;
            this.chbInProductionAnul.Tag = "Completed";
            this.chbInProductionAnul.UseVisualStyleBackColor = true;
            // 
            // btnDeletedEditMail
            // 
            this.btnDeletedEditMail.Image = ((System.Drawing.Image)(resources.GetObject("btnDeletedEditMail.Image")));
            this.btnDeletedEditMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeletedEditMail.Location = new System.Drawing.Point(688, 29);
            this.btnDeletedEditMail.Name = "btnDeletedEditMail";
            this.btnDeletedEditMail.Size = new System.Drawing.Size(80, 25);
            this.btnDeletedEditMail.TabIndex = 7;
            this.btnDeletedEditMail.Text = "Edytuj";
            this.btnDeletedEditMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeletedEditMail.UseVisualStyleBackColor = true;
            this.btnDeletedEditMail.Click += new System.EventHandler(this.btnDeletedEditMail_Click);
            // 
            // chbProforma
            // 
            this.chbProforma.AutoSize = true;
            this.chbProforma.Location = new System.Drawing.Point(400, 187);
            this.chbProforma.Name = "chbProforma";
            this.chbProforma.Size = new System.Drawing.Size(15, 14);
            this.chbProforma.TabIndex = 35;
            this.chbProforma.Tag = "Completed";
            this.chbProforma.UseVisualStyleBackColor = true;
            // 
            // chbDeletedMail
            // 
            this.chbDeletedMail.AutoSize = true;
            this.chbDeletedMail.Location = new System.Drawing.Point(590, 35);
            this.chbDeletedMail.Name = "chbDeletedMail";
            this.chbDeletedMail.Size = new System.Drawing.Size(15, 14);
            this.chbDeletedMail.TabIndex = 5;
            this.chbDeletedMail.Tag = "Deleted";
            this.chbDeletedMail.UseVisualStyleBackColor = true;
            // 
            // chbProduction
            // 
            this.chbProduction.AutoSize = true;
            this.chbProduction.Location = new System.Drawing.Point(400, 218);
            this.chbProduction.Name = "chbProduction";
            this.chbProduction.Size = new System.Drawing.Size(15, 14);
            this.chbProduction.TabIndex = 43;
            this.chbProduction.Tag = "Completed";
            this.chbProduction.UseVisualStyleBackColor = true;
            // 
            // chbWaitingMail
            // 
            this.chbWaitingMail.AutoSize = true;
            this.chbWaitingMail.Location = new System.Drawing.Point(590, 66);
            this.chbWaitingMail.Name = "chbWaitingMail";
            this.chbWaitingMail.Size = new System.Drawing.Size(15, 14);
            this.chbWaitingMail.TabIndex = 13;
            this.chbWaitingMail.Tag = "Waiting";
            this.chbWaitingMail.UseVisualStyleBackColor = true;
            // 
            // tbProforma
            // 
            this.tbProforma.AutoSelectText = false;
            this.tbProforma.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbProforma.FocusedForeColor = System.Drawing.Color.Black;
            this.tbProforma.Hint = null;
            this.tbProforma.HintForeColor = System.Drawing.Color.Gray;
            this.tbProforma.Location = new System.Drawing.Point(135, 183);
            this.tbProforma.MaxLength = 50;
            this.tbProforma.Name = "tbProforma";
            this.tbProforma.Size = new System.Drawing.Size(248, 21);
            this.tbProforma.TabIndex = 34;
            this.tbProforma.Tag = "4";
            this.tbProforma.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
            this.tbProforma.Validated += new System.EventHandler(this.ctrl_Validated);
            // 
            // chbInProgressMail
            // 
            this.chbInProgressMail.AutoSize = true;
            this.chbInProgressMail.Location = new System.Drawing.Point(590, 98);
            this.chbInProgressMail.Name = "chbInProgressMail";
            this.chbInProgressMail.Size = new System.Drawing.Size(15, 14);
            this.chbInProgressMail.TabIndex = 21;
            this.chbInProgressMail.Tag = "InProgress";
            this.chbInProgressMail.UseVisualStyleBackColor = true;
            // 
            // lblProforma
            // 
            this.lblProforma.AutoSize = true;
            this.lblProforma.Location = new System.Drawing.Point(16, 186);
            this.lblProforma.Name = "lblProforma";
            this.lblProforma.Size = new System.Drawing.Size(71, 15);
            this.lblProforma.TabIndex = 33;
            this.lblProforma.Text = "4. Proforma";
            // 
            // tbProduction
            // 
            this.tbProduction.AutoSelectText = false;
            this.tbProduction.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbProduction.FocusedForeColor = System.Drawing.Color.Black;
            this.tbProduction.Hint = null;
            this.tbProduction.HintForeColor = System.Drawing.Color.Gray;
            this.tbProduction.Location = new System.Drawing.Point(135, 214);
            this.tbProduction.MaxLength = 50;
            this.tbProduction.Name = "tbProduction";
            this.tbProduction.Size = new System.Drawing.Size(248, 21);
            this.tbProduction.TabIndex = 42;
            this.tbProduction.Tag = "5";
            this.tbProduction.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
            this.tbProduction.Validated += new System.EventHandler(this.ctrl_Validated);
            // 
            // chbCompletedMail
            // 
            this.chbCompletedMail.AutoSize = true;
            this.chbCompletedMail.Location = new System.Drawing.Point(590, 126);
            this.chbCompletedMail.Name = "chbCompletedMail";
            this.chbCompletedMail.Size = new System.Drawing.Size(15, 14);
            this.chbCompletedMail.TabIndex = 29;
            this.chbCompletedMail.Tag = "Completed";
            this.chbCompletedMail.UseVisualStyleBackColor = true;
            // 
            // lblWProdukcji
            // 
            this.lblWProdukcji.AutoSize = true;
            this.lblWProdukcji.Location = new System.Drawing.Point(16, 217);
            this.lblWProdukcji.Name = "lblWProdukcji";
            this.lblWProdukcji.Size = new System.Drawing.Size(84, 15);
            this.lblWProdukcji.TabIndex = 41;
            this.lblWProdukcji.Text = "5. W produkcji";
            // 
            // chbDeletedAnul
            // 
            this.chbDeletedAnul.AutoSize = true;
            this.chbDeletedAnul.Enabled = false;
            this.chbDeletedAnul.Location = new System.Drawing.Point(526, 35);
            this.chbDeletedAnul.Name = "chbDeletedAnul";
            this.chbDeletedAnul.Size = new System.Drawing.Size(15, 14);
            this.chbDeletedAnul.TabIndex = 4;
            this.chbDeletedAnul.Tag = "Deleted";
            this.chbDeletedAnul.UseVisualStyleBackColor = true;
            // 
            // chbWaitingAnul
            // 
            this.chbWaitingAnul.AutoSize = true;
            this.chbWaitingAnul.Location = new System.Drawing.Point(526, 66);
            this.chbWaitingAnul.Name = "chbWaitingAnul";
            this.chbWaitingAnul.Size = new System.Drawing.Size(15, 14);
            this.chbWaitingAnul.TabIndex = 12;
            this.chbWaitingAnul.Tag = "Waiting";
            this.chbWaitingAnul.UseVisualStyleBackColor = true;
            // 
            // chbInProgressAnul
            // 
            this.chbInProgressAnul.AutoSize = true;
            this.chbInProgressAnul.Location = new System.Drawing.Point(526, 98);
            this.chbInProgressAnul.Name = "chbInProgressAnul";
            this.chbInProgressAnul.Size = new System.Drawing.Size(15, 14);
            this.chbInProgressAnul.TabIndex = 20;
            this.chbInProgressAnul.Tag = "InProgress";
            this.chbInProgressAnul.UseVisualStyleBackColor = true;
            // 
            // chbCompletedAnul
            // 
            this.chbCompletedAnul.AutoSize = true;
            this.chbCompletedAnul.Enabled = false;
            this.chbCompletedAnul.Location = new System.Drawing.Point(526, 126);
            this.chbCompletedAnul.Name = "chbCompletedAnul";
            this.chbCompletedAnul.Size = new System.Drawing.Size(15, 14);
            this.chbCompletedAnul.TabIndex = 28;
            this.chbCompletedAnul.Tag = "Completed";
            this.chbCompletedAnul.UseVisualStyleBackColor = true;
            // 
            // chbDeleted
            // 
            this.chbDeleted.AutoSize = true;
            this.chbDeleted.Location = new System.Drawing.Point(400, 35);
            this.chbDeleted.Name = "chbDeleted";
            this.chbDeleted.Size = new System.Drawing.Size(15, 14);
            this.chbDeleted.TabIndex = 2;
            this.chbDeleted.Tag = "Deleted";
            this.chbDeleted.UseVisualStyleBackColor = true;
            // 
            // chbWaiting
            // 
            this.chbWaiting.AutoSize = true;
            this.chbWaiting.Location = new System.Drawing.Point(400, 66);
            this.chbWaiting.Name = "chbWaiting";
            this.chbWaiting.Size = new System.Drawing.Size(15, 14);
            this.chbWaiting.TabIndex = 10;
            this.chbWaiting.Tag = "Waiting";
            this.chbWaiting.UseVisualStyleBackColor = true;
            // 
            // chbInProgress
            // 
            this.chbInProgress.AutoSize = true;
            this.chbInProgress.Location = new System.Drawing.Point(400, 98);
            this.chbInProgress.Name = "chbInProgress";
            this.chbInProgress.Size = new System.Drawing.Size(15, 14);
            this.chbInProgress.TabIndex = 18;
            this.chbInProgress.Tag = "InProgress";
            this.chbInProgress.UseVisualStyleBackColor = true;
            // 
            // chbCompleted
            // 
            this.chbCompleted.AutoSize = true;
            this.chbCompleted.Checked = true;
            this.chbCompleted.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCompleted.Enabled = false;
            this.chbCompleted.Location = new System.Drawing.Point(400, 126);
            this.chbCompleted.Name = "chbCompleted";
            this.chbCompleted.Size = new System.Drawing.Size(15, 14);
            this.chbCompleted.TabIndex = 26;
            this.chbCompleted.Tag = "Completed";
            this.chbCompleted.UseVisualStyleBackColor = true;
            // 
            // tbWaiting
            // 
            this.tbWaiting.AutoSelectText = false;
            this.tbWaiting.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWaiting.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWaiting.Hint = null;
            this.tbWaiting.HintForeColor = System.Drawing.Color.Gray;
            this.tbWaiting.Location = new System.Drawing.Point(135, 63);
            this.tbWaiting.MaxLength = 50;
            this.tbWaiting.Name = "tbWaiting";
            this.tbWaiting.Size = new System.Drawing.Size(248, 21);
            this.tbWaiting.TabIndex = 9;
            this.tbWaiting.Tag = "1";
            this.tbWaiting.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
            this.tbWaiting.Validated += new System.EventHandler(this.ctrl_Validated);
            // 
            // lblOczekujace
            // 
            this.lblOczekujace.AutoSize = true;
            this.lblOczekujace.Location = new System.Drawing.Point(16, 66);
            this.lblOczekujace.Name = "lblOczekujace";
            this.lblOczekujace.Size = new System.Drawing.Size(84, 15);
            this.lblOczekujace.TabIndex = 8;
            this.lblOczekujace.Text = "1. Oczekujące";
            // 
            // tbCompleted
            // 
            this.tbCompleted.AutoSelectText = false;
            this.tbCompleted.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCompleted.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCompleted.Hint = null;
            this.tbCompleted.HintForeColor = System.Drawing.Color.Gray;
            this.tbCompleted.Location = new System.Drawing.Point(135, 121);
            this.tbCompleted.MaxLength = 50;
            this.tbCompleted.Name = "tbCompleted";
            this.tbCompleted.Size = new System.Drawing.Size(248, 21);
            this.tbCompleted.TabIndex = 25;
            this.tbCompleted.Tag = "3";
            this.tbCompleted.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
            this.tbCompleted.Validated += new System.EventHandler(this.ctrl_Validated);
            // 
            // lblZrealizowane
            // 
            this.lblZrealizowane.AutoSize = true;
            this.lblZrealizowane.Location = new System.Drawing.Point(16, 124);
            this.lblZrealizowane.Name = "lblZrealizowane";
            this.lblZrealizowane.Size = new System.Drawing.Size(94, 15);
            this.lblZrealizowane.TabIndex = 24;
            this.lblZrealizowane.Text = "3. Zrealizowane";
            // 
            // tbInProgress
            // 
            this.tbInProgress.AutoSelectText = false;
            this.tbInProgress.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbInProgress.FocusedForeColor = System.Drawing.Color.Black;
            this.tbInProgress.Hint = null;
            this.tbInProgress.HintForeColor = System.Drawing.Color.Gray;
            this.tbInProgress.Location = new System.Drawing.Point(135, 91);
            this.tbInProgress.MaxLength = 50;
            this.tbInProgress.Name = "tbInProgress";
            this.tbInProgress.Size = new System.Drawing.Size(248, 21);
            this.tbInProgress.TabIndex = 17;
            this.tbInProgress.Tag = "2";
            this.tbInProgress.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
            this.tbInProgress.Validated += new System.EventHandler(this.ctrl_Validated);
            // 
            // tbDeleted
            // 
            this.tbDeleted.AutoSelectText = false;
            this.tbDeleted.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDeleted.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDeleted.Hint = null;
            this.tbDeleted.HintForeColor = System.Drawing.Color.Gray;
            this.tbDeleted.Location = new System.Drawing.Point(135, 31);
            this.tbDeleted.MaxLength = 50;
            this.tbDeleted.Name = "tbDeleted";
            this.tbDeleted.Size = new System.Drawing.Size(248, 21);
            this.tbDeleted.TabIndex = 1;
            this.tbDeleted.Tag = "0";
            this.tbDeleted.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
            this.tbDeleted.Validated += new System.EventHandler(this.ctrl_Validated);
            // 
            // lblWTrakcieRealizacji
            // 
            this.lblWTrakcieRealizacji.AutoSize = true;
            this.lblWTrakcieRealizacji.Location = new System.Drawing.Point(16, 94);
            this.lblWTrakcieRealizacji.Name = "lblWTrakcieRealizacji";
            this.lblWTrakcieRealizacji.Size = new System.Drawing.Size(103, 15);
            this.lblWTrakcieRealizacji.TabIndex = 16;
            this.lblWTrakcieRealizacji.Text = "2. Kompletowane";
            // 
            // lblOdrzucone
            // 
            this.lblOdrzucone.AutoSize = true;
            this.lblOdrzucone.Location = new System.Drawing.Point(16, 34);
            this.lblOdrzucone.Name = "lblOdrzucone";
            this.lblOdrzucone.Size = new System.Drawing.Size(80, 15);
            this.lblOdrzucone.TabIndex = 0;
            this.lblOdrzucone.Text = "0. Odrzucone";
            // 
            // lblBlokadaEdycji
            // 
            this.lblBlokadaEdycji.Location = new System.Drawing.Point(388, 9);
            this.lblBlokadaEdycji.Name = "lblBlokadaEdycji";
            this.lblBlokadaEdycji.Size = new System.Drawing.Size(68, 52);
            this.lblBlokadaEdycji.TabIndex = 1;
            this.lblBlokadaEdycji.Text = "Blokada edycji";
            this.lblBlokadaEdycji.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(795, 107);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 25);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(795, 76);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblAnulowanie
            // 
            this.lblAnulowanie.Location = new System.Drawing.Point(517, 9);
            this.lblAnulowanie.Name = "lblAnulowanie";
            this.lblAnulowanie.Size = new System.Drawing.Size(65, 52);
            this.lblAnulowanie.TabIndex = 2;
            this.lblAnulowanie.Text = "Można anulować";
            this.lblAnulowanie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEMail
            // 
            this.lblEMail.Location = new System.Drawing.Point(581, 9);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(58, 52);
            this.lblEMail.TabIndex = 3;
            this.lblEMail.Text = "Wyslij powiado -mienie";
            this.lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(712, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 52);
            this.label1.TabIndex = 4;
            this.label1.Text = "Szablon email";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDef
            // 
            this.lblDef.Location = new System.Drawing.Point(449, 9);
            this.lblDef.Name = "lblDef";
            this.lblDef.Size = new System.Drawing.Size(62, 52);
            this.lblDef.TabIndex = 7;
            this.lblDef.Text = "Domyślny dla WZ";
            this.lblDef.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSprKomp
            // 
            this.lblSprKomp.Location = new System.Drawing.Point(645, 9);
            this.lblSprKomp.Name = "lblSprKomp";
            this.lblSprKomp.Size = new System.Drawing.Size(58, 52);
            this.lblSprKomp.TabIndex = 8;
            this.lblSprKomp.Text = "Sprawdź materiały z recept.";
            this.lblSprKomp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chbProformaMat
            // 
            this.chbProformaMat.AutoSize = true;
            this.chbProformaMat.Location = new System.Drawing.Point(649, 186);
            this.chbProformaMat.Name = "chbProformaMat";
            this.chbProformaMat.Size = new System.Drawing.Size(15, 14);
            this.chbProformaMat.TabIndex = 39;
            this.chbProformaMat.Tag = "Completed";
            this.chbProformaMat.UseVisualStyleBackColor = true;
            // 
            // chbProductionMat
            // 
            this.chbProductionMat.AutoSize = true;
            this.chbProductionMat.Location = new System.Drawing.Point(649, 217);
            this.chbProductionMat.Name = "chbProductionMat";
            this.chbProductionMat.Size = new System.Drawing.Size(15, 14);
            this.chbProductionMat.TabIndex = 47;
            this.chbProductionMat.Tag = "Completed";
            this.chbProductionMat.UseVisualStyleBackColor = true;
            // 
            // chbDeletedMat
            // 
            this.chbDeletedMat.AutoSize = true;
            this.chbDeletedMat.Location = new System.Drawing.Point(649, 34);
            this.chbDeletedMat.Name = "chbDeletedMat";
            this.chbDeletedMat.Size = new System.Drawing.Size(15, 14);
            this.chbDeletedMat.TabIndex = 6;
            this.chbDeletedMat.Tag = "Deleted";
            this.chbDeletedMat.UseVisualStyleBackColor = true;
            // 
            // chbWaitingMat
            // 
            this.chbWaitingMat.AutoSize = true;
            this.chbWaitingMat.Location = new System.Drawing.Point(649, 65);
            this.chbWaitingMat.Name = "chbWaitingMat";
            this.chbWaitingMat.Size = new System.Drawing.Size(15, 14);
            this.chbWaitingMat.TabIndex = 14;
            this.chbWaitingMat.Tag = "Waiting";
            this.chbWaitingMat.UseVisualStyleBackColor = true;
            // 
            // chbInProgressMat
            // 
            this.chbInProgressMat.AutoSize = true;
            this.chbInProgressMat.Location = new System.Drawing.Point(649, 97);
            this.chbInProgressMat.Name = "chbInProgressMat";
            this.chbInProgressMat.Size = new System.Drawing.Size(15, 14);
            this.chbInProgressMat.TabIndex = 22;
            this.chbInProgressMat.Tag = "InProgress";
            this.chbInProgressMat.UseVisualStyleBackColor = true;
            // 
            // chbCompletedMat
            // 
            this.chbCompletedMat.AutoSize = true;
            this.chbCompletedMat.Location = new System.Drawing.Point(649, 125);
            this.chbCompletedMat.Name = "chbCompletedMat";
            this.chbCompletedMat.Size = new System.Drawing.Size(15, 14);
            this.chbCompletedMat.TabIndex = 30;
            this.chbCompletedMat.Tag = "Completed";
            this.chbCompletedMat.UseVisualStyleBackColor = true;
            // 
            // F_StatusyZamowien
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(887, 353);
            this.Controls.Add(this.lblSprKomp);
            this.Controls.Add(this.lblDef);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblEMail);
            this.Controls.Add(this.lblAnulowanie);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblBlokadaEdycji);
            this.Controls.Add(this.gbPodstawowe);
            this.Controls.Add(this.lblNazwaWysw);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_StatusyZamowien";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Statusy zamówień";
            this.Load += new System.EventHandler(this.F_StatusyZamowien_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StatusyZamowien_KeyDown);
            this.gbPodstawowe.ResumeLayout(false);
            this.gbPodstawowe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblNazwaWysw;
        private System.Windows.Forms.GroupBox gbPodstawowe;
        private System.Windows.Forms.CheckBox chbDeleted;
        private System.Windows.Forms.CheckBox chbWaiting;
        private System.Windows.Forms.CheckBox chbCompleted;
        private gnCommonControls.gnTextBoxCtrl tbWaiting;
        private System.Windows.Forms.Label lblOczekujace;
        private gnCommonControls.gnTextBoxCtrl tbCompleted;
        private System.Windows.Forms.Label lblZrealizowane;
        private gnCommonControls.gnTextBoxCtrl tbDeleted;
        private System.Windows.Forms.Label lblOdrzucone;
        private System.Windows.Forms.CheckBox chbProforma;
        private System.Windows.Forms.CheckBox chbProduction;
        private System.Windows.Forms.CheckBox chbInProgress;
        private gnCommonControls.gnTextBoxCtrl tbProforma;
        private System.Windows.Forms.Label lblProforma;
        private gnCommonControls.gnTextBoxCtrl tbProduction;
        private System.Windows.Forms.Label lblWProdukcji;
        private gnCommonControls.gnTextBoxCtrl tbInProgress;
        private System.Windows.Forms.Label lblWTrakcieRealizacji;
        private System.Windows.Forms.Label lblBlokadaEdycji;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.CheckBox chbDeletedAnul;
        private System.Windows.Forms.CheckBox chbWaitingAnul;
        private System.Windows.Forms.CheckBox chbCompletedAnul;
        private System.Windows.Forms.CheckBox chbProformaAnul;
        private System.Windows.Forms.CheckBox chbInProductionAnul;
        private System.Windows.Forms.CheckBox chbInProgressAnul;
        private System.Windows.Forms.Label lblAnulowanie;
        private System.Windows.Forms.CheckBox chbDeletedMail;
        private System.Windows.Forms.CheckBox chbWaitingMail;
        private System.Windows.Forms.CheckBox chbCompletedMail;
        private System.Windows.Forms.CheckBox chbProformaMail;
        private System.Windows.Forms.CheckBox chbInProductionMail;
        private System.Windows.Forms.CheckBox chbInProgressMail;
        private System.Windows.Forms.Label lblEMail;
        private System.Windows.Forms.Button btnCompletedEditMail;
        private System.Windows.Forms.Button btnWaitingEditMail;
        private System.Windows.Forms.Button btnDeletedEditMail;
        private System.Windows.Forms.Button btnInProductionEditMail;
        private System.Windows.Forms.Button btnProformaEditMail;
        private System.Windows.Forms.Button btnInProgressEditMail;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDef;
        private System.Windows.Forms.CheckBox chbDeletedDef;
        private System.Windows.Forms.CheckBox chbWaitingDef;
        private System.Windows.Forms.CheckBox chbCompletedDef;
        private System.Windows.Forms.CheckBox chbProformaDef;
        private System.Windows.Forms.CheckBox chbProductionDef;
        private System.Windows.Forms.CheckBox chbInProgressDef;
        private System.Windows.Forms.Label lblStatusInfo;
        private System.Windows.Forms.CheckBox chbProformaMat;
        private System.Windows.Forms.CheckBox chbProductionMat;
        private System.Windows.Forms.CheckBox chbDeletedMat;
        private System.Windows.Forms.CheckBox chbWaitingMat;
        private System.Windows.Forms.CheckBox chbInProgressMat;
        private System.Windows.Forms.CheckBox chbCompletedMat;
        private System.Windows.Forms.Label lblSprKomp;
    }
}
