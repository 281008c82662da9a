using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
	#region IAsyncLogService Contract

	/// <summary>
	/// Defines the asynchronous Log Service contract.
	/// </summary>
	[StandardFaults]
	[ServiceContract(
		Name    = "IStorageServices",
		CallbackContract = typeof(ILogServiceCallback)
		)]
	public interface IAsyncLogService
	{

		/// <summary>
		/// Starts the message time range query.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetMessagesTimeRange(
			LogFilterExpression[]	filter,
			AsyncCallback			callback,
			object					asyncState	);


		/// <summary>
		/// Concludes the asynchronous log messages time range query.
		/// </summary>
		DateTime[] EndGetMessagesTimeRange( IAsyncResult result );



		/// <summary>
		/// Starts the message count query.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetMessageCount(
			LogFilterExpression[]	filter,
			bool					unacknowledgedOnly,
			AsyncCallback			callback,
			object					asyncState	);


		/// <summary>
		/// Concludes the asynchronous log messages count query.
		/// </summary>
		int EndGetMessageCount( IAsyncResult result );


		/// <summary>
		/// Starts the messages query.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetMessages(
			LogFilterExpression[]	filter,
			bool					unacknowledgedOnly,
			LogSortCriteria[]		sortBy,
			int						startIndex,
			int						limit,
			AsyncCallback			callback,
			object					asyncState	);


		/// <summary>
		/// Concludes the asynchronous log messages query.
		/// </summary>
		LogMessage[] EndGetMessages( IAsyncResult result );



		/// <summary>
		/// Starts the NextFoundString search operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginSearchNext(
			LogFilterExpression[]	filter,
			LogSortCriteria[]		sortBy,
			LogMessageId			currentId,
			string					searchString,
			AsyncCallback			callback,
			object					asyncState	);


		/// <summary>
		/// Completes the NextFoundString search operation.
		/// </summary>
		LogSearchResult EndSearchNext( IAsyncResult result );


		/// <summary>
		/// Starts the PreviousFoundString operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginSearchPrevious(
			LogFilterExpression[]	filter,
			LogSortCriteria[]		sortBy,
			LogMessageId			currentId,
			string					searchString,
			AsyncCallback			callback,
			object					asyncState	);


		/// <summary>
		/// Completes the PreviousFoundString search operation.
		/// </summary>
		LogSearchResult EndSearchPrevious( IAsyncResult result );



		/// <summary>
		/// Starts the messages acknowledge operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginAcknowledgeMessages(
			LogMessageId[]		lastSequenceNumbersPerServer,
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the asynchronous messages acknowledge operation.
		/// </summary>
		void EndAcknowledgeMessages( IAsyncResult result );



		/// <summary>
		/// Starts LogMachineInfo enumeration for all machines that had been connected 
        /// to the storage console ever.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetMachinesInfo(
			AsyncCallback		callback,
			object				asyncState	);
   
        /// <summary>
		/// Concludes the LogMachineInfo enumeration operation.
		/// </summary>
		LogMachineInfo[] EndGetMachinesInfo( IAsyncResult result );



		/// <summary>
		/// Starts the asynchronous log cleanup operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginCleanUpLog(
			AsyncCallback       callback,
			object              asyncState	);


		/// <summary>
		/// Concludes the log cleanup operation.
		/// </summary>
		void EndCleanUpLog( IAsyncResult result );



		/// <summary>
		/// Starts the log pre-filters enumeration operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetLoggingPrefilters(
			string[]					machineIds,
			AsyncCallback				callback,
			object						asyncState	);


		/// <summary>
		/// Concludes the log pre-filters enumeration operation.
		/// </summary>
		LogMachinePrefilters[] EndGetLoggingPrefilters( IAsyncResult result );



		/// <summary>
		/// Starts the operation to set log pre-filters to default.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginResetLoggingPrefilters(
			string[]					machineIds,
			LogPrefilterCategory[]		suppressCategories,
			AsyncCallback				callback,
			object						asyncState	);


		/// <summary>
		/// Concludes the log pre-filters set to default operation.
		/// </summary>
		void EndResetLoggingPrefilters( IAsyncResult result );



		/// <summary>
		/// Starts the log pre-filters add operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginLoggingPrefiltersAllow(
			string[]		machineIds,
			LogPrefilters	prefilters,
			AsyncCallback	callback,
			object			asyncState	);


		/// <summary>
		/// Concludes the log pre-filters add operation.
		/// </summary>
		void EndLoggingPrefiltersAllow( IAsyncResult result );



		/// <summary>
		/// Starts the log pre-filters addition operation
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginLoggingPrefiltersSuppress(
			string[]		machineIds,
			LogPrefilters	prefilters,
			AsyncCallback	callback,
			object			asyncState	);


		/// <summary>
		/// Concludes the log pre-filters addition operation.
		/// </summary>
		void EndLoggingPrefiltersSuppress( IAsyncResult result );



		/// <summary>
		/// Starts the log message addition operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginAddLogMessage(
			LogLevel		logLevel,
			LogVisibility	visibility,
			bool			mustRead,
			string			message,
			object[]		args,
			AsyncCallback	callback,
			object			asyncState	);


		/// <summary>
		/// Concludes the log message addition operation.
		/// </summary>
		void EndAddLogMessage( IAsyncResult result );


		/// <summary>
		/// Starts getting API usage data in the form of plugin dictionary
		/// containing API methods as well
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetAPIScoreboardData(
			AsyncCallback callback,
			object asyncState);


		/// <summary>
		/// Completes getting API usage data in the form of plugin dictionary
		/// containing API methods as well
		/// </summary>
		System.Collections.Generic.Dictionary<string, Plugin> EndGetAPIScoreboardData(IAsyncResult result);


	}


	#endregion IAsyncLogService Contract
}
