using System.Windows.Forms;
using FastReport.Olap.Slice;

namespace FastReport.Olap.Controls
{
	/// <summary>
	/// Represents popup which shows the fields of a slice.
	/// </summary>
	public class SliceFieldsPopup : CustomNodePopup
	{
		#region Constructor

		/// <summary>
		/// Creates an instance of the <b>SliceFieldsPopup</b> with the specified owner form.
		/// </summary>
		/// <param name="ownerForm">Owner form.</param>
		public SliceFieldsPopup(Form ownerForm) : base(ownerForm)
		{
		}

		#endregion // Constructor

		#region Properties

		/// <summary>
		/// Gets or sets the data provider of this popup.
		/// </summary>
		public new SliceFieldsDataProvider DataProvider
		{
			// Typed view of the base provider. The cast requires a SliceFieldsDataProvider.
			get { return (SliceFieldsDataProvider)base.DataProvider; }
			set { base.DataProvider = value; }
		}

		/// <summary>
		/// Gets or sets the slice whose fields are shown.
		/// </summary>
		public Slice.Slice Slice
		{
			// Reads through DataProvider, so Slice must have been assigned first.
			get { return DataProvider.slice; }
			// Every assignment creates a new provider. No footer buttons are built here.
			set { DataProvider = new SliceFieldsDataProvider(value); }
		}

		#endregion // Properties
	}
}
