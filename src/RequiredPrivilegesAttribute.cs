namespace EvveVex.Executive
{
	using System;

	/// <summary>
	/// This attribute defines the minimum set of privileges required to call an operation in
	/// the Executive. The attributes can be specified on either the WCF contract interface or
	/// on the implementation class. If it is applied to both, the privileges are combined.
	/// </summary>
	/// <example>
	/// <code>
	/// public interface IMyServerApi1 : IManagementPortOperations
	/// {
	/// [OperationContract]
	/// [RequiredPrivileges(ServerPrivileges.View)]
	/// void GetCriticalInformation();
	/// }
	/// </code>
	/// </example>

	[AttributeUsage(AttributeTargets.Method)]
	public class RequiredPrivilegesAttribute : Attribute
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RequiredPrivilegesAttribute"/> class.
		/// </summary>
		/// <param name="privileges">The privileges required to call an operation in the Executive.</param>
		public RequiredPrivilegesAttribute(params object[] privileges)
		{
			// Each field of the set starts empty, so a privilege kind that is not passed adds no
			// requirement for that kind.
			mPrivilegeSet = new PrivilegeSet();

			// Several values of one enum type are merged with bitwise OR, so passing the same flag
			// twice has no further effect and the order of arguments does not matter.
			foreach (object p in privileges)
			{
				// Each argument is matched by its exact enum type, and continue skips the
				// remaining checks once a match is made.
				if (p is GeneralPrivileges)
				{
					mPrivilegeSet.General |= (GeneralPrivileges) p;
					continue;
				}

				if (p is PortPrivileges)
				{
					mPrivilegeSet.Ports |= (PortPrivileges) p;
					continue;
				}

				if (p is ClientMachinePrivileges)
				{
					mPrivilegeSet.ClientMachines |= (ClientMachinePrivileges) p;
					continue;
				}

				if (p is HostGroupPrivileges)
				{
					mPrivilegeSet.HostGroups |= (HostGroupPrivileges) p;
					continue;
				}

				if (p is ServerMachinePrivileges)
				{
					mPrivilegeSet.ServerMachines |= (ServerMachinePrivileges) p;
					continue;
				}

				if (p is ServerMachineGroupPrivileges)
				{
					mPrivilegeSet.ServerMachineGroups |= (ServerMachineGroupPrivileges) p;
					continue;
				}

				if (p is VirtualDiskPrivileges)
				{
					mPrivilegeSet.VirtualDisks |= (VirtualDiskPrivileges) p;
					continue;
				}

				if (p is PhysicalDiskPrivileges)
				{
					mPrivilegeSet.PhysicalDisks |= (PhysicalDiskPrivileges) p;
					continue;
				}

				if (p is DiskPoolPrivileges)
				{
					mPrivilegeSet.DiskPools |= (DiskPoolPrivileges) p;
					continue;
				}

				if (p is ExecutivePrivileges)
				{
					mPrivilegeSet.Controller |= (ExecutivePrivileges) p;
					continue;
				}

				if (p is UserPrivileges)
				{
					mPrivilegeSet.Users |= (UserPrivileges) p;
					continue;
				}

				if (p is RolePrivileges)
				{
					mPrivilegeSet.Roles |= (RolePrivileges) p;
					continue;
				}

				if (p is SnapshotPrivileges)
				{
					mPrivilegeSet.Snapshots |= (SnapshotPrivileges) p;
					continue;
				}

				if (p is MonitorPrivileges)
				{
					mPrivilegeSet.Monitors |= (MonitorPrivileges) p;
					continue;
				}

				if (p is ReplicationPrivileges)
				{
					mPrivilegeSet.Replications |= (ReplicationPrivileges) p;
					continue;
				}

				if (p is RollbackPrivileges)
				{
					mPrivilegeSet.Rollbacks |= (RollbackPrivileges) p;
					continue;
				}

				if (p is StorageProfilePrivileges)
				{
					mPrivilegeSet.StorageProfiles |= (StorageProfilePrivileges) p;
					continue;
				}

				if (p is TaskPrivileges)
				{
					mPrivilegeSet.Tasks |= (TaskPrivileges) p;
					continue;
				}

				if (p is VirtualDiskGroupPrivileges)
				{
					mPrivilegeSet.VirtualDiskGroups |= (VirtualDiskGroupPrivileges) p;
					continue;
				}

				if (p is LogPrivileges)
				{
					mPrivilegeSet.Logs |= (LogPrivileges) p;
					continue;
				}

				if (p is LicensePrivileges)
				{
					mPrivilegeSet.License |= (LicensePrivileges) p;
					continue;
				}

				if (p is PartnerControllerPrivileges)
				{
					mPrivilegeSet.PartnerController |= (PartnerControllerPrivileges) p;
					continue;
				}

				if (p is PerformanceRecordingPriviledges)
				{
					mPrivilegeSet.PerformanceRecording |= (PerformanceRecordingPriviledges) p;
					continue;
				}

				if (p is VirtualDiskTemplatePrivileges)
				{
					mPrivilegeSet.VirtualDiskTemplate |= (VirtualDiskTemplatePrivileges) p;
					continue;
				}

				if (p is WitnessPrivileges)
				{
					mPrivilegeSet.Witness |= (WitnessPrivileges) p;
					continue;
				}

				if (p is KmipPrivileges)
				{
					mPrivilegeSet.KmipEndpoint |= (KmipPrivileges) p;
					continue;
				}

				// A null element reaches this line as well, and p.GetType() then throws
				// NullReferenceException instead of ArgumentException.
				throw new ArgumentException(string.Format("The type {0} is not a recognizable privilege type", p.GetType()));
			}
		}

		private PrivilegeSet mPrivilegeSet;

		/// <summary>The privileges required to call an operation in the Executive.</summary>
		public PrivilegeSet Privileges { get { return mPrivilegeSet; } }
	}
}
