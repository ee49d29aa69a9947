/*
 * Sends a mutation that takes a single UpdateAssetInput object, once or as a watched stream. Each
 * call rejects a null input, formats it with the "UpdateAssetInput" formatter resolved once at
 * construction, and places it under the key "input". It then pairs that with the shared
 * UpdateAssetMutationDocument instance and its hash, and passes the request to the injected
 * executor. No state beyond the executor and formatter survives between calls.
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
    public class UpdateAssetMutation
        : IUpdateAssetMutation, global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// The single executor for both ExecuteAsync and Watch.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.IUpdateAssetResult> _operationExecutor;
        /// <summary>
        /// Serializes the entire input object; field-level formatting happens inside it.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _updateAssetInputFormatter;

        public UpdateAssetMutation(
            global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.IUpdateAssetResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Throws ArgumentNullException at construction when no executor is supplied.
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));

            // Resolved by the input type name, which must match what the resolver has registered.
            _updateAssetInputFormatter = serializerResolver.GetInputValueFormatter("UpdateAssetInput");
        }

        /// <inheritdoc />
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Talvera.AssetManagement.API.Client.IUpdateAssetResult);

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IUpdateAssetResult>> ExecuteAsync(
            global::Talvera.AssetManagement.API.Client.UpdateAssetInput input,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(input);

            // ConfigureAwait(false) lets the continuation run without resuming on the caller's
            // synchronization context.
            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        /// <inheritdoc />
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IUpdateAssetResult>> Watch(
            global::Talvera.AssetManagement.API.Client.UpdateAssetInput input,
            global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(input);

            // A null strategy defers the fetch behaviour to the executor. A null input throws
            // synchronously here.
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::Talvera.AssetManagement.API.Client.UpdateAssetInput input)
        {
            // The key "input" must match the variable name declared in the mutation text.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("input", FormatInput(input));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The request id comes from the document's hash value, so it tracks this exact
            // document.
            return new global::StrawberryShake.OperationRequest(
                id: global::Talvera.AssetManagement.API.Client.UpdateAssetMutationDocument.Instance.Hash.Value,
                name: "UpdateAsset",
                document: global::Talvera.AssetManagement.API.Client.UpdateAssetMutationDocument.Instance,
                variables: variables);
        }

        private object? FormatInput(global::Talvera.AssetManagement.API.Client.UpdateAssetInput value)
        {
            // Null is rejected before formatting. Through the async ExecuteAsync the exception
            // surfaces via the returned task, while through Watch it is thrown at the call.
            if (value is null)
            {
                // The exception names value, this method's parameter, not the caller's input
                // argument.
                throw new global::System.ArgumentNullException(nameof(value));
            }

            // Returns the formatter's output, which is stored as the "input" variable.
            return _updateAssetInputFormatter.Format(value);
        }

        /// <inheritdoc />
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
}
