/*
 * Defines the synchronous IStorageServices contract, which merges many service interfaces into one
 * WCF endpoint contract through interface inheritance and adds a single Refresh operation.
 * Operation names must stay unique across all inherited interfaces, because WCF rejects a contract
 * with duplicate names when it loads.
 */
namespace EvveVex.Executive
{
    using System.Runtime.ExceptionServices;
    using System.ServiceModel;
    using System.Security.Principal;


    /// <summary>
    /// The wire name matches the async client contracts, so their Begin/End pairs map onto
    /// operations of this contract.
    /// </summary>
    [ServiceContract(Name="IStorageServices", CallbackContract=typeof(IStorageServicesCallback))]
    [StandardFaults]
    [ContractVersion(2, 11)]
    public interface IStorageServices:
        IPublicService, ISubscriptionService, IVersionService,
        IBackendServices, 
        IPhysicalDiskService, ILogicalDiskService, IDiskPoolService, 
        IDiagnosticServices , IMonitorService, ILogService, IPerformanceService , IAsyncPerformanceRecordingService,IAsyncPerformanceRecordingServiceDeprecated, IAsyncInteractorService,
        IHostServicesEx, IHostServices, IServerLocalityService, IRegionServices , INodeService, IConfigurationService,
        IReplicationServicesEx, IReplicationServices, IMirrorService, IAsyncReplicationService, ISnapshotService, IRollbackService, IAsyncReplicationServiceEx,
        ISecurityServices, IAuthorizationService, ILicensingService, IKmipService,
        ISupportServices,
        ITaskService,
        INamingServices,
        ITransportServices, IFcService, IiScsiService,
        IVirtualizationServices, IMappingService, IVirtualDiskService, IStorageProfileService, IVirtualDiskTemplateService, IWitnessService
    {
        /// <summary>
        /// Refresh is request-reply, not one-way, so callers wait for the reply and see any fault.
        /// </summary>
        [OperationContract]
        [LogOperation(Enabled=false)]
        [RequiredPrivileges(GeneralPrivileges.Inspect)]
        void Refresh();
    }
}
