namespace GarsaRa.Modyfikator;

partial class ModyfikatorIssues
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
        dgMain = new System.Windows.Forms.DataGridView();
        btnCancel = new System.Windows.Forms.Button();
        btnContinue = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
        SuspendLayout();
        // 
        // dgMain
        // 
        dgMain.AllowUserToAddRows = false;
        dgMain.AllowUserToDeleteRows = false;
        dgMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgMain.Location = new System.Drawing.Point(12, 12);
        dgMain.MultiSelect = false;
        dgMain.Name = "dgMain";
        dgMain.ReadOnly = true;
        dgMain.RowHeadersVisible = false;
        dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        dgMain.Size = new System.Drawing.Size(760, 406);
        dgMain.TabIndex = 0;
        dgMain.CellBeginEdit += dgMain_CellBeginEdit;
        dgMain.CellValueChanged += dgMain_CellValueChanged;
        dgMain.CurrentCellDirtyStateChanged += dgMain_CurrentCellDirtyStateChanged;
        dgMain.DataBindingComplete += dgMain_DataBindingComplete;
        // 
        // btnCancel
        // 
        btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        btnCancel.Location = new System.Drawing.Point(697, 424);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new System.Drawing.Size(75, 25);
        btnCancel.TabIndex = 1;
        btnCancel.Text = "Anuluj";
        btnCancel.UseVisualStyleBackColor = true;
        btnCancel.Click += btnCancel_Click;
        // 
        // btnContinue
        // 
        btnContinue.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        btnContinue.AutoSize = true;
        btnContinue.Location = new System.Drawing.Point(591, 424);
        btnContinue.Name = "btnContinue";
        btnContinue.Size = new System.Drawing.Size(100, 25);
        btnContinue.TabIndex = 2;
        btnContinue.Text = "Kontnuuj";
        btnContinue.UseVisualStyleBackColor = true;
        btnContinue.Click += btnContinue_Click;
        // 
        // ModyfikatorIssues
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(784, 461);
        Controls.Add(btnContinue);
        Controls.Add(btnCancel);
        Controls.Add(dgMain);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MaximumSize = new System.Drawing.Size(800, 500);
        MinimizeBox = false;
        MinimumSize = new System.Drawing.Size(800, 500);
        Name = "ModyfikatorIssues";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Migracja wymaga uwagi";
        ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private System.Windows.Forms.DataGridView dgMain;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnContinue;
}
