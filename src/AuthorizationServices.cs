using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace EvveVex.Executive
{
	#region IAuthorizationService [WCF Service]

    /// <summary>
    /// WCF contract for the StorageServices authorization service.
    /// </summary>
    [ServiceContract(
        Name = "IStorageServices",
        CallbackContract = typeof( IAuthorizationServiceCallback )
        )]
    [StandardFaults]
    public interface IAuthorizationService
    {
        #region GetUsers

        /// <summary>
        /// Get list of users registered in the system.
        /// </summary>
        /// <returns>List of <see cref="UserData">users</see>.</returns>
        [OperationContract]
		[RequiredPrivileges( GeneralPrivileges.AccessSystem )]
		[PerformUnlocked]
		[LogOperation( Enabled = false )]
        UserData[] GetUsers();

        #endregion

        #region CreateUser

        /// <summary>
        /// Creates a new user.
        /// </summary>
        /// <param name="name">The mandatory user name.</param>
        /// <param name="description">An optional description.</param>
        /// <param name="emailAddress">An optional email address.</param>
        /// <returns>The created user.</returns>
        [OperationContract]
		[RequiredPrivileges( UserPrivileges.CreateUsers )]
		UserData CreateUser( string name, string description, string emailAddress );

        #endregion

        #region DeleteUser

        /// <summary>
        /// Deletes the specified user.
        /// </summary>
        /// <param name="userId">The <see cref="UserData.Id">user identifier</see>.</param>
        [OperationContract]
		[RequiredPrivileges( UserPrivileges.DeleteUsers )]
		void DeleteUser( string userId );

        #endregion

        #region SetUserProperties

        /// <summary>
        /// Sets user properties.
        /// </summary>
        /// <param name="userId">The <see cref="UserData.Id">user identifier</see>.</param>
        /// <param name="name">The new user name (leave null for no change).</param>
        /// <param name="description">The new description (leave null for no change).</param>
        /// <param name="emailAddress">The new email address (leave null for no change).
        /// <para>To remove an existing email address, assign an empty string (String.Empty) to this
        /// parameter, passing null will leave the existing email address unmodified.</para>
        /// </param>
        /// <returns>The updated user.</returns>
        [OperationContract]
		[RequiredPrivileges( UserPrivileges.SetUserProperties )]
		UserData SetUserProperties( string userId, string name, string description, string emailAddress );
		
		#endregion
		
		#region GetAdministrator

        /// <summary>
		/// Gets the administrator account.
		/// </summary>
		/// <returns>The administrator account.</returns>
		[OperationContract]
		[RequiredPrivileges( GeneralPrivileges.AccessSystem )]
		[PerformUnlocked]
		UserData GetAdministrator();

        #endregion

        #region GetCurrentUser

        /// <summary>
		/// Gets the user record of the currently authenticated client.
		/// </summary>
		/// <returns>The user record of the current user.</returns>
		[OperationContract]
		[RequiredPrivileges( GeneralPrivileges.AccessSystem )]
		[PerformUnlocked]
		UserData GetCurrentUser();

        #endregion

        #region AssignRole

        /// <summary>
        /// Assigns the specified role to a user.
        /// </summary>
        /// <param name="userId">The <see cref="UserData.Id">user identifier</see>.</param>
        /// <param name="roleId">The <see cref="RoleData.Id">role identifier</see> to assign.</param>
        /// <returns>The updated user.</returns>
		[OperationContract]
		[RequiredPrivileges( UserPrivileges.EditUserRoles )]
		UserData AssignRole( string userId, string roleId );

        #endregion

        #region DeassignRole

        /// <summary>
        /// Deassigns the specified role from a user.
        /// </summary>
        /// <param name="userId">The <see cref="UserData.Id">user identifier</see>.</param>
        /// <param name="roleId">The <see cref="RoleData.Id">role identifier</see> to deassign.</param>
        /// <returns>The updated user.</returns>
		[OperationContract]
		[RequiredPrivileges( UserPrivileges.DeassignUserRoles )]
		UserData DeassignRole( string userId, string roleId );

        #endregion

        #region GetRoles

        /// <summary>
        /// Get list of roles defined in the system.
        /// </summary>
        /// <returns>List of <see cref="RoleData">roles</see>.</returns>
		[OperationContract]
		[RequiredPrivileges( GeneralPrivileges.AccessSystem )]
		[PerformUnlocked]
		[LogOperation( Enabled = false )]
        RoleData[] GetRoles();

        #endregion

        #region CreateRole

        /// <summary>
		/// Creates a new role.
        /// </summary>
        /// <param name="alias">The mandatory role name.</param>
        /// <param name="description">An optional description.</param>
        /// <param name="privileges">The privileges to enable for this role.</param>
        /// <returns>The created role.</returns>
        [OperationContract]
		[RequiredPrivileges( RolePrivileges.CreateRoles )]
		RoleData CreateRole( string alias, string description, PrivilegeSet privileges );

        #endregion

        #region SetRoleProperties

        /// <summary>
        /// Sets a role's properties.
        /// </summary>
        /// <param name="roleId">The <see cref="RoleData.Id">role identifier</see> of the role.</param>
        /// <param name="name">The new role name (leave null for no change).</param>
        /// <param name="description">The new description (leave null for no change).</param>
        /// <param name="privileges">The new privilege set (leave null for no change).</param>
        /// <returns>The updated role.</returns>
        [OperationContract]
		[RequiredPrivileges( RolePrivileges.EditRoles )]
		RoleData SetRoleProperties( string roleId, string name, string description, PrivilegeSet privileges );

        #endregion

        #region GetOwnersRole

		/// <summary>
		/// Gets the "owners" role that contains all known privileges.
		/// </summary>
		/// <returns>The role that contains all known privileges.</returns>
		[OperationContract]
		[RequiredPrivileges( GeneralPrivileges.AccessSystem )]
		[PerformUnlocked]
		RoleData GetOwnersRole();

        #endregion

        #region GetReadersRole

		/// <summary>
		/// Gets the "reader" role that contains all known read-only privileges.
		/// </summary>
		/// <returns>The role that contains all known read-only privileges.</returns>
		[OperationContract]
		[RequiredPrivileges( GeneralPrivileges.AccessSystem )]
		[PerformUnlocked]
		RoleData GetReadersRole();

        #endregion

        #region RemoveRole

        /// <summary>
        /// Removes the specified role from the system.
        /// </summary>
        /// <param name="roleId">The <see cref="RoleData.Id">Role Identifier</see> of the role to remove.</param>
        [OperationContract]
		[RequiredPrivileges( RolePrivileges.DeleteRoles )]
		void RemoveRole( string roleId );

        #endregion

        #region GetOwnerships

		/// <summary>
		/// Get list of ownerships defined in the system.
		/// </summary>
		/// <returns>List of <see cref="OwnershipData">owernships</see>.</returns>
		[OperationContract]
		[RequiredPrivileges( GeneralPrivileges.AccessSystem )]
		[PerformUnlocked]
		[LogOperation( Enabled = false )]
        OwnershipData[] GetOwnerships();
				
        #endregion
        		
        #region AssignIdentifyable

		/// <summary>
		/// Assigns a user as ownership-holder of an identifiable entity.
		/// </summary>
		/// <param name="userId">The <see cref="UserData.Id">user identifier</see>.</param>
		/// <param name="identifiableId">An entity identifier (can be obtained from retrieved
		/// identifiable for instance <see cref="DiskData.Id"/>)</param>
		/// <returns>The created ownership.</returns>
		[OperationContract]
		[RequiredPrivileges( UserPrivileges.AssignOwnership )]
		OwnershipData AssignIdentifiable( string userId, string identifiableId );

        #endregion

        #region UnassingIdentifiable

		/// <summary>
		/// Unassings a user ownership-relation to a managed entity.
		/// </summary>
		/// <param name="ownershipId">The ownership to unassign.</param>
		[OperationContract]
		[RequiredPrivileges( UserPrivileges.UnassignOwnership )]
		void UnassignIdentifiable( string ownershipId );

		#endregion
		
		#region GetUserRoleRelations

		/// <summary>
		/// Get the current role-user relations.
		/// </summary>
		/// <returns>
		/// An array describing the role mapping for each user (<see cref="UserRoleRelationData"/>).
		/// </returns>
		[OperationContract]
		[RequiredPrivileges( GeneralPrivileges.AccessSystem )]
		[PerformUnlocked]
		[LogOperation( Enabled = false )]
		UserRoleRelationData[] GetUserRoleRelations();

        #endregion
    }

    /// <summary>
    /// Callback interface for clients subscribed to the authorization service.
    /// </summary>
    [ServiceContract]
    public interface IAuthorizationServiceCallback
    {
		#region UserAdded

        /// <summary>
        /// Notification of newly added user.
        /// </summary>
        /// <param name="user">The user that was added.</param>
        [OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate( "2000-01-01" )]
		void UserAdded( UserData user );

        #endregion

        #region UserRemoved

        /// <summary>
		/// Notification of removed user.
		/// </summary>
		/// <param name="userId">The identifier of the user that was removed.</param>
        [OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate( "2000-01-01" )]
		void UserRemoved( string userId );

        #endregion

        #region UserChanged

        /// <summary>
        /// Notification of changed user.
        /// </summary>
        /// <param name="user">User that has been changed.</param>
        [OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate( "2000-01-01" )]
		void UserChanged( UserData user );

        #endregion

        #region RoleAdded

        /// <summary>
        /// Role added notification.
        /// </summary>
        /// <param name="role">Added role.</param>
        [OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate( "2000-01-01" )]
		void RoleAdded( RoleData role );

        #endregion

        #region RoleRemoved

        /// <summary>
        /// Role removed notification.
        /// </summary>
        /// <param name="roleId">Identifier of removed role.</param>
        [OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate( "2000-01-01" )]
		void RoleRemoved( string roleId );

        #endregion

        #region RoleChanged

        /// <summary>
        /// Role changed notification.
        /// </summary>
        /// <param name="role">Changed role.</param>
        [OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate( "2000-01-01" )]
		void RoleChanged( RoleData role );

        #endregion

        #region OwnershipAdded

		/// <summary>
		/// Notification of newly added ownership relation.
		/// </summary>
		/// <param name="ownership">The ownership that was added.</param>
        [OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate( "2016-02-23" )]
		void OwnershipAdded( OwnershipData ownership );

        #endregion

        #region OwnershipRemoved

		/// <summary>
		/// Notification of removed ownership relation.
		/// </summary>
		/// <param name="ownershipId">The identifier of the ownership that was removed.</param>
        [OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate( "2016-02-23" )]
		void OwnershipRemoved( string ownershipId );

        #endregion
		
        #region OwnershipChanged

        /// <summary>
		/// Notification of changed ownership.
        /// </summary>
        /// <param name="ownership">The ownership that has been changed.</param>
        [OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate( "2016-05-12" )]
		void OwnershipChanged( OwnershipData ownership );

        #endregion

        #region UserRoleRelationAdded

		/// <summary>
		/// Notification of added user-role relation.
		/// </summary>
		/// <param name="relation">Relation that has been added.</param>
        [OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate( "2016-09-12" )]
		void UserRoleRelationAdded( UserRoleRelationData relation );

        #endregion
		
        #region UserRoleRelationRemoved

        /// <summary>
		/// Notification of removed user-role relation.
        /// </summary>
        /// <param name="relationId">Relation that has been removed.</param>
        [OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate( "2016-09-12" )]
		void UserRoleRelationRemoved( string relationId );

        #endregion
		
        #region UserRoleRelationChanged

        /// <summary>
		/// Notification of changed user-role relation.
        /// </summary>
        /// <param name="relation">Relation that has been changed.</param>
        [OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate( "2016-09-12" )]
		void UserRoleRelationChanged( UserRoleRelationData relation );

        #endregion
	}
	
	#endregion

}
