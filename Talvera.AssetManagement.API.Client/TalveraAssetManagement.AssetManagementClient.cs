/*
 * Declares the typed client surface for a GraphQL asset-management API built on StrawberryShake.
 * IAssetManagement exposes one operation object per mutation and query. Each operation object is
 * an IOperationRequestFactory: ExecuteAsync runs the operation once under a CancellationToken, and
 * Watch returns an IObservable that can push further results under an optional ExecutionStrategy.
 * Every result type has a single property named after its root field, and nested interfaces follow
 * the selected fields downward, each with an empty derived interface whose name appends a type
 * name. The Statusses enum is shared by the usage-history shapes and the status filter argument,
 * while the internal State interfaces expose per-field set-flags for the input objects; warning
 * 1591 for missing XML comments is off until the restore at the end.
 */
#pragma warning disable 1591

namespace Talvera.AssetManagement.API.Client
{
    /// <summary>
    /// AssetManagement
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IAssetManagement
    {
        /// <summary>
        /// AssignAssetToUser
        /// </summary>
        global::Talvera.AssetManagement.API.Client.IAssignAssetToUserMutation AssignAssetToUser { get; }

        /// <summary>
        /// CreateAsset
        /// </summary>
        global::Talvera.AssetManagement.API.Client.ICreateAssetMutation CreateAsset { get; }

        /// <summary>
        /// CreateUser
        /// </summary>
        global::Talvera.AssetManagement.API.Client.ICreateUserMutation CreateUser { get; }

        /// <summary>
        /// DeactivateUser
        /// </summary>
        global::Talvera.AssetManagement.API.Client.IDeactivateUserMutation DeactivateUser { get; }

        /// <summary>
        /// DeleteAsset
        /// </summary>
        global::Talvera.AssetManagement.API.Client.IDeleteAssetMutation DeleteAsset { get; }

        /// <summary>
        /// SetAssetStatusToErased
        /// </summary>
        global::Talvera.AssetManagement.API.Client.ISetAssetStatusToErasedMutation SetAssetStatusToErased { get; }

        /// <summary>
        /// SetAssetStatusToInStock
        /// </summary>
        global::Talvera.AssetManagement.API.Client.ISetAssetStatusToInStockMutation SetAssetStatusToInStock { get; }

        /// <summary>
        /// UnassignAssetFromUser
        /// </summary>
        global::Talvera.AssetManagement.API.Client.IUnassignAssetFromUserMutation UnassignAssetFromUser { get; }

        /// <summary>
        /// UpdateAsset
        /// </summary>
        global::Talvera.AssetManagement.API.Client.IUpdateAssetMutation UpdateAsset { get; }

        /// <summary>
        /// GetAssetsForUserWithStatus
        /// </summary>
        global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatusQuery GetAssetsForUserWithStatus { get; }

        /// <summary>
        /// GetAssets
        /// </summary>
        global::Talvera.AssetManagement.API.Client.IGetAssetsQuery GetAssets { get; }

        /// <summary>
        /// GetAssetsForUser
        /// </summary>
        global::Talvera.AssetManagement.API.Client.IGetAssetsForUserQuery GetAssetsForUser { get; }

        /// <summary>
        /// GetUsers
        /// </summary>
        global::Talvera.AssetManagement.API.Client.IGetUsersQuery GetUsers { get; }
    }

    /// <summary>
    /// AssignAssetToUser
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IAssignAssetToUserMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executes the mutation
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IAssignAssetToUserResult>> ExecuteAsync(global::Talvera.AssetManagement.API.Client.AssignAssetToUserInput input, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the mutation
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IAssignAssetToUserResult>> Watch(global::Talvera.AssetManagement.API.Client.AssignAssetToUserInput input, global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// CreateAsset
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface ICreateAssetMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executes the mutation
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.ICreateAssetResult>> ExecuteAsync(global::Talvera.AssetManagement.API.Client.CreateAssetInput input, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the mutation
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.ICreateAssetResult>> Watch(global::Talvera.AssetManagement.API.Client.CreateAssetInput input, global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// CreateUser
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface ICreateUserMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executes the mutation
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.ICreateUserResult>> ExecuteAsync(string userName, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the mutation
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.ICreateUserResult>> Watch(string userName, global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// DeactivateUser
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IDeactivateUserMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executes the mutation
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IDeactivateUserResult>> ExecuteAsync(global::Talvera.AssetManagement.API.Client.DeactivateUserInput input, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the mutation
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IDeactivateUserResult>> Watch(global::Talvera.AssetManagement.API.Client.DeactivateUserInput input, global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// DeleteAsset
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IDeleteAssetMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executes the mutation
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IDeleteAssetResult>> ExecuteAsync(global::Talvera.AssetManagement.API.Client.DeleteAssetInput input, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the mutation
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IDeleteAssetResult>> Watch(global::Talvera.AssetManagement.API.Client.DeleteAssetInput input, global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// SetAssetStatusToErased
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface ISetAssetStatusToErasedMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executes the mutation
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.ISetAssetStatusToErasedResult>> ExecuteAsync(global::Talvera.AssetManagement.API.Client.SetAssetToErasedInput input, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the mutation
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.ISetAssetStatusToErasedResult>> Watch(global::Talvera.AssetManagement.API.Client.SetAssetToErasedInput input, global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// SetAssetStatusToInStock
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface ISetAssetStatusToInStockMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executes the mutation
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.ISetAssetStatusToInStockResult>> ExecuteAsync(global::Talvera.AssetManagement.API.Client.SetAssetToInStockInput input, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the mutation
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.ISetAssetStatusToInStockResult>> Watch(global::Talvera.AssetManagement.API.Client.SetAssetToInStockInput input, global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// UnassignAssetFromUser
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IUnassignAssetFromUserMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executes the mutation
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IUnassignAssetFromUserResult>> ExecuteAsync(global::Talvera.AssetManagement.API.Client.UnassignAssetFromUserInput input, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the mutation
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IUnassignAssetFromUserResult>> Watch(global::Talvera.AssetManagement.API.Client.UnassignAssetFromUserInput input, global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// UpdateAsset
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IUpdateAssetMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executes the mutation
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IUpdateAssetResult>> ExecuteAsync(global::Talvera.AssetManagement.API.Client.UpdateAssetInput input, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the mutation
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IUpdateAssetResult>> Watch(global::Talvera.AssetManagement.API.Client.UpdateAssetInput input, global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// GetAssetsForUserWithStatus
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssetsForUserWithStatusQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executes the query
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatusResult>> ExecuteAsync(int userId, global::Talvera.AssetManagement.API.Client.Statusses status, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the query
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatusResult>> Watch(int userId, global::Talvera.AssetManagement.API.Client.Statusses status, global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// GetAssets
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssetsQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executes the query
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IGetAssetsResult>> ExecuteAsync(global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the query
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IGetAssetsResult>> Watch(global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// GetAssetsForUser
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssetsForUserQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executes the query
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserResult>> ExecuteAsync(int userId, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the query
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserResult>> Watch(int userId, global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// GetUsers
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetUsersQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executes the query
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IGetUsersResult>> ExecuteAsync(global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the query
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Talvera.AssetManagement.API.Client.IGetUsersResult>> Watch(global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IAssignAssetToUserResult
    {
        /// <summary>
        /// The root field is the only member of the result object, so callers reach the returned Id
        /// through the operation result's Data, which can be null when the operation reports
        /// errors; check errors before dereferencing.
        /// </summary>
        global::Talvera.AssetManagement.API.Client.IAssignAssetToUser_AssignAssetToUser AssignAssetToUser { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IAssignAssetToUser_AssignAssetToUser
    {
        /// <summary>
        /// Returns assigned userUsage entity ID.
        /// </summary>
        int Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface ICreateAssetResult
    {
        /// <summary>
        /// Unlike the other mutations, the create response selects the whole stored asset, so a
        /// caller can take the Id and every field value from the response instead of reusing its
        /// own input object.
        /// </summary>
        global::Talvera.AssetManagement.API.Client.ICreateAsset_CreateAsset CreateAsset { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface ICreateAsset_CreateAsset
    {
        /// <summary>
        /// Returns the new asset ID.
        /// </summary>
        int Id { get; }
        /// <summary>
        /// Barcode and every string field after it are declared nullable, so each may come back
        /// null and must be checked before use; only Id and DataBearer are non-nullable in this
        /// shape.
        /// </summary>
        string? Barcode { get; }
        string? ActabyteID { get; }
        string? Owner { get; }
        /// <summary>
        /// DeletedBy is selected in every asset shape in this file, this create response included,
        /// so code that reads assets can treat it uniformly across operations.
        /// </summary>
        string? DeletedBy { get; }
        string? Location { get; }
        /// <summary>
        /// DataBearer is a plain bool only in this create response; all the query shapes declare it
        /// bool?, so code moving values between them needs an explicit choice for null.
        /// </summary>
        bool DataBearer { get; }
        string? Kind { get; }
        string? Brand { get; }
        string? Model { get; }
        string? SerialNumber { get; }
        string? ImeiNumber { get; }
        string? MobileNumber { get; }
        string? SimcardNumber { get; }
        string? PukCode { get; }
        string? LicenseplateNumber { get; }
        string? Environment { get; }
        string? AdminRights { get; }
        /// <summary>
        /// HandOverDocument stays bool? even here, unlike DataBearer beside it, so null is a
        /// possible value for this field in every asset shape.
        /// </summary>
        bool? HandOverDocument { get; }
        string? Comments { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface ICreateAsset_CreateAsset_AssetEntity : global::Talvera.AssetManagement.API.Client.ICreateAsset_CreateAsset
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface ICreateUserResult
    {
        /// <summary>
        /// CreateUser is the only mutation whose ExecuteAsync takes a bare string (userName)
        /// instead of an input object, and its response returns the new user's Id, UserName and
        /// IsActive together.
        /// </summary>
        global::Talvera.AssetManagement.API.Client.ICreateUser_CreateUser CreateUser { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface ICreateUser_CreateUser
    {
        /// <summary>
        /// Returns the new user ID.
        /// </summary>
        int Id { get; }
        string? UserName { get; }
        /// <summary>
        /// IsActive is bool?, so null has to be handled apart from false; the same holds for
        /// IsActive in IGetUsers_Users.
        /// </summary>
        bool? IsActive { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface ICreateUser_CreateUser_UserEntity : global::Talvera.AssetManagement.API.Client.ICreateUser_CreateUser
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IDeactivateUserResult
    {
        /// <summary>
        /// The deactivate response carries only an Id and not IsActive, so reading the user's new
        /// state means querying again, for example with GetUsers.
        /// </summary>
        global::Talvera.AssetManagement.API.Client.IDeactivateUser_DeactivateUser DeactivateUser { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IDeactivateUser_DeactivateUser
    {
        /// <summary>
        /// Returns the deactivated user ID.
        /// </summary>
        int Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IDeleteAssetResult
    {
        /// <summary>
        /// DeleteAsset, SetAssetStatusToErased and SetAssetStatusToInStock all return the same
        /// single-Id shape, so none of them reports the asset's resulting state.
        /// </summary>
        global::Talvera.AssetManagement.API.Client.IDeleteAsset_DeleteAsset DeleteAsset { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IDeleteAsset_DeleteAsset
    {
        /// <summary>
        /// This Id has no summary stating which entity it identifies, unlike the Ids of the
        /// neighbouring mutations; compare it with input values only with care.
        /// </summary>
        int Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface ISetAssetStatusToErasedResult
    {
        /// <summary>
        /// The returned Id is documented as a userUsage entity ID rather than the asset's own, so
        /// keep the Id from SetAssetToErasedInput if the asset must be found again afterwards.
        /// </summary>
        global::Talvera.AssetManagement.API.Client.ISetAssetStatusToErased_SetAssetStatusToErased SetAssetStatusToErased { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface ISetAssetStatusToErased_SetAssetStatusToErased
    {
        /// <summary>
        /// Returns assigned userUsage entity ID.
        /// </summary>
        int Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface ISetAssetStatusToInStockResult
    {
        /// <summary>
        /// Same shape as the erased variant; the new status is not part of the response, so
        /// observing it means running GetAssets or another asset query again.
        /// </summary>
        global::Talvera.AssetManagement.API.Client.ISetAssetStatusToInStock_SetAssetStatusToInStock SetAssetStatusToInStock { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface ISetAssetStatusToInStock_SetAssetStatusToInStock
    {
        /// <summary>
        /// Returns assigned userUsage entity ID.
        /// </summary>
        int Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IUnassignAssetFromUserResult
    {
        /// <summary>
        /// Per its summary the unassign response identifies an updated usage record rather than a
        /// newly created one; assign and unassign take inputs whose set-flags cover the same two
        /// fields, UserId and AssetId.
        /// </summary>
        global::Talvera.AssetManagement.API.Client.IUnassignAssetFromUser_UnassignAssetFromUser UnassignAssetFromUser { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IUnassignAssetFromUser_UnassignAssetFromUser
    {
        /// <summary>
        /// Returns updated assign userUsage entity ID.
        /// </summary>
        int Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IUpdateAssetResult
    {
        /// <summary>
        /// The update response returns the asset's field values but selects neither Id nor
        /// DataBearer, so callers must keep the Id they put in UpdateAssetInput to match the result
        /// to its asset.
        /// </summary>
        global::Talvera.AssetManagement.API.Client.IUpdateAsset_UpdateAsset UpdateAsset { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IUpdateAsset_UpdateAsset
    {
        /// <summary>
        /// Barcode and DeletedBy are returned here even though IUpdateAssetInputInfo has no
        /// set-flags for them, so this response can show values that the update input does not
        /// carry.
        /// </summary>
        string? Barcode { get; }
        string? ActabyteID { get; }
        string? Owner { get; }
        string? DeletedBy { get; }
        string? Location { get; }
        string? Kind { get; }
        string? Brand { get; }
        string? Model { get; }
        string? SerialNumber { get; }
        string? ImeiNumber { get; }
        string? MobileNumber { get; }
        string? SimcardNumber { get; }
        string? PukCode { get; }
        string? LicenseplateNumber { get; }
        string? Environment { get; }
        string? AdminRights { get; }
        /// <summary>
        /// HandOverDocument is the only non-string field in the update response; every other member
        /// is string?.
        /// </summary>
        bool? HandOverDocument { get; }
        string? Comments { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IUpdateAsset_UpdateAsset_AssetEntity : global::Talvera.AssetManagement.API.Client.IUpdateAsset_UpdateAsset
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssetsForUserWithStatusResult
    {
        /// <summary>
        /// The root field is named Usage; ExecuteAsync for this query takes a userId and a
        /// Statusses value, and each list entry is one usage record with its asset. IReadOnlyList
        /// can be empty, so code should not index into it unchecked.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatus_Usage> Usage { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssetsForUserWithStatus_Usage
    {
        /// <summary>
        /// Entries carry AssetId alongside the nested Asset.Id but neither a user id nor a status;
        /// those are the query's own arguments, so the caller already holds them.
        /// </summary>
        int AssetId { get; }
        /// <summary>
        /// Date is DateTimeOffset? in every usage shape in this file; sorting or comparing by date
        /// needs a rule for null values first.
        /// </summary>
        global::System.DateTimeOffset? Date { get; }
        /// <summary>
        /// Asset is non-nullable here, unlike CurrentUsageHistory on GetAssets, so each usage entry
        /// can be followed straight to its asset's fields.
        /// </summary>
        global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatus_Usage_Asset Asset { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssetsForUserWithStatus_Usage_UsageHistory : global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatus_Usage
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssetsForUserWithStatus_Usage_Asset
    {
        /// <summary>
        /// This asset shape lists the same scalar fields as the create response, except that
        /// DataBearer is bool? here instead of bool.
        /// </summary>
        int Id { get; }
        string? Barcode { get; }
        string? ActabyteID { get; }
        string? Owner { get; }
        string? DeletedBy { get; }
        string? Location { get; }
        bool? DataBearer { get; }
        string? Kind { get; }
        string? Brand { get; }
        string? Model { get; }
        string? SerialNumber { get; }
        string? ImeiNumber { get; }
        string? MobileNumber { get; }
        string? SimcardNumber { get; }
        string? PukCode { get; }
        string? LicenseplateNumber { get; }
        string? Environment { get; }
        string? AdminRights { get; }
        bool? HandOverDocument { get; }
        string? Comments { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssetsForUserWithStatus_Usage_Asset_Asset : global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatus_Usage_Asset
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssetsResult
    {
        /// <summary>
        /// GetAssets takes no arguments besides the cancellation token or execution strategy; each
        /// returned asset may carry a current usage record.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.IGetAssets_Assets> Assets { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssets_Assets
    {
        /// <summary>
        /// Id is non-nullable in every asset shape that selects it, while all descriptive fields
        /// after it may be null.
        /// </summary>
        int Id { get; }
        string? Barcode { get; }
        string? ActabyteID { get; }
        string? Owner { get; }
        string? DeletedBy { get; }
        string? Location { get; }
        /// <summary>
        /// A null DataBearer is distinct from false; mapping it into the non-nullable create shape
        /// needs an explicit default.
        /// </summary>
        bool? DataBearer { get; }
        string? Kind { get; }
        string? Brand { get; }
        string? Model { get; }
        string? SerialNumber { get; }
        string? ImeiNumber { get; }
        string? MobileNumber { get; }
        string? SimcardNumber { get; }
        string? PukCode { get; }
        string? LicenseplateNumber { get; }
        string? Environment { get; }
        string? AdminRights { get; }
        bool? HandOverDocument { get; }
        string? Comments { get; }
        /// <summary>
        /// CurrentUsageHistory is nullable, so check it before reading UserId or Status. When
        /// present it carries only UserId, Date and Status and no user name; resolving a name
        /// requires a separate lookup such as GetUsers.
        /// </summary>
        global::Talvera.AssetManagement.API.Client.IGetAssets_Assets_CurrentUsageHistory? CurrentUsageHistory { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssets_Assets_Asset : global::Talvera.AssetManagement.API.Client.IGetAssets_Assets
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssets_Assets_CurrentUsageHistory
    {
        /// <summary>
        /// UserId is int? in every usage shape in this file, so a usage record can exist without a
        /// user id.
        /// </summary>
        int? UserId { get; }
        global::System.DateTimeOffset? Date { get; }
        /// <summary>
        /// Status is Statusses?; null is separate from every enum member, including Active, which
        /// is the enum's default value.
        /// </summary>
        global::Talvera.AssetManagement.API.Client.Statusses? Status { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssets_Assets_CurrentUsageHistory_UsageHistory : global::Talvera.AssetManagement.API.Client.IGetAssets_Assets_CurrentUsageHistory
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssetsForUserResult
    {
        /// <summary>
        /// Although GetAssetsForUser takes a single userId, the result exposes a list named Users;
        /// code should handle an empty list rather than read element 0 blindly.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users> Users { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssetsForUser_Users
    {
        /// <summary>
        /// Only UserName is selected for the user; the user's id is the argument the caller passed
        /// in.
        /// </summary>
        string? UserName { get; }
        /// <summary>
        /// Each record holds its Asset, and that asset in turn holds its own CurrentUsageHistory
        /// and its full UsageHistories, so one call returns two levels of usage data.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories> UsageHistories { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssetsForUser_Users_User : global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssetsForUser_Users_UsageHistories
    {
        /// <summary>
        /// UserId repeats at this level, so a record can be checked against the user it is nested
        /// under.
        /// </summary>
        int? UserId { get; }
        global::System.DateTimeOffset? Date { get; }
        global::Talvera.AssetManagement.API.Client.Statusses? Status { get; }
        /// <summary>
        /// Asset is non-nullable, so every history entry has an asset to read without a null check
        /// on the reference itself.
        /// </summary>
        global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories_Asset Asset { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssetsForUser_Users_UsageHistories_UsageHistory : global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssetsForUser_Users_UsageHistories_Asset
    {
        /// <summary>
        /// This asset shape selects the most members in the file: the shared scalar fields plus
        /// both the asset's current record and its full usage list.
        /// </summary>
        int Id { get; }
        string? Barcode { get; }
        string? ActabyteID { get; }
        string? Owner { get; }
        string? DeletedBy { get; }
        string? Location { get; }
        bool? DataBearer { get; }
        string? Kind { get; }
        string? Brand { get; }
        string? Model { get; }
        string? SerialNumber { get; }
        string? ImeiNumber { get; }
        string? MobileNumber { get; }
        string? SimcardNumber { get; }
        string? PukCode { get; }
        string? LicenseplateNumber { get; }
        string? Environment { get; }
        string? AdminRights { get; }
        bool? HandOverDocument { get; }
        string? Comments { get; }
        /// <summary>
        /// Its UserId can be compared with the userId argument of the query to see whether the
        /// current record belongs to the same user; it may be null, and so may this whole property.
        /// </summary>
        global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories_Asset_CurrentUsageHistory? CurrentUsageHistory { get; }
        /// <summary>
        /// These nested entries carry only UserId, Date and Status with no asset beneath them, so
        /// the nesting of this query ends here.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories_Asset_UsageHistories> UsageHistories { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssetsForUser_Users_UsageHistories_Asset_Asset : global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories_Asset
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssetsForUser_Users_UsageHistories_Asset_CurrentUsageHistory
    {
        /// <summary>
        /// Same three nullable fields as IGetAssets_Assets_CurrentUsageHistory, but the two
        /// interfaces share no base type in this file, so values cannot be passed between them
        /// without mapping.
        /// </summary>
        int? UserId { get; }
        global::System.DateTimeOffset? Date { get; }
        global::Talvera.AssetManagement.API.Client.Statusses? Status { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssetsForUser_Users_UsageHistories_Asset_CurrentUsageHistory_UsageHistory : global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories_Asset_CurrentUsageHistory
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssetsForUser_Users_UsageHistories_Asset_UsageHistories
    {
        /// <summary>
        /// Another distinct interface with the same three fields; a helper meant for all usage
        /// records has to take the field values, not one of these interface types.
        /// </summary>
        int? UserId { get; }
        global::System.DateTimeOffset? Date { get; }
        global::Talvera.AssetManagement.API.Client.Statusses? Status { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetAssetsForUser_Users_UsageHistories_Asset_UsageHistories_UsageHistory : global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories_Asset_UsageHistories
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetUsersResult
    {
        /// <summary>
        /// GetUsers takes no filter argument and returns a list of users, each with Id, UserName
        /// and IsActive.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.IGetUsers_Users> Users { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetUsers_Users
    {
        int Id { get; }
        string? UserName { get; }
        /// <summary>
        /// IsActive is bool?; a null value is neither true nor false, so filter with an explicit ==
        /// true or == false comparison.
        /// </summary>
        bool? IsActive { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public partial interface IGetUsers_Users_User : global::Talvera.AssetManagement.API.Client.IGetUsers_Users
    {
    }

    /// <summary>
    /// Statusses is used by the usage-record shapes and as the filter argument of
    /// GetAssetsForUserWithStatus. Its members have no explicit values, so they are numbered by
    /// declaration order, Active = 0 through Audit = 6; inserting or reordering members changes
    /// those numbers for any code that stores or compares them as integers.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public enum Statusses
    {
        /// <summary>
        /// Active is the default value of Statusses (0), so an uninitialized Statusses variable
        /// reads as Active rather than as no status; the result types use Statusses? where absence
        /// must be expressible.
        /// </summary>
        Active, 
        Returned, 
        Erased, 
        InStock, 
        Deleted, 
        Historical, 
        /// <summary>
        /// The trailing comma after the last member is legal C# and lets a new member be appended
        /// without editing this line.
        /// </summary>
        Audit, 
    }
}
namespace Talvera.AssetManagement.API.Client.State
{
    /// <summary>
    /// AssignAssetToUserInputInfo
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    internal partial interface IAssignAssetToUserInputInfo
    {
        /// <summary>
        /// These State interfaces are internal, so only this assembly can read the flags; like
        /// IsDataBearerSet, each flag tells whether its field was assigned on the input object.
        /// </summary>
        bool IsUserIdSet { get; }
        bool IsAssetIdSet { get; }
    }

    /// <summary>
    /// CreateAssetInputInfo
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    internal partial interface ICreateAssetInputInfo
    {
        /// <summary>
        /// The create input has one flag for each of the 19 asset fields in the create response,
        /// plus IsCurrentUsageHistorySet, for 20 flags in all.
        /// </summary>
        bool IsBarcodeSet { get; }
        bool IsActabyteIDSet { get; }
        bool IsOwnerSet { get; }
        bool IsDeletedBySet { get; }
        bool IsLocationSet { get; }
        /// <summary>
        /// DataBearer is a bool?, so without this flag a value that was never assigned could not be
        /// told apart from null.
        /// </summary>
        bool IsDataBearerSet { get; }
        bool IsKindSet { get; }
        bool IsBrandSet { get; }
        bool IsModelSet { get; }
        bool IsSerialNumberSet { get; }
        bool IsImeiNumberSet { get; }
        bool IsMobileNumberSet { get; }
        bool IsSimcardNumberSet { get; }
        bool IsPukCodeSet { get; }
        bool IsLicenseplateNumberSet { get; }
        bool IsEnvironmentSet { get; }
        bool IsAdminRightsSet { get; }
        bool IsHandOverDocumentSet { get; }
        bool IsCommentsSet { get; }
        /// <summary>
        /// IsCurrentUsageHistorySet has no matching member in the create response, so whatever is
        /// sent under it is not echoed back by the mutation's result.
        /// </summary>
        bool IsCurrentUsageHistorySet { get; }
    }

    /// <summary>
    /// DeactivateUserInputInfo
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    internal partial interface IDeactivateUserInputInfo
    {
        /// <summary>
        /// The deactivate, delete, erased and in-stock inputs each expose a single flag, for their
        /// Id.
        /// </summary>
        bool IsIdSet { get; }
    }

    /// <summary>
    /// DeleteAssetInputInfo
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    internal partial interface IDeleteAssetInputInfo
    {
        /// <summary>
        /// Same single-flag shape as the deactivate input; only the mutation each input is passed
        /// to differs.
        /// </summary>
        bool IsIdSet { get; }
    }

    /// <summary>
    /// SetAssetToErasedInputInfo
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    internal partial interface ISetAssetToErasedInputInfo
    {
        /// <summary>
        /// The erased and in-stock inputs have identical flag sets, one Id each, matching their
        /// identical result shapes.
        /// </summary>
        bool IsIdSet { get; }
    }

    /// <summary>
    /// SetAssetToInStockInputInfo
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    internal partial interface ISetAssetToInStockInputInfo
    {
        bool IsIdSet { get; }
    }

    /// <summary>
    /// UnassignAssetFromUserInputInfo
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    internal partial interface IUnassignAssetFromUserInputInfo
    {
        /// <summary>
        /// Unassign tracks the same two fields as assign, so an assign input can be mirrored field
        /// for field when building the matching unassign input.
        /// </summary>
        bool IsUserIdSet { get; }
        bool IsAssetIdSet { get; }
    }

    /// <summary>
    /// UpdateAssetInputInfo
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    internal partial interface IUpdateAssetInputInfo
    {
        /// <summary>
        /// IsIdSet is the only identifying flag in the update input; the other 16 flags cover asset
        /// fields, from ActabyteID through Comments.
        /// </summary>
        bool IsIdSet { get; }
        /// <summary>
        /// Compared with the create input, this set has no flags for Barcode, DeletedBy, DataBearer
        /// or CurrentUsageHistory.
        /// </summary>
        bool IsActabyteIDSet { get; }
        bool IsOwnerSet { get; }
        bool IsLocationSet { get; }
        bool IsKindSet { get; }
        bool IsBrandSet { get; }
        bool IsModelSet { get; }
        bool IsSerialNumberSet { get; }
        bool IsImeiNumberSet { get; }
        bool IsMobileNumberSet { get; }
        bool IsSimcardNumberSet { get; }
        bool IsPukCodeSet { get; }
        bool IsLicenseplateNumberSet { get; }
        bool IsEnvironmentSet { get; }
        bool IsAdminRightsSet { get; }
        bool IsHandOverDocumentSet { get; }
        bool IsCommentsSet { get; }
    }
}
#pragma warning restore 1591
