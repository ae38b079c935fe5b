// Plain windows of the report engine stand-in: the preview lists the prepared report as text; the designer lists the
// template's pages, parameters and data sources and saves the template through the program's save hook.
using FastReport.Design;
using FastReport.Export.Pdf;
using FastReport.Utils;

namespace FastReport
{
    internal sealed class PreviewForm : Form
    {
        public PreviewForm(Report report)
        {
            Text = "Podgląd - " + report.Title;
            Size = new Size(900, 650);
            var text = new TextBox
            {
                Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill,
                Font = new Font(FontFamily.GenericMonospace, 9f), Lines = report.PreparedLines.ToArray(),
            };
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            // Only the Print, Save, Design and Close flags add a button here; the other
            // PreviewButtons flags have no effect in this stub, whereas FastReport's preview shows
            // a toolbar item for each flag that is set.
            PreviewButtons buttons = Config.PreviewSettings.Buttons;
            if (buttons.HasFlag(PreviewButtons.Print))
            {
                bar.Controls.Add(Button("Drukuj", () => report.Print()));
            }
            if (buttons.HasFlag(PreviewButtons.Save))
            {
                bar.Controls.Add(Button("Zapisz PDF", () =>
                {
                    using var dialog = new SaveFileDialog { Filter = "PDF|*.pdf", FileName = report.Title + ".pdf" };
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        report.Export(new PDFExport(), dialog.FileName);
                    }
                }));
            }
            if (buttons.HasFlag(PreviewButtons.Design))
            {
                bar.Controls.Add(Button("Projektuj", () => report.Design(MdiParent)));
            }
            if (buttons.HasFlag(PreviewButtons.Close))
            {
                bar.Controls.Add(Button("Zamknij", Close));
            }
            Controls.Add(text);
            Controls.Add(bar);
        }

        internal static Button Button(string text, Action action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => action();
            return button;
        }
    }

    internal sealed class DesignerForm : Form
    {
        private readonly Report report;

        public DesignerForm(Report report)
        {
            this.report = report;
            Text = "Projekt raportu - " + report.Title;
            Size = new Size(800, 500);
            var text = new TextBox
            {
                Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill,
                Lines = report.Describe().ToArray(),
            };
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            bar.Controls.Add(PreviewForm.Button("Zapisz", Save));
            bar.Controls.Add(PreviewForm.Button("Podgląd", () => report.Show(MdiParent)));
            bar.Controls.Add(PreviewForm.Button("Zamknij", Close));
            Controls.Add(text);
            Controls.Add(bar);
        }

        /// <summary>Saves the template where the program's save hook says, or to a file the user picks.</summary>
        private void Save()
        {
            var e = new OpenSaveDialogEventArgs(report.FileName);
            if (Config.DesignerSettings.HasCustomSaveDialog)
            {
                Config.DesignerSettings.OnCustomSaveDialog(this, e);
            }
            else
            {
                using var dialog = new SaveFileDialog { Filter = "Raport|*.frx", FileName = report.FileName };
                e.Cancel = dialog.ShowDialog(this) != DialogResult.OK;
                e.FileName = dialog.FileName;
            }
            if (!e.Cancel && e.FileName != string.Empty)
            {
                report.Save(e.FileName);
            }
        }
    }
}
