namespace EvveVex.Executive
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// API Usage information
	/// </summary>
	[DataContract]
	public class APIUsage
	{
		/// <summary>
		/// Num of times API has been called
		/// </summary>
		[DataMember]
		public int Count { get; set; }

		/// <summary>
		/// Last time API has been accessed
		/// </summary>
		[DataMember]
		public DateTime LastAccess { get; set; }
	}


	/// <summary>
	/// Information about a CMP plug-in component.
	/// </summary>
	[DataContract]
	public class Plugin
	{
		/// <summary>Version of the plugin as displayed by host AssemblyInfo</summary>
		[DataMember]
		public string Version { get; set; }

		/// <summary>Map containing information about the API EvveVex methods used</summary>
		[DataMember]
		public SerializableDictionary<string, APIUsage> APIUsageData { get; set; } = new SerializableDictionary<string, APIUsage>();
	}
}
