namespace EvveVex.Executive
{
	/// <summary>The configuration state; the type of ConfigurationData.State.</summary>
	public enum ConfigurationState
	{
		Unknown = 0
	}
}
