using System.ServiceModel;

namespace EvveVex.Executive
{
    /// <summary>
    /// This is the service interface that hosts must implement if they are interested in events related to
    /// Logical Disks.
    /// </summary>
    [ServiceContract]
    public interface ILogicalDiskServiceCallback
    {
        /// <summary>
        /// One-way: the service does not wait for the client, so handlers cannot report failures
        /// back.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void LogicalDiskAdded( LogicalDiskData logicaldisk );


        /// <summary>
        /// Only the disk id is sent.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void LogicalDiskRemoved( string logicalDiskId );


        /// <summary>
        /// Carries the full updated disk, so clients should replace their cached copy.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void LogicalDiskChanged( LogicalDiskData disk );
    }
}
