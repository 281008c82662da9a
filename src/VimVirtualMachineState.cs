namespace EvveVex.Executive
{
	/// <summary>The vim virtual machine state; the type of VimVirtualMachineData.PowerState.</summary>
	public enum VimVirtualMachineState
	{
		Unknown = 0
	}
}
