/*
 * Init-only result types for email calls: a send outcome with its id and warnings, a warning with
 * optional fix text, and a status snapshot with timestamps.
 */
namespace LanraRix.Emails;

public sealed class SendEmailResult
{
    public required string Id { get; init; }

    public bool Replayed { get; init; }

    /// <summary>
    /// Defaults to an empty list when not set.
    /// </summary>
    public IReadOnlyList<EmailWarning> Warnings { get; init; } = [];
}

public sealed class EmailWarning
{
    public required string Code { get; init; }

    public required string Message { get; init; }

    public string? Fix { get; init; }
}

public sealed class EmailStatus
{
    public required string Id { get; init; }

    public required string Status { get; init; }

    public required DateTimeOffset CreatedAt { get; init; }

    public required DateTimeOffset StatusAt { get; init; }

    public string? Reason { get; init; }
}
