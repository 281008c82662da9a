using System.ServiceModel;

namespace EvveVex.Executive
{
   /// <summary>
   /// Defines the operational contract for server locality-related services.
   /// </summary>
   [ServiceContract( Name = "IStorageServices"
      , CallbackContract = typeof ( IServerLocalityServiceCallback )
   )]
   [StandardFaults]
   public interface IServerLocalityService
   {
      /// <summary>
      /// Returns an array of server locality descriptors present on the system.
      /// </summary>
      /// <returns>An array <see cref="ServerLocalityData"/> objects.</returns>
      [OperationContract]
      [PerformUnlocked]
      [LogOperation( Enabled = false )]
      [RequiredPrivileges( GeneralPrivileges.ReadOnlyAccess )]
      ServerLocalityData[] GetServerLocalities();

      /// <summary>
      /// Creates a server locality descriptor.
      /// </summary>
      /// <param name="alias">The alias of the locality to create.</param>
      /// <param name="description">The description of the locality to create.</param>
      /// <returns>A <see cref="ServerLocalityData"/> object representing the state of the locality after the operation.
      /// </returns>
      [OperationContract]
      [RequiredPrivileges( ServerMachinePrivileges.ConfigureBitmaps )]
      ServerLocalityData CreateServerLocality( string alias, string description );

      /// <summary>
      /// Deletes a server locality descriptor.
      /// </summary>
      /// <param name="localityId">The ID of the server locality descriptor to delete.</param>
      [OperationContract]
      [RequiredPrivileges( ServerMachinePrivileges.ConfigureBitmaps )]
      void DeleteServerLocality( string localityId );

      /// <summary>
      /// Update the properties of an existing server locality descriptor.
      /// </summary>
      /// <param name="localityId">The ID of the locality on which the rollback was based.</param>
      /// <param name="alias">The alias to assign to the locality.</param>
      /// <param name="description">The description to assign to the locality.</param>
      /// <returns>A <see cref="ServerLocalityData"/> object representing the locality after the operation has completed.</returns>
      [OperationContract]
      [RequiredPrivileges( ServerMachinePrivileges.ConfigureBitmaps )]
      ServerLocalityData UpdateServerLocalityProperties( string localityId, string alias, string description );
   }

   /// <summary>
   /// Defines the callback interface for the server locality service.
   /// </summary>
   [ServiceContract()]
   public interface IServerLocalityServiceCallback
   {
      /// <summary>
      /// Notifies the client of the addition of a new server locality descriptor to the system.
      /// </summary>
      /// <param name="locality">The locality descriptor for the new locality descriptor.</param>
      [OperationContract( IsOneWay = true )]
      [CallbackOperationIntroducedOnDate( "2024-07-11" )]
      void ServerLocalityAdded( ServerLocalityData locality );

      /// <summary>
      /// Notifies the client of the removal of a locality descriptor from the system.
      /// </summary>
      /// <param name="localityId">The ID of the removed locality descriptor.</param>
      [OperationContract( IsOneWay = true )]
      [CallbackOperationIntroducedOnDate( "2024-07-11" )]
      void ServerLocalityRemoved( string localityId );

      /// <summary>
      /// Notifies the client of changes to a locality descriptor.
      /// </summary>
      /// <param name="locality">The new data for the changed locality descriptor.</param>
      [OperationContract( IsOneWay = true )]
      [CallbackOperationIntroducedOnDate( "2024-07-11" )]
      void ServerLocalityChanged( ServerLocalityData locality );
   }
}
