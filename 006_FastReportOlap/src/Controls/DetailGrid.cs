using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using FastReport.Olap.Types;
using FastReport.Olap.Cube;
using FastReport.Olap.Slice;
using FastReport.Olap.Events;
using FastReport.Olap.Styling;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Controls
{
	/// <summary>
	/// Represents data zone of the <see cref="DetailGrid"/>.
	/// </summary>
	public class DetailDataZone : CubeDataZone
	{
		#region Constructors
  
		/// <summary>
		/// Creates an instance of the <b>DetailsDataZone</b> with specified owner grid.
		/// </summary>
		/// <param name="Grid">Owner grid.</param>
		public DetailDataZone(CustomGrid Grid) : base(Grid)
		{
		}
    
		#endregion // Constructors

		#region Properties
    
		/// <summary>
		/// Gets owner grid.
		/// </summary>
		/// <value>Owner grid.</value>
		public DetailGrid Grid
		{
			get { return (DetailGrid)OwnerGrid; }
		}
    
		#endregion // Properties

		#region Protected Methods

		/// <summary>
		/// Gets value indicating whether current <b>OrderedRecordSet</b> is valid.
		/// </summary>
		/// <value><b>True</b> if valid, <b>false</b> otherwise.</value>
		protected override bool ValidData
		{
			// A slice is required, and the -1 default from the position field means no row or
			// column is chosen; if either coordinate is -1 there is nothing to show.
			get { return Grid.Slice != null && 
				Grid.Position.X != -1 && Grid.Position.Y != -1;}
		}

		/// <summary>
		/// Creates new instance of <see cref="DetailOrderedRecordSet"/> class.
		/// </summary>
		/// <returns><b>OrderedRecordSet</b> object.</returns>
		protected override OrderedRecordSet CreateOrderedRecordSet()
		{
            // The record set is built from the slice and position current at creation time;
            // FullUpdate pushes later changes into it.
            var orderedRecordSet2 = new DetailOrderedRecordSet(Grid.Slice);
			orderedRecordSet2.SetPosition(Grid.Position.X, Grid.Position.Y);
			return orderedRecordSet2;
		}

		internal override void FullUpdate()
		{
			if (ValidData)
			{
                ((DetailOrderedRecordSet)this.orderedRecordSet).Slice = Grid.Slice;
                ((DetailOrderedRecordSet)this.orderedRecordSet).SetPosition(this.Grid.Position.X, this.Grid.Position.Y);
                // Slice and position are assigned first so that Initialize works on the new
                // values, not the previous ones.
                this.orderedRecordSet.Initialize();
				UpdateRowCount();
			}
			else
			{
                ((DetailOrderedRecordSet)this.orderedRecordSet).Slice = null;
				// With no valid data, the record set's slice is cleared, so the row count is taken
				// from an empty set rather than from a stale slice.
				UpdateRowCount();
			}
            // Scrollbars and repaint run on both branches, so clearing the data also resets the
            // view.
            this.UpdateScrolls(true, true);
			base.Invalidate();
		}

		#endregion // Protected methods
	}

	/// <summary>
	/// Represents Details grid.
	/// </summary>
	/// <remarks>
	/// The <b>DetailGrid</b> displays data summarized for a particular row or column.
	/// <para>Use <b>Position</b> property to specify this row/column</para>
	/// </remarks>
	[ToolboxItem(false)]
	public class DetailGrid : CubeGrid
	{
		#region Variables

		Slice.Slice slice;
    
		#endregion // Variables

		#region Constructors

		/// <summary>
		/// Creates new instance of <see cref="DetailGrid"/> class with default settings.
		/// </summary>
		public DetailGrid()
		{
		}

		#endregion // Constructors

		#region Protected Methods

		/// <summary>
		/// Creates new instance of <see cref="DetailDataZone"/> class.
		/// </summary>
		/// <returns>New instance of <b>DetailDataZone</b> class.</returns>
		protected override CubeDataZone CreateDataZone()
		{
			return new DetailDataZone(this);
		}
        
		#endregion // Protected Methods
    
		#region Properties

		/// <summary>
		/// Gets or sets slice for this grid.
		/// </summary>
		public Slice.Slice Slice
		{
			get { return slice; }
			set
			{
				// Reassigning the same slice does nothing. Cube always follows the slice, and a
				// null slice clears it. Unlike Position, this setter does not call FullUpdate.
				if (slice != value)
				{
					slice = value;
					if (slice != null) Cube = slice.Cube;
					else Cube = null;
				}
			}
		}

		/// <summary>
		/// (-1, -1) is the "nothing selected" value that ValidData rejects.
		/// </summary>
		Point position = new Point(-1, -1);
		/// <summary>
		/// Gets or sets the position in the result table.
		/// </summary>
		/// <remarks>
		/// The <b>Position</b> property is used to specify the line or column in the result table.
		/// If this position is down, the data is summarized on the columns, otherwise - on the rows.
		/// </remarks>
		public Point Position
		{
			get { return position; }
			set
			{
				// An unchanged position skips FullUpdate. Any change rebuilds the data zone
				// immediately.
				if (!value.Equals(position))
				{
					position = value;
					FullUpdate();
				}
			}
		}
    
		#endregion // Properties

		#region Public Methods

		/// <summary>
		/// Shows Details dialog for specified slice and position.
		/// </summary>
		/// <param name="slice">Slice.</param>
		/// <param name="position">Position in the result table.</param>
		/// <param name="columns">Filter for viewing certain fields.</param>
		/// <param name="uiStyle">User interface style.</param>
		public static void ShowDetails(Slice.Slice slice, Point position, CubeDataColumns columns, UIStyle uiStyle)
		{
			Form f = new Form();
			f.Text = Res.Get("Strings,sDetailGridCaption");
			f.StartPosition = FormStartPosition.CenterParent;
			f.Width = 500;
			f.MinimumSize = new Size(70, 30);

			DetailGrid grid = new DetailGrid();
			// Slice must be set before Position, because the Position setter runs FullUpdate,
			// which reads Slice.
			grid.Slice = slice;
			grid.Position = position;
			grid.UIStyle = uiStyle;
			// The grid is added before the toolbar. The toolbar, added later, is docked first and
			// takes the top strip, and the grid fills the rest.
			grid.Parent = f;
			grid.Dock = DockStyle.Fill;
			grid.DataZone.Columns = columns;

			// add toolbar
			CubeGridToolbar toolbar = new CubeGridToolbar();
			toolbar.Dock = DockStyle.Top;
			toolbar.Parent = f;
			toolbar.Grid = grid;

			// ShowDialog blocks until the form closes. Disposing the form also disposes the grid
			// and toolbar it contains.
			f.ShowDialog();
			f.Dispose();
		}
		#endregion // Public methods
	}
}
