/*
 * An on-screen numeric keypad form that types digits, a comma and backspace into the window that
 * was in the foreground when the form was constructed. Each key press activates that window, sends
 * the keystroke with SendKeys, then activates the keypad again. On load the form places itself
 * next to the screen position of a target control, moving left or above when it would leave the
 * primary screen's working area. The confirm and cancel handlers set DialogResult to OK or Cancel
 * and close the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace lanroVio
{
    public class F_NumPad : Form
    {
        /// <summary>
        /// Control the keypad is placed next to; its height is also read when positioning on load.
        /// </summary>
        private Control _control4Kbd;
        /// <summary>
        /// Screen coordinates of that control's top-left corner, read only in F_NumPad_Load, so it
        /// must be set before the form loads.
        /// </summary>
        private Point _ctrlLocation;

        [DllImport("User32.dll")]
        private static extern int SetForegroundWindow(IntPtr point);
        [DllImport("User32.dll")]
        private static extern IntPtr GetForegroundWindow();

        #region public, constructors, properties, methods

        public F_NumPad()
        {
            InitializeComponent();
            _control4Kbd = new Control();
            // Runs after InitializeComponent so Width and Height are the designed size; the
            // placeholder sits bottom-centre of the primary working area.
            _control4Kbd.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width / 2 - Width / 2, Screen.PrimaryScreen.WorkingArea.Height - Height);
            _ctrlLocation = _control4Kbd.Location;
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Control ControlForKbd
        {
            get => _control4Kbd;
            set
            {
                _control4Kbd = value;
                // PointToScreen turns the control's own origin into screen coordinates.
                _ctrlLocation = _control4Kbd.PointToScreen(Point.Empty);
            }
        }

        #endregion

        #region private & internal methodss

        private void DodajZnak(string znak)
        {
            // Hands focus to the captured window so SendKeys delivers the keystroke there rather
            // than to this form.
            SetForegroundWindow(curHandle);
            SendKeys.SendWait(znak);
            try
            {
                SetForegroundWindow(Handle);
            }
            catch
            {
                // ignored
            }
        }

        #endregion

        /// <summary>
        /// Initialized during construction, before the keypad is shown, so it holds whichever
        /// window was active at that moment.
        /// </summary>
        readonly IntPtr curHandle = GetForegroundWindow();

        private IContainer components;

        private System.Windows.Forms.Button btnZatwierdz;
        private System.Windows.Forms.Button btnKasuj;
        private System.Windows.Forms.Button btnPrzecinek;
        private System.Windows.Forms.Button btn0;
        private System.Windows.Forms.Button btn3;
        private System.Windows.Forms.Button btn2;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Button btn6;
        private System.Windows.Forms.Button btn5;
        private System.Windows.Forms.Button btn4;
        private System.Windows.Forms.Button btn9;
        private System.Windows.Forms.Button btn8;
        private System.Windows.Forms.Button btn7;

        #region Obsluga zdarzen

        private void numBtn_Click(object sender, EventArgs e)
        {
            // Tag carries the text to send, so every button wired to this handler needs a non-null
            // Tag.
            DodajZnak(((Button)sender).Tag.ToString());
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnKasuj_Click(object sender, EventArgs e)
        {
            SetForegroundWindow(curHandle);
            SendKeys.SendWait("{BACKSPACE}");
            try
            {
                SetForegroundWindow(Handle);
            }
            catch
            {
                // ignored
            }
        }

        private void btnZatwierdz_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion

        private void F_NumPad_Load(object sender, EventArgs e)
        {
            // Example: working area 1920 wide, form 350 wide, control at X=1700: 2050 > 1930, so
            // Left = 1920 - 350 - 10 = 1560.
            if (_ctrlLocation.X + Width > Screen.PrimaryScreen.WorkingArea.Width + 10)
            {
                Left = Screen.PrimaryScreen.WorkingArea.Width - Width - 10;
            }
            else
            {
                Left = _ctrlLocation.X;
            }

            // The form goes 10 pixels below the control, or 10 pixels above it when the space
            // below would overflow the working area.
            if (_ctrlLocation.Y + _control4Kbd.Height + Height > Screen.PrimaryScreen.WorkingArea.Height + 10)
            {
                Top = _ctrlLocation.Y - Height - 10;
            }
            else
            {
                Top = _ctrlLocation.Y + _control4Kbd.Height + 10;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modifiy
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btnZatwierdz = new System.Windows.Forms.Button();
            btnKasuj = new System.Windows.Forms.Button();
            btnPrzecinek = new System.Windows.Forms.Button();
            btn0 = new System.Windows.Forms.Button();
            btn3 = new System.Windows.Forms.Button();
            btn2 = new System.Windows.Forms.Button();
            btn1 = new System.Windows.Forms.Button();
            btn6 = new System.Windows.Forms.Button();
            btn5 = new System.Windows.Forms.Button();
            btn4 = new System.Windows.Forms.Button();
            btn9 = new System.Windows.Forms.Button();
            btn8 = new System.Windows.Forms.Button();
            btn7 = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // btnZatwierdz
            // 
            btnZatwierdz.Location = new System.Drawing.Point(209, 145);
            btnZatwierdz.Margin = new System.Windows.Forms.Padding(7);
            btnZatwierdz.Name = "btnZatwierdz";
            btnZatwierdz.Size = new System.Drawing.Size(122, 122);
            btnZatwierdz.TabIndex = 14;
            btnZatwierdz.TabStop = false;
            btnZatwierdz.Text = "Zatwierdź";
            btnZatwierdz.UseVisualStyleBackColor = true;
            btnZatwierdz.Click += new System.EventHandler(btnZatwierdz_Click);
            // 
            // btnKasuj
            // 
            btnKasuj.Location = new System.Drawing.Point(209, 9);
            btnKasuj.Margin = new System.Windows.Forms.Padding(7);
            btnKasuj.Name = "btnKasuj";
            btnKasuj.Size = new System.Drawing.Size(122, 54);
            btnKasuj.TabIndex = 12;
            btnKasuj.TabStop = false;
            btnKasuj.Tag = "Backspace";
            btnKasuj.Text = "< Kasuj";
            btnKasuj.UseVisualStyleBackColor = true;
            btnKasuj.Click += new System.EventHandler(btnKasuj_Click);
            // 
            // btnPrzecinek
            // 
            btnPrzecinek.Location = new System.Drawing.Point(141, 213);
            btnPrzecinek.Margin = new System.Windows.Forms.Padding(7);
            btnPrzecinek.Name = "btnPrzecinek";
            btnPrzecinek.Size = new System.Drawing.Size(54, 54);
            btnPrzecinek.TabIndex = 11;
            btnPrzecinek.TabStop = false;
            btnPrzecinek.Tag = ",";
            btnPrzecinek.Text = ",";
            btnPrzecinek.UseVisualStyleBackColor = true;
            btnPrzecinek.Click += new System.EventHandler(numBtn_Click);
            // 
            // btn0
            // 
            btn0.Location = new System.Drawing.Point(5, 213);
            btn0.Margin = new System.Windows.Forms.Padding(7);
            btn0.Name = "btn0";
            btn0.Size = new System.Drawing.Size(122, 54);
            btn0.TabIndex = 10;
            btn0.TabStop = false;
            btn0.Tag = "0";
            btn0.Text = "0";
            btn0.UseVisualStyleBackColor = true;
            btn0.Click += new System.EventHandler(numBtn_Click);
            // 
            // btn3
            // 
            btn3.Location = new System.Drawing.Point(141, 145);
            btn3.Margin = new System.Windows.Forms.Padding(7);
            btn3.Name = "btn3";
            btn3.Size = new System.Drawing.Size(54, 54);
            btn3.TabIndex = 9;
            btn3.TabStop = false;
            btn3.Tag = "3";
            btn3.Text = "3";
            btn3.UseVisualStyleBackColor = true;
            btn3.Click += new System.EventHandler(numBtn_Click);
            // 
            // btn2
            // 
            btn2.Location = new System.Drawing.Point(73, 145);
            btn2.Margin = new System.Windows.Forms.Padding(7);
            btn2.Name = "btn2";
            btn2.Size = new System.Drawing.Size(54, 54);
            btn2.TabIndex = 8;
            btn2.TabStop = false;
            btn2.Tag = "2";
            btn2.Text = "2";
            btn2.UseVisualStyleBackColor = true;
            btn2.Click += new System.EventHandler(numBtn_Click);
            // 
            // btn1
            // 
            btn1.Location = new System.Drawing.Point(5, 145);
            btn1.Margin = new System.Windows.Forms.Padding(7);
            btn1.Name = "btn1";
            btn1.Size = new System.Drawing.Size(54, 54);
            btn1.TabIndex = 7;
            btn1.TabStop = false;
            btn1.Tag = "1";
            btn1.Text = "1";
            btn1.UseVisualStyleBackColor = true;
            btn1.Click += new System.EventHandler(numBtn_Click);
            // 
            // btn6
            // 
            btn6.Location = new System.Drawing.Point(141, 77);
            btn6.Margin = new System.Windows.Forms.Padding(7);
            btn6.Name = "btn6";
            btn6.Size = new System.Drawing.Size(54, 54);
            btn6.TabIndex = 6;
            btn6.TabStop = false;
            btn6.Tag = "6";
            btn6.Text = "6";
            btn6.UseVisualStyleBackColor = true;
            btn6.Click += new System.EventHandler(numBtn_Click);
            // 
            // btn5
            // 
            btn5.Location = new System.Drawing.Point(73, 77);
            btn5.Margin = new System.Windows.Forms.Padding(7);
            btn5.Name = "btn5";
            btn5.Size = new System.Drawing.Size(54, 54);
            btn5.TabIndex = 5;
            btn5.TabStop = false;
            btn5.Tag = "5";
            btn5.Text = "5";
            btn5.UseVisualStyleBackColor = true;
            btn5.Click += new System.EventHandler(numBtn_Click);
            // 
            // btn4
            // 
            btn4.Location = new System.Drawing.Point(5, 77);
            btn4.Margin = new System.Windows.Forms.Padding(7);
            btn4.Name = "btn4";
            btn4.Size = new System.Drawing.Size(54, 54);
            btn4.TabIndex = 4;
            btn4.TabStop = false;
            btn4.Tag = "4";
            btn4.Text = "4";
            btn4.UseVisualStyleBackColor = true;
            btn4.Click += new System.EventHandler(numBtn_Click);
            // 
            // btn9
            // 
            btn9.Location = new System.Drawing.Point(141, 9);
            btn9.Margin = new System.Windows.Forms.Padding(7);
            btn9.Name = "btn9";
            btn9.Size = new System.Drawing.Size(54, 54);
            btn9.TabIndex = 3;
            btn9.TabStop = false;
            btn9.Tag = "9";
            btn9.Text = "9";
            btn9.UseVisualStyleBackColor = true;
            btn9.Click += new System.EventHandler(numBtn_Click);
            // 
            // btn8
            // 
            btn8.Location = new System.Drawing.Point(73, 9);
            btn8.Margin = new System.Windows.Forms.Padding(7);
            btn8.Name = "btn8";
            btn8.Size = new System.Drawing.Size(54, 54);
            btn8.TabIndex = 2;
            btn8.TabStop = false;
            btn8.Tag = "8";
            btn8.Text = "8";
            btn8.UseVisualStyleBackColor = true;
            btn8.Click += new System.EventHandler(numBtn_Click);
            // 
            // btn7
            // 
            btn7.Location = new System.Drawing.Point(5, 9);
            btn7.Margin = new System.Windows.Forms.Padding(7);
            btn7.Name = "btn7";
            btn7.Size = new System.Drawing.Size(54, 54);
            btn7.TabIndex = 1;
            btn7.TabStop = false;
            btn7.Tag = "7";
            btn7.Text = "7";
            btn7.UseVisualStyleBackColor = true;
            btn7.Click += new System.EventHandler(numBtn_Click);
            // 
            // F_NumPad
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(334, 274);
            Controls.Add(btnZatwierdz);
            Controls.Add(btnKasuj);
            Controls.Add(btnPrzecinek);
            Controls.Add(btn0);
            Controls.Add(btn3);
            Controls.Add(btn2);
            Controls.Add(btn1);
            Controls.Add(btn6);
            Controls.Add(btn5);
            Controls.Add(btn4);
            Controls.Add(btn9);
            Controls.Add(btn8);
            Controls.Add(btn7);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            Name = "F_NumPad";
            Text = "Klawiatura numeryczna";
            TopMost = true;
            Load += new System.EventHandler(F_NumPad_Load);
            ResumeLayout(false);
        }
        #endregion
    }
}
