/*
 * Callback contract the service uses to push cluster inventory changes to a connected client: host
 * groups, client hosts, VIM connectors, datacenters, clusters and datastores, server hosts and
 * server host groups, partnerships and client-server relations. Each entity has an Added, a
 * Removed and a Changed method. Added and Changed deliver the whole data object, while Removed
 * delivers only the id string, so a client mirroring the inventory keys its copy by id. Every
 * operation is one-way, so the service neither waits for the client nor receives a result or fault
 * from it. The interface extends IServerLocalityServiceCallback, so an implementation must also
 * provide that contract's methods.
 */
using System.ServiceModel;

namespace EvveVex.Executive
{
    /// <summary>
    /// This callback contract is concerned with events on all hosts in the cluster.
    /// </summary>
    [ServiceContract]
    public interface IHostServicesCallback : IServerLocalityServiceCallback
    {
        /// <summary>
        /// IsOneWay = true means WCF returns to the sender once the message is sent, so an
        /// exception thrown in the client's handler is not reported back to the service.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void HostGroupAdded( HostGroupData group );


        /// <summary>
        /// Only the group id arrives, so the client can't read any property of the removed group
        /// from this message and must rely on what it stored from earlier Added or Changed calls.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void HostGroupRemoved( string groupId );


        /// <summary>
        /// Carries the complete HostGroupData rather than a delta, so a receiver can replace its
        /// stored object for that id.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void HostGroupChanged( HostGroupData group );


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void ClientHostAdded( ClientHostData host );


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void ClientHostRemoved( string clientId );


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void ClientHostChanged( ClientHostData host );


        /// <summary>
        /// The VIM callbacks from here down follow the same Added/Removed/Changed shape for
        /// connectors, datacenters, clusters and datastores, and each Removed passes just the id.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VimConnectorAdded( VimConnectorData connector );


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VimConnectorRemoved( string connectorId );


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VimConnectorChanged( VimConnectorData connector );


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VimDatacenterAdded( VimDatacenterData datacenter );


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VimDatacenterRemoved( string datacenterId );


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VimDatacenterChanged( VimDatacenterData datacenter );


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VimClusterAdded( VimClusterData cluster );


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VimClusterRemoved( string clusterId );


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VimClusterChanged( VimClusterData cluster );


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VimDatastoreAdded( VimDatastoreData datastore );


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VimDatastoreRemoved( string datastoreId );


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void VimDatastoreChanged( VimDatastoreData datastore );


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void ServerHostAdded( ServerHostData host );


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void ServerHostRemoved( string serverId );


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void ServerHostChanged( ServerHostData host );


        /// <summary>
        /// Server host groups use ServerHostGroupData and are separate from the HostGroupData
        /// callbacks above, so a client must handle both sets.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void ServerHostGroupAdded(ServerHostGroupData hostGroup);


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void ServerHostGroupRemoved(string groupId);


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void ServerHostGroupChanged(ServerHostGroupData hostGroup);


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void PartnershipAdded( PartnershipData partnership );


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void PartnershipRemoved( string partnershipId );


        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void PartnershipChanged( PartnershipData partnership );


        /// <summary>
        /// This relation triple carries a later CallbackOperationIntroducedOnDate value than every
        /// other member of the interface.
        /// </summary>
        [OperationContract( IsOneWay = true )]
        [CallbackOperationIntroducedOnDate( "2016-09-13" )]
        void ClientServerRelationAdded( ClientServerRelationData relation );


        [OperationContract( IsOneWay = true )]
        [CallbackOperationIntroducedOnDate( "2016-09-13" )]
        void ClientServerRelationRemoved( string relationId );


        [OperationContract( IsOneWay = true )]
        [CallbackOperationIntroducedOnDate( "2016-09-13" )]
        void ClientServerRelationChanged( ClientServerRelationData relation );
    }
}
