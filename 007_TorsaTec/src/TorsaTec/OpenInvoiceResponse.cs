/*
 * Result types for KSeF sends: an online send returns the invoice and session reference numbers, a
 * batch send only the session one, and package processing yields metadata summaries and XML
 * strings keyed by string, both empty by default.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using KSeF.Client;
using KSeF.Client.Core;
using KSeF.Client.Core.Models.Invoices;
using KSeF.Client.Core.Models;
using System;
using System.Windows.Forms;

namespace TorsaTec;

public class SendOnlineInvoiceResponse
{
    public required string ReferenceNumber { get; init; }

    public required string SessionReferenceNumber { get; init; }
}

public class SendBatchInvoiceResponse
{
    public required string SessionReferenceNumber { get; init; }
}

public class PackageProcessingResult
{
    public IReadOnlyCollection<InvoiceSummary> MetadataSummaries { get; init; }
        = Array.Empty<InvoiceSummary>();

    public IReadOnlyDictionary<string, string> InvoiceXmlFiles { get; init; }
        = new Dictionary<string, string>();
}
