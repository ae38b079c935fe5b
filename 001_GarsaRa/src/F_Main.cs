/*
 * Runs a wizard inside one form, where each step is a UserControl held on a stack and the top of
 * the stack is the one shown in panel1. On load, an optional login check runs first; then the
 * start step for the chosen mode is pushed. Next asks the current step whether it may advance and
 * then pushes the following step. Prev pops a step. The final step runs its action and then calls
 * OnCompleted, which turns the Next button into a close button. In Skrypciarz mode, extra menu
 * entries send WM_SYSCOMMAND messages that WndProc handles to restart either wizard or to open the
 * template info form.
 */
using lanroVio;
using sellaVex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GarsaRa.Modyfikator;
using GarsaRa.Skrypciarz;
using GarsaRa.TemplateInfo;

namespace GarsaRa
{
    public partial class F_Main : Form
    {
        /// <summary>
        /// Fixed at construction. It picks the start wizard and is the only switch that enables the
        /// extra menu entries and their handling in WndProc.
        /// </summary>
        private readonly bool _skrypciarzMode;

        /// <summary>
        /// Static, so the path is resolved once for the type and then passed to TemplateInfoForm.
        /// </summary>
        public static readonly string TemplatePath = CommonInfo.GetFilesPath("Template.p88db");

        // P/Invoke constants for Win32 message inspection.
        private const int WM_SYSCOMMAND = 0x0112;

        // Win32 InsertMenu flags.
        private const int MF_STRING = 0x0000;
        private const int MF_SEPARATOR = 0x0800;
        /// <summary>
        /// MF_STRING and MF_BYCOMMAND are both 0, so passing MF_STRING alone also makes InsertMenu
        /// read the position argument as the command ID SC_CLOSE rather than as an index.
        /// </summary>
        private const int MF_BYCOMMAND = 0x0000;

        // System menu command before which the custom items are inserted.
        private const int SC_CLOSE = 0xF060;

        // Command IDs of the items added to the system menu.
        private const nuint IDM_MODYFIKATOR = 0x1000;
        /// <summary>
        /// Each ID has its low four bits zero, so the 0xFFF0 mask in WndProc leaves it unchanged
        /// (0x1010 &amp; 0xFFF0 = 0x1010) and the case labels still match.
        /// </summary>
        private const nuint IDM_SKRYPCIARZ = 0x1010;
        private const nuint IDM_TEMPLATE_INFO = 0x1020;
        /// <summary>
        /// The top of the stack is the visible step and the bottom is the wizard's start step. Prev
        /// is disabled at a count of 1, so the button never empties the stack.
        /// </summary>
        private readonly Stack<UserControl> _stepStack = new();

        public F_Main(bool skrypciarzMode)
        {
            _skrypciarzMode = skrypciarzMode;
            InitializeComponent();
        }

        //---------------------------------------------------------------------
        private void F_Main_Load(object sender, EventArgs e)
        {
            // StartApplication may call Application.ExitThread, which ends the message loop and
            // closes this form before it is used.
            StartApplication();
        }

        //---------------------------------------------------------------------
        private void StartApplication()
        {
            //-----------------------
            // 1st step - login
            if (ConnectionStringConfig.LoadFromFile().Connections.Count > 0)
            {
                // Login only runs when saved connections exist. Otherwise the wizard opens without
                // a login or an opened connection.
                using (var f_Login = new lanroVio.F_Login())
                {
                    // The return is needed because ExitThread does not stop the rest of this
                    // method from running.
                    if (f_Login.ShowDialog() == DialogResult.Cancel) { Application.ExitThread(); return; }
                    CommonInfo.LoginName = f_Login.LoginName;
                    CommonInfo.UserName = f_Login.UserName;
                    CommonInfo.ConnectionString = f_Login.ConnString;
                    // Any code other than "A" or "S" maps to User, which is then refused below.
                    CommonInfo.LoginType = f_Login.LoginType switch
                    {
                        "A" => TypesOfLogin.Admin,
                        "S" => TypesOfLogin.Serwis,
                        _ => TypesOfLogin.User,
                    };
                }

                if (!CommonInfo.OpenConnection(false)) { Application.ExitThread(); return; }

                // Only Admin and Serwis logins may continue into the wizard.
                if (CommonInfo.LoginType == TypesOfLogin.User)
                {
                    MsgBox.Show($"Użytkownik: {CommonInfo.UserName.ToUpper()} nie ma dostępu do tego modułu", "Błąd!", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    Application.ExitThread();
                    return;
                }
            }
            else
            {
                MsgBox.Warning("Brak dostępnych połączeń. Stwórz nowe połączenie w następnym kroku.");
            }

            // The cast on the first branch gives both branches of the conditional a common tuple
            // type.
            var startView = _skrypciarzMode
                ? ((UserControl View, string Title))(new SkrypciarzSelect(), "P88-Skrypciarz")
                : (new ModyfikatorInfo(), "GarsaRa");
            Text = startView.Title;
            _stepStack.Push(startView.View);
            ShowStep();

            Telemetry.Capture("application_started");
        }

        //---------------------------------------------------------------------
        private void ShowStep()
        {
            // Peek throws on an empty stack, so every caller pushes at least one step before
            // calling this.
            var current = _stepStack.Peek();
            // Clear only detaches the old step without disposing it, so steps lower on the stack
            // stay usable for Prev.
            panel1.Controls.Clear();
            current.Dock = DockStyle.Fill;
            panel1.Controls.Add(current);

            btnPrev.Enabled = _stepStack.Count > 1;
            btnExit.Enabled = true;

            // Removing both handlers and then adding btnNext_Click once undoes the rewiring done
            // by OnCompleted. It also keeps repeated ShowStep calls from stacking handlers;
            // removing a handler that is not attached has no effect.
            btnNext.Click -= btnExit_Click;
            btnNext.Click -= btnNext_Click;
            btnNext.Click += btnNext_Click;
            btnNext.Text = current is ModyfikatorFinal or SkrypciarzFinal ? "&Wykonaj" : "&Dalej";
        }

        //---------------------------------------------------------------------
        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (_stepStack.Count == 0) return;
            btnNext.Text = "&Dalej";
            // Popping and showing the previous step before disposing the removed one keeps a
            // disposed control from being displayed.
            var removed = _stepStack.Pop();
            ShowStep();
            // A final step's run may still go on in the background: it is left to end on its own.
            if (removed is not IFinalStep) removed.Dispose();
        }

        //---------------------------------------------------------------------
        private void btnNext_Click(object sender, EventArgs e)
        {
            var current = _stepStack.Peek();
            {
                if (current is IStep step)
                {
                    // The step can veto advancing, for example on invalid input, and the wizard
                    // then stays where it is.
                    if (!step.CanGoNext()) return;
                }

                if (current is IFinalStep finalStep)
                {
                    // The final step stays on screen; the wizard only moves on when the step calls
                    // OnCompleted.
                    finalStep.Run();
                    return;
                }
                // Holding Ctrl while leaving ModyfikatorSelect skips Backup, Version and Modules
                // and goes straight to ModyfikatorFinal. A step type not listed here throws.
                UserControl next = current switch
                {
                    SkrypciarzSelect         => new SkrypciarzFinal(OnCompleted),
                    ModyfikatorInfo     => new ModyfikatorSelect(),
                    ModyfikatorSelect   => ModifierKeys.HasFlag(Keys.Control) ? new ModyfikatorFinal(OnCompleted) : new ModyfikatorBackup(),
                    ModyfikatorBackup   => new ModyfikatorVersion(),
                    ModyfikatorVersion  => new ModyfikatorModules(),
                    ModyfikatorModules  => new ModyfikatorFinal(OnCompleted),
                    _                   => throw new InvalidOperationException(),
                };

                _stepStack.Push(next);
                ShowStep();
            }
        }

        //---------------------------------------------------------------------
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Called by the final step when execution completes: avoid the
        // user repeating the same step. The remaining button becomes "Zakończ".
        //---------------------------------------------------------------------
        private void OnCompleted()
        {
            // Disabling Prev and Exit leaves the single rewired button as the only way out, so the
            // finished action cannot be stepped back into.
            btnPrev.Enabled = false;
            btnExit.Enabled = false;
            btnNext.Text = "&Zakończ";
            btnNext.Click -= btnNext_Click;
            btnNext.Click -= btnExit_Click;
            btnNext.Click += btnExit_Click;
        }

        [DllImport("user32.dll", SetLastError = true)]
        private static extern nint GetSystemMenu(nint hWnd, [MarshalAs(UnmanagedType.Bool)] bool bRevert);

        [DllImport("user32.dll", EntryPoint = "InsertMenuW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern void InsertMenu(nint hMenu, int uPosition, int uFlags, nuint uIdNewItem, string lpNewItem);

        //---------------------------------------------------------------------
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            // In the other mode no menu entries are added, matching the WndProc guard.
            if (!_skrypciarzMode) return;

            // Outside Windows there is no user32 system menu: the same three entries sit in a context
            // menu (right click on the form or its button bar) and reach WndProc as the same WM_SYSCOMMAND.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                // Each item builds a WM_SYSCOMMAND message carrying its ID and passes it to
                // WndProc directly, so one switch handles both the system menu and this menu.
                var menu = new ContextMenuStrip();
                foreach (var (id, text) in new[] { (IDM_MODYFIKATOR, "GarsaRa"), (IDM_SKRYPCIARZ, "P88-Skrypciarz"), (IDM_TEMPLATE_INFO, "Informacje o Template.p88db") })
                    menu.Items.Add(text, null, (_, _) =>
                    {
                        var m = Message.Create(Handle, WM_SYSCOMMAND, (nint)id, IntPtr.Zero);
                        WndProc(ref m);
                    });
                ContextMenuStrip = panel2.ContextMenuStrip = menu;
                return;
            }

            // Add entries to the system menu so the user can switch between the
            // two wizards or open the Template.p88db info form without restarting.
            // The entries are inserted before the close command.
            nint systemMenu = GetSystemMenu(Handle, false);
            // A zero handle means failure. SetLastError = true on the import makes
            // GetLastWin32Error return the matching code.
            if (systemMenu == 0) throw new Win32Exception(Marshal.GetLastWin32Error());
            // Each item is inserted just before Close, so the entries keep this call order, with
            // the separator ending up directly above Close.
            InsertMenu(systemMenu, SC_CLOSE, MF_STRING, IDM_MODYFIKATOR, "GarsaRa");
            InsertMenu(systemMenu, SC_CLOSE, MF_STRING, IDM_SKRYPCIARZ, "P88-Skrypciarz");
            InsertMenu(systemMenu, SC_CLOSE, MF_STRING, IDM_TEMPLATE_INFO, "Informacje o Template.p88db");
            InsertMenu(systemMenu, SC_CLOSE, MF_SEPARATOR, 0, null!);
        }

        //---------------------------------------------------------------------
        protected override void WndProc(ref Message m)
        {
            if (_skrypciarzMode && m.Msg == WM_SYSCOMMAND)
            {
                // Mask out Windows' internal flag bits (low 4 bits) to get
                // the original SC_* command value.
                nuint cmd = (nuint)(nint)m.WParam & (nuint)0xFFF0;
                // For example, a WParam of 0x1013 is masked to 0x1010 and selects the Skrypciarz
                // case.
                switch (cmd)
                {
                    case IDM_MODYFIKATOR:
                    case IDM_SKRYPCIARZ:
                        // Reset the step stack and start the chosen wizard from its first step.
                        foreach (var oldStep in _stepStack) if (oldStep is not IFinalStep) oldStep.Dispose();
                        _stepStack.Clear();
                        if ((nint)cmd == (nint)IDM_MODYFIKATOR)
                        {
                            Text = "GarsaRa";
                            _stepStack.Push(new ModyfikatorInfo());
                        }
                        else
                        {
                            Text = "P88-Skrypciarz";
                            _stepStack.Push(new SkrypciarzSelect());
                        }
                        ShowStep();
                        return; // Handled; skip the default processing.

                    case IDM_TEMPLATE_INFO:
                        // Shown modally and owned by this form; the using block disposes it once
                        // the dialog closes.
                        using (var frm = new TemplateInfoForm(TemplatePath))
                            frm.ShowDialog(this);
                        return;
                }
            }
            // Every message not handled above, including the standard system commands, gets the
            // default processing.
            base.WndProc(ref m);
        }
    }
}
