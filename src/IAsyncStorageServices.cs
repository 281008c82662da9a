/*
 * Combines the async contracts, all named IStorageServices, into one aggregate contract. A single
 * client proxy built on it exposes every Begin/End pair of its bases plus BeginRefresh.
 */
using System;
using System.ServiceModel;
using EvveVex.Executive;

namespace EvveVex.Executive
{
    /// <summary>
    /// Under WCF contract inheritance, IStorageServicesCallback must derive from the callback
    /// contract of each base contract. Adding a base whose callback type it does not yet cover
    /// requires extending that callback interface as well.
    /// </summary>
    [ServiceContract(Name = "IStorageServices",
                     CallbackContract = typeof(IStorageServicesCallback))]
    [StandardFaults]
    public interface IAsyncStorageServices
       :
       IAsyncPublicService,
       IAsyncSubscriptionService,
       IAsyncVersionService,
       IAsyncBackendServices,
       IAsyncPhysicalDiskService,
       IAsyncLogicalDiskService,
       IAsyncDiskPoolService,
       IAsyncDiagnosticServices,
       IAsyncMonitorService,
       IAsyncLogService,
       IAsyncPerformanceService,
       IAsyncPerformanceRecordingService,
       IAsyncPerformanceRecordingServiceDeprecated,
       IAsyncInteractorService,
       IAsyncHostServicesEx,
       IAsyncHostServices,
       IAsyncServerLocalityService,
       IAsyncRegionServices,
       IAsyncNodeService,
       IAsyncConfigurationService,
       IAsyncReplicationServicesEx,
       IAsyncReplicationServices,
       IAsyncMirrorService,
       IAsyncSnapshotService,
       IAsyncAsyncReplicationService,
       IAsyncRollbackService,
       IAsyncAsyncReplicationServiceEx,
       IAsyncSecurityServices,
       IAsyncAuthorizationService,
       IAsyncLicensingService,
       IAsyncKmipService,
       IAsyncSupportServices,
       IAsyncTaskService,
       IAsyncNamingServices,
       IAsyncTransportServices,
       IAsyncFcService,
       IAsynciScsiService,
       IAsyncVirtualizationServices,
       IAsyncMappingService,
       IAsyncVirtualDiskService,
       IAsyncStorageProfileService,
       IAsyncVirtualDiskTemplateService,
       IAsyncWitnessService
    {
        // BeginRefresh is the only operation declared directly on the aggregate; it takes no
        // arguments, and its End returns nothing.
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRefresh(AsyncCallback callback, Object asyncState);
        void EndRefresh(IAsyncResult result);
    }
}
