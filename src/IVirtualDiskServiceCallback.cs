namespace EvveVex.Executive
{
	using System.ServiceModel;
    using System.Security.Principal;
    using System.ServiceModel.Description;


	/// <summary>
	/// Callback interface for <see cref="IVirtualDiskService"/>.
	/// </summary>
	[ServiceContract]
	public interface IVirtualDiskServiceCallback
	{
        /// <summary>
        /// Virtual disk added event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VirtualDiskAdded(VirtualDiskData virtualDisk);

        /// <summary>
        /// Virtual disk removed event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VirtualDiskRemoved(string virtualDiskId);

        /// <summary>
        /// Virtual disk changed event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VirtualDiskChanged(VirtualDiskData virtualDisk);

        /// <summary>
        /// Virtual disk group added event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VirtualDiskGroupAdded(VirtualDiskGroupData virtualDiskGroup);

        /// <summary>
        /// Virtual disk group removed event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VirtualDiskGroupRemoved(string virtualDiskGroupId);

        /// <summary>
        /// Virtual disk group changed event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VirtualDiskGroupChanged(VirtualDiskGroupData virtualDiskGroup);
    }
 }
