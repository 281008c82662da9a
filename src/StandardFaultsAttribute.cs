namespace EvveVex.Executive
{
	using System;
	using System.ComponentModel;
	using System.Reflection;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using System.ServiceModel.Description;
	using System.ServiceModel.Dispatcher;

	/// <summary>
	/// <para>WCF contract behavior attribute that can be applied to interfaces. This
	/// will ensure that the <see cref="ExecutiveError"/> fault is included in the
	/// description of all operation contracts.</para>
	/// <para>This attribute should always be added to WCF service contract interface
	/// definition.</para>
	/// </summary>
	/// <example>
	/// <code>
	/// using EvveVex.Executive;
	/// using System.ServiceModel;
	/// 
	/// [StandardFaults]
	/// public interface IMyServerApi1 : IManagementPortOperations
	/// {
	///  [OperationContract]
	///  [RequiredPrivileges(ServerPrivileges.View)]
	///  void GetCriticalInformation();
	/// }
	/// </code>
	/// </example>
	[AttributeUsage(AttributeTargets.Interface, AllowMultiple = false, Inherited = true)]
	public class StandardFaultsAttribute : Attribute, IContractBehavior
	{
		/// <summary>No binding parameters are added by this behavior.</summary>
		/// <param name="contractDescription">Contract description used to generate bindings.</param>
		/// <param name="endpoint">The service endpoint to configure.</param>
		/// <param name="bindingParameters">WCF binding parameter collection.</param>
		public void AddBindingParameters(ContractDescription contractDescription, ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
		{
		}

		/// <summary>Apply client error message inspector behavior.</summary>
		/// <param name="contractDescription">Contract description used to generate bindings.</param>
		/// <param name="endpoint">The service endpoint to configure.</param>
		/// <param name="clientRuntime">WCF runtime to inspect.</param>
		public void ApplyClientBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, ClientRuntime clientRuntime)
		{
			// Each client runtime built for a contract carrying this attribute gets its own
			// inspector, so faults are reconstructed on every reply.
			clientRuntime.MessageInspectors.Add(new ReconstructFault());
		}

		/// <summary>Apply dispatcher message inspector behavior.</summary>
		/// <param name="contractDescription">Contract description used to generate bindings.</param>
		/// <param name="endpoint">The service endpoint to configure.</param>
		/// <param name="dispatchRuntime">WCF runtime to inspect.</param>
		public void ApplyDispatchBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, DispatchRuntime dispatchRuntime)
		{
		}

		/// <summary>Make sure that the executive faults are declared for all operations.</summary>
		/// <param name="contractDescription">Contract description used to generate bindings.</param>
		/// <param name="endpoint">The service endpoint to configure.</param>
		public void Validate(ContractDescription contractDescription, ServiceEndpoint endpoint)
		{
			// Validate runs while the endpoint is being opened, so the fault declaration is added
			// before any operation is called.
			foreach (OperationDescription o in contractDescription.Operations)
			{
				// The lookup uses the type name as the action, and only a missing entry is added,
				// so a fault already declared by hand is not duplicated.
				if (o.Faults.Find(typeof(ExecutiveError).Name) == null)
				{
					o.Faults.Add(MakeFault());
				}
			}
		}

		/// <summary>
		/// The fault action comes from a DescriptionAttribute on ExecutiveError when one is
		/// present, and from the type name otherwise. The fault name is always the type name.
		/// </summary>
		private static FaultDescription MakeFault()
		{
			Type t = typeof(ExecutiveError);
			string action = t.Name;
			DescriptionAttribute attrib = (DescriptionAttribute) Attribute.GetCustomAttribute(t, typeof(DescriptionAttribute));

			if (attrib != null)
			{
				action = attrib.Description;
			}

			return new FaultDescription(action) { DetailType = t, Name = t.Name };
		}
	}

	/// <summary>
	/// Client error message inspector for converting error message into a fault.
	/// </summary>
	public class ReconstructFault : IClientMessageInspector
	{
		///<inheritdoc />
		public object BeforeSendRequest(ref Message request, IClientChannel channel)
		{
			return null;
		}

		///<inheritdoc />
		public void AfterReceiveReply(ref Message reply, object correlationState)
		{
			// Normal replies pass through untouched, and only fault messages are read.
			if (!reply.IsFault)
			{
				return;
			}

			// int.MaxValue places no size limit on the fault buffer. The fault is read from a
			// buffered copy and a fresh copy is handed back, so the reply stays readable.
			MessageBuffer buffer = reply.CreateBufferedCopy(int.MaxValue);
			reply = buffer.CreateMessage();
			MessageFault fault = MessageFault.CreateFault(buffer.CreateMessage(), int.MaxValue);
			// The fault code name is matched against the type name, so a server fault with any
			// other code falls through and reaches the client as WCF would normally surface it.
			if (fault.Code.Name == typeof(ExecutiveError).Name)
			{
				// A fault without a detail element still produces a typed exception, but with a
				// null Detail.
				object detail = fault.HasDetail ? ReadFaultDetail(fault, typeof(ExecutiveError)) : null;
				// FaultException<ExecutiveError> is built through reflection and thrown from the
				// inspector, so callers can catch it by type, with the server's reason and code
				// preserved.
				throw (FaultException) Activator.CreateInstance(typeof(FaultException<>).MakeGenericType(typeof(ExecutiveError)), detail, fault.Reason, fault.Code);
			}
		}

		private static object ReadFaultDetail(MessageFault fault, Type faultType)
		{
			// The reader is positioned inside the detail element, and the serializer reads the
			// ExecutiveError data contract from there.
			using (System.Xml.XmlDictionaryReader xdr = fault.GetReaderAtDetailContents())
			{
				return new DataContractSerializer(faultType).ReadObject(xdr);
			}
		}
	}
}
