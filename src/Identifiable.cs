/*
 * Defines the serializable base type that the executive's data records derive from. Each instance
 * gets a process-wide sequence number when it is constructed, carries an Id, captions and an
 * Internal flag, shows its caption as its text, and clones shallowly. The KnownType list lets a
 * DataContractSerializer accept the listed derived types wherever a member or parameter is
 * declared as Identifiable.
 */
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace EvveVex.Executive {
    // A derived type missing from this list fails to deserialize where Identifiable is the
    // declared type, unless it is supplied as a known type by other means. Listing a type twice
    // has no further effect.
    [DataContract]
    [KnownType( typeof(OperationData) )]
    [KnownType( typeof(EmailActionData) )]
    [KnownType( typeof(MessageActionData) )]
    [KnownType( typeof(MethodActionData) )]
    [KnownType( typeof(ScriptActionData) )]
    [KnownType( typeof(TaskActionData) )]
    [KnownType( typeof(ActivationData) )]
    [KnownType( typeof(AsyncReplicationData) )]
    [KnownType( typeof(ClientHostData) )]
    [KnownType( typeof(ConfigurationData) )]
    [KnownType( typeof(EvveVexDiskData) )]
    [KnownType( typeof(RecordingEndpointData) )]
    [KnownType( typeof(DiskPathData) )]
    [KnownType( typeof(DiskPoolData) )]
    [KnownType( typeof(HostGroupData) )]
    [KnownType( typeof(LogicalDiskData) )]
    [KnownType( typeof(PoolLogicalDiskData) )]
    [KnownType( typeof(StreamLogicalDiskData) )]
    [KnownType( typeof(VirtualLogicalUnitData) )]
    [KnownType( typeof(MirrorRelationData) )]
    [KnownType( typeof(MirrorData) )]
    [KnownType( typeof(MonitorTemplateData) )]
    [KnownType( typeof(PerfMonitorTemplateData) )]
	[KnownType( typeof(MonitorData) )]
	[KnownType( typeof(ConfigurationStateMonitorData) )]
	[KnownType( typeof(PartnershipData) )]
    [KnownType( typeof(PhysicalDiskData) )]
    [KnownType( typeof(PoolLogicalDiskData) )]
    [KnownType( typeof(PoolMemberData) )]
    [KnownType( typeof(PortConnectionData) )]
    [KnownType( typeof(FcPortData) )]
    [KnownType( typeof(ScsiPortData) )]
    [KnownType( typeof(ServerFcPortData) )]
    [KnownType( typeof(ServerScsiPortData) )]
    [KnownType( typeof(ServeriScsiPortData) )]
    [KnownType( typeof(PerfRecordingStatisticsData) )]
    [KnownType( typeof(RoleData) )]
    [KnownType( typeof(RollbackData) )]
    [KnownType( typeof(RollbackGroupData) )]
    [KnownType( typeof(ServerHostGroupData) )]
    [KnownType( typeof(ServerHostData) )]
    [KnownType( typeof(SharedPhysicalDiskData) )]
    [KnownType( typeof(SnapshotData) )]
    [KnownType( typeof(SnapshotGroupData) )]
    [KnownType( typeof(StorageProfileData) )]
    [KnownType( typeof(VirtualTargetDeviceData) )]
    [KnownType( typeof(VirtualTargetDomainData) )]
    [KnownType( typeof(TaskData) )]
    [KnownType( typeof(MonitorTemplateData) )]
    [KnownType( typeof(TaskTriggerData) )]
    [KnownType( typeof(UserData) )]
    [KnownType( typeof(VersionData) )]
    [KnownType( typeof(VimClusterData) )]
    [KnownType( typeof(VimDatacenterData) )]
    [KnownType( typeof(VimDatastoreData) )]
    [KnownType( typeof(VimVirtualCenterData) )]
    [KnownType( typeof(VirtualDiskGroupData) )]
    [KnownType( typeof(VirtualDiskData) )]
    [KnownType( typeof(iScsiSessionData) )]
    [KnownType( typeof(VVOLBindingData) )]
	[KnownType( typeof(OwnershipData) )]
	[KnownType( typeof(WitnessData) )]
    [KnownType(typeof(DvaPoolData))]
    [KnownType(typeof(DvaPoolDiskData))]
    [KnownType(typeof(DvaPoolDeviceData))]
    [KnownType(typeof(DvaPoolVolData))]
    [KnownType( typeof(ServerLocalityData) )]
	public class Identifiable : ICloneable {
        
        // This counter is shared by every instance in the process and starts at 0, so the first
        // object constructed gets 1.
        private static long sSequenceNumber;

        [DataMember]
        public long SequenceNumber;
        [DataMember]
        public string Id;
        [DataMember]
        public string Caption;
        [DataMember]
        public string ExtendedCaption;
        [DataMember]
        public bool Internal;

        public Identifiable() {
            // Interlocked.Increment gives concurrent constructors distinct values. The counter is
            // not persisted, so numbering restarts at 1 in each process. DataContractSerializer
            // does not run constructors, so a deserialized object keeps the SequenceNumber that
            // came over the wire.
            SequenceNumber = Interlocked.Increment( ref sSequenceNumber );
        }

        public override string ToString() {
            // Returns null when Caption was never set.
            return Caption;
        }

        public virtual object Clone() {
            // Makes a shallow copy, so reference members such as arrays in subclasses are shared
            // with the source. No constructor runs, so the copy keeps the source's SequenceNumber.
            return MemberwiseClone();
        }
    }
}
