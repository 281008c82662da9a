/*
 * Declares WCF contracts for three services: a duplex executive service, an extended executive
 * contract, and a port service. Clients of both executive contracts receive one-way notifications
 * through the shared callback interface. The extended contract inherits every base operation and
 * adds controller, update-mode and node operations. Each operation is tagged with the privilege it
 * requires; this file holds only signatures, with no state or call order.
 */
using EvveVex.Executive;

using System.ServiceModel;

namespace EvveVex.Executive
{
  //
  // Define contracts.
  //

  [ServiceContract(CallbackContract = typeof(IExecutiveServiceCallback))]
  [StandardFaults]
  public interface IExecutiveService : IPublicService, ISubscriptionService, IVersionService
  {
    [OperationContract]
    [RequiredPrivileges(ExecutivePrivileges.Executive)]
    void StartExecutive();
    [OperationContract]
    [RequiredPrivileges(ExecutivePrivileges.Shutdown)]
    void StopExecutive();
    [RequiredPrivileges(GeneralPrivileges.Default)]
    [OperationContract]
    [LogOperation(Enabled = false)]
    string GetControllerAddress();
    [RequiredPrivileges(ExecutivePrivileges.Diagnostic)]
    [OperationContract]
    string[] DiagnosticMethod(DiagnosticOpcode opcode, string[] inParams);
    [RequiredPrivileges(ExecutivePrivileges.Diagnostic)]
    [OperationContract]
    void SetDiagnosticMode(bool inParam);
  }

  /// <summary>
  /// Every callback here is IsOneWay, so the service does not wait for the client to process it,
  /// and the client cannot return a value or fault to the sender.
  /// </summary>
  [ServiceContract]
  public interface IExecutiveServiceCallback
  {
    [OperationContract(IsOneWay = true)]
    [CallbackOperationIntroducedOnDate("2000-01-01")]
    void ExecutiveStarted();
    [OperationContract(IsOneWay = true)]
    [CallbackOperationIntroducedOnDate("2000-01-01")]
    void ExecutiveStopped();

    [OperationContract(IsOneWay = true)]
    [CallbackOperationIntroducedOnDate("2000-01-01")]
    void ControllerChanged(string controllerAddress);

    [OperationContract(IsOneWay = true)]
    [CallbackOperationIntroducedOnDate("2000-01-01")]
    void ControllerStarted();
  }

  /// <summary>
  /// Relisting the base interfaces that IExecutiveService already inherits has no effect in C#.
  /// Because it names the same callback contract, clients of this contract get the same
  /// notifications as base clients.
  /// </summary>
  [ServiceContract(CallbackContract = typeof(IExecutiveServiceCallback))]
  [StandardFaults]
  [ContractVersion(1, 3)]
  public interface IExecutiveServiceEx : IExecutiveService, IPublicService, ISubscriptionService, IVersionService
  {
    [OperationContract]
    [RequiredPrivileges(ExecutivePrivileges.SwitchController)]
    void AnnounceController(string controllerId, NodeId nodeId);
    [OperationContract]
    [RequiredPrivileges(ExecutivePrivileges.SwitchController)]
    void EnterUpdateMode();
    [OperationContract]
    [RequiredPrivileges(ExecutivePrivileges.SwitchController)]
    void ExitUpdateMode();
    [OperationContract]
    [RequiredPrivileges(GeneralPrivileges.Default)]
    bool InUpdateMode();
    [OperationContract]
    [RequiredPrivileges(ExecutivePrivileges.SwitchController)]
    void StopController();
    [OperationContract]
    [RequiredPrivileges(ExecutivePrivileges.SwitchController)]
    void LiveRestartExecutive();
    [OperationContract]
    [RequiredPrivileges(ExecutivePrivileges.SwitchController)]
    void AddNode(string id, string address);
    [OperationContract]
    [RequiredPrivileges(ExecutivePrivileges.SwitchController)]
    void RemoveNode(string id);
    [OperationContract]
    [RequiredPrivileges(ExecutivePrivileges.SwitchController)]
    void UpdateNode(string id, string address);
    [OperationContract]
    [RequiredPrivileges(GeneralPrivileges.Default)]
    [LogOperation(Enabled = false)]
    PublicServicesState GetPublicServicesState();
  }

  /// <summary>
  /// WCF exposes this contract under the name IStorageServices, so renaming the C# interface leaves
  /// clients unaffected, while changing Name breaks them.
  /// </summary>
  [ServiceContract(Name = "IStorageServices")]
  [StandardFaults]
  public interface IFcService
  {
    [PerformUnlocked]
    [OperationContract]
    [RequiredPrivileges(GeneralPrivileges.Default)]
    ScsiPortData[] GetFcPorts();
    [OperationContract]
    [RequiredPrivileges(GeneralPrivileges.Default)]
    PortConnectionData[] GetFcPortConnections();
    [OperationContract]
    [RequiredPrivileges(PortPrivileges.Modify)]
    void ReinitializeFcPort(string fcPortId);
    [OperationContract]
    [RequiredPrivileges(PortPrivileges.Modify)]
    void InitiateLIP(string fcPortId);
    /// <summary>
    /// On the wire this operation is CleanupFcPortDatabase; clients bind to that name, not to the
    /// C# method name.
    /// </summary>
    [OperationContract(Name = "CleanupFcPortDatabase")]
    [RequiredPrivileges(PortPrivileges.Modify)]
    void RefreshFcPortDatabase(string fcPortId);
    [OperationContract]
    [RequiredPrivileges(PortPrivileges.Modify)]
    void ResetLinkErrorCounts(string fcPortId);
  }
}
