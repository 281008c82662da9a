namespace EvveVex.Executive
{
	using System;
	using System.ServiceModel;
    using System.Security.Principal;
    using System.ServiceModel.Description;


	/// <summary>
	/// Callback interface for <see cref="ITaskService"/>.
	/// </summary>
	[ServiceContract]
	public interface ITaskServiceCallback
	{
        /// <summary>
        /// Task added event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void TaskAdded(TaskData task);

        /// <summary>
        /// Task removed event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void TaskRemoved(string taskId);

        /// <summary>
        /// Task changed event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void TaskChanged(TaskData task);

        /// <summary>
        /// Action added event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void ActionAdded(TaskActionData action);

        /// <summary>
        /// Action removed event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void ActionRemoved(string actionId);

        /// <summary>
        /// Action changed event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void ActionChanged(TaskActionData action);

        /// <summary>
        /// Trigger added event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void TriggerAdded(TaskTriggerData trigger);

        /// <summary>
        /// Trigger removed event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void TriggerRemoved(string triggerId);

        /// <summary>
        /// Trigger changed event.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        [CallbackOperationIntroducedOnDate("2000-01-01")]
        void TriggerChanged(TaskTriggerData trigger);
    }
 }
