using System.ServiceModel;

namespace EvveVex.Executive
{
   /// <summary>
   /// Defines the operational contract for storage profile-related services.
   /// </summary>
   [ServiceContract( Name = "IStorageServices"
      , CallbackContract = typeof( IStorageProfileServiceCallback )
   )]
   [StandardFaults]
   public interface IStorageProfileService
   {
      /// <summary>
      /// Returns an array of storage profiles that exist on the system.
      /// </summary>
      /// <returns>An array <see cref="StorageProfileData"/> objects.</returns>
      [OperationContract]
      [PerformUnlocked]
      [LogOperation( Enabled = false )]
      [RequiredPrivileges( GeneralPrivileges.ReadOnlyAccess )]
      StorageProfileData[] GetStorageProfiles();

      /// <summary>
      /// Returns the next available default alias to use for storage profile.
      /// </summary>
      /// <returns>The next available default alias to use for storage profile based on the existing aliases.</returns>
      [OperationContract]
      [LogOperation( Enabled = false )]
      [RequiredPrivileges( GeneralPrivileges.ReadOnlyAccess )]
      string GetNextStorageProfileAlias();

      /// <summary>
      /// Creates a new storage profile.
      /// </summary>
      /// <param name="alias">The alias to assign to the profile.</param>
      /// <param name="description">The description to assign to the profile.</param>
      /// <param name="performanceClass">The performance class to assigned to the profile.</param>
      /// <param name="replicationPriority">The asynchronous replication priority to assign to the profile.</param>
      /// <param name="recoveryPriority">The mirror recovery priority to assign to the profile.</param>
      /// <param name="writeTracking">When <b>true</b>, enables write tracking for assigned virtual disks.</param>
      /// <returns>A <see cref="StorageProfileData"/> object representing the created storage profile.
      /// </returns>
      [OperationContract]
      [RequiredPrivileges( StorageProfilePrivileges.ConfigureAccess )]
      StorageProfileData CreateStorageProfile(
         string alias, string description, PerformanceClass performanceClass
         , AsyncReplicationPriority replicationPriority, MirrorRecoveryPriority recoveryPriority, bool writeTracking
      );

      /// <summary>
      /// Deletes an existing storage profile.
      /// </summary>
      /// <param name="profileId">The ID of the storage profile to delete.</param>
      [OperationContract]
      [RequiredPrivileges( StorageProfilePrivileges.ManageAccess )]
      void DeleteStorageProfile( string profileId );

      /// <summary>
      /// Sets general properties of a storage profile.
      /// </summary>
      /// <param name="profileId">The ID of the profile</param>
      /// <param name="alias">The alias to assign to the storage profile.</param>
      /// <param name="description">The description to assign to the storage profile.</param>
      /// <param name="performanceClass">The performance class assigned to the profile.</param>
      /// <param name="replicationPriority">The asynchronous replication priority to assign to the profile.</param>
      /// <param name="recoveryPriority">The mirror recovery priority to assign to the profile.</param>
      /// <param name="writeTracking">When <b>true</b>, enables write tracking for assigned virtual disks.</param>
      /// <returns>A <see cref="StorageProfileData"/> object representing the storage profile after
      /// the operation has completed.</returns>
      [OperationContract]
      [RequiredPrivileges( StorageProfilePrivileges.ReconfigureAccess )]
      StorageProfileData SetStorageProfileProperties(
         string profileId, string alias, string description, PerformanceClass performanceClass
         , AsyncReplicationPriority replicationPriority, MirrorRecoveryPriority recoveryPriority, bool writeTracking
      );
   }

   /// <summary>
   /// Defines the callback interface for the storage profile service.
   /// </summary>
   [ServiceContract()]
   public interface IStorageProfileServiceCallback
   {
      /// <summary>
      /// Notifies the client of the addition of a new storage profile to the system.
      /// </summary>
      /// <param name="profile">The storage profile data for the new storage profile.</param>
      [OperationContract( IsOneWay = true )]
      [CallbackOperationIntroducedOnDate( "2000-01-01" )]
      void StorageProfileAdded( StorageProfileData profile );

      /// <summary>
      /// Notifies the client of the removal of a storage profile from the system.
      /// </summary>
      /// <param name="profileId">The ID of the removed storage profile.</param>
      [OperationContract( IsOneWay = true )]
      [CallbackOperationIntroducedOnDate( "2000-01-01" )]
      void StorageProfileRemoved( string profileId );

      /// <summary>
      /// Notifies the client of changes to a storage profile.
      /// </summary>
      /// <param name="profile">The new data for the changed storage profile.</param>
      /// <remarks>
      /// The data for the changed storage profile contains all information about the storage profile &#8212; even unchanged data.
      ///	</remarks>
      [OperationContract( IsOneWay = true )]
      [CallbackOperationIntroducedOnDate( "2000-01-01" )]
      void StorageProfileChanged( StorageProfileData profile );
   }
}
