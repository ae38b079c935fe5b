using System;
using System.Collections.Generic;
using FastReport.Olap.Cube;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using FastReport.Olap.Format;

using CheckState = FastReport.Olap.Types.CheckState;

namespace FastReport.Olap.Slice
{
	/// <summary>
	/// Represents slice field. This is wrapper of <see cref="FastReport.Olap.Cube.CubeField"/>
	/// </summary>
	public class SliceField
	{
		SliceFields sliceFields;
		CubeField cubeField;
		List<SliceField> children = new List<SliceField>();
		SliceField parent;

		public SliceField( SliceFields sliceFields, CubeField cubeField )
		{
			this.sliceFields = sliceFields;
			this.cubeField = cubeField;
			// Starts from the slice default. Load overwrites it with the saved value.
			this.popupWidth = this.Slice.DefaultPopupWidth;

			if ( cubeField.Parent != null )
			{
				// Links to the parent only if the parent was already added. Fields added later
				// link back through the children loop below, so either add order yields the same
				// tree.
				parent = sliceFields.GetFieldByCubeField( cubeField.Parent );
				if ( parent != null )
					parent.children.Add( this );
			}
			if ( cubeField.Children.Count > 0 )
			{
				SliceField sliceField;
				for ( int i = 0; i < cubeField.Children.Count; i++ )
				{
					sliceField = sliceFields.GetFieldByCubeField( cubeField.Children[i] );
					if ( sliceField != null )
					{
						// Adopts children that were added before this field, so the hierarchy does
						// not depend on add order.
						sliceField.parent = this;
						children.Add( sliceField );
					}
				}
			}

			//activate unique values filter for field
			uniqueValuesFieldFilter = this.sliceFields.slice.FilterManager.UniqueValuesFilter.GetUniqueValuesFieldFilter( cubeField.index );
		}

		#region String key serialization

		/// <summary>
		/// Load container.
		/// </summary> 
		/// <param name="item">Is a within that container is stored.</param>
		/// <param name="version">Is a File version (undocumented).</param>
		public void Load( XmlItem item, int version )
		{
			if( item.Name != "field" )
				return;
			// Goes through the Caption property, so the loaded caption is written onto the
			// underlying cube field.
			Caption = item.GetProp( "caption" );
			// Missing size attributes load as whatever GetIntProp returns for them, and 0 means
			// the slice default, as the setters show.
			this.width = item.GetIntProp( "Width" );
			this.height = item.GetIntProp( "Height" );
			this.popupWidth = item.GetIntProp( "PopupWidth" );
			this.popupShowAvailable = item.GetBoolProp( "PopupShowAvailable" );
			// Both collapse flags are read only when Collapsed is present, so items without it
			// keep the current state. The fields are set directly, so nothing is redrawn and no
			// container lookup runs.
			if( item.PropExists( "Collapsed" ) )
			{
				this.collapsed = item.GetBoolProp( "Collapsed" );
				this.collapsedSubGroup = item.GetBoolProp( "CollapsedSubGroup" );
			}
		}

		/// <summary>
		/// Save container.
		/// </summary> 
		/// <param name="item">Is a within that container is stored.</param>
		public void Save( XmlItem item )
		{
			item.Name = "field";
			item.SetProp( "name", Name );
			item.SetProp( "caption", Caption );
			item.SetIntProp( "Width", Width );
			item.SetIntProp( "Height", Height );
			item.SetIntProp( "PopupWidth", PopupWidth );
			item.SetBoolProp( "PopupShowAvailable", PopupShowAvailable );
			item.SetBoolProp( "Collapsed", Collapsed );
			item.SetBoolProp( "CollapsedSubGroup", CollapsedSubGroup );
		}

		#endregion

		#region SliceField properties

		#region Main

		/// <summary>
		/// Is a slice instance
		/// </summary>
		public Slice Slice
		{
			get
			{
				return sliceFields.slice;
			}
		}

		/// <summary>
		/// Caption of field
		/// </summary>
		public string Caption
		{
			get
			{
				return cubeField.Caption;
			}
			set
			{
				cubeField.Caption = value;
			}
		}

		/// <summary>
		/// Display format
		/// </summary>
		public FastReport.Olap.Format.FormatBase DisplayFormat
		{
			get
			{
				return cubeField.DisplayFormat;
			}
			set
			{
				cubeField.DisplayFormat = value;
			}
		}

		internal bool HasDisplayFormat
		{
			get
			{
				// Always false, whatever DisplayFormat holds.
				return false;
			}
		}
		#endregion

		#region CubeField interface
		
		/// <summary>
		/// Is a field name
		/// </summary>
		public string Name
		{
			get
			{
				return cubeField.Name;
			}
		}

		/// <summary>
		/// The cube field wrapped by this slice field.
		/// </summary>
		public CubeField CubeField
		{
			get
			{
				return cubeField;
			}
		}

		/// <summary>
		/// Return index of cube field.
		/// </summary>
		public int Index
		{
			get
			{
				return cubeField.Index;
			}
		}

		/// <summary>
		/// Additional hierarchy feature.
		/// </summary>
		public SliceField Parent
		{
			get
			{
				return parent;
			}
		}

		/// <summary>
		/// Additional hierarchy feature.
		/// </summary>
		public List<SliceField> Children
		{
			get
			{
				return children;
			}
		}
		#endregion

		#region Unique value

		UniqueValuesFieldFilter uniqueValuesFieldFilter;

		/// <summary>
		/// Unique values field filter attached to this slice field - see <see cref="UniqueValuesFieldFilter"/>
		/// </summary>
		UniqueValuesFieldFilter UniqueValuesFieldFilter
		{
			get
			{
				return uniqueValuesFieldFilter;
			}
		}

		/// <summary>
		/// Set all unique values of this field as denied
		/// </summary>
		public void SetAllDenied()
		{
			uniqueValuesFieldFilter.SetAllDenied();
		}

		/// <summary>
		/// Set all unique values of this field as allowed
		/// </summary>
		public void SetAllAllowed()
		{
			uniqueValuesFieldFilter.SetAllAllowed();
		}

		/// <summary>
		/// Set allowed as denyed and vice versa for all unique values fo this field
		/// </summary>
		public void InverseFilter()
		{
			uniqueValuesFieldFilter.InverseFilter();
		}

		public void SetRangeFilter( Ranges ranges )
		{
			uniqueValuesFieldFilter.SetRangeFilter( ranges );
		}

		/// <summary>
		/// Called when initializing filter before update filter.
		/// </summary>
		public void BeginUpdateField()
		{
			uniqueValuesFieldFilter.BeginUpdateField();
		}

		/// <summary>
		/// Called when filtering with unique values, after update filter.
		/// </summary>
		public void EndUpdateField()
		{
			uniqueValuesFieldFilter.EndUpdateField();
		}

		public void RollBackField()
		{
			uniqueValuesFieldFilter.RollBackField();
		}

		/// <summary>
		/// check if appropriate unique values are filtered in field
		/// </summary>
		/// <param name="valueId">index of unique value</param>
		/// <returns>true if allowed</returns>
		public bool GetAllowedUniqueValue( int valueId )
		{
			return uniqueValuesFieldFilter.GetAllowedUniqueValue( valueId );
		}

		/// <summary>
		/// Apply or not apply appropriate unique values to filter
		/// </summary>
		/// <param name="valueId">index of unique value</param>
		/// <param name="value">true if allowed</param>
		public void SetAllowedUniqueValue( int valueId, bool value )
		{
			uniqueValuesFieldFilter.SetAllowedUniqueValue( valueId, value );
		}

		/// <summary>
		/// the quantity of the unique values that are in process of filtration are declared
		/// </summary>
		public int DeniedUniqueValuesCount
		{
			get
			{
				return uniqueValuesFieldFilter.GetDeniedValuesCount();
			}
		}

		/// <summary>
		/// check if appropriate unique values is available
		/// </summary>
		/// <param name="valueId">index of unique value</param>
		/// <returns>true if available</returns>
		public bool GetAvailableUniqueValue( int valueId )
		{
			return uniqueValuesFieldFilter.GetAvailableUniqueValue( valueId );
		}

		/// <summary>
		/// quantity of available unique values
		/// </summary>
		public int AvailableUniqueValuesCount
		{
			get
			{
				return uniqueValuesFieldFilter.GetAvailableUniqueValuesCount();
			}
		}

		/// <summary>
		/// Gets state of group of unique values in popup of slice
		/// </summary>
		/// <param name="groupId">index of group in groups manager</param>
		/// <returns>state of group <see cref="FastReport.Olap.Types.CheckState"/> </returns>
		public CheckState GetUniqueValuesFilterStateOfGroup( int groupId )
		{
			return uniqueValuesFieldFilter.GetStateOfGroup( groupId );
		}

		/// <summary>
		/// Sets state of group of unique values in popup of slice
		/// </summary>
		/// <param name="groupId">index of group in groups manager</param>
		/// <param name="checkState">state of group, see <see cref="FastReport.Olap.Types.CheckState"/></param>
		public void SetUniqueValuesFilterStateOfGroup( int groupId, CheckState checkState )
		{
			uniqueValuesFieldFilter.SetStateOfGroup( groupId, checkState );
		}

		/// <summary>
		/// State that unique values filtered by group with groupId(groupId)
		/// </summary>
		/// <param name="groupId">index of group in groups manager</param>
		public void SetUniqueValuesGroupSingleIndex( int groupId )
		{
			uniqueValuesFieldFilter.GroupSingleIndex = groupId;
		}

		public UniqueValuesFilterType UVFilterType
		{
			get
			{
				return uniqueValuesFieldFilter.UniqueValuesFilterType;
			}
			set
			{
				uniqueValuesFieldFilter.UniqueValuesFilterType = value;
			}
		}

		/// <summary>
		/// index of value that filtered exaclty
		/// </summary>
		public int UniqueValueSingleIndex
		{
			get
			{
				return uniqueValuesFieldFilter.SingleIndex;
			}
			set
			{
				uniqueValuesFieldFilter.SingleIndex = value;
			}
		}

		/// <summary>
		/// determines if Unique value filter is active during filtering
		/// </summary>
		public bool UniqueValueFilterActive
		{
			get
			{
				// Reads the slice-wide filter state, not a per-field setting, so it is the same
				// for every field.
				return this.sliceFields.slice.FilterManager.UniqueValuesFilter.Active;
			}
		}



		bool popupShowAvailable;

		int popupWidth;


		/// <summary>
		/// Show the available list values or all values in popup
		/// </summary>
		public bool PopupShowAvailable
		{
			get
			{
				return popupShowAvailable;
			}
			set
			{
				popupShowAvailable = value;
			}
		}

		/// <summary>
		/// Width of popup menu of this field in axis.
		/// </summary>
		public int PopupWidth
		{
			get
			{
				return popupWidth;
			}
			set
			{
				popupWidth = value;
			}
		}

		#endregion

		#region Groups
		/// <summary>
		/// <see cref="FastReport.Olap.Cube.GroupsManager"/>
		/// </summary>
		public GroupsManager GroupsManager
		{
			get
			{
				return cubeField.GroupsManager;
			}
		}

		/// <summary>
		/// makes the state to determine whether exists grouping of module 'others'
		/// </summary>
		public bool ExistsOtherGroup
		{
			get
			{
				return cubeField.GroupsManager.ExistsOtherGroup;
			}
		}

		/// <summary>
		/// determines if field has grouped uique values
		/// </summary>
		public bool HasGroups
		{
			get
			{
				return cubeField.HasGroups;
			}
		}

		/// <summary>
		/// the quantity of the defined groups
		/// </summary>
		public int GroupsCount
		{
			get
			{
				return cubeField.GroupsCount;
			}
		}

		/// <summary>
		/// gets a name of group by its Id
		/// </summary>
		/// <param name="groupId">group Id</param>
		public string GetGroupName( int groupId )
		{
			return cubeField.GetGroupName( groupId );
		}

		/// <summary>
		/// gets a name of group by order of this group
		/// </summary>
		/// <param name="index">index of group</param>
		public string GetGroupNameByOrder( int index )
		{
			return cubeField.GetGroupNameByOrder( index );
		}

		/// <summary>
		/// sets a name of the group
		/// </summary>
		/// <param name="groupId">group Id</param>
		/// <param name="groupName">new group name</param>
		public void SetGroupName( int groupId, string groupName )
		{
			cubeField.SetGroupName( groupId, groupName );
		}

		/// <summary>
		/// sets a name of the group
		/// </summary>
		/// <param name="index"> index of group</param>
		/// <param name="groupName">new group name</param>
		public void SetGroupNameByOrder( int index, string groupName )
		{
			cubeField.SetGroupNameByOrder( index, groupName );
		}

		/// <summary>
		/// get group Id by group order
		/// </summary>
		/// <param name="index">the order of group</param>
		/// <returns>group ID</returns>
		public int GetGroupIdByOrder( int index )
		{
			return cubeField.GetGroupIdByOrder( index );
		}

		/// <summary>
		/// gets a quantity of unique values into the group
		/// </summary>
		/// <param name="groupId">Id of group</param>
		public int GetCountValuesInGroup( int groupId )
		{
			return cubeField.GetCountValuesInGroup( groupId );
		}

		/// <summary>
		/// gets Id of unique value in group by its group Id and index in the group
		/// </summary>
		/// <param name="groupId">Id of group</param>
		/// <param name="index">index of unique value in group</param>
		/// <returns>unique value Id</returns>
		public int GetUniqueValueIdInGroupByOrder( int groupId, int index )
		{
			return cubeField.GetUniqueValueIdInGroupByOrder( groupId, index );
		}

		/// <summary>
		/// gets a quantity of unique values that are not in any group
		/// </summary>
		public int GetUnGroupedUniqueValuesCount()
		{
			return cubeField.GetUnGroupedUniqueValuesCount();
		}

		/// <summary>
		/// gets Id of unique value that is not in any group by its index
		/// </summary>
		/// <param name="index">index of unique value in group</param>
		/// <returns>unique value Id</returns>
		public int GetUnGroupedUniqueValueIdByOrder( int index )
		{
			return cubeField.GetUnGroupedUniqueValueIdByOrder( index );
		}

		/// <param name="groupId">groupId</param>
		/// <param name="indexInGroup">index in group</param>
		/// <returns>caption of grouped unique value</returns>
		public string GetGroupedUniqueValueCaption( int groupId, int indexInGroup )
		{
			return cubeField.Values.GetStringByValueId( GetUniqueValueIdInGroupByOrder( groupId, indexInGroup ) );
		}

		public string GetUnGroupedUniqueValueCaption( int indexInUnGroup )
		{
			return cubeField.Values.GetStringByValueId( GetUnGroupedUniqueValueIdByOrder( indexInUnGroup ) );
		}

		public int GetUniqueValuesCount()
		{
			return cubeField.Values.Count();
		}

		public Variant GetUniqueValue( int ValueId )
		{
			return cubeField.Values.GetVariantByValueId( ValueId );
		}

		public string GetUniqueValueCaption( int ValueId )
		{
			return cubeField.Values.GetStringByValueId( ValueId );
		}
		

		public int GetUniqueValueIdAndVariantFromRecord( int recordIndex, out Variant value )
		{
			return sliceFields.slice.Cube.GetSourceValueIdAndVariant( recordIndex, cubeField, out value );
		}

		public Variant GetUniqueValueFromRecord( int recordIndex )
		{
			return sliceFields.slice.Cube.GetSourceValue( recordIndex, cubeField);
		}

		public int GetUniqueValueIdFromRecord( int recordIndex )
		{
			return sliceFields.slice.Cube.GetSourceValueId( recordIndex, cubeField );
		}

		public Tree BuildUniqueValuesTree( bool showAvailable )
		{
			Tree tree = new Tree();
			Node newNode;
			// When groups exist, showAvailable is ignored and every grouped and ungrouped value is
			// listed.
			if ( this.HasGroups )
			{
				//добавление групп в дерево
				for ( int i = 0; i < this.GroupsCount; i++ )
				{
					newNode = tree.AddChild( null );
					newNode.Data = this.GetGroupIdByOrder( i );
					// Tag values mark the node kind: 256 is a plain unique value, 512 a group, 768
					// a value inside a group, 1024 an ungrouped value. Readers of the tree depend
					// on these exact numbers.
					newNode.Tag = 512; //number of id for group node
					//support nodes that belong to groups
					for ( int j = 0; j < this.GetCountValuesInGroup( (int)newNode.Data ); j++ )
					{
						Node newNode2 = tree.AddChild( newNode );
						// Data holds the position within the group, not a value id. It is resolved
						// through GetUniqueValueIdInGroupByOrder with the parent's group id.
						newNode2.Data = j;
						newNode2.Tag = 768; //number of id for grouped node
					}
				}

				//добавление значений, не входящих ни в одну группу в дерево
				for ( int i = 0; i < this.GetUnGroupedUniqueValuesCount(); i++ )
				{
					newNode = tree.AddChild( null );
					// Data holds the position among ungrouped values, resolved through
					// GetUnGroupedUniqueValueIdByOrder.
					newNode.Data = i;
					newNode.Tag = 1024; //number of id for ungrouped node
				}
			}
			else
			{
				//добавляем простый список элементов в дерево. 
				int valueId;

				for ( int i = 0; i < this.GetUniqueValuesCount(); i++ )
				{
					valueId = cubeField.Values.GetValueIdFromOrder( i );
					if ( !showAvailable || this.GetAvailableUniqueValue( valueId ) )
					{
						newNode = tree.AddChild( null );
						// Here Data holds the value id itself, taken in the value order of the
						// cube field.
						newNode.Data = valueId;
						newNode.Tag = 256; // number of id for unique value
					}
				}
			}
			return tree;
		}

		#endregion

		#endregion

		#region Sizing

		int width;

		int height;

		int widthSubGroup;

		int heightSubGroup;

		/// <summary>
		/// The width of a column with a field in axis.
		/// </summary>
		public int Width
		{
			get { return width; }
			set
			{
				// A value equal to the slice default is stored as 0, so 0 always means use the
				// default. For example, with a default of 80, setting 80 stores 0 and saves Width
				// as 0.
				if( value == this.Slice.DefaultColumnWidth )
					value = 0;
				if( width != value )
				{
					// StartChange and StopChange bracket the assignment so the slice raises one
					// alert for the change. Equal values skip both calls.
					this.Slice.StartChange();
					width = value;
					// A change in column width is signalled as a Y-axis width change. Heights
					// below signal an X-axis height change.
					this.Slice.StopChange( SliceAlerts.YWidth );
				}
			}
		}

		/// <summary>
		/// The height of a row with a field in axis.
		/// </summary>
		public int Height
		{
			get { return height; }
			set
			{
				if( value == this.Slice.DefaultRowHeight )
					value = 0;
				if( height != value )
				{
					this.Slice.StartChange();
					height = value;
					this.Slice.StopChange( SliceAlerts.XHeight );
				}
			}
		}

		/// <summary>
		/// The width of a column with a field under this field in axis.
		/// </summary>
		public int WidthSubGroup
		{
			get { return widthSubGroup; }
			set
			{
				if( value == this.Slice.DefaultColumnWidth )
					value = 0;
				if( widthSubGroup != value )
				{
					this.Slice.StartChange();
					this.widthSubGroup = value;
					this.Slice.StopChange( SliceAlerts.YWidth );
				}
			}
		}

		/// <summary>
		/// The height of a row with a field under this field in axis.
		/// </summary> 
		public int HeightSubGroup
		{
			get { return heightSubGroup; }
			set
			{
				if( value == this.Slice.DefaultRowHeight )
					value = 0;
				if( heightSubGroup != value )
				{
					this.Slice.StartChange();
					this.heightSubGroup = value;
					this.Slice.StopChange( SliceAlerts.XHeight );
				}
			}
		}

		#endregion

		#region Collapse

		bool collapsed;

		bool collapsedSubGroup;

		/// <summary>
		/// Show or hide the values of this field in axis. 
		/// </summary>
		public bool Collapsed
		{
			get
			{ return collapsed; }
			set
			{
				if( collapsed != value )
				{
					this.Slice.StartChange();
					collapsed = value;
					// The axis that holds the field is told to rebuild its groups.
					SliceContainerType sliceContainerType = SliceContainerType.None;
					this.Slice.FindSliceFieldInContainers( this, out sliceContainerType );
					this.Slice.StopChange( sliceContainerType == SliceContainerType.XAxis ? SliceAlerts.ExpandXGroup :
						sliceContainerType == SliceContainerType.YAxis ? SliceAlerts.ExpandYGroup : SliceAlerts.None );
				}
			}
		}

		/// <summary>
		/// Show or hide the values of a field under current field.
		/// </summary>
		public bool CollapsedSubGroup
		{
			get
			{ return collapsedSubGroup; }
			set
			{
				if( collapsedSubGroup != value )
				{
					this.Slice.StartChange();
					collapsedSubGroup = value;
					SliceContainerType sliceContainerType = SliceContainerType.None;
					this.Slice.FindSliceFieldInContainers( this, out sliceContainerType );
					this.Slice.StopChange( sliceContainerType == SliceContainerType.XAxis ? SliceAlerts.ExpandXGroup :
						sliceContainerType == SliceContainerType.YAxis ? SliceAlerts.ExpandYGroup : SliceAlerts.None );
				}
			}
		}

		#endregion

		#region DateTime grouping

		/// <summary>
		/// Type of data in field
		/// </summary>
		public DataType DataType
		{
			get
			{
				return cubeField.DataType;
			}
		}

		/// <summary>
		/// Get the flag: possible or not to break down field to the DateTime hierarchy
		/// </summary>
		public bool CanUseDateTimeSplit
		{
			get
			{
				return cubeField.CanUseDateTimeSplit;
			}
		}
		/// <summary>
		/// Get the count of DateTimeSplits with <see cref="CubeField.AddDateTimeSplit"/> property
		/// </summary>
		public int DateTimeSplitsCount
		{
			get
			{
				return cubeField.DateTimeSplitsCount;
			}
		}
		/// <summary>
		/// Get the flag: Does field already have <see cref="FastReport.Olap.Types.DateTimePart"/> DateTime part of hierarchy
		/// </summary>
		public bool HaveDateTimeSplit( DateTimePart dateTimePart )
		{
			return cubeField.HaveDateTimeSplit( dateTimePart );
		}
		/// <summary>
		/// Get the flag: Is Possible to create <see cref="FastReport.Olap.Types.DateTimePart"/> DateTime part of hierarchy
		/// </summary>
		public bool CanCreateDateTimeSplit( DateTimePart dateTimePart )
		{
			return cubeField.CanCreateDateTimeSplit( dateTimePart );
		}
		/// <summary>
		/// Add <see cref="FastReport.Olap.Types.DateTimePart"/> DateTime part of hierarchy to the field
		/// </summary>
		public bool AddDateTimeSplit( DateTimePart dateTimePart )
		{
			return cubeField.AddDateTimeSplit( dateTimePart );
		}
		/// <summary>
		/// Remove <see cref="FastReport.Olap.Types.DateTimePart"/> DateTime part of hierarchy from the field.
		/// </summary>
		public bool RemoveDateTimeSplit( DateTimePart dateTimePart )
		{
			return cubeField.RemoveDateTimeSplit( dateTimePart );
		}

		#endregion

		/// <summary>
		/// Return current value.
		/// </summary>
		public Variant CurrentValue
		{
			get
			{
				// A row of -1 means no current source record, and the property then yields a null
				// string variant.
				if( sliceFields.row != -1 )
					return sliceFields.slice.Cube.GetSourceValue( sliceFields.row, cubeField );
				else
					return ( string )null;
			}
		}
	}
}
