namespace EvveVex.Executive
{
	/// <summary>The HTTP port of the interop endpoint unless PublicServiceAddress.DefaultHttpPort is changed.</summary>
	public static class EvveVexHttpPort
	{
		/// <summary>The default HTTP port.</summary>
		public const uint Default = 3795;
	}
}
