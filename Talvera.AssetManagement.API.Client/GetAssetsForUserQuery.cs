/*
 * Sends one operation that takes a user id, either once through ExecuteAsync or as a watched
 * stream through Watch. Both paths turn the int into a variables dictionary with the resolver's
 * "Int" formatter. They then wrap it with the shared GetAssetsForUserQueryDocument instance and
 * its hash, and hand the request to the injected executor. The executor and formatter are fixed at
 * construction. Each call builds a new request and dictionary, so calls share no variable state.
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
    public class GetAssetsForUserQuery
        : IGetAssetsForUserQuery, global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Runs every request this class builds; the same executor serves both the one-shot and the
        /// watched path.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter;

        public GetAssetsForUserQuery(
            global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor fails here at construction with ArgumentNullException rather than on
            // the first call.
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));

            // Resolved once by the scalar name "Int" and reused for every request; the name must
            // match a formatter the resolver knows.
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
        }

        /// <inheritdoc />
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Talvera.AssetManagement.API.Client.IGetAssetsForUserResult);

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserResult>> ExecuteAsync(
            int userId,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(userId);

            // ConfigureAwait(false) lets the continuation run without resuming on the caller's
            // synchronization context.
            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        /// <inheritdoc />
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserResult>> Watch(
            int userId,
            global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(userId);

            // A null strategy leaves the choice of how results are fetched or refreshed to the
            // executor.
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            int userId)
        {
            // The key "userId" must match the variable name declared in the document text. For
            // userId 42, the dictionary holds one entry mapping "userId" to the formatter's output
            // for 42.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("userId", FormatUserId(userId));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The document's hash value doubles as the request id, so the id is tied to this exact
            // document text.
            return new global::StrawberryShake.OperationRequest(
                id: global::Talvera.AssetManagement.API.Client.GetAssetsForUserQueryDocument.Instance.Hash.Value,
                name: "GetAssetsForUser",
                document: global::Talvera.AssetManagement.API.Client.GetAssetsForUserQueryDocument.Instance,
                variables: variables);
        }

        private object? FormatUserId(
            int value)
        {
            // The int is boxed and passed to the formatter, whose output is what goes into the
            // variables dictionary.
            return _intFormatter.Format(value);
        }

        /// <inheritdoc />
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
}
