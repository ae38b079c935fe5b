/*
 * Loads the rows of one statement, chosen by the unit, fiscal year and statement number held in
 * _JK, _RokObr and _NrZest, into the form's grid, then lays out the grid's period columns for that
 * year. Nalicz sets those three fields and calls LoadData with Guid.Empty, while the refresh and
 * recalculation handlers pass the current row's UID so that row is selected again after the
 * reload. A parameterized query returns P, K and W values for up to 18 periods along with computed
 * percents and yearly totals. The result is bound through a new BindingSource to dgMain and
 * bindingNavi, and the row position is restored. A second query lists the year's period symbols,
 * and their count decides which sets of four columns are shown and titled and which are hidden.
 */
using System;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Data;
using MailKit.Net.Smtp;
using MailKit;
using MimeKit;
using System.Management;
using System.Runtime.InteropServices;

namespace SYRORIX
{
    public partial class F_ContrW : Form
    {
        /// <summary>
        /// Wczytanie danych
        /// </summary>
        private void LoadData(Guid UIDp)
        {
            // Each call swaps in a fresh binding source and table, so rows from an earlier load
            // are dropped rather than merged, and a find or position set on the old source does
            // not carry over.
            bs = new BindingSource();
            // After this call, bs is the source from which btnRefresh_Click, btnNalicz_Click and
            // PrintIt read Current, so from this point they see the rows of this load.
            dt = new DataTable();

            // The try covers only building, filling and binding the grid data; the period query
            // and the column layout further down run outside it. PR, KR and WR are the sums of the
            // 18 P, K and W values. prR is computed from those sums, not as an average of the
            // period percents. For example, P1=100, W1=100 (pr1=100) and P2=300, W2=0 (pr2=0) give
            // prR = 100*100/400 = 25, not 50.
            try
            {
                // For each period n from 1 to 18, prN is W as a percent of P plus K, rounded to
                // two places. For example, P=1000, K=200 and W=900 give 900*100/1200 = 75.00. A
                // missing P, K or W counts as zero. When P+K is zero the percent is 0 rather than
                // a divide-by-zero error, so a period with no plan shows 0 even if W is not zero.
                SqlCommand cmd = new SqlCommand(@"SELECT z.Lp, z.Nazwa, z.Algorytm, p.*,
                pr1=CASE WHEN ((Isnull(P1,0)+Isnull(K1,0))<>0) THEN ROUND(IsNull(W1,0)*100/(Isnull(P1,0)+Isnull(K1,0)),2) ELSE CAST(0 as money) END,
                pr2=CASE WHEN ((Isnull(P2,0)+Isnull(K2,0))<>0) THEN ROUND(IsNull(W2,0)*100/(Isnull(P2,0)+Isnull(K2,0)),2) ELSE CAST(0 as money) END,
                pr3=CASE WHEN ((Isnull(P3,0)+Isnull(K3,0))<>0) THEN ROUND(IsNull(W3,0)*100/(Isnull(P3,0)+Isnull(K3,0)),2) ELSE CAST(0 as money) END,
                pr4=CASE WHEN ((Isnull(P4,0)+Isnull(K4,0))<>0) THEN ROUND(IsNull(W4,0)*100/(Isnull(P4,0)+Isnull(K4,0)),2) ELSE CAST(0 as money) END,
                pr5=CASE WHEN ((Isnull(P5,0)+Isnull(K5,0))<>0) THEN ROUND(IsNull(W5,0)*100/(Isnull(P5,0)+Isnull(K5,0)),2) ELSE CAST(0 as money) END,
                pr6=CASE WHEN ((Isnull(P6,0)+Isnull(K6,0))<>0) THEN ROUND(IsNull(W6,0)*100/(Isnull(P6,0)+Isnull(K6,0)),2) ELSE CAST(0 as money) END,
                pr7=CASE WHEN ((Isnull(P7,0)+Isnull(K7,0))<>0) THEN ROUND(IsNull(W7,0)*100/(Isnull(P7,0)+Isnull(K7,0)),2) ELSE CAST(0 as money) END,
                pr8=CASE WHEN ((Isnull(P8,0)+Isnull(K8,0))<>0) THEN ROUND(IsNull(W8,0)*100/(Isnull(P8,0)+Isnull(K8,0)),2) ELSE CAST(0 as money) END,
                pr9=CASE WHEN ((Isnull(P9,0)+Isnull(K9,0))<>0) THEN ROUND(IsNull(W9,0)*100/(Isnull(P9,0)+Isnull(K9,0)),2) ELSE CAST(0 as money) END,
                pr10=CASE WHEN ((Isnull(P10,0)+Isnull(K10,0))<>0) THEN ROUND(IsNull(W10,0)*100/(Isnull(P10,0)+Isnull(K10,0)),2) ELSE CAST(0 as money) END,
                pr11=CASE WHEN ((Isnull(P11,0)+Isnull(K11,0))<>0) THEN ROUND(IsNull(W11,0)*100/(Isnull(P11,0)+Isnull(K11,0)),2) ELSE CAST(0 as money) END,
                pr12=CASE WHEN ((Isnull(P12,0)+Isnull(K12,0))<>0) THEN ROUND(IsNull(W12,0)*100/(Isnull(P12,0)+Isnull(K12,0)),2) ELSE CAST(0 as money) END,
                pr13=CASE WHEN ((Isnull(P13,0)+Isnull(K13,0))<>0) THEN ROUND(IsNull(W13,0)*100/(Isnull(P13,0)+Isnull(K13,0)),2) ELSE CAST(0 as money) END,
                pr14=CASE WHEN ((Isnull(P14,0)+Isnull(K14,0))<>0) THEN ROUND(IsNull(W14,0)*100/(Isnull(P14,0)+Isnull(K14,0)),2) ELSE CAST(0 as money) END,
                pr15=CASE WHEN ((Isnull(P15,0)+Isnull(K15,0))<>0) THEN ROUND(IsNull(W15,0)*100/(Isnull(P15,0)+Isnull(K15,0)),2) ELSE CAST(0 as money) END,
                pr16=CASE WHEN ((Isnull(P16,0)+Isnull(K16,0))<>0) THEN ROUND(IsNull(W16,0)*100/(Isnull(P16,0)+Isnull(K16,0)),2) ELSE CAST(0 as money) END,
                pr17=CASE WHEN ((Isnull(P17,0)+Isnull(K17,0))<>0) THEN ROUND(IsNull(W17,0)*100/(Isnull(P17,0)+Isnull(K17,0)),2) ELSE CAST(0 as money) END,
                pr18=CASE WHEN ((Isnull(P18,0)+Isnull(K18,0))<>0) THEN ROUND(IsNull(W18,0)*100/(Isnull(P18,0)+Isnull(K18,0)),2) ELSE CAST(0 as money) END,
                PR=Isnull(P1,0)+Isnull(P2,0)+Isnull(P3,0)+Isnull(P4,0)+Isnull(P5,0)+Isnull(P6,0)+Isnull(P7,0)+Isnull(P8,0)+Isnull(P9,0)+
	            Isnull(P10,0)+Isnull(P11,0)+Isnull(P12,0)+Isnull(P13,0)+Isnull(P14,0)+Isnull(P15,0)+Isnull(P16,0)+Isnull(P17,0)+Isnull(P18,0),
                KR=Isnull(K1,0)+Isnull(K2,0)+Isnull(K3,0)+Isnull(K4,0)+Isnull(K5,0)+Isnull(K6,0)+Isnull(K7,0)+Isnull(K8,0)+Isnull(K9,0)+
	                Isnull(K10,0)+Isnull(K11,0)+Isnull(K12,0)+Isnull(K13,0)+Isnull(K14,0)+Isnull(K15,0)+Isnull(K16,0)+Isnull(K17,0)+Isnull(K18,0),
                WR=Isnull(W1,0)+Isnull(W2,0)+Isnull(W3,0)+Isnull(W4,0)+Isnull(W5,0)+Isnull(W6,0)+Isnull(W7,0)+Isnull(W8,0)+Isnull(W9,0)+
	                Isnull(W10,0)+Isnull(W11,0)+Isnull(W12,0)+Isnull(W13,0)+Isnull(W14,0)+Isnull(W15,0)+Isnull(W16,0)+Isnull(W17,0)+Isnull(W18,0),
                prR=CASE WHEN ((Isnull(P1,0)+Isnull(P2,0)+Isnull(P3,0)+Isnull(P4,0)+Isnull(P5,0)+Isnull(P6,0)+Isnull(P7,0)+Isnull(P8,0)+Isnull(P9,0)+
	                Isnull(P10,0)+Isnull(P11,0)+Isnull(P12,0)+Isnull(P13,0)+Isnull(P14,0)+Isnull(P15,0)+Isnull(P16,0)+Isnull(P17,0)+Isnull(P18,0)+
	                Isnull(K1,0)+Isnull(K2,0)+Isnull(K3,0)+Isnull(K4,0)+Isnull(K5,0)+Isnull(K6,0)+Isnull(K7,0)+Isnull(K8,0)+Isnull(K9,0)+
	                Isnull(K10,0)+Isnull(K11,0)+Isnull(K12,0)+Isnull(K13,0)+Isnull(K14,0)+Isnull(K15,0)+Isnull(K16,0)+Isnull(K17,0)+Isnull(K18,0))<>0)
	                THEN ROUND(((Isnull(W1,0)+Isnull(W2,0)+Isnull(W3,0)+Isnull(W4,0)+Isnull(W5,0)+Isnull(W6,0)+Isnull(W7,0)+Isnull(W8,0)+Isnull(W9,0)+
	                Isnull(W10,0)+Isnull(W11,0)+Isnull(W12,0)+Isnull(W13,0)+Isnull(W14,0)+Isnull(W15,0)+Isnull(W16,0)+Isnull(W17,0)+Isnull(W18,0))*100)/
	                (Isnull(P1,0)+Isnull(P2,0)+Isnull(P3,0)+Isnull(P4,0)+Isnull(P5,0)+Isnull(P6,0)+Isnull(P7,0)+Isnull(P8,0)+Isnull(P9,0)+
	                Isnull(P10,0)+Isnull(P11,0)+Isnull(P12,0)+Isnull(P13,0)+Isnull(P14,0)+Isnull(P15,0)+Isnull(P16,0)+Isnull(P17,0)+Isnull(P18,0)+
	                Isnull(K1,0)+Isnull(K2,0)+Isnull(K3,0)+Isnull(K4,0)+Isnull(K5,0)+Isnull(K6,0)+Isnull(K7,0)+Isnull(K8,0)+Isnull(K9,0)+
	                Isnull(K10,0)+Isnull(K11,0)+Isnull(K12,0)+Isnull(K13,0)+Isnull(K14,0)+Isnull(K15,0)+Isnull(K16,0)+Isnull(K17,0)+Isnull(K18,0)),2)
	            ELSE CAST(0 as money) END
                FROM fkrZest z INNER JOIN fkrZest_p p ON z.UID=p.UID_fkrZest
                WHERE (z.JK=@JK) AND (z.Zestawienie=@NrZest) AND (z.RokObr=@RokObr)
                ORDER BY Lp", CommonInfo.Conn);
                // AddWithValue takes the parameter's SQL type from the value's runtime type, so
                // the short _JK is sent as a smallint.
                cmd.Parameters.AddWithValue("@JK", _JK);
                // Nalicz sets _NrZest to -1 when the statement box is empty, so the query then
                // matches only rows stored with statement number -1.
                cmd.Parameters.AddWithValue("@NrZest", _NrZest);
                // The fiscal year is passed as a string whatever type _RokObr has, so RokObr is
                // compared as text on the server.
                cmd.Parameters.AddWithValue("@RokObr", Convert.ToString((object)_RokObr));

                // da is a field and is replaced on each load. The adapter runs cmd on
                // CommonInfo.Conn, and Fill opens that connection if it is closed and puts it back
                // in its earlier state afterwards.
                da = new SqlDataAdapter(cmd);
                // AddWithKey brings in the table's primary key. bs.Find then finds rows by key,
                // and a later refill matches rows by key instead of appending duplicates.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Fill runs the query and creates one DataColumn for each result column, including
                // pr1 to pr18, PR, KR, WR and prR. A query error is raised here as the
                // SqlException caught below. Only Lp, Nazwa and Algorytm are taken from z, so the
                // UID column that Find uses further down can only come from p.*.
                da.Fill(dt);

                // This line is skipped when Fill throws, so after a failed query bs has no
                // DataSource set.
                bs.DataSource = dt;
            }
            catch (SqlException sqlE)
            {
                // Only SqlException is caught here. After a failed query the grid is still bound,
                // to an empty table, and the column setup below still runs. Any other exception
                // type passes to the caller.
                MessageBox.Show(sqlE.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The grid and navigator are bound after the fill, including after a failed fill, so
            // they always show the table from this call.
            dgMain.DataSource = bs;
            // The navigator's record count and position follow the source it holds. It has to be
            // given the new bs here; otherwise it would keep moving through the previous call's
            // source.
            bindingNavi.BindingSource = bs;

            // An empty Guid means no row to reselect, and the grid stays on its first row. When
            // the Guid is not found, Find returns -1 and the position is left unchanged.
            if (UIDp != Guid.Empty)
            {
                // Find searches the view behind bs on the UID column and returns the row's index
                // in that view, which is also the position to set. For example, if the row being
                // reselected now comes third in Lp order, Find returns 2.
                int iRowIndex = bs.Find("UID", UIDp);

                if (iRowIndex >= 0)
                {
                    // Setting Position moves the current row of both the grid and the navigator,
                    // so the row the user was on before a refresh or recalculation stays selected.
                    bs.Position = iRowIndex;
                }
            }

            // This query gets the period symbols of the year in DataOd order, so the n-th symbol
            // gives the header for column set n. It must match the order the P/K/W numbering
            // follows in the data. Single quotes in the year are doubled because the value is put
            // into the SQL text as a literal and not passed as a parameter.
            DataTable dtOkres = CommonInfo.OpenSQLDataTable(string.Format("SELECT Symbol FROM fksOkresySpraw WHERE dbo.FK_OkrRokObr(Symbol) = '{0}' ORDER BY DataOd ", Convert.ToString((object)_RokObr).Replace("'", "''")), false, null);
            // shCounter ends up holding the number of periods found, up to 18. The second loop
            // uses it to know where the unused column sets start.
            short shCounter = 0;

            // With no rows, shCounter stays 0 and the hiding step below starts from set 1.
            if (dtOkres.Rows.Count > 0)
            {
                // Only the first 18 periods have columns. With more rows the switch has no
                // matching case, so the extra symbols are counted but not shown.
                for (short z = 0; z < dtOkres.Rows.Count; z++)
                {
                    // The counter is raised before the switch, so row z, counted from 0, fills
                    // column set z+1. The first symbol, z=0, goes to case 1.
                    shCounter++;

                    // A found period makes all four columns visible and sets all four headers.
                    switch (shCounter)
                    {
                        // Case n handles the n-th symbol in DataOd order. For example, the third
                        // period titles dgcP3, dgcK3, dgcW3 and dgcpr3.
                        case 1:
                            // Visibility is set on every load because an earlier load for a year
                            // with fewer periods may have hidden this set.
                            dgcP1.Visible = true;
                            dgcK1.Visible = true;
                            dgcW1.Visible = true;
                            dgcpr1.Visible = true;
                            // The header cast to string throws if a Symbol is NULL.
                            dgcP1.HeaderText = "Plan- " + (string)dtOkres.Rows[z]["Symbol"];
                            // With a symbol S, the four headers read "Plan- S", "Korekta- S",
                            // "Wyk- S" and "%wyk- S", so each percent column is labeled with the
                            // same period as the values it is computed from.
                            dgcK1.HeaderText = "Korekta- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcW1.HeaderText = "Wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcpr1.HeaderText = "%wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            break;
                        // Cases 2 to 18 repeat case 1 for their own set. A period set added to the
                        // grid needs its columns in the query, a case here and a case in the
                        // hiding switch below.
                        case 2:
                            dgcP2.Visible = true;
                            dgcK2.Visible = true;
                            dgcW2.Visible = true;
                            dgcpr2.Visible = true;
                            dgcP2.HeaderText = "Plan- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcK2.HeaderText = "Korekta- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcW2.HeaderText = "Wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcpr2.HeaderText = "%wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            break;
                        case 3:
                            dgcP3.Visible = true;
                            dgcK3.Visible = true;
                            dgcW3.Visible = true;
                            dgcpr3.Visible = true;
                            dgcP3.HeaderText = "Plan- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcK3.HeaderText = "Korekta- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcW3.HeaderText = "Wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcpr3.HeaderText = "%wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            break;
                        case 4:
                            dgcP4.Visible = true;
                            dgcK4.Visible = true;
                            dgcW4.Visible = true;
                            dgcpr4.Visible = true;
                            dgcP4.HeaderText = "Plan- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcK4.HeaderText = "Korekta- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcW4.HeaderText = "Wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcpr4.HeaderText = "%wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            break;
                        case 5:
                            dgcP5.Visible = true;
                            dgcK5.Visible = true;
                            dgcW5.Visible = true;
                            dgcpr5.Visible = true;
                            dgcP5.HeaderText = "Plan- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcK5.HeaderText = "Korekta- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcW5.HeaderText = "Wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcpr5.HeaderText = "%wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            break;
                        case 6:
                            dgcP6.Visible = true;
                            dgcK6.Visible = true;
                            dgcW6.Visible = true;
                            dgcpr6.Visible = true;
                            dgcP6.HeaderText = "Plan- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcK6.HeaderText = "Korekta- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcW6.HeaderText = "Wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcpr6.HeaderText = "%wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            break;
                        case 7:
                            dgcP7.Visible = true;
                            dgcK7.Visible = true;
                            dgcW7.Visible = true;
                            dgcpr7.Visible = true;
                            dgcP7.HeaderText = "Plan- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcK7.HeaderText = "Korekta- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcW7.HeaderText = "Wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcpr7.HeaderText = "%wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            break;
                        case 8:
                            dgcP8.Visible = true;
                            dgcK8.Visible = true;
                            dgcW8.Visible = true;
                            dgcpr8.Visible = true;
                            dgcP8.HeaderText = "Plan- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcK8.HeaderText = "Korekta- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcW8.HeaderText = "Wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcpr8.HeaderText = "%wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            break;
                        case 9:
                            dgcP9.Visible = true;
                            dgcK9.Visible = true;
                            dgcW9.Visible = true;
                            dgcpr9.Visible = true;
                            dgcP9.HeaderText = "Plan- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcK9.HeaderText = "Korekta- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcW9.HeaderText = "Wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcpr9.HeaderText = "%wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            break;
                        case 10:
                            dgcP10.Visible = true;
                            dgcK10.Visible = true;
                            dgcW10.Visible = true;
                            dgcpr10.Visible = true;
                            dgcP10.HeaderText = "Plan- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcK10.HeaderText = "Korekta- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcW10.HeaderText = "Wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcpr10.HeaderText = "%wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            break;
                        case 11:
                            dgcP11.Visible = true;
                            dgcK11.Visible = true;
                            dgcW11.Visible = true;
                            dgcpr11.Visible = true;
                            dgcP11.HeaderText = "Plan- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcK11.HeaderText = "Korekta- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcW11.HeaderText = "Wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcpr11.HeaderText = "%wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            break;
                        case 12:
                            dgcP12.Visible = true;
                            dgcK12.Visible = true;
                            dgcW12.Visible = true;
                            dgcpr12.Visible = true;
                            dgcP12.HeaderText = "Plan- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcK12.HeaderText = "Korekta- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcW12.HeaderText = "Wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcpr12.HeaderText = "%wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            break;
                        case 13:
                            dgcP13.Visible = true;
                            dgcK13.Visible = true;
                            dgcW13.Visible = true;
                            dgcpr13.Visible = true;
                            dgcP13.HeaderText = "Plan- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcK13.HeaderText = "Korekta- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcW13.HeaderText = "Wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcpr13.HeaderText = "%wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            break;
                        case 14:
                            dgcP14.Visible = true;
                            dgcK14.Visible = true;
                            dgcW14.Visible = true;
                            dgcpr14.Visible = true;
                            dgcP14.HeaderText = "Plan- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcK14.HeaderText = "Korekta- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcW14.HeaderText = "Wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcpr14.HeaderText = "%wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            break;
                        case 15:
                            dgcP15.Visible = true;
                            dgcK15.Visible = true;
                            dgcW15.Visible = true;
                            dgcpr15.Visible = true;
                            dgcP15.HeaderText = "Plan- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcK15.HeaderText = "Korekta- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcW15.HeaderText = "Wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcpr15.HeaderText = "%wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            break;
                        case 16:
                            dgcP16.Visible = true;
                            dgcK16.Visible = true;
                            dgcW16.Visible = true;
                            dgcpr16.Visible = true;
                            dgcP16.HeaderText = "Plan- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcK16.HeaderText = "Korekta- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcW16.HeaderText = "Wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcpr16.HeaderText = "%wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            break;
                        case 17:
                            dgcP17.Visible = true;
                            dgcK17.Visible = true;
                            dgcW17.Visible = true;
                            dgcpr17.Visible = true;
                            dgcP17.HeaderText = "Plan- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcK17.HeaderText = "Korekta- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcW17.HeaderText = "Wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcpr17.HeaderText = "%wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            break;
                        // Case 18 is the last label. With more than 18 rows, shCounter goes past
                        // 18, so the shCounter < 18 test below is false and nothing is hidden.
                        case 18:
                            dgcP18.Visible = true;
                            dgcK18.Visible = true;
                            dgcW18.Visible = true;
                            dgcpr18.Visible = true;
                            dgcP18.HeaderText = "Plan- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcK18.HeaderText = "Korekta- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcW18.HeaderText = "Wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            dgcpr18.HeaderText = "%wyk- " + (string)dtOkres.Rows[z]["Symbol"];
                            break;
                    }
                }
            }
            // When all 18 periods exist, nothing is hidden. Otherwise hiding starts at the first
            // column set with no period. With 12 periods, for example, shCounter goes from 12 to
            // 13 and sets 13 through 18 are hidden.
            if (shCounter < 18)
            {
                // Inside this branch shCounter is at most 17, so the start is at most 18 and the
                // loop always runs at least once.
                shCounter++;

                // The bound is 19 so that set 18 is included. z is numbered from 1 like the case
                // labels, not from 0 like the row index above.
                for (short z = shCounter; z < 19; z++)
                {
                    // Each value of z from the start up to 18 hits exactly one case, so the hidden
                    // sets always form an unbroken run that ends at set 18.
                    switch (z)
                    {
                        // Case 1 is reached only when the year has no periods. Then every period
                        // column is hidden and only the columns outside the period sets stay
                        // visible.
                        case 1:
                            // All four columns of a missing period are hidden, W and pr included,
                            // so a reload for a year with fewer periods hides columns that an
                            // earlier load made visible.
                            dgcP1.Visible = false;
                            dgcK1.Visible = false;
                            dgcW1.Visible = false;
                            dgcpr1.Visible = false;
                            break;
                        // Case 2 is the first one reached when the year has exactly one period:
                        // shCounter goes from 1 to 2, and sets 2 through 18 are hidden.
                        case 2:
                            dgcP2.Visible = false;
                            dgcK2.Visible = false;
                            dgcW2.Visible = false;
                            dgcpr2.Visible = false;
                            break;
                        case 3:
                            dgcP3.Visible = false;
                            dgcK3.Visible = false;
                            dgcW3.Visible = false;
                            dgcpr3.Visible = false;
                            break;
                        case 4:
                            dgcP4.Visible = false;
                            dgcK4.Visible = false;
                            dgcW4.Visible = false;
                            dgcpr4.Visible = false;
                            break;
                        case 5:
                            dgcP5.Visible = false;
                            dgcK5.Visible = false;
                            dgcW5.Visible = false;
                            dgcpr5.Visible = false;
                            break;
                        case 6:
                            dgcP6.Visible = false;
                            dgcK6.Visible = false;
                            dgcW6.Visible = false;
                            dgcpr6.Visible = false;
                            break;
                        case 7:
                            dgcP7.Visible = false;
                            dgcK7.Visible = false;
                            dgcW7.Visible = false;
                            dgcpr7.Visible = false;
                            break;
                        case 8:
                            dgcP8.Visible = false;
                            dgcK8.Visible = false;
                            dgcW8.Visible = false;
                            dgcpr8.Visible = false;
                            break;
                        case 9:
                            dgcP9.Visible = false;
                            dgcK9.Visible = false;
                            dgcW9.Visible = false;
                            dgcpr9.Visible = false;
                            break;
                        case 10:
                            dgcP10.Visible = false;
                            dgcK10.Visible = false;
                            dgcW10.Visible = false;
                            dgcpr10.Visible = false;
                            break;
                        case 11:
                            dgcP11.Visible = false;
                            dgcK11.Visible = false;
                            dgcW11.Visible = false;
                            dgcpr11.Visible = false;
                            break;
                        case 12:
                            dgcP12.Visible = false;
                            dgcK12.Visible = false;
                            dgcW12.Visible = false;
                            dgcpr12.Visible = false;
                            break;
                        case 13:
                            dgcP13.Visible = false;
                            dgcK13.Visible = false;
                            dgcW13.Visible = false;
                            dgcpr13.Visible = false;
                            break;
                        case 14:
                            dgcP14.Visible = false;
                            dgcK14.Visible = false;
                            dgcW14.Visible = false;
                            dgcpr14.Visible = false;
                            break;
                        case 15:
                            dgcP15.Visible = false;
                            dgcK15.Visible = false;
                            dgcW15.Visible = false;
                            dgcpr15.Visible = false;
                            break;
                        case 16:
                            dgcP16.Visible = false;
                            dgcK16.Visible = false;
                            dgcW16.Visible = false;
                            dgcpr16.Visible = false;
                            break;
                        case 17:
                            dgcP17.Visible = false;
                            dgcK17.Visible = false;
                            dgcW17.Visible = false;
                            dgcpr17.Visible = false;
                            break;
                        // Case 18 is reached on every pass of the hiding step, since the loop
                        // always ends at 18. With 17 periods it is the only case hit.
                        case 18:
                            dgcP18.Visible = false;
                            dgcK18.Visible = false;
                            dgcW18.Visible = false;
                            dgcpr18.Visible = false;
                            break;
                    }
                }
            }
        }
    }
}
