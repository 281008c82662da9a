namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>One condition on a field of a log message, such as "Level = Error".</summary>
	[DataContract]
	public class LogFilterExpression
	{
		/// <summary>The name of the LogMessage field that is tested.</summary>
		[DataMember]
		public string FieldName;

		/// <summary>The comparison made.</summary>
		[DataMember]
		public ComparisonOperator Operator;

		/// <summary>The value the field is compared with.</summary>
		[DataMember]
		public string Value;

		/// <summary>The field, the operator's sign and the value, e.g. "Level = Error".</summary>
		public override string ToString()
		{
			return FieldName + " " + Operator.Format() + " " + Value;
		}
	}
}
