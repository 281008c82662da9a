/*
 * Data contract for one asynchronous replication between two server and virtual disk pairs,
 * carrying its state, transfer, initialization, test-mode and backend status. Members marked
 * EmitDefaultValue = false are left out of the serialized form while they hold their default. A
 * reader that finds them missing therefore sees false, null or the enum's zero value. Members
 * without that setting are always written.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class AsyncReplicationData : Identifiable
	{
		/// <summary>
		/// Omitted when false, so a missing element on the wire still deserializes as false.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool IsActiveSide;

		[DataMember]
		public ReplicationState ReplicationState;

		[DataMember(EmitDefaultValue = false)]
		public ReplicationFailure FailureStatus;

		[DataMember]
		public ReplicationTransferStatus TransferStatus;

		[DataMember(EmitDefaultValue = false)]
		public bool Paused;

		/// <summary>
		/// The two ends are stored as separate server and virtual disk id strings. Nothing in this
		/// type checks that they are set or that they differ.
		/// </summary>
		[DataMember]
		public string FirstServerId;

		[DataMember]
		public string FirstVirtualDiskId;

		[DataMember]
		public string SecondServerId;

		[DataMember]
		public string SecondVirtualDiskId;

		[DataMember]
		public string CheckpointSnapshotId;

		[DataMember]
		public LicenseSettingState AutoAsyncReplicationLicense;

		[DataMember(EmitDefaultValue = false)]
		public bool OfflineInitializationSupported;

		[DataMember(EmitDefaultValue = false)]
		public ReplicationInitType InitializationType;

		[DataMember(EmitDefaultValue = false)]
		public string OfflineInitializationBuffer;

		[DataMember(EmitDefaultValue = false)]
		public ReplicationOfflineInitStatus OfflineInitStatus;

		[DataMember(EmitDefaultValue = false)]
		public ReplicationInitializationFailure InitializationFailureStatus;

		[DataMember(EmitDefaultValue = false)]
		public ReplicationTestModeStatus TestModeStatus;

		[DataMember(EmitDefaultValue = false)]
		public bool IsChangingBufferFolders;

		[DataMember(EmitDefaultValue = false)]
		public ReplicationBackendStatus BackendStatus;

		[DataMember(EmitDefaultValue = false)]
		public bool DuplicatedDiskId;

		[DataMember(EmitDefaultValue = false)]
		public bool IsPrepearingInitalization;
	}
}
