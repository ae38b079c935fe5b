using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElteTec;
public partial class F_StalyOpis
{
    private IContainer components;
    private TableLayoutPanel layout;
    private Label descriptionLabel;
    private TextBox description;
    private Label conditionsLabel;
    private Panel conditionsPanel;
    private DataGridView grid;
    private DataGridViewComboBoxColumn fieldColumn;
    private DataGridViewTextBoxColumn valueColumn;
    private DataGridViewTextBoxColumn nameColumn;
    private BindingSource source;
    private BindingNavigator navigator;
    private ToolStripButton moveFirstButton;
    private ToolStripSeparator firstSeparator;
    private ToolStripButton movePreviousButton;
    private ToolStripTextBox positionTextBox;
    private ToolStripLabel countLabel;
    private ToolStripSeparator positionSeparator;
    private ToolStripButton moveNextButton;
    private ToolStripButton moveLastButton;
    private ToolStripSeparator actionsSeparator;
    private ToolStripButton addButton;
    private ToolStripButton deleteButton;
    private ToolStripButton searchButton;
    private FlowLayoutPanel buttonsPanel;
    private Button cancelButton;
    private Button saveButton;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    // Buduje okno, siatkę warunków i pasek nawigacji.
    private void InitializeComponent()
    {
        components = new Container();
        var resources = new ComponentResourceManager(typeof(F_StalyOpis));
        layout = new TableLayoutPanel();
        descriptionLabel = new Label();
        description = new TextBox();
        conditionsLabel = new Label();
        conditionsPanel = new Panel();
        grid = new DataGridView();
        fieldColumn = new DataGridViewComboBoxColumn();
        valueColumn = new DataGridViewTextBoxColumn();
        nameColumn = new DataGridViewTextBoxColumn();
        source = new BindingSource(components);
        navigator = new BindingNavigator(components);
        moveFirstButton = new ToolStripButton();
        firstSeparator = new ToolStripSeparator();
        movePreviousButton = new ToolStripButton();
        positionTextBox = new ToolStripTextBox();
        countLabel = new ToolStripLabel();
        positionSeparator = new ToolStripSeparator();
        moveNextButton = new ToolStripButton();
        moveLastButton = new ToolStripButton();
        actionsSeparator = new ToolStripSeparator();
        addButton = new ToolStripButton();
        deleteButton = new ToolStripButton();
        searchButton = new ToolStripButton();
        buttonsPanel = new FlowLayoutPanel();
        cancelButton = new Button();
        saveButton = new Button();

        ((ISupportInitialize)grid).BeginInit();
        ((ISupportInitialize)source).BeginInit();
        ((ISupportInitialize)navigator).BeginInit();
        navigator.SuspendLayout();
        layout.SuspendLayout();
        conditionsPanel.SuspendLayout();
        buttonsPanel.SuspendLayout();
        SuspendLayout();

        layout.Dock = DockStyle.Fill;
        layout.Location = new Point(0, 0);
        layout.Name = "layout";
        layout.Padding = new Padding(4);
        layout.Size = new Size(650, 360);
        layout.TabIndex = 0;
        layout.ColumnCount = 1;
        layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        layout.RowCount = 5;
        layout.RowStyles.Add(new RowStyle());
        layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 106F));
        layout.RowStyles.Add(new RowStyle());
        layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        layout.RowStyles.Add(new RowStyle());
        layout.Controls.Add(descriptionLabel, 0, 0);
        layout.Controls.Add(description, 0, 1);
        layout.Controls.Add(conditionsLabel, 0, 2);
        layout.Controls.Add(conditionsPanel, 0, 3);
        layout.Controls.Add(buttonsPanel, 0, 4);

        descriptionLabel.AutoSize = true;
        descriptionLabel.Location = new Point(7, 4);
        descriptionLabel.Name = "descriptionLabel";
        descriptionLabel.Size = new Size(34, 15);
        descriptionLabel.TabIndex = 0;
        descriptionLabel.Text = "Opis:";
        description.Dock = DockStyle.Fill;
        description.Location = new Point(7, 22);
        description.MaxLength = 0;
        description.Multiline = true;
        description.AcceptsReturn = true;
        description.Name = "description";
        description.ScrollBars = ScrollBars.Vertical;
        description.Size = new Size(636, 100);
        description.TabIndex = 1;

        conditionsLabel.AutoSize = true;
        conditionsLabel.Location = new Point(7, 130);
        conditionsLabel.Margin = new Padding(3, 5, 3, 3);
        conditionsLabel.Name = "conditionsLabel";
        conditionsLabel.Size = new Size(54, 15);
        conditionsLabel.TabIndex = 2;
        conditionsLabel.Text = "Warunki:";

        grid.AutoGenerateColumns = false;
        grid.Columns.AddRange([fieldColumn, valueColumn, nameColumn]);
        grid.DataSource = source;
        grid.Dock = DockStyle.Fill;
        grid.EditMode = DataGridViewEditMode.EditOnEnter;
        grid.Location = new Point(0, 25);
        grid.MultiSelect = false;
        grid.Name = "grid";
        grid.AllowUserToAddRows = false;
        grid.AllowUserToDeleteRows = false;
        grid.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
        grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        grid.RowHeadersWidth = 24;
        grid.Size = new Size(636, 142);
        grid.TabIndex = 1;
        grid.CellValueChanged += grid_CellValueChanged;
        grid.CurrentCellDirtyStateChanged += grid_CurrentCellDirtyStateChanged;
        grid.DataError += grid_DataError;

        conditionsPanel.Dock = DockStyle.Fill;
        conditionsPanel.Location = new Point(7, 151);
        conditionsPanel.Name = "conditionsPanel";
        conditionsPanel.Size = new Size(636, 167);
        conditionsPanel.TabIndex = 3;
        conditionsPanel.Controls.Add(grid);
        conditionsPanel.Controls.Add(navigator);

        fieldColumn.DataPropertyName = "Column";
        fieldColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
        fieldColumn.HeaderText = "Pole";
        fieldColumn.Name = "fieldColumn";
        fieldColumn.Width = 120;

        valueColumn.DataPropertyName = "Value";
        valueColumn.HeaderText = "Wartość";
        valueColumn.Name = "valueColumn";
        valueColumn.Width = 120;

        nameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        nameColumn.DataPropertyName = "Name";
        nameColumn.HeaderText = "Nazwa";
        nameColumn.Name = "nameColumn";
        nameColumn.ReadOnly = true;

        navigator.AddNewItem = null;
        navigator.BindingSource = source;
        navigator.CountItem = countLabel;
        navigator.CountItemFormat = "z {0}";
        navigator.DeleteItem = null;
        navigator.Items.AddRange([moveFirstButton, firstSeparator, movePreviousButton,
            positionTextBox, countLabel, positionSeparator, moveNextButton, moveLastButton,
            actionsSeparator, addButton, deleteButton, searchButton]);
        navigator.Location = new Point(0, 0);
        navigator.MoveFirstItem = moveFirstButton;
        navigator.MoveLastItem = moveLastButton;
        navigator.MoveNextItem = moveNextButton;
        navigator.MovePreviousItem = movePreviousButton;
        navigator.Name = "navigator";
        navigator.PositionItem = positionTextBox;
        navigator.Size = new Size(636, 25);
        navigator.TabIndex = 0;
        navigator.Text = "Nawigacja";

        moveFirstButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        moveFirstButton.Image = ((Image)resources.GetObject("moveFirstButton.Image"));
        moveFirstButton.Text = "Pierwszy rekord";
        moveFirstButton.Name = "moveFirstButton";
        moveFirstButton.Size = new Size(23, 22);
        firstSeparator.Name = "firstSeparator";
        firstSeparator.Size = new Size(6, 25);
        movePreviousButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        movePreviousButton.Image = ((Image)resources.GetObject("movePreviousButton.Image"));
        movePreviousButton.Text = "Poprzedni rekord";
        movePreviousButton.Name = "movePreviousButton";
        movePreviousButton.Size = new Size(23, 22);
        positionTextBox.AccessibleName = "Pozycja";
        positionTextBox.AutoSize = false;
        positionTextBox.Text = "0";
        positionTextBox.ToolTipText = "Bieżąca pozycja";
        positionTextBox.Name = "positionTextBox";
        positionTextBox.Size = new Size(55, 23);
        countLabel.Text = "z {0}";
        countLabel.ToolTipText = "Całkowita liczba rekordów";
        countLabel.Name = "countLabel";
        countLabel.Size = new Size(33, 22);
        positionSeparator.Name = "positionSeparator";
        positionSeparator.Size = new Size(6, 25);
        moveNextButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        moveNextButton.Image = ((Image)resources.GetObject("moveNextButton.Image"));
        moveNextButton.Text = "Następny rekord";
        moveNextButton.Name = "moveNextButton";
        moveNextButton.Size = new Size(23, 22);
        moveLastButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        moveLastButton.Image = ((Image)resources.GetObject("moveLastButton.Image"));
        moveLastButton.Text = "Ostatni rekord";
        moveLastButton.Name = "moveLastButton";
        moveLastButton.Size = new Size(23, 22);
        actionsSeparator.Name = "actionsSeparator";
        actionsSeparator.Size = new Size(6, 25);
        addButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        addButton.Image = ((Image)resources.GetObject("addButton.Image"));
        addButton.Text = "Dodaj warunek";
        addButton.Name = "addButton";
        addButton.Size = new Size(23, 22);
        addButton.Click += Add_Click;
        deleteButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        deleteButton.Image = ((Image)resources.GetObject("deleteButton.Image"));
        deleteButton.Text = "Usuń warunek";
        deleteButton.Name = "deleteButton";
        deleteButton.Size = new Size(23, 22);
        deleteButton.Click += Delete_Click;
        searchButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        searchButton.Image = ((Image)resources.GetObject("searchButton.Image"));
        searchButton.Text = "Wyszukaj wartość";
        searchButton.Name = "searchButton";
        searchButton.Size = new Size(23, 22);
        searchButton.Click += Search_Click;

        buttonsPanel.Dock = DockStyle.Fill;
        buttonsPanel.AutoSize = true;
        buttonsPanel.FlowDirection = FlowDirection.RightToLeft;
        buttonsPanel.Location = new Point(7, 324);
        buttonsPanel.Name = "buttonsPanel";
        buttonsPanel.Size = new Size(636, 29);
        buttonsPanel.TabIndex = 4;
        buttonsPanel.Controls.Add(cancelButton);
        buttonsPanel.Controls.Add(saveButton);

        cancelButton.AutoSize = true;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(558, 3);
        cancelButton.Name = "cancelButton";
        cancelButton.Size = new Size(75, 23);
        cancelButton.TabIndex = 1;
        cancelButton.Text = "Anuluj";
        cancelButton.UseVisualStyleBackColor = true;

        saveButton.AutoSize = true;
        saveButton.Location = new Point(477, 3);
        saveButton.Name = "saveButton";
        saveButton.Size = new Size(75, 23);
        saveButton.TabIndex = 0;
        saveButton.Text = "Zapisz";
        saveButton.UseVisualStyleBackColor = true;
        saveButton.Click += Save_Click;

        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(650, 360);
        Controls.Add(layout);
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        MinimumSize = new Size(550, 340);
        Name = "F_StalyOpis";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Dopisek warunkowy";
        KeyDown += F_StalyOpis_KeyDown;

        layout.ResumeLayout(false);
        layout.PerformLayout();
        conditionsPanel.ResumeLayout(false);
        conditionsPanel.PerformLayout();
        navigator.ResumeLayout(false);
        navigator.PerformLayout();
        buttonsPanel.ResumeLayout(false);
        buttonsPanel.PerformLayout();
        ((ISupportInitialize)grid).EndInit();
        ((ISupportInitialize)source).EndInit();
        ((ISupportInitialize)navigator).EndInit();
        ResumeLayout(false);
    }
}
