// Part of the KSeF client library stand-in: the status, session-invoice and invoice-metadata models the parts and the
// service stand-in exchange (serialized as XML between the client and the service stand-in).
namespace KSeF.Client.Core.Models
{
    public class OperationStatusInfo
    {
        public int Code { get; set; }

        public string Description { get; set; } = string.Empty;

        public List<string> Details { get; set; } = new();

        /// <summary>Further data of the status; for a duplicate (code 440) the original invoice's KSeF number
        /// (originalKsefNumber) and session (originalSessionReferenceNumber).</summary>
        public List<StatusExtension> Extensions { get; set; } = new();
    }

    public class StatusExtension
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}

namespace KSeF.Client.Core.Models.Sessions
{
    using KSeF.Client.Core.Models;

    /// <summary>An invoice sent in a session, with its processing status and, once accepted, its KSeF number.</summary>
    public class SessionInvoice
    {
        public int OrdinalNumber { get; set; }

        public string ReferenceNumber { get; set; }

        public string InvoiceNumber { get; set; }

        public string KsefNumber { get; set; }

        /// <summary>SHA-256 of the invoice file as sent, in Base64 (the verification link's hash).</summary>
        public string InvoiceHash { get; set; }

        public DateTime InvoicingDate { get; set; }

        public OperationStatusInfo Status { get; set; } = new();
    }
}

namespace KSeF.Client.Core.Models.Invoices
{
    public enum SubjectType
    {
        /// <summary>Invoices the context issued (it is the seller).</summary>
        Subject1,

        /// <summary>Invoices the context received (it is the buyer).</summary>
        Subject2,
    }

    public class InvoiceQueryFilters
    {
        public SubjectType SubjectType { get; set; }

        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }
    }

    /// <summary>Metadata of an invoice kept in KSeF.</summary>
    public class InvoiceSummary
    {
        public string KsefNumber { get; set; }

        public string InvoiceNumber { get; set; }

        public DateTime IssueDate { get; set; }

        public DateTime AcquisitionDate { get; set; }

        public string SellerNip { get; set; }

        public string SellerName { get; set; }

        public string BuyerNip { get; set; }

        public string BuyerName { get; set; }

        public decimal GrossAmount { get; set; }

        public string Currency { get; set; }
    }
}
