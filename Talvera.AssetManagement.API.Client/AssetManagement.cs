using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Transport;
using Talvera.AssetManagement.API.Client;

namespace Talvera.AssetManagement.API.Client
{
    [GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class AssetManagement
        : global::Talvera.AssetManagement.API.Client.IAssetManagement
    {
        private readonly global::Talvera.AssetManagement.API.Client.IAssignAssetToUserMutation _assignAssetToUser;
        private readonly global::Talvera.AssetManagement.API.Client.ICreateAssetMutation _createAsset;
        private readonly global::Talvera.AssetManagement.API.Client.ICreateUserMutation _createUser;
        private readonly global::Talvera.AssetManagement.API.Client.IDeactivateUserMutation _deactivateUser;
        private readonly global::Talvera.AssetManagement.API.Client.IDeleteAssetMutation _deleteAsset;
        private readonly global::Talvera.AssetManagement.API.Client.ISetAssetStatusToErasedMutation _setAssetStatusToErased;
        private readonly global::Talvera.AssetManagement.API.Client.ISetAssetStatusToInStockMutation _setAssetStatusToInStock;
        private readonly global::Talvera.AssetManagement.API.Client.IUnassignAssetFromUserMutation _unassignAssetFromUser;
        private readonly global::Talvera.AssetManagement.API.Client.IUpdateAssetMutation _updateAsset;
        private readonly global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatusQuery _getAssetsForUserWithStatus;
        private readonly global::Talvera.AssetManagement.API.Client.IGetAssetsQuery _getAssets;
        private readonly global::Talvera.AssetManagement.API.Client.IGetAssetsForUserQuery _getAssetsForUser;
        private readonly global::Talvera.AssetManagement.API.Client.IGetUsersQuery _getUsers;

        public AssetManagement(
            global::Talvera.AssetManagement.API.Client.IAssignAssetToUserMutation assignAssetToUser,
            global::Talvera.AssetManagement.API.Client.ICreateAssetMutation createAsset,
            global::Talvera.AssetManagement.API.Client.ICreateUserMutation createUser,
            global::Talvera.AssetManagement.API.Client.IDeactivateUserMutation deactivateUser,
            global::Talvera.AssetManagement.API.Client.IDeleteAssetMutation deleteAsset,
            global::Talvera.AssetManagement.API.Client.ISetAssetStatusToErasedMutation setAssetStatusToErased,
            global::Talvera.AssetManagement.API.Client.ISetAssetStatusToInStockMutation setAssetStatusToInStock,
            global::Talvera.AssetManagement.API.Client.IUnassignAssetFromUserMutation unassignAssetFromUser,
            global::Talvera.AssetManagement.API.Client.IUpdateAssetMutation updateAsset,
            global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatusQuery getAssetsForUserWithStatus,
            global::Talvera.AssetManagement.API.Client.IGetAssetsQuery getAssets,
            global::Talvera.AssetManagement.API.Client.IGetAssetsForUserQuery getAssetsForUser,
            global::Talvera.AssetManagement.API.Client.IGetUsersQuery getUsers)
        {
            _assignAssetToUser = assignAssetToUser ?? throw new global::System.ArgumentNullException("assignAssetToUser");
            _createAsset = createAsset ?? throw new global::System.ArgumentNullException("createAsset");
            _createUser = createUser ?? throw new global::System.ArgumentNullException("createUser");
            _deactivateUser = deactivateUser ?? throw new global::System.ArgumentNullException("deactivateUser");
            _deleteAsset = deleteAsset ?? throw new global::System.ArgumentNullException("deleteAsset");
            _setAssetStatusToErased = setAssetStatusToErased ?? throw new global::System.ArgumentNullException("setAssetStatusToErased");
            _setAssetStatusToInStock = setAssetStatusToInStock ?? throw new global::System.ArgumentNullException("setAssetStatusToInStock");
            _unassignAssetFromUser = unassignAssetFromUser ?? throw new global::System.ArgumentNullException("unassignAssetFromUser");
            _updateAsset = updateAsset ?? throw new global::System.ArgumentNullException("updateAsset");
            _getAssetsForUserWithStatus = getAssetsForUserWithStatus ?? throw new global::System.ArgumentNullException("getAssetsForUserWithStatus");
            _getAssets = getAssets ?? throw new global::System.ArgumentNullException("getAssets");
            _getAssetsForUser = getAssetsForUser ?? throw new global::System.ArgumentNullException("getAssetsForUser");
            _getUsers = getUsers ?? throw new global::System.ArgumentNullException("getUsers");
        }

        /// <summary>
        /// Gets the name of this client.
        /// </summary>
        public static string ClientName => "AssetManagement";

        /// <summary>
        /// Describes the operation {AssignAssetToUser}.
        /// </summary>
        public global::Talvera.AssetManagement.API.Client.IAssignAssetToUserMutation AssignAssetToUser => _assignAssetToUser;

        /// <summary>
        /// Describes the operation {CreateAsset}.
        /// </summary>
        public global::Talvera.AssetManagement.API.Client.ICreateAssetMutation CreateAsset => _createAsset;

        /// <summary>
        /// Describes the operation {CreateUser}.
        /// </summary>
        public global::Talvera.AssetManagement.API.Client.ICreateUserMutation CreateUser => _createUser;

        /// <summary>
        /// Describes the operation {DeactivateUser}.
        /// </summary>
        public global::Talvera.AssetManagement.API.Client.IDeactivateUserMutation DeactivateUser => _deactivateUser;

        /// <summary>
        /// Describes the operation {DeleteAsset}.
        /// </summary>
        public global::Talvera.AssetManagement.API.Client.IDeleteAssetMutation DeleteAsset => _deleteAsset;

        /// <summary>
        /// Describes the operation {SetAssetStatusToErased}.
        /// </summary>
        public global::Talvera.AssetManagement.API.Client.ISetAssetStatusToErasedMutation SetAssetStatusToErased => _setAssetStatusToErased;

        /// <summary>
        /// Describes the operation {SetAssetStatusToInStock}.
        /// </summary>
        public global::Talvera.AssetManagement.API.Client.ISetAssetStatusToInStockMutation SetAssetStatusToInStock => _setAssetStatusToInStock;

        /// <summary>
        /// Describes the operation {UnassignAssetFromUser}.
        /// </summary>
        public global::Talvera.AssetManagement.API.Client.IUnassignAssetFromUserMutation UnassignAssetFromUser => _unassignAssetFromUser;

        /// <summary>
        /// Describes the operation {UpdateAsset}.
        /// </summary>
        public global::Talvera.AssetManagement.API.Client.IUpdateAssetMutation UpdateAsset => _updateAsset;

        /// <summary>
        /// Describes the operation {GetAssetsForUserWithStatus}.
        /// </summary>
        public global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatusQuery GetAssetsForUserWithStatus => _getAssetsForUserWithStatus;

        /// <summary>
        /// Describes the operation {GetAssets}.
        /// </summary>
        public global::Talvera.AssetManagement.API.Client.IGetAssetsQuery GetAssets => _getAssets;

        /// <summary>
        /// Describes the operation {GetAssetsForUser}.
        /// </summary>
        public global::Talvera.AssetManagement.API.Client.IGetAssetsForUserQuery GetAssetsForUser => _getAssetsForUser;

        /// <summary>
        /// Describes the operation {GetUsers}.
        /// </summary>
        public global::Talvera.AssetManagement.API.Client.IGetUsersQuery GetUsers => _getUsers;
    }
}
