namespace EvveVex.Executive
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Performance recording session details.
	/// </summary>
	[Obsolete]
	[DataContract]
	public class PerfRecordingSessionData
	{
		/// <summary>Data sampling resolution for the collection set</summary>
		[DataMember]
		public TimeSpan Resolution;

		/// <summary>An array of collection points</summary>
		[DataMember]
		public BaseRecordingPointData[] CollectionSet;

		/// <summary>Set while the session is running</summary>
		[DataMember]
		public bool Running;
	}
}
