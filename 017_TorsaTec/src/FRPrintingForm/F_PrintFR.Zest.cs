namespace FRPrintingForm
{
    // The lists of this program's copy of F_PrintFR: the kinds of printing and the reports its callers open.
    // A report's template is found by the name of its zest value (LoadReport).
    public partial class F_PrintFR
    {
        public enum TypWydruku { Preview, Print, PDF, Mail, Design }

        enum typKlienta { Nabywca, Odbiorca, MiejsceDost }

        public enum zest
        {
            BezWyboru, ZestDef,
            DokumentMag, Dokument2Mag_Spec, HDI2DokMag,
            ZestMat_1Dokument,
            ZestMag_1ZestDokSzcz,
            Zest1_WykazNarzWyp,
            ZestSprz_1Cennik,
            Wsp_Klienci1_SprVAT
        }
    }
}
