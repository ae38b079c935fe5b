/*
 * Handles the lifecycle, keyboard and button events of a form whose data is chosen by unit, year
 * and statement combo boxes. On first show it fills the lists, clears _Start and forces a load.
 * After that, a selector change reloads only when the user made it and the chosen values differ
 * from the stored _JK, _RokObr and _NrZest. The refresh and calculation buttons reload while
 * keeping the current row by its UID, and the print buttons open a report window.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GUSLib;
using FastReport;
using lanroVio;

namespace SYRORIX
{
	public partial class F_ContrW : Form
	{
		#region Events
		private void F_ContrW_FormClosed(object sender, FormClosedEventArgs e)
		{
			frmSettings.SaveSettings(this);
		}

		private void F_ContrW_Shown(object sender, EventArgs e)
		{
			Slowniki();
			Zestawienia();
			// Cleared only after the lists are filled, so selection changes raised while filling
			// them return early in the handlers below.
			_Start = false;
			Nalicz(true);
		}

		private void F_ContrW_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey kk = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(kk))
			{
				Accelerators k = (Accelerators)Parametry.accelHash[e.KeyData];
				switch (k)
				{
					case Accelerators.Exit:
						Close();
						break;
					case Accelerators.Print:
						PrintIt(1);
						break;
					// Refresh, Filter and Search are consumed with no action, because e.Handled is
					// set for any mapped key.
					case Accelerators.Refresh:
						break;
					case Accelerators.Filter:
						break;
					case Accelerators.Search:
						break;
				}
				e.Handled = true;
			}
			else
				if (e.KeyCode == Keys.Escape)
				{
					Close();
					e.Handled = true;
				}
		}

		private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_Start)
				return;
			// The focus check lets only user changes reload. A new unit rebuilds the statement
			// list before recalculating.
			if (cbJedn.Focused)
			{
				Zestawienia();
				Nalicz(false);
			}
		}

		private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_Start)
				return;
			if (cbRok.Focused)
				Nalicz(false);
		}

		private void cbZest_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_Start)
				return;
			if (cbZest.Focused)
				Nalicz(false);
		}

		#region FormEvents
		private void btnNalicz_Click(object sender, EventArgs e)
		{
			bool isReadOnly = CommonInfo.LoginHasAppsRights("F", true, false);
			if (isReadOnly)
				return;


			// Keeps the current row's UID so LoadData can reselect it; Guid.Empty when the grid
			// has no current row.
			Guid UID = Guid.Empty;			
			DataRowView currentRow = bs.Current as DataRowView;
			if (currentRow != null)
				UID = (Guid)currentRow["UID"];

			using (F_ContrW_Nalicz F = new F_ContrW_Nalicz(_NrZest, _RokObr, _JK))
			{
				if (F.ShowDialog() == DialogResult.OK)
				{
					LoadData(UID);
				}
			}
			dgMain.Focus();
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			Guid UID = Guid.Empty;

			DataRowView currentRow = bs.Current as DataRowView;
			if (currentRow != null)
			{
				UID = (Guid)currentRow["UID"];
			}

			LoadData(UID);
		}

		private void btnPrint1_Click(object sender, EventArgs e)
		{
			PrintIt(1);
		}

		private void btnPrint2_Click(object sender, EventArgs e)
		{
			PrintIt(2);
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}
		#endregion

		#endregion
		private void Nalicz(bool Zawsze)
		{
			//Jednostka
			short NowyJK = (short)cbJedn.SelectedValue;
			//Rok
			string NowyRokObr = (string)cbRok.SelectedValue;
			//Numer Zestawienia
			int NowyNrZest = -1;
			// An empty statement box leaves -1 as the statement number.
			if (cbZest.Text.Length > 0)
			{
				NowyNrZest = (int)cbZest.SelectedValue;
			}

			// For example, with Zawsze false and only the year changed, the new values are stored
			// and data reloads with no row to restore.
			if (Zawsze || (_JK != NowyJK) || (_RokObr != NowyRokObr) || (_NrZest != NowyNrZest))
			{
				_JK = NowyJK;
				_RokObr = NowyRokObr;
				_NrZest = NowyNrZest;
				Zawsze = false;

				LoadData(Guid.Empty);			
			}
		}

		private void PrintIt(byte Co)
		{
			if (bs.Current == null)
				return;

			// Any open print window is closed first, so it reopens with the current selection.
			FRPrintingForm.F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
			if (f != null)
			{
				f.Close();
			}

			// Co 1 prints fk_ControllingWO; any other value prints fk_ControllingWC.
			if (Co == 1)
			{
				f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ControllingWO);
			}
			else
			{
				f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ControllingWC);
			}
			f.Text = f.Text + @"     " + cbZest.Text;
			f.CurrTextID = cbZest.Text;
			f.CurrID = _NrZest;
			f.CurrJK = _JK;
			f.CurrRokObr = _RokObr;
			f.ReportFriendlyName = @"ControllingW";
			f.MdiParent = MdiParent;
			f.Show();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
