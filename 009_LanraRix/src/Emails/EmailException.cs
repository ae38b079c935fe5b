/*
 * Exception for failed email operations that carries a machine code, the HTTP status if any and
 * optional hints, plus a coarser Name derived once in the constructor from status and code. The
 * public constructors use the unexpected_error code, while the internal one takes every detail.
 * NameOf checks the upload code first, then the missing-key case, then maps the status, and falls
 * back to the code only when there is no status.
 */
using System.Net;

namespace LanraRix.Emails;

public sealed class EmailException : Exception
{
    private const string UnexpectedErrorCode = "unexpected_error";

    public EmailException()
        : this(UnexpectedErrorCode, "Sending the email failed unexpectedly.")
    {
    }

    public EmailException(string message)
        : this(UnexpectedErrorCode, message)
    {
    }

    internal EmailException(
        string code,
        string message,
        HttpStatusCode? statusCode = null,
        string? why = null,
        string? fix = null,
        Uri? docsUrl = null,
        string? field = null,
        TimeSpan? retryAfter = null,
        Exception? innerException = null)
        : base(message, innerException)
    {
        Code = code;
        Name = NameOf(statusCode, code);
        StatusCode = statusCode;
        Why = why;
        Fix = fix;
        DocsUrl = docsUrl;
        Field = field;
        RetryAfter = retryAfter;
    }

    public string Code { get; }

    public string Name { get; }

    public HttpStatusCode? StatusCode { get; }

    public string? Why { get; }

    public string? Fix { get; }

    public Uri? DocsUrl { get; }

    public string? Field { get; }

    public TimeSpan? RetryAfter { get; }

    private static string NameOf(HttpStatusCode? statusCode, string code)
    {
        // Checked first, so an upload failure answered with 401 becomes application_error rather
        // than missing_api_key.
        if (code == "attachment_upload_failed")
        {
            return NameOfFileStorageAnswer(statusCode);
        }

        if (code == "missing_secret_key" || statusCode == HttpStatusCode.Unauthorized)
        {
            return "missing_api_key";
        }

        if (statusCode is not null)
        {
            // Each guarded arm must precede its unguarded twin: 409 with template_outdated gives
            // validation_error, while any other 409 gives concurrent_idempotent_requests; 422 and
            // 429 work the same way. Unlisted statuses, including 500, give application_error.
            return statusCode.Value switch
            {
                HttpStatusCode.BadRequest => "validation_error",
                HttpStatusCode.Forbidden => "invalid_permission",
                HttpStatusCode.NotFound => "not_found",
                HttpStatusCode.Conflict when code == "template_outdated" => "validation_error",
                HttpStatusCode.Conflict => "concurrent_idempotent_requests",
                (HttpStatusCode)422 when code == "idempotency_key_reused" => "invalid_idempotent_request",
                (HttpStatusCode)422 => "validation_error",
                (HttpStatusCode)429 when code == "quota_limited" => "monthly_quota_exceeded",
                (HttpStatusCode)429 => "rate_limit_exceeded",
                HttpStatusCode.ServiceUnavailable => "service_unavailable",
                _ => "application_error",
            };
        }

        // Reached only without a status: network_error maps to service_unavailable, and a code
        // such as invalid_email maps to validation_error.
        return code switch
        {
            "network_error" => "service_unavailable",
            _ when code.StartsWith("invalid_", StringComparison.Ordinal) => "validation_error",
            "too_many_attachments" => "validation_error",
            "message_too_large" => "validation_error",
            _ => "application_error",
        };
    }

    private static string NameOfFileStorageAnswer(HttpStatusCode? statusCode)
    {
        // The comparison is lifted, so a null status fails both tests and gives application_error;
        // 429 or any 5xx gives service_unavailable.
        return statusCode == (HttpStatusCode)429 || statusCode >= HttpStatusCode.InternalServerError
            ? "service_unavailable"
            : "application_error";
    }
}
