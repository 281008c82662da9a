namespace EvveVex.Executive.FC
{
	/// <summary>The vm id mode; the type of ServerFcPortPropertiesData.VmIdMode.</summary>
	public enum VmIdMode
	{
		Unknown = 0
	}
}
