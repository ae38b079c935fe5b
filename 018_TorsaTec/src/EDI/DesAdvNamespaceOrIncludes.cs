/*
 * Defines the object model of a shipment document that XmlSerializer reads and writes: party
 * records, referenced documents, a packaging hierarchy holding line items, and a summary of
 * totals. Each date or decimal is paired with a string property mapped to the same element name.
 * The string getter produces the text in a fixed invariant format, and the setter parses it back
 * into the typed property. Optional elements are kept out of the output by ShouldSerialize
 * methods, which XmlSerializer calls for each property before writing it. The classes share no
 * state and are joined only through their nested properties.
 */
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable IDE0130 // Namespace does not match folder structure

using System;
using System.Collections.Generic;
using System.Globalization;

namespace EDI
{
    /// <summary>
    /// Holds a referenced document's ID and date. The date is non-nullable, so it is always written
    /// and cannot be cleared by input.
    /// </summary>
    public class DesAdvSenderOriginalMessage
    {
        public string DocID { get; set; }

        [XmlAsString("yyyy-MM-dd", TryParse = true)]
        public DateTime DocDate { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "DocDate")]
        public string DocDateAsString
        {
            // Time of day is dropped by the format. An unset DocDate is still written, as the
            // formatted default(DateTime), and is not omitted.
            get => DocDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            set
            {

                // TryParse with the invariant culture accepts more shapes than yyyy-MM-dd, such as
                // a trailing time. On failure, including null or empty text, the assignment is
                // skipped and DocDate keeps whatever it held before.
                if (DateTime.TryParse(value, CultureInfo.InvariantCulture, out var parsed))
                    DocDate = parsed;
            }
        }

    }

    /// <summary>
    /// Uses the same date pairing as above, but the date is nullable, so an absent date
    /// round-trips: null is written as empty text, and empty text reads back as null.
    /// </summary>
    public class DesAdvOrderAtBuyer
    {
        public string DocID { get; set; }

        [XmlAsString("yyyy-MM-dd", TryParse = true)]
        [XmlSkipIfNull]
        public DateTime? DocDate { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "DocDate")]
        public string DocDateAsString
        {
            get
            {
                // Returns empty text and not null, so the serializer still emits an empty DocDate
                // element for a missing date.
                if (!DocDate.HasValue)
                    return "";
                return DocDate.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Empty text is checked before parsing so that a blank element clears the date.
                // Otherwise a failed TryParse would leave a stale value in place.
                if (string.IsNullOrEmpty(value))
                {
                    DocDate = null;
                    return;
                }

                if (DateTime.TryParse(value, CultureInfo.InvariantCulture, out var parsed))
                    DocDate = parsed;
            }
        }
    }

    /// <summary>
    /// Behaves exactly like DesAdvOrderAtBuyer. A change to the date handling in one of the
    /// nullable-date classes has to be copied to the others by hand.
    /// </summary>
    public class DesAdvDeliveryDocument
    {
        public string DocID { get; set; }

        [XmlAsString("yyyy-MM-dd", TryParse = true)]
        [XmlSkipIfNull]
        public DateTime? DocDate { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "DocDate")]
        public string DocDateAsString
        {
            get
            {
                if (!DocDate.HasValue)
                    return "";
                return DocDate.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    DocDate = null;
                    return;
                }

                if (DateTime.TryParse(value, CultureInfo.InvariantCulture, out var parsed))
                    DocDate = parsed;
            }
        }
    }

    /// <summary>
    /// Non-nullable like DesAdvSenderOriginalMessage, so the date is always written and a failed
    /// parse keeps the previous value.
    /// </summary>
    public class DesAdvTransportDocument
    {
        public string DocID { get; set; }

        [XmlAsString("yyyy-MM-dd", TryParse = true)]
        public DateTime DocDate { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "DocDate")]
        public string DocDateAsString
        {
            get => DocDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            set
            {

                if (DateTime.TryParse(value, CultureInfo.InvariantCulture, out var parsed))
                    DocDate = parsed;
            }
        }

    }

    /// <summary>
    /// Groups the parties of the document, with one class per role. The role classes differ in
    /// which fields they carry; for example, only ShipFrom, Forwarded and SellerHeadquarters have
    /// IDInBuyerSys. Any role left null is not written by XmlSerializer.
    /// </summary>
    public class DesAdvParty
    {
        public DesAdvBuyerParty? BuyerParty { get; set; }
        public DesAdvShipToParty? ShipToParty { get; set; }
        public DesAdvSellerParty? SellerParty { get; set; }
        public DesAdvShipFromParty? ShipFromParty { get; set; }
        public DesAdvForwardedParty? ForwardedParty { get; set; }
        public DesAdvSellerHeadquartersParty? SellerHeadquartersParty { get; set; }
        public DesAdvConsigneeParty? ConsigneeParty { get; set; }

    }

    public class DesAdvBuyerParty
    {
        public string Name { get; set; }
        public string ILN { get; set; }
        public string TaxID { get; set; }
        public string IDInSupplierSys { get; set; }
        public DesAdvAddressDetails AddressDetails { get; set; }
    }

    public class DesAdvShipToParty
    {
        public string Name { get; set; }
        public string ILN { get; set; }
        public string TaxID { get; set; }
        public string IDInSupplierSys { get; set; }
        public DesAdvAddressDetails AddressDetails { get; set; }
    }

    public class DesAdvSellerParty
    {
        public string Name { get; set; }
        public string ILN { get; set; }
        public string TaxID { get; set; }
        public string IDInSupplierSys { get; set; }
        public DesAdvAddressDetails AddressDetails { get; set; }
    }

    public class DesAdvShipFromParty
    {
        public string Name { get; set; }
        public string ILN { get; set; }
        public string TaxID { get; set; }
        public string IDInSupplierSys { get; set; }
        public string IDInBuyerSys { get; set; }
        public DesAdvAddressDetails AddressDetails { get; set; }
    }

    /// <summary>
    /// Unlike the other full party roles, it carries no TaxID and no AddressDetails.
    /// </summary>
    public class DesAdvForwardedParty
    {
        public string Name { get; set; }
        public string ILN { get; set; }
        public string IDInSupplierSys { get; set; }
        public string IDInBuyerSys { get; set; }
    }

    /// <summary>
    /// The only party role that has a DefaultContact.
    /// </summary>
    public class DesAdvSellerHeadquartersParty
    {
        public string Name { get; set; }
        public string ILN { get; set; }
        public string TaxID { get; set; }
        public string IDInSupplierSys { get; set; }
        public string IDInBuyerSys { get; set; }
        public DesAdvAddressDetails AddressDetails { get; set; }
        public DesAdvDefaultContact DefaultContact { get; set; }
    }

    /// <summary>
    /// Carries only an ILN and no name or address.
    /// </summary>
    public class DesAdvConsigneeParty
    {
        public string? ILN { get; set; }
    }

    public class DesAdvAddressDetails
    {
        public string? City { get; set; }
        public string? PostalCode { get; set; }
        public string? Street { get; set; }
        public string? HouseNumber { get; set; }
        public string? CountryCode { get; set; }
    }

    public class DesAdvDefaultContact
    {
        public string Person { get; set; }
        public string Tel { get; set; }
        public string Fax { get; set; }
        public string EMail { get; set; }
    }

    /// <summary>
    /// Because of the XmlElement attribute, each list entry is written as a sibling Packaging
    /// element directly under this object, with no wrapping list element. The list order is the
    /// order in the XML.
    /// </summary>
    public class DesAdvDetail
    {
        [System.Xml.Serialization.XmlElement("Packaging")]
        public List<DesAdvPackaging> Packaging { get; set; }
    }

    public class DesAdvPackaging
    {
        /// <summary>
        /// Defaults to 1, so a packaging level that is never assigned an id is written as level 1.
        /// </summary>
        public int StructureLevelId { get; set; } = 1;

        [XmlSkipIfNull]
        public int? ParentStructureLevelId { get; set; }

        [System.Xml.Serialization.XmlElement("PackageIdentification")]
        [XmlSkipIfNullOrEmpty]
        public List<DesAdvPackageIdentification>? PackageIdentification { get; set; }

        [XmlSkipIfNull]
        public DesAdvLineItems? LineItems { get; set; }

        // Aby nie był serializowany pusty <LineItems />
        public bool ShouldSerializeLineItems() => this.LineItems != null;

        // Aby nie był serializowany pusty <PackageIdentification /> (jeśli jest null lub pusto)
        public bool ShouldSerializePackageIdentification()
        {
            // The null test must come first, because && short-circuits and Count is then never
            // read on a null list.
            return this.PackageIdentification != null && this.PackageIdentification.Count > 0;
        }
    }

    /// <summary>
    /// Describes one package: its quantity and type, plus optional GTIN, SSCC and batch details.
    /// Each optional part is written only when it is set.
    /// </summary>
    public class DesAdvPackageIdentification
    {
        [XmlAsString("0.000")]
        public decimal PackageQuantity { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "PackageQuantity")]
        public string PackageQuantityAsString
        {
            // Always writes three decimals with a dot separator, whatever the machine locale. For
            // example, 12.5 becomes "12.500" and 1.23456 becomes "1.235".
            get => PackageQuantity.ToString("0.000", CultureInfo.InvariantCulture);
            // Null or empty text reads as 0. Any other text must parse as an invariant-culture
            // decimal; otherwise decimal.Parse throws and deserializing the whole document fails.
            set => PackageQuantity = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// PackageType and Description have no skip method, so they are written whenever they are
        /// non-null, even when empty.
        /// </summary>
        public string PackageType { get; set; }
        public string Description { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string? GTIN { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string? SSCC { get; set; }

        [XmlSkipIfNull]
        public DesAdvPackageIdentificationDetails? PackageIdentificationDetails { get; set; }

        // --- Metody kontrolujące serializację ---

        public bool ShouldSerializePackageIdentificationDetails()
        {
            // Returns false only for a null object, so a details element is written even if its
            // BatchNumber is empty.
            return this.PackageIdentificationDetails != null;
        }

        // To zapewni, że jeśli GTIN jest null lub pusty, element nie pojawi się w XML.
        public bool ShouldSerializeGTIN()
        {
            return !string.IsNullOrEmpty(this.GTIN);
        }

        // To zapewni, że jeśli SSCC jest null lub pusty, element nie pojawi się w XML.
        public bool ShouldSerializeSSCC()
        {
            return !string.IsNullOrEmpty(this.SSCC);
        }
    }

    public class DesAdvPackageIdentificationDetails
    {
        public string BatchNumber { get; set; }
    }

    /// <summary>
    /// Wraps the item list, so the items appear as repeated Item children inside a single LineItems
    /// element.
    /// </summary>
    public class DesAdvLineItems
    {
        [System.Xml.Serialization.XmlElement("Item")]
        public List<DesAdvItem> Item { get; set; }
    }

    public class DesAdvItem
    {
        public int ItemNum { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string EAN { get; set; }
        public string BuyerItemID { get; set; }
        public string SellerItemID { get; set; }
        public string SerialNumber { get; set; }
        public string BatchNumber { get; set; }

        [XmlAsString("0.000")]
        public decimal PacketContentQuantity { get; set; }

        /// <summary>
        /// PacketContentQuantity and QuantityValue use the same three-decimal output and
        /// empty-means-zero parsing as PackageQuantity.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "PacketContentQuantity")]
        public string PacketContentQuantityAsString
        {
            get => PacketContentQuantity.ToString("0.000", CultureInfo.InvariantCulture);
            set => PacketContentQuantity = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value, CultureInfo.InvariantCulture);
        }

        [XmlAsString("0.000")]
        public decimal QuantityValue { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "QuantityValue")]
        public string QuantityValueAsString
        {
            get => QuantityValue.ToString("0.000", CultureInfo.InvariantCulture);
            set => QuantityValue = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value, CultureInfo.InvariantCulture);
        }

        public string UnitOfMeasure { get; set; }
        public string ChangeReasonCode { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Comment { get; set; }
        public string HandlingInstructions { get; set; }
        public string ActionRequestCode { get; set; }

        [XmlAsString("yyyy-MM-dd", TryParse = true)]
        [XmlSkipIfNull]
        public DateTime? BestBeforeDate { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "BestBeforeDate")]
        public string BestBeforeDateAsString
        {
            get
            {
                // As with the reference dates, a missing best-before date becomes empty text,
                // which writes an empty element instead of no element.
                if (!BestBeforeDate.HasValue)
                    return "";
                return BestBeforeDate.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Blank input clears the date. Non-blank input that cannot be parsed leaves the
                // previous value in place.
                if (string.IsNullOrEmpty(value))
                {
                    BestBeforeDate = null;
                    return;
                }

                if (DateTime.TryParse(value, CultureInfo.InvariantCulture, out var parsed))
                    BestBeforeDate = parsed;
            }
        }

        /// <summary>
        /// Unlike EAN, this SSCC has no ShouldSerialize method, so a null value is left out but an
        /// empty string is written as an empty element.
        /// </summary>
        public string? SSCC { get; set; }

        /// <summary>
        /// Item-level references to the buyer's order and the delivery document. A null value omits
        /// the element.
        /// </summary>
        public DesAdvReferenceDocs4Item? ReferenceDocs { get; set; }
        public DesAdvPlaceOfDelivery? PlaceOfDelivery { get; set; }

        

        /// <summary>
        /// Null and empty EAN both suppress the element. The item's other strings have no such
        /// method and are written whenever they are non-null.
        /// </summary>
        public bool ShouldSerializeEAN() => !string.IsNullOrEmpty(EAN);
    }

    public class DesAdvReferenceDocs4Item
    {
        public DesAdvOrderAtBuyer4Item OrderAtBuyer { get; set; }
        public DesAdvDeliveryDocument4Item DeliveryDocument { get; set; }
    }

    /// <summary>
    /// Item-level order reference with the same nullable date handling as DesAdvOrderAtBuyer. It
    /// also keeps LineNumber as plain text, with no numeric parsing.
    /// </summary>
    public class DesAdvOrderAtBuyer4Item
    {
        public string DocID { get; set; }

        [XmlAsString("yyyy-MM-dd", TryParse = true)]
        [XmlSkipIfNull]
        public DateTime? DocDate { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "DocDate")]
        public string DocDateAsString
        {
            get
            {
                if (!DocDate.HasValue)
                    return "";
                return DocDate.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    DocDate = null;
                    return;
                }

                if (DateTime.TryParse(value, CultureInfo.InvariantCulture, out var parsed))
                    DocDate = parsed;
            }
        }


        public string LineNumber { get; set; }
    }

    /// <summary>
    /// Item-level delivery document with a non-nullable date, so the date is always written and a
    /// failed parse keeps the previous value.
    /// </summary>
    public class DesAdvDeliveryDocument4Item
    {
        public string DocID { get; set; }

        [XmlAsString("yyyy-MM-dd", TryParse = true)]
        public DateTime DocDate { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "DocDate")]
        public string DocDateAsString
        {
            get => DocDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            set
            {

                if (DateTime.TryParse(value, CultureInfo.InvariantCulture, out var parsed))
                    DocDate = parsed;
            }
        }

    }

    public class DesAdvPlaceOfDelivery
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Holds the shipment totals as given. Nothing here derives them from the line items, so
    /// callers must keep them consistent with the packaging.
    /// </summary>
    public class DesadvSummary
    {
        [XmlAsString("0.000")]
        public decimal TotalShippedQuantity { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "TotalShippedQuantity")]
        public string TotalShippedQuantityAsString
        {
            get => TotalShippedQuantity.ToString("0.000", CultureInfo.InvariantCulture);
            // Uses the same rule as the other decimal strings: blank text reads as 0, and any
            // other non-numeric text throws during deserialization.
            set => TotalShippedQuantity = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value, CultureInfo.InvariantCulture);
        }

                [XmlAsString("0.000")]
        public decimal TotalGrossWeight { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "TotalGrossWeight")]
        public string TotalGrossWeightAsString
        {
            get => TotalGrossWeight.ToString("0.000", CultureInfo.InvariantCulture);
            set => TotalGrossWeight = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value, CultureInfo.InvariantCulture);
        }

[XmlSkipIfNullOrEmpty]
        public string TotalWeightUnitOfMeasure { get; set; }

        /// <summary>
        /// Suppresses the unit element when it is null or empty, so TotalGrossWeight can be written
        /// without a unit.
        /// </summary>
        public bool ShouldSerializeTotalWeightUnitOfMeasure() => !string.IsNullOrEmpty(TotalWeightUnitOfMeasure);}
}
