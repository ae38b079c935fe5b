namespace GalvaRa
{
    /// <summary>
    /// Ustawienia drukarki fiskalnej programu: wczytywane przy starcie z ustawień stanowiska (F_Main.UstawDrukFisk),
    /// zmieniane w oknie parametrów, czytane przez FiscalLib i tworzenie paragonów (P88Obrot_HelpersClass.CreateFiscalBill).
    /// </summary>
    public static class FiscalParams
    {
        public static bool UseFiscalPrinter { get; set; }
        public static string FiscalPrinterPort { get; set; } = string.Empty;
        public static FiscalLib.FiscalProtocol FiscalProtocol { get; set; } = FiscalLib.FiscalProtocol.Novitus;
        public static FiscalLib.CodePage FiscalCodePage { get; set; } = FiscalLib.CodePage.Mazovia;
        /// <summary>Przerwa między poleceniami wysyłanymi do drukarki (ms)</summary>
        public static int DelayFiscComm { get; set; } = 200;
        public static bool UseBlockMode { get; set; }
        public static bool OpenDrawer { get; set; }
        public static bool UseLoginNameASCashierName { get; set; }
        public static bool EnableLog { get; set; }
        public static bool IgnorePEError { get; set; }
        public static bool FiscalAskVATID { get; set; }
        public static bool FiscalPrintInvoice { get; set; }
        public static bool FiscalPrintRegNo { get; set; }
        public static bool SkipPrintingInvoiceWithVATID { get; set; }
        /// <summary>Stawki VAT zaprogramowane w drukarce (A..G), odczytane z drukarki</summary>
        public static string FiscalVATValues { get; set; } = string.Empty;
        /// <summary>Litera stawki dla pozycji z marżą (pusta - bez osobnej litery)</summary>
        public static string FiscalVATMLetter { get; set; } = string.Empty;
    }
}
