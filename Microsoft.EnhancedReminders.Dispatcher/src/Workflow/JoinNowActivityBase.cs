using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using Microsoft.Rtc.Collaboration;
using Microsoft.Rtc.Workflow.Activities;
using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders.Dispatcher.Workflow
{
    /// <summary>
    /// Joins the user to the meeting through a join-now service: it creates its workflow queue,
    /// subscribes to the service (which starts the join), waits for the service to put the
    /// completion on the queue, then unsubscribes. Without a call and a notification, no join was
    /// asked for and the activity closes at once.
    /// </summary>
    public abstract class JoinNowActivityBase : CompositeActivity, IInstanceDependencyContainer, IActivityEventListener<QueueEventArgs>
    {
        private readonly Dictionary<string, object> _instanceDependencyProperties = new Dictionary<string, object>();

        public Dictionary<string, object> InstanceDependencyProperties
        {
            get { return _instanceDependencyProperties; }
        }

        /// <summary>
        /// The queue the service reports completion on, named by the workflow instance (which runs
        /// one join at a time).
        /// </summary>
        public Guid QueueName
        {
            get { return WorkflowInstanceId; }
        }

        public abstract Call Call { get; set; }

        public abstract CalendarNotificationItem Notification { get; set; }

        protected abstract void SubscribeToJoinNowService(ActivityExecutionContext parentContext);

        protected abstract void UnsubscribeFromJoinNowService(ActivityExecutionContext parentContext);

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            if (Call == null || Notification == null)
            {
                return ActivityExecutionStatus.Closed;
            }

            executionContext.GetService<WorkflowQueuingService>().CreateWorkflowQueue(QueueName, false).RegisterForQueueItemAvailable(this);
            SubscribeToJoinNowService(executionContext);
            return ActivityExecutionStatus.Executing;
        }

        /// <summary>
        /// Handles the service's completion item.
        /// </summary>
        public void OnEvent(object sender, QueueEventArgs e)
        {
            ActivityExecutionContext context = Helpers.AssertCast<ActivityExecutionContext>(sender);
            WorkflowQueuingService queuingService = context.GetService<WorkflowQueuingService>();
            WorkflowQueue queue = queuingService.GetWorkflowQueue(QueueName);
            queue.Dequeue();
            queue.UnregisterForQueueItemAvailable(this);
            queuingService.DeleteWorkflowQueue(QueueName);
            UnsubscribeFromJoinNowService(context);
            context.CloseActivity();
        }
    }

    /// <summary>
    /// The instant message twin of JoinNowVoiceActivity: joins the user through the
    /// JoinNowInstantMessageService.
    /// </summary>
    public class JoinNowInstantMessageActivity : JoinNowActivityBase
    {
        private static readonly DependencyProperty CallProperty = DependencyProperty.Register("Call", typeof(Call), typeof(JoinNowInstantMessageActivity));
        private static readonly InstanceDependencyProperty NotificationProperty = InstanceDependencyProperty.Register("Notification", typeof(CalendarNotificationItem), typeof(JoinNowInstantMessageActivity));

        private Guid _subscriptionId;

        public JoinNowInstantMessageActivity()
        {
            Name = "JoinNowActivity";
        }

        public override Call Call
        {
            get { return (Call)GetValue(CallProperty); }
            set { SetValue(CallProperty, value); }
        }

        public override CalendarNotificationItem Notification
        {
            get { return InstanceDependencyHelper.GetValue<JoinNowInstantMessageActivity>(this, NotificationProperty) as CalendarNotificationItem; }
            set { InstanceDependencyHelper.SetValue<JoinNowInstantMessageActivity>(this, NotificationProperty, value); }
        }

        protected override void SubscribeToJoinNowService(ActivityExecutionContext parentContext)
        {
            _subscriptionId = parentContext.GetService<JoinNowInstantMessageService>().RegisterJoinNowOperation(QueueName, Call, Notification);
        }

        protected override void UnsubscribeFromJoinNowService(ActivityExecutionContext parentContext)
        {
            parentContext.GetService<JoinNowInstantMessageService>().UnregisterJoinNowOperation(_subscriptionId);
            _subscriptionId = Guid.Empty;
        }
    }
}
