/*
 * Contract for mapping logical disks to hosts over SCSI. The PickNexus calls return a
 * ScsiPortNexusData, and GetNextFreeLun yields a LUN; these are the two inputs that MapLogicalDisk
 * and RegisterMapping take. A mapping can later have its preference, access or nexus changed, or
 * be unmapped. The contract also lists and manages target devices, target domains and VVOL
 * bindings. Changes are pushed through IMappingServiceCallback, and the contract extends
 * ISubscriptionService.
 */
using System.ServiceModel;
using EvveVex.Executive.Scsi;

namespace EvveVex.Executive
{
    /// <summary>
    /// This callback service is used to exchange information regarding devices and ports on the mapping network.
    /// </summary>
    [ServiceContract(Name = @"IStorageServices", CallbackContract = typeof(IMappingServiceCallback))]
    [StandardFaults()]
    public interface IMappingService : ISubscriptionService
    {
        #region Mapping and Addressing Methods

        /// <summary>
        /// The three PickNexus variants differ in whether initiator and target are given as host
        /// ids or port ids: this one takes two host ids, Ex takes an initiator port, and Ex2 takes
        /// a target port.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Map)]
        ScsiPortNexusData PickNexusForMapping(string initiatorHostId, string targetHostId,
                string logicalDiskId, LogicalUnitType mappingType, bool replaceMapping);


        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Map)]
        ScsiPortNexusData PickNexusForMappingEx(string initiatorPortId, string targetHostId,
                string logicalDiskId, LogicalUnitType mappingType, bool replaceMapping);


        /// <summary>
        /// Enables the possibility to target a specific in/out port in each server instead of server itself.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Map)]
        ScsiPortNexusData PickNexusForMappingEx2(string initiatorHostId, string targetPortId, string logicalDiskId, LogicalUnitType mappingType, bool replaceMapping);


        /// <summary>
        /// Unlike MapLogicalDisk, RegisterMapping takes no initiatorHostId, so the nexus argument
        /// is its only description of the path.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Map)]
        VirtualLogicalUnitData RegisterMapping(string logicalDiskId, ScsiPortNexusData nexus, LUN lun, LogicalUnitType mappingType);


		[OperationContract]
		[RequiredPrivileges(VirtualDiskPrivileges.Map)]
        VirtualLogicalUnitData SetMappingPreference(string logicalUnitId, PreferredPathOption preference);


        [OperationContract]
		[RequiredPrivileges(VirtualDiskPrivileges.Map)]
        VirtualLogicalUnitData MapLogicalDisk(string logicalDiskId, ScsiPortNexusData nexus, LUN lun, string initiatorHostId, LogicalUnitType mappingType);


        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Unmap)]
        void UnmapLogicalDisk(string logicalDiskId, ScsiPortNexusData nexusData);


        /// <summary>
        /// RequiredPrivileges lists both Map and Unmap here and on SetLogicalUnitAccess, unlike the
        /// single-privilege mapping calls.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges( VirtualDiskPrivileges.Map, VirtualDiskPrivileges.Unmap )]
        VirtualLogicalUnitData ReplaceMapping( string logicalUnitId, ScsiPortNexusData newNexus, LUN newLun );


        /// <summary>
        /// Read-only listings such as this one are marked PerformUnlocked with logging disabled and
        /// need only View.
        /// </summary>
        [OperationContract]
        [PerformUnlocked]
        [LogOperation(Enabled = false)]
        [RequiredPrivileges(GeneralPrivileges.View)]
        VirtualLogicalUnitData[] GetLogicalUnits();


        /// <summary>
        /// GetNextFreeLun returns a LUN for a target device, while IsLunFree checks one the caller
        /// has chosen; both need only View.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(GeneralPrivileges.View)]
        LUN GetNextFreeLun(string targetDeviceId);


        [OperationContract]
        [RequiredPrivileges(GeneralPrivileges.View)]
        bool IsLunFree(string targetDeviceId, LUN lun);


        [OperationContract]
        [RequiredPrivileges( VirtualDiskPrivileges.Map, VirtualDiskPrivileges.Unmap )]
        VirtualLogicalUnitData SetLogicalUnitAccess(string logicalUnitId, LogicalUnitAccess access);


        [OperationContract]
        [PerformUnlocked]
        [LogOperation( Enabled = false )]
        [RequiredPrivileges( GeneralPrivileges.View )]
        VirtualTargetDeviceData[] GetTargetDevices();


        /// <summary>
        /// Creating a target device or domain needs Map, and deleting either needs Unmap.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges( VirtualDiskPrivileges.Map )]
        VirtualTargetDeviceData CreateTargetDevice(string targetDomainId, ScsiPortNexusData nexus);


        [OperationContract]
        [RequiredPrivileges( VirtualDiskPrivileges.Unmap )]
        void DeleteTargetDevice(string targetDeviceId);


        [OperationContract]
        [PerformUnlocked]
        [LogOperation( Enabled = false )]
        [RequiredPrivileges( GeneralPrivileges.View )]
        VirtualTargetDomainData[] GetTargetDomains();


        /// <summary>
        /// Takes initiator and target host ids, the same pair that PickNexusForMapping uses.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Map)]
        VirtualTargetDomainData CreateTargetDomain(string initiatorHostId, string targetHostId);


        [OperationContract]
        [RequiredPrivileges( VirtualDiskPrivileges.Unmap )]
        void DeleteTargetDomain(string targetDomainId);


        /// <summary>
        /// Gets a list of data structures which map VVOL hosts and volumes.
        /// </summary>
        /// <returns>List of <see cref="VVOLBindingData"/>.</returns>
        [OperationContract]
        [PerformUnlocked]
        [LogOperation( Enabled = false )]
        [RequiredPrivileges( GeneralPrivileges.View )]
        VVOLBindingData[] GetVVOLBindingData();
        #endregion
   }
}
