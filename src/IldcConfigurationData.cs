/*
 * Serializable bundle of Ildc settings mixing string modes and block size, unsigned percentages
 * and a multiplier, a DataSize volume size and an Avx2 flag.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class IldcConfigurationData
	{
		[DataMember]
		public string IldcVolBlockSize;

		/// <summary>
		/// The percentages are unsigned, so they cannot be negative, but this type enforces no
		/// upper bound of 100.
		/// </summary>
		[DataMember]
		public uint IldcTotalMemPercent;

		[DataMember]
		public string IldcEncryptionMode;

		[DataMember]
		public DataSize IldcDefaultVolSize;

		[DataMember]
		public string IldcSyncMode;

		[DataMember]
		public string IldcPrimaryCacheMode;

		[DataMember]
		public uint IldcMetaLimitPercent;

		[DataMember]
		public ulong IldcMetaSlabDelay;

		[DataMember]
		public bool Avx2Supported;

		[DataMember]
		public uint IldcMaxVolSizeMultiplier;
	}
}
