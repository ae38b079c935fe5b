/*
 * Filter popup for an axis field. Setting Field binds an AxisFieldDataProvider, reusing it if one
 * already exists. It then sizes the popup from the slice field's stored PopupWidth and rebuilds
 * the footer. The footer buttons call the inherited check, uncheck, invert, OK and Cancel
 * handlers, plus a toggle that flips PopupShowAvailable and rebuilds the provider's tree. Closing
 * writes the current width back to the field, which the setter reads again the next time a field
 * is assigned.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FastReport.Olap.Slice;
using FastReport.Olap.Styling;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Controls
{
	/// <summary>
	/// Represents filter popup for <see cref="AxisField"/>.
	/// </summary>
	public class AxisFilterPopup : CustomFilterPopup
	{
		#region Variables

		/// <summary>
		/// Toggle button for PopupShowAvailable, kept so its checked status can be updated after
		/// each click.
		/// </summary>
		Component showAvailableBtn;

		#endregion // Variables

		#region Constructor

		/// <summary>
		/// Creates an instance of the <b>AxisFilterPopup</b> with the specified owner form.
		/// </summary>
		/// <param name="ownerForm">Owner form.</param>
		public AxisFilterPopup(Form ownerForm) : base(ownerForm)
		{
		}

		#endregion // Constructor

		#region Events Handlers

		void ShowAvailable_Click(object sender, EventArgs e)
		{
			// The flag is flipped first so the button status and the rebuilt tree both reflect the
			// new value; Invalidate then repaints the popup.
			Field.SliceField.PopupShowAvailable = !Field.SliceField.PopupShowAvailable;
			UIStyleUtils.SetStatusChecked(showAvailableBtn, Field.SliceField.PopupShowAvailable);
			((AxisFieldDataProvider)DataProvider).UpdateTree();
			Invalidate();
		}

		#endregion // Events Handlers

		#region Private Methods

		private void UpdateButtons()
		{
			ClearFooter();
			AddFooterButton(Res.GetImage("popup", 0), false, Res.Get("Strings,sSelectAll"), new EventHandler(SelectAll_Click));
			AddFooterButton(Res.GetImage("popup", 1), false, Res.Get("Strings,sClearAll"), new EventHandler(ClearAll_Click));
			AddFooterButton(Res.GetImage("popup", 2), false, Res.Get("Strings,sInverse"), new EventHandler(InverseAll_Click));
			showAvailableBtn = AddFooterButton(Res.GetImage("popup", 7), false, Res.Get("Strings,sShowAvailable"), new EventHandler(ShowAvailable_Click));
			UIStyleUtils.SetStatusChecked(showAvailableBtn, Field.SliceField.PopupShowAvailable);
			AddFooterButton(Res.GetImage("popup", 3), true, Res.Get("Strings,sOkBtn"), new EventHandler(Ok_Click));
			AddFooterButton(Res.GetImage("popup", 4), true, Res.Get("Strings,sCancelBtn"), new EventHandler(Cancel_Click));
		}

		#endregion // Private Methods

		#region Properties

		/// <summary>
		/// Gets or sets <b>AxisField</b> for this filter.
		/// </summary>
		/// <value>AxisField.</value>
		public AxisField Field
		{
			// Returns null until a provider exists, and expects any provider present to be an
			// AxisFieldDataProvider.
			get { return DataProvider != null ? ((AxisFieldDataProvider)DataProvider).AxisField : null; }
			set
			{
				// Only the first assignment creates a provider; later ones swap the field on the
				// existing provider.
				if (DataProvider != null)
					((AxisFieldDataProvider)DataProvider).AxisField = value;
				else
					DataProvider = new AxisFieldDataProvider(value, false);

				// The assigned value must not be null, because Field is dereferenced right after
				// the assignment.
				Width = Field.SliceField.PopupWidth;
				UpdateButtons();
				UpdateConstraints();
			}
		}

		#endregion // Properties

		#region Public Methods

		/// <summary>
		/// Closes filter editor.
		/// </summary>
		/// <param name="Cancel">If <b>true</b> cancels all actions.</param>
		public override void CloseUp(bool Cancel)
		{
			// The base close runs first, and the width is saved afterwards whether the close was
			// cancelled or not.
			base.CloseUp(Cancel);
			if (Field != null)
			{
				Field.SliceField.PopupWidth = Width;
			}
		}

		#endregion // Public Methods
	}
}
