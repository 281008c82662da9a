using System;
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	/// <summary>
	/// A group of two virtual disks that are on secondary servers and are sync'ed with one logical disk at each end of the arrangement
	/// </summary>
	[DataContract]
	[Obsolete]
	public class MirrorData : Identifiable
	{
		[DataMember]
		public string FirstLogicalDiskId;

		[DataMember]
		public string SecondLogicalDiskId;

		[DataMember]
		public RecoveryStatus FirstRecovery;

		[DataMember]
		public RecoveryStatus SecondRecovery;

		[DataMember]
		public string FirstMirrorDiskId;

		[DataMember]
		public string SecondMirrorDiskId;

		/// <summary>
		/// Shows only the first recovery status, e.g. "m1 [..]"; the second side is not shown.
		/// </summary>
		public override string ToString()
		{
			return String.Format("{0} [{1}]", Id, FirstRecovery.Format());
		}

	}
}
