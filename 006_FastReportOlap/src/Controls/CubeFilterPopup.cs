/*
 * Filter popup for a UniqueValuesFieldFilter. Setting Filter always builds a fresh
 * UniqueValuesFieldFilterDataProvider, then rebuilds the footer and the constraints. The footer
 * offers select all, clear all, inverse, a toggle for the filter's PopupShowAvailable flag, and
 * OK, all wired to inherited handlers. Toggling the flag replaces the provider with a new one
 * built from the same filter.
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
	/// Represents filter popup for <see cref="UniqueValuesFieldFilter"/>.
	/// </summary>
	public class CubeFilterPopup : CustomFilterPopup
	{
		#region Variables

		/// <summary>
		/// Toggle button, kept so its checked status can follow the flag.
		/// </summary>
		Component showAvailableBtn;

		#endregion // Variables

		#region Constructor

		/// <summary>
		/// Creates an instance of the <b>CubeFilterPopup</b> with the specified owner form.
		/// </summary>
		/// <param name="ownerForm">Owner form.</param>
		public CubeFilterPopup(Form ownerForm) : base(ownerForm)
		{
		}

		#endregion // Constructor

		#region Properties

		/// <summary>
		/// Gets or sets the filter edited by this popup.
		/// </summary>
		/// <value>UniqueValuesFieldFilter.</value>
		public UniqueValuesFieldFilter Filter
		{
			// Null until Filter has been set.
			get { return DataProvider != null ? ((UniqueValuesFieldFilterDataProvider)DataProvider).Filter : null; }
			set
			{
				// Each assignment replaces the provider rather than reusing the existing one.
				DataProvider = new UniqueValuesFieldFilterDataProvider(value);
				UpdateButtons();
				UpdateConstraints();
			}
		}

		#endregion // Properties

		#region Events Handlers

		void ShowAvailable_Click(object sender, EventArgs e)
		{
			Filter.PopupShowAvailable = !Filter.PopupShowAvailable;
			UIStyleUtils.SetStatusChecked(showAvailableBtn, Filter.PopupShowAvailable);
			// A new provider is built after the flag changes, so the nodes come from a provider
			// that sees the new value.
			DataProvider = new UniqueValuesFieldFilterDataProvider(Filter);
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
			// Reads Filter, so the provider must already exist; the Filter setter creates it
			// before calling this.
			UIStyleUtils.SetStatusChecked(showAvailableBtn, Filter.PopupShowAvailable);
			AddFooterButton(Res.GetImage("popup", 3), true, Res.Get("Strings,sOkBtn"), new EventHandler(Ok_Click));
		}

		#endregion // Private Methods
	}
}
