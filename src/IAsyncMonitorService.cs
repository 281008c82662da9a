using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
	#region IAsyncMonitorService Contract

	/// <summary>
	/// Defines the asynchronous Monitor Service contract.
	/// </summary>
	[StandardFaults]
	[ServiceContract(
		Name             = "IStorageServices",
		CallbackContract = typeof(IMonitorServiceCallback)
		)]
	public interface IAsyncMonitorService
	{

		/// <summary>
		/// Begins the monitors enumeration operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetMonitors(
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the monitors enumeration operation and returns 
        /// the monitors.
		/// </summary>
		MonitorData[] EndGetMonitors( IAsyncResult result );



		/// <summary>
		/// Begins the object monitors enumeration operation.
		/// </summary>
        [OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetObjectMonitors(
			string 				objectId,
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the object monitors enumeration operation and returns the 
        /// monitors.
		/// </summary>
		MonitorData[] EndGetObjectMonitors( IAsyncResult result );



		/// <summary>
		/// Begins the monitor resetting operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginResetMonitor(
			string 				monitorId,
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the monitor resetting operation.
		/// </summary>
		MonitorData EndResetMonitor( IAsyncResult result );



		/// <summary>
		/// Begins the monitor suppressing operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginSuppressMonitor(
			string				monitorId,
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the monitor suppressing operation.
		/// </summary>
		MonitorData EndSuppressMonitor( IAsyncResult result );



		/// <summary>
		/// Begins the monitor releasing operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginReleaseMonitor(
			string				monitorId,
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the monitor releasing operation.
		/// </summary>
		MonitorData EndReleaseMonitor( IAsyncResult result );



		/// <summary>
		/// Begins the monitor template enumeration operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetMonitorTemplates(
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the monitor template enumeration operation and returns the 
        /// monitor templates.
		/// </summary>
		MonitorTemplateData[] EndGetMonitorTemplates( IAsyncResult result );



		/// <summary>
		/// Begins the monitor template monitored types enumeration operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetTemplatesMonitoredTypes(
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the monitor template monitored types enumeration operation 
        /// and returns the types.
		/// </summary>
		string[] EndGetTemplatesMonitoredTypes( IAsyncResult result );



		/// <summary>
		/// Begins the threshold monitor template data setting operation.
		/// </summary>
        [OperationContract( AsyncPattern = true )]
		IAsyncResult BeginSetThresholdTemplateData(
			string				templateId,
			double				attentionLevel,
			double				warningLevel,
			double				criticalLevel,
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the monitor template data setting operation.
		/// </summary>
		MonitorTemplateData EndSetThresholdTemplateData( IAsyncResult result );


	}


	#endregion IMonitorService Contract
}
