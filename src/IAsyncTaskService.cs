/*
 * Declares async Begin/End pairs that manage tasks, and the triggers and actions attached to them,
 * on the IStorageServices duplex contract with ITaskServiceCallback. Triggers and actions are
 * created against a taskId, while each is later removed by its own triggerId or actionId. So a
 * trigger or action needs a task id to be created, but not to be removed.
 */
using System;
using System.ServiceModel;
using EvveVex.Executive;

namespace EvveVex.Executive
{
    [ServiceContract(Name = "IStorageServices",
                     CallbackContract = typeof(ITaskServiceCallback))]
    [StandardFaults]
    public interface IAsyncTaskService
    {
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetTasks(AsyncCallback callback, Object asyncState);
        TaskData[] EndGetTasks(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetNextTaskAlias(AsyncCallback callback, Object asyncState);
        string EndGetNextTaskAlias(IAsyncResult result);

        /// <summary>
        /// Creation sends a whole TaskData, whereas BeginSetTaskProperties below sends individual
        /// fields plus the taskId; both End methods return TaskData.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCreateTask(TaskData taskInfo, AsyncCallback callback, Object asyncState);
        TaskData EndCreateTask(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRemoveTask(string taskId, AsyncCallback callback, Object asyncState);
        void EndRemoveTask(IAsyncResult result);

        /// <summary>
        /// Toggling, running and aborting each take a taskId, and each End returns that task's
        /// TaskData, so the caller receives the task's state after the call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginToggleTask(string taskId, bool enabled, AsyncCallback callback, Object asyncState);
        TaskData EndToggleTask(IAsyncResult result);

        /// <summary>
        /// None of these parameters is nullable, so every field, including both TimeSpan values and
        /// the TriggerConnective, is sent on each call; a caller changing one field still has to
        /// supply values for the rest.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetTaskProperties(string taskId, string alias, string description, ActionBehavior behavior, bool abortOnActionFailure, TimeSpan maxRunTime, TimeSpan delayTime, TriggerConnective connective, AsyncCallback callback, Object asyncState);
        TaskData EndSetTaskProperties(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRunTask(string taskId, AsyncCallback callback, Object asyncState);
        TaskData EndRunTask(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAbortTask(string taskId, AsyncCallback callback, Object asyncState);
        TaskData EndAbortTask(IAsyncResult result);

        /// <summary>
        /// Listing triggers takes no task id and returns one array; BeginGetActions below works the
        /// same way.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetTriggers(AsyncCallback callback, Object asyncState);
        TaskTriggerData[] EndGetTriggers(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCreateTrigger(string taskId, TaskTriggerData data, AsyncCallback callback, Object asyncState);
        TaskTriggerData EndCreateTrigger(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRemoveTrigger(string triggerId, AsyncCallback callback, Object asyncState);
        void EndRemoveTrigger(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetActions(AsyncCallback callback, Object asyncState);
        TaskActionData[] EndGetActions(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCreateAction(string taskId, TaskActionData data, AsyncCallback callback, Object asyncState);
        TaskActionData EndCreateAction(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRemoveAction(string actionId, AsyncCallback callback, Object asyncState);
        void EndRemoveAction(IAsyncResult result);
    }
}
