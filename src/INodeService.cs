using System.ServiceModel;

namespace EvveVex.Executive
{
   /// <summary>
   /// Defines the operational contract for region node-related services.
   /// </summary>
   [ServiceContract(Name = "IStorageServices"
      , CallbackContract = typeof(INodeServiceCallback)
   )]
   [StandardFaults]
   public interface INodeService : ISubscriptionService
   {
      /// <summary>
      /// Adds a new region node to the cache coherence network based on the provided address.
      /// </summary>
      /// <param name="nodeAddress">The IP address of the region node to add.</param>
      /// <returns>A <see cref="RegionNodeData"/> object representing the state of the new region node
      /// after it was added.</returns>
      [OperationContract]
      [RequiredPrivileges(ServerMachinePrivileges.ManageAccess)]
      RegionNodeData AddRegionNode(string nodeAddress);

      /// <summary>
      /// Removes a new region node from the cache coherence network based on the provided address.
      /// </summary>
      /// <param name="nodeId">The ID of the region node to remove.</param>
      [OperationContract]
      [RequiredPrivileges(ServerMachinePrivileges.ReconfigureAccess)]
      void RemoveRegionNode(string nodeId);

      /// <summary>
      /// Returns an array of <see cref="RegionNodeData"/> objects, where each object contains
      /// various information for a corresponding region node in the cache coherence network.
      /// </summary>
      /// <returns>An array <see cref="RegionNodeData"/> objects.</returns>
      [OperationContract]
      [PerformUnlocked]
      [LogOperation(Enabled = false)]
      [RequiredPrivileges(GeneralPrivileges.ReadOnlyAccess)]
      RegionNodeData[] GetNodes();
   }

   /// <summary>
   /// Defines the callback interface for the node service.
   /// </summary>
   [ServiceContract()]
   public interface INodeServiceCallback
   {
      /// <summary>
      /// Notifies the client of the addition of a new region node to the system.
      /// </summary>
      /// <param name="node">The data for the new node.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void NodeAdded(RegionNodeData node);

      /// <summary>
      /// Notifies the client of the removal of a region node from the system.
      /// </summary>
      /// <param name="nodeId">The ID of the removed node.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void NodeRemoved(string nodeId);

      /// <summary>
      /// Notifies the client that a region node has become connected.
      /// </summary>
      /// <param name="node">The data for the node that has become connected.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void NodeConnected(RegionNodeData node);

      /// <summary>
      /// Notifies the client that a region node has become disconnected.
      /// </summary>
      /// <param name="node">The data for the node that has become disconnected.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void NodeDisconnected(RegionNodeData node);
   }
}
