using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Serialization;
using Talvera.AssetManagement.API.Client;
using Talvera.AssetManagement.API.Client.State;

namespace Talvera.AssetManagement.API.Client
{
    [GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class AssignAssetToUserMutationDocument
        : IDocument
    {
        private AssignAssetToUserMutationDocument() { }

        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "9cfef06323469a761d7a0bc3bb2d434a");

        public OperationKind Kind => OperationKind.Mutation;

        public global::System.ReadOnlySpan<Byte> Body => new Byte[]
        {
            109, 117, 116, 97, 116, 105, 111, 110, 32, 65, 115, 115, 105, 103, 110, 65, 115, 115, 101, 116,
            84, 111, 85, 115, 101, 114, 40, 36, 105, 110, 112, 117, 116, 58, 32, 65, 115, 115, 105, 103,
            110, 65, 115, 115, 101, 116, 84, 111, 85, 115, 101, 114, 73, 110, 112, 117, 116, 33, 41, 32, 123,
            32, 97, 115, 115, 105, 103, 110, 65, 115, 115, 101, 116, 84, 111, 85, 115, 101, 114, 40, 105,
            110, 112, 117, 116, 58, 32, 36, 105, 110, 112, 117, 116, 41, 32, 123, 32, 95, 95, 116, 121, 112,
            101, 110, 97, 109, 101, 32, 105, 100, 32, 125, 32, 125,
        };

        public override string ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }

        public static AssignAssetToUserMutationDocument Instance { get; } = new AssignAssetToUserMutationDocument();
    }

    [GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class AssignAssetToUserMutation
        : IAssignAssetToUserMutation
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<IAssignAssetToUserResult> _operationExecutor;
        private readonly IInputValueFormatter _assignAssetToUserInputFormatter;

        public AssignAssetToUserMutation(
            IOperationExecutor<IAssignAssetToUserResult> operationExecutor,
            ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new ArgumentNullException(nameof(operationExecutor));
            _assignAssetToUserInputFormatter = serializerResolver.GetInputValueFormatter("AssignAssetToUserInput");
        }

        Type IOperationRequestFactory.ResultType => typeof(IAssignAssetToUserResult);

        public async Task<IOperationResult<IAssignAssetToUserResult>> ExecuteAsync(AssignAssetToUserInput input, CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(input);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public IObservable<IOperationResult<IAssignAssetToUserResult>> Watch(
            AssignAssetToUserInput input,
            ExecutionStrategy? strategy = default)
        {
            var request = CreateRequest(input);
            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(AssignAssetToUserInput input)
        {
            var variables = new Dictionary<string, object?>();
            variables.Add("input", FormatInput(input));
            return CreateRequest(variables);
        }

        private OperationRequest CreateRequest(IReadOnlyDictionary<string, object?> variables)
        {
            return new OperationRequest(
                id: AssignAssetToUserMutationDocument.Instance.Hash.Value,
                name: "AssignAssetToUser",
                document: AssignAssetToUserMutationDocument.Instance,
                variables: variables,
                files: null,
                strategy: RequestStrategy.Default);
        }

        private object FormatInput(AssignAssetToUserInput value)
        {
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            return _assignAssetToUserInputFormatter.Format(value)!;
        }

        OperationRequest IOperationRequestFactory.Create(IReadOnlyDictionary<string, object?> variables) => CreateRequest(variables);
    }
}
