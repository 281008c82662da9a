namespace EvveVex.Executive
{
	using System.Runtime.ExceptionServices;
	using System.ServiceModel;


    /// <summary>
    /// A service for manipulating <see cref="VirtualDiskTemplateData"/>.
    /// </summary>
    [ServiceContract(Name="IStorageServices", CallbackContract=typeof(IVirtualDiskTemplateServiceCallback))]
    [StandardFaults]
    public interface IVirtualDiskTemplateService
    {

        /// <summary>
        /// Provides a list of all the <see cref="VirtualDiskTemplateData"/> objects known by the server.
        /// </summary>
        [OperationContract]
        [PerformUnlocked]
        [LogOperation(Enabled=false)]
        [RequiredPrivileges(GeneralPrivileges.Inspect)]
        VirtualDiskTemplateData[] GetVirtualDiskTemplates();

        /// <summary>
        /// Creates a new <see cref="VirtualDiskTemplateData"/>.
        /// </summary>
        /// <returns>The created <see cref="VirtualDiskTemplateData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskTemplatePrivileges.Create)]
        VirtualDiskTemplateData CreateVirtualDiskTemplate(VirtualDiskTemplateData templateData);

        /// <summary>
        /// Merges a new <see cref="VirtualDiskTemplateData"/> to a registered server configuration.
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskTemplatePrivileges.Merge)]
        VirtualDiskTemplateData MergeVirtualDiskTemplate(VirtualDiskTemplateData templateData);

        /// <summary>
        /// Deletes the given virtual disk template.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskTemplatePrivileges.Delete)]
        void DeleteVirtualDiskTemplate(string templateId);

        /// <summary>
        /// Overwrites the aggregated template properties to the given <see cref="VirtualDiskTemplateData"/>.
        /// </summary>
        /// <returns>The updated <see cref="VirtualDiskTemplateData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskTemplatePrivileges.Modify)]
        VirtualDiskTemplateData SetVirtualDiskTemplateProperties(string templateId, VirtualDiskTemplateData templateData);
    }
}
