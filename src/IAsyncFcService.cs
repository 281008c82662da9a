/*
 * Declares a WCF service contract for FC port queries and port actions, each written as an
 * asynchronous Begin/End pair: the Begin method starts the call and returns an IAsyncResult, which
 * the matching End method takes to get the result.
 */
using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
    /// <summary>
    /// Clients see this contract as IStorageServices, not by the interface name.
    /// </summary>
    [ServiceContract(Name = "IStorageServices")]
    [StandardFaults()]
    public interface IAsyncFcService
    {





        /// <summary>
        /// AsyncPattern makes WCF treat this and EndGetFcPorts as one operation, GetFcPorts.
        /// </summary>
        [OperationContract(AsyncPattern =true)]
        IAsyncResult BeginGetFcPorts( AsyncCallback callback , object asyncState );


        ScsiPortData[] EndGetFcPorts( IAsyncResult result );





        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetFcPortConnections(AsyncCallback callback, object asyncState);


        PortConnectionData[] EndGetFcPortConnections(IAsyncResult result);






        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginReinitializeFcPort(string fcPortId, AsyncCallback callback, object asyncState);


        void EndReinitializeFcPort(IAsyncResult result);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginInitiateLIP(string fcPortId, AsyncCallback callback, object asyncState);


        void EndInitiateLIP(IAsyncResult result);

        /// <summary>
        /// This pair is exposed to clients as the CleanupFcPortDatabase operation.
        /// </summary>
        [OperationContract(Name = "CleanupFcPortDatabase", AsyncPattern =true)]
        IAsyncResult BeginRefreshFcPortDatabase(string fcPortId, AsyncCallback callback, object asyncState);


        void EndRefreshFcPortDatabase(IAsyncResult result);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginResetLinkErrorCounts(string fcPortId, AsyncCallback callback, object asyncState);


        void EndResetLinkErrorCounts(IAsyncResult result);
    }
}
