/*
 * Declares async Begin/End pairs for listing, naming, creating, editing and deleting storage
 * profiles. They sit on the same IStorageServices duplex contract, with
 * IStorageProfileServiceCallback for calls back to the client.
 */
using System;
using System.ServiceModel;
using EvveVex.Executive;

namespace EvveVex.Executive
{
    [ServiceContract(Name = "IStorageServices",
                     CallbackContract = typeof(IStorageProfileServiceCallback))]
    [StandardFaults]
    public interface IAsyncStorageProfileService
    {
        // Storage Profile methods

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetStorageProfiles(AsyncCallback callback, Object asyncState);
        StorageProfileData[] EndGetStorageProfiles(IAsyncResult result);

        /// <summary>
        /// Takes no arguments, and its End returns just a string alias.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetNextStorageProfileAlias(AsyncCallback callback, Object asyncState);
        string EndGetNextStorageProfileAlias(IAsyncResult result);

        /// <summary>
        /// Create and BeginSetStorageProfileProperties send the same settings list; Set adds the
        /// profileId of the profile to change. Both End methods return the resulting
        /// StorageProfileData.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCreateStorageProfile(string alias, string description, PerformanceClass performanceClass, AsyncReplicationPriority replicationPriority, MirrorRecoveryPriority recoveryPriority, bool writeTracking, AsyncCallback callback, Object asyncState);
        StorageProfileData EndCreateStorageProfile(IAsyncResult result);

        /// <summary>
        /// Deletion needs only the profile id and its End returns nothing.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDeleteStorageProfile(string profileId, AsyncCallback callback, Object asyncState);
        void EndDeleteStorageProfile(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetStorageProfileProperties(string profileId, string alias, string description, PerformanceClass performanceClass, AsyncReplicationPriority replicationPriority, MirrorRecoveryPriority recoveryPriority, bool writeTracking, AsyncCallback callback, Object asyncState);
        StorageProfileData EndSetStorageProfileProperties(IAsyncResult result);
    }
}
