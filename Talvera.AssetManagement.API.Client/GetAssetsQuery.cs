/*
 * Sends an operation that takes no variables, either once or as a watched stream, through the
 * injected executor. The no-argument CreateRequest, the dictionary overload and the factory Create
 * all end in the same request: the GetAssetsQueryDocument instance, its hash value as id, and null
 * variables. So any dictionary handed in through the factory path is discarded.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Talvera.AssetManagement.API.Client
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class GetAssetsQuery
        : IGetAssetsQuery, global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// The only state kept; it receives the request from both ExecuteAsync and Watch.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.IGetAssetsResult> _operationExecutor;

        public GetAssetsQuery(
            global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.IGetAssetsResult> operationExecutor)
        {
            // Throws ArgumentNullException at construction when no executor is supplied. No
            // serializer resolver is taken because there is nothing to format.
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));

        }

        /// <inheritdoc />
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Talvera.AssetManagement.API.Client.IGetAssetsResult);

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IGetAssetsResult>> ExecuteAsync(
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest();

            // ConfigureAwait(false) lets the continuation run without resuming on the caller's
            // synchronization context.
            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        /// <inheritdoc />
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IGetAssetsResult>> Watch(
            global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest();

            // A null strategy leaves the fetch behaviour to the executor.
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest()
        {
            // Routes through the dictionary overload with null, which is accepted because that
            // overload does not read its argument.
            return CreateRequest(null);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?>
variables)
        {
            // Passes null for variables whatever dictionary arrives, so a dictionary supplied here
            // or through the factory Create has no effect on the request.
            return new global::StrawberryShake.OperationRequest(
                id: global::Talvera.AssetManagement.API.Client.GetAssetsQueryDocument.Instance.Hash.Value,
                name: "GetAssets",
                document: global::Talvera.AssetManagement.API.Client.GetAssetsQueryDocument.Instance,
                variables: null);
        }

        /// <inheritdoc />
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest();
    }
}
