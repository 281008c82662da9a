namespace EvveVex.Executive
{
	using System;
	using System.Runtime.ExceptionServices;
	using System.ServiceModel;
    using System.Security.Principal;


	/// <summary>
	/// Service for manipulating tasks and their actions and triggers.
	/// <para>Supports server and user subscriptions to notifications.</para>
	/// </summary>
	[ServiceContract(Name="IStorageServices", CallbackContract=typeof(ITaskServiceCallback))]
	[StandardFaults]
	public interface ITaskService
	{
        /// <summary>
        /// Provides a list of <see cref="TaskData"/> for all existing tasks.
        /// </summary>
        /// <returns></returns>
        [OperationContract]
		[PerformUnlocked]
		[LogOperation(Enabled=false)]
        [RequiredPrivileges(GeneralPrivileges.Inspect)]
		TaskData[] GetTasks();

        /// <summary>
        /// Provides the alias that will be suggested automatically by the server for the next 
        /// task to be set up.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(GeneralPrivileges.Inspect)]
        string GetNextTaskAlias();

        /// <summary>
        /// Creates a new <see cref="TaskData"/>.
        /// <para>The task is created with the supplied properties and, if the server 
        /// allows the new task to be enabled, it is scheduled to run as dictated by its
        /// attached trigger(s). All other tasks already set up remain unaffected.</para>
        /// </summary>
        /// <returns>The newly created <see cref="TaskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(TaskPrivileges.Create)]
        TaskData CreateTask(TaskData taskInfo);

        /// <summary>
        /// Removes the identified <see cref="TaskData"/>.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(TaskPrivileges.Delete)]
        void RemoveTask(string taskId);

        /// <summary>
        /// Toggles a task enabled state between enabled and disabled.
        /// </summary>
        /// <returns>The toggled <see cref="TaskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(TaskPrivileges.Modify)]
        TaskData ToggleTask(string taskId, bool enabled);

        /// <summary>
        /// Sets the properties for an existing <see cref="TaskData"/>, as given by
        /// <paramref name="taskId"/>.
        /// </summary>
        /// <returns>The modified <see cref="TaskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(TaskPrivileges.Modify)]
        TaskData SetTaskProperties(string taskId, string alias, string description, ActionBehavior behavior, 
            bool abortOnActionFailure, TimeSpan maxRunTime, TimeSpan delayTime, TriggerConnective connective);

        /// <summary>
        /// Schedule an ad hoc execution of a task, as given by <paramref name="taskId"/>.
        /// <para>Does not affect the existing triggers.</para> 
        /// </summary>
        /// <returns>The run <see cref="TaskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(TaskPrivileges.Execute)]
        TaskData RunTask(string taskId);
        
        /// <summary>
        /// Attempts to abort the identified <see cref="TaskData"/> if it is currently executing.
        /// </summary>
        /// <returns>The aborted <see cref="TaskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(TaskPrivileges.Abort)]
        TaskData AbortTask(string taskId);

        /// <summary>
        /// Provides a list of <see cref="TaskTriggerData"/> for all existing task triggers.
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [PerformUnlocked]
        [LogOperation(Enabled=false)]
        [RequiredPrivileges(GeneralPrivileges.Inspect)]
        TaskTriggerData[] GetTriggers();

        /// <summary>
        /// Creates a new <see cref="TaskTriggerData"/>.
        /// <para>Once set-up, the server will check against it as time passes to determine whether the task
        /// should be executed. All other triggers already set up remain unaffected.</para>
        /// </summary>
        /// <returns>The newly created <see cref="TaskTriggerData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(TaskPrivileges.CreateTrigger)]
        TaskTriggerData CreateTrigger(string taskId, TaskTriggerData data);

        /// <summary>
        /// Removes the identified <see cref="TaskTriggerData"/>.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(TaskPrivileges.DeleteTrigger)]
        void RemoveTrigger(string triggerId);

        /// <summary>
        /// Provides a list of <see cref="TaskActionData"/> for all existing task actions.
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [PerformUnlocked]
        [LogOperation(Enabled=false)]
        [RequiredPrivileges(GeneralPrivileges.Inspect)]
        TaskActionData[] GetActions();

        /// <summary>
        /// Creates a new <see cref="TaskActionData"/>.
        /// <para>The action becomes an integral part of the supplied task, and it will be carried out whenever the task executes.</para>
        /// </summary>
        /// <returns>The newly created <see cref="TaskActionData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(TaskPrivileges.CreateAction)]
        TaskActionData CreateAction(string taskId, TaskActionData data);

        /// <summary>
        /// Removes the identified <see cref="TaskActionData"/>.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(TaskPrivileges.DeleteAction)]
        void RemoveAction(string actionId);
    }
 }
