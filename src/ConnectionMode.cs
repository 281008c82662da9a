namespace EvveVex.Executive.FC
{
	/// <summary>The connection mode; the type of ServerFcPortPropertiesData.ConnectionMode.</summary>
	public enum ConnectionMode
	{
		Unknown = 0
	}
}
