using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
	#region Configuration service WCF contracts

	/// <summary>
	/// WCF contract for the StorageServices configuration service.
	/// </summary>
	[ServiceContract(
		Name = "IStorageServices",
		CallbackContract = typeof( IConfigurationServiceCallback )
		)]
	[StandardFaults]
	public interface IConfigurationService : ISubscriptionService
	{
		#region GetConfiguration

		/// <summary>
		/// Gets the system configuration.
		/// </summary>
		/// <returns>Object describing the current system configuration.</returns>
		[OperationContract]
		[RequiredPrivileges( GeneralPrivileges.AccessSystem )]
		[LogOperation(Enabled = false)]
		ConfigurationData GetConfiguration();

        #endregion

        #region ResetConfiguration

        /// <summary>
        /// Resets the configuration.
        /// </summary>
        /// <returns>The configuration after the reset.</returns>
        [OperationContract]
		[RequiredPrivileges( ExecutivePrivileges.Load )]
        ConfigurationData ResetConfiguration();

        #endregion

        #region ChangeConfigurationView

        /// <summary>
        /// Changes the configuration view to view the selected member.
        /// </summary>
        /// <param name="nodeId">Id of the member for which to refresh the view.</param>
        /// <returns>The new configuration view.</returns>
        [OperationContract]
		[RequiredPrivileges( ExecutivePrivileges.Load )]
		ConfigurationData ChangeConfigurationView( string nodeId );

        #endregion

        #region SynchronizeConfiguration

        /// <summary>
        /// Synchronizes the system state using the selected member.
        /// </summary>
        /// <param name="fromNodeId">Id of the member to be used for the sync operation.</param>
        /// <returns>The new system state described as the configuration view.</returns>
        [OperationContract]
		[RequiredPrivileges( ExecutivePrivileges.Load )]
		ConfigurationData SynchronizeConfiguration( string fromNodeId );

		#endregion
	}

	/// <summary>
	/// Callback interface for clients subscribed to the configuration service.
	/// </summary>
	[ServiceContract]
	public interface IConfigurationServiceCallback
	{
		#region ConfigurationReset

		/// <summary>
		/// Configuration reset notification.
		/// </summary>
		/// <param name="config">New configuration.</param>
		[OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate( "2000-01-01" )]
		void ConfigurationReset( ConfigurationData config );

		#endregion

		#region ConfigurationChanged

		/// <summary>
		/// Configuration changed notification.
		/// </summary>
		/// <param name="config">New configuration.</param>
		[OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate( "2000-01-01" )]
		void ConfigurationChanged( ConfigurationData config );
		#endregion
	}

	#endregion

}
