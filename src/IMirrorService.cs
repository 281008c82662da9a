using System.ServiceModel;

namespace EvveVex.Executive
{
   /// <summary>
   /// Defines the operational contract for mirror-related services.
   /// </summary>
   [ServiceContract(Name = "IStorageServices"
      , CallbackContract = typeof(IMirrorServiceCallback)
   )]
   [StandardFaults]
   public interface IMirrorService
   {
      /// <summary>
      /// Returns an array of mirrors present on the system.
      /// </summary>
      /// <returns>An array <see cref="MirrorData"/> objects.</returns>
      [OperationContract]
      [PerformUnlocked]
      [LogOperation(Enabled = false)]
      [RequiredPrivileges(GeneralPrivileges.ReadOnlyAccess)]
      [System.Obsolete]
      MirrorData[] GetMirrors ();

      /// <summary>
      /// Returns an array of mirror relations present on the system.
      /// </summary>
      /// <returns>An array <see cref="MirrorRelationData"/> objects.</returns>
      [OperationContract]
      [PerformUnlocked]
      [LogOperation(Enabled = false)]
      [RequiredPrivileges(GeneralPrivileges.ReadOnlyAccess)]
      MirrorRelationData[] GetMirrorRelations ();
   }

   /// <summary>
   /// Defines the callback interface for the mirror service.
   /// </summary>
   [ServiceContract()]
   public interface IMirrorServiceCallback
   {
      /// <summary>
      /// Notifies the client of the addition of a new mirror to the system.
      /// </summary>
      /// <param name="mirror">The mirror data for the new mirror.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      [System.Obsolete]
      void MirrorAdded (MirrorData mirror);

      /// <summary>
      /// Notifies the client of the removal of a mirror from the system.
      /// </summary>
      /// <param name="mirrorId">The ID of the removed mirror.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      [System.Obsolete]
      void MirrorRemoved (string mirrorId);

      /// <summary>
      /// Notifies the client of changes to a mirror.
      /// </summary>
      /// <param name="mirror">The new data for the changed mirror.</param>
      /// <remarks>
      /// The data for the changed mirror contains all information about the mirror &#8212; even unchanged data.
      ///	</remarks>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      [System.Obsolete]
      void MirrorChanged (MirrorData mirror);

      /// <summary>
      /// Notifies the client of the addition of a new mirror to the system.
      /// </summary>
      /// <param name="mirrorRelation">The mirror data for the new mirror.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2017-03-24")]
      void MirrorRelationAdded (MirrorRelationData mirrorRelation);

      /// <summary>
      /// Notifies the client of the removal of a mirror from the system.
      /// </summary>
      /// <param name="mirrorRelationId">The ID of the removed mirror.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2017-03-24")]
      void MirrorRelationRemoved (string mirrorRelationId);

      /// <summary>
      /// Notifies the client of changes to a mirror.
      /// </summary>
      /// <param name="mirrorRelation">The new data for the changed mirror.</param>
      /// <remarks>
      /// The data for the changed mirror contains all information about the mirror relation &#8212; even unchanged
      /// data.
      ///	</remarks>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2017-03-24")]
      void MirrorRelationChanged (MirrorRelationData mirrorRelation);
   }
}
