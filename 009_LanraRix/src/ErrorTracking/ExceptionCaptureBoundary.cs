/*
 * Associates one exception with capture settings for the duration of an operation, using an
 * AsyncLocal so the pairing flows with the async context. Enter records the pair and returns a
 * disposable that restores the prior pair, so nested scopes unwind in order. ForException returns
 * the settings only when asked about that exact exception instance.
 */
namespace LanraRix.ErrorTracking;

/// <summary>
/// Marks a solicited exception boundary for the lifetime of an operation.
/// </summary>
internal sealed class ExceptionCaptureBoundary
{
    private static readonly AsyncLocal<Scope?> Current = new();

    public ExceptionCaptureBoundary(
        string mechanismType,
        string source,
        bool handled,
        string level = "error")
    {
        MechanismType = mechanismType;
        Source = source;
        Handled = handled;
        Level = level;
    }

    public string MechanismType { get; }
    public string Source { get; }
    public bool Handled { get; }
    public string Level { get; }

    public static BoundaryScope Enter(Exception exception, ExceptionCaptureBoundary boundary)
    {
        Scope? previous = Current.Value;
        Current.Value = new Scope(exception, boundary);
        return new BoundaryScope(previous);
    }

    public static ExceptionCaptureBoundary? ForException(Exception exception)
    {
        Scope? scope = Current.Value;
        // Compared by reference, so an equal but distinct exception, or one from an outer scope,
        // yields null.
        return scope is not null && ReferenceEquals(scope.Exception, exception)
            ? scope.Boundary
            : null;
    }

    internal sealed class Scope
    {
        public Scope(Exception exception, ExceptionCaptureBoundary boundary)
        {
            Exception = exception;
            Boundary = boundary;
        }

        public Exception Exception { get; }
        public ExceptionCaptureBoundary Boundary { get; }
    }

    internal readonly struct BoundaryScope : IDisposable
    {
        private readonly Scope? _previous;

        internal BoundaryScope(Scope? previous)
        {
            _previous = previous;
        }

        public void Dispose()
        {
            // Restores rather than clears, so an enclosing boundary becomes active again.
            Current.Value = _previous;
        }
    }
}
