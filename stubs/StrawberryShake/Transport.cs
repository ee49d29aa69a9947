// Stand-in for the StrawberryShake client runtime: sending operations over HTTP.

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace StrawberryShake.Transport
{
    /// <summary>
    /// What a connection hands back: the response body, or the exception that kept the request
    /// from producing one. Disposing it disposes the body.
    /// </summary>
    public sealed class Response<TBody> : IDisposable where TBody : class
    {
        public Response(TBody? body, Exception? exception)
        {
            Body = body;
            Exception = exception;
        }

        public TBody? Body { get; }

        public Exception? Exception { get; }

        public void Dispose() => (Body as IDisposable)?.Dispose();
    }

    public interface IConnection<TBody> where TBody : class
    {
        /// <summary>
        /// StrawberryShake's own IConnection returns an IAsyncEnumerable of responses; this stub
        /// returns a single response as a Task, so results that arrive as several responses are not
        /// modelled.
        /// </summary>
        Task<Response<TBody>> ExecuteAsync(OperationRequest request, CancellationToken cancellationToken = default);
    }
}

namespace StrawberryShake.Transport.Http
{
    public interface IHttpConnection : IConnection<JsonDocument>
    {
    }

    /// <summary>
    /// POSTs operations as GraphQL-over-HTTP JSON to the BaseAddress of the client the factory
    /// returns. Failures, including error statuses without a GraphQL body, are handed back in
    /// the response instead of thrown.
    /// </summary>
    public sealed class HttpConnection : IHttpConnection
    {
        private readonly Func<HttpClient> _createClient;

        public HttpConnection(Func<HttpClient> createClient)
        {
            _createClient = createClient ?? throw new ArgumentNullException(nameof(createClient));
        }

        public async Task<Response<JsonDocument>> ExecuteAsync(
            OperationRequest request,
            CancellationToken cancellationToken = default)
        {
            try
            {
                HttpClient client = _createClient();
                using var content = new ByteArrayContent(CreateRequestBody(request));
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json") { CharSet = "utf-8" };

                using HttpResponseMessage response = await client
                    .PostAsync(client.BaseAddress, content, cancellationToken)
                    .ConfigureAwait(false);
                byte[] payload = await response.Content
                    .ReadAsByteArrayAsync(cancellationToken)
                    .ConfigureAwait(false);

                if (response.IsSuccessStatusCode)
                {
                    return new Response<JsonDocument>(JsonDocument.Parse(payload), null);
                }

                // GraphQL servers may answer with an error status and still send a GraphQL body.
                JsonDocument? body = TryParseGraphQLResponse(payload);
                return body is not null
                    ? new Response<JsonDocument>(body, null)
                    : new Response<JsonDocument>(null, new HttpRequestException(
                        $"Response status code does not indicate success: {(int)response.StatusCode} ({response.ReasonPhrase}).",
                        null,
                        response.StatusCode));
            }
            catch (Exception ex) when (!cancellationToken.IsCancellationRequested)
            {
                return new Response<JsonDocument>(null, ex);
            }
        }

        private static byte[] CreateRequestBody(OperationRequest request)
        {
            using var stream = new MemoryStream();
            using (var writer = new Utf8JsonWriter(stream))
            {
                writer.WriteStartObject();
                writer.WriteString("query", request.Document.Body);
                writer.WriteString("operationName", request.Name);
                if (request.Variables is not null)
                {
                    writer.WritePropertyName("variables");
                    WriteValue(writer, request.Variables);
                }
                writer.WriteEndObject();
            }
            return stream.ToArray();
        }

        /// <summary>
        /// Writes a formatted variable value: a scalar, an input object (a sequence of
        /// name/value pairs) or a list.
        /// </summary>
        private static void WriteValue(Utf8JsonWriter writer, object? value)
        {
            switch (value)
            {
                case null:
                    writer.WriteNullValue();
                    break;
                case string text:
                    writer.WriteStringValue(text);
                    break;
                case bool boolean:
                    writer.WriteBooleanValue(boolean);
                    break;
                case byte number:
                    writer.WriteNumberValue(number);
                    break;
                case short number:
                    writer.WriteNumberValue(number);
                    break;
                case int number:
                    writer.WriteNumberValue(number);
                    break;
                case long number:
                    writer.WriteNumberValue(number);
                    break;
                case double number:
                    writer.WriteNumberValue(number);
                    break;
                case decimal number:
                    writer.WriteNumberValue(number);
                    break;
                case JsonElement element:
                    element.WriteTo(writer);
                    break;
                case IEnumerable<KeyValuePair<string, object?>> fields:
                    writer.WriteStartObject();
                    foreach (KeyValuePair<string, object?> field in fields)
                    {
                        writer.WritePropertyName(field.Key);
                        WriteValue(writer, field.Value);
                    }
                    writer.WriteEndObject();
                    break;
                case IEnumerable items:
                    writer.WriteStartArray();
                    foreach (object? item in items)
                    {
                        WriteValue(writer, item);
                    }
                    writer.WriteEndArray();
                    break;
                default:
                    throw new GraphQLClientException(
                        $"A variable value of type {value.GetType().Name} cannot be written as JSON.");
            }
        }

        private static JsonDocument? TryParseGraphQLResponse(byte[] payload)
        {
            JsonDocument document;
            try
            {
                document = JsonDocument.Parse(payload);
            }
            catch (JsonException)
            {
                return null;
            }

            JsonElement root = document.RootElement;
            if (root.ValueKind == JsonValueKind.Object
                && (root.TryGetProperty("data", out _) || root.TryGetProperty("errors", out _)))
            {
                return document;
            }

            document.Dispose();
            return null;
        }
    }
}

namespace StrawberryShake.Http
{
    // Imported by the generated client; the stand-in has nothing to put here.
    internal static class NamespaceAnchor
    {
    }
}

namespace StrawberryShake.Http.Serializers
{
    // Imported by the generated client; the stand-in has nothing to put here.
    internal static class NamespaceAnchor
    {
    }
}
