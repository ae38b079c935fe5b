/*
 * Validates and sanitizes option-supplied sets of property keys marked known-absent, for person
 * properties and for each group type, and exposes them through lookups. Validate throws
 * ArgumentException when a collection has more than MaxKeys entries or contains a null key. Create
 * copies the non-empty collections into ordinal-comparing sets, drops person keys that carry the
 * metadata prefix, and returns null when nothing remains. Create performs no count or null checks
 * itself.
 */
namespace LanraRix.Features;

/// <summary>
/// Sanitized known-absent property key sets for person properties and per group type.
/// </summary>
internal sealed class KnownAbsentPropertyKeys
{
    /// <summary>
    /// The limit applies separately to the person collection and to each group type's collection,
    /// so 3 group types may hold up to 1000 keys each.
    /// </summary>
    public const int MaxKeys = 1000;
    private const string PersonMetadataPrefix = "__lanrarix_person_metadata__";

    /// <summary>
    /// Null when no group type had a non-empty key collection; ForGroup then returns null for every
    /// type.
    /// </summary>
    private readonly Dictionary<string, HashSet<string>>? _groups;

    private KnownAbsentPropertyKeys(HashSet<string>? person, Dictionary<string, HashSet<string>>? groups)
    {
        Person = person;
        _groups = groups;
    }

    /// <summary>Known-absent person property keys, or null if none configured.</summary>
    public HashSet<string>? Person { get; }

    /// <summary>Known-absent keys for a group type, or null if none configured for that type.</summary>
    public HashSet<string>? ForGroup(string groupType) =>
        _groups is not null && _groups.TryGetValue(groupType, out var keys) ? keys : null;

    /// <summary>
    /// Builds a sanitized key set from options, dropping person keys that start with
    /// <c>__lanrarix_person_metadata__</c>. Returns null when nothing meaningful remains.
    /// </summary>
    public static KnownAbsentPropertyKeys? Create(AllFeatureFlagsOptions? options)
    {
        HashSet<string>? person = null;
        var personKeys = options?.PersonPropertyKeysKnownAbsent;
        if (personKeys is { Count: > 0 })
        {
            // The ordinal comparer makes lookups case-sensitive and merges duplicate keys into one
            // entry; the prefix test is ordinal as well, so a key differing from the prefix only
            // in case is kept.
            person = new HashSet<string>(
                personKeys.Where(key => !key.StartsWith(PersonMetadataPrefix, StringComparison.Ordinal)),
                StringComparer.Ordinal);
            // If every person key carried the prefix, the set is empty here and becomes null, so
            // Person reports none configured.
            if (person.Count == 0)
            {
                person = null;
            }
        }

        Dictionary<string, HashSet<string>>? groups = null;
        var groupKeys = options?.GroupPropertyKeysKnownAbsent;
        if (groupKeys is { Count: > 0 })
        {
            foreach (var (groupType, keys) in groupKeys)
            {
                // Null or empty collections are skipped; group keys are copied without any prefix
                // filtering.
                if (keys is { Count: > 0 })
                {
                    groups ??= new Dictionary<string, HashSet<string>>(StringComparer.Ordinal);
                    groups[groupType] = new HashSet<string>(keys, StringComparer.Ordinal);
                }
            }
        }

        // An empty result yields null instead of an instance, so callers test presence with one
        // null check.
        return (person is null && groups is null) ? null : new KnownAbsentPropertyKeys(person, groups);
    }

    /// <summary>Fast allocation-free check for whether options declare any known-absent keys.</summary>
    public static bool HasAny(AllFeatureFlagsOptions? options) =>
        options?.PersonPropertyKeysKnownAbsent is { Count: > 0 }
        || options?.GroupPropertyKeysKnownAbsent?.Values.Any(keys => keys is { Count: > 0 }) == true;

    /// <summary>
    /// Null options and null or empty collections pass. The count check runs before the null scan,
    /// so an oversized collection that also contains a null key reports the size error.
    /// </summary>
    public static void Validate(AllFeatureFlagsOptions? options)
    {
        var personKeys = options?.PersonPropertyKeysKnownAbsent;
        if (personKeys is { Count: > 0 })
        {
            if (personKeys.Count > MaxKeys)
            {
                throw new ArgumentException(
                    $"{nameof(AllFeatureFlagsOptions.PersonPropertyKeysKnownAbsent)} allows at most {MaxKeys} keys.",
                    nameof(options));
            }

            if (ContainsNullKey(personKeys))
            {
                throw new ArgumentException(
                    $"{nameof(AllFeatureFlagsOptions.PersonPropertyKeysKnownAbsent)} cannot contain a null key.",
                    nameof(options));
            }
        }

        var groupKeys = options?.GroupPropertyKeysKnownAbsent;
        // A group type mapped to a null collection is accepted here and ignored by Create.
        if (groupKeys is not { Count: > 0 })
        {
            return;
        }

        foreach (var (groupType, keys) in groupKeys)
        {
            if (keys is not null && keys.Count > MaxKeys)
            {
                throw new ArgumentException(
                    $"{nameof(AllFeatureFlagsOptions.GroupPropertyKeysKnownAbsent)} allows at most {MaxKeys} keys per group type, but '{groupType}' has {keys.Count}.",
                    nameof(options));
            }

            if (keys is { Count: > 0 } && ContainsNullKey(keys))
            {
                throw new ArgumentException(
                    $"{nameof(AllFeatureFlagsOptions.GroupPropertyKeysKnownAbsent)} cannot contain a null key, but '{groupType}' has one.",
                    nameof(options));
            }
        }
    }

    /// <summary>
    /// Stops at the first null; an empty collection returns false.
    /// </summary>
    private static bool ContainsNullKey(IReadOnlyCollection<string> keys)
    {
        foreach (var key in keys)
        {
            if (key is null)
            {
                return true;
            }
        }

        return false;
    }
}
