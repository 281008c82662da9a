namespace EvveVex.Executive
{
	/// <summary>The key type enum; the type of ProductKeyData.KeyType.</summary>
	public enum KeyTypeEnum
	{
		Unknown = 0
	}
}
