/*
 * Highlights a measure cell when the owner reports its value as repeatable, or as unique, along
 * ScanDirection, depending on Condition. The extension methods map the condition to and from the
 * "Condition" XML property. Any unknown value falls back to Repeatable in both directions. Assign
 * copies the condition inside an update bracket, and the property raises DoChange only when the
 * value differs.
 */
using System;
using FastReport.Olap.Slice;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Highlight
{
    internal static class UniqueHighlightXMLExtension
    {
        public static UniqueValueCondition XmlToUniqueValueCondition(this string value)
        {
            // The discard arm also matches null, so a missing property loads as Repeatable.
            return value switch
            {
                "Repeatable" => UniqueValueCondition.Repeatable,
                "Unique" => UniqueValueCondition.Unique,
                _ => UniqueValueCondition.Repeatable,
            };
        }

        public static string UniqueValueConditionToXml(this UniqueValueCondition value)
        {
            // Any enum value outside the two named cases is saved as "Repeatable".
            return value switch
            {
                UniqueValueCondition.Repeatable => "Repeatable",
                UniqueValueCondition.Unique => "Unique",
                _ => "Repeatable",
            };
        }
    }

    public class UniqueHighlight : GraphicHighlight
    {
        /// <summary>
        /// Resource keys indexed by the integer value of condition, so their order must follow the
        /// order of the UniqueValueCondition values.
        /// </summary>
        private static String[] uniqueStrFmt = { "Highlight,Unique,CellRepeatableValues", "Highlight,Unique,CellUniqueValues" };

        private UniqueValueCondition condition;

        public override void Load(XmlItem item)
        {
            base.Load(item);
            // Both the base style data and the condition are read from the same item.
            condition = item.GetProp("Condition").XmlToUniqueValueCondition();
        }

        public override void Save(XmlItem item)
        {
            base.Save(item);
            item.SetProp("Condition", this.condition.UniqueValueConditionToXml());
        }

        public override void Assign(CustomHighlight source)
        {
            BeginUpdate();
            try
            {
                if (source is UniqueHighlight)
                    this.condition = ((UniqueHighlight)source).condition;
                base.Assign(source);
            }
            finally
            {
                EndUpdate();
            }
        }

        public override string ToString()
        {
            return Res.Get(uniqueStrFmt[Convert.ToInt32(condition)]);
        }

        public override bool AcceptCell(MeasureCell cell)
        {
            // Compares two booleans: Repeatable accepts cells the owner reports as repeatable, and
            // Unique accepts cells it reports as not repeatable.
            return (condition == UniqueValueCondition.Repeatable) == owner.RequestIsRepeatable(cell, this.ScanDirection);
        }

        public override string Caption { get { return Res.Get("Highlight,Unique,Caption"); } }

        public UniqueValueCondition Condition 
        {
            get
            {
                return condition;
            }
            set
            {
                if (condition != value)
                {
                    condition = value;
                    DoChange();
                }
            }
        }

        /// <summary>
        /// Display resource keys for each condition, in the same order as uniqueStrFmt.
        /// </summary>
        public static String[] ValueConditionStr = { "Highlight,Unique,Repeatable", "Highlight,Unique,Unique" };

        public UniqueHighlight(CustomHighlights owner) : base(owner)
        {
        }
    }
}
