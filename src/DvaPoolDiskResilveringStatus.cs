namespace EvveVex.Executive
{
	/// <summary>The dva pool disk resilvering status; the type of DvaPoolDiskData.DvaDiskResilveringStatus.</summary>
	public enum DvaPoolDiskResilveringStatus
	{
		Unknown = 0
	}
}
