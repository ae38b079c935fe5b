/*
 * Filter popup for a SliceField. Setting Field binds a SliceFieldDataProvider, creating one only
 * on the first assignment, then applies the field's stored PopupWidth and rebuilds the footer and
 * the constraints. The footer buttons call the inherited check, uncheck, invert, OK and Cancel
 * handlers, plus a toggle that flips PopupShowAvailable on the field and asks the provider to
 * rebuild its tree. CloseUp stores the popup's current width back on the field, so the next
 * assignment of that field restores it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FastReport.Olap.Slice;
using FastReport.Olap.Types;
using FastReport.Olap.Events;
using FastReport.Olap.Styling;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Controls
{
	/// <summary>
	/// Represents filter popup for <see cref="SliceField"/>.
	/// </summary>
	public class FilterPopup : CustomFilterPopup
	{
		#region Variables
		
		/// <summary>
		/// Toggle button for PopupShowAvailable, kept so its checked status can be refreshed on
		/// click.
		/// </summary>
		Component showAvailableBtn;
		
		#endregion // Variables
        
		#region Constructor
		
		/// <summary>
		/// Creates an instance of the <b>FilterPopup</b> with the specified owner form.
		/// </summary>
		/// <param name="ownerForm">Owner form.</param>
		public FilterPopup(Form ownerForm) : base(ownerForm)
		{
		}
		
		#endregion // Constructor

		#region Events Handlers

		void ShowAvailable_Click(object sender, EventArgs e)
		{
			// The flag is flipped before the status update and the tree rebuild, so both see the
			// new value.
			Field.PopupShowAvailable = !Field.PopupShowAvailable;
			UIStyleUtils.SetStatusChecked(showAvailableBtn, Field.PopupShowAvailable);
			((SliceFieldDataProvider)DataProvider).UpdateTree();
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
			// Initial checked status mirrors the field's flag, so Field must be set before this
			// runs.
			UIStyleUtils.SetStatusChecked(showAvailableBtn, Field.PopupShowAvailable);
			AddFooterButton(Res.GetImage("popup", 3), true, Res.Get("Strings,sOkBtn"), new EventHandler(Ok_Click));
			AddFooterButton(Res.GetImage("popup", 4), true, Res.Get("Strings,sCancelBtn"), new EventHandler(Cancel_Click));
		}
        
		#endregion // Private Methods

		#region Properties

		/// <summary>
		/// Gets or sets <b>SliceField</b> for this filter.
		/// </summary>
		/// <value>SliceField.</value>
		public SliceField Field
		{
			// Null while no provider exists; otherwise the provider is assumed to be a
			// SliceFieldDataProvider.
			get { return DataProvider != null ? ((SliceFieldDataProvider)DataProvider).Field : null; }
			set 
			{ 
				// Reuses the existing provider by swapping its field instead of replacing it.
				if (DataProvider != null) 
					((SliceFieldDataProvider)DataProvider).Field = value;
				else
					DataProvider = new SliceFieldDataProvider(value, false);
				
				// A null value would fail here, because Field is read back right after the
				// assignment.
				Width = Field.PopupWidth;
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
			// The width is saved after the base close, for both cancelled and accepted closes.
			base.CloseUp(Cancel);
			if (Field != null)
                        {
				Field.PopupWidth = Width;
			}
		}

		#endregion // Public Methods
	}	
}
