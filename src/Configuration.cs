/*
 * Defines data contracts for virtual disks and disk groups, disk templates, storage profiles,
 * logical unit mappings, virtual targets, VVOL bindings and witnesses. As in the port contracts,
 * related objects are named by string ids such as LogicalDiskId, StorageProfileId and
 * VirtualDiskGroupId, and only DataMember fields are serialized. Two members add behavior:
 * ScsiPortNexusData.ToString prints a missing port id as Any, and WitnessResponseData.Clone makes
 * a shallow copy. VirtualDiskTemplateData is the only contract here that gives fields default
 * values in code.
 */
using System;
using System.Runtime.Serialization;
using EvveVex.Executive.Scsi;

namespace EvveVex.Executive
{
    /// <summary>
    /// Lun uses the Scsi.LUN type brought in by the using directive; it is the same type that
    /// VVOLBindingData writes out in full as Scsi.LUN.
    /// </summary>
    [DataContract]
    public class VirtualLogicalUnitData : Identifiable
    {
        [DataMember]
        public LUN Lun;
        [DataMember]
        public string VirtualTargetDeviceId;
        [DataMember]
        public string LogicalDiskId;
        [DataMember]
        public LogicalUnitAccess Access;
        [DataMember]
        public LogicalUnitType Type;
        [DataMember]
        public PreferredPathOption Preferred;
        [DataMember]
        public bool Enabled;
        [DataMember]
        public string PhysicalDiskId;
    }

    /// <summary>
    /// Pairs an initiator port id with a target port id. Unlike most contracts here, it does not
    /// derive from Identifiable and has no id of its own.
    /// </summary>
    [DataContract]
    public class ScsiPortNexusData
    {
        [DataMember]
        public string InitiatorPortId;
        [DataMember]
        public string TargetPortId;

        /// <summary>
        /// A null id prints as Any. For example, InitiatorPortId "P1" with a null TargetPortId
        /// gives "P1 -&gt; Any", and two null ids give "Any -&gt; Any".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} -> {1}", InitiatorPortId ?? "Any" , TargetPortId ?? "Any");
        }
    }

    [DataContract]
    public class VirtualTargetDeviceData : Identifiable
    {
        [DataMember]
        public string TargetDomainId;
        [DataMember]
        public string InitiatorPortId;
        [DataMember]
        public string TargetPortId;
        [DataMember]
        public string DeviceName;
    }

    [DataContract]
    public class VirtualTargetDomainData : Identifiable
    {
        [DataMember]
        public string InitiatorHostId;
        [DataMember]
        public string TargetHostId;
    }

    [DataContract]
    public class VVOLBindingData : Identifiable
    {
        [DataMember]
        public string VVOLId;
        [DataMember]
        public string HostId;
        [DataMember]
        public string ProtocolEndpointId;
        [DataMember]
        public Scsi.LUN LUN;
    }

    [DataContract]
    public class StorageProfileData : Identifiable
    {
        [DataMember]
        public string Alias;
        [DataMember]
        public string Description;
        [DataMember]
        public PerformanceClass PerformanceClass;
        [DataMember]
        public AsyncReplicationPriority ReplicationPriority;
        [DataMember]
        public MirrorRecoveryPriority RecoveryPriority;
        [DataMember]
        public bool WriteTracking;
        [DataMember]
        public bool DefaultProfile;
    }

    /// <summary>
    /// Holds the values used to create virtual disks: pool ids, latency thresholds and feature
    /// flags. Nothing here enforces an order among the Attention, Warning and Critical thresholds,
    /// so each double is stored exactly as set.
    /// </summary>
    [DataContract]
    public class VirtualDiskTemplateData : Identifiable
    {
        [DataMember]
        public string Alias;
        [DataMember]
        public string VirtualDiskAlias;
        [DataMember]
        public string Tag;
        [DataMember]
        public string VirtualDiskDescription;
        [DataMember]
        public DataSize Size;
        [DataMember]
        public VirtualDiskType VirtualDiskType;
        [DataMember]
        public uint ReservedSpacePercentage;
        [DataMember]
        public string FirstDiskPoolId;
        [DataMember]
        public string SecondDiskPoolId;
        [DataMember]
        public string BackupDiskPoolId;
        [DataMember]
        public bool UseRedundantMirrorMappings;
        [DataMember]
        public string ContinuousDataProtectionPoolId;
        [DataMember]
        public DataSize ContinuousDataProtectionLogSize;
        [DataMember]
        public bool SequentialStorageEnabled;
        [DataMember]
        public string StorageProfileId;
        [DataMember]
        public string DefaultSnapshotPoolId;
        [DataMember]
        public double LatencyThresholdAttention;
        [DataMember]
        public double LatencyThresholdWarning;
        [DataMember]
        public double LatencyThresholdCritical;
        [DataMember]
        public double StorageLatencyThresholdAttention;
        [DataMember]
        public double StorageLatencyThresholdWarning;
        [DataMember]
        public double StorageLatencyThresholdCritical;
        [DataMember]
        public VirtualDiskSubType VirtualDiskSubType;
        [DataMember]
        public bool ReadOnly;
        [DataMember]
        public bool WriteThroughEnabled;
        [DataMember]
        public bool NVMeEnabled;
        [DataMember]
        public bool MirrorTrunkMappingEnabled;
        [DataMember]
        public bool EncryptionEnabled;
        [DataMember]
        public bool CompressionEnabled;
        [DataMember]
        public bool DeduplicationEnabled;
        [DataMember]
        public bool StaleDataEnabled;
        [DataMember]
        public bool CyberResilienceRatingEnabled;
        /// <summary>
        /// The initializer applies only to objects created with new. DataContractSerializer builds
        /// instances without running constructors or field initializers, so a payload that omits
        /// SectorSize leaves it at the DataSize default. The DefaultValue attribute only records a
        /// value and assigns nothing. The 512 is converted to DataSize through an explicit cast
        /// from ulong.
        /// </summary>
        [DataMember, System.ComponentModel.DefaultValue(512)]
        public DataSize SectorSize = (DataSize)512ul;
        /// <summary>
        /// The same rule as SectorSize applies: 64 is set only on new instances. The DefaultValue
        /// attribute gives the value as a long, 64L, although the field is a uint; the attribute
        /// records the value and does not set it.
        /// </summary>
        [DataMember, System.ComponentModel.DefaultValue(64L)]
        public uint StaleDataWeight = 64;
    }

    [DataContract]
    public class WitnessData : Identifiable
    {
        [DataMember]
        public string Alias;

        [DataMember]
        public string IPAddress;
    }

    /// <summary>
    /// A witness response that can be copied through ICloneable. It does not derive from
    /// Identifiable.
    /// </summary>
    [DataContract]
    public class WitnessResponseData: ICloneable
    {
        [DataMember]
        public string ServerId;
        [DataMember]
        public string WitnessId;
        [DataMember]
        public WitnessRequestStatus ResponseStatus;

        /// <summary>
        /// MemberwiseClone copies every field into a new object of the runtime type, so a subclass
        /// is cloned as itself. The copy shares the original's string instances, which cannot
        /// change. Because the method is virtual, a subclass can override it to copy more deeply.
        /// </summary>
        public virtual object Clone()
        {
            return MemberwiseClone();
        }
    }

    /// <summary>
    /// Describes one virtual disk together with its group, hosts, pools and feature flags. Unlike
    /// the template, SectorSize and StaleDataWeight have no initializers here, so a new instance
    /// starts with both at zero until they are set.
    /// </summary>
    [DataContractAttribute]
    public class VirtualDiskData : Identifiable
    {
        [DataMember]
        public string VirtualDiskGroupId;
        [DataMember]
        public string FirstHostId;
        [DataMember]
        public string SecondHostId;
        [DataMember]
        public string BackupHostId;
        [DataMember]
        public string SnapshotPoolId;
        [DataMember]
        public string Alias;
        [DataMember]
        public string Description;
        [DataMember]
        public DataSize Size;
        [DataMember]
        public DataSize SectorSize;
        [DataMember]
        public VirtualDiskType Type;
        [DataMember]
        public VirtualDiskStatus DiskStatus;
        [DataMember]
        public InquiryData InquiryData;
        /// <summary>
        /// ScsiDeviceId and ScsiDeviceIdString are independent members. Nothing here derives one
        /// from the other, so code that sets one must keep the other in step itself.
        /// </summary>
        [DataMember]
        public byte[] ScsiDeviceId;
        [DataMember]
        public string ScsiDeviceIdString;
        [DataMember]
        public bool RemovableMedia;
        [DataMember]
        public bool WriteThrough;
        [DataMember]
        public bool NVMe;
        [DataMember]
        public bool Offline;
        [DataMember]
        public bool Disabled;
        [DataMember]
        public bool ManualRecovery;
        [DataMember]
        public PhysicalDiskLayout DiskLayout;
        [DataMember]
        public bool PersistentReserveEnabled;
        [DataMember]
        public MirrorRecoveryPriority RecoveryPriority;
        [DataMember]
        public string StorageProfileId;
        [DataMember]
        public bool TPThresholdsEnabled;
        [DataMember]
        public bool IsServed;
        [DataMember]
        public VirtualDiskSubType SubType;
        [DataMember]
        public bool MirrorTrunkMappingEnabled;
        [DataMember]
        public string WitnessId;
        [DataMember]
        public string WitnessOption;
        [DataMember]
        public string PreferredServer;
        [DataMember]
        public bool ResiliencyEnabled;
        [DataMember]
        public bool EncryptionEnabled;
        [DataMember]
        public bool CompressionEnabled;
        [DataMember]
        public bool DeduplicationEnabled;
        [DataMember]
        public bool StaleDataEnabled;
        [DataMember]
        public uint StaleDataWeight;
        [DataMember]
        public bool CyberResilienceRatingEnabled;
    }

    /// <summary>
    /// The KnownType entries let SnapshotGroupData and RollbackGroupData be read back wherever a
    /// VirtualDiskGroupData is declared.
    /// </summary>
    [DataContractAttribute, KnownType(typeof(SnapshotGroupData)), KnownType(typeof(RollbackGroupData))]
    public class VirtualDiskGroupData : Identifiable
    {
        [DataMember]
        public string Alias;
        [DataMember]
        public string Description;
        [DataMember]
        public StorageDomainSettings StorageDomainSettings;
        /// <summary>
        /// TotalCapacity is an auto-property, not a field. DataContractSerializer reads and writes
        /// it through its get and set accessors, so both accessors must stay for the value to
        /// round-trip.
        /// </summary>
        [DataMember]
        public DataSize TotalCapacity { get; set; }
    }

}
