namespace FastRepSup
{
    /// <summary>
    /// Names the report template that the designer saves. F_PrintFR lists as templates the files of its report
    /// folder whose names start with the report's name, so the chosen name is kept under that prefix.
    /// </summary>
    public class F_FRSaveFile : Form
    {
        private readonly string baseName, extension;
        private readonly TextBox tbName = new() { Left = 12, Top = 30, Width = 316, Name = "tbName" };

        public F_FRSaveFile(string fileName, string currentTemplate, string extension)
        {
            baseName = fileName ?? string.Empty;
            this.extension = extension;
            Name = "F_FRSaveFile";
            Text = "Zapis szablonu wydruku";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(340, 95);
            tbName.Text = string.IsNullOrEmpty(currentTemplate) ? baseName : currentTemplate;
            var ok = new Button { Text = "Zapisz", DialogResult = DialogResult.OK, Left = 172, Top = 60, Width = 75 };
            var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Left = 253, Top = 60, Width = 75 };
            Controls.AddRange(new Control[] { new Label { Text = "Nazwa szablonu:", Left = 12, Top = 10, Width = 316 }, tbName, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The template's file name with the extension, under the report's name.</summary>
        public string FileName
        {
            get
            {
                string name = lanroVio.CommonInfo.GetSafeFileName(tbName.Text.Trim());
                if (!name.StartsWith(baseName, StringComparison.OrdinalIgnoreCase)) name = baseName + (name.Length > 0 ? "_" + name : string.Empty);
                return name + "." + extension;
            }
        }
    }
}
