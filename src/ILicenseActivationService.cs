using System.ServiceModel;
using EvveVex.Executive.Base;

namespace EvveVex.Executive
{
    /// <summary>
    /// Service interface for activation of a license file.
    /// </summary>
    [ServiceContract( ProtectionLevel = System.Net.Security.ProtectionLevel.None, SessionMode = SessionMode.Allowed)]
    [StandardFaults()]
    [ContractVersion( 1, 0 )]
    public interface ILicenseActivationService : IVersionService
    {
        // Methods available in this service
        #region License Methods
        // NOTE: Don't change parameter or return types in this region: third party integration
        [OperationContract()]
        [RequiredPrivileges( LicensePrivileges.Generate )]
        InternalActivationData DecryptActivationText( string activationData );


        /// <summary>
        /// Returns the license as a string; GenerateLicenseEx returns a LicenseResult for the same
        /// input.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges( LicensePrivileges.Generate )]
        string GenerateLicense( string activationData );


        /// <summary>
        /// Falls under the same third-party note as the rest of this region, so its signature must
        /// not change either.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges( LicensePrivileges.Generate )]
        LicenseResult GenerateLicenseEx( string activationData );
        #endregion
    }
}
