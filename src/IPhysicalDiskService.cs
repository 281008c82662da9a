using System.ServiceModel;

namespace EvveVex.Executive
{
   /// <summary>
   /// Defines the operational contract for physical disk-related services.
   /// </summary>
   [ServiceContract(Name = "IStorageServices"
      , CallbackContract = typeof(IPhysicalDiskServiceCallback)
   )]
   [StandardFaults]
   public interface IPhysicalDiskService
   {
      /// <summary>
      /// Returns information about the physical disks present on the system.
      /// </summary>
      /// <returns>An array of <see cref="PhysicalDiskData"/> objects, where each object contains configuration
      /// information about the physical disks present on the system.</returns>
      [OperationContract]
      [PerformUnlocked]
      [LogOperation(Enabled = false)]
      [RequiredPrivileges(GeneralPrivileges.ReadOnlyAccess)]
      PhysicalDiskData[] GetPhysicalDisks();

      /// <summary>
      /// Sets information about a physical disk.
      /// </summary>
      /// <param name="physicalDiskId">The ID of the physical disk to change.</param>
      /// <param name="alias">The new alias for the physical disk.</param>
      /// <returns>A <see cref="PhysicalDiskData"/> object representing the state of the disk after the operation.
      /// </returns>
      [OperationContract]
      [LogOperation(Enabled = false)]
      [RequiredPrivileges(PhysicalDiskPrivileges.ReconfigureAccess)]
      PhysicalDiskData SetPhysicalDiskInfo(string physicalDiskId, string alias);

      /// <summary>
      /// Releases a physical disk history.
      /// </summary>
      /// <param name="diskId">The ID of the physical disk to release.</param>
      /// <returns>A <see cref="PhysicalDiskData"/> object representing the state of the disk after the operation.
      /// </returns>
      [OperationContract]
      [RequiredPrivileges(PhysicalDiskPrivileges.ManageAccess)]
      PhysicalDiskData ReleaseDisk(string diskId);

      /// <summary>
      /// Makes a physical disk pass-through to an internal device.
      /// </summary>
      /// <param name="diskId">The ID of the physical disk to make pass-through.</param>
      /// <returns>A <see cref="PassThroughLogicalDiskData"/> object representing the state of the physical disk after the operation.
      /// </returns>
      [OperationContract]
      [RequiredPrivileges(PhysicalDiskPrivileges.CreateDeleteAccess)]
      PassThroughLogicalDiskData MakeDiskPassThrough(string diskId);

      /// <summary>
      /// Makes a shared physical disk pass-through to internal devices on two servers.
      /// </summary>
      /// <param name="sharedDiskId">The ID of the shared physical disk to make pass-through.</param>
      /// <param name="firstServerId">The ID of the first server for which the disk will be made pass-through.</param>
      /// <param name="secondServerId">The ID of the second server for which the disk will be made pass-through.</param>
      /// <returns>An array of type <see cref="PassThroughLogicalDiskData"/> representing the two disks that were created.
      /// </returns>
      [OperationContract]
      [RequiredPrivileges(PhysicalDiskPrivileges.CreateDeleteAccess)]
      PassThroughLogicalDiskData[] MakeSharedDiskPassThrough(string sharedDiskId, string firstServerId, string secondServerId);

      /// <summary>
      /// Returns information about all disk paths present on the system.
      /// </summary>
      /// <returns>An array <see cref="DiskPathData"/> objects.</returns>
      [OperationContract]
      [PerformUnlocked]
      [LogOperation(Enabled = false)]
      [RequiredPrivileges(GeneralPrivileges.ReadOnlyAccess)]
      DiskPathData[] GetDiskPaths();

      /// <summary>
      /// Sets the preferrence flag of a disk path.
      /// </summary>
      /// <param name="pathId">The ID of the disk path to 
      /// change.</param>
      /// <param name="preferred"><b>true</b> if the path is to be preferred for 
      /// data transfer, <b>false</b> otherwise.</param>
      /// <returns>A <see cref="DiskPathData"/> object representing the state of the disk path after the operation.
      /// </returns>
      /// <remarks>
      /// When a path is set to be preferred, the transport protocol driver will try to route
      /// data transfers along that path. In such scenarios, the path may be disabled
      /// by the driver in the presence of heavy load on the path, or path failure. If there are
      /// no other paths, the path will be enaled until it becomes the preferred path.
      /// </remarks>
      [OperationContract]
      [RequiredPrivileges(PhysicalDiskPrivileges.ReconfigureAccess)]
      DiskPathData SetPathPreferrence(string pathId, bool preferred);
   
      /// <summary>
      /// Returns information about all shared physical disks present on the system.
      /// </summary>
      /// <returns>An array <see cref="SharedPhysicalDiskData"/> objects.</returns>
      [OperationContract]
      [PerformUnlocked]
      [LogOperation(Enabled = false)]
      [RequiredPrivileges(GeneralPrivileges.ReadOnlyAccess)]
      SharedPhysicalDiskData[] GetSharedPhysicalDisks();
   }

   /// <summary>
   /// Defines the callback interface for the physical disk service.
   /// </summary>
   [ServiceContract()]
   public interface IPhysicalDiskServiceCallback
   {
      /// <summary>
      /// Notifies the client of the addition of a new physical disk to the system.
      /// </summary>
      /// <param name="disk">The physical disk data for the new disk.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void PhysicalDiskAdded(PhysicalDiskData disk);

      /// <summary>
      /// Notifies the client of the removal of a physical disk from the system.
      /// </summary>
      /// <param name="diskId">The ID of the removed disk.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void PhysicalDiskRemoved(string diskId);

      /// <summary>
      /// Notifies the client of changes to a physical disk.
      /// </summary>
      /// <param name="disk">The new data for the changed disk.</param>
      /// <remarks>
      /// The data for the changed physical disk contains all information about the disk — even unchanged data.
      ///	</remarks>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void PhysicalDiskChanged(PhysicalDiskData disk);

      /// <summary>
      /// Notifies the client of the addition of a new disk path to the system.
      /// </summary>
      /// <param name="path">The disk path data for the new path.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void DiskPathAdded(DiskPathData path);

      /// <summary>
      /// Notifies the client of the removal of a path from the system.
      /// </summary>
      /// <param name="pathId">The ID of the removed path.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void DiskPathRemoved(string pathId);

      /// <summary>
      /// Notifies the client of changes to a disk path.
      /// </summary>
      /// <param name="path">The new data for the changed path.</param>
      /// <remarks>
      /// The data for the changed path contains all information about the disk path — even unchanged data.
      ///	</remarks>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void DiskPathChanged(DiskPathData path);

      /// <summary>
      /// Notifies the client of the addition of a new shared physical disk to the system.
      /// </summary>
      /// <param name="disk">The physical disk data for the new disk.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void SharedPhysicalDiskAdded(SharedPhysicalDiskData disk);

      /// <summary>
      /// Notifies the client of the removal of a shared physical disk from the system.
      /// </summary>
      /// <param name="diskId">The ID of the removed disk.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void SharedPhysicalDiskRemoved(string diskId);

      /// <summary>
      /// Notifies the client of changes to a shared physical disk.
      /// </summary>
      /// <param name="disk">The new data for the changed disk.</param>
      /// <remarks>
      /// The data for the changed physical disk contains all information about the disk — even unchanged data.
      ///	</remarks>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void SharedPhysicalDiskChanged(SharedPhysicalDiskData disk);
   }
}
