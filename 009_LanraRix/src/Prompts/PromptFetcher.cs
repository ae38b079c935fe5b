using System.Collections.Concurrent;
using System.Globalization;
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using LanraRix.Api;
using LanraRix.Library;
using LanraRix.Logging.Messages;

namespace LanraRix.Prompts;

internal sealed class PromptFetcher : ILanraRixPrompts
{
    private const string PromptsPath = "/api/environments/@current/llm_prompts/name/";
    private const string PromptListPath = "/api/environments/@current/llm_prompts/";
    private static readonly TimeSpan DefaultRefetchCooldown = TimeSpan.FromSeconds(60);
    private static readonly TimeSpan MaxRefetchCooldown = TimeSpan.FromHours(1);
    private static readonly TimeSpan DefaultRequestTimeout = TimeSpan.FromSeconds(10);
    private const int MaxListPages = 100;

    private readonly HttpClient _httpClient;
    private readonly LanraRixOptions _options;
    private readonly bool _isDisabled;
    private readonly TimeProvider _timeProvider;
    private readonly ILogger<PromptFetcher> _logger;

    /// <summary>
    /// The last good response per key. It is never removed except by <see cref="ClearCache"/>.
    /// It is a fallback only: a prompt that is past its TTL is still what we serve when the
    /// network is down, because a slightly old prompt beats a failed LLM call.
    /// </summary>
    private readonly ConcurrentDictionary<PromptCacheKey, CachedPrompt> _cache = new();

    /// <summary>In-flight fetches, so concurrent callers for one key share a single request.</summary>
    private readonly ConcurrentDictionary<PromptCacheKey, PendingFetch> _inFlight = new();

    /// <summary>Errors from the background refresh of a prompt we already serve.</summary>
    private readonly ConcurrentDictionary<PromptCacheKey, FailedFetch> _failures = new();

    /// <summary>Orders a background fetch against <see cref="ClearCache"/>; see <see cref="_clearCount"/>.</summary>
    private readonly object _outcomeLock = new();

    /// <summary>Bumped by <see cref="ClearCache"/>, which is how a stale fetch and a cleared cache are told apart.</summary>
    private long _clearCount;

    public PromptFetcher(
        HttpClient httpClient,
        LanraRixOptions options,
        bool isDisabled,
        TimeProvider timeProvider,
        ILogger<PromptFetcher> logger)
    {
        _httpClient = httpClient;
        _options = options;
        _isDisabled = isDisabled;
        _timeProvider = timeProvider;
        _logger = logger;
    }

    public async Task<PromptResult> GetAsync(
        string name,
        GetPromptOptions? options = null,
        CancellationToken cancellationToken = default)
    {
        if (string.IsNullOrWhiteSpace(Ensure.NotNull(name, nameof(name))))
        {
            throw new ArgumentException("The prompt name must not be empty.", nameof(name));
        }

        // Version and label each select a single revision, so at most one of them may be given.
        if (options is { Version: not null, Label: not null })
        {
            throw new ArgumentException("Pass either Version or Label, not both.", nameof(options));
        }

        var key = new PromptCacheKey(name, options?.Version, options?.Label);
        var ttl = options?.CacheTtl ?? _options.PromptCacheTtl;

        _cache.TryGetValue(key, out var cached);

        if (cached is not null && IsFresh(cached, ttl))
        {
            return cached.ToResult(PromptSource.Cache);
        }

        // A prompt that recently failed to refresh is served stale and rate limited: a transient
        // failure for a prompt we already have must cost at most one request per cooldown, not one per call.
        var cooldownError = ttl > TimeSpan.Zero ? ErrorInCooldown(key) : null;

        if (cooldownError is null)
        {
            try
            {
                var result = await FetchOnceAsync(key, ttl, cancellationToken).ConfigureAwait(false);
                return result.ToResult(PromptSource.Api);
            }
            catch (PromptFetchException error)
            {
                cooldownError = error;
            }
        }

        // The last good copy is served however old it is. The TTL decides only when a refresh is
        // attempted, never when a copy stops being served.
        if (cached is not null)
        {
            return cached.ToResult(PromptSource.StaleCache);
        }

        var fallback = options?.Fallback;
        if (fallback is not null)
        {
            return new PromptResult { Source = PromptSource.CodeFallback, Prompt = fallback };
        }

        // This is reached only when the fetch failed or the key was on cooldown, nothing is cached
        // and no fallback was given. The caller then gets the parked error, or the fresh error,
        // with its code and status.
        throw cooldownError;
    }

    public async Task<IReadOnlyDictionary<string, PromptResult>> GetAllAsync(
        string? label,
        CancellationToken cancellationToken)
    {
        var reference = FetchReference.ForList(label);
        var startedAt = _timeProvider.GetUtcNow();

        long clearCountAtStart;
        // The count is read before the request, so any ClearCache that runs during the request
        // leaves it different at write time.
        lock (_outcomeLock)
        {
            clearCountAtStart = _clearCount;
        }

        var rows = await FetchListAsync(reference, label, cancellationToken).ConfigureAwait(false);

        // Resolution can reach the server again, so it happens before anything is written:
        // a failure must leave the cache untouched.
        var resolved = new List<ParsedPrompt>();
        var skipped = new List<string>();
        var unresolved = 0;

        foreach (var row in rows)
        {
            if (!TryParsePrompt(row, out var prompt))
            {
                throw InvalidResponse(reference);
            }

            if (label is not null)
            {
                var state = GetLabelState(row, label, prompt.Version);
                if (state == LabelState.Moved)
                {
                    skipped.Add(prompt.Name);
                    continue;
                }

                // An older server ignores the label filter and returns every prompt. A row that
                // carries no such label at all is taken as such a server.
                if (state == LabelState.Absent)
                {
                    throw Error(
                        reference,
                        "label_not_supported",
                        $"The server returned a prompt that does not carry label \"{label}\". It may not " +
                        "support fetching prompts by label on the list endpoint yet. Upgrade LanraRix, or " +
                        "fetch prompts one by one with GetAsync.");
                }
            }

            // The list endpoint returns the stored, unresolved prompt. Resolving here keeps
            // GetAsync("x", label: "prod") and GetAllAsync("prod") returning the same text.
            if (HasUnresolvedReferences(row, prompt.Prompt))
            {
                // This goes straight to FetchAsync, so it is neither shared nor cached. If it
                // fails, the exception leaves GetAllAsync before anything is written, and the
                // whole list call fails.
                var pinned = await FetchAsync(
                        new PromptCacheKey(prompt.Name, Version: null, label), cancellationToken)
                    .ConfigureAwait(false);
                prompt = new ParsedPrompt(pinned.Prompt, pinned.Name, pinned.Version, pinned.Label, pinned.Config);
                unresolved++;
            }

            resolved.Add(prompt);
        }

        // A label filter that returns no rows at all is a valid empty result, and this check does
        // not fire.
        if (label is not null && rows.Count > 0 && resolved.Count == 0)
        {
            // Every returned row was skipped as moved, so we cannot tell an old server from one that
            // simply has nothing on this label.
            throw Error(
                reference,
                "label_not_supported",
                $"The server returned prompts, but none resolve label \"{label}\". It may not support " +
                "fetching prompts by label on the list endpoint yet. Upgrade LanraRix, or fetch " +
                "prompts one by one with GetAsync.");
        }

        var now = _timeProvider.GetUtcNow();
        var byName = new Dictionary<string, PromptResult>(StringComparer.Ordinal);

        // Cached like GetAsync() caches, so the next call inside the TTL window is served, not refetched.
        lock (_outcomeLock)
        {
            // A ClearCache() that ran while this list request was in flight owns the cache now: a
            // value fetched before it must not be written back over the emptiness it asked for.
            var allowWrite = _clearCount == clearCountAtStart;

            foreach (var prompt in resolved)
            {
                // The list caches under a key with no version, the same key that GetAsync(name,
                // label) uses. A later GetAsync with that label, or with no label when label is
                // null, is then served from the cache.
                var key = new PromptCacheKey(prompt.Name, null, label);
                var cached = new CachedPrompt(
                    prompt.Prompt, prompt.Name, prompt.Version, label, prompt.Config, now);
                // The result always carries the listed prompt, even when allowWrite is false and
                // the cache is left alone.
                byName[prompt.Name] = cached.ToResult(PromptSource.Api);

                if (!allowWrite)
                {
                    continue;
                }

                // A key whose own fetch was cached after this list started is left alone: that fetch
                // is at least as recent as this list and must not be overwritten by an older response.
                if (_cache.TryGetValue(key, out var existing) && existing.FetchedAt >= startedAt)
                {
                    continue;
                }

                _cache[key] = cached;
                _failures.TryRemove(key, out _);
            }
        }

        if (skipped.Count > 0)
        {
            _logger.LogWarningSkippedMovedLabels(skipped.Count, label!, string.Join(", ", skipped));
        }

        if (unresolved > 0)
        {
            _logger.LogWarningUnresolvedReferences(unresolved, reference.Description);
        }

        return byName;
    }

    private async Task<List<JsonElement>> FetchListAsync(
        FetchReference reference,
        string? label,
        CancellationToken cancellationToken)
    {
        var rows = new List<JsonElement>();
        // Credentials are checked once before the first page, and a disabled client or a missing
        // key fails without sending any request.
        var secretKey = RequireCredentials(reference);
        var url = BuildListUrl(label);
        var pages = 0;

        // Capped so that a misbehaving `next` value cannot spin the loop.
        while (url is not null)
        {
            // The check runs before each request, so at most 100 pages are read, and a 101st next
            // link fails the whole call with nothing returned.
            if (pages >= MaxListPages)
            {
                throw Error(
                    reference,
                    "incomplete_result",
                    $"{Capitalize(reference.Description)} spans more than {MaxListPages} pages. " +
                    "Refusing to return an incomplete result.");
            }

            using var timeout = StartRequestTimeout(cancellationToken);

            try
            {
                using var response = await SendAsync(url, secretKey, reference, timeout.Token).ConfigureAwait(false);
                url = await ReadListPageAsync(reference, response, rows, timeout.Token).ConfigureAwait(false);
            }
            catch (HttpRequestException exception)
            {
                throw NetworkError(reference, exception);
            }
            catch (OperationCanceledException exception) when (!cancellationToken.IsCancellationRequested)
            {
                throw TimedOut(reference, exception);
            }

            pages++;
        }

        return rows;
    }

    /// <summary>Appends the page's prompt rows to <paramref name="rows"/> and returns the absolute URL of the next page, or <see langword="null"/> if it was the last.</summary>
    private async Task<Uri?> ReadListPageAsync(
        FetchReference reference,
        HttpResponseMessage response,
        List<JsonElement> rows,
        CancellationToken cancellationToken)
    {
        using var document = await ParseAsync(reference, response, cancellationToken).ConfigureAwait(false);

        var root = document.RootElement;
        if (root.ValueKind != JsonValueKind.Object
            || !root.TryGetProperty("results", out var results)
            || results.ValueKind != JsonValueKind.Array)
        {
            throw InvalidResponse(reference);
        }

        foreach (var row in results.EnumerateArray())
        {
            // The clone outlives the JsonDocument, which is disposed when this method returns.
            // Without it, the rows would point into freed buffers.
            rows.Add(row.Clone());
        }

        if (!root.TryGetProperty("next", out var next) || next.ValueKind == JsonValueKind.Null)
        {
            return null;
        }

        if (next.ValueKind != JsonValueKind.String
            || !Uri.TryCreate(next.GetString(), UriKind.Absolute, out var nextUri)
            || !IsSameOrigin(nextUri, _options.HostUrl))
        {
            // The API key is sent with every page request; following a link off the configured host
            // would hand it to whatever that link names.
            throw Error(
                reference,
                "invalid_response",
                $"Refusing to follow a pagination link off the configured host while fetching {reference.Description}.");
        }

        return nextUri;
    }

    private static bool IsSameOrigin(Uri url, Uri host)
    {
        return string.Equals(url.Scheme, host.Scheme, StringComparison.OrdinalIgnoreCase)
               && string.Equals(url.Host, host.Host, StringComparison.OrdinalIgnoreCase)
               && url.Port == host.Port;
    }

    private string RequireCredentials(FetchReference reference)
    {
        // A disabled client must not touch the network.
        if (_isDisabled)
        {
            throw Error(reference, "client_disabled", "The LanraRix client is disabled, so no prompt was fetched.");
        }

        var secretKey = _options.SecretKey;
        if (secretKey is null)
        {
            throw Error(
                reference,
                "missing_secret_key",
                "Fetching prompts needs SecretKey set to a personal API key (phx_...) or a project secret " +
                "API key (phs_...) with the llm_prompt:read scope.");
        }

        return secretKey;
    }

    private async Task<HttpResponseMessage> SendAsync(
        Uri url,
        string secretKey,
        FetchReference reference,
        CancellationToken cancellationToken)
    {
        using var request = new HttpRequestMessage(HttpMethod.Get, url);

        // A personal API key (phx_...) or a project secret API key (phs_...), both sent as a Bearer token.
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", secretKey);

        var response = await _httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
        if (response.IsSuccessStatusCode)
        {
            return response;
        }

        // A failed response is disposed here because the caller never receives it. A successful
        // one is owned and disposed by the caller.
        using (response)
        {
            throw ErrorFromResponse(reference, response);
        }
    }

    private CancellationTokenSource StartRequestTimeout(CancellationToken cancellationToken)
    {
        var timeout = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);

        // `CancelAfter` rejects delays beyond `int.MaxValue` milliseconds; such a timeout is left unbounded.
        if (RequestTimeout.TotalMilliseconds <= int.MaxValue)
        {
            timeout.CancelAfter(RequestTimeout);
        }

        return timeout;
    }

    private static PromptFetchException NetworkError(FetchReference reference, HttpRequestException e)
    {
        return Error(
            reference,
            "network_error",
            $"Fetching {reference.Description} failed: {e.Message}",
            innerException: e);
    }

    private PromptFetchException TimedOut(FetchReference reference, OperationCanceledException e)
    {
        return Error(
            reference,
            "network_error",
            $"Fetching {reference.Description} timed out after {RequestTimeout.TotalSeconds.ToString("0.###", CultureInfo.InvariantCulture)}s.",
            innerException: e);
    }

    private TimeSpan RequestTimeout
    {
        get
        {
            // A zero or negative configured timeout falls back to 10 seconds.
            return _options.PromptRequestTimeout > TimeSpan.Zero
                ? _options.PromptRequestTimeout
                : DefaultRequestTimeout;
        }
    }

    private Uri BuildUrl(PromptCacheKey key)
    {
        var query = $"token={Uri.EscapeDataString(ProjectToken)}";

        if (key.Version is { } version)
        {
            // The version is an int, so it needs no escaping. The name and label are user strings
            // and are escaped.
            query += $"&version={version}";
        }

        if (key.Label is { } label)
        {
            query += $"&label={Uri.EscapeDataString(label)}";
        }

        return new Uri(
            _options.HostUrl,
            $"{PromptsPath}{Uri.EscapeDataString(key.Name)}/?{query}");
    }

    private Uri BuildListUrl(string? label)
    {
        var query = $"token={Uri.EscapeDataString(ProjectToken)}";
        if (label is not null)
        {
            query += $"&label={Uri.EscapeDataString(label)}";
        }

        // The list endpoint defaults to a summary that omits the prompt text.
        return new Uri(_options.HostUrl, $"{PromptListPath}?{query}&content=full");
    }

    private string ProjectToken => _options.ProjectToken
        ?? throw new InvalidOperationException("Either ProjectToken or ProjectApiKey must be provided.");

    private PromptFetchException ErrorFromResponse(FetchReference key, HttpResponseMessage response)
    {
        var what = key.Description;

        return response.StatusCode switch
        {
            HttpStatusCode.NotFound => Error(key, "not_found", $"{Capitalize(what)} was not found.", response.StatusCode),
            HttpStatusCode.Unauthorized => Error(key, "unauthorized", $"Authentication failed for {what}. Check that SecretKey is a valid personal API key (phx_...) or project secret API key (phs_...).", response.StatusCode),
            HttpStatusCode.Forbidden => Error(key, "forbidden", $"Access denied for {what}. Check that SecretKey has the llm_prompt:read scope.", response.StatusCode),
            HttpStatusCode.TooManyRequests => Error(key, "rate_limited", $"Fetching {what} was rate limited.", response.StatusCode, ParseRetryAfter(response.Headers.RetryAfter)),
            _ => Error(key, "http_error", $"Fetching {what} failed: HTTP {(int)response.StatusCode}.", response.StatusCode)
        };
    }

    private TimeSpan? ParseRetryAfter(RetryConditionHeaderValue? retryAfter)
    {
        if (retryAfter?.Delta is { } delta)
        {
            // A zero or negative Retry-After, or a date already in the past, gives null, so the
            // default 60 second cooldown applies instead.
            return delta > TimeSpan.Zero ? delta : null;
        }

        if (retryAfter?.Date is { } date)
        {
            var delay = date - _timeProvider.GetUtcNow();
            return delay > TimeSpan.Zero ? delay : null;
        }

        return null;
    }

    private async Task<CachedPrompt> ReadPromptAsync(
        PromptCacheKey key,
        HttpResponseMessage response,
        CancellationToken cancellationToken)
    {
        var reference = FetchReference.For(key);

        using var document = await ParseAsync(reference, response, cancellationToken).ConfigureAwait(false);

        if (!TryParsePrompt(document.RootElement, out var prompt))
        {
            throw InvalidResponse(reference);
        }

        // A mismatch is only logged. The prompt is still cached and returned under the requested
        // key.
        if (key.Label is { } requestedLabel && prompt.Label != requestedLabel)
        {
            _logger.LogWarningLabelMismatch(requestedLabel, key.Name, prompt.Label);
        }

        return new CachedPrompt(prompt.Prompt, prompt.Name, prompt.Version, prompt.Label, prompt.Config, _timeProvider.GetUtcNow());
    }

    private static async Task<JsonDocument> ParseAsync(
        FetchReference reference,
        HttpResponseMessage response,
        CancellationToken cancellationToken)
    {
        try
        {
            var stream = await response.Content.ReadAsStreamAsync(cancellationToken).ConfigureAwait(false);
            return await JsonDocument.ParseAsync(stream, cancellationToken: cancellationToken).ConfigureAwait(false);
        }
        catch (JsonException e)
        {
            throw InvalidResponse(reference, e);
        }
    }

    private static bool TryParsePrompt(JsonElement root, out ParsedPrompt parsed)
    {
        parsed = default;

        // The version must be a JSON number that fits in an int. A string version, or one out of
        // range, makes the whole response invalid.
        if (root.ValueKind != JsonValueKind.Object
            || !root.TryGetProperty("prompt", out var promptElement) || promptElement.ValueKind != JsonValueKind.String
            || !root.TryGetProperty("name", out var nameElement) || nameElement.ValueKind != JsonValueKind.String
            || !root.TryGetProperty("version", out var versionElement) || versionElement.ValueKind != JsonValueKind.Number
            || !versionElement.TryGetInt32(out var version))
        {
            return false;
        }

        // The label is optional. A missing one, or one that is not a string, becomes null rather
        // than an error.
        var label = root.TryGetProperty("label", out var labelElement) && labelElement.ValueKind == JsonValueKind.String
            ? labelElement.GetString()
            : null;

        // The config is cloned for the same reason: the document it came from is disposed after
        // parsing.
        JsonElement? config = root.TryGetProperty("config", out var configElement)
                              && configElement.ValueKind == JsonValueKind.Object
            ? configElement.Clone()
            : null;

        parsed = new ParsedPrompt(
            promptElement.GetString()!,
            nameElement.GetString()!,
            version,
            label,
            config);
        return true;
    }

    private static bool HasUnresolvedReferences(JsonElement row, string prompt)
    {
        if (row.TryGetProperty("resolved_references", out var resolved)
            && resolved.ValueKind == JsonValueKind.Array)
        {
            return false;
        }

        // The marker is checked only when the server sent no resolved_references array. When that
        // array is present, even empty, the text counts as resolved.
        return prompt.Contains("@@@prompt:", StringComparison.Ordinal);
    }

    private static LabelState GetLabelState(JsonElement row, string label, int version)
    {
        // A row without all_labels, or without this label in it, is Absent, which GetAllAsync
        // treats as a server that ignored the filter.
        if (!row.TryGetProperty("all_labels", out var allLabels) || allLabels.ValueKind != JsonValueKind.Array)
        {
            return LabelState.Absent;
        }

        foreach (var entry in allLabels.EnumerateArray())
        {
            if (entry.ValueKind != JsonValueKind.Object
                || !entry.TryGetProperty("name", out var name)
                || name.ValueKind != JsonValueKind.String
                || name.GetString() != label)
            {
                continue;
            }

            // A label found on a row but pointing at another version means it moved between
            // versions of that prompt. That row is skipped rather than returned under the wrong
            // version.
            return entry.TryGetProperty("version", out var entryVersion)
                   && entryVersion.ValueKind == JsonValueKind.Number
                   && entryVersion.TryGetInt32(out var pointsTo)
                   && pointsTo == version
                ? LabelState.Resolved
                : LabelState.Moved;
        }

        return LabelState.Absent;
    }

    private static PromptFetchException InvalidResponse(FetchReference reference, Exception? innerException = null)
    {
        return Error(
            reference,
            "invalid_response",
            $"LanraRix returned an invalid response for {reference.Description}.",
            innerException: innerException);
    }

    private static PromptFetchException Error(
        FetchReference reference,
        string code,
        string message,
        HttpStatusCode? statusCode = null,
        TimeSpan? retryAfter = null,
        Exception? innerException = null)
    {
        return new PromptFetchException(
            code,
            message,
            statusCode,
            retryAfter,
            reference.Name,
            reference.Version,
            reference.Label,
            innerException);
    }

    private static string Describe(PromptCacheKey key)
    {
        return key.Version is { } version
            ? $"prompt \"{key.Name}\" version {version}"
            : key.Label is { } label
                ? $"prompt \"{key.Name}\" label \"{label}\""
                : $"prompt \"{key.Name}\"";
    }

    private static string Capitalize(string value)
    {
        // The value must not be empty, since value[0] would throw. Every Description built by
        // FetchReference starts with a letter.
        return char.ToUpperInvariant(value[0]) + value.Substring(1);
    }

    /// <param name="Description">Human-readable form of this reference, used in log messages and errors.</param>
    /// <param name="Name">The prompt name for a single prompt, <see langword="null"/> for the list endpoint.</param>
    private readonly record struct FetchReference(string Description, string? Name, int? Version, string? Label)
    {
        public static FetchReference For(PromptCacheKey key)
        {
            return new FetchReference(Describe(key), key.Name, key.Version, key.Label);
        }

        public static FetchReference ForList(string? label)
        {
            return new FetchReference(label is null ? "all prompts" : $"prompts with label \"{label}\"", null, null, label);
        }
    }

    /// <summary>A prompt from a response, already validated.</summary>
    private readonly record struct ParsedPrompt(string Prompt, string Name, int Version, string? Label, JsonElement? Config);

    private enum LabelState
    {
        Resolved,
        Moved,
        Absent
    }

    /// <summary>Lets a second caller for the same key wait on the first one's request.</summary>
    private sealed class PendingFetch
    {
        private readonly Lazy<Task<CachedPrompt>> _task;

        public PendingFetch(PromptFetcher fetcher, PromptCacheKey key)
        {
            // `Lazy` so that a `PendingFetch` that `GetOrAdd()` creates but discards never starts a request:
            // together with the `GetOrAdd()` in `FetchOnceAsync()` one key never starts two requests.
            _task = new Lazy<Task<CachedPrompt>>(() => fetcher.FetchAndCacheAsync(key, this));
        }

        public Task<CachedPrompt> Task => _task.Value;
    }

    /// <param name="RetryNotBefore">Retrying is pointless before this instant: the server said so (`Retry-After`) or the cooldown has not run out.</param>
    /// <param name="Error">The error callers get while the cooldown runs.</param>
    private sealed record FailedFetch(DateTimeOffset RetryNotBefore, PromptFetchException Error);

    private sealed class CachedPrompt
    {
        public CachedPrompt(
            string prompt,
            string name,
            int version,
            string? label,
            JsonElement? config,
            DateTimeOffset fetchedAt)
        {
            Prompt = prompt;
            Name = name;
            Version = version;
            Label = label;
            Config = config;
            FetchedAt = fetchedAt;
        }

        public string Prompt { get; }
        public string Name { get; }
        public int Version { get; }
        public string? Label { get; }
        public JsonElement? Config { get; }
        public DateTimeOffset FetchedAt { get; }

        public PromptResult ToResult(PromptSource source)
        {
            return new PromptResult
            {
                Source = source,
                Prompt = Prompt,
                Name = Name,
                Version = Version,
                Label = Label,
                Config = Config
            };
        }
    }

    private readonly record struct PromptCacheKey(string Name, int? Version, string? Label);

    public void ClearCache(string? name = null, int? version = null)
    {
        // A version alone cannot pick a prompt, because keys are per name.
        if (name is null && version is not null)
        {
            throw new ArgumentException("A version needs the name of its prompt.", nameof(version));
        }

        // With no name, every key matches. With a name but no version, every key of that name
        // matches, whether it has a version, a label or neither.
        bool Matches(PromptCacheKey key)
            => name is null || (key.Name == name && (version is null || key.Version == version));

        lock (_outcomeLock)
        {
            // Bumped so that a `GetAllAsync()` in flight can tell that the cache was cleared and
            // must not write its response back over it.
            _clearCount++;

            // The keys of every member are unioned, so a prompt a failure was parked for is cleared
            // even though it was never cached.
            foreach (var key in _cache.Keys.Concat(_failures.Keys).Concat(_inFlight.Keys).Where(Matches))
            {
                _cache.TryRemove(key, out _);
                _failures.TryRemove(key, out _);
                // Dropping the in-flight entry makes IsInFlight false for that request, so its
                // late result is not cached and starts no cooldown.
                _inFlight.TryRemove(key, out _);
            }
        }
    }

    private bool IsFresh(CachedPrompt cached, TimeSpan ttl)
    {
        // A TTL of zero or less makes nothing fresh, which turns the cache into a fallback only.
        return ttl > TimeSpan.Zero && _timeProvider.GetUtcNow() - cached.FetchedAt < ttl;
    }

    /// <summary>The error a recent refresh parked for this prompt, while it is still on cooldown; <see langword="null"/> once a retry is allowed.</summary>
    private PromptFetchException? ErrorInCooldown(PromptCacheKey key)
    {
        return _failures.TryGetValue(key, out var failure)
               && _timeProvider.GetUtcNow() < failure.RetryNotBefore
            ? failure.Error
            : null;
    }

    /// <summary>Parks the error of a background refresh. Returns the instant a retry is allowed again, which the caller uses in its log message.</summary>
    private DateTimeOffset StartCooldown(PromptCacheKey key, PromptFetchException error)
    {
        // Take Retry-After: 7200 seconds. The cooldown is capped at one hour. With no usable
        // Retry-After, it is 60 seconds.
        var cooldown = error.RetryAfter ?? DefaultRefetchCooldown;
        if (cooldown > MaxRefetchCooldown)
        {
            cooldown = MaxRefetchCooldown;
        }

        var failure = new FailedFetch(_timeProvider.GetUtcNow() + cooldown, error);

        // Keeps the longest cooldown when two consecutive failures race, so a `Retry-After` from the
        // first one cannot be shortened by the second.
        return _failures
            .AddOrUpdate(key, failure, (_, existing) => existing.RetryNotBefore >= failure.RetryNotBefore ? existing : failure)
            .RetryNotBefore;
    }

    private async Task<CachedPrompt> FetchOnceAsync(
        PromptCacheKey key,
        TimeSpan ttl,
        CancellationToken cancellationToken)
    {
        if (_cache.TryGetValue(key, out var value) && IsFresh(value, ttl))
        {
            return value;
        }

        // GetOrAdd may run the factory on several racing threads and keep only one result. The
        // factory is static and gets its state through the tuple, so it captures nothing, and a
        // discarded PendingFetch never starts a request because its Lazy is never read.
        var pending = _inFlight.GetOrAdd(key, static (_, owner) => new PendingFetch(owner.fetcher, owner.key), (fetcher: this, key));

        // WaitAsync only stops this caller from waiting. The shared request keeps running for the
        // other callers and still writes its result to the cache.
        return await pending.Task
            .WaitAsync(cancellationToken)
            .ConfigureAwait(false);
    }

    private async Task<CachedPrompt> FetchAndCacheAsync(PromptCacheKey key, PendingFetch self)
    {
        try
        {
            // No caller's cancellation token is passed: the request is shared by every caller
            // waiting on this key, and one caller giving up must not cancel it for the others.
            var result = await FetchAsync(key, CancellationToken.None).ConfigureAwait(false);

            lock (_outcomeLock)
            {
                // Only if this fetch is still the one a cached miss queues for: the entry may have
                // been cleared or may already belong to a newer request, and writing over it would
                // undo that.
                if (IsInFlight(key, self))
                {
                    // The result is cached and any parked failure is removed under one lock, so a
                    // reader never sees a fresh entry next to a cooldown for the same key.
                    _cache[key] = result;
                    _failures.TryRemove(key, out _);
                }
            }

            return result;
        }
        catch (PromptFetchException error)
        {
            DateTimeOffset? until;
            bool servedStale;

            lock (_outcomeLock)
            {
                // A null here means ClearCache removed this fetch, or a newer fetch replaced it,
                // while the request ran. No cooldown is started then, so a cleared prompt is not
                // rate limited by a failure from before the clear.
                until = IsInFlight(key, self)
                    ? StartCooldown(key, error)
                    : default(DateTimeOffset?);
                // This is read under the same lock as the cooldown decision, so the log message
                // matches the state the next GetAsync will see.
                servedStale = _cache.ContainsKey(key);
            }

            if (until is null)
            {
                _logger.LogWarningFailedAfterClear(error, Describe(key));
            }
            else if (servedStale)
            {
                _logger.LogWarningServingStaleCache(error, Describe(key), until.Value);
            }
            else
            {
                _logger.LogWarningNothingCached(error, Describe(key), until.Value);
            }

            throw;
        }
        finally
        {
            // Removes this fetch's own entry, not whatever is registered for the key, which may be a new fetch.
            // `KeyValuePair` comparison compares `Key`, then `Value`: that is the atomic
            // "remove if the value is still this object" that `ConcurrentDictionary` offers.
            _inFlight.TryRemove(new KeyValuePair<PromptCacheKey, PendingFetch>(key, self));
        }
    }

    /// <summary>True while this is still the request a cached-miss caller queues for: not if it was cleared, or if a newer one has taken its place.</summary>
    private bool IsInFlight(PromptCacheKey key, PendingFetch fetch)
    {
        return _inFlight.TryGetValue(key, out var current) && ReferenceEquals(current, fetch);
    }

    private async Task<CachedPrompt> FetchAsync(PromptCacheKey key, CancellationToken cancellationToken)
    {
        var reference = FetchReference.For(key);
        var secretKey = RequireCredentials(reference);

        using var timeout = StartRequestTimeout(cancellationToken);

        try
        {
            using var response = await SendAsync(BuildUrl(key), secretKey, reference, timeout.Token).ConfigureAwait(false);
            return await ReadPromptAsync(key, response, timeout.Token).ConfigureAwait(false);
        }
        catch (HttpRequestException exception)
        {
            throw NetworkError(reference, exception);
        }
        catch (OperationCanceledException exception) when (!cancellationToken.IsCancellationRequested)
        {
            throw TimedOut(reference, exception);
        }
    }
}
