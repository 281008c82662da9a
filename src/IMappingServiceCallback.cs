/*
 * Callback contract for pushing logical unit, target device, target domain and VVOL binding
 * changes to clients; every operation is one-way.
 */
using System.ServiceModel;

namespace EvveVex.Executive
{
    [ServiceContract]
    public interface IMappingServiceCallback
    {
        /// <summary>
        /// Added and Changed pass the full VirtualLogicalUnitData and Removed passes only its id,
        /// the same shape used for target devices and domains.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void LogicalUnitAdded(VirtualLogicalUnitData logicalUnit);


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void LogicalUnitRemoved(string logicalUnitId);


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void LogicalUnitChanged(VirtualLogicalUnitData logicalUnit);


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void TargetDeviceAdded(VirtualTargetDeviceData targetDevice);


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void TargetDeviceRemoved(string targetDeviceId);


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void TargetDeviceChanged(VirtualTargetDeviceData targetDevice);


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void TargetDomainAdded(VirtualTargetDomainData targetDomain);


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void TargetDomainRemoved(string targetDomainId);


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void TargetDomainChanged(VirtualTargetDomainData targetDomain);


        [OperationContract( IsOneWay = true )]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VvolBindingAdded( VVOLBindingData binding );


        /// <summary>
        /// Unlike the other Removed callbacks, VVOL binding removal passes the whole
        /// VVOLBindingData rather than an id string, so a client must match it against stored
        /// bindings using the data object itself.
        /// </summary>
        [OperationContract( IsOneWay = true )]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VvolBindingRemoved( VVOLBindingData binding );


        /// <summary>
        /// Carries a later CallbackOperationIntroducedOnDate value than the Added and Removed
        /// binding callbacks.
        /// </summary>
        [OperationContract( IsOneWay = true )]
        [CallbackOperationIntroducedOnDate("2016-06-03")]
        void VvolBindingChanged( VVOLBindingData binding );
    }
}
