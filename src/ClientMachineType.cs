namespace EvveVex.Executive
{
	/// <summary>The client machine type; the type parameter of IAsyncHostServices.BeginRegisterClient.</summary>
	public enum ClientMachineType
	{
		Unknown = 0
	}
}
