/*
 * Serializable connection record holding a server address, login strings, descriptive and version
 * strings, the client state and three behaviour flags.
 */
using System;
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	/// <summary>
	/// KnownType lets the data contract serializer read and write a VimVirtualCenterData wherever a
	/// VimConnectorData is declared. Without it, a derived instance fails to serialize through the
	/// base type.
	/// </summary>
	[DataContract]
	[KnownType(typeof(VimVirtualCenterData))]
	public class VimConnectorData : Identifiable
	{
		[DataMember]
		public string ServerAddress;

		[DataMember]
		public string Username;

		[DataMember]
		public string Password;

		[DataMember]
		public string Description;

		[DataMember]
		public string FullName;

		[DataMember]
		public string ProductBuild;

		[DataMember]
		public string Version;

		[DataMember]
		public VimServiceClientState State;

		[DataMember]
		public bool DisableAutoRescanPorts;

		[DataMember]
		public bool FilterVirtualMachines;

		[DataMember]
		public bool AutoUpdateVimTags;
	}
}
