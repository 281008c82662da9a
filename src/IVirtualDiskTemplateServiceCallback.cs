namespace EvveVex.Executive
{
	using System.ServiceModel;


	/// <summary>
	/// Callback interface for <see cref="IVirtualDiskTemplateService"/>.
	/// </summary>
	[ServiceContract]
	public interface IVirtualDiskTemplateServiceCallback
	{
        /// <summary>
        /// Virtual disk template added event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VirtualDiskTemplateAdded(VirtualDiskTemplateData template);

        /// <summary>
        /// Virtual disk template removed event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VirtualDiskTemplateRemoved(string templateId);

        /// <summary>
        /// Virtual disk template changed event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VirtualDiskTemplateChanged(VirtualDiskTemplateData template);
    }
 }
