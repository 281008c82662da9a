using System.ServiceModel;

namespace EvveVex.Executive
{
   /// <summary>
   /// Defines the operational contract for performance services.
   /// </summary>
   [ServiceContract(Name = "IStorageServices")]
   public interface IPerformanceService
   {
      #region Methods

      /// <summary>
      /// Returns performance information about the specified types.
      /// </summary>
      /// <param name="types">An array of <see cref="PerformanceType"/>s, where each value representing
      /// the type whose performance information to retrieve. If this value is <b>null</b>, performance information for all types
      /// is retrieved.</param>
      /// <returns>An array of <see cref="CollectionPointData"/> objects containing performance data related to
      /// the indicated object type.</returns>
      [OperationContract]
      [LogOperation(Enabled = false)]
      [RequiredPrivileges(GeneralPrivileges.ReadOnlyAccess)]
      CollectionPointData[] GetPerformanceByType(PerformanceType[] types);

      /// <summary>
      /// Returns performance information about the specified objects.
      /// </summary>
      /// <param name="objectIds">An array of strings, where each value represents the ID of the objects whose
      /// performance information to retrieve.</param>
      /// <returns>An array of <see cref="PerformanceData"/> objects containing performance data related to
      /// the object IDs specified in the parameter array.</returns>
      [OperationContract]
      [LogOperation(Enabled = false)]
      [RequiredPrivileges(GeneralPrivileges.ReadOnlyAccess)]
      PerformanceData[] GetPerformance(string[] objectIds);
      #endregion
   }
}
