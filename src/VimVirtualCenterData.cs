/*
 * Adds no members to VimConnectorData and serializes as a distinct type registered through that
 * class's KnownType.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class VimVirtualCenterData : VimConnectorData
	{
	}
}
