namespace EvveVex.Executive
{
	/// <summary>The kmip request status; the type of EndpointResponseData.ResponseStatus.</summary>
	public enum KmipRequestStatus
	{
		Unknown = 0
	}
}
