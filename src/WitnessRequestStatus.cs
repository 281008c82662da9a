namespace EvveVex.Executive
{
	/// <summary>The witness request status; the type of WitnessResponseData.ResponseStatus.</summary>
	public enum WitnessRequestStatus
	{
		Unknown = 0
	}
}
