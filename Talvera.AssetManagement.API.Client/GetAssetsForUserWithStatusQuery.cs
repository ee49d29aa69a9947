/*
 * Sends one operation that takes a user id and a Statusses value, once or as a watched stream.
 * Each call formats both arguments with formatters resolved at construction, "Int" and
 * "Statusses". It collects them into a new two-entry variables dictionary and pairs that with the
 * shared GetAssetsForUserWithStatusQueryDocument instance and its hash. The request is then handed
 * to the injected executor. Nothing but the executor and the two formatters is kept between calls.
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
    public class GetAssetsForUserWithStatusQuery
        : IGetAssetsForUserWithStatusQuery, global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Shared by ExecuteAsync and Watch; it receives every request this class builds.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatusResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter;
        /// <summary>
        /// Formats the status argument; kept separate from the int formatter because each variable
        /// type has its own formatter.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _statussesFormatter;

        public GetAssetsForUserWithStatusQuery(
            global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatusResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Throws ArgumentNullException at construction if no executor is supplied.
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));

            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
            // The lookup name "Statusses" must match the name under which the resolver registered
            // the enum's formatter.
            _statussesFormatter = serializerResolver.GetInputValueFormatter("Statusses");
        }

        /// <inheritdoc />
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatusResult);

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatusResult>> ExecuteAsync(
            int userId,
            global::Talvera.AssetManagement.API.Client.Statusses status,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(userId, status);

            // ConfigureAwait(false) lets the continuation run without resuming on the caller's
            // synchronization context.
            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        /// <inheritdoc />
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatusResult>> Watch(
            int userId,
            global::Talvera.AssetManagement.API.Client.Statusses status,
            global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(userId, status);

            // A null strategy leaves the choice of how results are fetched to the executor.
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            int userId,
            global::Talvera.AssetManagement.API.Client.Statusses status)
        {
            // Builds the variables in a fixed order: "userId" first, then "status". For userId 7
            // and a given status, the dictionary maps "userId" to the formatted 7 and "status" to
            // the formatted enum value.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("userId", FormatUserId(userId));
            // The key must match the status variable declared in the document; a repeated key
            // would make Add throw.
            variables.Add("status", FormatStatus(status));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The document's hash value is used as the request id, and the same document instance
            // is sent with every request of this type.
            return new global::StrawberryShake.OperationRequest(
                id: global::Talvera.AssetManagement.API.Client.GetAssetsForUserWithStatusQueryDocument.Instance.Hash.Value,
                name: "GetAssetsForUserWithStatus",
                document: global::Talvera.AssetManagement.API.Client.GetAssetsForUserWithStatusQueryDocument.Instance,
                variables: variables);
        }

        private object? FormatUserId(
            int value)
        {
            // Boxes the int and returns the Int formatter's output for the variables dictionary.
            return _intFormatter.Format(value);
        }

        private object? FormatStatus(
            global::Talvera.AssetManagement.API.Client.Statusses value)
        {
            // Hands the enum value to the Statusses formatter, which decides how it is represented
            // in the request variables.
            return _statussesFormatter.Format(value);
        }

        /// <inheritdoc />
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
}
