namespace FRPrintingForm
{
    public partial class F_PrintFR
    {
        /// <summary>Monit do wydruku (fktMonity.UID), pod nazwą, której używa wspólne okno monitów F_Monity</summary>
        public Guid CurrGUID
        {
            get => CurrUID;
            set => CurrUID = value;
        }

        /// <summary>Jednostka (JK) monitów drukowanych z F_Monity</summary>
        public short CurrShortID { get; set; }
    }
}
