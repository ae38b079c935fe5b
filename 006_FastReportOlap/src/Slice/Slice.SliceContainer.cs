using System;
using FastReport.Olap.Utils;
using FastReport.Olap.Types;
using FastReport.Olap.Cube;
using FastReport.Olap.Format;
using System.CodeDom;

namespace FastReport.Olap.Slice
{
	#region Events args

	/// <summary>
	/// Provides data for a pending move of a field to another container.
	/// </summary> 
	public class SliceFieldContainerChangeEventArgs : EventArgs
	{
		AxisField axisField;

		SliceContainerType sliceContainerType;

		/// <summary>
		/// Allows to cancel the changes.
		/// </summary>
		public bool Allow
		{
			get { return allow; }
			set { allow = value; }
		}
		/// <summary>
		/// Starts as true; a handler may set it to false.
		/// </summary>
		bool allow = true;

		/// <summary>
		/// The item which will be transferred.
		/// </summary>
		public AxisField AxisField
		{
			get { return axisField; }
		}

		/// <summary>
		/// The type of the container where the item will be moved.
		/// </summary>
		public SliceContainerType SliceContainerType
		{
			get { return sliceContainerType; }
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="axisField"> Contains the item which will be tranfered.</param>
		/// <param name="sliceContainerType"> Contains the type of the container where item will be moved.</param>
		public SliceFieldContainerChangeEventArgs( AxisField axisField, SliceContainerType sliceContainerType )
		{
			this.axisField = axisField;
			this.sliceContainerType = sliceContainerType;
		}
	}
	
	/// <summary>
	/// Provides data for a completed move of a field to another container.
	/// </summary>
	public class SliceFieldContainerChangedEventArgs : EventArgs
	{
		AxisField axisField;

		SliceContainerType sliceContainerType;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="axisField"> Contains the item which is tranfered.</param>
		/// <param name="sliceContainerType"> Contains the type of the container where item is moved.</param>
		public SliceFieldContainerChangedEventArgs (AxisField axisField, SliceContainerType sliceContainerType )
		{
			this.axisField = axisField;
			this.sliceContainerType = sliceContainerType;
		}
	}
	#endregion

	/// <summary>
	/// Is an abstract container class in which collection of axis or measure fields can be located.
	/// </summary>
	public abstract class SliceContainer
	{
		/// <summary>
		/// The slice that owns the container.
		/// </summary>
		internal Slice slice;
		/// <summary>
		/// The type of the container.
		/// </summary>
		internal SliceContainerType sliceContainerType;

		/// <summary>
		/// Container alignment in its parent.
		/// </summary>
		protected Alignment alignment;

		internal SliceContainer( Slice slice, SliceContainerType sliceContainerType )
		{
			this.slice = slice;
			this.sliceContainerType = sliceContainerType;
		}

		internal SliceAlerts GetRedrawContainerAlert()
		{
			switch( this.sliceContainerType )
			{
				case SliceContainerType.Filters:
					return SliceAlerts.RedrawFiltersContainer;
				case SliceContainerType.XAxis:
					// Axis containers redraw both the container and its fields, while the filter
					// and measures containers raise one alert.
					return SliceAlerts.RedrawXAxisContainer | SliceAlerts.RedrawXAxisFields;
				case SliceContainerType.YAxis:
					return SliceAlerts.RedrawYAxisContainer | SliceAlerts.RedrawYAxisFields;
				case SliceContainerType.Measures:
					return SliceAlerts.RedrawMeasuresContaner;
				default:
					return SliceAlerts.None;
			}
		}
		internal SliceAlerts GetRedrawFieldsAlert()
		{
			switch( this.sliceContainerType )
			{
				case SliceContainerType.Filters:
					return SliceAlerts.RedrawFiltersContainer;
				case SliceContainerType.XAxis:
					return SliceAlerts.RedrawXAxisFields;
				case SliceContainerType.YAxis:
					return SliceAlerts.RedrawYAxisFields;
				case SliceContainerType.Measures:
					// Redrawing measure fields also redraws the axis container that holds the
					// measures item, as well as the measures container.
					return ( ( MeasuresContainer ) this ).ItemsContainer.GetRedrawContainerAlert() | SliceAlerts.RedrawMeasuresContaner;
				default:
					return SliceAlerts.None;
			}
		}
		internal SliceAlerts GetRebuildContainerAlert()
		{
			switch( this.sliceContainerType )
			{
				case SliceContainerType.Filters:
					return SliceAlerts.RebuildFiltersContainer;
				case SliceContainerType.XAxis:
					return SliceAlerts.RebuildXAxisContainer;
				case SliceContainerType.YAxis:
					return SliceAlerts.RebuildYAxisContainer;
				case SliceContainerType.Measures:
					return SliceAlerts.RebuildMeasuresContaner;
				default:
					return SliceAlerts.None;
			}
		}
		internal SliceAlerts GetSortDirectionContainerAlert()
		{
			switch( this.sliceContainerType )
			{
				case SliceContainerType.XAxis:
					return SliceAlerts.XSortDirection;
				case SliceContainerType.YAxis:
					return SliceAlerts.YSortDirection;
 			    default:
					return SliceAlerts.None;
			}
		}
		/// <summary>
		/// Is an identificator of the type of a container.
		/// </summary>
		public SliceContainerType SliceContainerType
		{
			get
			{
				return sliceContainerType;
			}
		}

		/// <summary>
		/// Load container.
		/// </summary> 
		/// <param name="item">Is a within that container is stored.</param>
		/// <param name="version">Is a File version (undocumented).</param>
		public virtual void Load( XmlItem item, int version )
		{
			// When the alignment attribute is missing, the container falls back to left alignment
			// rather than keeping its previous value.
			if( item.PropExists( "alignment" ) )
				alignment = item.GetProp( "alignment" ).XmlToAligmnent();
			else
				alignment = Alignment.Left;
		}

		/// <summary>
		/// Save container.
		/// </summary> 
		/// <param name="item">Is a within that container is stored.</param>
		public virtual void Save( XmlItem item )
		{
			// Containers of any other type keep whatever element name the caller set. Alignment is
			// written in every case.
			switch( this.sliceContainerType )
			{
				case SliceContainerType.Filters:
					item.Name = "page_fields";
					break;
				case SliceContainerType.XAxis:
					item.Name = "xaxis_fields";
					break;
				case SliceContainerType.YAxis:
					item.Name = "yaxis_fields";
					break;
				case SliceContainerType.Measures:
					item.Name = "measure_fields";
					break;
			}

			item.SetProp( "alignment", this.alignment.AlignmentToXml() );
		}

		/// <summary>
		/// Is a slice where container placed.
		/// </summary>
		public Slice Slice
		{
			get
			{ return slice; }
		}

		/// <summary>
		/// Alignment of the container in parent.
		/// </summary>
		public Alignment Alignment
		{
			get
			{
				return alignment;
			}
			set
			{
				if( alignment != value )
				{
					// Changing alignment does nothing when the value is equal. Otherwise the
					// change is bracketed by StartChange and StopChange, and the -1 is passed
					// through as the slice expects.
					slice.StartChange();
					this.alignment = value;
					// For the measures container, the redraw alert comes from the container
					// holding the measures items, not from this container.
					if( this.SliceContainerType == SliceContainerType.Measures )
						slice.StopChange( slice.MeasuresContainer.ItemsContainer.GetRedrawContainerAlert(), -1 );
					else
						slice.StopChange( this.GetRedrawContainerAlert(), -1 );
				}
			}
		}
	}

	/// <summary>
	/// Is a container for the axis or filter fields.
	/// </summary>
	public abstract class FieldsContainer : SliceContainer
	{
		bool bindCaptionWidth;

		/// <summary>
		/// Is a container for the axis or filter fields.
		/// </summary>
		protected ContainerFields fields;

		internal FieldsContainer( Slice slice, SliceContainerType sliceContainerType )
			: base( slice, sliceContainerType )
		{
		}

		/// <summary>
		/// Is a collection with the axis or filter fields.
		/// </summary>
		public ContainerFields Fields
		{
			get { return fields; }
		}

		/// <summary>
		/// Shows that the current container contain measures axis fields.
		/// </summary>
		public bool HasMeasuresField
		{
			get
			{
				// True only for the one container that currently holds the measures axis field.
				return ( this.slice.MeasuresContainer != null && slice.MeasuresContainer.ItemsContainer == this );
			}
		}

		/// <summary>
		/// Determines whether the width of a first level field caption in table will correspond to 
		/// maximum string length in a group from next level.
		/// </summary>
		public bool BindCaptionWidth
		{
			get { return bindCaptionWidth; }
			set 
			{ 
				bindCaptionWidth = value;
				// The setting is pushed to every field currently in the container. Fields added
				// afterwards do not receive it from here.
				for ( int i = 0; i < fields.Count; i++ )
					fields.GetFieldByIndex( i ).BindCaptionWidth = bindCaptionWidth;
			}
		}

	}
}
