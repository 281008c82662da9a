namespace EvveVex.Executive.FC
{
	/// <summary>The data rate mode; the type of ServerFcPortPropertiesData.DataRateMode.</summary>
	public enum DataRateMode
	{
		Unknown = 0
	}
}
