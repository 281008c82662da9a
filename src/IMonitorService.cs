using System.ServiceModel;

namespace EvveVex.Executive
{
   /// <summary>
   /// Defines the operational contract for monitor-related services.
   /// </summary>
   [ServiceContract(Name = "IStorageServices"
      , CallbackContract = typeof(IMonitorServiceCallback)
   )]
   public interface IMonitorService
   {
      /// <summary>
      /// Returns an array of monitors currently active on the server.
      /// </summary>
      /// <returns>An array <see cref="MonitorData"/> objects.</returns>
      [OperationContract]
      [PerformUnlocked]
      [LogOperation(Enabled = false)]
      [RequiredPrivileges(GeneralPrivileges.ReadOnlyAccess)]
      MonitorData[] GetMonitors ();

      /// <summary>
      /// Returns an array of monitors currently active on the specified object.
      /// </summary>
      /// <param name="objectId">The ID of the object for which to obtain monitors.</param>
      /// <returns>An array <see cref="MonitorData"/> objects.</returns>
      [OperationContract]
      [PerformUnlocked]
      [LogOperation(Enabled = false)]
      [RequiredPrivileges(GeneralPrivileges.ReadOnlyAccess)]
      MonitorData[] GetObjectMonitors ( string objectId );

      /// <summary>
      /// Resets a monitor to its <see cref="MonitorState.OK"/> state.
      /// </summary>
      /// <param name="monitorId">The ID of the monitor to reset.</param>
      /// <returns>A <see cref="MonitorData"/> object representing the state of the monitor
      /// after the operation.</returns>
      /// <remarks>
      /// This operation will set the current monitor state to <see cref="MonitorState.OK"/>.
      /// </remarks>
      [OperationContract]
      [RequiredPrivileges(MonitorPrivileges.ManageAccess)]
      MonitorData ResetMonitor ( string monitorId );

      /// <summary>
      /// Suppresses a monitor.
      /// </summary>
      /// <param name="monitorId">The ID of the monitor to suppress.</param>
      /// <returns>A <see cref="MonitorData"/> object representing the state of the monitor
      /// after the operation.</returns>
      /// <remarks>
      /// This operation will suppress notifications for the monitor.
      /// </remarks>
      [OperationContract]
      [RequiredPrivileges(MonitorPrivileges.SuppressAccess)]
      MonitorData SuppressMonitor ( string monitorId );

      /// <summary>
      /// Releases a monitor from suppression.
      /// </summary>
      /// <param name="monitorId">The ID of the monitor to release.</param>
      /// <returns>A <see cref="MonitorData"/> object representing the state of the monitor
      /// after the operation.</returns>
      /// <remarks>
      /// This operation will release the monitor from the suppressed state.
      /// </remarks>
      [OperationContract]
      [RequiredPrivileges(MonitorPrivileges.ReleaseAccess)]
      MonitorData ReleaseMonitor ( string monitorId );

      /// <summary>
      /// Returns an array of <see cref="MonitorTemplateData"/> objects, containing
      /// information about the threshold templates present on the server.
      /// </summary>
      /// <returns>An array <see cref="MonitorTemplateData"/> objects.</returns>
      [OperationContract]
      [PerformUnlocked]
      [LogOperation(Enabled = false)]
      [RequiredPrivileges(GeneralPrivileges.ReadOnlyAccess)]
      MonitorTemplateData[] GetMonitorTemplates ();

      /// <summary>
      ///Returns an array of type names that make use of threhsolds.
      /// </summary>
      [OperationContract]
      [RequiredPrivileges(GeneralPrivileges.ReadOnlyAccess)]
      string[] GetTemplatesMonitoredTypes ();

      /// <summary>
      /// Sets the threshold levels of the specified monitor template.
      /// </summary>
      /// <param name="templateId">The ID of the template to change.</param>
      /// <param name="attentionLevel">The attention level to set, in dB.</param>
      /// <param name="warningLevel">The warning level to set, in dB.</param>
      /// <param name="criticalLevel">The critical level to set, in dB.</param>
      /// <returns>A <see cref="MonitorTemplateData"/> object representing the state of the template
      /// after the operation.</returns>
      /// <remarks>
      /// <para>
      /// This operation will change the threshold template limits to conform to the values specified.
      /// </para>
      /// <para>
      /// Since the exact semantics vary depending on the threshold type, the 
      /// <see cref="AboveZeroThresholdDescriptor.RangeMaximum"/> and
      /// <see cref="BelowZeroThresholdDescriptor.RangeMinimum"/> fields of the
      /// <see cref="AboveZeroThresholdDescriptor"/> and <see cref="BelowZeroThresholdDescriptor"/> descriptor classes
      /// should be used to determine the correctness of the values, as follows:
      /// </para>
      /// <code>
      /// if ( descriptor is AboveZeroThresholdDescriptor )
      /// {
      ///    if ( attention &lt;= warning &amp;&amp; warning &lt;= critical
      /// || ( critical &lt;= attention || attention &lt; 0d )
      /// ) // Values are out of order.
      /// return false;
      ///
      /// if ( attention &amp; warning &amp; critical &lt;= ((AboveZeroThresholdDescriptor) descriptor).RangeMaximum )
      /// return true;
      /// return false;
      /// }
      /// else if ( descriptor is BelowZeroThresholdDescriptor )
      /// {
      ///    if ( attention &gt;= warning &amp;&amp; critical &lt;= warning || ( attention &gt;= critical || attention &gt; 0d ) )
      /// // Values are out of order.
      /// return false;
      ///
      /// if ( attention &gt;= ((BelowZeroThresholdDescriptor) descriptor).RangeMinimum)
      /// return true;
      /// return false;
      /// }
      /// </code>
      /// </remarks>
      [OperationContract]
      [RequiredPrivileges(MonitorPrivileges.ConfigureAccess)]
      MonitorTemplateData SetThresholdTemplateData ( string templateId, double attentionLevel, double warningLevel, double criticalLevel );

   }

   /// <summary>
   /// Defines the callback interface for the monitor service.
   /// </summary>
   [ServiceContract()]
   public interface IMonitorServiceCallback
   {
      /// <summary>
      /// Notifies the client of the addition of a new monitor to the system.
      /// </summary>
      /// <param name="monitor">The monitor data for the new monitor.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void MonitorAdded ( MonitorData monitor );

      /// <summary>
      /// Notifies the client of the removal of a monitor from the system.
      /// </summary>
      /// <param name="monitorId">The ID of the removed monitor.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void MonitorRemoved ( string monitorId );

      /// <summary>
      /// Notifies the client of changes to a monitor.
      /// </summary>
      /// <param name="monitor">The new data for the changed monitor.</param>
      /// <remarks>
      /// The data for the changed monitor contains all information about the monitor &#8212; even unchanged data.
      ///	</remarks>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void MonitorChanged ( MonitorData monitor );

      /// <summary>
      /// Notifies the client of the addition of a new monitor template to the system.
      /// </summary>
      /// <param name="template">The template data for the new template.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void TemplateAdded ( MonitorTemplateData template );

      /// <summary>
      /// Notifies the client of the removal of a monitor template from the system.
      /// </summary>
      /// <param name="templateId">The ID of the removed template.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void TemplateRemoved ( string templateId );

      /// <summary>
      /// Notifies the client of changed to a template.
      /// </summary>
      /// <param name="template">The new data for the changed template.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void TemplateChanged ( MonitorTemplateData template );
   }
}
