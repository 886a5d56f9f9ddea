// Stand-in for the workflow runtime's activity model (System.Workflow.ComponentModel): dependency properties,
// activities and composite activities, and the execution context through which an activity reaches the runtime's
// services and closes itself.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace System.Workflow.ComponentModel
{
    /// <summary>
    /// Names a value kept by a DependencyObject.
    /// </summary>
    public sealed class DependencyProperty
    {
        private DependencyProperty(string name, Type propertyType, Type ownerType)
        {
            Name = name;
            PropertyType = propertyType;
            OwnerType = ownerType;
        }

        public string Name { get; private set; }

        public Type PropertyType { get; private set; }

        public Type OwnerType { get; private set; }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            return new DependencyProperty(name, propertyType, ownerType);
        }
    }

    /// <summary>
    /// Keeps the values of its dependency properties.
    /// </summary>
    public abstract class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> _values = new Dictionary<DependencyProperty, object>();

        public object GetValue(DependencyProperty dependencyProperty)
        {
            object value;
            return _values.TryGetValue(dependencyProperty, out value) ? value : null;
        }

        public void SetValue(DependencyProperty dependencyProperty, object value)
        {
            if (value != null && !dependencyProperty.PropertyType.IsInstanceOfType(value))
            {
                throw new ArgumentException("Value is not a " + dependencyProperty.PropertyType + ".", "value");
            }

            _values[dependencyProperty] = value;
        }
    }

    public enum ActivityExecutionStatus
    {
        Initialized,
        Executing,
        Closed
    }

    /// <summary>
    /// A step of a workflow. Execute returns Closed when the step is done, or Executing when it
    /// waits (on a workflow queue) and closes itself later through its execution context.
    /// </summary>
    public class Activity : DependencyObject
    {
        private Guid _workflowInstanceId;

        public string Name { get; set; }

        public CompositeActivity Parent { get; internal set; }

        public ActivityExecutionStatus ExecutionStatus { get; internal set; }

        /// <summary>
        /// The id of the workflow instance this activity runs in.
        /// </summary>
        public Guid WorkflowInstanceId
        {
            get { return Parent == null ? _workflowInstanceId : Parent.WorkflowInstanceId; }
            internal set { _workflowInstanceId = value; }
        }

        protected internal virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            return ActivityExecutionStatus.Closed;
        }
    }

    /// <summary>
    /// An activity that holds other activities.
    /// </summary>
    public class CompositeActivity : Activity
    {
        private readonly ActivityCollection _activities;

        public CompositeActivity()
        {
            _activities = new ActivityCollection(this);
        }

        public ActivityCollection Activities
        {
            get { return _activities; }
        }
    }

    /// <summary>
    /// The children of a composite activity; adding a child makes the composite its parent.
    /// </summary>
    public sealed class ActivityCollection : Collection<Activity>
    {
        private readonly CompositeActivity _owner;

        internal ActivityCollection(CompositeActivity owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, Activity item)
        {
            item.Parent = _owner;
            base.InsertItem(index, item);
        }
    }

    /// <summary>
    /// Receives the events an activity subscribed to, such as items arriving on a workflow queue.
    /// </summary>
    public interface IActivityEventListener<T> where T : EventArgs
    {
        void OnEvent(object sender, T e);
    }

    /// <summary>
    /// What an executing activity sees of its workflow instance and the runtime.
    /// </summary>
    public sealed class ActivityExecutionContext
    {
        private readonly System.Workflow.Runtime.WorkflowInstance _instance;

        internal ActivityExecutionContext(Activity activity, System.Workflow.Runtime.WorkflowInstance instance)
        {
            Activity = activity;
            _instance = instance;
        }

        public Activity Activity { get; private set; }

        /// <summary>
        /// Gets the instance's queuing service or a service added to the runtime; null when there is none.
        /// </summary>
        public T GetService<T>()
        {
            object service = _instance.QueuingService;
            if (service is T)
            {
                return (T)service;
            }

            return _instance.WorkflowRuntime.GetService<T>();
        }

        /// <summary>
        /// Executes a child activity and returns once it has closed, running the instance's other
        /// scheduled work (queue items) while the child waits.
        /// </summary>
        public void ExecuteActivity(Activity activity)
        {
            activity.ExecutionStatus = ActivityExecutionStatus.Executing;
            if (activity.Execute(new ActivityExecutionContext(activity, _instance)) == ActivityExecutionStatus.Closed)
            {
                activity.ExecutionStatus = ActivityExecutionStatus.Closed;
            }

            while (activity.ExecutionStatus != ActivityExecutionStatus.Closed)
            {
                _instance.RunScheduledWork();
            }
        }

        /// <summary>
        /// Closes this context's activity, which had returned Executing.
        /// </summary>
        public void CloseActivity()
        {
            Activity.ExecutionStatus = ActivityExecutionStatus.Closed;
        }
    }
}

namespace System.Workflow.ComponentModel.Compiler
{
    /// <summary>
    /// Whether a bound property must be set. Declared so that this namespace, which activity
    /// sources open, exists; the stand-in validates nothing.
    /// </summary>
    public enum ValidationOption
    {
        None,
        Optional,
        Required
    }
}

namespace System.Workflow.ComponentModel.Serialization
{
    /// <summary>
    /// Names the property that holds an activity's content in markup. Declared so that this
    /// namespace, which activity sources open, exists; the stand-in reads no markup.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ContentPropertyAttribute : Attribute
    {
        public ContentPropertyAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
