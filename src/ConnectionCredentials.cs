namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The connection credentials; the incomingCredentials parameter of IAsyncHostServices.BeginEstablishPartnership.</summary>
	[DataContract]
	public class ConnectionCredentials
	{
	}
}
