using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
   /// <summary>
   /// Defines the callback interface for the performance recording service.
   /// </summary>
   [ServiceContract()]
   public interface IPerformanceRecordingServiceCallback
   {
      #region Methods
      /// <summary>
      /// Notifies the client of the addition of a new <see cref="PerformanceRecordingSessionData"/> object
      /// to the system.
      /// </summary>
      /// <param name="sessionData">The <see cref="PerformanceRecordingSessionData"/> object that
      /// was added.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void RecordingSessionDataAdded(PerformanceRecordingSessionData sessionData);

      /// <summary>
      /// Notifies the client of changes regarding a new <see cref="PerformanceRecordingSessionData"/> object
      /// that has been placed on the system.
      /// </summary>
      /// <param name="sessionData">The <see cref="PerformanceRecordingSessionData"/> object that
      /// was changed.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void RecordingSessionDataChanged(PerformanceRecordingSessionData sessionData);

      /// <summary>
      /// Notifies the client of the removal of a <see cref="PerformanceRecordingSessionData"/> object from the
      /// system.
      /// </summary>
      /// <param name="sessionId">The ID of the <see cref="PerformanceRecordingSessionData"/> object that was
      /// removed.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void RecordingSessionDataRemoved(string sessionId);


      /// <summary>
      /// Notifies the client of the addition of a new <see cref="RecordingEndpointData"/> object
      /// to the system.
      /// </summary>
      /// <param name="recordingEndpointData">The <see cref="RecordingEndpointData"/> object that
      /// was added.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void RecordingEndpointAdded(RecordingEndpointData recordingEndpointData);

      /// <summary>
      /// Notifies the client of the removal of a <see cref="RecordingEndpointData"/> object from the
      /// system.
      /// </summary>
      /// <param name="recordingEndpointId">The ID of the <see cref="RecordingEndpointData"/> object that
      /// was removed.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void RecordingEndpointRemoved(string recordingEndpointId);

      /// <summary>
      /// Notifies the client of changes to a <see cref="RecordingEndpointData"/> object.
      /// </summary>
      /// <param name="recordingEndpointData">The new data for the changed data store endpoint.</param>
      /// <remarks>
      /// The data for the changed <see cref="RecordingEndpointData"/> object contains all information about the
      /// endpoint — even unchanged data.
      ///	</remarks>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void RecordingEndpointChanged(RecordingEndpointData recordingEndpointData);

      /// <summary>
      /// Notifies the client that performance instance data for a particular endpoint object has changed.
      /// </summary>
      /// <param name="endpointId">The ID of the recording endpoint for which instance data has changed.</param>
      /// <param name="instances">An array of <see cref="PerformanceInstanceData"/> objects representing
      /// the instances whose performance data changed. This array contains all performance data for the changed
      /// instances, even unchanged data.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void PerformanceInstanceDataChanged(string endpointId, PerformanceInstanceData[] instances);

      /// <summary>
      /// Notifies the client that performance instance data for a particular endpoint object has been removed.
      /// </summary>
      /// <param name="endpointId">The ID of the recording endpoint for which instance data has been removed.</param>
      /// <param name="instances">An array containing the IDs of the instance data that has been removed.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void PerformanceInstanceDataRemoved(string endpointId, string[] instances);

      /// <summary>
      ///  Notifies the client that performance recording statistics have changed.
      /// </summary>
      /// <param name="statistics">A <see cref="PerfRecordingStatisticsData"/> object representing statistics about
      /// the performance data recording system.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void RecordingStatisticsChanged(PerfRecordingStatisticsData statistics);

      #endregion
   }

   /// <summary>
   /// Defines the callback interface for the performance recording service.
   /// </summary>
   [ServiceContract()]
   public interface IPerformanceRecordingServiceCallbackDeprecated
   {
      /// <summary>
      /// Notifies the client of changes to a <see cref="DataStoreEndpointData"/> object.
      /// </summary>
      /// <param name="dataStoreEndpointData">The new data for the changed data store endpoint.</param>
      /// <remarks>
      /// The data for the changed <see cref="DataStoreEndpointData"/> object contains all information about the
      /// endpoint — even unchanged data.
      ///	</remarks>
      [Obsolete]
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void DataStoreEndpointChanged(DataStoreEndpointData dataStoreEndpointData);
   }
}
