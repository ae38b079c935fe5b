/*
 * Converts OLAP settings between enum values and the fixed string tokens stored in XML, using
 * pairs of extension methods: an XmlTo… method reads a token and a …ToXml method writes one.
 * Tokens are matched exactly and case-sensitively by the string switch. An unknown or null token
 * falls back to a default value instead of throwing. Some pairs do not round-trip, because several
 * tokens can map to one enum value, or an enum value with no case of its own is written as a
 * default token. BoolValue and StringValue wrap a single bool or string and give it equality,
 * hashing, ordering and a Variant view.
 */
using System;
using System.Collections.Generic;

namespace FastReport.Olap.Types
{
    /// <summary>
    /// Static class for converting enum-s into string representations used in xml
    /// </summary>
    public static class XmlExtension
    {
        /// <summary>
        /// Reads an attribute-kind token. Unrecognised text, including null, gives
        /// AttributeType.None rather than an error.
        /// </summary>
        public static AttributeType XmlToAttributeType(this string value)
        {
            switch (value)
            {
                case "fcxsft_Reference":
                    return AttributeType.Reference;
                case "fcxsft_Custom":
                    return AttributeType.Custom;
                // Both the date token and the time token collapse to AttributeType.DateTime, so
                // which of the two was read is not kept.
                case "fcxsft_Date":
                case "fcxsft_Time":
                    return AttributeType.DateTime;
            }
            return AttributeType.None;
        }

        /// <summary>
        /// Writes only Reference and Custom explicitly. Every other value, DateTime and None
        /// included, falls through to the Custom token, so reading the result back yields
        /// AttributeType.Custom.
        /// </summary>
        public static String AttributeTypeToXML(this AttributeType value)
        {
            switch (value)
            {
                case AttributeType.Reference:
                    return "fcxsft_Reference";
                case AttributeType.Custom:
                    return "fcxsft_Custom";
            }
            return "fcxsft_Custom";
        }

        /// <summary>
        /// Maps a token to the date or time component it names. The odt_ and ott_ prefixes must
        /// match exactly; for example "odt_Hour" is not listed and yields Empty.
        /// </summary>
        public static DateTimePart XmlToDateTimePart(this string value)
        {
            switch (value)
            {
                case "odt_Year":
                    return DateTimePart.Year;
                case "odt_Month":
                    return DateTimePart.Month;
                case "odt_Day":
                    return DateTimePart.Day;
                case "odt_DayOfWeek":
                    return DateTimePart.DayOfWeek;
                case "odt_Quarter":
                    return DateTimePart.Quarter;
                case "odt_WeekNumber":
                    return DateTimePart.WeekNumber;
                case "odt_DayOfYear":
                    return DateTimePart.DayOfYear;
                case "odt_HalfYear":
                    return DateTimePart.HalfYear;
                case "ott_Hour":
                    return DateTimePart.Hour;
                case "ott_Minute":
                    return DateTimePart.Minute;
                case "ott_Second":
                    return DateTimePart.Second;
                case "ott_Millisecond":
                    return DateTimePart.Millisecond;
                // YearMonth, Date and Time carry the ott_ prefix like the clock parts, and
                // DateTimePartToXml writes them back with that same prefix.
                case "ott_YearMonth":
                    return DateTimePart.YearMonth;
                case "ott_Date":
                    return DateTimePart.Date;
                case "ott_Time":
                    return DateTimePart.Time;
            }
            // Empty is the result for any text not matched above, including null and "odt_None".
            return DateTimePart.Empty;
        }

        /// <summary>
        /// Inverse of XmlToDateTimePart for the fifteen listed parts, so each of them round-trips
        /// exactly.
        /// </summary>
        public static String DateTimePartToXml(this DateTimePart value)
        {
            switch (value)
            {
                case DateTimePart.Year:
                    return "odt_Year";
                case DateTimePart.Month:
                    return "odt_Month";
                case DateTimePart.Day:
                    return "odt_Day";
                case DateTimePart.DayOfWeek:
                    return "odt_DayOfWeek";
                case DateTimePart.Quarter:
                    return "odt_Quarter";
                case DateTimePart.WeekNumber:
                    return "odt_WeekNumber";
                case DateTimePart.DayOfYear:
                    return "odt_DayOfYear";
                case DateTimePart.HalfYear:
                    return "odt_HalfYear";
                case DateTimePart.Hour:
                    return "ott_Hour";
                case DateTimePart.Minute:
                    return "ott_Minute";
                case DateTimePart.Second:
                    return "ott_Second";
                case DateTimePart.Millisecond:
                    return "ott_Millisecond";
                case DateTimePart.YearMonth:
                    return "ott_YearMonth";
                case DateTimePart.Date:
                    return "ott_Date";
                case DateTimePart.Time:
                    return "ott_Time";
            }
            // Empty and any unlisted value become "odt_None". Reading that token back hits the
            // default branch of XmlToDateTimePart and gives Empty again.
            return "odt_None";
        }

        /// <summary>
        /// Only a reader exists here for this type. Unknown text returns Simple, so a missing token
        /// and "fcft_Simple" give the same result.
        /// </summary>
        public static CalculationFieldType XmlToCalculationFieldType(this string value)
        {
            switch (value)
            {
                case "fcft_Simple":
                    return CalculationFieldType.Simple;
                case "fcft_Event":
                    return CalculationFieldType.Event;
                case "fcft_Script":
                    return CalculationFieldType.Script;
                case "fcft_Expression":
                    return CalculationFieldType.Expression;
            }
            return CalculationFieldType.Simple;
        }

        /// <summary>
        /// Reads how a measure value is shown. The default is the plain Value mode, the same result
        /// as the "da_Value" token.
        /// </summary>
        public static DisplayValueAs XmlToDisplayValueAs(this string value)
        {
            switch (value)
            {
                case "da_Value":
                    return DisplayValueAs.Value;
                case "da_RowPercentTotal":
                    return DisplayValueAs.RowPercentTotal;
                case "da_ColPercentTotal":
                    return DisplayValueAs.ColPercentTotal;
                case "da_RowPercentLevel":
                    return DisplayValueAs.RowPercentLevel;
                case "da_ColPercentLevel":
                    return DisplayValueAs.ColPercentLevel;
                case "da_GrandTotalPercent":
                    return DisplayValueAs.GrandTotalPercent;
                case "da_RowRank":
                    return DisplayValueAs.RowRank;
                case "da_ColRank":
                    return DisplayValueAs.ColRank;
            }
            // Unknown text is treated as an ordinary value display, not as an error.
            return DisplayValueAs.Value;
        }

        /// <summary>
        /// Each of the eight listed modes writes the token that XmlToDisplayValueAs accepts for it.
        /// Anything else writes "da_Value".
        /// </summary>
        public static String DisplayValueAsToXml(this DisplayValueAs value)
        {
            switch (value)
            {
                case DisplayValueAs.Value:
                    return "da_Value";
                case DisplayValueAs.RowPercentTotal:
                    return "da_RowPercentTotal";
                case DisplayValueAs.ColPercentTotal:
                    return "da_ColPercentTotal";
                case DisplayValueAs.RowPercentLevel:
                    return "da_RowPercentLevel";
                case DisplayValueAs.ColPercentLevel:
                    return "da_ColPercentLevel";
                case DisplayValueAs.GrandTotalPercent:
                    return "da_GrandTotalPercent";
                case DisplayValueAs.RowRank:
                    return "da_RowRank";
                case DisplayValueAs.ColRank:
                    return "da_ColRank";
            }
            return "da_Value";
        }

        /// <summary>
        /// Reads the axis layout. Any text other than the tree token, null included, gives
        /// Standard.
        /// </summary>
        public static AxisType XmlToAxisType(this string value)
        {
            switch (value)
            {
                case "at_Standard":
                    return AxisType.Standard;
                case "at_Tree":
                    return AxisType.Tree;
            }
            return AxisType.Standard;
        }

        /// <summary>
        /// Writes the at_ token for the layout. An unlisted enum value also writes the standard
        /// token.
        /// </summary>
        public static String AxisTypeToXml(this AxisType value)
        {
            switch (value)
            {
                case AxisType.Standard:
                    return "at_Standard";
                case AxisType.Tree:
                    return "at_Tree";
            }
            return "at_Standard";
        }

        /// <summary>
        /// Reads the axis sort mode from md_tsa_ tokens. Unrecognised text sorts by axis value.
        /// </summary>
        public static AxisSortType XmlToAxisSortType(this string value)
        {
            switch (value)
            {
                case "md_tsa_ByAxisValue":
                    return AxisSortType.ByAxisValue;
                case "md_tsa_ByTotalValue":
                    return AxisSortType.ByTotalValue;
                case "md_tsa_BySelected":
                    return AxisSortType.BySelected;
            }
            return AxisSortType.ByAxisValue;
        }

        /// <summary>
        /// Mirror of XmlToAxisSortType, with ByAxisValue as the fallback on both sides.
        /// </summary>
        public static String AxisSortTypeToXml(this AxisSortType value)
        {
            switch (value)
            {
                case AxisSortType.ByAxisValue:
                    return "md_tsa_ByAxisValue";
                case AxisSortType.ByTotalValue:
                    return "md_tsa_ByTotalValue";
                case AxisSortType.BySelected:
                    return "md_tsa_BySelected";
            }
            return "md_tsa_ByAxisValue";
        }

        /// <summary>
        /// Reads an aggregate function token. Several tokens use different words from the enum
        /// names, so the pairs below are the only mapping. Unknown text gives None.
        /// </summary>
        public static AggregateFunction XmlToAggregateFunction(this string value)
        {
            switch (value)
            {
                case "af_Sum":
                    return AggregateFunction.Sum;
                case "af_Count":
                    return AggregateFunction.Count;
                case "af_Min":
                    return AggregateFunction.Min;
                case "af_Max":
                    return AggregateFunction.Max;
                case "af_Avg":
                    return AggregateFunction.Avg;
                case "af_Mul":
                    return AggregateFunction.Mul;
                case "af_Variance":
                    return AggregateFunction.Variance;
                case "af_StdDev":
                    return AggregateFunction.StdDev;
                case "af_VarianceS":
                    return AggregateFunction.VarianceS;
                case "af_StdDevS":
                    return AggregateFunction.StdDevS;
                // The formula token maps to MeasuresBasedCalculation, and the detail formula token
                // further down maps to DetailBasedCalculation.
                case "af_Formula":
                    return AggregateFunction.MeasuresBasedCalculation;
                // The count-of-unique token is read as a plain Count. On writing it comes back as
                // "af_Count", so the unique distinction is not kept after a save.
                case "af_CountOfUnique":
                    return AggregateFunction.Count;
                case "af_FirstValue":
                    return AggregateFunction.First;
                case "af_ListOfUnique":
                    return AggregateFunction.List;
                case "af_LastValue":
                    return AggregateFunction.Last;
                case "af_FormulaDetail":
                    return AggregateFunction.DetailBasedCalculation;
                case "af_Median":
                    return AggregateFunction.Median;
                case "af_WeightedMean":
                    return AggregateFunction.WeightedMean;
            }
            // None means the token matched nothing.
            return AggregateFunction.None;
        }

        /// <summary>
        /// Writes the token for each function that XmlToAggregateFunction can produce, except that
        /// Count always writes "af_Count".
        /// </summary>
        public static String AggregateFunctionToXml(this AggregateFunction value)
        {
            switch (value)
            {
                case AggregateFunction.Sum:
                    return "af_Sum";
                case AggregateFunction.Count:
                    return "af_Count";
                case AggregateFunction.Min:
                    return "af_Min";
                case AggregateFunction.Max:
                    return "af_Max";
                case AggregateFunction.Avg:
                    return "af_Avg";
                case AggregateFunction.Mul:
                    return "af_Mul";
                case AggregateFunction.Variance:
                    return "af_Variance";
                case AggregateFunction.StdDev:
                    return "af_StdDev";
                case AggregateFunction.VarianceS:
                    return "af_VarianceS";
                case AggregateFunction.StdDevS:
                    return "af_StdDevS";
                case AggregateFunction.MeasuresBasedCalculation:
                    return "af_Formula";
                case AggregateFunction.First:
                    return "af_FirstValue";
                case AggregateFunction.List:
                    return "af_ListOfUnique";
                case AggregateFunction.Last:
                    return "af_LastValue";
                case AggregateFunction.DetailBasedCalculation:
                    return "af_FormulaDetail";
                case AggregateFunction.Median:
                    return "af_Median";
                case AggregateFunction.WeightedMean:
                    return "af_WeightedMean";
            }
            // None and any unlisted value are written as the sum token. After a save and reload
            // they read as Sum, not None.
            return "af_Sum";
        }

        /// <summary>
        /// Reads the sort direction. Only the two exact tokens give a direction; anything else
        /// gives None.
        /// </summary>
        public static SortDirection XmlToSortDirection(this string value)
        {
            switch (value)
            {
                case "fcsd_Asc":
                    return SortDirection.Ascending;
                case "fcsd_Desc":
                    return SortDirection.Descending;
            }
            return SortDirection.None;
        }

        public static String SortDirectionToXml(this SortDirection value)
        {
            switch (value)
            {
                case SortDirection.Ascending:
                    return "fcsd_Asc";
                case SortDirection.Descending:
                    return "fcsd_Desc";
            }
            // None and unlisted values write the ascending token, so None reads back as Ascending.
            return "fcsd_Asc";
        }

        /// <summary>
        /// Reads where totals are placed. Unknown text places them after, the same as "fctp_After".
        /// </summary>
        public static TotalPosition XmlToTotalPosition(this string value)
        {
            switch (value)
            {
                case "fctp_Before":
                    return TotalPosition.Before;
                case "fctp_After":
                    return TotalPosition.After;
                case "fctp_Hide":
                    return TotalPosition.Hide;
            }
            return TotalPosition.After;
        }

        /// <summary>
        /// Writes the fctp_ token; After is the fallback here too.
        /// </summary>
        public static String TotalPositionToXml(this TotalPosition value)
        {
            switch (value)
            {
                case TotalPosition.Before:
                    return "fctp_Before";
                case TotalPosition.After:
                    return "fctp_After";
                case TotalPosition.Hide:
                    return "fctp_Hide";
            }
            return "fctp_After";
        }

        /// <summary>
        /// Reads how a cell that is a total on both axes is resolved. These tokens have no
        /// underscore after the prefix, unlike most others in this class. The default is
        /// EmptyValue.
        /// </summary>
        public static TotalsConflictResolve XmlToTotalConflictResolve(this string value)
        {
            switch (value)
            {
                case "tcrEmptyValue":
                    return TotalsConflictResolve.EmptyValue;
                case "tcrUseXAxis":
                    return TotalsConflictResolve.UseXAxis;
                case "tcrUseYAxis":
                    return TotalsConflictResolve.UseYAxis;
            }
            return TotalsConflictResolve.EmptyValue;
        }

        /// <summary>
        /// Inverse of XmlToTotalConflictResolve with the same EmptyValue fallback, so the three
        /// values round-trip.
        /// </summary>
        public static String TotalConflictResovleToXml(this TotalsConflictResolve value)
        {
            switch (value)
            {
                case TotalsConflictResolve.EmptyValue:
                    return "tcrEmptyValue";
                case TotalsConflictResolve.UseXAxis:
                    return "tcrUseXAxis";
                case TotalsConflictResolve.UseYAxis:
                    return "tcrUseYAxis";
            }
            return "tcrEmptyValue";
        }

        /// <summary>
        /// Reads text alignment. The justify tokens name left and right; unknown text gives Left.
        /// </summary>
        public static Alignment XmlToAligmnent(this string value)
        {
            switch (value)
            {
                case "taLeftJustify":
                    return Alignment.Left;
                case "taRightJustify":
                    return Alignment.Right;
                case "taCenter":
                    return Alignment.Center;
            }
            return Alignment.Left;
        }

        /// <summary>
        /// Writes the ta token for each alignment, with Left as the fallback.
        /// </summary>
        public static String AlignmentToXml(this Alignment value)
        {
            switch (value)
            {
                case Alignment.Left:
                    return "taLeftJustify";
                case Alignment.Right:
                    return "taRightJustify";
                case Alignment.Center:
                    return "taCenter";
            }
            return "taLeftJustify";
        }

        /// <summary>
        /// Only a reader exists here for gradients. Each of the thirteen tokens maps to the
        /// like-named value, and anything else gives None.
        /// </summary>
        public static GradientType XmlToGradientType(this string value)
        {
            switch (value)
            {
                case "tgdHorizontal":
                    return GradientType.Horizontal;
                case "tgdVertical":
                    return GradientType.Vertical;
                case "tgdHorizontalCenter":
                    return GradientType.HorizontalCenter;
                case "tgdVerticalCenter":
                    return GradientType.VerticalCenter;
                case "tgdDiagonal1":
                    return GradientType.Diagonal1;
                case "tgdDiagonal2":
                    return GradientType.Diagonal2;
                case "tgdDiagonal1Center":
                    return GradientType.Diagonal1Center;
                case "tgdDiagonal2Center":
                    return GradientType.Diagonal2Center;
                case "tgdCorner1":
                    return GradientType.Corner1;
                case "tgdCorner2":
                    return GradientType.Corner2;
                case "tgdCorner3":
                    return GradientType.Corner3;
                case "tgdCorner4":
                    return GradientType.Corner4;
                case "tgdCenter":
                    return GradientType.Center;
            }
            return GradientType.None;
        }

        /// <summary>
        /// Reads a field data type. Several tokens are renamed on the way in: Integer gives Int,
        /// Word gives UShort, SmallInteger gives Short, LargeInteger gives Long, Currency gives
        /// Decimal, Single gives Float and ShortInteger gives SByte.
        /// </summary>
        public static DataType XmlToDataType(this string value)
        {
            switch (value)
            {
                case "fcdt_Integer":
                    return DataType.Int;
                case "fcdt_Byte":
                    return DataType.Byte;
                case "fcdt_Word":
                    return DataType.UShort;
                // Timestamp and date-time tokens both become DateTime. Writing always produces
                // "fcdt_DateTime", so a timestamp token is not restored.
                case "fcdt_TimeStamp":
                case "fcdt_DateTime":
                    return DataType.DateTime;
                case "fcdt_Date":
                    return DataType.Date;
                case "fcdt_Time":
                    return DataType.Time;
                case "fcdt_SmallInteger":
                    return DataType.Short;
                case "fcdt_LargeInteger":
                    return DataType.Long;
                case "fcdt_Double":
                    return DataType.Double;
                case "fcdt_BCD":
                    return DataType.BCD;
                // Narrow and wide string tokens both become String. DataTypeToXml needs its
                // wideString flag to choose between them again.
                case "fcdt_String":
                case "fcdt_WideString":
                    return DataType.String;
                case "fcdt_Boolean":
                    return DataType.Boolean;
                case "fcdt_Currency":
                    return DataType.Decimal;
                case "fcdt_Single":
                    return DataType.Float;
                case "fcdt_ShortInteger":
                    return DataType.SByte;
            }
            // None marks text that matched no type, including "fcdt_Error" written by
            // DataTypeToXml.
            return DataType.None;
        }

        /// <summary>
        /// wideString only matters for DataType.String. For example, (DataType.String, true) gives
        /// "fcdt_WideString", which XmlToDataType reads back as String.
        /// </summary>
        public static String DataTypeToXml(this DataType value, bool wideString)
        {
            switch (value)
            {
                case DataType.Int:
                    return "fcdt_Integer";
                case DataType.Byte:
                    return "fcdt_Byte";
                case DataType.UShort:
                    return "fcdt_Word";
                case DataType.DateTime:
                    return "fcdt_DateTime";
                case DataType.Date:
                    return "fcdt_Date";
                case DataType.Time:
                    return "fcdt_Time";
                case DataType.Short:
                    return "fcdt_SmallInteger";
                case DataType.Long:
                    return "fcdt_LargeInteger";
                case DataType.Double:
                    return "fcdt_Double";
                case DataType.BCD:
                    return "fcdt_BCD";
                case DataType.String:
                    return wideString ? "fcdt_WideString" : "fcdt_String";
                case DataType.Boolean:
                    return "fcdt_Boolean";
                case DataType.Decimal:
                    return "fcdt_Currency";
                case DataType.Float:
                    return "fcdt_Single";
                case DataType.SByte:
                    return "fcdt_ShortInteger";
            }
            // None and unlisted types write an error token. That token reads back as None.
            return "fcdt_Error";
        }

        /// <summary>
        /// Reads the variable kind. Unknown text gives String, the same result as "fcvtString".
        /// </summary>
        public static VarType XmlToVarType(this string value)
        {
            switch (value)
            {
                case "fcvtDate":
                    return VarType.Date;
                case "fcvtOrdinal":
                    return VarType.Ordinal;
                case "fcvtFloat":
                    return VarType.Float;
                case "fcvtString":
                    return VarType.String;
            }
            return VarType.String;
        }

        /// <summary>
        /// Writes the fcvt token, falling back to the string token.
        /// </summary>
        public static String VarTypeToXml(this VarType value)
        {
            switch (value)
            {
                case VarType.Date:
                    return "fcvtDate";
                case VarType.Ordinal:
                    return "fcvtOrdinal";
                case VarType.Float:
                    return "fcvtFloat";
                case VarType.String:
                    return "fcvtString";
            }
            return "fcvtString";
        }

        /// <summary>
        /// Reads whether a top-N selection takes the largest or smallest values. Anything other
        /// than "ttMin" gives Max.
        /// </summary>
        public static TopType XmlToTopType(this string value)
        {
            switch (value)
            {
                case "ttMax":
                    return TopType.Max;
                case "ttMin":
                    return TopType.Min;
            }
            return TopType.Max;
        }
        /// <summary>
        /// Mirror of XmlToTopType with Max as the fallback.
        /// </summary>
        public static String TopTypeToXml(this TopType value)
        {
            switch (value)
            {
                case TopType.Max:
                    return "ttMax";
                case TopType.Min:
                    return "ttMin";
            }
            return "ttMax";
        }

        /// <summary>
        /// Reads what a range condition compares: a value, text, a date, or a null or not-null
        /// check. Unknown text gives Value.
        /// </summary>
        public static RangeCompareObject XmlToRangeCompareObject(this string value)
        {
            switch (value)
            {
                case "rcoValue":
                    return RangeCompareObject.Value;
                case "rcoText":
                    return RangeCompareObject.Text;
                case "rcoDate":
                    return RangeCompareObject.Date;
                case "rcoNull":
                    return RangeCompareObject.Null;
                case "rcoNotNull":
                    return RangeCompareObject.NotNull;
            }
            return RangeCompareObject.Value;
        }

        /// <summary>
        /// Writes the rco token for each of the five kinds, with Value as the fallback.
        /// </summary>
        public static String RangeCompareObjectToXml(this RangeCompareObject value)
        {
            switch (value)
            {
                case RangeCompareObject.Value:
                    return "rcoValue";
                case RangeCompareObject.Text:
                    return "rcoText";
                case RangeCompareObject.Date:
                    return "rcoDate";
                case RangeCompareObject.Null:
                    return "rcoNull";
                case RangeCompareObject.NotNull:
                    return "rcoNotNull";
            }
            return "rcoValue";
        }

        /// <summary>
        /// Reads the numeric comparison of a range. Unknown text gives Equal, not the first listed
        /// case, Between.
        /// </summary>
        public static RangeValueCondition XmlToRangeValueCondition(this string value)
        {
            switch (value)
            {
                case "rvcBetween":
                    return RangeValueCondition.Between;
                case "rvcBeyond":
                    return RangeValueCondition.Beyond;
                case "rvcEqual":
                    return RangeValueCondition.Equal;
                case "rvcNotEqual":
                    return RangeValueCondition.NotEqual;
                case "rvcGreater":
                    return RangeValueCondition.Greater;
                case "rvcLess":
                    return RangeValueCondition.Less;
                case "rvcGreaterOrEqual":
                    return RangeValueCondition.GreaterOrEqual;
                case "rvcLessOrEqual":
                    return RangeValueCondition.LessOrEqual;
            }
            return RangeValueCondition.Equal;
        }

        /// <summary>
        /// Inverse of XmlToRangeValueCondition. All eight conditions round-trip, and unlisted
        /// values write the equal token.
        /// </summary>
        public static String RangeValueConditioToXml(this RangeValueCondition value)
        {
            switch (value)
            {
                case RangeValueCondition.Between:
                    return "rvcBetween";
                case RangeValueCondition.Beyond:
                    return "rvcBeyond";
                case RangeValueCondition.Equal:
                    return "rvcEqual";
                case RangeValueCondition.NotEqual:
                    return "rvcNotEqual";
                case RangeValueCondition.Greater:
                    return "rvcGreater";
                case RangeValueCondition.Less:
                    return "rvcLess";
                case RangeValueCondition.GreaterOrEqual:
                    return "rvcGreaterOrEqual";
                case RangeValueCondition.LessOrEqual:
                    return "rvcLessOrEqual";
            }
            return "rvcEqual";
        }

        /// <summary>
        /// Reads the text comparison of a range. Unknown text gives Contains.
        /// </summary>
        public static RangeTextCondition XmlToRangeTextCondition(this string value)
        {
            switch (value)
            {
                case "rtcContains":
                    return RangeTextCondition.Contains;
                case "rtcNotContains":
                    return RangeTextCondition.NotContains;
                case "rtcStartsWith":
                    return RangeTextCondition.StartsWith;
                case "rtcEndsWith":
                    return RangeTextCondition.EndsWith;
            }
            return RangeTextCondition.Contains;
        }

        /// <summary>
        /// Writes the rtc token, with Contains as the fallback.
        /// </summary>
        public static String RangeTextConditionToXml(this RangeTextCondition value)
        {
            switch (value)
            {
                case RangeTextCondition.Contains:
                    return "rtcContains";
                case RangeTextCondition.NotContains:
                    return "rtcNotContains";
                case RangeTextCondition.StartsWith:
                    return "rtcStartsWith";
                case RangeTextCondition.EndsWith:
                    return "rtcEndsWith";
            }
            return "rtcContains";
        }

        /// <summary>
        /// Reads a script language name. Matching is case-sensitive, so "VB" or "c#" fall through
        /// to CSharp.
        /// </summary>
        public static Language XmlToLanguage(this string value)
        {
            switch (value)
            {
                case "C#":
                    return Language.CSharp;
                case "Vb":
                    return Language.Vb;
            }
            return Language.CSharp;
        }

        public static String LanguageToXml(this Language value)
        {
            switch (value)
            {
                case Language.CSharp:
                    return "C#";
                case Language.Vb:
                    return "Vb";
            }
            // Any unlisted language is written as C#, matching the reader's default.
            return "C#";
        }
    }


    /// <summary>
    /// Structure which is used to store bool values in univerasal types
    /// </summary>
    public struct BoolValue : IEquatable<BoolValue>, IComparable<BoolValue>, IVariantable
    {

        /// <summary>
        /// Stored values
        /// </summary>
        public bool Value;

        #region IVariantable Members

        /// <summary>
        /// Gets or sets structure's value as a variant
        /// </summary>
        public FastReport.Olap.Utils.Variant Variant
        {
            // Converts the stored bool through the Variant conversion operator, so the wrapper can
            // be handled like other variant-backed values.
            get
            {
                return (FastReport.Olap.Utils.Variant)this.Value;
            }
            // Assigning a Variant replaces Value with the result of that variant's ToBoolean.
            set
            {
                this.Value = value.ToBoolean();
            }
        }

        #endregion

        /// <summary>
        /// Creates new structure
        /// </summary>
        public BoolValue(bool Value)
        {
            // A default-constructed BoolValue holds false.
            this.Value = Value;
        }

        #region IEquatable<BoolValue> Members

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type
        /// </summary>
        public override bool Equals(object obj)
        {
            // A boxed value of any other type, or null, is never equal. A boxed BoolValue compares
            // by its flag.
            if (!(obj is BoolValue))
                return false;
            BoolValue val = (BoolValue)obj;
            return (this.Value == val.Value);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type
        /// </summary>
        public bool Equals(BoolValue other)
        {
            // The typed overload avoids boxing and gives the same answer as the object overload.
            return (this.Value == other.Value);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        public override int GetHashCode()
        {
            // True hashes to 1 and false to 0, so equal values always share a hash, as Equals
            // requires.
            if (this.Value)
                return 1;
            else
                return 0;
        }

        #endregion

        /// <summary>
        /// Returns a System.String that represents the current System.Object.
        /// </summary>
        public override String ToString()
        {
            // Delegates to bool.ToString, giving "True" or "False".
            return this.Value.ToString();
        }

        #region IComparable<BoolValue> Members

        /// <summary>
        /// Compares the data with specified value
        /// </summary>
        public int CompareTo(BoolValue other)
        {
            // Orders false before true. For example, true compared with false gives 1, false with
            // true gives -1, and equal flags give 0.
            if (this.Value && !other.Value)
                return 1;
            if (!this.Value && other.Value)
                return -1;
            return 0;
        }
        #endregion
    }

    /// <summary>
    /// Structure which is used to store string values in univerasal types
    /// </summary>
    public struct StringValue : IEquatable<StringValue>, IComparable<StringValue>, IVariantable
    {
        /// <summary>
        /// Stored values
        /// </summary>
        public string Value;
        #region IVariantable Members

        /// <summary>
        /// Gets or sets structure's value as a variant
        /// </summary>
        public FastReport.Olap.Utils.Variant Variant
        {
            // Wraps the stored string through the Variant conversion operator; Value may be null
            // for a default-constructed struct.
            get
            {
                return (FastReport.Olap.Utils.Variant)this.Value;
            }
            // Assigning a Variant stores the text form returned by that variant's ToString.
            set
            {
                this.Value = value.ToString();
            }
        }

        #endregion

        /// <summary>
        /// Creates new struct
        /// </summary>
        public StringValue(String Value)
        {
            // Stores the reference as given; null is accepted here.
            this.Value = Value;
        }

        #region IEquatable<StringValue> Members

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type
        /// </summary>
        public override bool Equals(object obj)
        {
            // Only another boxed StringValue can be equal. Strings are compared with ==, which is
            // ordinal and case-sensitive, and two null Values count as equal.
            if (!(obj is StringValue))
                return false;
            StringValue val = (StringValue)obj;
            return (this.Value == val.Value);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type
        /// </summary>
        public bool Equals(StringValue other)
        {
            // Typed overload with the same ordinal, case-sensitive rule as the object overload.
            return (this.Value == other.Value);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        public override int GetHashCode()
        {
            // Uses the string's own hash, so equal Values hash alike. Value must not be null here,
            // or the call throws.
            return this.Value.GetHashCode();
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        public int GetHashCode(bool ignoreCase)
        {
            // With ignoreCase false this is the same as the parameterless hash.
            if (!ignoreCase)
                return GetHashCode();
            // Lowercases first so that strings differing only in letter case hash alike, for
            // callers that also compare with ignoreCase.
            return this.Value.ToLower().GetHashCode();
        }

        #endregion

        /// <summary>
        /// Returns a System.String that represents the current System.Object.
        /// </summary>
        public override String ToString()
        {
            // Returns the stored reference itself, which is null for a default-constructed struct.
            return this.Value;
        }

        #region IComparable<StringValue> Members

        /// <summary>
        /// Compares the data with specified values
        /// </summary>
        public int CompareTo(StringValue other)
        {
            // Ordinal comparison orders by character code, and a null Value sorts before any
            // string. For example, "B" versus "a" is negative, because 'B' (66) is below 'a' (97).
            return String.Compare(this.Value, other.Value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Compares the data with specified values
        /// </summary>
        public int CompareTo(StringValue other, bool ignoreCase)
        {
            // With ignoreCase true, OrdinalIgnoreCase is used, so "a" sorts before "B"; with false
            // it behaves like CompareTo(other).
            return String.Compare(this.Value, other.Value, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
        }
        #endregion
    }
}
