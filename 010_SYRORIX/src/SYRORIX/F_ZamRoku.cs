using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Closing of the fiscal year: every period of the year gets its lock date. In mode 1 the unit's
    /// chart of accounts is also carried over to the next year (fk_PlanKont_Copy), as the start offers it.
    /// </summary>
    public partial class F_ZamRoku : Form
    {
        private readonly byte _Tryb;
        private readonly string _RokObr = CommonInfo.CurrentStringContext2;
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private Label lblInfo;
        private Button btnWykonaj, btnExit;

        public F_ZamRoku(byte tryb)
        {
            _Tryb = tryb;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblInfo = new Label { Dock = DockStyle.Fill, Padding = new Padding(10), Name = "lblInfo" };
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            btnExit = new Button { Text = "Zamknij okno", Width = 110, Name = "btnExit" };
            btnWykonaj = new Button { Text = "Wykonaj", Width = 110, Name = "btnWykonaj" };
            btnExit.Click += (s, e) => Close();
            btnWykonaj.Click += (s, e) => Wykonaj();
            pnl.Controls.AddRange(new Control[] { btnExit, btnWykonaj });
            Controls.Add(lblInfo);
            Controls.Add(pnl);
            Name = "F_ZamRoku";
            Text = "Zamknięcie roku " + _RokObr;
            ClientSize = new System.Drawing.Size(460, 160);
            Load += (s, e) => Opis();
        }

        private void Opis()
        {
            object otwarte = ("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol LIKE '" + (_RokObr ?? string.Empty).Replace("'", "''") + "%' AND DataBlokady IS NULL").ReturnSingleValueFromSQL();
            lblInfo.Text = "Rok obrotowy: " + _RokObr + "\r\nOkresy niezamknięte: " + Convert.ToString(otwarte)
                + (_Tryb == 1 ? "\r\nPlan kont zostanie przeniesiony na rok " + NastRok() : string.Empty);
        }

        private string NastRok() => int.TryParse(_RokObr, out int r) ? (r + 1).ToString() : string.Empty;

        private void Wykonaj()
        {
            if (!sellaVex.MsgBox.YesNo("Czy zamknąć rok " + _RokObr + "?", "Uwaga")) return;
            using (var cmd = new SqlCommand("UPDATE fksOkresySpraw SET DataBlokady=@Data WHERE Symbol LIKE @Rok AND DataBlokady IS NULL", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@Data", DateTime.Now);
                cmd.Parameters.AddWithValue("@Rok", (_RokObr ?? string.Empty) + "%");
                cmd.ExecuteNonQuery();
            }
            if (_Tryb == 1 && NastRok() != string.Empty)
            {
                using var cmd = new SqlCommand("EXEC fk_PlanKont_Copy @RokZ,@RokDo,'','',@JK,@JK,'',''", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@RokZ", _RokObr);
                cmd.Parameters.AddWithValue("@RokDo", NastRok());
                cmd.Parameters.AddWithValue("@JK", (int)_JK);
                cmd.ExecuteNonQuery();
            }
            Opis();
            sellaVex.MsgBox.Show("Rok " + _RokObr + " zamknięty", "Informacja");
        }
    }
}
