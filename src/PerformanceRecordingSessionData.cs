namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Performance recording session details.
	/// </summary>
	[DataContract]
	public class PerformanceRecordingSessionData : Identifiable
	{
		/// <summary>Id of the data collection endpoint that the session uses</summary>
		[DataMember]
		public string EndpointId;

		/// <summary>Internal session alias</summary>
		[DataMember]
		public string Alias;

		/// <summary>An array of collection points</summary>
		[DataMember]
		public BaseRecordingPointData[] CollectionSet;

		/// <summary>Set while the session is running</summary>
		[DataMember]
		public bool Running;

		/// <summary>Set when the session is RO</summary>
		[DataMember]
		public bool Readonly;
	}

	/// <summary>
	/// Properties of a performance recording session
	/// </summary>
	public class RecordingSessionPropertiesData
	{
		/// <summary>
		/// Alias
		/// </summary>
		[DataMember]
		public string Alias;

		/// <summary>
		/// CollectionSet
		/// </summary>
		[DataMember]
		public BaseRecordingPointData[] CollectionSet;

		/// <summary>Set while the session is running</summary>
		[DataMember]
		public bool Running;

		/// <summary>
		/// Converts to string.
		/// </summary>
		/// <returns>The alias and the running state.</returns>
		public override string ToString()
		{
			// An Alias of "s1" with Running false gives "s1, Not running". A null Alias gives ",
			// Not running".
			string state = Running ? "Running" : "Not running";
			return Alias + ", " + state;
		}
	}
}
