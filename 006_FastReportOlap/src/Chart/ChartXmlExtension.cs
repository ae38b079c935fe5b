using System;
using FastReport.Olap.Types;

namespace FastReport.Olap.Chart
{
    /// <summary>
    /// Contains methods for converting string to value type.
    /// </summary>
    public static class ChartXmlExtension
    {
        /// <summary>
        /// Converts string value to <see cref="ChartDataType"/> value.
        /// </summary>
        /// <param name="value">String value.</param>
        /// <returns></returns>
        public static ChartDataType XmlToChartDataType(this string value)
        {
            switch (value)
            {
                case "tcd_ByAxisAxis":
                    return ChartDataType.ByAxisAxis;
                case "tcd_ByAxisMeasures":
                    return ChartDataType.ByAxisMeasures;
                case "tcd_ByMeasuresAxis":
                    return ChartDataType.ByMeasuresAxis;
                // Any unknown, empty or null code falls back to ByAxisMeasures, so reading never
                // fails on unexpected text.
                default:
                    return ChartDataType.ByAxisMeasures;
            }
        }
        
        /// <summary>
        /// Converts <see cref="ChartDataType"/> value to string value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns></returns>
        public static string ChartDataTypeToXML(this ChartDataType value)
        {
            switch (value)
            {
                case ChartDataType.ByAxisAxis:
                    return "tcd_ByAxisAxis";
                case ChartDataType.ByAxisMeasures:
                    return "tcd_ByAxisMeasures";
                case ChartDataType.ByMeasuresAxis:
                    return "tcd_ByMeasuresAxis";
                // Unlisted enum values are written as the ByAxisMeasures code, matching the
                // reader's fallback so a round trip stays consistent.
                default:
                    return "tcd_ByAxisMeasures";
            }
        }

        /// <summary>
        /// Converts string value to <see cref="AxisRegion"/> value.
        /// </summary>
        /// <param name="value">String value.</param>
        /// <returns></returns>
        public static AxisRegion XmlToAxisRegion(this string value)
        {
            // Matching is exact and case-sensitive; "ar_colaxis" would not match and falls through
            // to Columns.
            switch (value)
            {
                case "ar_ColAxis":
                    return AxisRegion.Columns;
                case "ar_RowAxis":
                    return AxisRegion.Rows;
                // Unknown or null text yields Columns, the same value the writer uses as its
                // default.
                default:
                    return AxisRegion.Columns;
            }
        }

        /// <summary>
        /// Converts <see cref="AxisRegion"/> value to string value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns></returns>
        public static string AxisRegionToXML(this AxisRegion value)
        {
            switch (value)
            {
                case AxisRegion.Columns:
                    return "ar_ColAxis";
                case AxisRegion.Rows:
                    return "ar_RowAxis";
                default:
                    return "ar_ColAxis";
            }
        }
        
        /// <summary>
        /// Converts string value to <see cref="MarksShowStyle"/> value.
        /// </summary>
        /// <param name="value">String value.</param>
        /// <returns></returns>
        public static MarksShowStyle XmlToMarksShowStyle(this string value)
        {
            // Only "ssNone" and "ssAlways" are recognised; every other string, including null,
            // reads as None.
            switch (value)
            {
                case "ssNone":
                    return MarksShowStyle.None;
                case "ssAlways":
                    return MarksShowStyle.Always;
                default:
                    return MarksShowStyle.None;
            }
        }

        /// <summary>
        /// Converts <see cref="MarksShowStyle"/> value to string value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns></returns>
        public static string MarksShowStyleToXML(this MarksShowStyle value)
        {
            switch (value)
            {
                case MarksShowStyle.None:
                    return "ssNone";
                case MarksShowStyle.Always:
                    return "ssAlways";
                // Values outside None and Always are written as "ssNone", so they read back as
                // None rather than their original value.
                default:
                    return "ssNone";
            }
        }
    }
}
