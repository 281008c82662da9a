/*
 * Callback contract through which the log service pushes newly logged messages and acknowledgement
 * notices to clients.
 */
using System.ServiceModel;

namespace EvveVex.Executive
{
    [ServiceContract]
    public interface ILogServiceCallback
    {
        /// <summary>
        /// CallbackAggregation groups messages, at most 250 per call, so a handler must accept
        /// batches of varying size.
        /// </summary>
        [OperationContract( IsOneWay = true )]
        [CallbackAggregation( CallbackGrouping = true, MaxGroupedArgumentArraySize = 250, MaxDelayBetweenCallbacks = 2000 )]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void NewMessagesLogged( LogMessage[] messages );


        [OperationContract( IsOneWay = true )]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void NewMessagesAcknowledged();
    }
}
