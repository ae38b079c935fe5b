using System;
using System.Windows.Forms;
using FastReport.Olap.Slice;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Controls
{
	/// <summary>
	/// Represents popup which is used for selecting cube fields.
	/// </summary>
	public class CubeFieldsPopup : CustomNodePopup
	{
		#region Constructor

		/// <summary>
		/// Creates an instance of the <b>CubeFieldsPopup</b> with the specified owner form.
		/// </summary>
		/// <param name="ownerForm">Owner form.</param>
		public CubeFieldsPopup(Form ownerForm) : base(ownerForm)
		{
		}

		#endregion // Constructor

		#region Properties

		/// <summary>
		/// Gets or sets the data provider of this popup.
		/// </summary>
		public new CubeFieldsDataProvider DataProvider
		{
			// Hides the base property with a typed one. The cast requires the base provider to be
			// a CubeFieldsDataProvider.
			get { return (CubeFieldsDataProvider)base.DataProvider; }
			set { base.DataProvider = value; }
		}

		/// <summary>
		/// Gets or sets the cube whose fields are shown.
		/// </summary>
		public Cube.Cube Cube
		{
			// Reads through DataProvider, so Cube must have been assigned first.
			get { return DataProvider.cube; }
			set
			{
				// Every assignment replaces the provider and rebuilds the footer.
				DataProvider = new CubeFieldsDataProvider(value);
				UpdateButtons();
			}
		}

		#endregion // Properties

		#region Private Methods

		private void UpdateButtons()
		{
			// The footer is cleared first so repeated Cube assignments do not stack buttons.
			ClearFooter();
			AddFooterButton(Res.GetImage("popup", 0), false, Res.Get("Strings,sSelectAll"), new EventHandler(SelectAll_Click));
			AddFooterButton(Res.GetImage("popup", 1), false, Res.Get("Strings,sClearAll"), new EventHandler(ClearAll_Click));
			AddFooterButton(Res.GetImage("popup", 2), false, Res.Get("Strings,sInverse"), new EventHandler(InverseAll_Click));
			AddFooterButton(Res.GetImage("popup", 3), true, Res.Get("Strings,sOkBtn"), new EventHandler(Ok_Click));
			AddFooterButton(Res.GetImage("popup", 4), true, Res.Get("Strings,sCancelBtn"), new EventHandler(Cancel_Click));
		}

		/// <summary>
		/// Has its own handlers because this class derives from CustomNodePopup, not from
		/// CustomFilterPopup.
		/// </summary>
		private void Cancel_Click(object sender, EventArgs e)
		{
			CloseUp(true);
		}

		private void Ok_Click(object sender, EventArgs e)
		{
			CloseUp(false);
		}

		private void SelectAll_Click(object sender, EventArgs e)
		{
			DataProvider.SetAllNodeState(Types.CheckState.Checked);
		}

		private void ClearAll_Click(object sender, EventArgs e)
		{
			DataProvider.SetAllNodeState(Types.CheckState.Unchecked);
		}

		private void InverseAll_Click(object sender, EventArgs e)
		{
			DataProvider.InverseNodeState();
		}

		#endregion // Private Methods
	}
}
