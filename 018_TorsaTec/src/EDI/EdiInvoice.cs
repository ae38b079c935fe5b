/*
 * Defines the class tree that XmlSerializer maps to two EDI XML documents: an invoice rooted at
 * Document-Invoice and a despatch advice rooted at Desadv. Each class becomes one element, and
 * each property becomes a child element. The hyphenated names such as Invoice-Header, Line-Item
 * and Tax-Summary-Line come from XmlElement attributes; all other elements take the property name.
 * Date fields use DataType "date", so only the yyyy-MM-dd part is written. Optional dates and the
 * order line number are nullable and have ShouldSerialize methods, which XmlSerializer calls to
 * leave the element out when there is no value.
 */
#pragma warning disable IDE1006 // Naming Styles

using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EDI
{
    // The EDI INVOICE document (Document-Invoice) that P88Obrot_HelpersClass.EDIExportInvoice writes: header, parties,
    // lines and summary. Amounts the export formats itself are strings; values left null are not written.

    [XmlRoot("Document-Invoice")]
    public class DocumentInvoice
    {
        /// <summary>
        /// No Order is set on these elements, so their output order follows how XmlSerializer
        /// enumerates the properties, in practice this declaration order. That puts Invoice-Lines
        /// before Invoice-Parties.
        /// </summary>
        [XmlElement("Invoice-Header")]
        public InvoiceHeader InvoiceHeader { get; set; }

        [XmlElement("Invoice-Lines")]
        public InvoiceLines InvoiceLines { get; set; }

        [XmlElement("Invoice-Parties")]
        public InvoiceParties InvoiceParties { get; set; }

        [XmlElement("Invoice-Summary")]
        public InvoiceSummary InvoiceSummary { get; set; }
    }

    public class InvoiceHeader
    {
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// A non-nullable DateTime is always written, so a date left unset appears as 0001-01-01
        /// rather than being omitted.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime InvoiceDate { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime SalesDate { get; set; }

        public string InvoiceCurrency { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime InvoicePaymentDueDate { get; set; }

        /// <summary>
        /// As an int, this is always written, and it is 0 when not set.
        /// </summary>
        public int InvoicePaymentTerms { get; set; }

        /// <summary>O original, C correction.</summary>
        public string DocumentFunctionCode { get; set; }

        /// <summary>
        /// Order, Reference and Delivery are objects, so a header that leaves one of them null gets
        /// no element for it.
        /// </summary>
        public Order Order { get; set; }

        public Reference Reference { get; set; }

        public Delivery Delivery { get; set; }
    }

    public class Order
    {
        public string BuyerOrderNumber { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime BuyerOrderDate { get; set; }
    }

    /// <summary>The invoice a correction refers to.</summary>
    public class Reference
    {
        public string InvoiceReferenceNumber { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime InvoiceReferenceDate { get; set; }
    }

    public class Delivery
    {
        public string DeliveryLocationNumber { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DeliveryDate { get; set; }

        public string DespatchNumber { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime? DespatchDate { get; set; }

        /// <summary>
        /// XmlSerializer looks for a public bool method named ShouldSerialize plus the property
        /// name. It writes DespatchDate only when this returns true, so a null date leaves no
        /// element.
        /// </summary>
        public bool ShouldSerializeDespatchDate() => DespatchDate.HasValue;

        public string Name { get; set; }

        public string StreetAndNumber { get; set; }

        public string CityName { get; set; }

        public string PostalCode { get; set; }

        public string Country { get; set; }
    }

    public class InvoiceParties
    {
        public Buyer Buyer { get; set; }

        public Payer Payer { get; set; }

        public Invoicee Invoicee { get; set; }

        public Seller Seller { get; set; }
    }

    /// <summary>
    /// The Buyer, Payer, Invoicee and Seller element names come from the property names in
    /// InvoiceParties. The four subclasses share these seven fields, and only Seller adds more.
    /// </summary>
    public class InvoiceParty
    {
        public string ILN { get; set; }

        public string TaxID { get; set; }

        public string Name { get; set; }

        public string StreetAndNumber { get; set; }

        public string CityName { get; set; }

        public string PostalCode { get; set; }

        public string Country { get; set; }
    }

    public class Buyer : InvoiceParty
    {
    }

    public class Payer : InvoiceParty
    {
    }

    public class Invoicee : InvoiceParty
    {
    }

    public class Seller : InvoiceParty
    {
        public string CodeByBuyer { get; set; }

        public string AccountNumber { get; set; }

        public string UtilizationRegisterNumber { get; set; }
    }

    public class InvoiceLines
    {
        /// <summary>
        /// XmlElement on a list writes each item as a repeated Line element directly inside
        /// Invoice-Lines, with no extra wrapper. A null list writes no Line elements.
        /// </summary>
        [XmlElement("Line")]
        public List<Line> Line { get; set; }
    }

    public class Line
    {
        [XmlElement("Line-Item")]
        public LineItem LineItem { get; set; }
    }

    public class LineItem
    {
        public int LineNumber { get; set; }

        public string EAN { get; set; }

        public string BuyerItemCode { get; set; }

        public string SupplierItemCode { get; set; }

        public int? OrderLineNumber { get; set; }

        /// <summary>
        /// When this returns false, OrderLineNumber is left out, the same way as DespatchDate.
        /// </summary>
        public bool ShouldSerializeOrderLineNumber() => OrderLineNumber.HasValue;

        public string ItemDescription { get; set; }

        public string ItemType { get; set; }

        /// <summary>
        /// Quantity and unit net price are decimals, so XmlSerializer formats them itself with a
        /// dot separator and the value's own scale; for example, 4.500m is written as 4.500. The
        /// amount fields below are strings and appear exactly as the caller formats them.
        /// </summary>
        public decimal InvoiceQuantity { get; set; }

        public string UnitOfMeasure { get; set; }

        public string InvoiceUnitPacksize { get; set; }

        public decimal InvoiceUnitNetPrice { get; set; }

        public string TaxRate { get; set; }

        public string TaxCategoryCode { get; set; }

        [XmlElement("Tax-Reference")]
        public TaxReference TaxReference { get; set; }

        public string TaxAmount { get; set; }

        public string NetAmount { get; set; }

        public string DepositAmount { get; set; }

        /// <summary>
        /// The Previous and Correction fields are plain strings. XmlSerializer writes no element
        /// for a null string, but it writes an empty element for an empty string.
        /// </summary>
        public string PreviousInvoiceQuantity { get; set; }

        public string CorrectionInvoiceQuantity { get; set; }

        public string PreviousInvoiceUnitNetPrice { get; set; }

        public string CorrectionInvoiceUnitNetPrice { get; set; }

        public string PreviousTaxRate { get; set; }

        public string PreviousTaxCategoryCode { get; set; }

        public string PreviousTaxAmount { get; set; }

        public string CorrectionTaxAmount { get; set; }

        public string PreviousNetAmount { get; set; }

        public string CorrectionNetAmount { get; set; }

        public string PreviousDepositAmount { get; set; }
    }

    public class TaxReference
    {
        public string ReferenceType { get; set; }

        public string ReferenceNumber { get; set; }
    }

    public class InvoiceSummary
    {
        /// <summary>
        /// Unlike the string totals, TotalLines is always written, and it is 0 when not set.
        /// </summary>
        public int TotalLines { get; set; }

        public string TotalNetAmount { get; set; }

        public string TotalTaxableBasis { get; set; }

        public string TotalTaxAmount { get; set; }

        public string TotalGrossAmount { get; set; }

        public string PreviousTotalNetAmount { get; set; }

        public string PreviousTotalTaxableBasis { get; set; }

        public string PreviousTotalTaxAmount { get; set; }

        public string PreviousTotalGrossAmount { get; set; }

        public string CorrectionTotalNetAmount { get; set; }

        public string CorrectionTotalTaxableBasis { get; set; }

        public string CorrectionTotalTaxAmount { get; set; }

        public string CorrectionTotalGrossAmount { get; set; }

        public string GrossAmountInWords { get; set; }

        [XmlElement("Tax-Summary")]
        public TaxSummary TaxSummary { get; set; }
    }

    public class TaxSummary
    {
        /// <summary>
        /// Same pattern as Invoice-Lines: each summary line is a repeated Tax-Summary-Line element
        /// directly inside Tax-Summary.
        /// </summary>
        [XmlElement("Tax-Summary-Line")]
        public List<TaxSummaryLine> TaxSummaryLine { get; set; }
    }

    public class TaxSummaryLine
    {
        public string TaxRate { get; set; }

        public string TaxCategoryCode { get; set; }

        public string TaxAmount { get; set; }

        public string TaxableBasis { get; set; }

        public string TaxableAmount { get; set; }

        public string GrossAmount { get; set; }

        public string PreviousTaxRate { get; set; }

        public string PreviousTaxCategoryCode { get; set; }

        public string PreviousTaxAmount { get; set; }

        public string PreviousTaxableAmount { get; set; }

        public string CorrectionTaxAmount { get; set; }

        public string CorrectionTaxableAmount { get; set; }
    }

    // The despatch advice (DESADV) that P88Obrot_HelpersClass.EDIExportDesadv writes; its parts are in DesAdvNamespaceOrIncludes.cs.

    public class Desadv
    {
        /// <summary>
        /// These properties have no XmlElement names, so the elements are named after the
        /// properties (DesadvHeader, DesadvParty and so on), not after the differently cased type
        /// names.
        /// </summary>
        public DesAdvHeader DesadvHeader { get; set; }

        public DesAdvParty DesadvParty { get; set; }

        public DesAdvDetail DesadvDetail { get; set; }

        public DesadvSummary DesadvSummary { get; set; }
    }

    public class DesAdvHeader
    {
        public string DesadvNumber { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DesadvDate { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime PlannedDeliveryDate { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime? ExpectedDeliveryDate { get; set; }

        /// <summary>
        /// ExpectedDeliveryDate is written only when it has a value, while PlannedDeliveryDate
        /// above is always written.
        /// </summary>
        public bool ShouldSerializeExpectedDeliveryDate() => ExpectedDeliveryDate.HasValue;

        public string Comment { get; set; }

        public DesAdvReferenceDocs ReferenceDocs { get; set; }
    }

    public class DesAdvReferenceDocs
    {
        public DesAdvDeliveryDocument DeliveryDocument { get; set; }

        public DesAdvOrderAtBuyer OrderAtBuyer { get; set; }
    }
}
