/*
 * A dialog calculator that keeps a running total and lets the user build an expression from
 * buttons or the keyboard. Digits and the decimal point build up the entry text in txtInput. Each
 * operator button parses that text, applies the operator still pending in calcFunc through
 * CalculateTotals, and stores the new operator. Equals applies the pending operator and clears it.
 * inputStatus decides whether a digit extends the entry or replaces a shown result, and err blocks
 * most buttons after a failed operation until a clear. CalcResult exposes the total.
 */
#nullable disable
#nullable disable
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using gnCommonControls;

namespace lanroVio;

public class F_Calculator : Form
{
    public F_Calculator() => InitializeComponent();

    /// <summary>
    /// None means no binary operator is pending, so the next operator press loads the entry into
    /// valHolder1 rather than computing.
    /// </summary>
    private enum Calculations { None, Add, Subtract, Divide, Multiply, PowerOf, SquareRoot /*Not used*/ }
    /// <summary>
    /// valHolder1 is the running total and left operand, valHolder2 the last right operand, and
    /// tmpValue is scratch space for the unary buttons.
    /// </summary>
    private double valHolder1, valHolder2, tmpValue;
    /// <summary>
    /// inputStatus is true while the user is typing an entry that digits extend. It is false while
    /// txtInput shows a computed result, which the next digit replaces.
    /// </summary>
    private bool hasDecimal, inputStatus = true;
    private Calculations calcFunc;
    /// <summary>
    /// Set by division by zero, the square root of a negative number, or the inverse of zero. While
    /// it is set, digits and operators are ignored and only Backspace, CE, C or Escape reset the
    /// state.
    /// </summary>
    private bool err;
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Returns valHolder1, not the display. Results of the square root and 1/x buttons appear only
    /// in txtInput and do not reach this value.
    /// </summary>
    public double CalcResult() => valHolder1;

    /// <summary>
    /// Every digit handler follows this pattern: append while an entry is being typed, otherwise
    /// replace the shown result and start a new entry.
    /// </summary>
    private void cmd9_Click(object sender, EventArgs e)
    {
        if (err) return;
        if (inputStatus) txtInput.Text += cmd9.Text;
        else { txtInput.Text = cmd9.Text; inputStatus = true; }
    }

    private void cmd8_Click(object sender, EventArgs e)
    {
        if (err) return;
        if (inputStatus) txtInput.Text += cmd8.Text;
        else { txtInput.Text = cmd8.Text; inputStatus = true; }
    }

    private void cmd7_Click(object sender, EventArgs e)
    {
        if (err) return;
        if (inputStatus) txtInput.Text += cmd7.Text;
        else { txtInput.Text = cmd7.Text; inputStatus = true; }
    }

    private void cmd6_Click(object sender, EventArgs e)
    {
        if (err) return;
        if (inputStatus) txtInput.Text += cmd6.Text;
        else { txtInput.Text = cmd6.Text; inputStatus = true; }
    }

    private void cmd5_Click(object sender, EventArgs e)
    {
        if (err) return;
        if (inputStatus) txtInput.Text += cmd5.Text;
        else { txtInput.Text = cmd5.Text; inputStatus = true; }
    }

    private void cmd4_Click(object sender, EventArgs e)
    {
        if (err) return;
        if (inputStatus) txtInput.Text += cmd4.Text;
        else { txtInput.Text = cmd4.Text; inputStatus = true; }
    }

    private void cmd3_Click(object sender, EventArgs e)
    {
        if (err) return;
        if (inputStatus) txtInput.Text += cmd3.Text;
        else { txtInput.Text = cmd3.Text; inputStatus = true; }
    }

    private void cmd2_Click(object sender, EventArgs e)
    {
        if (err) return;
        if (inputStatus) txtInput.Text += cmd2.Text;
        else { txtInput.Text = cmd2.Text; inputStatus = true; }
    }

    private void cmd1_Click(object sender, EventArgs e)
    {
        if (err) return;
        if (inputStatus) txtInput.Text += cmd1.Text;
        else { txtInput.Text = cmd1.Text; inputStatus = true; }
    }

    /// <summary>
    /// When a result is on display, pressing 0 replaces it like any other digit.
    /// </summary>
    private void cmd0_Click(object sender, EventArgs e)
    {
        if (err) return;
        if (inputStatus) txtInput.Text += cmd0.Text;
        else { txtInput.Text = cmd0.Text; inputStatus = true; }
    }

    /// <summary>
    /// The first operator press loads the entry into valHolder1 and blanks the display. Later
    /// presses compute only if a new entry was typed, so the operator is not applied to the shown
    /// result. Example: 2 + 3 *, and at * the total becomes 5, 5 is shown and Multiply is pending.
    /// An empty display makes the press a no-op, so a second operator pressed right after the first
    /// has no effect.
    /// </summary>
    private void cmdAdd_Click(object sender, EventArgs e)
    {
        if (err) return;

        if (txtInput.Text.Length != 0)
        {
            if (calcFunc == Calculations.None)
            {
                valHolder1 = double.Parse(txtInput.Text, CultureInfo.InvariantCulture);
                txtInput.Text = string.Empty;
                inputStatus = true;
            }
            else if (inputStatus) CalculateTotals();
            // Clearing the flag lets the next entry take its own decimal point.
            calcFunc = Calculations.Add;
            hasDecimal = false;
        }
    }

    /// <summary>
    /// Same flow as the add handler, leaving Subtract pending.
    /// </summary>
    private void cmdSubtract_Click(object sender, EventArgs e)
    {
        if (err) return;

        if (txtInput.Text.Length != 0)
        {
            if (calcFunc == Calculations.None)
            {
                valHolder1 = double.Parse(txtInput.Text, CultureInfo.InvariantCulture);
                txtInput.Text = string.Empty;
                inputStatus = true;
            }
            else if (inputStatus) CalculateTotals();
            calcFunc = Calculations.Subtract;
            hasDecimal = false;
        }
    }

    /// <summary>
    /// Same flow, leaving Divide pending. The check for a zero divisor happens in CalculateTotals.
    /// </summary>
    private void cmdDivide_Click(object sender, EventArgs e)
    {
        if (err) return;

        if (txtInput.Text.Length != 0)
        {
            if (calcFunc == Calculations.None)
            {
                valHolder1 = double.Parse(txtInput.Text, CultureInfo.InvariantCulture);
                txtInput.Text = string.Empty;
                inputStatus = true;
            }
            else if (inputStatus) CalculateTotals();
            calcFunc = Calculations.Divide;
            hasDecimal = false;
        }
    }

    /// <summary>
    /// Same flow, leaving Multiply pending.
    /// </summary>
    private void cmdMultiply_Click(object sender, EventArgs e)
    {
        if (err) return;

        if (txtInput.Text.Length != 0)
        {
            if (calcFunc == Calculations.None)
            {
                valHolder1 = double.Parse(txtInput.Text, CultureInfo.InvariantCulture);
                txtInput.Text = string.Empty;
                inputStatus = true;
            }
            else if (inputStatus) CalculateTotals();
            calcFunc = Calculations.Multiply;
            hasDecimal = false;
        }
    }

    /// <summary>
    /// Same flow. The entry typed next is used as the exponent.
    /// </summary>
    private void cmdPowerOf_Click(object sender, EventArgs e)
    {
        if (err) return;

        if (txtInput.Text.Length != 0)
        {
            if (calcFunc == Calculations.None)
            {
                valHolder1 = double.Parse(txtInput.Text, CultureInfo.InvariantCulture);
                txtInput.Text = string.Empty;
                inputStatus = true;
            }
            else if (inputStatus) CalculateTotals();
            calcFunc = Calculations.PowerOf;
            hasDecimal = false;
        }
    }

    /// <summary>
    /// Acts at once on the displayed value and does not touch valHolder1. It also drops any pending
    /// operator. Example: 2 + 9 √ shows 3, and the next operator starts over from 3.
    /// </summary>
    private void cmdSqrRoot_Click(object sender, EventArgs e)
    {
        if (err) return;

        if (txtInput.Text.Length != 0)
        {
            tmpValue = double.Parse(txtInput.Text, CultureInfo.InvariantCulture);
            // The error text is shown and err blocks further input until a clear.
            if (tmpValue < 0) { txtInput.Text = "BŁĄD"; err = true; }
            else { tmpValue = Math.Sqrt(tmpValue); txtInput.Text = tmpValue.ToString(CultureInfo.InvariantCulture); }
            calcFunc = Calculations.None;
            hasDecimal = false;
            inputStatus = false;
        }
    }

    /// <summary>
    /// Pressing = again re-runs CalculateTotals with no pending operator, which just redisplays
    /// valHolder1.
    /// </summary>
    private void cmdEqual_Click(object sender, EventArgs e)
    {
        if (err) return;

        if (txtInput.Text.Length != 0)
        {
            CalculateTotals();
            calcFunc = Calculations.None;
            hasDecimal = false;
        }
    }

    /// <summary>
    /// Works like the square root button. Example: 4 gives 0.25.
    /// </summary>
    private void cmdInverse_Click(object sender, EventArgs e)
    {
        if (err) return;

        if (txtInput.Text.Length != 0)
        {
            tmpValue = double.Parse(txtInput.Text, CultureInfo.InvariantCulture);
            if (tmpValue == 0) { txtInput.Text = "BŁĄD"; err = true; }
            else { tmpValue = 1 / tmpValue; txtInput.Text = tmpValue.ToString(CultureInfo.InvariantCulture); }
            calcFunc = Calculations.None;
            hasDecimal = false;
            inputStatus = false;
        }
    }

    /// <summary>
    /// Only an entry being typed can be negated; a shown result is left as it is. hasDecimal is
    /// recomputed because the round trip through double can drop a trailing point: "3." becomes
    /// "-3", so a point may be typed again.
    /// </summary>
    private void cmdSign_Click(object sender, EventArgs e)
    {
        if (err) return;

        if (inputStatus && txtInput.Text.Length > 0)
        {
            tmpValue = -1 * double.Parse(txtInput.Text, CultureInfo.InvariantCulture);
            txtInput.Text = tmpValue.ToString(CultureInfo.InvariantCulture);
            hasDecimal = txtInput.Text.Contains('.');
        }
    }

    /// <summary>
    /// In the error state this falls back to a full clear. Otherwise it discards only the entry and
    /// keeps the total and the pending operator. Example: 2 + 5 CE 3 = gives 5.
    /// </summary>
    private void cmdClearEntry_Click(object sender, EventArgs e)
    {
        if (err) { cmdClearAll_Click(sender, e); return; }

        txtInput.Text = string.Empty;
        hasDecimal = false;
        inputStatus = true;
        err = false;
    }

    /// <summary>
    /// Resets every calculation field except tmpValue, which each unary button overwrites before
    /// use.
    /// </summary>
    private void cmdClearAll_Click(object sender, EventArgs e)
    {
        txtInput.Text = string.Empty;
        valHolder1 = 0; valHolder2 = 0;
        calcFunc = Calculations.None;
        hasDecimal = false;
        inputStatus = true;
        err = false;
    }

    /// <summary>
    /// This also edits a shown result. inputStatus stays false while text remains, so a digit
    /// pressed after that still replaces what is left.
    /// </summary>
    private void cmdBackspace_Click(object sender, EventArgs e)
    {
        if (err) { cmdClearAll_Click(sender, e); return; }

        if (txtInput.Text.Length > 0)
        {
            // The range gives the last character as a string. Removing a point re-allows one.
            if (txtInput.Text[^1..] == ".") hasDecimal = false;
            int i = txtInput.Text.Length;
            txtInput.Text = txtInput.Text.Remove(i - 1, 1);
        }
        // Once the display is empty, the next digit starts a fresh entry.
        if (txtInput.TextLength == 0) { inputStatus = true; err = false; }
    }

    private void cmdDecimal_Click(object sender, EventArgs e)
    {
        if (err) return;

        // At most one decimal point is allowed per entry. On a result on display the point starts
        // a new entry, as a digit does.
        if (!inputStatus) { txtInput.Text = string.Empty; inputStatus = true; }
        if (!hasDecimal)
        {
            // An empty entry becomes "0." so the number keeps a leading digit.
            if (txtInput.Text.Length != 0) { txtInput.Text += cmdDecimal.Text; hasDecimal = true; }
            else { txtInput.Text = "0."; hasDecimal = true; }
        }
    }

    /// <summary>
    /// Parses the display as the right operand and folds it into valHolder1 with the pending
    /// operator. Divide, multiply and power round to 8 decimal places (1 / 3 gives 0.33333333); add
    /// and subtract are not rounded. With no pending operator nothing matches and the unchanged
    /// valHolder1 is shown. A zero divisor sets err and leaves the total unchanged.
    /// </summary>
    private void CalculateTotals()
    {
        valHolder2 = double.Parse(txtInput.Text, CultureInfo.InvariantCulture);

        switch (calcFunc)
        {
            case Calculations.Add: valHolder1 += valHolder2; break;
            case Calculations.Subtract: valHolder1 -= valHolder2; break;
            case Calculations.Divide:
                if (valHolder2 == 0) err = true;
                else valHolder1 = Math.Round(valHolder1 / valHolder2, 8);
                break;
            case Calculations.Multiply: valHolder1 = Math.Round(valHolder1 * valHolder2, 8); break;
            case Calculations.PowerOf: valHolder1 = Math.Round(Math.Pow(valHolder1, valHolder2), 8); break;
        }
        if (err) txtInput.Text = "BŁĄD";
        else txtInput.Text = valHolder1.ToString(CultureInfo.InvariantCulture);

        // The shown result is marked so that the next digit replaces it.
        inputStatus = false;
    }

    /// <summary>
    /// KeyPreview is set, so the form sees keystrokes first and routes them to the button handlers.
    /// Both '.' and ',' insert the point, and Enter acts as equals. The unary buttons and CE have
    /// no keys. A null sender is safe because no handler reads it.
    /// </summary>
    private void F_Calculator_KeyPress(object sender, KeyPressEventArgs e)
    {
        switch (e.KeyChar)
        {
            case '1': cmd1_Click(null, EventArgs.Empty); break;
            case '2': cmd2_Click(null, EventArgs.Empty); break;
            case '3': cmd3_Click(null, EventArgs.Empty); break;
            case '4': cmd4_Click(null, EventArgs.Empty); break;
            case '5': cmd5_Click(null, EventArgs.Empty); break;
            case '6': cmd6_Click(null, EventArgs.Empty); break;
            case '7': cmd7_Click(null, EventArgs.Empty); break;
            case '8': cmd8_Click(null, EventArgs.Empty); break;
            case '9': cmd9_Click(null, EventArgs.Empty); break;
            case '0': cmd0_Click(null, EventArgs.Empty); break;
            case '+': cmdAdd_Click(null, EventArgs.Empty); break;
            case '-': cmdSubtract_Click(null, EventArgs.Empty); break;
            case '*': cmdMultiply_Click(null, EventArgs.Empty); break;
            case '/': cmdDivide_Click(null, EventArgs.Empty); break;
            case '=': case '\r': cmdEqual_Click(null, EventArgs.Empty); break;
            case '.': case ',': cmdDecimal_Click(null, EventArgs.Empty); break;
            // These cases compare against the Escape and Backspace characters, whose codes match
            // these Keys values.
            case (char)Keys.Escape: cmdClearAll_Click(null, EventArgs.Empty); break;
            case (char)Keys.Back: cmdBackspace_Click(null, EventArgs.Empty); break;
        }
    }

    private void F_Calculator_KeyDown(object sender, KeyEventArgs e)
    {
        // Marking the key handled stops other processing of F10 before the dialog closes.
        if (e.KeyCode == Keys.F10)
        {
            e.Handled = true;
            Close();
        }
    }

    internal GroupBox GroupBox2;
    internal NoSelectButton cmdSign;
    internal NoSelectButton cmdInverse;
    internal NoSelectButton cmdSqrRoot;
    internal NoSelectButton cmdPowerOf;
    internal NoSelectButton cmdEqual;
    internal NoSelectButton cmdAdd;
    internal NoSelectButton cmdDecimal;
    internal NoSelectButton cmdSubtract;
    internal NoSelectButton cmd8;
    internal NoSelectButton cmd9;
    internal NoSelectButton cmd4;
    internal NoSelectButton cmd5;
    internal NoSelectButton cmd6;
    internal NoSelectButton cmd1;
    internal NoSelectButton cmd2;
    internal NoSelectButton cmd3;
    internal NoSelectButton cmd0;
    internal NoSelectButton cmdMultiply;
    internal NoSelectButton cmdDivide;
    internal NoSelectButton cmd7;
    internal NoSelectButton cmdClearAll;
    internal NoSelectButton cmdClearEntry;
    internal NoSelectButton cmdBackspace;
    internal GroupBox GroupBox1;
    /// <summary>
    /// The display is read-only, so it changes only through the handlers.
    /// </summary>
    internal gnTextBoxCtrl txtInput;

    /// <summary>
    /// Turning off Selectable means clicking the button does not move focus onto it.
    /// </summary>
    public class NoSelectButton : Button
    {
        public NoSelectButton() => this.SetStyle(ControlStyles.Selectable, false);
    }

    protected override void Dispose(bool disposing)
    {
        // Frees the components container only on an explicit dispose, then lets the base form
        // release its controls.
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout, wires each button's Click to the handler of the same name, and wires
    /// KeyPress and KeyDown on the form. The square root button shows an image from the resources
    /// instead of text.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Calculator));
        GroupBox2 = new GroupBox();
        cmdSign = new NoSelectButton();
        cmdInverse = new NoSelectButton();
        cmdSqrRoot = new NoSelectButton();
        cmdPowerOf = new NoSelectButton();
        cmdEqual = new NoSelectButton();
        cmdAdd = new NoSelectButton();
        cmdDecimal = new NoSelectButton();
        cmdSubtract = new NoSelectButton();
        cmd8 = new NoSelectButton();
        cmd9 = new NoSelectButton();
        cmd4 = new NoSelectButton();
        cmd5 = new NoSelectButton();
        cmd6 = new NoSelectButton();
        cmd1 = new NoSelectButton();
        cmd2 = new NoSelectButton();
        cmd3 = new NoSelectButton();
        cmd0 = new NoSelectButton();
        cmdMultiply = new NoSelectButton();
        cmdDivide = new NoSelectButton();
        cmd7 = new NoSelectButton();
        cmdClearAll = new NoSelectButton();
        cmdClearEntry = new NoSelectButton();
        cmdBackspace = new NoSelectButton();
        GroupBox1 = new GroupBox();
        txtInput = new gnTextBoxCtrl();
        GroupBox2.SuspendLayout();
        GroupBox1.SuspendLayout();
        SuspendLayout();
        // 
        // GroupBox2
        // 
        GroupBox2.BackColor = Color.FromArgb(255, 255, 192);
        GroupBox2.Controls.Add(cmdSign);
        GroupBox2.Controls.Add(cmdInverse);
        GroupBox2.Controls.Add(cmdSqrRoot);
        GroupBox2.Controls.Add(cmdPowerOf);
        GroupBox2.Controls.Add(cmdEqual);
        GroupBox2.Controls.Add(cmdAdd);
        GroupBox2.Controls.Add(cmdDecimal);
        GroupBox2.Controls.Add(cmdSubtract);
        GroupBox2.Controls.Add(cmd8);
        GroupBox2.Controls.Add(cmd9);
        GroupBox2.Controls.Add(cmd4);
        GroupBox2.Controls.Add(cmd5);
        GroupBox2.Controls.Add(cmd6);
        GroupBox2.Controls.Add(cmd1);
        GroupBox2.Controls.Add(cmd2);
        GroupBox2.Controls.Add(cmd3);
        GroupBox2.Controls.Add(cmd0);
        GroupBox2.Controls.Add(cmdMultiply);
        GroupBox2.Controls.Add(cmdDivide);
        GroupBox2.Controls.Add(cmd7);
        GroupBox2.Controls.Add(cmdClearAll);
        GroupBox2.Controls.Add(cmdClearEntry);
        GroupBox2.Controls.Add(cmdBackspace);
        GroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        GroupBox2.Location = new Point(12, 63);
        GroupBox2.Name = "GroupBox2";
        GroupBox2.Size = new Size(235, 187);
        GroupBox2.TabIndex = 7;
        GroupBox2.TabStop = false;
        // 
        // cmdSign
        // 
        cmdSign.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmdSign.Location = new Point(61, 147);
        cmdSign.Name = "cmdSign";
        cmdSign.Size = new Size(35, 23);
        cmdSign.TabIndex = 26;
        cmdSign.TabStop = false;
        cmdSign.Text = "+/-";
        cmdSign.UseVisualStyleBackColor = true;
        cmdSign.Click += cmdSign_Click;
        // 
        // cmdInverse
        // 
        cmdInverse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmdInverse.Location = new Point(184, 118);
        cmdInverse.Name = "cmdInverse";
        cmdInverse.Size = new Size(35, 23);
        cmdInverse.TabIndex = 25;
        cmdInverse.TabStop = false;
        cmdInverse.Text = "1/x";
        cmdInverse.UseVisualStyleBackColor = true;
        cmdInverse.Click += cmdInverse_Click;
        // 
        // cmdSqrRoot
        // 
        cmdSqrRoot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmdSqrRoot.Image = (Image)resources.GetObject("cmdSqrRoot.Image");
        cmdSqrRoot.Location = new Point(184, 89);
        cmdSqrRoot.Name = "cmdSqrRoot";
        cmdSqrRoot.Size = new Size(35, 23);
        cmdSqrRoot.TabIndex = 24;
        cmdSqrRoot.TabStop = false;
        cmdSqrRoot.UseVisualStyleBackColor = true;
        cmdSqrRoot.Click += cmdSqrRoot_Click;
        // 
        // cmdPowerOf
        // 
        cmdPowerOf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmdPowerOf.Location = new Point(184, 60);
        cmdPowerOf.Name = "cmdPowerOf";
        cmdPowerOf.Size = new Size(35, 23);
        cmdPowerOf.TabIndex = 23;
        cmdPowerOf.TabStop = false;
        cmdPowerOf.Text = "x^";
        cmdPowerOf.UseVisualStyleBackColor = true;
        cmdPowerOf.Click += cmdPowerOf_Click;
        // 
        // cmdEqual
        // 
        cmdEqual.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmdEqual.Location = new Point(184, 147);
        cmdEqual.Name = "cmdEqual";
        cmdEqual.Size = new Size(35, 23);
        cmdEqual.TabIndex = 22;
        cmdEqual.TabStop = false;
        cmdEqual.Text = "=";
        cmdEqual.UseVisualStyleBackColor = true;
        cmdEqual.Click += cmdEqual_Click;
        // 
        // cmdAdd
        // 
        cmdAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmdAdd.Location = new Point(143, 147);
        cmdAdd.Name = "cmdAdd";
        cmdAdd.Size = new Size(35, 23);
        cmdAdd.TabIndex = 21;
        cmdAdd.TabStop = false;
        cmdAdd.Text = "+";
        cmdAdd.UseVisualStyleBackColor = true;
        cmdAdd.Click += cmdAdd_Click;
        // 
        // cmdDecimal
        // 
        cmdDecimal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmdDecimal.Location = new Point(102, 147);
        cmdDecimal.Name = "cmdDecimal";
        cmdDecimal.Size = new Size(35, 23);
        cmdDecimal.TabIndex = 20;
        cmdDecimal.TabStop = false;
        cmdDecimal.Text = ".";
        cmdDecimal.UseVisualStyleBackColor = true;
        cmdDecimal.Click += cmdDecimal_Click;
        // 
        // cmdSubtract
        // 
        cmdSubtract.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmdSubtract.Location = new Point(143, 118);
        cmdSubtract.Name = "cmdSubtract";
        cmdSubtract.Size = new Size(35, 23);
        cmdSubtract.TabIndex = 19;
        cmdSubtract.TabStop = false;
        cmdSubtract.Text = "-";
        cmdSubtract.UseVisualStyleBackColor = true;
        cmdSubtract.Click += cmdSubtract_Click;
        // 
        // cmd8
        // 
        cmd8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmd8.Location = new Point(61, 60);
        cmd8.Name = "cmd8";
        cmd8.Size = new Size(35, 23);
        cmd8.TabIndex = 18;
        cmd8.TabStop = false;
        cmd8.Text = "8";
        cmd8.UseVisualStyleBackColor = true;
        cmd8.Click += cmd8_Click;
        // 
        // cmd9
        // 
        cmd9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmd9.Location = new Point(102, 60);
        cmd9.Name = "cmd9";
        cmd9.Size = new Size(35, 23);
        cmd9.TabIndex = 17;
        cmd9.TabStop = false;
        cmd9.Text = "9";
        cmd9.UseVisualStyleBackColor = true;
        cmd9.Click += cmd9_Click;
        // 
        // cmd4
        // 
        cmd4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmd4.Location = new Point(20, 89);
        cmd4.Name = "cmd4";
        cmd4.Size = new Size(35, 23);
        cmd4.TabIndex = 16;
        cmd4.TabStop = false;
        cmd4.Text = "4";
        cmd4.UseVisualStyleBackColor = true;
        cmd4.Click += cmd4_Click;
        // 
        // cmd5
        // 
        cmd5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmd5.Location = new Point(61, 89);
        cmd5.Name = "cmd5";
        cmd5.Size = new Size(35, 23);
        cmd5.TabIndex = 15;
        cmd5.TabStop = false;
        cmd5.Text = "5";
        cmd5.UseVisualStyleBackColor = true;
        cmd5.Click += cmd5_Click;
        // 
        // cmd6
        // 
        cmd6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmd6.Location = new Point(102, 89);
        cmd6.Name = "cmd6";
        cmd6.Size = new Size(35, 23);
        cmd6.TabIndex = 14;
        cmd6.TabStop = false;
        cmd6.Text = "6";
        cmd6.UseVisualStyleBackColor = true;
        cmd6.Click += cmd6_Click;
        // 
        // cmd1
        // 
        cmd1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmd1.Location = new Point(20, 118);
        cmd1.Name = "cmd1";
        cmd1.Size = new Size(35, 23);
        cmd1.TabIndex = 13;
        cmd1.TabStop = false;
        cmd1.Text = "1";
        cmd1.UseVisualStyleBackColor = true;
        cmd1.Click += cmd1_Click;
        // 
        // cmd2
        // 
        cmd2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmd2.Location = new Point(61, 118);
        cmd2.Name = "cmd2";
        cmd2.Size = new Size(35, 23);
        cmd2.TabIndex = 12;
        cmd2.TabStop = false;
        cmd2.Text = "2";
        cmd2.UseVisualStyleBackColor = true;
        cmd2.Click += cmd2_Click;
        // 
        // cmd3
        // 
        cmd3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmd3.Location = new Point(102, 118);
        cmd3.Name = "cmd3";
        cmd3.Size = new Size(35, 23);
        cmd3.TabIndex = 11;
        cmd3.TabStop = false;
        cmd3.Text = "3";
        cmd3.UseVisualStyleBackColor = true;
        cmd3.Click += cmd3_Click;
        // 
        // cmd0
        // 
        cmd0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmd0.Location = new Point(20, 147);
        cmd0.Name = "cmd0";
        cmd0.Size = new Size(35, 23);
        cmd0.TabIndex = 10;
        cmd0.TabStop = false;
        cmd0.Text = "0";
        cmd0.UseVisualStyleBackColor = true;
        cmd0.Click += cmd0_Click;
        // 
        // cmdMultiply
        // 
        cmdMultiply.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmdMultiply.Location = new Point(143, 89);
        cmdMultiply.Name = "cmdMultiply";
        cmdMultiply.Size = new Size(35, 23);
        cmdMultiply.TabIndex = 9;
        cmdMultiply.TabStop = false;
        cmdMultiply.Text = "*";
        cmdMultiply.UseVisualStyleBackColor = true;
        cmdMultiply.Click += cmdMultiply_Click;
        // 
        // cmdDivide
        // 
        cmdDivide.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmdDivide.Location = new Point(143, 60);
        cmdDivide.Name = "cmdDivide";
        cmdDivide.Size = new Size(35, 23);
        cmdDivide.TabIndex = 8;
        cmdDivide.TabStop = false;
        cmdDivide.Text = "/";
        cmdDivide.UseVisualStyleBackColor = true;
        cmdDivide.Click += cmdDivide_Click;
        // 
        // cmd7
        // 
        cmd7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmd7.Location = new Point(20, 60);
        cmd7.Name = "cmd7";
        cmd7.Size = new Size(35, 23);
        cmd7.TabIndex = 7;
        cmd7.TabStop = false;
        cmd7.Text = "7";
        cmd7.UseVisualStyleBackColor = true;
        cmd7.Click += cmd7_Click;
        // 
        // cmdClearAll
        // 
        cmdClearAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmdClearAll.Location = new Point(165, 19);
        cmdClearAll.Name = "cmdClearAll";
        cmdClearAll.Size = new Size(54, 23);
        cmdClearAll.TabIndex = 6;
        cmdClearAll.TabStop = false;
        cmdClearAll.Text = "C";
        cmdClearAll.UseVisualStyleBackColor = true;
        cmdClearAll.Click += cmdClearAll_Click;
        // 
        // cmdClearEntry
        // 
        cmdClearEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmdClearEntry.Location = new Point(103, 19);
        cmdClearEntry.Name = "cmdClearEntry";
        cmdClearEntry.Size = new Size(56, 23);
        cmdClearEntry.TabIndex = 5;
        cmdClearEntry.TabStop = false;
        cmdClearEntry.Text = "CE";
        cmdClearEntry.UseVisualStyleBackColor = true;
        cmdClearEntry.Click += cmdClearEntry_Click;
        // 
        // cmdBackspace
        // 
        cmdBackspace.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        cmdBackspace.Location = new Point(18, 19);
        cmdBackspace.Name = "cmdBackspace";
        cmdBackspace.Size = new Size(76, 23);
        cmdBackspace.TabIndex = 4;
        cmdBackspace.TabStop = false;
        cmdBackspace.Text = "Skasuj";
        cmdBackspace.UseVisualStyleBackColor = true;
        cmdBackspace.Click += cmdBackspace_Click;
        // 
        // GroupBox1
        // 
        GroupBox1.Controls.Add(txtInput);
        GroupBox1.Location = new Point(12, 12);
        GroupBox1.Name = "GroupBox1";
        GroupBox1.Size = new Size(235, 45);
        GroupBox1.TabIndex = 6;
        GroupBox1.TabStop = false;
        // 
        // txtInput
        // 
        txtInput.BackColor = SystemColors.ButtonHighlight;
        txtInput.BorderStyle = BorderStyle.FixedSingle;
        txtInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        txtInput.Location = new Point(6, 15);
        txtInput.MaxLength = 15;
        txtInput.Name = "txtInput";
        txtInput.ReadOnly = true;
        txtInput.Size = new Size(223, 24);
        txtInput.TabIndex = 0;
        txtInput.TabStop = false;
        txtInput.TextAlign = HorizontalAlignment.Right;
        // 
        // F_Calculator
        // 
        BackColor = Color.FromArgb(255, 224, 192);
        ClientSize = new Size(261, 262);
        Controls.Add(GroupBox2);
        Controls.Add(GroupBox1);
        Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "F_Calculator";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Kalkulator";
        KeyPress += F_Calculator_KeyPress;
        KeyDown += F_Calculator_KeyDown;
        GroupBox2.ResumeLayout(false);
        GroupBox1.ResumeLayout(false);
        GroupBox1.PerformLayout();
        ResumeLayout(false);
    }
}
