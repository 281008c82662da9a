namespace EvveVex.Executive
{
	/// <summary>The TCP port the service listens on unless PublicServiceAddress.DefaultTcpPort is changed.</summary>
	public static class EvveVexTcpPort
	{
		/// <summary>The default TCP port.</summary>
		public const uint Default = 3794;
	}
}
