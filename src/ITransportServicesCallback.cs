namespace EvveVex.Executive
{
	using System.ServiceModel;
    using System.Security.Principal;
    using System.ServiceModel.Description;


	/// <summary>
	/// Callback interface for <see cref="ITransportServices"/>.
	/// </summary>
	[ServiceContract]
	public interface ITransportServicesCallback
	{
        /// <summary>
        /// SCSI port added event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void PortAdded(ScsiPortData port);

        /// <summary>
        /// SCSI port removed event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void PortRemoved(string portId);

        /// <summary>
        /// SCSI port changed event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void PortChanged(ScsiPortData port);

        /// <summary>
        /// Port connection added event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void ConnectionAdded(PortConnectionData con);

        /// <summary>
        /// Port connection removed event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void ConnectionRemoved(string connId);

        /// <summary>
        /// Port connection changed event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void ConnectionChanged(PortConnectionData con);

        /// <summary>
        /// iSCSI session added event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2017-03-21")]
        void iScsiSessionAdded(iScsiSessionData session);

        /// <summary>
        /// iSCSI session removed event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2017-03-21")]
        void iScsiSessionRemoved(string sessionId);

        /// <summary>
        /// iSCSI session changed event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2017-03-21")]
        void iScsiSessionChanged(iScsiSessionData session);

        /// <summary>
        /// iSCSI target added event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2017-03-28")]
        void iScsiTargetAdded(iScsiTargetData target);

        /// <summary>
        /// iSCSI target removed event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2017-03-28")]
        void iScsiTargetRemoved(string targetId);

        /// <summary>
        /// iSCSI target changed event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2017-03-28")]
        void iScsiTargetChanged(iScsiTargetData target);
    }
 }
