/*
 * Declares async Begin/End pairs for listing, registering, merging, configuring and removing SCSI
 * ports and for reading port connections. The contract also extends the public, subscription,
 * version, Fc and iScsi async contracts. A client of this smaller contract therefore gets those
 * operations too, without the full IAsyncStorageServices surface.
 */
using System;
using System.ServiceModel;
using EvveVex.Executive;

namespace EvveVex.Executive
{
    /// <summary>
    /// IAsyncStorageServices also inherits this contract, so these operations are reachable through
    /// either one.
    /// </summary>
    [ServiceContract(Name = "IStorageServices",
                     CallbackContract = typeof(ITransportServicesCallback))]
    [StandardFaults]
    public interface IAsyncTransportServices
       :
       IAsyncPublicService,
       IAsyncSubscriptionService,
       IAsyncVersionService,
       IAsyncFcService,
       IAsynciScsiService
    {
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetPorts(AsyncCallback callback, Object asyncState);
        ScsiPortData[] EndGetPorts(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetPortConnections(AsyncCallback callback, Object asyncState);
        PortConnectionData[] EndGetPortConnections(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetPortProperties(string portId, string alias, string description, AsyncCallback callback, Object asyncState);
        ScsiPortData EndSetPortProperties(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRescanPort(string portId, AsyncCallback callback, Object asyncState);
        void EndRescanPort(IAsyncResult result);

        /// <summary>
        /// Merging sends a full ScsiPortData together with the existingId it is merged into, and
        /// registering sends a ScsiPortData alone; both End methods return the resulting
        /// ScsiPortData.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginMergePort(ScsiPortData port, string existingId, AsyncCallback callback, Object asyncState);
        ScsiPortData EndMergePort(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRegisterPort(ScsiPortData port, AsyncCallback callback, Object asyncState);
        ScsiPortData EndRegisterPort(IAsyncResult result);

        /// <summary>
        /// Unregistering and BeginDeleteServerPort below each take only a port id, and their End
        /// methods return nothing.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUnregisterPort(string portId, AsyncCallback callback, Object asyncState);
        void EndUnregisterPort(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDeleteServerPort(string portId, AsyncCallback callback, Object asyncState);
        void EndDeleteServerPort(IAsyncResult result);

        /// <summary>
        /// Server port settings travel as one ServerPortPropertiesData object, unlike
        /// BeginSetPortProperties, which sends alias and description as separate arguments.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetServerPortProperties(string portId, ServerPortPropertiesData properties, AsyncCallback callback, Object asyncState);
        ScsiPortData EndSetServerPortProperties(IAsyncResult result);
    }
}
