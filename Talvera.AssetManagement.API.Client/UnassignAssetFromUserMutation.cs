/*
 * Sends a mutation that takes a single UnassignAssetFromUserInput object, once or as a watched
 * stream. Each call checks the input for null, formats it with the "UnassignAssetFromUserInput"
 * formatter resolved at construction, and stores it under the key "input". It then pairs that
 * dictionary with the shared UnassignAssetFromUserMutationDocument instance and its hash, and
 * hands the request to the injected executor. The executor and formatter are the only state kept
 * between calls.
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
    public class UnassignAssetFromUserMutation
        : IUnassignAssetFromUserMutation, global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Shared by ExecuteAsync and Watch; it receives every request this class builds.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.IUnassignAssetFromUserResult> _operationExecutor;
        /// <summary>
        /// Formats the whole input object in one call, so each of its fields is serialized by this
        /// formatter rather than here.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _unassignAssetFromUserInputFormatter;

        public UnassignAssetFromUserMutation(
            global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.IUnassignAssetFromUserResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Throws ArgumentNullException at construction if no executor is supplied.
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));

            // The lookup name must match the input type name the resolver registered; it is
            // resolved once and reused.
            _unassignAssetFromUserInputFormatter = serializerResolver.GetInputValueFormatter("UnassignAssetFromUserInput");
        }

        /// <inheritdoc />
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Talvera.AssetManagement.API.Client.IUnassignAssetFromUserResult);

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IUnassignAssetFromUserResult>> ExecuteAsync(
            global::Talvera.AssetManagement.API.Client.UnassignAssetFromUserInput input,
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
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IUnassignAssetFromUserResult>> Watch(
            global::Talvera.AssetManagement.API.Client.UnassignAssetFromUserInput input,
            global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(input);

            // A null strategy leaves the fetch behaviour to the executor. A null input throws
            // here, before any observable is returned.
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::Talvera.AssetManagement.API.Client.UnassignAssetFromUserInput input)
        {
            // One entry, keyed "input", which must match the variable name declared in the
            // document text.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("input", FormatInput(input));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The document's hash value is used as the request id, and the shared document
            // instance is sent with it.
            return new global::StrawberryShake.OperationRequest(
                id: global::Talvera.AssetManagement.API.Client.UnassignAssetFromUserMutationDocument.Instance.Hash.Value,
                name: "UnassignAssetFromUser",
                document: global::Talvera.AssetManagement.API.Client.UnassignAssetFromUserMutationDocument.Instance,
                variables: variables);
        }

        private object? FormatInput(global::Talvera.AssetManagement.API.Client.UnassignAssetFromUserInput value)
        {
            // A null input is rejected before the formatter sees it. Because ExecuteAsync is
            // async, the exception reaches its caller through the returned task, while Watch
            // throws it directly.
            if (value is null)
            {
                // The exception names value, this method's parameter, not the caller's input
                // argument.
                throw new global::System.ArgumentNullException(nameof(value));
            }

            // The formatter's output is what goes into the variables dictionary.
            return _unassignAssetFromUserInputFormatter.Format(value);
        }

        /// <inheritdoc />
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
}
