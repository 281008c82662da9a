namespace EvveVex.Executive
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>Object containing Locality properties.</summary>
	[DataContract]
	public class ServerLocalityData : Identifiable
	{
		/// <summary>Internal locality alias</summary>
		[DataMember]
		public string Alias;

		/// <summary>The description of the locality</summary>
		[DataMember]
		public string Description;
	}
}
