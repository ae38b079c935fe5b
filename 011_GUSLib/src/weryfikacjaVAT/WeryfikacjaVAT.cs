using System.ServiceModel;
using System.Xml.Serialization;

namespace GUSLib.weryfikacjaVAT
{
    /// <summary>
    /// The finance ministry's VAT-payer status service, as WeryfikacjaVATClient calls it.
    /// </summary>
    [ServiceContract(Namespace = "http://www.mf.gov.pl/uslugiBiznesowe/uslugiDomenowe/AP/WeryfikacjaVAT/2018/03/01", ConfigurationName = "weryfikacjaVAT.WeryfikacjaVAT")]
    public interface WeryfikacjaVAT
    {
        [OperationContract(Action = "http://www.mf.gov.pl/uslugiBiznesowe/uslugiDomenowe/AP/WeryfikacjaVAT/2018/03/01/WeryfikacjaVAT/SprawdzNIP", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SprawdzNIPOdpowiedz SprawdzNIP(SprawdzNIPZapytanie request);

        [OperationContract(Action = "http://www.mf.gov.pl/uslugiBiznesowe/uslugiDomenowe/AP/WeryfikacjaVAT/2018/03/01/WeryfikacjaVAT/SprawdzNIPNaDzien", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SprawdzNIPNaDzienOdpowiedz SprawdzNIPNaDzien(SprawdzNIPNaDzienZapytanie request);
    }

    /// <summary>
    /// N not registered, C active, Z exempt, I the number given is not a valid NIP.
    /// </summary>
    [XmlType(Namespace = "http://www.mf.gov.pl/uslugiBiznesowe/uslugiDomenowe/AP/WeryfikacjaVAT/2018/03/01")]
    public enum TKodWeryfikacjiVAT
    {
        N,
        C,
        Z,
        I,
    }
}
