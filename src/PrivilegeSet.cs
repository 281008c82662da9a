namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>
	/// A set of privileges, one field for each kind. Every field starts empty, so a kind that is not
	/// set requires nothing.
	/// </summary>
	[DataContract]
	public class PrivilegeSet
	{
		/// <summary>The general privileges.</summary>
		[DataMember]
		public GeneralPrivileges General;

		/// <summary>The ports privileges.</summary>
		[DataMember]
		public PortPrivileges Ports;

		/// <summary>The client machines privileges.</summary>
		[DataMember]
		public ClientMachinePrivileges ClientMachines;

		/// <summary>The host groups privileges.</summary>
		[DataMember]
		public HostGroupPrivileges HostGroups;

		/// <summary>The server machines privileges.</summary>
		[DataMember]
		public ServerMachinePrivileges ServerMachines;

		/// <summary>The server machine groups privileges.</summary>
		[DataMember]
		public ServerMachineGroupPrivileges ServerMachineGroups;

		/// <summary>The virtual disks privileges.</summary>
		[DataMember]
		public VirtualDiskPrivileges VirtualDisks;

		/// <summary>The physical disks privileges.</summary>
		[DataMember]
		public PhysicalDiskPrivileges PhysicalDisks;

		/// <summary>The disk pools privileges.</summary>
		[DataMember]
		public DiskPoolPrivileges DiskPools;

		/// <summary>The controller privileges.</summary>
		[DataMember]
		public ExecutivePrivileges Controller;

		/// <summary>The users privileges.</summary>
		[DataMember]
		public UserPrivileges Users;

		/// <summary>The roles privileges.</summary>
		[DataMember]
		public RolePrivileges Roles;

		/// <summary>The snapshots privileges.</summary>
		[DataMember]
		public SnapshotPrivileges Snapshots;

		/// <summary>The monitors privileges.</summary>
		[DataMember]
		public MonitorPrivileges Monitors;

		/// <summary>The replications privileges.</summary>
		[DataMember]
		public ReplicationPrivileges Replications;

		/// <summary>The rollbacks privileges.</summary>
		[DataMember]
		public RollbackPrivileges Rollbacks;

		/// <summary>The storage profiles privileges.</summary>
		[DataMember]
		public StorageProfilePrivileges StorageProfiles;

		/// <summary>The tasks privileges.</summary>
		[DataMember]
		public TaskPrivileges Tasks;

		/// <summary>The virtual disk groups privileges.</summary>
		[DataMember]
		public VirtualDiskGroupPrivileges VirtualDiskGroups;

		/// <summary>The logs privileges.</summary>
		[DataMember]
		public LogPrivileges Logs;

		/// <summary>The license privileges.</summary>
		[DataMember]
		public LicensePrivileges License;

		/// <summary>The partner controller privileges.</summary>
		[DataMember]
		public PartnerControllerPrivileges PartnerController;

		/// <summary>The performance recording privileges.</summary>
		[DataMember]
		public PerformanceRecordingPriviledges PerformanceRecording;

		/// <summary>The virtual disk template privileges.</summary>
		[DataMember]
		public VirtualDiskTemplatePrivileges VirtualDiskTemplate;

		/// <summary>The witness privileges.</summary>
		[DataMember]
		public WitnessPrivileges Witness;

		/// <summary>The kmip endpoint privileges.</summary>
		[DataMember]
		public KmipPrivileges KmipEndpoint;
	}
}
