namespace EvveVex.Executive
{
    using System.ServiceModel;
	
    /// <summary>
    /// Service interface for accessing KMIP configuration and endpoint information.
    /// </summary>
    [ServiceContract(Name = "IStorageServices", CallbackContract = typeof(IKmipServiceCallback))]
    [StandardFaults()]
    public interface IKmipService
    {
        // Methods available in this service
        #region KMIP Methods

        [OperationContract()]
        [PerformUnlocked]
        [LogOperation(Enabled = false)]
        [RequiredPrivileges(GeneralPrivileges.View)]
        KmipEndpointData[] GetKmipEndpoints();


        /// <summary>
        /// Returns the endpoint as the service stored it, which may differ from the data passed in.
        /// </summary>
        [OperationContract()]
        [RequiredPrivileges(KmipPrivileges.Create)]
        KmipEndpointData CreateKmipEndpoint(KmipEndpointData endpointData);


        /// <summary>
        /// Create or update the given endpoint.
        /// </summary>
        [OperationContract()]
        [RequiredPrivileges(KmipPrivileges.Modify)]
        KmipEndpointData MergeKmipEndpoint(KmipEndpointData endpointData);


        /// <summary>
        /// Guarded by the Settings privilege, unlike MergeKmipEndpoint, which needs Modify.
        /// </summary>
        [OperationContract()]
        [RequiredPrivileges(KmipPrivileges.Settings)]
        KmipEndpointData SetKmipEndpointProperties(string endpointId, KmipEndpointData endpointData);


        /// <summary>
        /// Removal is reported to subscribers through IKmipServiceCallback.KmipEndpointRemoved with
        /// the same id.
        /// </summary>
        [OperationContract()]
        [RequiredPrivileges(KmipPrivileges.Delete)]
        void RemoveKmipEndpoint(string endpointId);


        /// <summary>
        /// Starts a test and returns an OperationData; pass its id to
        /// CompleteTestKmipEndpointConnectivity to collect the results.
        /// </summary>
        [OperationContract()]
        [UseAwaitAsyncLocking]  //NOTE: Must be here to prevent error using UseSynchronizationContext = false for this class
        [RequiredPrivileges(GeneralPrivileges.View)]
        OperationData StartTestKmipEndpointConnectivity(string endpointId, string serverAddress);


        /// <summary>
        /// The second half of the connectivity test; the operationId must come from
        /// StartTestKmipEndpointConnectivity.
        /// </summary>
        [OperationContract()]
        [RequiredPrivileges(GeneralPrivileges.View)]
        KmipResponseData[] CompleteTestKmipEndpointConnectivity(string operationId);
        #endregion
    }
}
