namespace EvveVex.Executive
{
	/// <summary>The diagnostic mode; the type of ServerHostData.DiagnosticMode.</summary>
	public enum DiagnosticMode
	{
		Unknown = 0
	}
}
