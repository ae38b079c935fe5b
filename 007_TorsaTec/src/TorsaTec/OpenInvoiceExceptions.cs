/*
 * Turns KSeF operation status results into exceptions: EnsureSuccess throws
 * KsefOperationStatusException for any code other than 200. The exception's message joins the
 * code, the description and each detail with blank lines, e.g. code 400, description "Bad",
 * details ["x"] gives "400 - Bad", a blank line, then "x".
 */
using System;
using KSeF.Client.Core.Models;
using SharedLib;

namespace TorsaTec;

public sealed class KsefCertificateNotFoundException : Exception
{
    public KsefCertificateType Type { get; }

    public bool ExistsInDatabase { get; }
}

public class KsefOperationStatusException : Exception
{
    public KsefOperationStatusException(OperationStatusInfo status) : base(status.Message)
    {
        Status = status;
    }

    public OperationStatusInfo Status { get; }
}

internal static class StatusInfoExtensions
{
    public static void EnsureSuccess(this OperationStatusInfo statusInfo)
    {
        if (statusInfo.Code != 200)
        {
            throw new KsefOperationStatusException(statusInfo);
        }
    }

    extension(OperationStatusInfo statusInfo)
    {
        public string Message
            => string.Join("\r\n\r\n", [$"{statusInfo.Code} - {statusInfo.Description}", .. statusInfo.Details]);
    }
}
