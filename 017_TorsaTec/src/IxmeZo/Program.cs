using lanroVio;

namespace IxmeZo
{
    static class Program
    {
        /// <summary>The program starts as the suite's programs do: CommonInfo sets up the context, then F_Main runs.</summary>
        [STAThread]
        static void Main(string[] args)
        {
            CommonInfo.Run(() => new F_Main(args));
        }
    }
}
