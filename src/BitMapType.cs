namespace EvveVex.Executive
{
	/// <summary>The bit map type; the type parameter of IAsyncSnapshotService.BeginGetSnapshotBitMap.</summary>
	public enum BitMapType
	{
		Unknown = 0
	}
}
