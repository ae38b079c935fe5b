using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace GUSLib.GUSWebService
{
    /// <summary>
    /// The business register's (BIR) public search service, with the operations F_DaneZGUS calls.
    /// </summary>
    [ServiceContract(Namespace = "http://CIS/BIR/PUBL/2014/07", ConfigurationName = "GUSWebService.IUslugaBIRzewnPubl")]
    public interface IUslugaBIRzewnPubl
    {
        [OperationContract(Action = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/Zaloguj", ReplyAction = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/ZalogujResponse")]
        string Zaloguj(string pKluczUzytkownika);

        [OperationContract(Action = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DaneSzukajPodmioty", ReplyAction = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DaneSzukajPodmiotyResponse")]
        string DaneSzukajPodmioty(ParametryWyszukiwania pParametryWyszukiwania);

        [OperationContract(Action = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DanePobierzPelnyRaport", ReplyAction = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DanePobierzPelnyRaportResponse")]
        string DanePobierzPelnyRaport(string pRegon, string pNazwaRaportu);
    }

    /// <summary>
    /// Search criteria: one of the numbers is set.
    /// </summary>
    [DataContract(Name = "ParametryWyszukiwania", Namespace = "http://CIS/BIR/PUBL/2014/07/DataContract")]
    public class ParametryWyszukiwania
    {
        [DataMember(EmitDefaultValue = false)]
        public string Nip { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Regon { get; set; }
    }

    public class UslugaBIRzewnPublClient : ClientBase<IUslugaBIRzewnPubl>, IUslugaBIRzewnPubl
    {
        public UslugaBIRzewnPublClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public string Zaloguj(string pKluczUzytkownika) => WithoutSynchronizationContext(() => Channel.Zaloguj(pKluczUzytkownika));

        public string DaneSzukajPodmioty(ParametryWyszukiwania pParametryWyszukiwania) => WithoutSynchronizationContext(() => Channel.DaneSzukajPodmioty(pParametryWyszukiwania));

        public string DanePobierzPelnyRaport(string pRegon, string pNazwaRaportu) => WithoutSynchronizationContext(() => Channel.DanePobierzPelnyRaport(pRegon, pNazwaRaportu));

        /// <summary>
        /// The window calls the register (F_CheckVATUE the VIES check, F_CheckVATActivity the VAT payer status) on its own thread. Under Mono the WCF HTTP transport goes on
        /// through the calling thread's synchronization context, which a window runs only once the
        /// call has returned, so now and then a call sent nothing and waited for its timeout (60 s).
        /// The call stays on the same thread, so the sid header scope still holds.
        /// </summary>
        internal static T WithoutSynchronizationContext<T>(Func<T> call)
        {
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                return call();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}

namespace GUSLib
{
    /// <summary>
    /// Kind of a found entity: P a legal person, F a natural person running a business, LP and LF
    /// their local units.
    /// </summary>
    public enum rootDaneTyp
    {
        P,
        F,
        LP,
        LF,
    }

    /// <summary>
    /// Register (silo) that holds a natural person's activity: 1 CEIDG, 2 farming, 3 other, 4
    /// deleted before 2014, 6 legal persons.
    /// </summary>
    public enum rootDaneSilosID
    {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
        [XmlEnum("4")] Item4,
        [XmlEnum("6")] Item6,
    }
}
