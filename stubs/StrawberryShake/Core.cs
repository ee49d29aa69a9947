// Stand-in for the StrawberryShake client runtime: operations, results and their execution.

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using StrawberryShake.Transport;

namespace StrawberryShake
{
    public enum OperationKind
    {
        Query,
        Mutation
    }

    /// <summary>
    /// How an operation is executed. The stand-in has no result cache, so every execution goes
    /// to the network.
    /// </summary>
    public enum ExecutionStrategy
    {
        NetworkOnly
    }

    /// <summary>
    /// How a request carries its document. Default sends the full document text.
    /// </summary>
    public enum RequestStrategy
    {
        Default
    }

    public sealed record DocumentHash(string Algorithm, string Value);

    public interface IDocument
    {
        OperationKind Kind { get; }

        ReadOnlySpan<byte> Body { get; }

        DocumentHash Hash { get; }
    }

    public sealed class OperationRequest
    {
        public OperationRequest(
            string? id,
            string name,
            IDocument document,
            IReadOnlyDictionary<string, object?>? variables = null,
            IReadOnlyDictionary<string, object?>? files = null,
            RequestStrategy strategy = RequestStrategy.Default)
        {
            // The id (document hash), files and strategy are taken for the generated calls; the
            // transport sends the full document and uploads no files, so it reads none of them.
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Document = document ?? throw new ArgumentNullException(nameof(document));
            Variables = variables;
        }

        public string Name { get; }

        public IDocument Document { get; }

        public IReadOnlyDictionary<string, object?>? Variables { get; }
    }

    public interface IOperationRequestFactory
    {
        Type ResultType { get; }

        OperationRequest Create(IReadOnlyDictionary<string, object?> variables);
    }

    public interface IClientError
    {
        string Message { get; }
    }

    public sealed record ClientError(string Message) : IClientError;

    public interface IOperationResult<TResultData> where TResultData : class
    {
        TResultData? Data { get; }

        IReadOnlyList<IClientError> Errors { get; }
    }

    public sealed record OperationResult<TResultData>(
        TResultData? Data,
        IReadOnlyList<IClientError> Errors)
        : IOperationResult<TResultData>
        where TResultData : class;

    public static class OperationResultExtensions
    {
        public static bool IsErrorResult<TResultData>(this IOperationResult<TResultData> result)
            where TResultData : class
            => result.Errors.Count > 0;
    }

    public class GraphQLClientException : Exception
    {
        public GraphQLClientException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// What a generated builder produces from the "data" part of a response; the result data
    /// factory turns it into the typed result.
    /// </summary>
    public interface IOperationResultDataInfo
    {
        IReadOnlyCollection<EntityId> EntityIds { get; }

        ulong Version { get; }

        IOperationResultDataInfo WithVersion(ulong version);
    }

    public interface IOperationResultDataFactory
    {
        Type ResultType { get; }

        object Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot? snapshot = null);
    }

    public interface IOperationResultDataFactory<out TResultData> : IOperationResultDataFactory
    {
        new TResultData Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot? snapshot = null);
    }

    public interface IOperationResultBuilder<TBody, TResultData>
        where TBody : class
        where TResultData : class
    {
        IOperationResult<TResultData> Build(Response<TBody> response);
    }

    /// <summary>
    /// Turns a GraphQL JSON response into a typed result: "data" goes through the generated
    /// BuildData and the result data factory, "errors" and a transport failure become client
    /// errors.
    /// </summary>
    public abstract class OperationResultBuilder<TResultData>
        : IOperationResultBuilder<JsonDocument, TResultData>
        where TResultData : class
    {
        protected abstract IOperationResultDataFactory<TResultData> ResultDataFactory { get; }

        protected abstract IOperationResultDataInfo BuildData(JsonElement obj);

        public IOperationResult<TResultData> Build(Response<JsonDocument> response)
        {
            var errors = new List<IClientError>();
            TResultData? data = null;

            if (response.Exception is not null)
            {
                errors.Add(new ClientError(response.Exception.Message));
            }

            if (response.Body is { RootElement: { ValueKind: JsonValueKind.Object } root })
            {
                if (root.TryGetProperty("errors", out JsonElement errorList)
                    && errorList.ValueKind == JsonValueKind.Array)
                {
                    foreach (JsonElement error in errorList.EnumerateArray())
                    {
                        errors.Add(new ClientError(ReadMessage(error)));
                    }
                }

                if (root.TryGetProperty("data", out JsonElement dataElement)
                    && dataElement.ValueKind == JsonValueKind.Object)
                {
                    try
                    {
                        data = ResultDataFactory.Create(BuildData(dataElement));
                    }
                    catch (Exception ex)
                    {
                        errors.Add(new ClientError(ex.Message));
                    }
                }
            }

            return new OperationResult<TResultData>(data, errors);
        }

        private static string ReadMessage(JsonElement error)
            => error.ValueKind == JsonValueKind.Object
                && error.TryGetProperty("message", out JsonElement message)
                && message.ValueKind == JsonValueKind.String
                    ? message.GetString()!
                    : error.GetRawText();
    }

    /// <summary>
    /// Patches partial results into a complete one. The stand-in's transport returns one
    /// complete response per request, so there is nothing to patch and no member is needed.
    /// </summary>
    public interface IResultPatcher<TBody>
    {
    }

    public interface IOperationExecutor<TResultData> where TResultData : class
    {
        Task<IOperationResult<TResultData>> ExecuteAsync(
            OperationRequest request,
            CancellationToken cancellationToken = default);

        IObservable<IOperationResult<TResultData>> Watch(
            OperationRequest request,
            ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// Sends a request through the connection and builds the typed result from the response.
    /// </summary>
    public sealed class OperationExecutor<TBody, TResultData> : IOperationExecutor<TResultData>
        where TBody : class
        where TResultData : class
    {
        private readonly IConnection<TBody> _connection;
        private readonly Func<IOperationResultBuilder<TBody, TResultData>> _resultBuilder;

        // The patcher, the operation store and the strategy are taken for the generated
        // registrations; with NetworkOnly and whole responses none of them changes the outcome.
        public OperationExecutor(
            IConnection<TBody> connection,
            Func<IOperationResultBuilder<TBody, TResultData>> resultBuilder,
            Func<IResultPatcher<TBody>> resultPatcher,
            IOperationStore operationStore,
            ExecutionStrategy strategy = ExecutionStrategy.NetworkOnly)
        {
            _connection = connection ?? throw new ArgumentNullException(nameof(connection));
            _resultBuilder = resultBuilder ?? throw new ArgumentNullException(nameof(resultBuilder));
        }

        public async Task<IOperationResult<TResultData>> ExecuteAsync(
            OperationRequest request,
            CancellationToken cancellationToken = default)
        {
            using Response<TBody> response = await _connection
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);

            return _resultBuilder().Build(response);
        }

        public IObservable<IOperationResult<TResultData>> Watch(
            OperationRequest request,
            ExecutionStrategy? strategy = null)
            => new OperationObservable(ct => ExecuteAsync(request, ct));

        /// <summary>
        /// Runs the operation for each subscriber, emits its result and completes.
        /// Disposing the subscription cancels a run that has not finished.
        /// </summary>
        private sealed class OperationObservable(
            Func<CancellationToken, Task<IOperationResult<TResultData>>> execute)
            : IObservable<IOperationResult<TResultData>>
        {
            public IDisposable Subscribe(IObserver<IOperationResult<TResultData>> observer)
            {
                var subscription = new Subscription();
                _ = RunAsync(observer, subscription.Token);
                return subscription;
            }

            private async Task RunAsync(
                IObserver<IOperationResult<TResultData>> observer,
                CancellationToken cancellationToken)
            {
                IOperationResult<TResultData> result;
                try
                {
                    result = await execute(cancellationToken).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    if (!cancellationToken.IsCancellationRequested)
                    {
                        observer.OnError(ex);
                    }
                    return;
                }

                if (!cancellationToken.IsCancellationRequested)
                {
                    observer.OnNext(result);
                    observer.OnCompleted();
                }
            }
        }

        private sealed class Subscription : IDisposable
        {
            private readonly CancellationTokenSource _cancellation = new();

            public CancellationToken Token => _cancellation.Token;

            public void Dispose() => _cancellation.Cancel();
        }
    }

    public interface IClientBuilder<TStoreAccessor> where TStoreAccessor : StoreAccessor
    {
        string ClientName { get; }

        IServiceCollection Services { get; }

        IServiceCollection ClientServices { get; }
    }

    /// <summary>
    /// Returned by the generated Add{Client} method; gives the host access to the client's own
    /// service collection until its provider is built.
    /// </summary>
    public sealed class ClientBuilder<TStoreAccessor> : IClientBuilder<TStoreAccessor>
        where TStoreAccessor : StoreAccessor
    {
        public ClientBuilder(string clientName, IServiceCollection services, IServiceCollection clientServices)
        {
            ClientName = clientName ?? throw new ArgumentNullException(nameof(clientName));
            Services = services ?? throw new ArgumentNullException(nameof(services));
            ClientServices = clientServices ?? throw new ArgumentNullException(nameof(clientServices));
        }

        public string ClientName { get; }

        public IServiceCollection Services { get; }

        public IServiceCollection ClientServices { get; }
    }
}

namespace StrawberryShake.Internal
{
    public static class ComparisonHelper
    {
        public static bool SequenceEqual<T>(IEnumerable<T>? first, IEnumerable<T>? second)
        {
            if (first is null || second is null)
            {
                return first is null && second is null;
            }

            return first.SequenceEqual(second);
        }
    }
}
