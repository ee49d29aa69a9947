// Stand-in for the StrawberryShake client runtime: JSON helpers.

using System.Text.Json;

namespace StrawberryShake.Json
{
    public static class JsonElementExtensions
    {
        /// <summary>
        /// The named property of a JSON object, or null when the element is not an object or
        /// has no such property.
        /// </summary>
        public static JsonElement? GetPropertyOrNull(this JsonElement element, string propertyName)
            => element.ValueKind == JsonValueKind.Object
                && element.TryGetProperty(propertyName, out JsonElement property)
                    ? property
                    : null;

        public static JsonElement? GetPropertyOrNull(this JsonElement? element, string propertyName)
            => element.HasValue ? element.Value.GetPropertyOrNull(propertyName) : null;
    }

    /// <summary>
    /// The patcher for JSON responses. Responses arrive whole, so it has nothing to merge; see
    /// <see cref="IResultPatcher{TBody}"/>.
    /// </summary>
    public sealed class JsonResultPatcher : IResultPatcher<JsonDocument>
    {
    }
}

namespace StrawberryShake.Json.Serialization
{
    // Imported by the generated client; the stand-in has nothing to put here.
    internal static class NamespaceAnchor
    {
    }
}
