using System.ServiceModel;

namespace EvveVex.Executive
{
    /// <summary>
    /// Shares the IStorageServices name with the other contracts, so operation names must stay
    /// unique across them.
    /// </summary>
    [ServiceContract(Name = @"IStorageServices")]
    [StandardFaults()]
    public interface ILicensingService
    {
        // Methods available in this service
        #region Licensing Methods
        // NOTE: Don't change parameter or return types in this interface (method is used by third party software)
        [OperationContract()]
        [LogOperation(Enabled = false)]
        [RequiredPrivileges(GeneralPrivileges.View)]
        string GetActivationData(ActivationData data);


        /// <summary>
        /// Logging is turned off here, so the license XML does not appear in the operation log.
        /// </summary>
        [OperationContract()]
        [LogOperation(Enabled = false)]
        [RequiredPrivileges( LicensePrivileges.Modify )]
        void ImportLicense(string xml);


        /// <summary>
        /// Reads the license type from the XML it is given; it needs only View, unlike
        /// ImportLicense.
        /// </summary>
        [OperationContract]
        [LogOperation(Enabled = false)]
        [RequiredPrivileges(GeneralPrivileges.View)]
        LicenseType GetLicenseType(string xml);


        /// <summary>
        /// Returns an operation whose id must be passed to CompleteLicenseActivationInternal.
        /// </summary>
        [OperationContract]
        [UseAwaitAsyncLocking] //NOTE: Must be here to prevent error using UseSynchronizationContext = false for this class
        OperationData StartLicenseActivationInternal(ProductKeyData[] keys);


        /// <summary>
        /// Has no RequiredPrivileges attribute, unlike the other operations in this contract.
        /// </summary>
        [OperationContract]
        void CompleteLicenseActivationInternal(string operationId);
        #endregion
       
    }
}
