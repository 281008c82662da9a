namespace EvveVex.Executive
{
    using System.ServiceModel;

    /// <summary>
    /// Defines the callback methods for <see cref="IKmipService"/>.
    /// </summary>
    [ServiceContract]
    public interface IKmipServiceCallback
    {
        /// <summary>
        /// Callback method for when a KMIP endpoint has been added.
        /// </summary>
        /// <param name="kmipEndpoint">Details of the <see cref="KmipEndpointData"/> that was added.</param>
        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2020-06-01")]
        void KmipEndpointAdded(KmipEndpointData kmipEndpoint);


        /// <summary>
        /// Callback method for when a KMIP endpoint has been removed.
        /// </summary>
        /// <param name="id">Unique ID of the <see cref="KmipEndpointData"/> that was removed.</param>
        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2020-06-01")]
        void KmipEndpointRemoved(string id);


        /// <summary>
        /// Callback method for when a KMIP endpoint has been changed.
        /// </summary>
        /// <param name="kmipEndpoint">Details of the <see cref="KmipEndpointData"/> that has changed.</param>
        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2020-06-01")]
        void KmipEndpointChanged(KmipEndpointData kmipEndpoint);
    }
}
