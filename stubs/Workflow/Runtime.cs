// Stand-in for the workflow runtime (System.Workflow.Runtime): it keeps the services added to it, creates workflow
// instances from a workflow type and its parameters, runs each started instance on its own thread (activities in
// order, waiting activities woken by items put on their workflow queues), and raises WorkflowCompleted or
// WorkflowTerminated when an instance ends.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime.Hosting;

namespace System.Workflow.Runtime
{
    public class WorkflowRuntime
    {
        private readonly List<object> _services = new List<object>();
        private readonly Dictionary<Guid, WorkflowInstance> _instances = new Dictionary<Guid, WorkflowInstance>();

        public event EventHandler<WorkflowCompletedEventArgs> WorkflowCompleted;

        public event EventHandler<WorkflowTerminatedEventArgs> WorkflowTerminated;

        public bool IsStarted { get; private set; }

        public void AddService(object service)
        {
            WorkflowRuntimeService runtimeService = service as WorkflowRuntimeService;
            if (runtimeService != null)
            {
                runtimeService.Runtime = this;
            }

            lock (_services)
            {
                _services.Add(service);
            }
        }

        /// <summary>
        /// Gets the first added service of type T, or null.
        /// </summary>
        public T GetService<T>()
        {
            lock (_services)
            {
                foreach (object service in _services)
                {
                    if (service is T)
                    {
                        return (T)service;
                    }
                }
            }

            return default(T);
        }

        public void StartRuntime()
        {
            IsStarted = true;
        }

        /// <summary>
        /// Stops the runtime; instances still running are abandoned and later ones can't be created.
        /// </summary>
        public void StopRuntime()
        {
            IsStarted = false;
            lock (_instances)
            {
                _instances.Clear();
            }
        }

        /// <summary>
        /// Creates an instance of the workflow type, setting its public properties from the
        /// parameters by name.
        /// </summary>
        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues)
        {
            if (!IsStarted)
            {
                throw new InvalidOperationException("The workflow runtime is not started.");
            }

            Activity root = (Activity)Activator.CreateInstance(workflowType);
            if (namedArgumentValues != null)
            {
                foreach (KeyValuePair<string, object> argument in namedArgumentValues)
                {
                    PropertyInfo property = workflowType.GetProperty(argument.Key);
                    if (property == null || !property.CanWrite)
                    {
                        throw new ArgumentException(workflowType + " has no settable property " + argument.Key + ".");
                    }

                    property.SetValue(root, argument.Value, null);
                }
            }

            WorkflowInstance instance = new WorkflowInstance(this, root);
            lock (_instances)
            {
                _instances.Add(instance.InstanceId, instance);
            }

            return instance;
        }

        public WorkflowInstance GetWorkflow(Guid instanceId)
        {
            lock (_instances)
            {
                WorkflowInstance instance;
                if (!_instances.TryGetValue(instanceId, out instance))
                {
                    throw new InvalidOperationException("No running workflow instance " + instanceId + ".");
                }

                return instance;
            }
        }

        internal void OnInstanceEnded(WorkflowInstance instance, Exception exception)
        {
            lock (_instances)
            {
                _instances.Remove(instance.InstanceId);
            }

            if (exception == null)
            {
                EventHandler<WorkflowCompletedEventArgs> completed = WorkflowCompleted;
                if (completed != null)
                {
                    completed(this, new WorkflowCompletedEventArgs(instance));
                }
            }
            else
            {
                EventHandler<WorkflowTerminatedEventArgs> terminated = WorkflowTerminated;
                if (terminated != null)
                {
                    terminated(this, new WorkflowTerminatedEventArgs(instance, exception));
                }
            }
        }
    }

    /// <summary>
    /// One run of a workflow. Its activities run on the instance's own thread, one piece of
    /// scheduled work at a time.
    /// </summary>
    public sealed class WorkflowInstance
    {
        private readonly Activity _root;
        private readonly BlockingCollection<Action> _scheduledWork = new BlockingCollection<Action>();

        internal WorkflowInstance(WorkflowRuntime runtime, Activity root)
        {
            WorkflowRuntime = runtime;
            InstanceId = Guid.NewGuid();
            QueuingService = new WorkflowQueuingService(this);
            _root = root;
            _root.WorkflowInstanceId = InstanceId;
        }

        public Guid InstanceId { get; private set; }

        public WorkflowRuntime WorkflowRuntime { get; private set; }

        internal WorkflowQueuingService QueuingService { get; private set; }

        public void Start()
        {
            Thread thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Name = "Workflow " + InstanceId;
            thread.Start();
        }

        /// <summary>
        /// Puts an item on one of the instance's workflow queues, waking the activity that listens on it.
        /// </summary>
        public void EnqueueItem(IComparable queueName, object item, IPendingWork pendingWork, object workItem)
        {
            WorkflowQueue queue = QueuingService.GetWorkflowQueue(queueName);
            _scheduledWork.Add(delegate { queue.Enqueue(item); });
        }

        internal void RunScheduledWork()
        {
            _scheduledWork.Take()();
        }

        private void Run()
        {
            Exception failure = null;
            try
            {
                new ActivityExecutionContext(_root, this).ExecuteActivity(_root);
            }
            catch (Exception e)
            {
                failure = e;
            }

            WorkflowRuntime.OnInstanceEnded(this, failure);
        }
    }

    /// <summary>
    /// Work done as part of a transaction. The stand-in runs no transactions, so it calls none of its members.
    /// </summary>
    public interface IPendingWork
    {
    }

    public class WorkflowEventArgs : EventArgs
    {
        internal WorkflowEventArgs(WorkflowInstance instance)
        {
            WorkflowInstance = instance;
        }

        public WorkflowInstance WorkflowInstance { get; private set; }
    }

    public class WorkflowCompletedEventArgs : WorkflowEventArgs
    {
        internal WorkflowCompletedEventArgs(WorkflowInstance instance) : base(instance)
        {
        }
    }

    public class WorkflowTerminatedEventArgs : WorkflowEventArgs
    {
        internal WorkflowTerminatedEventArgs(WorkflowInstance instance, Exception exception) : base(instance)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
    }

    /// <summary>
    /// The named queues of one workflow instance.
    /// </summary>
    public class WorkflowQueuingService
    {
        private readonly WorkflowInstance _instance;
        private readonly Dictionary<IComparable, WorkflowQueue> _queues = new Dictionary<IComparable, WorkflowQueue>();

        internal WorkflowQueuingService(WorkflowInstance instance)
        {
            _instance = instance;
        }

        public WorkflowQueue CreateWorkflowQueue(IComparable queueName, bool transactional)
        {
            lock (_queues)
            {
                if (_queues.ContainsKey(queueName))
                {
                    throw new InvalidOperationException("Workflow queue " + queueName + " already exists.");
                }

                WorkflowQueue queue = new WorkflowQueue(_instance, queueName);
                _queues.Add(queueName, queue);
                return queue;
            }
        }

        public WorkflowQueue GetWorkflowQueue(IComparable queueName)
        {
            lock (_queues)
            {
                WorkflowQueue queue;
                if (!_queues.TryGetValue(queueName, out queue))
                {
                    throw new InvalidOperationException("Workflow queue " + queueName + " does not exist.");
                }

                return queue;
            }
        }

        public void DeleteWorkflowQueue(IComparable queueName)
        {
            lock (_queues)
            {
                _queues.Remove(queueName);
            }
        }
    }

    /// <summary>
    /// A queue of items for an activity of one workflow instance.
    /// </summary>
    public class WorkflowQueue
    {
        private readonly WorkflowInstance _instance;
        private readonly Queue<object> _items = new Queue<object>();
        private readonly List<IActivityEventListener<QueueEventArgs>> _listeners = new List<IActivityEventListener<QueueEventArgs>>();

        internal WorkflowQueue(WorkflowInstance instance, IComparable queueName)
        {
            _instance = instance;
            QueueName = queueName;
        }

        public IComparable QueueName { get; private set; }

        public int Count
        {
            get { return _items.Count; }
        }

        public object Dequeue()
        {
            return _items.Dequeue();
        }

        /// <summary>
        /// Subscribes an activity; the sender of its events is an execution context for it.
        /// </summary>
        public void RegisterForQueueItemAvailable(IActivityEventListener<QueueEventArgs> eventListener)
        {
            _listeners.Add(eventListener);
        }

        public void UnregisterForQueueItemAvailable(IActivityEventListener<QueueEventArgs> eventListener)
        {
            _listeners.Remove(eventListener);
        }

        internal void Enqueue(object item)
        {
            _items.Enqueue(item);
            foreach (IActivityEventListener<QueueEventArgs> listener in _listeners.ToArray())
            {
                Activity activity = listener as Activity;
                object sender = activity == null ? (object)this : new ActivityExecutionContext(activity, _instance);
                listener.OnEvent(sender, new QueueEventArgs(QueueName));
            }
        }
    }

    public class QueueEventArgs : EventArgs
    {
        internal QueueEventArgs(IComparable queueName)
        {
            QueueName = queueName;
        }

        public IComparable QueueName { get; private set; }
    }
}

namespace System.Workflow.Runtime.Hosting
{
    /// <summary>
    /// A service added to the workflow runtime, which activities fetch by type.
    /// </summary>
    public abstract class WorkflowRuntimeService
    {
        /// <summary>
        /// The runtime the service was added to.
        /// </summary>
        protected internal WorkflowRuntime Runtime { get; internal set; }
    }
}
