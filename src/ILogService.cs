/*
 * Contract for reading and managing the service log. Clients get time ranges, counts and pages of
 * messages under a filter, search forward or backward from a message, acknowledge messages, read
 * machine info and change per-machine prefilters. It is exposed under WCF contract name
 * IStorageServices and pushes new and acknowledged messages through ILogServiceCallback. Every
 * operation here is marked LogOperation(Enabled = false).
 */
using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
    [ServiceContract( Name = @"IStorageServices", CallbackContract = typeof( ILogServiceCallback ) )]
    public interface ILogService
    {
        #region Log Messages

        // Methods available in this service
        #region Log Methods
        [OperationContract]
        [LogOperation(Enabled = false)]
        [RequiredPrivileges(GeneralPrivileges.View)]
        DateTime[] GetMessagesTimeRange( LogFilterExpression[] filter );


        /// <summary>
        /// Returns an int, so a count above int.MaxValue cannot be represented by this contract.
        /// </summary>
        [OperationContract]
        [LogOperation(Enabled = false)]
        [RequiredPrivileges(GeneralPrivileges.View)]
        int GetMessageCount( LogFilterExpression[] filter, bool unacknowledgedOnly );


        /// <summary>
        /// Pass the same filter and unacknowledgedOnly as GetMessageCount so the count agrees with
        /// the rows paged through startIndex and limit.
        /// </summary>
        [OperationContract]
        [LogOperation(Enabled = false)]
        [RequiredPrivileges(GeneralPrivileges.View)]
        LogMessage[] GetMessages( LogFilterExpression[] filter, bool unacknowledgedOnly, LogSortCriteria[] sortBy, int startIndex, int limit );


        /// <summary>
        /// SearchNext and SearchPrevious take the listing's filter and sort together with
        /// currentId, so next and previous are defined relative to that ordering.
        /// </summary>
        [OperationContract]
        [LogOperation(Enabled = false)]
        [RequiredPrivileges(GeneralPrivileges.View)]
        LogSearchResult SearchNext( LogFilterExpression[] filter, LogSortCriteria[] sortBy, LogMessageId currentId, string searchString );


        [OperationContract]
        [LogOperation(Enabled = false)]
        [RequiredPrivileges(GeneralPrivileges.View)]
        LogSearchResult SearchPrevious( LogFilterExpression[] filter, LogSortCriteria[] sortBy, LogMessageId currentId, string searchString );


        /// <summary>
        /// Requires LogPrivileges.AcknowledgeMessages rather than View, since it changes state
        /// instead of only reading it.
        /// </summary>
        [OperationContract]
        [LogOperation(Enabled = false)]
        [RequiredPrivileges( LogPrivileges.AcknowledgeMessages )]
        void AcknowledgeMessages( LogMessageId[] lastSequenceNumbersPerServer );


        [OperationContract]
        [LogOperation(Enabled = false)]
        [RequiredPrivileges(GeneralPrivileges.View)]
        LogMachineInfo[] GetMachinesInfo();


        /// <summary>
        /// Not used by the console directly anymore.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges( LogPrivileges.Delete )]
        [LogOperation(Enabled = false)]
        void CleanUpLog();


        [OperationContract]
        [LogOperation(Enabled = false)]
        [RequiredPrivileges(GeneralPrivileges.View)]
        LogMachinePrefilters[] GetLoggingPrefilters( string[] machineIds );


        /// <summary>
        /// The prefilter writers all take an array of machine ids and need LogPrivileges.Modify,
        /// while GetLoggingPrefilters needs only View.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges( LogPrivileges.Modify )]
        [LogOperation(Enabled = false)]
        void ResetLoggingPrefilters( string[] machineIds, LogPrefilterCategory[] suppressCategories );


        [OperationContract]
        [RequiredPrivileges( LogPrivileges.Modify )]
        [LogOperation(Enabled = false)]
        void LoggingPrefiltersAllow( string[] machineIds, LogPrefilters prefilters );


        [OperationContract]
        [RequiredPrivileges( LogPrivileges.Modify )]
        [LogOperation(Enabled = false)]
        void LoggingPrefiltersSuppress( string[] machineIds, LogPrefilters prefilters );


        /// <remarks>
        /// The log service sees all API client connection and call operations as internal API logs, hence the value of visibility here is irrelevant.
        /// The log message is only visible in the logs, and always seen as internal event 3043.
        /// </remarks>
        [OperationContract]
        [RequiredPrivileges(LogPrivileges.Read)]
        [LogOperation(Enabled = false)]
        void AddLogMessage(LogLevel logLevel, LogVisibility visibility, bool mustRead, string message, object[] args);


        /// <summary>
        /// Returns a Dictionary keyed by string with Plugin values, so entries are looked up by key
        /// rather than by position.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(GeneralPrivileges.View)]
        [LogOperation(Enabled = false)]
        System.Collections.Generic.Dictionary<string, Plugin> GetAPIScoreboardData();

        #endregion

        #endregion
    }
}
