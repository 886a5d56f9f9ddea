// Stand-in for the real-time API's workflow support (Microsoft.Rtc.Workflow.Activities): the runtime service that
// hands a call to a workflow instance, the tracking-data service, and per-instance dependency properties.
using System;
using System.Collections.Generic;
using System.Workflow.Runtime.Hosting;
using Microsoft.Rtc.Collaboration;

namespace Microsoft.Rtc.Workflow.Activities
{
    /// <summary>
    /// Hands a call to the workflow instance that is to conduct it.
    /// </summary>
    public class CommunicationsWorkflowRuntimeService : WorkflowRuntimeService
    {
        private readonly Dictionary<Guid, Call> _calls = new Dictionary<Guid, Call>();

        public void EnqueueCall(Guid workflowInstanceId, Call call)
        {
            lock (_calls)
            {
                _calls[workflowInstanceId] = call;
            }
        }

        /// <summary>
        /// Takes the call handed to the instance; null when there is none.
        /// </summary>
        public Call DequeueCall(Guid workflowInstanceId)
        {
            lock (_calls)
            {
                Call call;
                if (_calls.TryGetValue(workflowInstanceId, out call))
                {
                    _calls.Remove(workflowInstanceId);
                }

                return call;
            }
        }
    }

    /// <summary>
    /// Keeps the tracking data of the communications activities; the project's workflows record none.
    /// </summary>
    public class TrackingDataWorkflowRuntimeService : WorkflowRuntimeService
    {
    }

    /// <summary>
    /// Names a value kept per activity instance rather than shared.
    /// </summary>
    public sealed class InstanceDependencyProperty
    {
        private InstanceDependencyProperty(string name, Type propertyType, Type ownerType)
        {
            Name = name;
            PropertyType = propertyType;
            OwnerType = ownerType;
        }

        public string Name { get; private set; }

        public Type PropertyType { get; private set; }

        public Type OwnerType { get; private set; }

        public static InstanceDependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            return new InstanceDependencyProperty(name, propertyType, ownerType);
        }
    }

    /// <summary>
    /// An object that keeps its own instance dependency values.
    /// </summary>
    public interface IInstanceDependencyContainer
    {
        Dictionary<string, object> InstanceDependencyProperties { get; }
    }

    public static class InstanceDependencyHelper
    {
        public static object GetValue<T>(T owner, InstanceDependencyProperty property) where T : IInstanceDependencyContainer
        {
            object value;
            return owner.InstanceDependencyProperties.TryGetValue(property.Name, out value) ? value : null;
        }

        public static void SetValue<T>(T owner, InstanceDependencyProperty property, object value) where T : IInstanceDependencyContainer
        {
            if (value != null && !property.PropertyType.IsInstanceOfType(value))
            {
                throw new ArgumentException("Value is not a " + property.PropertyType + ".", "value");
            }

            owner.InstanceDependencyProperties[property.Name] = value;
        }
    }
}
