/*
 * Declares serializable records for physical storage: disk paths, physical disks and their
 * subclasses, pool members, disk pools, shared pools and pool heatmaps. They hold data only; the
 * one piece of logic is DiskPoolData.PoolMode. Records refer to one another through identifier
 * strings such as DiskId, PoolMemberId and DiskPoolId, so each can be sent on its own and matched
 * up afterwards.
 */
using System;
using System.Runtime.Serialization;
using EvveVex.Executive.Scsi;

namespace EvveVex.Executive {
    [DataContract]
    public class DiskPathData : Identifiable {
        [DataMember]
        public string InitiatorPortId;
        [DataMember]
        public string TargetPortId;
        [DataMember]
        public LUN Lun;
        [DataMember]
        public bool Active;
        [DataMember]
        public bool Preferred;
        [DataMember]
        public string DiskId;
    }

    /// <summary>
    /// Lets a member declared as PhysicalDiskData carry any of the three listed subclasses.
    /// VimEvveVexDiskData derives through EvveVexDiskData.
    /// </summary>
    [DataContract]
    [KnownType( typeof(MirrorDiskData) )]
    [KnownType( typeof(EvveVexDiskData) )]
    [KnownType( typeof(VimEvveVexDiskData) )]
    public class PhysicalDiskData : Identifiable {
        [DataMember]
        public PresenceStatus PresenceStatus;
        [DataMember]
        public string Alias;
        [DataMember]
        public DataSize Size;
        [DataMember]
        public DataSize SectorSize;
        [DataMember]
        public DataSize FreeSpace;
        [DataMember]
        public InquiryData InquiryData;
        [DataMember]
        public ScsiPath ScsiPath;
        [DataMember]
        public int DiskIndex;
        [DataMember]
        public string SystemName;
        /// <summary>
        /// The type of storage bus that is used to communicate with the disk.
        /// </summary>
        [DataMember]
        public StorageBusType BusType;
        [DataMember]
        public DiskType Type;
        /// <summary>
        /// The current status of the physical disk.
        /// </summary>
        [DataMember]
        public PhysicalDiskStatus DiskStatus;
        [DataMember]
        public string PoolMemberId;
        [DataMember]
        public bool Partitioned;
        [DataMember]
        public bool InUse;
        [DataMember]
        public bool IsBootDisk;
        [DataMember]
        public bool Protected;
        [DataMember]
        public bool IsSolidState;
        [DataMember]
        public string HostId;
        [DataMember]
        public string UniqueIdentifier;
        [DataMember]
        public string SharedPhysicalDiskId;
        [DataMember]
        public bool IsEvveVexDisk;
        [DataMember]
        public string DvaPoolDiskId;
        [DataMember]
        public DiskSmartStatus SmartStatus;
        [DataMember]
        public bool DeduplicationSupported;
        [DataMember]
        public bool CompressionSupported;
        [DataMember]
        //This physical disk has a hardware encryption capability
        public bool HardwareEncryptionSupported;
    }

    /// <summary>
    /// Declares no members of its own, so it serializes only the Identifiable fields: sequence
    /// number, Id, captions and the Internal flag.
    /// </summary>
    [DataContract]
    public class SharedPhysicalDiskData : Identifiable {
    }

    [DataContract]
    public class PoolMemberData : Identifiable {
        [DataMember]
        public string DiskInRecoveryId;
        [DataMember]
        public string DiskPoolId;
        [DataMember]
        public int DiskTier;
        [DataMember]
        public PoolMemberState MemberState;
        [DataMember]
        public DataSize Size;
        [DataMember]
        public DataSize SectorSize;
        [DataMember]
        public bool IsMirrored;
        /// <summary>
        /// Unsigned, so the count can never be negative, on the wire or in memory.
        /// </summary>
        [DataMember]
        public uint ReservedChunkCount;
    }

    [DataContract]
    public class EvveVexDiskData : PhysicalDiskData {
        [DataMember]
        public string VirtualDiskId;
    }

    /// <summary>
    /// Inherits VirtualDiskId and every PhysicalDiskData member through EvveVexDiskData.
    /// </summary>
    [DataContract]
    public class VimEvveVexDiskData : EvveVexDiskData {
        [DataMember]
        public string VimMultipathPolicy;
        [DataMember]
        public string VimStorageArrayMultipathPolicy;
    }

    [DataContract]
    public class MirrorDiskData : PhysicalDiskData {
        [DataMember]
        public string LocalLogicalDiskId;
        [DataMember]
        public string RemoteLogicalDiskId;
    }

    [DataContract]
    public class DiskPoolData : Identifiable {
        [DataMember]
        public string Alias;
        [DataMember]
        public string Description;
        [DataMember]
        public PresenceStatus PresenceStatus;
        [DataMember]
        public string ServerId;
        [DataMember]
        public DiskPoolStatus PoolStatus;
        [DataMember]
        public PoolType Type;
        [DataMember]
        public DataSize ChunkSize;
        [DataMember]
        public DataSize SectorSize;
        [DataMember]
        public int MaxTierNumber;
        [DataMember]
        public int TierReservedPct;
        [DataMember]
        public bool AutoTieringEnabled;
        [DataMember]
        public string SharedPoolId;
        [DataMember]
        public bool IsAuthorized;
        [DataMember]
        public bool InSharedMode;
        [DataMember]
        public bool SMPAApproved;
        [DataMember]
        public bool SupportsEncryption;
        [DataMember]
        public bool HasEncryption;
        [DataMember]
        public DiskPoolDeduplicationState DeduplicationState;
        [DataMember]
        public bool EncryptionKeyPresent;
        [DataMember]
        public PoolMode PoolMode {
            get { return PoolMode.Online; } //obsolete
            set { }
        }
    }

    /// <summary>
    /// Repeats the chunk size, sector size, tier, status and presence fields of DiskPoolData, but
    /// has no alias, server, type or encryption fields.
    /// </summary>
    [DataContract]
    public class SharedDiskPoolData : Identifiable {
        [DataMember]
        public DataSize ChunkSize;
        [DataMember]
        public DataSize SectorSize;
        [DataMember]
        public int MaxTierNumber;
        [DataMember]
        public int TierReservedPct;
        [DataMember]
        public DiskPoolStatus PoolStatus;
        [DataMember]
        public PresenceStatus PresenceStatus;
        [DataMember]
        public bool SMPAApproved;
    }

    /// <summary>
    /// Not an Identifiable, so it has no Id or sequence number. It groups the per-member heatmaps
    /// under one TimeStamp.
    /// </summary>
    [DataContract]
    public class PoolHeatmapData {
        [DataMember]
        public long TimeStamp;
        [DataMember]
        public PoolMemberHeatmapData[] MemberHeatmaps;
    }

    [DataContract]
    public class PoolMemberHeatmapData {
        /// <summary>
        /// Names the pool member this entry belongs to, so that Bitmap and Heatmap can be matched
        /// to a PoolMemberData record by its identifier.
        /// </summary>
        [DataMember]
        public string PoolMemberId;
        [DataMember]
        public PoolDiskHeatmapInfoType Type;
        [DataMember]
        public BitArrayEx Bitmap;
        [DataMember]
        public byte[] Heatmap;
    }
}
