namespace EvveVex.Executive
{
	using System.Runtime.ExceptionServices;
	using System.ServiceModel;
    using System.Security.Principal;


	/// <summary>
	/// Shares the contract Name "IStorageServices" with the aggregate. It also inherits IFcService
	/// and IiScsiService, which the aggregate lists again. Any operation added here therefore joins
	/// the merged contract and must not reuse a name from another inherited interface. Privileges
	/// split by effect. The reads GetPorts and GetPortConnections need only Inspect, run unlocked
	/// and are not logged. Property changes, rescans and cluster-mode changes need
	/// PortPrivileges.Modify. RegisterPort and MergePort need Register. UnregisterPort and
	/// DeleteServerPort need Delete. Port, connection, iSCSI session and iSCSI target changes reach
	/// subscribers through ITransportServicesCallback as one-way events, so the server does not
	/// wait for the client to handle them.
	/// </summary>
	[ServiceContract(Name="IStorageServices", CallbackContract=typeof(ITransportServicesCallback))]
	[StandardFaults]
	public interface ITransportServices:
        IPublicService, ISubscriptionService, IVersionService,
        IFcService, IiScsiService
	{
        /// <summary>
        /// Supports enumeration of <see cref="ScsiPortData"/> objects known by the server.
        /// </summary>
        /// <returns>An array of <see cref="ScsiPortData"/> objects.</returns>
        [OperationContract]
		[PerformUnlocked]
		[LogOperation(Enabled=false)]
        [RequiredPrivileges(GeneralPrivileges.Inspect)]
		ScsiPortData[] GetPorts();

        /// <summary>
        /// Supports enumeration of <see cref="PortConnectionData"/> objects known by the server.
        /// </summary>
        /// <returns>An array of <see cref="PortConnectionData"/> objects.</returns>
        [OperationContract]
        [PerformUnlocked]
        [LogOperation(Enabled = false)]
        [RequiredPrivileges(GeneralPrivileges.Inspect)]
        PortConnectionData[] GetPortConnections();

        /// <summary>
        /// Updates the user portion of the properties of a SCSI port.
        /// </summary>
        /// <returns>The updated <see cref="ScsiPortData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(PortPrivileges.Modify)]
        ScsiPortData SetPortProperties(string portId, string alias, string description);

        /// <summary>
        /// Forces a rescan of SCSI port data.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(PortPrivileges.Modify)]
		void RescanPort(string portId);

        /// <summary>
        /// Registers a new port on a saved server configuration.
        /// </summary>
        /// <returns>A new, registered <see cref="ScsiPortData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(PortPrivileges.Register)]
        ScsiPortData RegisterPort(ScsiPortData port);

        /// <summary>
        /// Merges the mapping data of a port into an existing registered port.
        /// </summary>
        /// <returns>The merged <see cref="ScsiPortData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(PortPrivileges.Register)]
        ScsiPortData MergePort(ScsiPortData port, string existingId);

        /// <summary>
        /// Unregisters a port that had been previously registerd on the server.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(PortPrivileges.Delete)]
        void UnregisterPort(string portId);

        /// <summary>
        /// Removes a server port with no associated description or mapping data.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(PortPrivileges.Delete)]
        void DeleteServerPort(string portId);

        /// <summary>
        /// Modifies a server port's cluster mode configuration.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(PortPrivileges.Modify)]
        ScsiPortData SetServerPortProperties(string portId, ServerPortPropertiesData properties);
    }
 }
