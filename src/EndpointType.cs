namespace EvveVex.Executive
{
	/// <summary>The kind of a performance recording endpoint; RecordingEndpointProperties prints its name.</summary>
	public enum EndpointType
	{
		Local = 0
	}
}
