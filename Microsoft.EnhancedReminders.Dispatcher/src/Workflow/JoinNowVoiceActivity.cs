using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime;
using Microsoft.Rtc.Collaboration;
using Microsoft.Rtc.Workflow.Activities;

namespace Microsoft.EnhancedReminders.Dispatcher.Workflow
{
    /// <summary>
    /// JoinNowVoiceActivity is a custom CompositeActivity which is used to
    /// execute the participate for a JoinNow call.
    /// 
    /// The tool used by the workflow designer to construct this is incapable
    /// of implementing the custom JoinNow async shape, and so that part of the
    /// behavior implemented here in procedural fashion.
    /// </summary>
    public class JoinNowVoiceActivity : JoinNowActivityBase
    {
        #region Dependency Properties

        /// <summary>
        /// Call is a shared dependency property, while Notification is stored per instance through
        /// the instance helper.
        /// </summary>
        private static readonly DependencyProperty CallProperty = DependencyProperty.Register("Call", typeof(Microsoft.Rtc.Collaboration.Call), typeof(JoinNowVoiceActivity));
        private static readonly InstanceDependencyProperty NotificationProperty = InstanceDependencyProperty.Register("Notification", typeof(CalendarNotificationItem), typeof(JoinNowVoiceActivity));

        #endregion
        /// <summary>
        /// Holds the handle from RegisterJoinNowOperation and is reset to Guid.Empty on
        /// unsubscribe.
        /// </summary>
        private Guid _subscriptionId;

        public JoinNowVoiceActivity()
        {   
            this.InitializeComponent();
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated workflow code is complex in nature.")]
        [DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.Name = "JoinNowActivity";
        }

        /// <summary>
        /// Overrides the base property so that the value is kept in this activity's own dependency
        /// property.
        /// </summary>
        public override Microsoft.Rtc.Collaboration.Call Call
        {
            get
            {
                return (Microsoft.Rtc.Collaboration.Call)GetValue(JoinNowVoiceActivity.CallProperty);
            }
            set
            {
                SetValue(JoinNowVoiceActivity.CallProperty, value);
            }
        }

        public override CalendarNotificationItem Notification
        {
            get
            {
                return InstanceDependencyHelper.GetValue<JoinNowVoiceActivity>(this, NotificationProperty) as CalendarNotificationItem;
            }
            set
            {
                InstanceDependencyHelper.SetValue<JoinNowVoiceActivity>(this, NotificationProperty, value);
            }
        }

        /// <summary>
        /// Registers this activity with the JoinNowVoiceService
        /// </summary>
        /// <param name="parentContext">Parent context used to get the JoinNow service.</param>
        protected override void SubscribeToJoinNowService(ActivityExecutionContext parentContext)
        {
            JoinNowVoiceService service = parentContext.GetService<JoinNowVoiceService>();
            // The returned id is the only way to unregister, so a second subscribe before an
            // unsubscribe loses the first id.
            _subscriptionId = service.RegisterJoinNowOperation(QueueName, Call, Notification);
        }

        /// <summary>
        /// Unregisters from the JoinNowVoiceService.
        /// </summary>
        /// <param name="parentContext">Parent context used to get the JoinNow service.</param>
        protected override void UnsubscribeFromJoinNowService(ActivityExecutionContext parentContext)
        {
            JoinNowVoiceService service = parentContext.GetService<JoinNowVoiceService>();
            // Unregistering uses the stored id, so Subscribe must have run first on this same
            // instance.
            service.UnregisterJoinNowOperation(_subscriptionId);
            _subscriptionId = Guid.Empty;
        }
    }
}
