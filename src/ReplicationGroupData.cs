/*
 * Declares no members of its own, so it serializes only what it inherits from Identifiable.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class ReplicationGroupData : Identifiable
	{
	}
}
