/*
 * Defines data contracts that DataContractSerializer reads and writes for task settings, SCSI,
 * Fibre Channel and iSCSI port descriptions, port properties, port connections and iSCSI targets.
 * Only fields marked DataMember are serialized, and each field's name becomes its element name, so
 * renaming a field changes the serialized form. Port and connection types form two hierarchies,
 * rooted at ScsiPortData and PortConnectionData. Their KnownType lists let a subclass be read back
 * where the base type is declared. Objects point to each other by string ids such as HostId,
 * PortAId and PortBId, not by object references.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
    /// <summary>
    /// Holds a task's configuration and its run status in one contract. State, LastStartTime and
    /// LastStopTime are serialized with the settings, so any copy of a task also carries a snapshot
    /// of its run status.
    /// </summary>
    [DataContract]
    public class TaskData : Identifiable
    {
        [DataMember]
        public string Description;
        [DataMember]
        public bool Enabled;
        [DataMember]
        public ActionBehavior ActionBehavior;
        [DataMember]
        public bool AbortOnActionFailure;
        [DataMember]
        public long MaxRunTime;
        [DataMember]
        public TriggerConnective Connective;
        [DataMember]
        public long ActionDelay;
        [DataMember]
        public TaskState State;
        [DataMember]
        public DateTime LastStartTime;
        [DataMember]
        public DateTime LastStopTime;
    }

    /// <summary>
    /// Base for a link between two ports, which are named only by PortAId and PortBId. The
    /// KnownType entries let a FcConnectionData or an iScsiSessionData be read back into a member
    /// typed as PortConnectionData. A new subclass has to be added to this list, or the serializer
    /// rejects it in that position.
    /// </summary>
    [DataContract, KnownType(typeof(FcConnectionData)), KnownType(typeof(iScsiSessionData))]
    public class PortConnectionData : Identifiable
    {
        [DataMember]
        public bool Connected;
        [DataMember]
        public string PortAId;
        [DataMember]
        public string PortBId;
    }

    /// <summary>
    /// Base for port descriptions. The listed subclasses, including server port types two levels
    /// down, can be carried where ScsiPortData is declared. Connected here belongs to a single port
    /// and is separate from the Connected flag on PortConnectionData.
    /// </summary>
    [DataContract, KnownType(typeof(FcPortData)), KnownType(typeof(ServerFcPortData)), KnownType(typeof(ServeriScsiPortData)), KnownType(typeof(ServerScsiPortData))]
    public class ScsiPortData : Identifiable
    {
        [DataMember]
        public string PortName;
        [DataMember]
        public string Alias;
        [DataMember]
        public string Description;
        [DataMember]
        public Scsi.ScsiPortType PortType;
        [DataMember]
        public Scsi.ScsiMode PortMode;
        [DataMember]
        public string HostId;
        [DataMember]
        public bool Connected;
        [DataMember]
        public bool DelayedAck;
    }

    /// <summary>
    /// Adds server-side fields to a port. ServerPortProperties is typed as the base
    /// ServerPortPropertiesData, so the FC or iSCSI variant stored in it relies on that class's own
    /// KnownType list to round-trip.
    /// </summary>
    [DataContract, KnownType(typeof(ServerFcPortData)), KnownType(typeof(ServeriScsiPortData)), KnownType(typeof(ServerMSiScsiInitiatorData))]
    public class ServerScsiPortData : ScsiPortData
    {
        [DataMember]
        public PresenceStatus PresenceStatus;
        [DataMember]
        public string PhysicalName;
        [DataMember]
        public ServerPortPropertiesData ServerPortProperties;
        [DataMember]
        public Scsi.PortRole RoleCapability;
        [DataMember]
        public UInt16 AluaId;
    }

    /// <summary>
    /// Holds the configurable properties that FC and iSCSI ports share. It does not derive from
    /// Identifiable, so it has no id and exists only inside the port that owns it.
    /// </summary>
    [DataContract, KnownType(typeof(ServerFcPortPropertiesData)), KnownType(typeof(ServeriScsiPortPropertiesData))]
    public class ServerPortPropertiesData
    {
        [DataMember]
        public Scsi.PortRole Role;
        [DataMember]
        public string PortGroup;
    }

    /// <summary>
    /// Both this class and ServeriScsiPortPropertiesData declare their own ScsiMode,
    /// DisablePortWhileStopped, MaxActiveICommands and MaxActiveTCommands instead of inheriting
    /// them from the base. Code that reads these members generically must first check the concrete
    /// type.
    /// </summary>
    [DataContract]
    public class ServerFcPortPropertiesData : ServerPortPropertiesData
    {
        [DataMember]
        public FC.WWN PortName;
        [DataMember]
        public FC.WWN NodeName;
        [DataMember]
        public string SymbolicPortName;
        [DataMember]
        public string SymbolicNodeName;
        [DataMember]
        public Scsi.ScsiMode ScsiMode;
        [DataMember]
        public Scsi.Mode HardIdMode;
        [DataMember]
        public uint HardAssignedId;
        [DataMember]
        public uint PrevAssignedId;
        [DataMember]
        public FC.ConnectionMode ConnectionMode;
        [DataMember]
        public FC.DataRateMode DataRateMode;
        [DataMember]
        public uint MaxActiveICommands;
        [DataMember]
        public uint MaxActiveTCommands;
        [DataMember]
        public uint PortDownTimeout;
        [DataMember]
        public bool UseSoftWWN;
        [DataMember]
        public bool DisablePortWhileStopped;
        [DataMember]
        public FC.VmIdMode VmIdMode;
        [DataMember]
        public bool DisableMirrorPortWhileStopped;
    }

    [DataContract]
    public class ServeriScsiPortPropertiesData : ServerPortPropertiesData
    {
        [DataMember]
        public bool Active;
        [DataMember]
        public string Alias;
        [DataMember]
        public iSCSI.AuthenticationMode Authentication;
        [DataMember]
        public Scsi.Mode AutoLoginMode;
        [DataMember]
        public bool DisablePortWhileStopped;
        [DataMember]
        public iSCSI.DiscoveryConfig Discovery;
        [DataMember]
        public string InstanceName;
        [DataMember]
        public UInt64 ISID;
        [DataMember]
        public uint MaxActiveICommands;
        [DataMember]
        public uint MaxActiveTCommands;
        [DataMember]
        public string NodeName;
        [DataMember]
        public iSCSI.iScsiPortalConfigInfo[] IScsiPortalsConfig;
        [DataMember]
        public iSCSI.ErrorRecoveryLevel RecoveryLevel;
        [DataMember]
        public Scsi.ScsiMode ScsiMode;
        [DataMember]
        public iSCSI.SessionParams SessionParams;
        [DataMember]
        public uint TPGT;
    }

    /// <summary>
    /// PortADescriptor and PortBDescriptor here hold FC descriptors. iScsiSessionData declares
    /// members with the same names but iSCSI types, so neither pair can be reached through
    /// PortConnectionData.
    /// </summary>
    [DataContract]
    public class FcConnectionData : PortConnectionData
    {
        [DataMember]
        public FC.PortDescriptor PortADescriptor;
        [DataMember]
        public FC.PortDescriptor PortBDescriptor;
        [DataMember]
        public bool Present;
    }

    /// <summary>
    /// Derives from ScsiPortData directly, not from ServerScsiPortData. It therefore has no
    /// PresenceStatus, ServerPortProperties or AluaId.
    /// </summary>
    [DataContract]
    public class FcPortData : ScsiPortData
    {
        [DataMember]
        public uint PortId;
        [DataMember]
        public bool InSNS;
    }

    [DataContract]
    public class ServerFcPortData : ServerScsiPortData
    {
        [DataMember]
        public FC.FcPortStateInfo StateInfo;
        [DataMember]
        public FC.FcPortConfigInfo CurrentConfigInfo;
        [DataMember]
        public FC.FcPortIdInfo IdInfo;
        [DataMember]
        public FC.FcPortCapabilityInfo CapabilityInfo;
    }

    [DataContract]
    public class ServeriScsiPortData : ServerScsiPortData
    {
        [DataMember]
        public iSCSI.iScsiPortIdInfo IdInfo;
        [DataMember]
        public iSCSI.PortConfigInfo PortConfigInfo;
        [DataMember]
        public iSCSI.iScsiPortStateInfo IScsiPortStateInfo;
        /// <summary>
        /// The serializer leaves this array null when the payload omits it, so readers must handle
        /// null as well as an empty array.
        /// </summary>
        [DataMember]
        public iSCSI.Node[] iSCSINodes;
        [DataMember]
        public iSCSI.iScsiPortCapabilityInfo CapabilityInfo;
    }

    /// <summary>
    /// Target is embedded in the session rather than referenced by id. By default
    /// DataContractSerializer does not preserve object references, so two sessions that share one
    /// target instance are written out as two separate copies.
    /// </summary>
    [DataContract]
    public class iScsiSessionData : PortConnectionData
    {
        [DataMember]
        public iSCSI.SessionDescriptor PortADescriptor;
        [DataMember]
        public iSCSI.SessionDescriptor PortBDescriptor;
        [DataMember]
        public iScsiTargetData Target;
    }

    [DataContract]
    public class iScsiTargetData : Identifiable
    {
        [DataMember]
        public string TargetName;
        [DataMember]
        public string IpAddress;
        [DataMember]
        public uint TcpPort;
        [DataMember]
        public iSCSI.ChapLoginOptions LoginOptions;
        [DataMember]
        public bool IsPersistent;
        [DataMember]
        public bool Present;
        [DataMember]
        public string SessionId;
        [DataMember]
        public string InitiatorId;
    }

    /// <summary>
    /// A bare address and port pair with no id. Declaring Port as UInt16 limits it to the TCP port
    /// range, 0 to 65535.
    /// </summary>
    [DataContract]
    public class iScsiTargetPortalData
    {
        [DataMember]
        public string Address;

        [DataMember]
        public UInt16 Port;
    }

    /// <summary>
    /// Only ServerScsiPortData's KnownType attribute lists this class directly; ScsiPortData's list
    /// does not.
    /// </summary>
    [DataContract]
    public class ServerMSiScsiInitiatorData : ServerScsiPortData
    {
        [DataMember]
        public string[] InitiatorPortals;
        [DataMember]
        public string[] iSnsServer;
        [DataMember]
        public iScsiTargetPortalData[] TargetPortals;
    }
}
