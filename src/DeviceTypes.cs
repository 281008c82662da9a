namespace EvveVex.Executive
{
	/// <summary>The device types; the type of DvaPoolDeviceData.DeviceType.</summary>
	public enum DeviceTypes
	{
		Unknown = 0
	}
}
