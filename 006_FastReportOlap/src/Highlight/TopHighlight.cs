/*
 * Highlights a measure cell when its rank along ScanDirection falls in the top or bottom N. N is
 * either TopCount itself or TopCount percent of the distinct count, both supplied by the owner.
 * Example: with TopPercent set, TopCount 10 and 37 distinct values, N is floor(370/100) = 3, so
 * Max accepts ranks 1 to 3 and Min accepts ranks above 34. The three settings are saved as
 * properties, copied in Assign, and raise DoChange when set to a different value.
 */
using FastReport.Olap.Slice;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using System;

namespace FastReport.Olap.Highlight
{
    public class TopHighlight : GraphicHighlight
    {
        public override void Load(XmlItem item)
        {
            base.Load(item);
            topType = item.GetProp("TopType").XmlToTopType();
            topCount = item.GetIntProp("TopCount");
            topPercent = item.GetBoolProp("TopPercent");
        }

        public override void Save(XmlItem item)
        {
            base.Save(item);
            item.SetProp("TopType", topType.TopTypeToXml());
            item.SetIntProp("TopCount", topCount);
            item.SetBoolProp("TopPercent", topPercent);
        }
        
        public override void Assign(CustomHighlight source)
        {
            BeginUpdate();
            try
            {
                if (source is TopHighlight)
                {
                    topType = ((TopHighlight)source).topType;
                    topCount = ((TopHighlight)source).topCount;
                    topPercent = ((TopHighlight)source).topPercent;
                }
                base.Assign(source);
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>
        /// Resource keys indexed by the integer value of topType, so their order must follow the
        /// order of the TopType values.
        /// </summary>
        private static String[] topStrFmt = {"Highlight,Top,CellMostValues", "Highlight,Top,CellLeastValues"};

        public override string ToString()
        {
            String prefix = topCount.ToString();
            if (topPercent)
                prefix += " %";
            // Example: TopCount 10 with TopPercent gives the prefix "10 %", which fills the
            // placeholder in the format text.
            return String.Format(Res.Get(topStrFmt[Convert.ToInt32(topType)]), prefix);
        }

        public override bool AcceptCell(MeasureCell cell)
        {
            int rank = owner.RequestRank(cell, ScanDirection);
            int count = topCount;
            // -1 marks that the distinct count has not been fetched yet, so the Min case fetches
            // it only when needed.
            int total = -1;
            if (topPercent)
            {
                total = (int)owner.RequestAggregate(cell, HighlightAggregate.CountDistinct, ScanDirection);
                // Floor rounds down, so small totals can give a count of 0; for example, 10
                // percent of 5 values is 0.
                count = (int)Math.Floor(((double)total * (double)topCount) / (double)100);
            }
            switch (topType)
            {
                case TopType.Max:
                    return rank <= count;
                case TopType.Min:
                    // Without percent mode the total is fetched here; for example, TopCount 10
                    // with 50 distinct values accepts ranks above 40.
                    if (total == -1)
                        total = (int)owner.RequestAggregate(cell, HighlightAggregate.CountDistinct, ScanDirection);
                    return rank > total - count;
                // Any other TopType value accepts no cell.
                default:
                    return false;
            }
        }

        private TopType topType;
        private bool topPercent;
        /// <summary>
        /// A new highlight starts with a count of 10, which Load overwrites.
        /// </summary>
        private int topCount = 10;

        public override string Caption { get { return Res.Get("Highlight,Top,Caption"); } }

        public TopType TopType 
        { 
            get { return topType; } 
            set 
            { 
                if (topType != value) 
                { 
                    topType = value; 
                    DoChange(); 
                } 
            }
        }

        public int TopCount 
        { 
            get { return topCount; } 
            set 
            { 
                if (topCount != value) 
                { 
                    topCount = value; 
                    DoChange(); 
                }
            } 
        }

        public bool TopPercent 
        { 
            get { return topPercent; } 
            set 
            { 
                if (topPercent != value) 
                { 
                    topPercent = value; 
                    DoChange();
                } 
            } 
        }

        public TopHighlight(CustomHighlights owner) : base(owner)
        {
        }
    }
}
