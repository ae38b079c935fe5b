using System;
using System.Collections.Generic;
using FastReport.Olap.Types;
using FastReport.Olap.Cube;
using FastReport.Olap.Format;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Slice
{
	/// <summary>
	/// Represents slice fields
	/// </summary>
	public class SliceFields : System.Collections.IEnumerable
	{
		#region Velocity indexers
		
		class CompareByIndex : IComparer<int>
		{
			protected SliceFields sliceFields;

			public CompareByIndex( SliceFields sliceFields )
			{
				this.sliceFields = sliceFields;
			}

			#region IComparer<int> Members

			public int Compare( int x, int y )
			{
				if( x > y )
					return 1;
				if( x < y )
					return -1;

				return 0;
			}

			#endregion
		}

		class CompareByName : IComparer<int>
		{
			private SliceFields sliceFields;

			public CompareByName( SliceFields sliceFields )
			{
				this.sliceFields = sliceFields;
			}

			#region IComparer<int> Members

			public int Compare( int x, int y )
			{
				// String.Compare uses culture-sensitive comparison, so the field order by name can
				// vary with the current culture.
				return String.Compare( sliceFields.fields[x].Name, sliceFields.fields[y].Name );
			}

			#endregion
		}

		class CompareByCaption : IComparer<int>
		{
			private SliceFields sliceFields;

			public CompareByCaption( SliceFields sliceFields )
			{
				this.sliceFields = sliceFields;
			}

			#region IComparer<int> Members

			public int Compare( int x, int y )
			{
				return String.Compare( sliceFields.fields[x].Caption, sliceFields.fields[y].Caption );
			}

			#endregion
		}

		#endregion
		
		IComparer<int> fieldsComparer;

		FieldComparerType comparerType;

		/// <summary>
		/// Type of the fields comarer
		/// </summary>
		public FieldComparerType ComparerType
		{
			get
			{
				return comparerType;
			}
			set
			{
				if ( comparerType != value )
				{
					comparerType = value;
					switch ( comparerType )
					{
						case FieldComparerType.ByIndex:
							fieldsComparer = new CompareByIndex( this );
							break;
						case FieldComparerType.ByName:
							fieldsComparer = new CompareByName( this );
							break;
						case FieldComparerType.ByCaption:
							fieldsComparer = new CompareByCaption( this );
							break;
						default:
							break;
					}
					// The ordered view must be rebuilt at once, or GetFieldByOrder keeps returning
					// positions sorted by the old comparer.
					Reindex();
				}
			}
		}

		internal Slice slice;
		/// <summary>
		/// Indexes of <see cref="SliceField"/>
		/// </summary>
		int[] indexes;

		/// <summary>
		/// Fields of the collection
		/// </summary>
		SliceField[] fields;

		/// <summary>
		/// Count of fields
		/// </summary>
		int count;

		/// <summary>
		/// Index of the current source record, or -1
		/// </summary>
		internal int row;

		private void insertIntoIndexes( int index )
		{
			// The search covers only the first count - 1 slots because the new index already
			// occupies the last slot. Searching it would compare the new field against itself. The
			// insertion point keeps indexes sorted by the current comparer.
			int bineryIndex = Array.BinarySearch<int>( indexes, 0, count - 1, index, fieldsComparer );
			if ( bineryIndex < 0 )
				bineryIndex = ~bineryIndex;
			// Shifts the tail right by one to open the slot. The last element shifted out is the
			// new index, which is written back at the insertion point.
			Array.Copy( indexes, bineryIndex, indexes, bineryIndex + 1, count - 1 - bineryIndex );
			indexes[bineryIndex] = index;
		}

		internal int Add( SliceField sliceField )
		{
			// Both arrays grow by exactly one on each add, so adding n fields costs n
			// reallocations. fields keeps insertion order, while indexes holds the sorted view.
			Array.Resize<SliceField>( ref fields, count + 1 );
			Array.Resize<int>( ref indexes, count + 1 );
			fields[count] = sliceField;
			count++;
			// Must run after count is incremented, since insertIntoIndexes treats count - 1 as the
			// newly added position.
			insertIntoIndexes( count - 1 );
			return count - 1;
		}

		internal void Clear()
		{
			count = 0;
			indexes = new int[0];
			fields = new SliceField[0];
		}

		private void FillTreeNode( Tree tree, Node parentNode )
		{
			Node newNode;
			foreach( SliceField sliceField in ( ( SliceField ) parentNode.Data ).Children )
			{
				newNode = tree.AddChild( parentNode );
				newNode.Data = sliceField;
				if( sliceField.Children.Count > 0 )
					FillTreeNode( tree, newNode );
			}
		}

		internal void Delete( SliceField sliceField )
		{
			if( sliceField.Parent != null )
				sliceField.Parent.Children.Remove( sliceField );
			for ( int i = 0; i < count; i++ )
			{
				// Compares references, so a different instance with the same name is not removed.
				// If the field is absent, nothing but the parent link is changed.
				if( (object)sliceField == (object)fields[i] )
				{
					count--;
					// After the decrement, count - i is the number of fields past the removed one.
					// For example, removing index 1 of 4 copies 2 fields down.
					Array.Copy( fields, i + 1, fields, i, count - i );
					Array.Resize<SliceField>( ref fields, count );
					Array.Resize<int>( ref indexes, count );
					// A full rebuild is needed because every position after the removed field
					// shifts by one, and all stored indexes past it become stale.
					Reindex();
					return;
				}
			}
		}

		internal void Reindex()
		{
			// Resets indexes to the identity permutation before sorting. Sorting a partially stale
			// array would keep wrong positions.
			for ( int i = 0; i < count; i++ )
				indexes[i] = i;
			// If the comparer type matched no case, fieldsComparer is null. Array.Sort then falls
			// back to the default int comparison, which equals index order.
			Array.Sort<int>( indexes, fieldsComparer );
		}

		/// <summary>
		/// Initialize instance of <see cref="FastReport.Olap.Slice.SliceFields"/> class
		/// </summary>
		/// <param name="slice"> Is a parent object - <see cref="FastReport.Olap.Slice.Slice"/></param>
		public SliceFields( Slice slice )
		{
			this.slice = slice;
			count = 0;
			indexes = new int[0];
			fields = new SliceField[0];

			// Takes the initial order from the slice. The setter is bypassed here because the
			// indexes are still empty and need no reindex.
			this.comparerType = slice.fieldsOrder;
			switch ( comparerType )
			{
				case FieldComparerType.ByIndex:
					fieldsComparer = new CompareByIndex( this );
					break;
				case FieldComparerType.ByName:
					fieldsComparer = new CompareByName( this );
					break;
				case FieldComparerType.ByCaption:
					fieldsComparer = new CompareByCaption( this );
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Load container.
		/// </summary> 
		/// <param name="item">Is a within that container is stored.</param>
		/// <param name="version">Is a File version (undocumented).</param>
		public void Load( XmlItem item, int version )
		{
			// Any other element is ignored silently, leaving all fields unchanged.
			if ( item.Name != "fields" )
				return;
			SliceField sliceField;
			foreach( XmlItem fieldItem in item.Items )
			{
				// Saved fields are matched by name to fields already present. Entries with no
				// matching field are skipped, and fields missing from the XML keep their current
				// values.
				sliceField = GetFieldByName( fieldItem.GetProp( "name" ) );
				if( sliceField != null )
					sliceField.Load( fieldItem, version );
			}
		}

		/// <summary>
		/// Save container.
		/// </summary> 
		/// <param name="item">Is a within that container is stored.</param>
		public void Save( XmlItem item )
		{
			item.Name = "fields";
			// Saves in insertion order rather than sorted order. Loading matches by name, so the
			// order does not matter.
			for( int i = 0; i < Count; i++ )
				this.fields[i].Save( item.Add() );
		}

		/// <summary>
		/// Return current count of <see cref="FastReport.Olap.Slice.SliceField"/> in collection.
		/// </summary>
		public int Count
		{
			get
			{
				return count;
			}
		}

		/// <summary>
		/// Provides index-based access to a <see cref="FastReport.Olap.Slice.SliceField"/> in collection.
		/// </summary>
		/// <param name="index">Index of <see cref="FastReport.Olap.Slice.SliceField"/> to access</param>
		/// <returns><see cref="FastReport.Olap.Slice.SliceField"/></returns>
		public SliceField GetFieldByIndex( int index )
		{
			if( index < 0 || index >= count )
				return null;
			return fields[index];
		}

		/// <summary>
		/// Provides index-based access to a <see cref="FastReport.Olap.Slice.SliceField"/> in ordered collection.
		/// </summary>
		/// <param name="index">Index of <see cref="FastReport.Olap.Slice.SliceField"/> to access</param>
		/// <returns><see cref="FastReport.Olap.Slice.SliceField"/></returns>
		public SliceField GetFieldByOrder( int index )
		{
			if( index < 0 || index >= count )
				return null;
			// The index is a position in the sorted view, mapped through indexes to the stored
			// field. Out-of-range input returns null rather than throwing.
			return fields[indexes[index]];
		}

		/// <summary>
		/// Provides name-based access to a <see cref="FastReport.Olap.Slice.SliceField"/> in collection
		/// </summary>
		/// <param name="name">Name of <see cref="FastReport.Olap.Slice.SliceField"/> to access</param>
		/// <returns><see cref="FastReport.Olap.Slice.SliceField"/> or <c>null</c></returns>
		public SliceField GetFieldByName( string name )
		{
			for( int i = 0; i < count; i++ )
			{
				if( fields[i].Name == name )
					return fields[i];
			}
			return null;
		}

		/// <summary>
		/// Provides <see cref="FastReport.Olap.Cube.CubeField"/>-based access
		/// to a <see cref="FastReport.Olap.Slice.SliceField"/> in collection
		/// </summary>
		/// <param name="cubeField"><see cref="FastReport.Olap.Cube.CubeField"/> to access</param>
		/// <returns><see cref="FastReport.Olap.Slice.SliceField"/> or <c>null</c></returns>
		public SliceField GetFieldByCubeField( CubeField cubeField )
		{
			for ( int i = 0; i < count; i++ )
			{
				if ( (object)fields[i].CubeField == (object)cubeField )
					return fields[i];
			}
			return null;
		}

		/// <summary>
		/// Call when initialize slice fields
		/// </summary>
		/// <param name="field"> Instance of <see cref="FastReport.Olap.Cube.CubeField" /></param>
		/// <returns>Index of added field</returns>
		public int AddCubeField( CubeField field )
		{
			return Add( new SliceField( this, field ) );
		}

		/// <summary>
		/// Build tree with uper-level fields
		/// </summary>
		/// <returns> Instance of <see cref="FastReport.Olap.Types.Tree" /></returns>
		public Tree BuildTree()
		{
			Tree tree = new Tree();
			Node newNode;
			// Only roots are added at the top level, and their descendants are attached
			// recursively. A field whose parent was not found stays a root.
			foreach( SliceField sliceField in fields )
			{
				if( sliceField.Parent == null )
				{
					newNode = tree.AddChild( null );
					newNode.Data = sliceField;
					if( sliceField.Children.Count > 0 )
						FillTreeNode( tree, newNode );
				}
			}
			return tree;
		}

		#region IEnumerable Members

		public System.Collections.IEnumerator GetEnumerator()
		{
			// Enumerates the backing array in insertion order. It reflects count only because Add,
			// Delete and Clear resize the array to match it.
			return fields.GetEnumerator();
		}

		#endregion
	}
}
