using System.Collections;

namespace LabelPrinting
{
    /// <summary>
    /// Shows the parameters a label is printed with (name and value, as the template's &lt;name&gt; tags get them),
    /// read-only, sorted by name.
    /// </summary>
    public class F_ShowLabelParam : Form
    {
        public F_ShowLabelParam(Hashtable labelParams)
        {
            Text = "Parametry etykiety";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(500, 350);
            var dg = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            dg.Columns.Add("dgcName", "Parametr");
            dg.Columns.Add("dgcValue", "Wartość");
            if (labelParams != null)
                foreach (DictionaryEntry p in labelParams.Cast<DictionaryEntry>().OrderBy(p => p.Key.ToString()))
                    dg.Rows.Add("<" + p.Key + ">", p.Value);
            var btnClose = new Button { Text = "Zamknij", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            CancelButton = btnClose;
            Controls.Add(dg);
            Controls.Add(btnClose);
        }
    }
}
