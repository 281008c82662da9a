using System.ServiceModel;

namespace EvveVex.Executive
{
    /// <summary>
    /// This is the service interface that hosts must implement if they are interested in asynchronous operation
    /// status changes.
    /// </summary>
    [ServiceContract]
    public interface IInteractorServiceCallback
    {
        /// <summary>
        /// Called when an operation is updated.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate( "2016-01-20" )]
        void OperationStateChanged( OperationData operation );


        /// <summary>
        /// Called when an operation is removed.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate( "2016-01-20" )]
        void OperationRemoved( string operationId );
    }
}
