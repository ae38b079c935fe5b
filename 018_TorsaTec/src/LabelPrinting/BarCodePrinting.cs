/*
 * Turns a text label template into printer commands, then sends them to a printer or writes them
 * to .prn files. PrintLabelFromFile reads the template line by line and substitutes <key>
 * placeholders from a hashtable, stripping Polish diacritics along the way when asked. For Zebra
 * EPL or ZPL it also expands <img|...> and <str|...> tags into native commands. Text tags are
 * word-wrapped to a character width and aligned by left padding. FormatLine or FormatLineZPL then
 * use the bold ranges found by RemoveTagsFromText to emit plain and reverse-printed segments. The
 * only state kept on the instance is the character-code setting, which is stored at the start of
 * each call and read by PolishToAscii.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using lanroVio;

namespace LabelPrinting
{
    /// <summary>
    /// Only _charCode is kept between calls, and each PrintLabelFromFile call overwrites it.
    /// </summary>
    public class BarCodePrinting
    {
        #region Zmienne globalne

        /// <summary>
        /// Set from the CharsCode argument at the start of every PrintLabelFromFile call and read
        /// by PolishToAscii, so that method always uses the setting of the latest call.
        /// </summary>
        private CharCode _charCode;

        #endregion Zmienne globalne

        #region Metody publiczne

        /// <summary>
        /// _indexParam maps placeholder names to values, _iloscKopii is how many times the finished
        /// output is sent or written, and toFile chooses .prn files over the printer. The whole
        /// template is first expanded into one StringBuilder, and only after the reader is closed
        /// is that text emitted, once per copy. A template file that does not exist makes the call
        /// return silently with nothing printed.
        /// </summary>
        public void PrintLabelFromFile(CharCode CharsCode, Emulation printerEmulation, String PrinterName, String LabelFileName, Hashtable _indexParam, int _iloscKopii, bool toFile)
        {
            // Must be stored before the read loop, because PolishToAscii reads it during
            // placeholder substitution.
            _charCode = CharsCode;
            if (!File.Exists(LabelFileName))
            {
                return;
            }
            
            // Reassigned by RemoveTagsFromText for each text tag; the empty list created here is
            // not read before that.
            List<TagPos> TagsPos = new List<TagPos>();

            // Image files named in <img|...> tags are looked up in this folder, next to the
            // template.
            string appPath = Path.GetDirectoryName(LabelFileName);

            //*** Odczyt pliku z etykietą ***
            StreamReader r = new StreamReader(LabelFileName, Encoding.UTF8);
            string line;
            // Collects the expanded template; every copy sends or writes this same text.
            StringBuilder sb = new StringBuilder();
            // Set when any line holds the <ILEKOPII> marker, and then output is limited to one
            // copy whatever _iloscKopii says.
            bool singlePrint = false;
            try
            {
                while ((line = r.ReadLine()) != null)
                {
                    string newLine = line;
                    // ToUpper makes the test case-insensitive, and it runs on the raw line before
                    // substitution, so the marker counts even if it is also a parameter key.
                    if (newLine.ToUpper().Contains("<ILEKOPII>"))
                    {
                        singlePrint = true;
                    }

                    //** zapis zmiennych w okreslonej postaci
                    foreach (DictionaryEntry Param in _indexParam)
                    {
                        // Each <key> is replaced case-insensitively with the value's ToString, and
                        // later keys see the text produced by earlier ones. PolishToAscii runs
                        // inside this loop, so it applies once per entry and not at all when the
                        // hashtable is empty. Example: with NAME = "Łódź" in ASCII mode, "<name>"
                        // becomes "Lodz".
                        newLine = PolishToAscii(newLine.Replace(("<" + Param.Key + ">"), Param.Value.ToString(),
                            StringComparison.CurrentCultureIgnoreCase));
                    }

                    //*** EPL emulation ***
                    if (printerEmulation == Emulation.ZebraEPL)
                    {
                        // An image tag has the form <img|x|y|name>, and the name resolves to
                        // name.pcx in the template folder.
                        if (newLine.Contains("<img|"))
                        {
                            // Removing every '>' first keeps the closing bracket out of the file
                            // name; command[0] is "<img".
                            string[] command = newLine.Replace(">", "").Split('|');

                            // If x or y is not an integer or the name is empty, the line is left
                            // as it is. If the image cannot be loaded, LoadAndConvertBitmap
                            // returns an empty string and the line becomes blank.
                            if (int.TryParse(command[1], out int posX) &&
                                int.TryParse(command[2], out int posY) && command[3].Length > 0)
                            {
                                newLine = LoadAndConvertBitmap(posX, posY, appPath + "\\" + command[3] + ".pcx");
                            }
                        }

                        // A text tag is <str|x|y|font|width|text> or
                        // <str|x|y|font|width|mode|text>, where width is the number of characters
                        // per printed line.
                        if (newLine.Contains("<str|"))
                        {
                            // Strips the tag's closing bracket but stops at a trailing </b>, so a
                            // bold range at the very end of the text keeps its closing marker for
                            // RemoveTagsFromText.
                            while (newLine.EndsWith(">") && (!newLine.EndsWith("</b>")))
                            {
                                newLine = newLine[..^1];
                            }

                            var command = newLine.Split('|');

                            // Read before the length check, so the font always comes from index 3
                            // in both tag forms.
                            string fontSize = command[3].Trim();

                            int strParamLength;
                            // Six parts mean there is no mode field and the text is last; seven
                            // parts put the mode at index 5 and the text at 6. Any other count,
                            // such as a '|' inside the text, writes the line unchanged apart from
                            // its trimmed '>'. The continue then skips the AppendLine at the end
                            // of the loop, so the line is not added twice.
                            if (command.Length == 6)
                            {
                                strParamLength = 5;
                            }
                            else if (command.Length == 7)
                            {
                                strParamLength = 6;
                            }
                            else
                            {
                                sb.AppendLine(newLine);
                                continue;
                            }

                            // An empty text becomes one space so the later length test passes.
                            // FormatLine skips whitespace-only segments, so such a tag turns into
                            // an empty output line.
                            if (command[strParamLength].Length == 0)
                            {
                                command[strParamLength] = " ";
                            }

                            if (int.TryParse(command[1], out int iXPos) &&
                                int.TryParse(command[2], out int iYPos) &&
                                int.TryParse(command[4], out int xLength) && command[strParamLength].Length > 0)
                            {
                                // xLength may shrink to the length of the last piece, so the
                                // original width is kept here for padding in C and R modes.
                                int oldxLength = xLength;
                                char sparseMode = 'L';
                                if (strParamLength == 6)
                                {
                                    // Only the first character of the mode field is used: C
                                    // centres, R right-aligns, and anything else leaves lines
                                    // left-aligned.
                                    sparseMode = command[5].ToCharArray()[0];
                                }

                                int fontHeight = 12;
                                int fontWidth = 12;

                                // A font given as "N:H" uses font N with H as the line advance (12
                                // if H is not a number) and keeps width 12. More than one colon
                                // falls back to font 1, height 12, width 10. This path does not
                                // add the 4-dot gap used below.
                                if (fontSize.Contains(':'))
                                {
                                    var font = fontSize.Split(':');
                                    if (font.Length == 2)
                                    {
                                        fontSize = font[0];
                                        if (!int.TryParse(font[1], out fontHeight))
                                        {
                                            fontHeight = 12;
                                        }
                                    }
                                    else
                                    {
                                        fontSize = "1";
                                        fontHeight = 12;
                                        fontWidth = 10;
                                    }
                                }
                                else
                                {
                                    // Fonts 1 to 5 carry fixed cell sizes: fontWidth is the x step
                                    // per character and fontHeight the y step per wrapped line.
                                    // Unknown values fall back to font 1 with width 10 and the
                                    // default height 12.
                                    switch (fontSize)
                                    {
                                        case "1":
                                            fontHeight = 12;
                                            fontWidth = 10;
                                            break;
                                        case "2":
                                            fontHeight = 16;
                                            fontWidth = 12;
                                            break;
                                        case "3":
                                            fontHeight = 20;
                                            fontWidth = 14;
                                            break;
                                        case "4":
                                            fontHeight = 24;
                                            fontWidth = 16;
                                            break;
                                        case "5":
                                            fontHeight = 48;
                                            fontWidth = 36;
                                            break;
                                        default:
                                            fontSize = "1";
                                            fontWidth = 10;
                                            break;
                                    }

                                    // Adds a gap between lines, so font 3 moves y down by 24 per
                                    // line.
                                    fontHeight += 4;
                                }

                                StringBuilder LinesToPrint = new();

                                //*** Obsługa tagów pozycji etykiet <b> </b>
                                string text = RemoveTagsFromText(command[strParamLength], out TagsPos);

                                // Offset of the current line's first character in the tag-free
                                // text, which FormatLine uses to map the line back onto TagsPos.
                                int curTextPos = 0;
                                // Each pass emits one printed line and cuts it off the front of
                                // text; the last piece ends the loop with break.
                                while (text.Length > 0)
                                {
                                    // Clamping xLength makes the next test true, so a remainder
                                    // that fits is printed as the final line.
                                    if (text.Length < xLength)
                                    {
                                        xLength = text.Length;
                                    }

                                    if (text.Length <= xLength)
                                    {
                                        int curTextLength = text.Length;

                                        switch (sparseMode)
                                        {
                                            case 'C':
                                                // Centring pads on the left by half the free space.
                                                // Example: width 10 and "abcd" give PadLeft(7),
                                                // which adds three spaces; R would pad to 10, adding
                                                // six.
                                                text = text.PadLeft(((oldxLength - text.Length) / 2) + text.Length);
                                                break;
                                            case 'R':
                                                text = text.PadLeft(oldxLength);
                                                break;
                                        }

                                        // curTextLength now holds the number of padding spaces
                                        // added. FormatLine starts output after them, which turns
                                        // them into an x offset.
                                        curTextLength = text.Length - curTextLength;

                                        FormatLine(iXPos, iYPos, fontSize, fontWidth, curTextPos, TagsPos,
                                            curTextLength, text, ref LinesToPrint);
                                        // Advances by the unpadded length, keeping curTextPos in
                                        // tag-free coordinates.
                                        curTextPos += text.Length - curTextLength;
                                        break;
                                    }

                                    // Looks for a break point inside the first xLength characters:
                                    // the last space, else the last comma, else the last period. A
                                    // match at index 0 counts as none, so a piece is never empty.
                                    int index = text.Substring(0, xLength).LastIndexOf(' ');
                                    if (index <= 0)
                                    {
                                        index = text.Substring(0, xLength).LastIndexOf(',');
                                        if (index <= 0)
                                        {
                                            index = text.Substring(0, xLength).LastIndexOf('.');
                                        }
                                    }

                                    if (index > 0)
                                    {
                                        // The break character stays on the current line. Example:
                                        // "Hello world again" with width 10 finds the space at 5,
                                        // prints "Hello " and leaves "world again".
                                        index = index + 1 <= text.Length ? index + 1 : text.Length;

                                        var SplitLine = text[..index];

                                        int curTextLength = SplitLine.Length;

                                        switch (sparseMode)
                                        {
                                            case 'C':
                                                SplitLine = SplitLine.PadLeft(((oldxLength - SplitLine.Length) / 2) + SplitLine.Length);
                                                break;
                                            case 'R':
                                                SplitLine = SplitLine.PadLeft(oldxLength);
                                                break;
                                        }

                                        curTextLength = SplitLine.Length - curTextLength;

                                        FormatLine(iXPos, iYPos, fontSize, fontWidth, curTextPos, TagsPos,
                                            curTextLength, SplitLine, ref LinesToPrint);
                                        // Each wrapped line moves down fontHeight dots from the
                                        // previous one.
                                        iYPos += fontHeight;
                                        text = text.Substring(index, text.Length - index);
                                        curTextPos += SplitLine.Length - curTextLength;
                                    }
                                    else
                                    {
                                        // When no break character is found, the text is cut hard
                                        // at exactly xLength characters.
                                        var SplitLine = text[..xLength];

                                        int curTextLength = SplitLine.Length;

                                        switch (sparseMode)
                                        {
                                            case 'C':
                                                SplitLine = SplitLine.PadLeft(((oldxLength - SplitLine.Length) / 2) + SplitLine.Length);
                                                break;
                                            case 'R':
                                                SplitLine = SplitLine.PadLeft(oldxLength);
                                                break;
                                        }

                                        curTextLength = SplitLine.Length - curTextLength;

                                        FormatLine(iXPos, iYPos, fontSize, fontWidth, curTextPos, TagsPos,
                                            curTextLength, SplitLine, ref LinesToPrint);
                                        iYPos += fontHeight;
                                        text = text.Substring(xLength, text.Length - xLength);
                                        curTextPos += SplitLine.Length - curTextLength;
                                    }
                                }
                                // The tag line is replaced by all the commands built for it, one
                                // per text segment.
                                newLine = LinesToPrint.ToString();
                            }
                        }
                    }
                    else if (printerEmulation == Emulation.ZebraZPL)
                    {
                        //*** ZPL emulation ***
                        if (newLine.Contains("<str|"))
                        {
                            // Same trimming as in the EPL branch, keeping a trailing </b>.
                            while (newLine.EndsWith(">") && (!newLine.EndsWith("</b>")))
                            {
                                newLine = newLine[..^1];
                            }

                            var command = newLine.Split('|');

                            string fontSize = command[3].Trim();

                            // Any other part count writes the line as it is (minus its trimmed
                            // '>') and moves on to the next line.
                            if (command.Length != 10)
                            {
                                sb.AppendLine(newLine);
                                continue;
                            }

                            if (command[9].Length == 0)
                            {
                                command[9] = " ";
                            }

                            // All six numeric fields must parse, or the trimmed tag line is
                            // written out as is. Unlike the EPL branch, the text field itself is
                            // not checked here.
                            if (int.TryParse(command[1], out int iXPos) &&
                                int.TryParse(command[2], out int iYPos) &&
                                int.TryParse(command[4], out int fontHeight) &&
                                int.TryParse(command[5], out int fontWidth) &&
                                int.TryParse(command[6], out int lineSpace) &&
                                int.TryParse(command[7], out int xLength))
                            {
                                int oldxLength = xLength;
                                // Only the first character counts: C centres, R right-aligns, and
                                // anything else leaves lines left-aligned.
                                char sparseMode = command[8].ToCharArray()[0];

                                StringBuilder LinesToPrint = new();

                                //*** Obsługa tagów pozycji etykiet <b> </b>
                                string text = RemoveTagsFromText(command[9], out TagsPos);
                                // With an empty list, <b> markers are removed from the text but no
                                // ranges reach FormatLineZPL, so every ZPL line is emitted as
                                // plain field data.
                                TagsPos = new();

                                int curTextPos = 0;

                                //*** Obliczanie odstępu miedzy liniami *** 
                                lineSpace = lineSpace + fontHeight;
                                // Wrapping follows the EPL branch step for step; only the line
                                // step and the formatter differ.
                                while (text.Length > 0)
                                {
                                    if (text.Length < xLength)
                                    {
                                        xLength = text.Length;
                                    }

                                    if (text.Length <= xLength)
                                    {
                                        int curTextLength = text.Length;

                                        switch (sparseMode)
                                        {
                                            case 'C':
                                                text = text.PadLeft(((oldxLength - text.Length) / 2) + text.Length);
                                                break;
                                            case 'R':
                                                text = text.PadLeft(oldxLength);
                                                break;
                                        }

                                        curTextLength = text.Length - curTextLength;

                                        FormatLineZPL(iXPos, iYPos, fontSize, fontHeight, fontWidth, lineSpace, curTextPos, TagsPos,
                                             curTextLength, text, ref LinesToPrint);

                                        curTextPos += text.Length - curTextLength;

                                        break;
                                    }

                                    int index = text.Substring(0, xLength).LastIndexOf(' ');
                                    if (index <= 0)
                                    {
                                        index = text.Substring(0, xLength).LastIndexOf(',');
                                        if (index <= 0)
                                        {
                                            index = text.Substring(0, xLength).LastIndexOf('.');
                                        }
                                    }

                                    if (index > 0)
                                    {
                                        index = index + 1 <= text.Length ? index + 1 : text.Length;

                                        var SplitLine = text[..index];

                                        int curTextLength = SplitLine.Length;

                                        switch (sparseMode)
                                        {
                                            case 'C':
                                                SplitLine = SplitLine.PadLeft(((oldxLength - SplitLine.Length) / 2) + SplitLine.Length);
                                                break;
                                            case 'R':
                                                SplitLine = SplitLine.PadLeft(oldxLength);
                                                break;
                                        }

                                        curTextLength = SplitLine.Length - curTextLength;

                                        FormatLineZPL(iXPos, iYPos, fontSize, fontHeight, fontWidth, lineSpace, curTextPos, TagsPos,
                                            curTextLength, SplitLine, ref LinesToPrint);
                                        iYPos += lineSpace;
                                        text = text.Substring(index, text.Length - index);
                                        curTextPos += SplitLine.Length - curTextLength;
                                    }
                                    else
                                    {
                                        var SplitLine = text[..xLength];

                                        int curTextLength = SplitLine.Length;

                                        switch (sparseMode)
                                        {
                                            case 'C':
                                                SplitLine = SplitLine.PadLeft(((oldxLength - SplitLine.Length) / 2) + SplitLine.Length);
                                                break;
                                            case 'R':
                                                SplitLine = SplitLine.PadLeft(oldxLength);
                                                break;
                                        }

                                        curTextLength = SplitLine.Length - curTextLength;

                                        FormatLineZPL(iXPos, iYPos, fontSize, fontHeight, fontWidth, lineSpace, curTextPos, TagsPos,
                                            curTextLength, SplitLine, ref LinesToPrint);
                                        iYPos += lineSpace;
                                        text = text.Substring(xLength, text.Length - xLength);
                                        curTextPos += SplitLine.Length - curTextLength;
                                    }
                                }
                                newLine = LinesToPrint.ToString();
                            }
                        }
                    }

                    // Every processed line, expanded or not, is appended here; lines that took a
                    // continue were appended earlier.
                    sb.AppendLine(newLine);
                }

            }
            finally
            {
                // Closes the template even when expansion throws; the exception still reaches the
                // caller, since there is no catch here.
                r.Close();
            }
            //*** KONIEC - Odczyt pliku z etykietami ***

            if (toFile)
            {
                // Exceptions during file output are shown in a message box instead of being
                // thrown.
                try
                {
                    string filePath = Path.GetDirectoryName(LabelFileName);
                    string fileName = Path.GetFileNameWithoutExtension(LabelFileName);
                    string fileExtension = "prn";
                    int fileNameCounter = 1;
                    // The first copy goes to the template's name with a .prn extension, so
                    // label.txt gives label.prn.
                    var fullpath = Path.ChangeExtension(LabelFileName, fileExtension);

                    //Jeśli ustawiono wydrukowanie jako pojedyncza etykieta - wymuszona ilość drukowanych kopii do 1
                    if (singlePrint)
                    {
                        _iloscKopii = 1;
                    }

                    // Drukowanie x kopii
                    for (int i = 0; i < _iloscKopii; i++)
                    {
                        // Szukanie wolnej nazwy pliku - zapis pod kolejnymi nazwami
                        while (File.Exists((fullpath)))
                        {
                            // Existing files are never overwritten, and the counter is not reset
                            // between copies. Three copies in an empty folder therefore produce
                            // label.prn, label1.prn and label2.prn.
                            fullpath = Path.Combine(filePath, fileName + fileNameCounter + "." + fileExtension);
                            fileNameCounter++;
                        }

                        // Zapis - drukowanie do pliku
                        using (StreamWriter swo = new StreamWriter(fullpath))
                        {
                            // WriteLine adds one more line break after text that already ends with
                            // one from AppendLine.
                            swo.WriteLine(sb.ToString());
                        }
                    }

                    // Shows only the path of the last file written.
                    MessageBox.Show("Wydrukowano do pliku: " + (Path.ChangeExtension(fullpath, "prn")));
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Błąd: " + ex.Message);
                }
            }
            else
            {
                // Same single-label rule as for file output.
                if (singlePrint)
                {
                    _iloscKopii = 1;
                }

                for (int i = 0; i < _iloscKopii; i++)
                {
                    // The same assembled text is sent once per copy; a count of zero or less sends
                    // nothing.
                    DirectPrint.SendStringToPrinter(PrinterName, sb.ToString());
                }
            }
        }

        #endregion Metody publiczne

        #region Metody prywatne

        /// <summary>
        /// Transliterates the 18 Polish diacritic letters to their base Latin letters unless the
        /// setting is CharCode.System; any other value converts. The two strings are paired by
        /// index, so both must keep the same order and length, and ź and ż both map to z.
        /// </summary>
        private string PolishToAscii(string _polishString)
        {
            if (_charCode == CharCode.System)
            {
                return _polishString;
            }

            string brzydkie = "ąĄćĆęĘłŁńŃóÓśŚźŹżŻ";
            string ladne = "aAcCeElLnNoOsSzZzZ";

            string polishString2 = _polishString;

            for (int i = 0; i < 18; i++)
            {
                polishString2 = polishString2.Replace(brzydkie.Substring(i, 1), ladne.Substring(i, 1));
            }

            return polishString2;
        }

        /// <summary>
        /// Removes &lt;b&gt; and &lt;/b&gt; markers and returns the visible text, with the bold
        /// ranges given as inclusive start and end offsets in that output. Example:
        /// "ab&lt;b&gt;cd&lt;/b&gt;ef" returns "abcdef" with ranges (0,0) and (2,3).
        /// </summary>
        private static string RemoveTagsFromText(string inputText, out List<TagPos> tagPositions)
        {
            List<TagPos> TagsPos = new List<TagPos>();
            int posStart = 0, posEnd = 0;
            string inStr = inputText, outStr = "";

            // This (0,0) entry is always first. FormatLine relies on it so that its search for the
            // range before a line start never steps below index 0.
            TagsPos.Add(new TagPos(0, 0));

            // Culture-aware, case-insensitive search, so <B> and </B> also match.
            CompareInfo cmpInfo = System.Globalization.CultureInfo.CurrentCulture.CompareInfo;
            while (cmpInfo.IndexOf(inStr, "<b>", CompareOptions.IgnoreCase) >= 0)
            {
                posStart = cmpInfo.IndexOf(inStr, "<b>", CompareOptions.IgnoreCase);
                // Copies the plain text before the opening marker and skips its three characters,
                // so posStart becomes the bold range's start in the output.
                outStr += inStr[..posStart];
                inStr = inStr[(posStart + 3)..];
                posStart = outStr.Length;

                if (cmpInfo.IndexOf(inStr, "</b>", CompareOptions.IgnoreCase) >= 0)
                {
                    posEnd = cmpInfo.IndexOf(inStr, "</b>", CompareOptions.IgnoreCase);
                    outStr += inStr[..posEnd];

                    inStr = inStr[(posEnd + 4)..];
                    // The end offset is inclusive: it is the last character before </b>.
                    TagsPos.Add(new TagPos(posStart, outStr.Length - 1));
                }
                else
                {
                    // An opening marker with no closing one makes the rest of the text bold; the
                    // -1 flag adds that range after the loop.
                    posEnd = -1;
                    break;
                }
            }

            // Appends the text after the last marker.
            outStr += inStr;
            if (posEnd.Equals(-1))
            {
                TagsPos.Add(new TagPos(posStart, outStr.Length - 1));
            }

            tagPositions = TagsPos;
            return outStr;
        }

        /// <summary>
        /// Writes EPL text commands for one printed line, splitting it where bold ranges begin and
        /// end. Segments inside a range use the reverse flag R and the others the normal flag N.
        /// Each segment starts at iXpos plus fontWidth times its column in the padded line. Output
        /// begins after the addedSpace pad characters, so padding only shifts the x position.
        /// curStringPos is the line's offset in the tag-free text that tagPosition refers to.
        /// </summary>
        private static void FormatLine(int iXpos, int iYpos, string font, int fontWidth, int curStringPos,
            List<TagPos> tagPosition,
            int addedSpace, string tekstToPrint, ref StringBuilder LinesToPrint)
        {
            // EPL ASCII text command: x, y, rotation 0, font, horizontal and vertical multipliers
            // 1, N or R, then the quoted text.
            const string spl = "A{0},{1},0,{2},1,1,{3},\"{4}\"";

            // Offset of this line's last character in the tag-free text. Example: a line "abcdef"
            // starting at offset 0 with no padding gives 5.
            int curTextLength = curStringPos + tekstToPrint.Length - addedSpace - 1;
            // i is the column in tekstToPrint; it starts past the padding.
            int i = addedSpace;
            int len = 0;
            string tmpText = "";

            int c = 0;

            // For a line that does not start the text, c becomes the last range starting before
            // the line, which may still cover its first characters. Example: with ranges
            // (0,0),(2,3),(9,12) and curStringPos 5, the scan stops at index 2 and steps back to
            // 1.
            if (curStringPos > 0)
            {
                for (c = 0; c < tagPosition.Count; c++)
                {
                    if (tagPosition[c].StartTag >= curStringPos)
                    {
                        c--;
                        break;
                    }
                }
            }

            // When no range starts at or after the line, the scan ends at Count and this steps
            // back to the last range.
            if (c == tagPosition.Count)
            {
                c--;
            }

            for (int j = c; j < tagPosition.Count; j++)
            {
                // Maps column i back to an offset in the tag-free text by dropping the padding:
                // curStringPos plus the characters already emitted.
                int addedSpace2 = curStringPos + (i > 0 ? i - addedSpace : i);
                // The current position lies inside range j, so everything up to the range end is
                // printed reversed.
                if ((tagPosition[j].StartTag <= addedSpace2) && (tagPosition[j].EndTag > addedSpace2))
                {
                    // Counts from the current position to the inclusive range end, clipped to what
                    // remains of the line, so a range running past the line continues on the next
                    // one.
                    len = tagPosition[j].EndTag - addedSpace2 + 1;
                    tmpText = tekstToPrint.Substring(i,
                        len > tekstToPrint.Length - i ? tekstToPrint.Length - i : len);
                    LinesToPrint.AppendLine(string.Format(spl, iXpos + (fontWidth * i), iYpos, font, "R", tmpText));
                    // Advances by what was actually printed, not by len.
                    i += tmpText.Length;
                }
                else if ((tagPosition[j].StartTag > addedSpace2) && (tagPosition[j].StartTag <= curTextLength) &&
                         (tagPosition[j].StartTag - addedSpace2 + addedSpace < i))
                {
                    // Range j starts later on this line: the plain text before it is printed
                    // first, then the reversed part.
                    if (tagPosition[j].StartTag > addedSpace2)
                    {
                        tmpText = tekstToPrint.Substring(i, tagPosition[j].StartTag - addedSpace2);
                        // Whitespace-only pieces produce no command, but i still advances past
                        // them.
                        if (!tmpText.Trim().Equals(string.Empty))
                        {
                            LinesToPrint.AppendLine(
                                string.Format(spl, iXpos + (fontWidth * i), iYpos, font, "N", tmpText));
                        }

                        i += tmpText.Length;
                        addedSpace2 = curStringPos + (i > 0 ? i - addedSpace : i);
                    }

                    len = tagPosition[j].EndTag - addedSpace2 + 1;
                    tmpText = tekstToPrint.Substring(i,
                        len > tekstToPrint.Length - i ? tekstToPrint.Length - i : len);
                    if (!tmpText.Trim().Equals(string.Empty))
                    {
                        LinesToPrint.AppendLine(string.Format(spl, iXpos + (fontWidth * i), iYpos, font, "R", tmpText));
                    }

                    i += tmpText.Length;
                }
                else if (j < tagPosition.Count - 1)
                {
                    // Outside any range, with another range still to come: prints plain text up to
                    // the next range's start.
                    len = tagPosition[j + 1].StartTag - addedSpace2;
                    if (len > 0)
                    {
                        tmpText = tekstToPrint.Substring(i,
                            len > tekstToPrint.Length - i ? tekstToPrint.Length - i : len);
                        if (!tmpText.Trim().Equals(string.Empty))
                        {
                            LinesToPrint.AppendLine(
                                string.Format(spl, iXpos + (fontWidth * i), iYpos, font, "N", tmpText));
                        }

                        i += tmpText.Length;
                    }
                }
                else if (i < tekstToPrint.Length - 1)
                {
                    // Past the last range: the rest of the line is printed plain.
                    tmpText = tekstToPrint.Substring(i, tekstToPrint.Length - i);
                    if (!tmpText.Trim().Equals(string.Empty))
                    {
                        LinesToPrint.AppendLine(string.Format(spl, iXpos + (fontWidth * i), iYpos, font, "N", tmpText));
                    }

                    i += tmpText.Length;
                }

                // Stops once at most one column remains; any leftover is handled below.
                if (i >= tekstToPrint.Length - 1)
                {
                    break;
                }
            }

            // Prints plainly whatever the loop left. Trace for "abcdef" with ranges (0,0),(2,3):
            // the loop emits "ab" N at x and "cd" R at x+2w, then "ef" N at x+4w comes from here.
            if (i < tekstToPrint.Length)
            {
                tmpText = tekstToPrint.Substring(i, tekstToPrint.Length - i);
                if (!tmpText.Trim().Equals(string.Empty))
                {
                    LinesToPrint.AppendLine(string.Format(spl, iXpos + (fontWidth * i), iYpos, font, "N", tmpText));
                }

                i = tekstToPrint.Length - 1;
            }
        }

        /// <summary>
        /// ZPL counterpart of FormatLine, walking the ranges the same way. A plain segment becomes
        /// a ^A font setup, a ^FO origin and ^FD data. A reversed segment first gets a ^GB box
        /// whose border thickness equals its height, so it is filled, followed by the text with R
        /// in place of D. The caller in this class passes an empty list, so from there only the
        /// final block runs and each line becomes one plain field.
        /// </summary>
        private static void FormatLineZPL(int iXpos, int iYpos, string font,
            int fontHeight, int fontWidth, int lineSpace, int curStringPos,
            List<TagPos> tagPosition, int addedSpace, string tekstToPrint, ref StringBuilder LinesToPrint)
        {
            // Placeholders: font, height, width, x, y, D or R, then the text.
            const string text = "^A{0},{1},{2}\r\n^FO{3},{4}\r\n^F{5}{6}^FS";
            // Box origin one dot up and left of the text; the width is fontWidth per character,
            // and height and thickness are both fontHeight + 2.
            const string block = "^FO{0},{1}\r\n^GB{2},{3},{4},,0^FS";

            int curTextLength = curStringPos + tekstToPrint.Length - addedSpace - 1;
            int i = addedSpace;
            int len = 0;
            string tmpText = "";

            int c = 0;

            // Finds the starting range as FormatLine does, but without the step back when the scan
            // reaches Count; in that case the loop below does not run and the line prints plain.
            if (curStringPos > 0)
            {
                for (c = 0; c < tagPosition.Count; c++)
                {
                    if (tagPosition[c].StartTag >= curStringPos)
                    {
                        c--;
                        break;
                    }
                }
            }

            for (int j = c; j < tagPosition.Count; j++)
            {
                int addedSpace2 = curStringPos + (i > 0 ? i - addedSpace : i);
                if ((tagPosition[j].StartTag <= addedSpace2) && (tagPosition[j].EndTag > addedSpace2))
                {
                    len = tagPosition[j].EndTag - addedSpace2 + 1;
                    tmpText = tekstToPrint.Substring(i,
                        len > tekstToPrint.Length - i ? tekstToPrint.Length - i : len);
                    LinesToPrint.AppendLine(string.Format(block, iXpos + (fontWidth * i) - 1, iYpos - 1,
                        (fontWidth * tmpText.Length), fontHeight + 2, fontHeight + 2));
                    // In this branch the text x uses three quarters of fontWidth per column, while
                    // the box and the other branches use the full fontWidth.
                    LinesToPrint.AppendLine(string.Format(text, font, fontHeight, fontWidth,
                        iXpos + ((fontWidth * i * 3) / 4), iYpos, "R", tmpText));
                    i += tmpText.Length;
                }
                else if ((tagPosition[j].StartTag > addedSpace2) && (tagPosition[j].StartTag <= curTextLength) &&
                         (tagPosition[j].StartTag - addedSpace2 + addedSpace < i))
                {
                    if (tagPosition[j].StartTag > addedSpace2)
                    {
                        tmpText = tekstToPrint.Substring(i, tagPosition[j].StartTag - addedSpace2);
                        if (!tmpText.Trim().Equals(string.Empty))
                        {
                            LinesToPrint.AppendLine(string.Format(text, font, fontHeight, fontWidth,
                                iXpos + (fontWidth * i), iYpos, "D", tmpText));
                        }

                        i += tmpText.Length;
                        addedSpace2 = curStringPos + (i > 0 ? i - addedSpace : i);
                    }

                    len = tagPosition[j].EndTag - addedSpace2 + 1;
                    tmpText = tekstToPrint.Substring(i,
                        len > tekstToPrint.Length - i ? tekstToPrint.Length - i : len);
                    if (!tmpText.Trim().Equals(string.Empty))
                    {
                        // A box is drawn only for non-blank reversed text here, unlike the first
                        // branch.
                        LinesToPrint.AppendLine(string.Format(block, iXpos + (fontWidth * i) - 1, iYpos - 1,
                            (fontWidth * tmpText.Length), fontHeight + 2, fontHeight + 2));
                        LinesToPrint.AppendLine(string.Format(text, font, fontHeight, fontWidth,
                            iXpos + (fontWidth * i), iYpos, "R", tmpText));
                    }

                    i += tmpText.Length;
                }
                else if (j < tagPosition.Count - 1)
                {
                    len = tagPosition[j + 1].StartTag - addedSpace2;
                    if (len > 0)
                    {
                        tmpText = tekstToPrint.Substring(i,
                            len > tekstToPrint.Length - i ? tekstToPrint.Length - i : len);
                        if (!tmpText.Trim().Equals(string.Empty))
                        {
                            LinesToPrint.AppendLine(string.Format(text, font, fontHeight, fontWidth,
                                iXpos + (fontWidth * i), iYpos, "D", tmpText));
                        }

                        i += tmpText.Length;
                    }
                }
                else if (i < tekstToPrint.Length - 1)
                {
                    tmpText = tekstToPrint.Substring(i, tekstToPrint.Length - i);
                    if (!tmpText.Trim().Equals(string.Empty))
                    {
                        LinesToPrint.AppendLine(string.Format(text, font, fontHeight, fontWidth,
                            iXpos + (fontWidth * i), iYpos, "D", tmpText));
                    }

                    i += tmpText.Length;
                }

                if (i >= tekstToPrint.Length - 1)
                {
                    break;
                }
            }

            if (i < tekstToPrint.Length)
            {
                tmpText = tekstToPrint.Substring(i, tekstToPrint.Length - i);
                if (!tmpText.Trim().Equals(string.Empty))
                {
                    LinesToPrint.AppendLine(string.Format(text, font, fontHeight, fontWidth,
                        iXpos + (fontWidth * i), iYpos, "D", tmpText));
                }

                i = tekstToPrint.Length - 1;
            }
        }

        /// <summary>
        /// Reads an 8-bit PCX image and returns an EPL GW graphic command at (iXPos, iYPos). It
        /// returns an empty string if the file does not exist, the header is not 8-bit PCX, or the
        /// palette marker is not found after the pixel data. Each pixel becomes one bit: dark
        /// pixels clear their bit and light ones leave it set.
        /// </summary>
        private static string LoadAndConvertBitmap(int iXPos, int iYPos, string _bmpFile)
        {
            if (!File.Exists(_bmpFile))
            {
                return "";
            }

            FileStream fsSource = File.OpenRead(_bmpFile);
            BinaryReader br = new BinaryReader(fsSource);
            Byte[] buffer = new Byte[128];

            // The 128-byte PCX header; the checks below need the manufacturer byte and a value of
            // 8 bits per pixel.
            br.Read(buffer, 0, 128);

            if ((buffer[0] != 0x0a) || (buffer[3] != 0x08))
            {
                br.Close();
                fsSource.Close();
                return "";
            }

            // Bytes per scan line as stored in the file, little-endian. It can exceed the image
            // width, because stored lines may be padded.
            int img_data_len = buffer[66] + (256 * buffer[67]);

            int img_width_1 = buffer[8] + (256 * buffer[9]);
            int img_width_0 = buffer[4] + (256 * buffer[5]);
            // Width and height come from inclusive window corners, so Xmin 0 and Xmax 99 give 100
            // pixels.
            int img_width = (img_width_1 - img_width_0) + 1;

            int img_height_1 = buffer[10] + (256 * buffer[11]);
            int img_height_0 = buffer[6] + (256 * buffer[7]);

            int img_height = (img_height_1 - img_height_0) + 1;
            // Bytes per output row, rounded up: 100 pixels need 13 bytes.
            int img_width2 = img_width % 8 == 0 ? img_width / 8 : (img_width / 8) + 1;

            int img_height2 = img_height;

            // Sized for full scan lines, though only img_width bytes per row are filled.
            Byte[] img_data = new byte[img_data_len * img_height];

            Byte[] buffer_ReadRLE = new Byte[1];

            long indexData = 0;
            // Decodes PCX run-length data row by row. A byte above 0xC0 holds a repeat count in
            // its low six bits and is followed by the value, so C3 05 gives three pixels of index
            // 5. Any other byte is one literal pixel. Only the first img_width pixels of each row
            // are stored, so scan-line padding is read and dropped.
            for (int y = 0; y < img_height; y++)
            {
                int imgData2 = 0;
                while (imgData2 < img_data_len)
                {
                    br.Read(buffer_ReadRLE, 0, 1);
                    if (buffer_ReadRLE[0] > 0xC0)
                    {
                        buffer_ReadRLE[0] -= 0xC0;
                        byte[] buffer_tmp = new Byte[1];
                        br.Read(buffer_tmp, 0, 1);

                        // A run that starts past the image width is skipped as a whole; a run
                        // crossing the width is cut there.
                        if (imgData2 < img_width)
                        {
                            for (byte i = 0; i < buffer_ReadRLE[0]; i++)
                            {
                                if (imgData2 < img_width)
                                {
                                    img_data[indexData++] = buffer_tmp[0];
                                }

                                imgData2++;
                            }
                        }
                        else
                        {
                            imgData2 += buffer_ReadRLE[0];
                        }
                    }
                    else
                    {
                        if (imgData2 < img_width)
                        {
                            img_data[indexData++] = buffer_ReadRLE[0];
                        }

                        imgData2++;
                    }
                }
            }

            byte[] buffer2 = new Byte[1];
            br.Read(buffer2, 0, 1);

            // In a 256-colour PCX the palette follows the pixel data after a 0x0C marker. If
            // decoding did not end exactly there, the image is rejected.
            if (buffer2[0] != 0x0C)
            {
                br.Close();
                fsSource.Close();
                return "";
            }

            Byte[] palettes = new Byte[3 * 256];
            Byte[] buffer_helper = new Byte[1];
            // 768 bytes: red, green and blue for each of the 256 indices.
            br.Read(palettes, 0, 256 * 3);

            Byte[] bytes = new Byte[img_height2 * img_width2];
            int _indexData = 0;
            int bytesIndex = 0;

            // Packs pixels eight per byte, most significant bit first, with each row starting on a
            // fresh byte set to 0xFF.
            for (int y = 0; y < img_height; y++)
            {
                bytes[bytesIndex] = 0xFF;
                Byte help_mask = 0x80;
                for (int x = 0; x < img_width; x++)
                {
                    // Brightness is the sum of the three palette components, and below 384 (an
                    // average under 128) counts as dark. Example: (100,100,100) sums to 300 and
                    // clears the bit; (200,200,200) sums to 600 and leaves it set.
                    int tmpColor = palettes[img_data[_indexData] * 3] +
                                   palettes[(img_data[_indexData] * 3) + 1] +
                                   palettes[(img_data[_indexData] * 3) + 2];

                    //Inverted
                    if (help_mask > 0)
                    {
                        buffer_helper[0] = (byte)((tmpColor < 384) ? ~help_mask : 0xFF);
                        bytes[bytesIndex] = (byte)(bytes[bytesIndex] & buffer_helper[0]);
                    }
                    else
                    {
                        // After eight pixels the mask has shifted to zero, so this moves to the
                        // next byte and restarts at the top bit.
                        help_mask = 0x80;
                        buffer_helper[0] = (byte)((tmpColor < 384) ? ~help_mask : 0xFF);
                        bytesIndex++;
                        bytes[bytesIndex] = 0xFF;
                        bytes[bytesIndex] = (byte)(bytes[bytesIndex] & buffer_helper[0]);
                    }

                    help_mask >>= 1;
                    _indexData++;
                }

                // Ends each row on a byte boundary, so rows never share a byte.
                bytesIndex++;
            }

            br.Close();
            fsSource.Close();

            //Kodowanie wyniku
            string bitmapData = Encoding.SystemDefault.GetString(bytes);

            // EPL GW: x, y, bytes per row, number of rows, then the raw image bytes.
            const string opis = "GW{0},{1},{2},{3},{4}";

            return string.Format(opis, iXPos, iYPos, img_width2.ToString(), img_height2.ToString(), bitmapData);
        }

        #endregion Metody prywatne

        #region Podklasy

        /// <summary>
        /// Chooses how PolishToAscii treats text: System leaves it unchanged, and any other value
        /// transliterates.
        /// </summary>
        public enum CharCode
        {
            System = 0,
            ASCII
        }

        /// <summary>
        /// Selects which tags are expanded. ZebraEPL and ZebraZPL have branches in
        /// PrintLabelFromFile, but SPL2 has none, so its templates get only parameter substitution
        /// and transliteration.
        /// </summary>
        public enum Emulation
        {
            ZebraEPL = 0,
            ZebraZPL,
            SPL2
        }

        /// <summary>
        /// A bold range in tag-free text with both offsets inclusive, produced by
        /// RemoveTagsFromText and read by the formatters.
        /// </summary>
        private class TagPos
        {
            #region Zmienne globalne

            private int startTag;
            private int endTag;

            #endregion Zmienne globalne

            #region Metody publiczne

            public TagPos(int startTag, int endTag)
            {
                this.startTag = startTag;
                this.endTag = endTag;
            }

            public int StartTag
            {
                get => startTag;
                set => startTag = value;
            }

            public int EndTag
            {
                get => endTag;
                set => endTag = value;
            }

            #endregion Metody publiczne
        }

        #endregion Podklasy
    }
}
