// Stand-in for the StrawberryShake client runtime: scalar serializers and their resolver.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;
using System.Xml;

namespace StrawberryShake.Serialization
{
    public interface ISerializer
    {
        /// <summary>
        /// The GraphQL type name the serializer is found by.
        /// </summary>
        string TypeName { get; }
    }

    public interface ILeafValueParser<TSerialized, TRuntime> : ISerializer
    {
        TRuntime Parse(TSerialized serializedValue);
    }

    public interface IInputValueFormatter : ISerializer
    {
        object? Format(object? runtimeValue);
    }

    public interface IInputObjectFormatter : IInputValueFormatter
    {
        void Initialize(ISerializerResolver serializerResolver);
    }

    public interface ISerializerResolver
    {
        ILeafValueParser<TSerialized, TRuntime> GetLeafValueParser<TSerialized, TRuntime>(string typeName);

        IInputValueFormatter GetInputValueFormatter(string typeName);
    }

    /// <summary>
    /// Finds serializers by GraphQL type name. When two share a name, the first one given wins.
    /// Input object formatters are initialized once every serializer is known.
    /// </summary>
    public sealed class SerializerResolver : ISerializerResolver
    {
        private readonly Dictionary<string, ISerializer> _serializers = new();

        public SerializerResolver(IEnumerable<ISerializer> serializers)
        {
            ArgumentNullException.ThrowIfNull(serializers);

            foreach (ISerializer serializer in serializers)
            {
                _serializers.TryAdd(serializer.TypeName, serializer);
            }

            foreach (ISerializer serializer in _serializers.Values)
            {
                if (serializer is IInputObjectFormatter inputObjectFormatter)
                {
                    inputObjectFormatter.Initialize(this);
                }
            }
        }

        public ILeafValueParser<TSerialized, TRuntime> GetLeafValueParser<TSerialized, TRuntime>(string typeName)
            => Get(typeName) as ILeafValueParser<TSerialized, TRuntime>
                ?? throw new ArgumentException(
                    $"The serializer for `{typeName}` does not parse {typeof(TSerialized).Name} into {typeof(TRuntime).Name}.");

        public IInputValueFormatter GetInputValueFormatter(string typeName)
            => Get(typeName) as IInputValueFormatter
                ?? throw new ArgumentException($"The serializer for `{typeName}` is not an input value formatter.");

        private ISerializer Get(string typeName)
            => _serializers.TryGetValue(typeName, out ISerializer? serializer)
                ? serializer
                : throw new ArgumentException($"No serializer for type `{typeName}` found.");
    }

    /// <summary>
    /// A scalar serializer: parses the JSON value of a scalar into its runtime value and formats
    /// a runtime value back into what is written as JSON.
    /// </summary>
    public abstract class ScalarSerializer<TSerialized, TRuntime>
        : ILeafValueParser<TSerialized, TRuntime>, IInputValueFormatter
    {
        private readonly Func<TSerialized, TRuntime> _parse;
        private readonly Func<TRuntime, TSerialized> _format;

        protected ScalarSerializer(
            string typeName,
            Func<TSerialized, TRuntime> parse,
            Func<TRuntime, TSerialized> format)
        {
            TypeName = typeName;
            _parse = parse;
            _format = format;
        }

        public string TypeName { get; }

        public TRuntime Parse(TSerialized serializedValue) => _parse(serializedValue);

        public object? Format(object? runtimeValue)
            => runtimeValue switch
            {
                null => null,
                TRuntime value => _format(value),
                _ => throw new GraphQLClientException(
                    $"{TypeName} cannot format a value of type {runtimeValue.GetType().Name}.")
            };
    }

    public sealed class StringSerializer() : ScalarSerializer<string, string>("String", v => v, v => v);

    public sealed class BooleanSerializer() : ScalarSerializer<bool, bool>("Boolean", v => v, v => v);

    public sealed class ByteSerializer() : ScalarSerializer<byte, byte>("Byte", v => v, v => v);

    public sealed class ShortSerializer() : ScalarSerializer<short, short>("Short", v => v, v => v);

    public sealed class IntSerializer() : ScalarSerializer<int, int>("Int", v => v, v => v);

    public sealed class LongSerializer() : ScalarSerializer<long, long>("Long", v => v, v => v);

    public sealed class FloatSerializer() : ScalarSerializer<double, double>("Float", v => v, v => v);

    public sealed class DecimalSerializer() : ScalarSerializer<decimal, decimal>("Decimal", v => v, v => v);

    public sealed class IdSerializer() : ScalarSerializer<string, string>("ID", v => v, v => v);

    public sealed class UrlSerializer() : ScalarSerializer<string, Uri>(
        "URL",
        v => new Uri(v, UriKind.RelativeOrAbsolute),
        v => v.OriginalString);

    public sealed class UUIDSerializer() : ScalarSerializer<string, Guid>(
        "UUID",
        v => Guid.Parse(v),
        v => v.ToString("D"));

    /// <summary>
    /// ISO-8601 date and time with offset, e.g. 2024-05-01T09:30:00.0000000+02:00.
    /// </summary>
    public sealed class DateTimeSerializer() : ScalarSerializer<string, DateTimeOffset>(
        "DateTime",
        v => DateTimeOffset.Parse(v, CultureInfo.InvariantCulture),
        v => v.ToString("o", CultureInfo.InvariantCulture));

    /// <summary>
    /// ISO-8601 calendar date, e.g. 2024-05-01.
    /// </summary>
    public sealed class DateSerializer() : ScalarSerializer<string, DateTime>(
        "Date",
        v => DateTime.ParseExact(v, "yyyy-MM-dd", CultureInfo.InvariantCulture),
        v => v.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));

    /// <summary>
    /// Bytes as base64 text.
    /// </summary>
    public sealed class ByteArraySerializer() : ScalarSerializer<string, byte[]>(
        "ByteArray",
        v => Convert.FromBase64String(v),
        v => Convert.ToBase64String(v));

    /// <summary>
    /// ISO-8601 duration, e.g. PT1H30M.
    /// </summary>
    public sealed class TimeSpanSerializer() : ScalarSerializer<string, TimeSpan>(
        "TimeSpan",
        v => XmlConvert.ToTimeSpan(v),
        v => XmlConvert.ToString(v));

    /// <summary>
    /// Any JSON value. Parsed values are cloned, so they outlive the response document.
    /// </summary>
    public sealed class JsonSerializer() : ScalarSerializer<JsonElement, JsonElement>(
        "JSON",
        v => v.Clone(),
        v => v);
}
