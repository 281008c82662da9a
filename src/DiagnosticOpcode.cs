namespace EvveVex.Executive
{
	/// <summary>The diagnostic opcode; the opcode parameter of IExecutiveService.DiagnosticMethod.</summary>
	public enum DiagnosticOpcode
	{
		Unknown = 0
	}
}
