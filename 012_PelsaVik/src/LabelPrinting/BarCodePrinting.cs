using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using lanroVio;
namespace LabelPrinting
{    
    internal class BarCodePrinting
    {   
        private CharCode _charCode = CharCode.System;
        private class TagPos
        {
            private int startTag;
            private int endTag;
            public TagPos(int startTag, int endTag)
            {
                this.startTag = startTag;
                this.endTag = endTag;
            }
            public int StartTag
            {
                get { return startTag; }
                set { startTag = value; }
            }
            public int EndTag
            {
                get { return endTag; }
                set { endTag = value; }
            }
        }

        /// <summary>
        /// Reads the template line by line, replaces &lt;key&gt; fields with the values from
        /// _indexParam, expands &lt;img|...&gt; and &lt;str|...&gt; lines into printer commands for
        /// the chosen emulation, then prints or writes the result once per copy.
        /// </summary>
        public void PrintLabelFromFile(CharCode CharsCode, Emulation printerEmulation, string PrinterName, string LabelFileName, Hashtable _indexParam, int _iloscKopii, bool toFile)
        {
            // LabelFileName - ścieżka do pliku definicji etykiety 
            // _index - lista zdefiniowanych parametrów do wydruku, np. <nazwaParametru>
            // _iloscKopii - ilość wydrukowanych etykiet
            _charCode = CharsCode;

            // A missing template prints nothing and gives no message.
            if (!File.Exists(LabelFileName))
                return;

            List<TagPos> tagPosition = new();

            // ustalenie nazwy katalogu załadowanego pliku, aby z niego sczytywać pliki BMP, o ile takowe są
            string pathOfCurrentFile = Path.GetDirectoryName(LabelFileName);

            // odczyt pliku z definicją wydruku
            StreamReader fStream = new(LabelFileName, Encoding.UTF8);
            string strTmp = null;
            StringBuilder filePrinted = new();
            bool specialPrint = false;

            try
            {
                // Odczyt pliku do momentu osiągnięcia końca pliku
                while ((strTmp = fStream.ReadLine()) != null)
                {
                    string strTmp2 = strTmp;

                    // A template that holds <ILEKOPII> is printed only once, whatever copy count
                    // is passed.
                    if (strTmp2.ToUpper().Contains("<ILEKOPII>"))
                        specialPrint = true;

                    // Podmiana pól na wartości przekazane w Hashtable _indexParam
                    // musi być sprawdzenie całego Hashtable, a nie wybranego klucza w nim
                    // gdyż w metodzie nie wiemy, z którego konkretnie pola i rekordu nastąpiło wywołanie wydruku
                    foreach (DictionaryEntry rec in _indexParam)
                    {
                        // Every key is tried on every line, case-insensitive; the value's
                        // ToString() is substituted before Polish characters are converted.
                        strTmp2 = PolishToAscii(strTmp2.Replace("<" + rec.Key + ">", rec.Value.ToString(), StringComparison.CurrentCultureIgnoreCase));
                    }

                    // ładowanie pliku BMP
                    if (printerEmulation == Emulation.ZebraEPL)
                    {
                        if (strTmp2.Contains("<img|"))
                        {
                            /*
                             *  postać etykiety z obrazkiem:
                             *  obrazki dla drukarek EPL muszą mieć format PCX
                             *      <img|Pozycja X|Pozycja Y|nazwa pliku bitmapy (BMP)>
                             *              np.: <img|15|90|obrazek>
                             */

                            string[] tmpImageAttr = strTmp2.Replace(">", "").Split('|');
                            // The image line must have X, Y and a file name; the file is taken
                            // from the template's folder with a .pcx extension. An unreadable
                            // image replaces the line with an empty string.
                            if (int.TryParse(tmpImageAttr[1], out int xImagePos) && int.TryParse(tmpImageAttr[2], out int yImagePos) && tmpImageAttr[3].Length > 0)
                            {
                                strTmp2 = LoadAndConvertBitmap(xImagePos, yImagePos, pathOfCurrentFile + "\\" + tmpImageAttr[3] + ".pcx");   //zaladuj BMP
                            }
                        }

                        /*
                        * Format etykiety:
                        * <str|Poz X|Poz Y|<size>|<Align>|Szer|value>
                        * Poz X - pozycja X na etykiecie
                        * Poz Y - pozycja Y na etykiecie
                        * <size> - wielkość czcionki, 1 (standardowa), 2 (1.5), 3 (2), 4 (3), 5 (drukarkowa 30pt)
                        * <Align> - poziome wyrównanie tekstu, C-center, L-left, R-right
                        * <Szer> - ilość znaków w wierszu, wynik w przypadku zawijania tekstu
                        * <value> - tekst do wydruku
                        * 
                        * zastosowane domyślne czcionki i ich szerokość
                        * <size> - szerokość: 
                        * 1 - 12, 2 - 16, 3 - 20, 4 - 24, 5 - 48, wysokości fontów równe szerokościom minus 2 piksele
                        * 
                        * W przypadku korzystania ze znacznika <b> możliwe jest określenie szerokości tekstu z pominięciem atrybutów innych, 
                        * ponad jeden parametr dla tej flagi nie działa - wysokość zawsze jest obliczana od szerokości domyślnego fonta
                        * <str|Poz X|Poz Y|<size|<align>|Szer|#int(01-80)|C/L|<tekst>>
                        * int - szerokość czcionki w pikselach lub 0, wtedy zależnie od podanego parametru <size> rozmiar będzie liczony automatycznie
                        * 
                        * :D  W ten sposób definiujemy hiperłącza, etykieta zostanie najpierw wydrukowana, a potem otworzone skojarzone z nią łącze
                        * <str|45|550|5|C|35|:D<adres>adres</D>|
                        * 
                        * wydruk niestandardową czcionką skalowaną z wykorzystaniem parametru <r> (skala odniesiona do rozmiaru podstawowego fontu)
                        * <str|50|100|<r2|L|5|Szer.1.5|
                        */
                        if (strTmp2.Contains("<str|"))
                        {
                            // usunięcie znacznika </b>
                            while (strTmp2.EndsWith(">") && !strTmp2.EndsWith("</b>"))
                            {
                                string t = strTmp2;
                                strTmp2 = t[..^1];
                            }

                            string[] tmpText = strTmp2.Split('|');            // info o polu i text podzielony na dwie części
                            string fLabel = tmpText[3].Trim();
                            int selectedPart;

                            // Six parts mean no alignment field (left align); seven mean part 5 is
                            // the alignment letter. Any other count ends reading the whole
                            // template, not just this line.
                            if (tmpText.Length == 6)
                                selectedPart = 5;
                            else if (tmpText.Length == 7)
                                selectedPart = 6;
                            else
                                break;

                            // An empty value becomes one space so the wrap loop still emits a
                            // line.
                            if (tmpText[selectedPart].Length == 0)
                                tmpText[selectedPart] = " ";
                            //
                            // obliczenia szerokości fontu w znakach
                            //
                            //   < 6 nie drukuje nic                                      
                            //   6 - 11  forma podstawowa
                            //   12 - 15 zastosowanie formatu 20pt
                            //   16 - 19 zastosowanie formatu 30pt

                            if (int.TryParse(tmpText[1], out int xPos) && int.TryParse(tmpText[2], out int yPos) && int.TryParse(tmpText[4], out int NoChars) && tmpText[selectedPart].Length > 0)
                            {
                                int rightAlign = NoChars;
                                char Align = 'L';
                                if (selectedPart == 6)
                                    Align = tmpText[5][0];
                                int lineFeed = 12;
                                int rozmiar = 12;   //dla rozmiaru 1

                                // A "size:feed" form sets the line feed directly; the +4 spacing
                                // below is added only for the plain size codes.
                                if (fLabel.Contains(':'))
                                {
                                    string[] t = fLabel.Split(':');
                                    if (t.Length == 2)
                                    {
                                        fLabel = t[0];
                                        if (!int.TryParse(t[1], out lineFeed))
                                            lineFeed = 12;  // nie zapisano wartości, wstaw minimalną
                                    }
                                    else
                                    {
                                        fLabel = "1";
                                        lineFeed = 12;
                                        rozmiar = 10;
                                    }
                                }
                                else
                                {
                                    switch (fLabel)
                                    {
                                        case "1":
                                            lineFeed = 12;  //1
                                            rozmiar = 10;
                                            break;
                                        case "2":
                                            lineFeed = 16;  //2
                                            rozmiar = 12;
                                            break;
                                        case "3":
                                            lineFeed = 20;  //3
                                            rozmiar = 14;
                                            break;
                                        case "4":
                                            lineFeed = 24;  //4
                                            rozmiar = 16;
                                            break;
                                        case "5":
                                            lineFeed = 48;  //5
                                            rozmiar = 36;
                                            break;
                                        // An unknown size falls back to font 1 but keeps the line
                                        // feed of 12, which still gets the +4 below.
                                        default:
                                            fLabel = "1";
                                            rozmiar = 12;
                                            break;
                                    }
                                    lineFeed += 4;  // +4dot dodatkowe pustej dla wdruku
                                }

                                StringBuilder formatedLine = new();
                                string lineToDecode = RemoveTagsFromText(tmpText[selectedPart], out tagPosition);
                                int curStringPos = 0;
                                while (lineToDecode.Length > 0) // zawijanie tekstu
                                {
                                    // Once the rest is shorter than the width, the width shrinks
                                    // to it, so the last line takes the branch below.
                                    if (lineToDecode.Length < NoChars)
                                        NoChars = lineToDecode.Length;
                                    int c;
                                    if (lineToDecode.Length <= NoChars)
                                    {
                                        // dodanie padding dla centrowania i dociagania do prawej
                                        c = lineToDecode.Length;
                                        if (Align == 'C')
                                            lineToDecode = lineToDecode.PadLeft((rightAlign - lineToDecode.Length) / 2 + lineToDecode.Length);
                                        else if (Align == 'R')
                                            lineToDecode = lineToDecode.PadLeft(rightAlign);

                                        // c becomes the number of padding spaces added, which
                                        // FormatLine uses to skip them when matching tag
                                        // positions.
                                        c = lineToDecode.Length - c;
                                        FormatLine(xPos, yPos, fLabel, rozmiar, curStringPos, tagPosition, c, lineToDecode, ref formatedLine);
                                        curStringPos += lineToDecode.Length - c;
                                        break;
                                    }
                                    else
                                    {
                                        // Wraps at the last space inside the width; only when that
                                        // space is at index 0 does it try a comma, then a full
                                        // stop. -1 (no break) falls to a hard cut at the width.
                                        int cutLineAt = lineToDecode[..NoChars].LastIndexOf(' '); // lista przerwań wierszy

                                        if (cutLineAt == 0)
                                            cutLineAt = lineToDecode[..NoChars].LastIndexOf(',');
                                        if (cutLineAt == 0)
                                            cutLineAt = lineToDecode[..NoChars].LastIndexOf('.');

                                        if (cutLineAt > 0)
                                        {
                                            // The break character stays on the current line.
                                            cutLineAt = cutLineAt + 1 <= lineToDecode.Length ? cutLineAt + 1 : lineToDecode.Length;
                                            string Line = lineToDecode[..cutLineAt];
                                            c = Line.Length;
                                            if (Align == 'C')
                                                Line = Line.PadLeft((rightAlign - Line.Length) / 2 + Line.Length);
                                            else if (Align == 'R')
                                                Line = Line.PadLeft(rightAlign);

                                            c = Line.Length - c;
                                            FormatLine(xPos, yPos, fLabel, rozmiar, curStringPos, tagPosition, c, Line, ref formatedLine);
                                            yPos += lineFeed;
                                            lineToDecode = lineToDecode[cutLineAt..];  // wycięcie utworzonego wiersza ze źródła
                                            curStringPos += Line.Length - c;
                                        }
                                        else
                                        {
                                            string Line = lineToDecode[..NoChars];
                                            c = Line.Length;
                                            if (Align == 'C')
                                                Line = Line.PadLeft((rightAlign - Line.Length) / 2 + Line.Length);
                                            else if (Align == 'R')
                                                Line = Line.PadLeft(rightAlign);

                                            c = Line.Length - c;
                                            FormatLine(xPos, yPos, fLabel, rozmiar, curStringPos, tagPosition, c, Line, ref formatedLine);
                                            yPos += lineFeed;
                                            lineToDecode = lineToDecode[NoChars..];    // wycięcie utworzonego wiersza ze źródła
                                            curStringPos += Line.Length - c;
                                        }
                                    }
                                }
                                strTmp2 = formatedLine.ToString();
                            }
                        }
                    }
                    else if (printerEmulation == Emulation.ZebraZPL)
                    {
                        /*
                        *  Format etykiety:
                        *    <str|Poz X|Poz Y|<label> |<size>|<Align>|<Szer>|value>

                        *  Poz X - pozycja X na etykiecie
                        *  Poz Y - pozycja Y na etykiecie
                        *  <label> - nazwa fonta, jak w nawiasach: A (Intellifont)
                        *  <size> - height 10-32000 default: płynna skala, height i width powinny być takie same
                        *  <width> - width 10-32000 default: płynna skala
                        *  <Align> - poziome wyrównanie tekstu, C-center, L-left, R-right
                        *  <kerning> - kerning, kolejny znak przesuwany jest o kerning 
                        *  <linefeed>"linia=linefeed
                        *  <reverse> - drukowany na odwrót W-whites, N-normal
                        *  <Szer> - ilość znaków w wierszu, wynik w przypadku zawijania tekstu
                        *  <value> - tekst do wydruku
                        * 
                        *  W przypadku korzystania ze znacznika <b> możliwe jest określenie szerokości tekstu z pominięciem atrybutów szerokość i linia 
                        *
                        *  :D  W ten sposób definiujemy hiperłącza, etykieta zostanie najpierw wydrukowana, a potem otworzone skojarzone z nią łącze
                        *  <str|45|550|5|C|35|:D<adres>adres</D>|

                        **/
                        if (strTmp2.Contains("<str|"))
                        {
                            // usunięcie znacznika </b>
                            while (strTmp2.EndsWith(">") && !strTmp2.EndsWith("</b>"))
                            {
                                string t = strTmp2;
                                strTmp2 = t[..^1];
                            }

                            string[] tmpText = strTmp2.Split('|');            // info o polu i text podzielony na dwie części
                            string fLabel = tmpText[3].Trim();

                            // A ZPL text line must have exactly ten parts; any other count ends
                            // reading the whole template.
                            if (tmpText.Length != 10)
                                break;

                            if (tmpText[9].Length == 0)
                                tmpText[9] = " ";
                            //
                            // obliczenia szerokości fontu w znakach
                            //
                            //   < 6 nie drukuje nic                                      
                            //   6 - 11  forma podstawowa
                            //   12 - 15 zastosowanie formatu 20pt
                            //   16 - 19 zastosowanie formatu 30pt

                            if (int.TryParse(tmpText[1], out int xPos) && int.TryParse(tmpText[2], out int yPos) && int.TryParse(tmpText[4], out int FontHeight) && int.TryParse(tmpText[5], out int FontWidth) && int.TryParse(tmpText[6], out int LineSpace) && int.TryParse(tmpText[7], out int NoChars))
                            {
                                int rightAlign = NoChars;
                                char Align = tmpText[8][0];
                                StringBuilder formatedLine = new();
                                string lineToDecode = RemoveTagsFromText(tmpText[9], out tagPosition);
                                // The tag list is replaced with an empty one, so on ZPL no passage
                                // is highlighted and all text prints in normal mode.
                                tagPosition = new List<TagPos>();

                                int curStringPos = 0;
                                // Line spacing is given as the gap between lines; adding the font
                                // height gives the step from one baseline to the next.
                                LineSpace += FontHeight;
                                while (lineToDecode.Length > 0) // zawijanie tekstu
                                {

                                    if (lineToDecode.Length < NoChars)
                                        NoChars = lineToDecode.Length;
                                    int c;
                                    if (lineToDecode.Length <= NoChars)
                                    {
                                        c = lineToDecode.Length;
                                        if (Align == 'C')
                                            lineToDecode = lineToDecode.PadLeft((rightAlign - lineToDecode.Length) / 2 + lineToDecode.Length);
                                        else if (Align == 'R')
                                            lineToDecode = lineToDecode.PadLeft(rightAlign);

                                        c = lineToDecode.Length - c;
                                        FormatLineZPL(xPos, yPos, fLabel, FontHeight, FontWidth, LineSpace, curStringPos, tagPosition, c, lineToDecode, ref formatedLine);
                                        curStringPos += lineToDecode.Length - c;
                                        break;
                                    }
                                    else
                                    {
                                        int cutLineAt = lineToDecode[..NoChars].LastIndexOf(' '); // lista przerwań wierszy

                                        if (cutLineAt == 0)
                                            cutLineAt = lineToDecode[..NoChars].LastIndexOf(',');
                                        if (cutLineAt == 0)
                                            cutLineAt = lineToDecode[..NoChars].LastIndexOf('.');

                                        if (cutLineAt > 0)
                                        {
                                            cutLineAt = cutLineAt + 1 <= lineToDecode.Length ? cutLineAt + 1 : lineToDecode.Length;
                                            string Line = lineToDecode[..cutLineAt];
                                            c = Line.Length;
                                            if (Align == 'C')
                                                Line = Line.PadLeft((rightAlign - Line.Length) / 2 + Line.Length);
                                            else if (Align == 'R')
                                                Line = Line.PadLeft(rightAlign);

                                            c = Line.Length - c;
                                            FormatLineZPL(xPos, yPos, fLabel, FontHeight, FontWidth, LineSpace, curStringPos, tagPosition, c, Line, ref formatedLine);
                                            yPos += LineSpace;
                                            lineToDecode = lineToDecode[cutLineAt..];  // wycięcie utworzonego wiersza ze źródła
                                            curStringPos += Line.Length - c;
                                        }
                                        else
                                        {
                                            string Line = lineToDecode[..NoChars];
                                            c = Line.Length;
                                            if (Align == 'C')
                                                Line = Line.PadLeft((rightAlign - Line.Length) / 2 + Line.Length);
                                            else if (Align == 'R')
                                                Line = Line.PadLeft(rightAlign);

                                            c = Line.Length - c;
                                            FormatLineZPL(xPos, yPos, fLabel, FontHeight, FontWidth, LineSpace, curStringPos, tagPosition, c, Line, ref formatedLine);
                                            yPos += LineSpace;
                                            lineToDecode = lineToDecode[NoChars..];    // wycięcie utworzonego wiersza ze źródła
                                            curStringPos += Line.Length - c;
                                        }
                                    }
                                }
                                strTmp2 = formatedLine.ToString();
                            }
                        }
                    }
                    filePrinted.AppendLine(strTmp2);
                }
            }
            finally
            {
                fStream.Close();
            }

            if (toFile)
            {
                try
                {
                    // Get the directory and filename without the extension
                    string directory = Path.GetDirectoryName(LabelFileName);
                    string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(LabelFileName);
                    string fileExtension = "prn";
                    int index = 1; // Index number to add to the filename

                    // Combine the directory, filename, and extension
                    string newFileName = Path.ChangeExtension(LabelFileName, fileExtension);

                    // One file is written per copy; existing names are kept, and a number is added
                    // until the name is free.
                    if (specialPrint)
                        _iloscKopii = 1;
                    // Write contents of buffer to file
                    for (int printCnt = 0; printCnt < _iloscKopii; printCnt++)
                    {
                        while (File.Exists(newFileName))
                        {
                            // Construct the new filename with the index number
                            newFileName = Path.Combine(directory, $"{fileNameWithoutExtension}{index}.{fileExtension}");
                            index++;
                        }
                        using StreamWriter outfile = new(newFileName);
                        outfile.WriteLine(filePrinted.ToString());
                    }
                    // Only the name of the last file written is shown.
                    System.Windows.Forms.MessageBox.Show("Wydrukowano do pliku: " + Path.ChangeExtension(newFileName, "prn"));
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Błąd: " + ex.Message);
                }
            }
            else
            {
                if (specialPrint)
                    _iloscKopii = 1;
                // Each copy sends the whole buffer again; the result of each send is ignored.
                for (int printCnt = 0; printCnt < _iloscKopii; printCnt++)
                    _ = DirectPrint.SendStringToPrinter(PrinterName, filePrinted.ToString());
            }
        }

        public enum Emulation { ZebraEPL, ZebraZPL, SPL2 };

        public enum CharCode { System, ASCII };

        /// <summary>
        /// With CharCode.ASCII, Polish letters are replaced one by one with their plain ASCII base
        /// letters; with System the text passes through unchanged.
        /// </summary>
        private string PolishToAscii(string _polishString)
        {
            if (_charCode == CharCode.System)
                return _polishString;

            string cudzyslow = @"ąĄćĆęĘłŁńŃóÓśŚźŹżŻ";
            string slowoAscii = @"aAcCeElLnNoOsSzZzZ";
            string result = _polishString;
            // 18 is the length of both lookup strings, which must stay aligned position by
            // position.
            for (int s = 0; s < 18; s++)
                result = result.Replace(cudzyslow.Substring(s, 1), slowoAscii.Substring(s, 1));

            return result;
        }

        private static string RemoveTagsFromText(string inputText, out List<TagPos> tagPositions)
        {
            List<TagPos> tagPos = new();
            int secondTagPos = 0;
            int thirdTagPos = 0;
            string originalText = inputText;
            string formatedText = "";
            // A placeholder entry at index 0 keeps the list non-empty; FormatLine and
            // FormatLineZPL walk the list from index 0 and assume this first element exists.
            tagPos.Add(new TagPos(0, 0)); // wkładam pusty wpis, żeby dować na liście element 0, inaczej nie będzie nie będzie kompatybilnie do kolejki w wydruku

            CultureInfo cinfo = CultureInfo.CurrentCulture;

            //  Od tego miejsca następuje przeglądanie ciągu tekstowego do wydrukowania i znajdowanie tagów
            while (cinfo.CompareInfo.IndexOf(originalText, "<b>", CompareOptions.IgnoreCase) >= 0)
            {
                secondTagPos = cinfo.CompareInfo.IndexOf(originalText, "<b>", CompareOptions.IgnoreCase);
                formatedText += originalText[..secondTagPos];
                originalText = originalText[(secondTagPos + 3)..];

                secondTagPos = formatedText.Length;

                if (cinfo.CompareInfo.IndexOf(originalText, "</b>", CompareOptions.IgnoreCase) >= 0)
                {
                    thirdTagPos = cinfo.CompareInfo.IndexOf(originalText, "</b>", CompareOptions.IgnoreCase);
                    formatedText += originalText[..thirdTagPos];
                    originalText = originalText[(thirdTagPos + 4)..];
                    // For example "ab<b>cd</b>e" gives the text "abcde" and a tag from 2 to 3.
                    tagPos.Add(new TagPos(secondTagPos, formatedText.Length - 1));
                }
                else
                {
                    // An unclosed <b> makes the highlight run to the end of the text; that entry
                    // is added after the remaining text is appended.
                    thirdTagPos = -1;
                    break;
                }
            }

            formatedText += originalText;

            if (thirdTagPos.Equals(-1))
                tagPos.Add(new TagPos(secondTagPos, formatedText.Length - 1));

            tagPositions = tagPos;
            return formatedText;
        }

        /// <summary>
        /// Emits one or more EPL A (text) commands for a single wrapped line, switching between
        /// normal (N) and reverse (R) printing at highlighted ranges.
        /// </summary>
        private static void FormatLine(int iXpos, int iYpos, string font, int fontWidth, int curStringPos, List<TagPos> tagPosition, int addedSpace, string tekstToPrint, ref StringBuilder LinesToPrint)
        {
            //  A305,145,0,5,1,1,N,"Zawijam zawijam zawijam  abc "
            string printString1 = "A{0},{1},0,{2},1,1,{3},\"{4}\"";
            //  A305,125,0,5,1,1,N,"Text ciąg dalszy"

            string strTmp = tekstToPrint;

            // Position of the last real character of this line in the tag-free text; padding added
            // for alignment (addedSpace) is excluded.
            int strendPos = curStringPos + strTmp.Length - addedSpace - 1;  // pozycja ostatniego znaku w aktualnej linii
            int strPos = addedSpace;    //wskazuje w kolejce znaków do nadrukowania aktualny znak (pozycja = poczatkowy znak linii, musi uwzględiać przesuniecia od tagów)
            int strLen = 0;        //ilość znaków wziętych do wydruku
            string strTemp = "";
            int tagNo = 0;

            // For lines after the first, starts from the tag just before the first tag that begins
            // at or after this line, so a highlight carried over from the previous line is picked
            // up.
            if (curStringPos > 0)
            {
                tagNo = 0;
                for (; tagNo < tagPosition.Count; tagNo++)
                {
                    if (tagPosition[tagNo].StartTag >= curStringPos)
                    {
                        tagNo--;
                        break;
                    }
                }
            }

            for (int x = tagNo; x < tagPosition.Count; x++)
            {
                // Maps the index inside the padded line back to the index in the whole tag-free
                // text by skipping the padding.
                int actualPos = curStringPos + (strPos > 0 ? strPos - addedSpace : strPos);   // pozycja aktualnego znaku przetwarzanego cyklu
                if (tagPosition[x].StartTag <= actualPos && tagPosition[x].EndTag > actualPos)
                {
                    strLen = (tagPosition[x].EndTag - actualPos) + 1;
                    strTemp = tekstToPrint.Substring(strPos, strLen > tekstToPrint.Length - strPos ? tekstToPrint.Length - strPos : strLen);
                    // X advances by fontWidth dots per character, so every segment starts where
                    // the previous one ended in the fixed-width font.
                    _ = LinesToPrint.AppendLine(string.Format(printString1, iXpos + fontWidth * strPos, iYpos, font, "R", strTemp));
                    strPos += strTemp.Length;   //adjust position in the string
                }
                else if (tagPosition[x].StartTag > actualPos && tagPosition[x].StartTag <= strendPos && (tagPosition[x].StartTag - actualPos + addedSpace) < strPos)
                {
                    // wypisuj od aktualnego znaku do tagu normalnym
                    if (tagPosition[x].StartTag > actualPos)
                    {
                        strLen = tagPosition[x].StartTag - actualPos;
                        strTemp = tekstToPrint.Substring(strPos, strLen);
                        if (!strTemp.Trim().Equals(string.Empty))
                            _ = LinesToPrint.AppendLine(string.Format(printString1, iXpos + fontWidth * strPos, iYpos, font, "N", strTemp));
                        strPos += strTemp.Length;   //adjust position in the string
                        actualPos = curStringPos + (strPos > 0 ? strPos - addedSpace : strPos);   // pozycja aktualnego znaku przetwarzanego cyklu
                    }

                    strLen = (tagPosition[x].EndTag - actualPos) + 1;
                    strTemp = tekstToPrint.Substring(strPos, strLen > tekstToPrint.Length - strPos ? tekstToPrint.Length - strPos : strLen);
                    if (!strTemp.Trim().Equals(string.Empty))
                        _ = LinesToPrint.AppendLine(string.Format(printString1, iXpos + fontWidth * strPos, iYpos, font, "R", strTemp));
                    strPos += strTemp.Length;   //adjust position in the string
                }
                else if (x < tagPosition.Count - 1)      // sprawdza obecność kolejnego tagu??
                {
                    strLen = tagPosition[x + 1].StartTag - actualPos;
                    if (strLen > 0)
                    {
                        strTemp = tekstToPrint.Substring(strPos, strLen > tekstToPrint.Length - strPos ? tekstToPrint.Length - strPos : strLen);
                        if (!strTemp.Trim().Equals(string.Empty))
                            _ = LinesToPrint.AppendLine(string.Format(printString1, iXpos + fontWidth * strPos, iYpos, font, "N", strTemp));
                        strPos += strTemp.Length;   //adjust position in the string
                    }
                }
                else if (strPos < (tekstToPrint.Length - 1))   //  wiąże się z wcześniej nałożonym filtre aby obciąć znaki, które wcześniej dodano dla wyrównania
                {
                    strTemp = tekstToPrint.Substring(strPos, tekstToPrint.Length - strPos);
                    if (!strTemp.Trim().Equals(string.Empty))
                        _ = LinesToPrint.AppendLine(string.Format(printString1, iXpos + fontWidth * strPos, iYpos, font, "N", strTemp));
                    strPos += strTemp.Length;   //adjust position in the string
                }

                if (strPos >= (tekstToPrint.Length - 1))
                    break;
            }

            // Whatever remains after the tags, up to the line end, prints in normal mode.
            if (strPos < tekstToPrint.Length)
            {
                strTemp = tekstToPrint.Substring(strPos, tekstToPrint.Length - strPos);
                if (!strTemp.Trim().Equals(string.Empty))
                    _ = LinesToPrint.AppendLine(string.Format(printString1, iXpos + fontWidth * strPos, iYpos, font, "N", strTemp));
                strPos = tekstToPrint.Length - 1;
            }
        }


        /// <summary>
        /// ZPL counterpart of FormatLine: normal text uses field data (^FD); highlighted text gets
        /// a box (^GB) drawn behind it and is printed with ^FR so it reverses against the box.
        /// </summary>
        private static void FormatLineZPL(int iXpos, int iYpos, string font, int fontHeight, int fontWidth, int lineSpace, int curStringPos, List<TagPos> tagPosition, int addedSpace, string tekstToPrint, ref StringBuilder LinesToPrint)
        {
            //  ^A052,30,30 ^FO100,100^FR^FDPARCEL^FS
            string printString = "^A{0},{1},{2}\r\n^FO{3},{4}\r\n^F{5}{6}^FS";

            //   ^FO1202000,100^GB250,100,5,,3
            string printFrame = "^FO{0},{1}\r\n^GB{2},{3},{4},,0^FS";

            string strTmp = tekstToPrint;

            int strendPos = curStringPos + strTmp.Length - addedSpace - 1;  // pozycja ostatniego znaku w aktualnej linii
            int strPos = addedSpace;    //wskazuje w kolejce znaków do nadrukowania aktualny znak (pozycja = poczatkowy znak linii, musi uwzględiać przesuniecia od tagów)
            int strLen = 0;        //ilość znaków wziętych do wydruku
            string strTemp = "";
            int tagNo = 0;

            if (curStringPos > 0)
            {
                tagNo = 0;
                for (; tagNo < tagPosition.Count; tagNo++)
                {
                    if (tagPosition[tagNo].StartTag >= curStringPos)
                    {
                        tagNo--;
                        break;
                    }
                }
            }

            for (int x = tagNo; x < tagPosition.Count; x++)
            {
                int actualPos = curStringPos + (strPos > 0 ? strPos - addedSpace : strPos);   // pozycja aktualnego znaku przetwarzanego cyklu
                if (tagPosition[x].StartTag <= actualPos && tagPosition[x].EndTag > actualPos)
                {
                    strLen = (tagPosition[x].EndTag - actualPos) + 1;
                    strTemp = tekstToPrint.Substring(strPos, strLen > tekstToPrint.Length - strPos ? tekstToPrint.Length - strPos : strLen);
                    // The box starts one dot left and above the text and is two dots taller than
                    // the font, so the reversed text sits inside it.
                    _ = LinesToPrint.AppendLine(string.Format(printFrame, iXpos + fontWidth * strPos - 1, iYpos - 1, fontWidth * strTemp.Length, fontHeight + 2, fontHeight + 2));
                    _ = LinesToPrint.AppendLine(string.Format(printString, font, fontHeight, fontWidth, iXpos + (fontWidth * strPos * 3) / 4, iYpos, "R", strTemp));
                    strPos += strTemp.Length;   //adjust position in the string
                }
                else if (tagPosition[x].StartTag > actualPos && tagPosition[x].StartTag <= strendPos && (tagPosition[x].StartTag - actualPos + addedSpace) < strPos)
                {
                    // wypisuj od aktualnego znaku do tagu normalnym
                    if (tagPosition[x].StartTag > actualPos)
                    {
                        strLen = tagPosition[x].StartTag - actualPos;
                        strTemp = tekstToPrint.Substring(strPos, strLen);
                        if (!strTemp.Trim().Equals(string.Empty))
                            _ = LinesToPrint.AppendLine(string.Format(printString, font, fontHeight, fontWidth, iXpos + fontWidth * strPos, iYpos, "D", strTemp));
                        strPos += strTemp.Length;   //adjust position in the string
                        actualPos = curStringPos + (strPos > 0 ? strPos - addedSpace : strPos);   // pozycja aktualnego znaku przetwarzanego cyklu
                    }

                    strLen = (tagPosition[x].EndTag - actualPos) + 1;
                    strTemp = tekstToPrint.Substring(strPos, strLen > tekstToPrint.Length - strPos ? tekstToPrint.Length - strPos : strLen);
                    if (!strTemp.Trim().Equals(string.Empty))
                    {
                        _ = LinesToPrint.AppendLine(string.Format(printFrame, iXpos + fontWidth * strPos - 1, iYpos - 1, fontWidth * strTemp.Length, fontHeight + 2, fontHeight + 2));
                        _ = LinesToPrint.AppendLine(string.Format(printString, font, fontHeight, fontWidth, iXpos + fontWidth * strPos, iYpos, "R", strTemp));
                    }

                    strPos += strTemp.Length;   //adjust position in the string
                }
                else if (x < tagPosition.Count - 1)      // sprawdza obecność kolejnego tagu??
                {
                    strLen = tagPosition[x + 1].StartTag - actualPos;
                    if (strLen > 0)
                    {
                        strTemp = tekstToPrint.Substring(strPos, strLen > tekstToPrint.Length - strPos ? tekstToPrint.Length - strPos : strLen);
                        if (!strTemp.Trim().Equals(string.Empty))
                            _ = LinesToPrint.AppendLine(string.Format(printString, font, fontHeight, fontWidth, iXpos + fontWidth * strPos, iYpos, "D", strTemp));
                        strPos += strTemp.Length;   //adjust position in the string
                    }
                }
                else if (strPos < (tekstToPrint.Length - 1))   //  wiąże się z wcześniej nałożonym filtre aby obciąć znaki, które wcześniej dodano dla wyrównania
                {
                    strTemp = tekstToPrint.Substring(strPos, tekstToPrint.Length - strPos);
                    if (!strTemp.Trim().Equals(string.Empty))
                        _ = LinesToPrint.AppendLine(string.Format(printString, font, fontHeight, fontWidth, iXpos + fontWidth * strPos, iYpos, "D", strTemp));
                    strPos += strTemp.Length;   //adjust position in the string
                }

                if (strPos >= (tekstToPrint.Length - 1))
                    break;
            }

            if (strPos < tekstToPrint.Length)
            {
                strTemp = tekstToPrint.Substring(strPos, tekstToPrint.Length - strPos);
                if (!strTemp.Trim().Equals(string.Empty))
                    _ = LinesToPrint.AppendLine(string.Format(printString, font, fontHeight, fontWidth, iXpos + fontWidth * strPos, iYpos, "D", strTemp));
                strPos = tekstToPrint.Length - 1;
            }
        }

        private static string LoadAndConvertBitmap(int iXPos, int iYPos, string _bmpFile)
        {
            string loadedBmpFile = "";

            if (!File.Exists(_bmpFile))
                return loadedBmpFile; //wyjdź jak nie znaleziono pliku BMP

            FileStream f = File.OpenRead(_bmpFile);
            BinaryReader bw = new(f);
            byte[] b = new byte[128];

            // wczytanie nagłówka
            bw.Read(b, 0, 128); // nagłówek - 128 Bytes

            //Content of the header (numeric values doubleWord(32 Bit), word(16 Bit): 
            //       byte 0            :Version
            //       byte 1            :0
            //       byte 2            :Bits per pixel Plain
            //       byte 3            :8
            //       byte[ 4-5]        :X start
            //       byte[ 6-7]        :Y start
            //       byte[ 8-9]        :X end
            //       byte[10-11]       :Y End
            //       byte[12-13]       :horizontaler resolution of image
            //       byte[14-15]       :vertical resolution of image
            //       byte[16-63]       :Color Map, not used in PCX(total 48 = 16 colors x 3 byte)
            //       byte 64           :Reserved 1
            //       byte 65           :Number of Color Planes
            //       byte[66-67]       :Number of bytes per Row (per line)
            //       byte[68-69]       :Palette Info
            //       byte[70-71]       :Horizontal Screen Size
            //       byte[72-73]       :Vertical Screen Size
            //       byte[74-125]      :reserved
            //       byte[126-127]     :reseved, data undefined

            if (b[0] != 10 || b[3] != 8)
            {
                bw.Close();
                f.Close();
                return loadedBmpFile;
            }

            // Bytes per scan line come from the header, little-endian; PCX pads each line to an
            // even byte count, so this can exceed the pixel width in bytes.
            int imgLen = b[66] + 256 * b[67];  // liczba bajtów w linii

            // Width and height are inclusive ranges (end - start + 1); for example X start 0 and X
            // end 139 give 140 pixels.
            int imgWidth = b[8] + 256 * b[9] - (b[4] + 256 * b[5]) + 1;  // szerokosc/wysokosc obrazka
            int imgHeight = b[10] + 256 * b[11] - (b[6] + 256 * b[7]) + 1;

            // Rounds the pixel width up to whole bytes, one bit per pixel: 140 pixels give 17 full
            // bytes plus a remainder, so 18 bytes per row.
            int imgWidth2 = ((imgWidth / 8) * 8 == imgWidth) ? (imgWidth / 8) : ((imgWidth / 8) + 1);  // szerokosc w bajtach
            int imgHeight2 = imgHeight;

            // Sized from the header's line length and height; the decode loop writes one raw byte
            // per pixel index, so an 8-bit palettized image is assumed.
            byte[] ImageRaw = new byte[imgLen * imgHeight];   // bufor na obraz surowy
            byte[] btTmp = new byte[1];
            byte[] byteBlock = new byte[1];
            long wskImagePlane = 0;

            // odczyt dennych obrazka i zapis do bufora ImageRaw
            for (int i = 0; i < imgHeight; i++)
            {
                int imgLen2 = 0;
                while (imgLen2 < imgLen)
                {
                    bw.Read(btTmp, 0, 1);   // odczyt
                    // In PCX run-length data a byte whose two top bits are set is a repeat count
                    // in its low six bits, followed by the byte to repeat; any other byte is a
                    // literal pixel value.
                    if (btTmp[0] > 192)
                    {
                        btTmp[0] -= 192;
                        bw.Read(byteBlock, 0, 1);      // jesli wiecej niz jednen block, to odczytaj wartosc i wpisz do bufora
                        // Bytes past the visible width (line padding) are counted against imgLen
                        // but not stored, so ImageRaw keeps only pixel data.
                        if (imgLen2 < imgWidth)
                            for (byte j = 0; j < btTmp[0]; j++)
                            {
                                if (imgLen2 < imgWidth)
                                    ImageRaw[wskImagePlane++] = byteBlock[0];
                                imgLen2++;
                            }
                        else
                        {
                            imgLen2 += btTmp[0];
                        }
                    }
                    else
                    {
                        if (imgLen2 < imgWidth)
                            ImageRaw[wskImagePlane++] = btTmp[0];

                        imgLen2++;
                    }
                }
            }

            bw.Read(byteBlock, 0, 1);   // odczyt
            // An 8-bit PCX keeps its 256-entry RGB palette after a marker byte of 12 that follows
            // the image data; without it the colours cannot be mapped, so nothing is embedded.
            if (byteBlock[0] != 12)   //paleta znajduje się w ostatnim bajcie pliku lub w nagłówku 256 wpisów typu RGB
            {
                bw.Close();
                f.Close();
                return loadedBmpFile;
            }

            // odczyt palety 768 bajtów
            byte[] palette = new byte[768];
            bw.Read(palette, 0, 768);

            // przygotowanie bufora wynikowego o szerokości planu w bajtach
            // najpierw wyczyść bufor wynikowy i nadpisuj nim
            // obraz 140 dot x 160 dot = 22400 dot
            byte[] OutputImage = new byte[imgWidth2 * imgHeight2]; // bufor wyniowy

            // obecnie wysokosc obrazu jest mniejsza niz wysokosc odczytywana w caly bajtach, reszte uzupelnij zerami
            int pImageRaw = 0, pOutputImage = 0;    // wskaźniki w buforze 
            for (int i = 0; i < imgHeight; i++)
            {
                OutputImage[pOutputImage] = 0xff;
                byte mask = 0x80;
                for (int j = 0; j < imgWidth; j++)
                {
                    // przeksztalcenia pliku obrazowego w obraz czarno-bialy
                    int c = palette[ImageRaw[pImageRaw] * 3] + palette[ImageRaw[pImageRaw] * 3 + 1] + palette[ImageRaw[pImageRaw] * 3 + 2];  // odwołanie do bufora z paletami colorów kolejno RGB k+2 B, k+1 G, k, kolor
                    // The mask walks from the top bit to the bottom; once it shifts to zero the
                    // next output byte is started and the mask resets to the top bit.
                    if (mask > 0)
                    {
                        byte maskMaxIg = (c < 384) ? (byte)~mask : (byte)0xff;
                        OutputImage[pOutputImage] = (byte)(OutputImage[pOutputImage] & maskMaxIg);
                    }
                    else
                    {
                        mask = 0x80;
                        byte maskMaxIg = (c < 384) ? (byte)~mask : (byte)0xff;
                        pOutputImage++;
                        OutputImage[pOutputImage] = 0xff;
                        OutputImage[pOutputImage] = (byte)(OutputImage[pOutputImage] & maskMaxIg);
                    }
                    mask >>= 1;
                    pImageRaw++;
                }
                // Moves to the next row's first byte, so each row fills exactly imgWidth2 bytes
                // whatever its pixel count.
                pOutputImage++;
            }

            // skonczone formatowanie bufora OutputImage z grafiką jako czarno-białą - do wydruku
            // zwolnienie pamięci i zamknięcie plików
            bw.Close();
            f.Close();

            // The packed bit rows are turned into a string with the system default code page so
            // they can go into the EPL command text as raw bytes.
            string pucImage = Encoding.SystemDefault.GetString(OutputImage); // konwersja bajtów na znaki

            // EPL GW command: X, Y, width in bytes, height in dots, then the binary data.
            string printGrafic = "GW{0},{1},{2},{3},{4}";
            loadedBmpFile = string.Format(printGrafic, iXPos, iYPos, imgWidth2.ToString(), imgHeight2.ToString(), pucImage);

            return loadedBmpFile;
        }

    }
}
