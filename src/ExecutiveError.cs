namespace EvveVex.Executive
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>Class describing an error situation in the Executive API.</summary>
	[DataContract]
	public class ExecutiveError
	{
		/// <summary>The error type.</summary>
		[DataMember]
		public string ErrorType;

		/// <summary>The status returned.</summary>
		[DataMember]
		public ExecutiveStatus Status;

		/// <summary>The name of the machine generating the error.</summary>
		[DataMember]
		public string MachineName;

		/// <summary>The time stamp of the error creation.</summary>
		[DataMember]
		public DateTime Timestamp;

		/// <summary>Arguments history</summary>
		[DataMember]
		public string[] Args;

		/// <summary>Extended exception log details</summary>
		[DataMember]
		public ExceptionDetailsData ExceptionData;
	}
}
