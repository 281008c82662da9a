/*
 * Declares serializable records for logical disks (pool-backed, pass-through and stream variants),
 * chunk statistics, and the DvaPool pool, device, disk and volume records. They only carry fields;
 * the one piece of behaviour is LogicalDiskData.ToString. Related objects are named by identifier
 * strings rather than object references, so each record can travel on its own through a
 * DataContractSerializer.
 */
using System;
using System.Runtime.Serialization;
using EvveVex.Executive.Scsi;

namespace EvveVex.Executive {
    /// <summary>
    /// Lets a member declared as LogicalDiskData carry any of these three subclasses.
    /// StreamLogicalDiskData derives through PoolLogicalDiskData but still needs its own entry
    /// here.
    /// </summary>
    [DataContract]
    [KnownType( typeof(PoolLogicalDiskData) )]
    [KnownType( typeof(PassThroughLogicalDiskData) )]
    [KnownType( typeof(StreamLogicalDiskData) )]
    public class LogicalDiskData : Identifiable {
        [DataMember]
        public DataStatus DataStatus;
        [DataMember]
        public PresenceStatus PresenceStatus;
        [DataMember]
        public DataSize Size;
        [DataMember]
        public DataSize SectorSize;
        [DataMember]
        public string MappingName;
        [DataMember]
        public LogicalDiskStatus DiskStatus;
        [DataMember]
        public bool Virtualized;
        [DataMember]
        public bool WitnessContactFailed;
        [DataMember]
        public AccessRights ClientAccessRights;
        [DataMember]
        public bool MirrorAccessDisabled;
        [DataMember]
        public LogicalDiskFailure Failure;
        [DataMember]
        public string VirtualDiskId;
        [DataMember]
        public LogicalDiskRole DiskRole;
        [DataMember]
        public string ServerHostId;
        // Denotes whether the disks mapping state.
        [DataMember]
        public bool IsMapped;
        [DataMember]
        public bool Protected;
        [DataMember]
        public bool Replacing;
        [DataMember]
        public string TrunkVirtualDiskId;
        [DataMember]
        public bool EncryptionEnabled;

        public override string ToString() {
            // Gives the caption followed by the formatted data status and the access rights, each
            // in brackets. A null Caption becomes an empty leading part, because string.Format
            // writes null arguments as empty.
            return string.Format( "{0}[{1}][{2}]", Caption, DataStatus.Format(), ClientAccessRights );
        }
    }

    [DataContract]
    public class PoolLogicalDiskData : LogicalDiskData {
        /// <summary>
        /// The virtual disk pool identifier.
        /// </summary>
        [DataMember]
        public string PoolId;
        [DataMember]
        public int VolumeIndex;
        [DataMember]
        public DataSize MinQuota;
        [DataMember]
        [Obsolete("Provided for backward compatibility.")]
        public DataSize MaxQuota;
        [DataMember]
        public int[] TierAffinity;
        [DataMember]
        public string StorageName;
        [DataMember]
        public ReclamationState ReclamationState;
        [DataMember]
        public bool InReclamation;
        /// <summary>
        /// This is an auto-property rather than a field, so DataContractSerializer reads and writes
        /// it through its getter and setter, under the property name.
        /// </summary>
        [DataMember]
        public bool DeletePending { get; set; }
        [DataMember]
        public bool HasEncryptedAllocatedChunks;
    }

    [DataContract]
    public class PassThroughLogicalDiskData : LogicalDiskData {
        [DataMember]
        public string PhysicalDiskId;
    }

    [DataContract]
    public class StreamLogicalDiskData : PoolLogicalDiskData {
        [DataMember]
        public long RetentionTime;
        [DataMember]
        public DataSize StreamSize;
        [DataMember]
        public StreamState StreamState;
        [DataMember]
        public string StreamDiskId;
        [DataMember]
        public DiskDataProtectionRole StreamDiskDataProtectionRole;
        [DataMember]
        public bool SequentialStorage;
    }

    /// <summary>
    /// Not an Identifiable, so it gets no sequence number, and its Id holds only what the sender
    /// filled in.
    /// </summary>
    [DataContract]
    public class VirtualDiskChunkStatistics {
        [DataMember]
        public string Id;
        [DataMember]
        public ulong AllocatedSizeOnDisk;
        [DataMember]
        public ulong AllocatedSizeTotal;
        [DataMember]
        public VirtualDiskPurgeActions Actions;
    }

    [DataContract]
    public class PoolPhysicalDiskChunkStatistics {
        [DataMember]
        public VirtualDiskChunkStatistics[] VirtualDiskStatistics;
    }

    [DataContract]
    public class MemberAllocationInfoData {
        [DataMember]
        public string PoolMemberId;
        [DataMember]
        public BitArrayEx ChunkMap;
    }

    [DataContract]
    public class DvaPoolData : Identifiable {
        [DataMember]
        public PresenceStatus PresenceStatus;
        [DataMember]
        public string ServerId;
        [DataMember]
        public bool DeduplicationEnabled;
        [DataMember]
        public bool CompressionEnabled;
        [DataMember]
        public RaidComponents.RaidLevels RaidLevel;
        [DataMember]
        public ZpoolHealth ZpoolHealth;
    }

    [DataContract]
    public class DvaPoolDeviceData : Identifiable {
        [DataMember]
        public string DeviceName;
        [DataMember]
        public string DvaPoolId;
        [DataMember]
        public string ServerId;
        [DataMember]
        public int DeviceDiskCount;
        [DataMember]
        public DeviceTypes DeviceType;
        [DataMember]
        public int DeviceIndex;
    }

    [DataContract]
    public class DvaPoolDiskData : Identifiable {
        [DataMember]
        public string DvaPoolId;
        [DataMember]
        public string DvaPoolDeviceId;
        [DataMember]
        public bool IsL2ARCDisk;
        [DataMember]
        public bool IsSpecialMirrorDisk;
        [DataMember]
        public DvaPoolDiskResilveringStatus DvaDiskResilveringStatus;
        [DataMember]
        public string ServerId;
    }

    /// <summary>
    /// Derives directly from Identifiable rather than LogicalDiskData, so it declares its own Size
    /// and encryption flag instead of inheriting them.
    /// </summary>
    [DataContract]
    public class DvaPoolVolData : Identifiable {
        [DataMember]
        public bool EncryptionEnabled;
        [DataMember]
        public DataSize Size;
        [DataMember]
        public string DvaPoolId;
        [DataMember]
        public bool DeduplicationEnabled;
        [DataMember]
        public bool CompressionEnabled;
        [DataMember]
        public string PhysicalDiskId;
    }
}
