using System.ComponentModel;
using System.Data;

namespace lanroVio
{
    /// <summary>
    /// Shows the data a report is about to print: a DataView (all columns, or those of colToShow with their captions)
    /// or the properties of one object. OK goes on to the report, Cancel stops it.
    /// </summary>
    public class F_PreviewTable : Form
    {
        protected readonly DataGridView dgData = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
        };

        private readonly Button btnOK = new Button { Text = "Dalej", Width = 90, Location = new Point(8, 6), DialogResult = DialogResult.OK };

        /// <summary>Hides "Dalej" where the table is only looked at, with no report after it.</summary>
        public bool HidePrintBtn { get => !btnOK.Visible; set => btnOK.Visible = !value; }

        private F_PreviewTable()
        {
            Text = "Podgląd danych";
            Size = new Size(800, 520);
            StartPosition = FormStartPosition.CenterParent;
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 38 };
            var btnCancel = new Button { Text = "Anuluj", Width = 90, Location = new Point(104, 6), DialogResult = DialogResult.Cancel };
            bottom.Controls.AddRange(new Control[] { btnOK, btnCancel });
            Controls.AddRange(new Control[] { dgData, bottom });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        public F_PreviewTable(ref DataView dv) : this(ref dv, null) { }

        public F_PreviewTable(ref DataView dv, Dictionary<string, string> colToShow) : this()
        {
            dgData.AutoGenerateColumns = colToShow == null;
            if (colToShow != null)
                foreach (var c in colToShow)
                    if (dv.Table.Columns.Contains(c.Key))
                        dgData.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.Key, HeaderText = c.Value, Name = c.Key });
            dgData.DataSource = dv;
        }

        /// <summary>Lists the readable public properties of item, one a row.</summary>
        public F_PreviewTable(object item) : this()
        {
            var t = new DataTable();
            t.Columns.Add("Pole");
            t.Columns.Add("Wartość");
            if (item != null)
                foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(item))
                {
                    object v;
                    try { v = p.GetValue(item); } catch (Exception ex) { v = ex.Message; }
                    t.Rows.Add(p.DisplayName, Convert.ToString(v));
                }
            dgData.DataSource = t;
        }
    }

    /// <summary>About the program: its name and version and the database it works on (from ConnString).</summary>
    public class F_About : Form
    {
        private readonly Label lblInfo = new Label { Dock = DockStyle.Fill, Padding = new Padding(12), TextAlign = ContentAlignment.TopLeft };

        public F_About()
        {
            Text = "O programie";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 200);
            var btnOK = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { lblInfo, btnOK });
            AcceptButton = CancelButton = btnOK;
        }

        public string ConnString { get; set; }

        /// <summary>The lines shown: program, version, and the server and database of ConnString (never its password).</summary>
        public string InfoText()
        {
            var asm = System.Reflection.Assembly.GetEntryAssembly() ?? typeof(F_About).Assembly;
            var name = asm.GetName();
            var lines = new List<string> { Application.ProductName ?? name.Name, "Wersja: " + name.Version };
            if (!string.IsNullOrEmpty(ConnString))
            {
                var b = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = ConnString };
                foreach (var key in new[] { "Data Source", "Server", "Host", "Initial Catalog", "Database" })
                    if (b.TryGetValue(key, out var v)) lines.Add((key.Contains("Catalog") || key == "Database" ? "Baza danych: " : "Serwer: ") + v);
            }
            return string.Join(Environment.NewLine, lines);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lblInfo.Text = InfoText();
        }
    }
}
