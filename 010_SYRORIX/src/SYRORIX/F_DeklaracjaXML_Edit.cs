/*
 * Loads one stored XML declaration by ID and company key, shows each text-only element as an
 * editable grid row, and writes the edited XML back. The Load handler parses the content into
 * xmlDoc and fills dtPola, whose hidden Wezel column holds a reference to each element, so each
 * row stays paired with its node. On save, the grid values are pushed into those same elements,
 * and the whole document is written in one parameterized UPDATE. Save relies on the table and
 * document that Load filled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Edits a declaration stored in tblDeklaracje (Zawartosc): each field of its XML (an element holding only text)
    /// is a row of Pole / Wartość; saving writes the XML back and clears the sending status, reference and UPO, which
    /// belonged to the old content. F_Vat7_Edit and F_VatUE_Edit are this editor for their returns.
    /// </summary>
    public class F_DeklaracjaXML_Edit : Form
    {
        private readonly short _JK;
        private readonly int _ID;
        private readonly XmlDocument xmlDoc = new XmlDocument();
        private readonly DataTable dtPola = new DataTable();

        private Label lblOpis;
        private DataGridView dgPola;
        private Button btnSave, btnExit;

        public F_DeklaracjaXML_Edit(short JK, int ID, string tytul)
        {
            InitializeComponent();
            // These fields are set after InitializeComponent, but they are only read in the Load
            // handler, which runs when the form is shown.
            _JK = JK;
            _ID = ID;
            Text = tytul;
        }

        private void InitializeComponent()
        {
            lblOpis = new Label { Name = "lblOpis", Dock = DockStyle.Top, Height = 28, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            dgPola = new DataGridView { Name = "dgPola", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            Panel panBottom = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            btnSave = new Button { Name = "btnSave", Text = "Zapisz", Width = 90, Location = new System.Drawing.Point(8, 6) };
            btnExit = new Button { Name = "btnExit", Text = "Zamknij", Width = 90, Location = new System.Drawing.Point(104, 6), DialogResult = DialogResult.Cancel };
            btnSave.Click += new EventHandler(btnSave_Click);
            panBottom.Controls.AddRange(new Control[] { btnSave, btnExit });
            Controls.Add(dgPola);
            Controls.Add(lblOpis);
            Controls.Add(panBottom);
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(700, 520);
            StartPosition = FormStartPosition.CenterParent;
            Name = "F_DeklaracjaXML_Edit";
            Load += new EventHandler(F_DeklaracjaXML_Edit_Load);
        }

        private void F_DeklaracjaXML_Edit_Load(object sender, EventArgs e)
        {
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT Typ, Okres, Zawartosc FROM tblDeklaracje WHERE ID={0} AND JK={1}", _ID, _JK), false, null);
            if (dt.Rows.Count == 0 || dt.Rows[0]["Zawartosc"] == DBNull.Value)
            {
                MessageBox.Show("Brak deklaracji", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }
            lblOpis.Text = Convert.ToString(dt.Rows[0]["Typ"]) + "  okres: " + Convert.ToString(dt.Rows[0]["Okres"]);
            try
            {
                xmlDoc.LoadXml((string)dt.Rows[0]["Zawartosc"]);
            }
            catch (XmlException ex)
            {
                MessageBox.Show("Błąd: " + ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }
            dtPola.Columns.Add("Pole", typeof(string)).ReadOnly = true;
            dtPola.Columns.Add("Wartość", typeof(string));
            dtPola.Columns.Add("Wezel", typeof(XmlElement));
            foreach (XmlElement el in xmlDoc.DocumentElement.SelectNodes("//*"))
            {
                if (el.HasChildNodes && el.ChildNodes.Count == 1 && el.FirstChild.NodeType == XmlNodeType.Text)
                {
                    dtPola.Rows.Add(Sciezka(el), el.InnerText, el);
                }
            }
            dgPola.DataSource = dtPola;
            dgPola.Columns["Wezel"].Visible = false;
        }

        private static string Sciezka(XmlElement el)
        {
            string s = el.LocalName;
            // The loop prefixes each ancestor's local name, stopping at the root. For example,
            // root/Naglowek/KodFormularza gives Naglowek/KodFormularza, and a direct child of the
            // root gives just its own name.
            for (XmlNode n = el.ParentNode; n is XmlElement p && p != p.OwnerDocument.DocumentElement; n = n.ParentNode)
            {
                s = p.LocalName + "/" + s;
            }
            return s;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // This commits a cell still in edit mode, so its value reaches dtPola before the loop
            // reads it.
            dgPola.EndEdit();
            // Convert.ToString turns a DBNull cell into an empty string. Setting InnerText
            // replaces the element's content with a single text node.
            foreach (DataRow r in dtPola.Rows)
            {
                ((XmlElement)r["Wezel"]).InnerText = Convert.ToString(r["Wartość"]);
            }
            try
            {
                // If this update throws, the form stays open with xmlDoc already changed, so
                // saving again sends the same edited XML.
                SqlCommand cmd = new SqlCommand(@"UPDATE tblDeklaracje SET Zawartosc=@Zawartosc, Status=NULL, RefID=NULL, UPO=NULL, ZawartoscUPO=NULL,
                    Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@Zawartosc", xmlDoc.OuterXml);
                cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? string.Empty);
                cmd.Parameters.AddWithValue("@ID", _ID);
                cmd.ExecuteNonQuery();
                // OK tells the caller the record was rewritten; the Zamknij button and Escape
                // return Cancel instead.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }
    }

    /// <summary>Edits a stored VAT-7 return.</summary>
    public class F_Vat7_Edit : F_DeklaracjaXML_Edit
    {
        public F_Vat7_Edit(short JK, int ID) : base(JK, ID, "Deklaracja VAT-7 - poprawa")
        {
        }
    }

    /// <summary>Edits a stored VAT-UE return (versions 4 and 5).</summary>
    public class F_VatUE_Edit : F_DeklaracjaXML_Edit
    {
        public F_VatUE_Edit(short JK, int ID) : base(JK, ID, "Informacja VAT-UE - poprawa")
        {
        }
    }
}
