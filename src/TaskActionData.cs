/*
 * Defines the serializable actions a task can run: a script on a server, a posted log message, an
 * email, or an operation on a target object. The KnownType list lets DataContractSerializer carry
 * any of these subclasses where the base TaskActionData is declared. Each subclass's ToString
 * builds a one-line English description of its action.
 */
using System;
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	[KnownType(typeof(ScriptActionData))]
	[KnownType(typeof(MessageActionData))]
	[KnownType(typeof(EmailActionData))]
	[KnownType(typeof(MethodActionData))]
	public class TaskActionData : Identifiable
	{
		[DataMemberAttribute]
		public String TaskId;

		[DataMemberAttribute]
		public TaskActionType Type;

		[DataMemberAttribute]
		public TaskActionState State;
	}

	[DataContract]
	public class ScriptActionData : TaskActionData
	{
		[DataMemberAttribute]
		public String FileName;

		[DataMemberAttribute]
		public String ServerId;

		[DataMemberAttribute]
		public ScriptActionType SubType;

		[DataMemberAttribute]
		public String ScriptParams;

		[DataMemberAttribute]
		public bool AppendTriggerStates;

		public override string ToString()
		{
			// Example: FileName "a.cmd", ServerId "S1", empty ScriptParams and AppendTriggerStates
			// true give "Run a.cmd on server S1 with TriggerStates". With ScriptParams "-x", the
			// ending reads ' with parameters "-x" and TriggerStates'.
			return "Run " + FileName + " on server " + ServerId + (ScriptParams.IsNullOrEmpty() ? "" : " with parameters \"" + ScriptParams + "\"") + 
				(AppendTriggerStates ? (ScriptParams.IsNullOrEmpty() ? " with" : " and") + " TriggerStates" : "");
		}
	}

	[DataContract]
	public class MessageActionData : TaskActionData
	{
		[DataMemberAttribute]
		public LogLevel LogLevel;

		[DataMemberAttribute]
		public bool HighPriority;

		[DataMemberAttribute]
		public String Message;

		public override string ToString()
		{
			// HighPriority only switches the word "alert" for "message"; LogLevel is written out
			// by its enum name.
			return (HighPriority)
				? "Post a " + LogLevel + " alert: " + Message
				: "Post a " + LogLevel + " message: " + Message;
		}
	}

	[DataContract]
	public class EmailActionData : TaskActionData
	{
		[DataMemberAttribute]
		public String RecipientId;

		[DataMemberAttribute]
		public String CustomMessage;

		public override string ToString()
		{
			// Newlines become spaces so the description stays on one line; a null CustomMessage
			// leaves the quotes empty.
			return "Send an email to " + RecipientId + " with message \"" + CustomMessage?.Replace(Environment.NewLine, " ") + "\"";
		}
	}

	[DataContract]
	public class MethodActionData : TaskActionData
	{
		[DataMemberAttribute]
		public String TargetId;

		[DataMemberAttribute]
		public MethodActionType MethodType;

		public override string ToString()
		{
			switch (MethodType)
			{
				case MethodActionType.VirtualDiskRevert:		return "Revert " + TargetId;
				case MethodActionType.VirtualDiskUpdate:		return "Update " + TargetId;
				case MethodActionType.VirtualDiskGroupRevert:	return "Revert group " + TargetId;
				case MethodActionType.VirtualDiskGroupUpdate:	return "Update group " + TargetId;
				case MethodActionType.MonitorRescan:		    return "Initiate space reclamation on " + TargetId;
				case MethodActionType.ReplicationCheckpoint:    return "Send a replication checkpoint for " + TargetId;
				// Any method type not listed gets an empty description.
				default:										return "";
			}
		}
	}
}
