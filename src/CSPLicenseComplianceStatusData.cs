/*
 * Carries two license compliance values as strings, which this type never parses.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class CSPLicenseComplianceStatusData
	{
		[DataMember]
		public string GracePeriodEndDate;

		[DataMember]
		public string UsedGracePeriodsOutOfMax;
	}
}
