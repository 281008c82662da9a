/*
 * Checks that sequence numbers rise across different data types, and that Clone keeps the number
 * and shares the same Size object instead of copying it.
 */
namespace EvveVex.Executive.Tests
{
	using Xunit;

	public class IdentityTests
	{
		[Fact]
		public void NewObjectsGetRisingSequenceNumbersThatACloneKeeps()
		{
			VirtualDiskTemplateData first = new VirtualDiskTemplateData { Size = (DataSize) 1024ul };
			RoleData second = new RoleData();

			Assert.True(second.SequenceNumber > first.SequenceNumber);

			VirtualDiskTemplateData clone = (VirtualDiskTemplateData) first.Clone();

			Assert.Equal(first.SequenceNumber, clone.SequenceNumber);
			Assert.Same(first.Size, clone.Size);
		}
	}
}
