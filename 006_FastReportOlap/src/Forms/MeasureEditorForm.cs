/*
 * Dialog that edits a measure on three tabs: a property grid bound to the measure, a highlights
 * page and a display format page. The highlights page keeps one editor per highlight kind; the
 * combobox picks which editor fills the panel, and the list shows the measure's highlights.
 * Selecting a highlight in the list loads it into the editor of its kind. Add and Delete change
 * measure.Highlights at once, while the selected highlight's edits and the format are written back
 * only by Apply, which Edit calls after OK. CubeOptionsForm is a single property grid bound to a
 * slice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Olap.Forms.Highlight;
using FastReport.Olap.Highlight;
using FastReport.Olap.Slice;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Forms
{
    /// <summary>
    /// Edits a measure: its properties, its highlights and its display format.
    /// </summary>
    public class MeasureEditorForm : BaseDialogForm
    {
        private readonly MeasureField measure;
        private readonly TabControl tabs = new TabControl();
        private readonly PropertyGrid pgGeneral = new PropertyGrid();
        private readonly ListBox lbHighlights = new ListBox();
        private readonly ComboBox cbEditors = new ComboBox();
        private readonly Panel pnEditor = new Panel();
        private readonly FormatControl fmtControl = new FormatControl();
        private readonly List<BaseHighlightEditor> editors = new List<BaseHighlightEditor>();
        private readonly TabPage pgHighlight;

        public MeasureEditorForm(MeasureField measure)
        {
            this.measure = measure;
            Text = measure.Caption;
            ClientSize = new Size(480, 420);
            // The tabs start 8 pixels from the top and left, which leaves 44 pixels of the client
            // area below them.
            tabs.SetBounds(8, 8, ClientSize.Width - 16, ClientSize.Height - 52);
            tabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            TabPage page = new TabPage(Res.Get("Strings,sGeneral"));
            pgGeneral.Dock = DockStyle.Fill;
            // The grid writes into the measure itself, so these edits stay even when the dialog is
            // cancelled.
            pgGeneral.SelectedObject = measure;
            page.Controls.Add(pgGeneral);
            tabs.TabPages.Add(page);

            pgHighlight = new TabPage(Res.Get("Highlight,Default,DataHighlight"));
            BuildHighlightPage(pgHighlight);
            tabs.TabPages.Add(pgHighlight);

            page = new TabPage(Res.Get("Strings,sDisplayFormat"));
            fmtControl.Dock = DockStyle.Fill;
            // FormatControl keeps a copy, so measure.DisplayFormat is unchanged until Apply.
            fmtControl.Format = measure.DisplayFormat;
            page.Controls.Add(fmtControl);
            tabs.TabPages.Add(page);

            Controls.Add(tabs);
            Localize();
        }

        private void BuildHighlightPage(TabPage page)
        {
            editors.Add(new ContinuousHighlightEditor());
            editors.Add(new TopHighlightEditor());
            editors.Add(new UniqueHighlightEditor());
            editors.Add(new AverageHighlightEditor());
            cbEditors.DropDownStyle = ComboBoxStyle.DropDownList;
            cbEditors.SetBounds(4, 4, 200, 21);
            foreach (BaseHighlightEditor editor in editors)
            {
                editor.Slice = measure.slice;
                editor.Localize();
                editor.Dock = DockStyle.Fill;
                cbEditors.Items.Add(editor.Caption);
            }
            // The combobox items were added in editor order, so the selected index picks the
            // matching editor.
            cbEditors.SelectedIndexChanged += delegate { ShowEditor(editors[cbEditors.SelectedIndex]); };

            Button btnAdd = new Button();
            btnAdd.Text = Res.Get("Strings,sAdd");
            btnAdd.SetBounds(210, 3, 80, 23);
            btnAdd.Click += delegate
            {
                BaseHighlightEditor editor = editors[Math.Max(cbEditors.SelectedIndex, 0)];
                // Add creates a highlight of the shown editor's class in the measure and copies
                // the editor's current settings into it; with no selection it uses the first
                // editor.
                measure.Highlights.Add(editor.GetHighlightClass()).Assign(editor.Highlight);
                FillHighlights();
            };
            Button btnRemove = new Button();
            btnRemove.Text = Res.Get("Strings,sDelete");
            btnRemove.SetBounds(296, 3, 80, 23);
            btnRemove.Click += delegate
            {
                // SelectedItem is null with no selection, so nothing is removed then; list indexes
                // equal collection indexes because FillHighlights adds them in order.
                if (lbHighlights.SelectedItem is CustomHighlight)
                {
                    measure.Highlights.RemoveAt(lbHighlights.SelectedIndex);
                    FillHighlights();
                }
            };
            lbHighlights.SetBounds(4, 30, 440, 80);
            lbHighlights.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lbHighlights.SelectedIndexChanged += delegate
            {
                CustomHighlight h = lbHighlights.SelectedItem as CustomHighlight;
                if (h == null)
                    return;
                // Changing cbEditors.SelectedIndex shows that editor through ShowEditor before the
                // highlight is loaded into it; the cast assumes every listed highlight is a
                // GraphicHighlight.
                for (int i = 0; i < editors.Count; i++)
                    if (editors[i].GetHighlightClass() == h.GetType())
                    {
                        cbEditors.SelectedIndex = i;
                        editors[i].Highlight = (GraphicHighlight)h;
                    }
            };
            pnEditor.SetBounds(4, 116, 440, 180);
            pnEditor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            page.Controls.AddRange(new Control[] { cbEditors, btnAdd, btnRemove, lbHighlights, pnEditor });
            FillHighlights();
            // The combobox starts at -1, so selecting 0 raises the event and the panel opens with
            // the first editor.
            cbEditors.SelectedIndex = 0;
        }

        private void ShowEditor(BaseHighlightEditor editor)
        {
            // Clearing the panel does not dispose the editor, which stays in the editors list and
            // is reused.
            pnEditor.Controls.Clear();
            pnEditor.Controls.Add(editor);
        }

        private void FillHighlights()
        {
            lbHighlights.Items.Clear();
            for (int i = 0; i < measure.Highlights.Count; i++)
                lbHighlights.Items.Add(measure.Highlights[i]);
        }

        /// <summary>
        /// Writes the edited highlight and format back to the measure.
        /// </summary>
        private void Apply()
        {
            CustomHighlight h = lbHighlights.SelectedItem as CustomHighlight;
            // The editor's settings are copied back only when the shown editor belongs to the
            // selected highlight's class, so switching kinds after picking a highlight writes
            // nothing into it.
            if (h != null && cbEditors.SelectedIndex >= 0 && editors[cbEditors.SelectedIndex].GetHighlightClass() == h.GetType())
                h.Assign(editors[cbEditors.SelectedIndex].Highlight);
            measure.DisplayFormat = fmtControl.Format;
        }

        /// <summary>
        /// Shows the editor of the measure on a page: 0 its properties, 2 its highlights, 3 its format.
        /// </summary>
        /// <returns>True when the user pressed OK.</returns>
        public static bool Edit(MeasureField measure, int tabIndex)
        {
            using (MeasureEditorForm form = new MeasureEditorForm(measure))
            {
                // Example: 2 opens page 1 (highlights), 3 opens page 2 (format), and any other
                // value, 1 included, opens page 0.
                form.tabs.SelectedIndex = tabIndex == 2 ? 1 : tabIndex == 3 ? 2 : 0;
                if (form.ShowDialog() != DialogResult.OK)
                    return false;
                // Apply runs before the using block disposes the form, while its controls still
                // hold the edited state.
                form.Apply();
                return true;
            }
        }
    }

    /// <summary>
    /// The options of a slice, as a property sheet.
    /// </summary>
    public class CubeOptionsForm : BaseDialogForm
    {
        public CubeOptionsForm(Slice.Slice slice)
        {
            Text = Res.Get("Forms,CubeOptions");
            ClientSize = new Size(420, 440);
            PropertyGrid grid = new PropertyGrid();
            grid.SetBounds(8, 8, ClientSize.Width - 16, ClientSize.Height - 52);
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // The grid edits the slice directly, so changes take effect whichever button closes
            // the dialog.
            grid.SelectedObject = slice;
            Controls.Add(grid);
            Localize();
        }
    }
}
