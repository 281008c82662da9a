namespace EvveVex.Executive
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Data store endpoint object
	/// </summary>
	[Obsolete]
	[DataContract]
	public class DataStoreEndpointData
	{
		/// <summary>
		/// The current host id.
		/// </summary>
		[DataMember]
		public string CurrentHostId;

		/// <summary>
		/// Data Store Service state
		/// </summary>
		[DataMember]
		public DataStoreServiceState CurrentState;

		/// <summary>
		/// Data Store Service primary host id
		/// </summary>
		[DataMember]
		public string PrimaryHostId;

		/// <summary>
		/// Database connection string
		/// </summary>
		[DataMember]
		public string ConnectionString;
	}

	/// <summary>
	/// Performance data store endpoints
	/// </summary>
	[DataContract]
	public class RecordingEndpointData: Identifiable
	{
		/// <summary>
		/// Data Store Service state
		/// </summary>
		[DataMember]
		public DataStoreServiceState CurrentState;

		/// <summary>
		/// The internal endpoint alias
		/// </summary>
		[DataMember]
		public string Alias;

		/// <summary>
		/// The endpoint type
		/// </summary>
		[DataMember]
		public EndpointType EndpointType;

		/// <summary>
		/// Read Only flag
		/// </summary>
		[DataMember]
		public bool Readonly;

		/// <summary>
		/// Tells if the endpoint is configured as enabled these could be disabled during a critical error.
		/// </summary>
		[DataMember]
		public bool Enabled;

		/// <summary>
		/// Endpoint settings
		/// </summary>
		[DataMember]
		public RecordingEndpointSettings Settings;
	}

	/// <summary>
	/// Configuration properties that governs the recording store services.
	/// </summary>
	[DataContract]
	public class RecordingEndpointProperties
	{
		/// <summary>
		/// The user friendly alias or name.
		/// </summary>
		[DataMember]
		public string Alias;

		/// <summary>The type of this endpoint</summary>
		[DataMember]
		public EndpointType EndpointType;

		/// <summary>
		/// Gets general endpoint settings
		/// </summary>
		[DataMember]
		public RecordingEndpointSettings Settings;

		/// <inheritdoc cref="object"/>
		public override string ToString()
		{
			// EndpointType is formatted through its enum name, so Local settings with Alias "db"
			// might read "Local db". A null Alias leaves a trailing space.
			return string.Format("{0} {1}", EndpointType, Alias);
		}
	}

	/// <summary>
	/// Settings for performance data store endpoint.
	/// </summary>
	[DataContract]
	[KnownType(typeof(LocalRecordingEndpointSettings))]
	[KnownType(typeof(RemoteRecordingEndpointSettings))]
	public abstract class RecordingEndpointSettings
	{
		/// <summary>
		/// Protected constructor.
		/// </summary>
		protected RecordingEndpointSettings()
		{
		}
	}

	/// <summary>
	/// Locally hosted performance data store endpoint
	/// </summary>
	[DataContract]
	public class LocalRecordingEndpointSettings: RecordingEndpointSettings
	{
		/// <summary>
		/// The Host Id where this endpoint is expected to be hosted.
		/// </summary>
		[DataMember]
		public string LocalHostId;
	}

	/// <summary>
	/// Remotely hosted performance data store endpoint
	/// </summary>
	[DataContract]
	public class RemoteRecordingEndpointSettings: RecordingEndpointSettings
	{
		/// <summary>
		/// Use integrated security when Remote connection string is generated
		/// </summary>
		[DataMember]
		public bool IntegratedSecurity;

		/// <summary>
		/// Data Source used to configure remote connection string
		/// </summary>
		[DataMember]
		public string DataSource;

		/// <summary>
		/// Initial Catalog used to configure remote connection string
		/// </summary>
		[DataMember]
		public string InitialCatalog;

		/// <summary>
		/// User Id used to configure remote connection string
		/// </summary>
		[DataMember]
		public string UserId;

		/// <summary>
		/// Password used to configure remote connection string
		/// </summary>
		[DataMember]
		public string Password;
	}
}
