/*
 * Declares the template operations of the IStorageServices duplex contract as WCF Begin/End pairs
 * that list, create, merge, delete and set properties of VirtualDiskTemplateData, with
 * notifications sent on IVirtualDiskTemplateServiceCallback. Each Begin is the wire operation,
 * named without its prefix, and its End must receive the IAsyncResult that Begin returned.
 */
using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
	[ServiceContract(Name = "IStorageServices", CallbackContract = typeof(IVirtualDiskTemplateServiceCallback)), StandardFaults]
	public interface IAsyncVirtualDiskTemplateService
	{
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetVirtualDiskTemplates(AsyncCallback callback, object asyncState);
		VirtualDiskTemplateData[] EndGetVirtualDiskTemplates(IAsyncResult result);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginCreateVirtualDiskTemplate(VirtualDiskTemplateData templateData, AsyncCallback callback, object asyncState);
		VirtualDiskTemplateData EndCreateVirtualDiskTemplate(IAsyncResult result);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginMergeVirtualDiskTemplate(VirtualDiskTemplateData templateData, AsyncCallback callback, object asyncState);
		VirtualDiskTemplateData EndMergeVirtualDiskTemplate(IAsyncResult result);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDeleteVirtualDiskTemplate(string templateId, AsyncCallback callback, object asyncState);
		void EndDeleteVirtualDiskTemplate(IAsyncResult result);

        /// <summary>
        /// Setting properties sends both a templateId and a full VirtualDiskTemplateData, while
        /// merge sends only the data object.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetVirtualDiskTemplateProperties(string templateId, VirtualDiskTemplateData templateData, AsyncCallback callback, object asyncState);
        VirtualDiskTemplateData EndSetVirtualDiskTemplateProperties(IAsyncResult result);
	}
}
