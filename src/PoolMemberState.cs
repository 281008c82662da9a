namespace EvveVex.Executive
{
	/// <summary>The pool member state; the type of PoolMemberData.MemberState.</summary>
	public enum PoolMemberState
	{
		Unknown = 0
	}
}
