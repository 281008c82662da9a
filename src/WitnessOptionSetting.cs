namespace EvveVex.Executive
{
	/// <summary>The witness option setting; the witnessOption parameter of IAsyncHostServices.BeginConfigureServerGroupDefaultWitness.</summary>
	public enum WitnessOptionSetting
	{
		Unknown = 0
	}
}
