/*
 * Identifiable with one added field, a description string.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class VimCategoryData : Identifiable
	{
		[DataMember]
		public string Description;
	}
}
