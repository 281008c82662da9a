namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The access token; the inputToken parameter of IAsynciScsiService.BeginSetAccessToken.</summary>
	[DataContract]
	public class AccessToken
	{
	}
}
