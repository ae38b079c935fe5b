namespace SYRORIX
{
    /// <summary>
    /// One field of the posting import (F_ImportDekret, F_SzablonyCSV): the name shown, the column it fills,
    /// its data type ("D" date, "N" number, "I" integer, "S" text), display width, maximum length and alignment ("L"/"R").
    /// </summary>
    public struct PolImpDekStruct
    {
        public string nazwa;
        public string nazwaDB;
        public string typDanych;
        public int dlugoscWyswietlana;
        public int dlugoscMax;
        public string wyrownanie;
    }
}
