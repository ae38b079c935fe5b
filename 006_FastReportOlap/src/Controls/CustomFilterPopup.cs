using System;
using System.Windows.Forms;

namespace FastReport.Olap.Controls
{
	/// <summary>
	/// Base class for popups that check or uncheck their nodes.
	/// </summary>
	public class CustomFilterPopup : CustomNodePopup
	{
		#region Constructor

		/// <summary>
		/// Creates an instance of the <b>CustomFilterPopup</b> with the specified owner form.
		/// </summary>
		/// <param name="ownerForm">Owner form.</param>
		public CustomFilterPopup(Form ownerForm) : base(ownerForm)
		{
		}

		#endregion // Constructor

		#region Events Handlers

		/// <summary>
		/// Closes the popup cancelling all actions.
		/// </summary>
		protected void Cancel_Click(object sender, EventArgs e)
		{
			// True tells CloseUp to discard the pending changes.
			CloseUp(true);
		}

		/// <summary>
		/// Closes the popup applying all actions.
		/// </summary>
		protected void Ok_Click(object sender, EventArgs e)
		{
			// False tells CloseUp to apply the pending changes.
			CloseUp(false);
		}

		/// <summary>
		/// Checks all nodes.
		/// </summary>
		protected void SelectAll_Click(object sender, EventArgs e)
		{
			// These handlers act on DataProvider, so a provider must be assigned before the footer
			// buttons can be used.
			DataProvider.SetAllNodeState(Types.CheckState.Checked);
		}

		/// <summary>
		/// Unchecks all nodes.
		/// </summary>
		protected void ClearAll_Click(object sender, EventArgs e)
		{
			DataProvider.SetAllNodeState(Types.CheckState.Unchecked);
		}

		/// <summary>
		/// Inverts the state of all nodes.
		/// </summary>
		protected void InverseAll_Click(object sender, EventArgs e)
		{
			// Each node's check state is flipped individually.
			DataProvider.InverseNodeState();
		}

		#endregion // Events Handlers
	}
}
