/*
 * Declares the witness operations of the IStorageServices duplex contract: listing, creating,
 * merging, deleting, updating and naming WitnessData through Begin/End pairs, with notifications
 * on IWitnessServiceCallback. Contacting a witness is instead split into two separate
 * request-reply operations, Start and Complete.
 */
using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
    [ServiceContract(Name = "IStorageServices", CallbackContract = typeof(IWitnessServiceCallback)), StandardFaults]
    public interface IAsyncWitnessService
    {
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWitnesses(AsyncCallback callback, object asyncState);
        WitnessData[] EndGetWitnesses(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCreateWitness(WitnessData witnessData, AsyncCallback callback, object asyncState);
        WitnessData EndCreateWitness(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginMergeWitness(WitnessData witnessData, AsyncCallback callback, object asyncState);
        WitnessData EndMergeWitness(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDeleteWitness(string witnessId, AsyncCallback callback, object asyncState);
        void EndDeleteWitness(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetWitnessProperties(string witnessId, WitnessData witnessData, AsyncCallback callback, object asyncState);
        WitnessData EndSetWitnessProperties(IAsyncResult result);

        /// <summary>
        /// Start replies with OperationData, and Complete takes a string and returns an array of
        /// WitnessResponseData. The two are independent messages linked only by that string, and
        /// UseAwaitAsyncLocking is set on Start alone.
        /// </summary>
        [OperationContract]
        [UseAwaitAsyncLocking]
        OperationData StartContactWitness(string witnessId);
        [OperationContract]
        WitnessResponseData[] CompleteContactWitness(string operationId);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetNextWitnessAlias(AsyncCallback callback, object asyncState);
        string EndGetNextWitnessAlias(IAsyncResult result);
    }
}
