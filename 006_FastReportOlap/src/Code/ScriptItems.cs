/*
 * Wraps slice fields so scripts can read values at the current cell. Every item shares one
 * ScriptItems owner, which holds the slice and the current position: x/y levels and indexes, and
 * base/second levels and indexes. Items read that position on each access rather than caching it,
 * so the owner must be positioned before values or captions are read. Dimensions read axis values
 * at their own level. Measures build a base/second cell position and ask the slice for plain,
 * offset, value-located or total values.
 */
using System;
using FastReport.Olap.Utils;
using FastReport.Olap.Slice;

namespace FastReport.Olap.Code
{
	public abstract class ScriptItem
	{
		/// <summary>
		/// Shared by all items; its slice and position fields drive every CurrentValue and
		/// CurrentCaption.
		/// </summary>
		protected ScriptItems owner;

		public ScriptItem(ScriptItems owner)
		{
			this.owner = owner;
		}
		
		/// <summary>
		/// Get-only auto-property, so it is null unless a subclass overrides it.
		/// </summary>
		public virtual string Name { get; }
	}

	public class ContainerFieldItem : ScriptItem
	{
		protected ContainerField field;
		
		public ContainerFieldItem(ScriptItems owner, ContainerField field)
			: base(owner)
		{
			this.field = field;
		}
		
		/// <summary>
		/// Unlike Name and Caption, this dereferences field without a null check.
		/// </summary>
		public SliceContainerType Region { get { return this.field.FieldsContainer.sliceContainerType; } }
		
		public int IndexInRegion { get { return this.field.Index; } }
		
		public override string Name { get { return this.field == null ? null : this.field.Name; } }

		public virtual string Caption { get { return this.field == null ? null : this.field.Caption; } }

		/// <summary>
		/// The base returns null; Dimension and Measure override it to read from the slice.
		/// </summary>
		public virtual Variant CurrentValue
		{get
		 {
		     return null;
		 }
		}

		public virtual string CurrentCaption
		{get
		 {
		     return null;
		 }
		}
	}

	public class Dimension : ContainerFieldItem
	{
		internal AxisLevelInfo levelInfo;
    		/// <summary>
    		/// Built lazily by SubGroup and then reused.
    		/// </summary>
    		private Dimension subGroup;


		public Dimension(ScriptItems owner, AxisLevelInfo info)
			: base(owner, info.RegionField)
		{
		    this.levelInfo = info;
		}
		
		public override Variant CurrentValue
		{
			get
			{
				// Reads the owner's current level and index on this dimension's axis at this
				// dimension's level, and regions other than X or Y return null.
				switch (this.Region)
				{
					case SliceContainerType.XAxis:
						return this.owner.slice.GetXAxisDimValueLI(this.owner.xLevel, owner.indexInXLevel, this.levelInfo.Level);
					case SliceContainerType.YAxis:
						return this.owner.slice.GetYAxisDimValueLI(this.owner.yLevel, owner.indexInYLevel, this.levelInfo.Level);
					default:
						return null;
				}
			}
		}

		public override string CurrentCaption
		{
			get
			{
			    string captionCell = null;
				// Stays null for regions other than X or Y.
				switch (this.Region)
				{
					case SliceContainerType.XAxis:
						captionCell = this.owner.slice.GetXAxisDimCaptionLI(this.owner.xLevel, owner.indexInXLevel, this.levelInfo.Level);
						break;
					case SliceContainerType.YAxis:
						captionCell = this.owner.slice.GetYAxisDimCaptionLI(this.owner.yLevel, owner.indexInYLevel, this.levelInfo.Level);
						break;
				}
				return captionCell;
			}
		}

		public Dimension SubGroup
		{
			get
			{
				// Only a HasGroup level has a subgroup, and only when level Level+1 on the same
				// axis is backed by the same field. If it is not, subGroup stays null and the
				// check repeats on every call.
				if (this.levelInfo.LevelType == AxisLevelType.HasGroup)
				{
				    if (this.subGroup == null)
				    {
					switch (this.Region)
					{
						case SliceContainerType.XAxis:
							if (this.owner.slice.XAxisContainer.GetLevelInfo(this.levelInfo.Level + 1).RegionField == this.field)
							    this.subGroup = new Dimension(this.owner, this.owner.slice.XAxisContainer.GetLevelInfo(this.levelInfo.Level + 1));
							break;
						case SliceContainerType.YAxis:
							 if (this.owner.slice.YAxisContainer.GetLevelInfo(this.levelInfo.Level + 1).RegionField == this.field)
							    this.subGroup = new Dimension(this.owner, this.owner.slice.YAxisContainer.GetLevelInfo(this.levelInfo.Level + 1));
							break;
					}
				    }
				    return this.subGroup;
				}
				return null;
			}
		}

		/// <summary>
		/// A direct cast, so a field that is not an AxisField throws InvalidCastException.
		/// </summary>
		public AxisField Field { get { return (AxisField) this.field; } }
	}

	public class Measure : ContainerFieldItem
	{

		public Measure(ScriptItems owner, ContainerField field)
			: base(owner, field)
		{ }

		/// <summary>
		/// A new position is built on each access. The owner's base and second levels are shifted
		/// down by one, so baseLevel 3 becomes BaseLevelIndex 2. Both additional total indexes are
		/// set to -1.
		/// </summary>
		private MeasureCellBSPosition MeasureCellPosition
		{get
		 {
		     return new MeasureCellBSPosition()
		     {
			 BaseLevelIndex = this.owner.baseLevel - 1,
			 SecondLevelIndex = owner.secondLevel - 1,
			 IndexInBaseLevel = owner.indexInBaseLevel,
			 IndexInSecondLevel = owner.indexInSecondLevel,
			 BaseAdditionalTotalIndex = -1,
			 SecondAdditionalTotalIndex = -1,
			 MeasureIndex = this.field.Index,
		     };
		 }
		}

		public override Variant CurrentValue
		{
			get { return owner.slice.GetMeasureValueBS(MeasureCellPosition); }
		}

		public override string CurrentCaption
		{
			get { return owner.slice.GetMeasureValueCaptionBS(MeasureCellPosition); }
		}

		public Variant GetColOffsetValue(int offset)
		{
		    // Column offsets go in the base slot when the base axis is X, otherwise in the second
		    // slot. For example, with baseAxisIsX false, an offset of 2 passes (0, 2).
		    if (this.owner.slice.MeasuresContainer.DataMatrix.baseAxisIsX)
			return owner.slice.GetMeasureValueBSWithOffsetThrough(MeasureCellPosition, offset, 0);
		    else 
			return owner.slice.GetMeasureValueBSWithOffsetThrough(MeasureCellPosition, 0, offset);
		}

		public Variant GetRowOffsetValue(int offset)
		{
		    // Mirror of the column case: a row offset goes in the base slot only when the base
		    // axis is Y.
		    if (!this.owner.slice.MeasuresContainer.DataMatrix.baseAxisIsX)
			return owner.slice.GetMeasureValueBSWithOffsetThrough(MeasureCellPosition, offset, 0);
		    else 
			return owner.slice.GetMeasureValueBSWithOffsetThrough(MeasureCellPosition, 0, offset);
		}

		public Variant GetColRowOffsetValue(int colOffset, int rowOffset)
		{
		    // Column and row are reordered into base/second order; with base on Y, (1, 4) becomes
		    // (4, 1).
		    if (this.owner.slice.MeasuresContainer.DataMatrix.baseAxisIsX)
			return owner.slice.GetMeasureValueBSWithOffsetThrough(MeasureCellPosition, colOffset, rowOffset);
		    else 
			return owner.slice.GetMeasureValueBSWithOffsetThrough(MeasureCellPosition, rowOffset, colOffset);
		}

		public Variant GetColRowOffsetWithLevelValue(int colOffset, int rowOffset, int colLevelOffset, int rowLevelOffset)
		{
		    // Level offsets are swapped the same way as the cell offsets.
		    if (this.owner.slice.MeasuresContainer.DataMatrix.baseAxisIsX)
			return owner.slice.GetMeasureValueBSWithOffset(MeasureCellPosition, colLevelOffset, rowLevelOffset, colOffset, rowOffset);
		    else
			return owner.slice.GetMeasureValueBSWithOffset(MeasureCellPosition, rowLevelOffset, colLevelOffset, rowOffset, colOffset);
		}

		public Variant GetTotalValueForDims(string dimNames)
		{
		    return owner.slice.GetMeasureTotalValueForDimsBS(MeasureCellPosition, dimNames);
		}

		public Variant GetColOffsetTotalValueForDims(int offset, string dimNames)
		{
		    // Uses the same slot choice as GetColOffsetValue, and each MeasureCellPosition read
		    // here builds a separate position object.
		    if (this.owner.slice.MeasuresContainer.DataMatrix.baseAxisIsX)
			return owner.slice.GetMeasureTotalValueForDimsBSOffset(MeasureCellPosition, MeasureCellPosition.BaseLevelIndex, MeasureCellPosition.SecondLevelIndex, offset, 0, dimNames, true);
		    else
			return owner.slice.GetMeasureTotalValueForDimsBSOffset(MeasureCellPosition, MeasureCellPosition.BaseLevelIndex, MeasureCellPosition.SecondLevelIndex, 0, offset, dimNames, true);
		}

		public Variant GetRowOffsetTotalValueForDims(int offset, string dimNames)
		{
		    if (!this.owner.slice.MeasuresContainer.DataMatrix.baseAxisIsX)
			return owner.slice.GetMeasureTotalValueForDimsBSOffset(MeasureCellPosition, MeasureCellPosition.BaseLevelIndex, MeasureCellPosition.SecondLevelIndex, offset, 0, dimNames, true);
		    else
			return owner.slice.GetMeasureTotalValueForDimsBSOffset(MeasureCellPosition, MeasureCellPosition.BaseLevelIndex, MeasureCellPosition.SecondLevelIndex, 0, offset, dimNames, true);
		}

		/// <summary>
		/// Locates the column by a dimension value instead of a numeric offset; the other axis keeps
		/// its cell (an unassigned value).
		/// </summary>
		public Variant GetColOffsetValue(Variant dimValue)
		{
			// Captured once so the position and both level indexes come from one snapshot.
			MeasureCellBSPosition mc = this.MeasureCellPosition;
		    // The Unassigned variant fills the axis that is not located by value.
		    if (this.owner.slice.MeasuresContainer.DataMatrix.baseAxisIsX)
			return owner.slice.GetMeasureValueBSWithOffsetAndValue(mc, mc.BaseLevelIndex, mc.SecondLevelIndex, dimValue, new Variant(new Types.UnAssigned()));
		    else
			return owner.slice.GetMeasureValueBSWithOffsetAndValue(mc, mc.BaseLevelIndex, mc.SecondLevelIndex, new Variant(new Types.UnAssigned()), dimValue);
		}

		public Variant GetRowOffsetValue(Variant dimValue)
		{
			MeasureCellBSPosition mc = this.MeasureCellPosition;
		    // Mirror of the column case: the value goes in the base slot only when the base axis
		    // is Y.
		    if (!this.owner.slice.MeasuresContainer.DataMatrix.baseAxisIsX)
			return owner.slice.GetMeasureValueBSWithOffsetAndValue(mc, mc.BaseLevelIndex, mc.SecondLevelIndex, dimValue, new Variant(new Types.UnAssigned()));
		    else
			return owner.slice.GetMeasureValueBSWithOffsetAndValue(mc, mc.BaseLevelIndex, mc.SecondLevelIndex, new Variant(new Types.UnAssigned()), dimValue);

		}

		/// <summary>
		/// A direct cast, so a field that is not a MeasureField throws InvalidCastException.
		/// </summary>
		public MeasureField Field { get { return (MeasureField) this.field; } }
	}
}
