/*
 * Maps each combination of theme style, alignment, cell format and percent flag to a BIFF8
 * extended-format (XF) record id, and creates each combination at most once per assigned workbook.
 * GetStyleId searches the cached StyleRec list for an entry that matches all four keys and returns
 * its id. If none matches, CreateStyle appends a font (when the theme style has one), an XF record
 * and a style record to the shared Workbook lists, and the new id is cached. Setting Workbook
 * replaces the cache with an empty list, so Workbook must be assigned before GetStyleId is called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using FastReport.Olap.Format;
using FastReport.Olap.Types;
using FastReport.Olap.Styling;

namespace FastReport.Olap.Export.BIFF8
{
    /// <summary>
    /// Cache entry holding the XF id that CreateStyle returned, together with the four values
    /// GetStyleId matches on.
    /// </summary>
    public struct StyleRec
    {
        ushort id;             // номер стиля в списке стилей
        int index;             // индекс тематического стиля
        Alignment alignment;   // выравнивание
        FormatBase format;     // формат ячейки
        bool isPercent;        // признак вывода данных в процентах

        public StyleRec(ushort id, int index, Alignment alignment, FormatBase format, bool isPercent)
        {
            this.id = id;
            this.index = index;
            this.alignment = alignment;
            this.format = format;
            this.isPercent = isPercent;
        }
        public ushort Id { get { return id; } }
        public int Index { get { return index; } }
        public Alignment Alignment { get { return alignment; } }
        public FormatBase Format { get { return format; } }
        public bool IsPercent { get { return isPercent; } }
    }

    /// <summary>
    /// Кэш для хранения параметров стиля используемых в таблице
    /// </summary>
    public class StyleCache
    {
        /// <summary>
        /// Created only by the Workbook setter, so it stays null until a workbook is assigned.
        /// </summary>
        private List<StyleRec> styles;
        private GridStyles gridStyles;
        private Workbook workbook;

        internal Workbook Workbook
        {
            get { return workbook; }
            set
            {
                workbook = value;
                styles = new List<StyleRec>();
            }
        }

        /// <summary>
        /// Коллекция тематических стилей
        /// </summary>
        public GridStyles GridStyles
        {
            get { return gridStyles; }
            set { gridStyles = value; }
        }

        /// <summary>
        /// Builds one XF record and returns its id, which is the xf_list count before the add and
        /// so the record's position; with 21 XF records already present, the new one gets id 21.
        /// Each call also adds a style record pointing at that id, and may add a font and palette
        /// colours to the workbook.
        /// </summary>
        private ushort CreateStyle(int styleIndex, Alignment alignment, FormatBase format, bool isPercent)
        {
            ushort id = (ushort)workbook.xf_list.Count;
            ushort fontIdx = 0;

            // A font is added only when the theme style has one. Font index 4 does not exist in
            // BIFF8, so the font at list position n (past the four defaults) has index n + 1, which
            // is the list count after the add.
            if (gridStyles[styleIndex].Font != null)
            {
                BIFF8_Font font = new BIFF8_Font(gridStyles[styleIndex].Font);
                font.ColourIdx = workbook.AddColor(gridStyles[styleIndex].TextColor, false);
                workbook.font_list.Add(font);
                fontIdx = (ushort)workbook.font_list.Count;
            }

            // fontIdx stays 0 when the theme style has no font.
            BIFF8_ExtenedFormat xfrec = new BIFF8_ExtenedFormat();
            xfrec.data.parent = 0;
            xfrec.data.font = fontIdx;

            // Alignment values other than these three leave hAlign at its default.
            switch (alignment)
            {
                case Alignment.Left: xfrec.data.hAlign = BIFF8_ExtenedFormatData.HorizontalAlign.Left; break;
                case Alignment.Right: xfrec.data.hAlign = BIFF8_ExtenedFormatData.HorizontalAlign.Right; break;
                case Alignment.Center: xfrec.data.hAlign = BIFF8_ExtenedFormatData.HorizontalAlign.Centered; break;
            }

            // All four borders are thin lines that share one palette entry from AddColor.
            ushort lnColourIdx = workbook.AddColor(1, false);
            xfrec.data.left = new BIFF8_ExtenedFormatData.Line(BIFF8_ExtenedFormatData.LineStyle.Thin, lnColourIdx);
            xfrec.data.right = new BIFF8_ExtenedFormatData.Line(BIFF8_ExtenedFormatData.LineStyle.Thin, lnColourIdx);
            xfrec.data.top = new BIFF8_ExtenedFormatData.Line(BIFF8_ExtenedFormatData.LineStyle.Thin, lnColourIdx);
            xfrec.data.bottom = new BIFF8_ExtenedFormatData.Line(BIFF8_ExtenedFormatData.LineStyle.Thin, lnColourIdx);

            xfrec.data.pattern = BIFF8_ExtenedFormatData.PatternStyle.Solid;
            xfrec.data.patternBgColor = 65;

            // An unset FillColor uses foreground value 1 instead of adding a colour to the
            // palette.
            Color color = gridStyles[styleIndex].FillColor;
            if (color == Color.Empty)
            {
                xfrec.data.patternFgColor = 1;
            }
            else
            {
                xfrec.data.patternFgColor = workbook.AddColor(color, false);
            }

            // With a null format the format index keeps whatever BIFF8_ExtenedFormat initialised
            // it to. Formats are chosen by Name, and unknown names map to General. A Number format
            // with zero decimal digits gets the integer format, and any other digit count gets the
            // thousands-separator format.
            if (format != null)
            {
                switch (format.Name)
                {
                    case "General":
                        xfrec.data.formatIndex = BIFF8_ExtenedFormat.fmtGeneral;
                        break;
                    case "Date":
                        xfrec.data.formatIndex = BIFF8_ExtenedFormat.fmtDate;
                        break;
                    case "Currency":
                        xfrec.data.formatIndex = BIFF8_ExtenedFormat.fmtCurrency;
                        break;
                    case "Number":
                        if ((format as NumberFormat).DecimalDigits == 0)
                        {
                            xfrec.data.formatIndex = BIFF8_ExtenedFormat.fmtInteger;
                        }
                        else
                        {
                            xfrec.data.formatIndex = BIFF8_ExtenedFormat.fmtThSep;
                        }
                        break;
                    default:
                        xfrec.data.formatIndex = BIFF8_ExtenedFormat.fmtGeneral;
                        break;
                }
            }
            // The percent flag is applied last, so it overrides any format index chosen above.
            if (isPercent)
            {
                xfrec.data.formatIndex = BIFF8_ExtenedFormat.fmtPercentFixed;
            }
            
            xfrec.data.usedAttrs = BIFF8_ExtenedFormatData.UsedFlags.All;

            workbook.xf_list.Add(xfrec);

            BIFF8_Style style = new BIFF8_Style(id);
            workbook.styles.Add(style);

            return id;
        }

        /// <summary>
        /// Возвращает id стиля. Если такой стиль не был создан, то создает его.
        /// </summary>
        /// <param name="styleIndex">Индекс тематического стиля</param>
        /// <param name="alignment">Выравнивание</param>
        /// <param name="format">Формат ячейки</param>
        /// <returns>Id вновь созданного/текущего тематического стиля</returns>
        public ushort GetStyleId(int styleIndex, Alignment alignment, FormatBase format, bool isPercent = false)
        {
            ushort res;
            // Linear search in which an entry matches only when alignment, format (compared with
            // ==), theme index and percent flag all agree. For example, the same theme style with
            // isPercent true and with isPercent false yields two separate ids.
            for (int i = 0; i < styles.Count; i++)
            {
                if (styles[i].Alignment == alignment)
                {
                    if (styles[i].Format == format)
                    {
                        if (styles[i].Index == styleIndex)
                        {
                            if (styles[i].IsPercent == isPercent)
                            {
                                return styles[i].Id;
                            }
                        }
                    }
                }
            }

            res = CreateStyle(styleIndex, alignment, format, isPercent);
            // The new id is cached so later calls with the same key return it without creating
            // another record.
            styles.Add(new StyleRec(res, styleIndex, alignment, format, isPercent));

            return res;
        }
    }
}
