/*
 * A WCF client for the EU VAT number check. The public constructor picks the address from the
 * GUSLIB_VIES_URL setting and chooses the binding's security from that address's scheme. Each call
 * goes through the interface method, which runs the channel call with no synchronization context.
 * The public checkVat overload takes the request values and writes the reply back into the
 * caller's variables.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace GUSLib.VATUEService
{
    /// <summary>
    /// The EU VAT number check (VIES), with the one operation F_CheckVATUE calls.
    /// </summary>
    [ServiceContract(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat", ConfigurationName = "VATUEService.checkVatPortType")]
    public interface checkVatPortType
    {
        /// <summary>
        /// An empty SOAP action is sent, and "*" accepts a reply with any action. Faults are read
        /// with the XmlSerializer.
        /// </summary>
        [OperationContract(Action = "", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        checkVatResponse checkVat(checkVatRequest request);
    }

    /// <summary>
    /// Wrapped request: countryCode and vatNumber are written in Order inside one checkVat element
    /// of the types namespace.
    /// </summary>
    [MessageContract(WrapperName = "checkVat", WrapperNamespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", IsWrapped = true)]
    public class checkVatRequest
    {
        [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 0)]
        public string countryCode;

        [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 1)]
        public string vatNumber;
    }

    [MessageContract(WrapperName = "checkVatResponse", WrapperNamespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", IsWrapped = true)]
    public class checkVatResponse
    {
        [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 0)]
        public string countryCode;

        [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 1)]
        public string vatNumber;

        /// <summary>
        /// Read as an xs:date, so only the date part is carried.
        /// </summary>
        [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 2)]
        [XmlElement(DataType = "date")]
        public DateTime requestDate;

        [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 3)]
        public bool valid;

        [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 4)]
        public string name;

        [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 5)]
        public string address;
    }

    public class checkVatPortTypeClient : ClientBase<checkVatPortType>, checkVatPortType
    {
        /// <summary>
        /// The address comes from the setting GUSLIB_VIES_URL when it is set, else it is the
        /// service's own.
        /// </summary>
        public checkVatPortTypeClient() : this(ServiceSettings.Address("GUSLIB_VIES_URL", "https://ec.europa.eu/taxation_customs/vies/services/checkVatService"))
        {
        }

        /// <summary>
        /// Takes the address once, so the binding's security mode and the endpoint come from the
        /// same value.
        /// </summary>
        private checkVatPortTypeClient(EndpointAddress address) : base(new BasicHttpBinding(ServiceSettings.BasicMode(address)), address)
        {
        }

        /// <summary>
        /// An explicit implementation, so the class exposes only the ref/out overload directly.
        /// This method is still the one that reaches the channel.
        /// </summary>
        checkVatResponse checkVatPortType.checkVat(checkVatRequest request) => GUSWebService.UslugaBIRzewnPublClient.WithoutSynchronizationContext(() => Channel.checkVat(request));

        /// <summary>
        /// Returns the date of the check; the codes come back as the service normalised them.
        /// </summary>
        public DateTime checkVat(ref string countryCode, ref string vatNumber, out bool valid, out string name, out string address)
        {
            // The cast reaches the explicit interface method above. Calling without it would
            // resolve to the public overload.
            var odp = ((checkVatPortType)this).checkVat(new checkVatRequest { countryCode = countryCode, vatNumber = vatNumber });
            // The caller's countryCode and vatNumber are replaced by the values the service
            // returned.
            countryCode = odp.countryCode;
            vatNumber = odp.vatNumber;
            valid = odp.valid;
            name = odp.name;
            address = odp.address;
            return odp.requestDate;
        }
    }
}
