/*
 * Identifiable tag with a description and a category, both held as strings.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class VimTagData : Identifiable
	{
		[DataMember]
		public string Description;

		[DataMember]
		public string Category;
	}
}
