/*
 * Builds and reuses OpenDocument table-cell styles under one XML style node, so that cells with
 * the same look share one style. GetStyleId looks in the styles list for a record with a matching
 * grid style index, alignment and format object. On a miss, CreateStyle adds the XML for a new
 * "ce" style, and a "N" number style first if needed, then the record is stored. Setting StyleNode
 * clears the list and restarts numbering, and it must happen before GetStyleId is called.
 * GridStyles must also be set before any style is created.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using FastReport.Olap.Format;
using FastReport.Olap.Utils;
using FastReport.Olap.Styling;
using FastReport.Olap.Types;

namespace FastReport.Olap.Export.Odf
{
    /// <summary>
    /// The style structure.
    /// </summary>
    public struct StyleRec
    {
        /// <summary>
        /// Number shared by the generated "ce" and "N" style names, e.g. 3 gives "ce3" and "N3".
        /// </summary>
        private int id;
        /// <summary>
        /// Position of the source style in the GridStyles pool.
        /// </summary>
        private int index;
        private Alignment alignment;
        /// <summary>
        /// GetStyleId compares this by reference, not by value.
        /// </summary>
        private FormatBase format;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="id">The style's ID.</param>
        /// <param name="index">The style's index.</param>
        /// <param name="alignment">The style's alignment.</param>
        /// <param name="format">The style's format.</param>
        public StyleRec(int id, int index, Alignment alignment, FormatBase format)
        {
            this.id = id;
            this.index = index;
            this.alignment = alignment;
            this.format = format;
        }

        /// <summary>
        /// Gets the style's ID.
        /// </summary>
        public int Id
        {
            get { return id; }
        }

        /// <summary>
        /// Gets the style's index.
        /// </summary>
        public int Index
        {
            get { return index; }
        }

        /// <summary>
        /// Gets the style's alignment.
        /// </summary>
        public Alignment Alignment
        {
            get { return alignment; }
        }

        /// <summary>
        /// Gets the style's format.
        /// </summary>
        public FormatBase Format
        {
            get { return format; }
        }
    }

    /// <summary>
    /// The styles cache.
    /// </summary>
    public class StyleCache
    {
        private XmlItem styleNode;
        private int lastStyleIndex;
        private List<StyleRec> styles;
        private GridStyles gridStyles;

        /// <summary>
        /// Gets or sets the style node.
        /// </summary>
        public XmlItem StyleNode
        {
            get { return styleNode; }
            set 
            { 
                styleNode = value; 
                // Numbering restarts, so the first style created for a new node is named "ce1".
                lastStyleIndex = 0;
                styles = new List<StyleRec>();
            }
        }

        /// <summary>
        /// Gets or sets the grid styles pool.
        /// </summary>
        public GridStyles GridStyles
        {
            get { return gridStyles; }
            set { gridStyles = value; }
        }

        /// <summary>
        /// After the outer item is named, item points to the new child, so the decimal places go on
        /// number:number rather than on the style element.
        /// </summary>
        private void AddNumberStyle(XmlItem item, string styleName, int decimalDigits)
        {
            item.Name = "number:number-style";
            item.SetProp("style:name", styleName);
            item = item.Add();
            item.Name = "number:number";
            item.SetIntProp("number:decimal-places", decimalDigits);
            item.SetProp("number:min-integer-digits", "1");
        }

        /// <summary>
        /// Writes red, green and blue as two hex digits each and drops alpha, e.g. Color.Black
        /// gives "#000000".
        /// </summary>
        private static string HTMLColor(Color color)
        {
            return string.Join(string.Empty, new string[]
            {
                "#",
                color.R.ToString("X2"),
                color.G.ToString("X2"),
                color.B.ToString("X2")
            });
        }

        private int CreateStyle(int styleIndex, Alignment alignment, FormatBase format)
        {
            // Incrementing before use makes the first id 1, and ties this style's names to the
            // returned id.
            lastStyleIndex++;

            // The number style goes in before the cell style that names it through
            // style:data-style-name; other formats get no data style.
            if (format != null && format is NumberFormat)
                AddNumberStyle(StyleNode.Add(), "N" + lastStyleIndex.ToString(), (format as NumberFormat).DecimalDigits);

            XmlItem item = StyleNode.Add();
            item.Name = "style:style";
            item.SetProp("style:name", "ce" + lastStyleIndex.ToString());
            item.SetProp("style:family", "table-cell");
            item.SetProp("style:parent-style-name", "Default");
            if (format != null && format is NumberFormat)
                item.SetProp("style:data-style-name", "N" + lastStyleIndex.ToString());

            // Font, text color and fill come from the pool entry at styleIndex.
            Style gridStyle = gridStyles[styleIndex];

            XmlItem textProps = item.Add();
            textProps.Name = "style:text-properties";
            if (gridStyle.Font != null)
            {
                textProps.SetProp("style:font-name", gridStyle.Font.Name);
                // The point size is cut to a whole number, so 10.5pt becomes "10pt".
                textProps.SetProp("fo:font-size", ((int)gridStyle.Font.SizeInPoints).ToString() + "pt");
                if ((gridStyle.Font.Style & FontStyle.Underline) != 0)
                {
                    textProps.SetProp("style:text-underline-style", "solid");
                    textProps.SetProp("style:text-underline-width", "auto");
                    textProps.SetProp("style:text-underline-color", "font-color");
                }
                if ((gridStyle.Font.Style & FontStyle.Italic) != 0)
                {
                    textProps.SetProp("fo:font-style", "italic");
                }
                if ((gridStyle.Font.Style & FontStyle.Bold) != 0)
                {
                    textProps.SetProp("fo:font-weight", "bold");
                }
            }
            // An empty color writes no fo:color, so the text color is not set by this style.
            if (gridStyle.TextColor != Color.Empty)
                textProps.SetProp("fo:color", HTMLColor(gridStyle.TextColor));

            XmlItem prop = item.Add();
            prop.Name = "style:paragraph-properties";
            prop.SetProp("fo:margin-left", "0cm");
            prop.SetProp("fo:margin-right", "0cm");
            // Any other alignment value leaves fo:text-align out.
            switch (alignment)
            {
                case Alignment.Left:
                    prop.SetProp("fo:text-align", "start");
                    break;

                case Alignment.Center:
                    prop.SetProp("fo:text-align", "center");
                    break;

                case Alignment.Right:
                    prop.SetProp("fo:text-align", "end");
                    break;
            }

            XmlItem cellProp = item.Add();
            cellProp.Name = "style:table-cell-properties";
            // An empty fill color becomes "transparent" instead of a hex value.
            cellProp.SetProp("fo:background-color", gridStyle.FillColor == Color.Empty ? "transparent" : HTMLColor(gridStyle.FillColor));
            cellProp.SetProp("style:repeat-content", "false");
            cellProp.SetProp("style:vertical-align", "middle");
            // Every generated style gets the same thin black border and wraps text, whatever the
            // grid style says.
            cellProp.SetProp("fo:border", "thin solid " + HTMLColor(Color.Black));
            cellProp.SetProp("fo:wrap-option", "wrap");

            return lastStyleIndex;
        }

        /// <summary>
        /// Gets a style ID for the specified parameters.
        /// </summary>
        /// <param name="styleIndex">The requested style index.</param>
        /// <param name="alignment">The requested alignment.</param>
        /// <param name="format">The requested format.</param>
        /// <returns>The ID of a style in the pool.</returns>
        public int GetStyleId(int styleIndex, Alignment alignment, FormatBase format)
        {
            // Linear search, so each lookup costs time in proportion to the number of styles made
            // since StyleNode was set. Two format objects with equal settings still count as
            // different and get separate styles.
            for (int i = 0; i < styles.Count; i++)
                if (styles[i].Alignment == alignment)
                    if ((object)styles[i].Format == (object)format)
                        if (styles[i].Index == styleIndex)
                            return styles[i].Id;

            // On a miss the XML is written first, and its id is then recorded so later identical
            // requests reuse it.
            int id = CreateStyle(styleIndex, alignment, format);
            styles.Add(new StyleRec(id, styleIndex, alignment, format));
            return id;
        }
    }
}
