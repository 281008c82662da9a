namespace EvveVex.Executive
{
	/// <summary>The template type; the type parameter of IAsyncNamingServices.BeginGetTemplate.</summary>
	public enum TemplateType
	{
		Unknown = 0
	}
}
