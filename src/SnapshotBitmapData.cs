/*
 * Serializable bitmap for one snapshot disk: a BitArrayEx together with its chunk size, bitmap
 * type and an integer offset.
 */
using System;
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class SnapshotBitmapData
	{
		[DataMember]
		public string SnapshotDiskId;

		[DataMember]
		public DataSize ChunkSize;

		[DataMember]
		public BitArrayEx BitMap;

		[DataMember]
		public BitMapType Type;

		[DataMember]
		public int Offset;
	}
}
