using System;
using System.Collections.Generic;
using System.Workflow.Runtime.Hosting;
using Microsoft.Rtc.Collaboration;
using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders.Dispatcher.Workflow
{
    /// <summary>
    /// Base of the join-now services, invoked procedurally by the join-now activities: registering
    /// an operation starts the join as a job, and the job's completion is put on the activity's
    /// workflow queue once, whatever the outcome.
    /// </summary>
    public abstract class JoinNowAbstractService : WorkflowRuntimeService
    {
        /// <summary>
        /// Pending jobs and the workflow queue (named by the workflow instance) each reports to.
        /// </summary>
        private readonly Dictionary<Guid, Guid> _jobs = new Dictionary<Guid, Guid>();

        /// <summary>
        /// Starts joining the user of the call to the notification's meeting; the job ends with
        /// NotifyWorkflowOfCompletedEvent.
        /// </summary>
        protected abstract void JoinConference(Guid jobId, Call call, CalendarNotificationItem notification);

        /// <summary>
        /// Starts a join job that reports to the given queue and returns its id.
        /// </summary>
        public Guid RegisterJoinNowOperation(Guid queueName, Call call, CalendarNotificationItem notification)
        {
            Guid jobId = Guid.NewGuid();
            lock (_jobs)
            {
                _jobs.Add(jobId, queueName);
            }

            try
            {
                JoinConference(jobId, call, notification);
            }
            catch (Exception e)
            {
                Logger.WriteTraceError(notification.Context, e, "Failed to start joining the conference.");
                Helpers.FilterIrrecoverableExceptions(e);
                NotifyWorkflowOfCompletedEvent(jobId);
            }

            return jobId;
        }

        /// <summary>
        /// Forgets a job; a completion it reports later is dropped.
        /// </summary>
        public void UnregisterJoinNowOperation(Guid jobId)
        {
            lock (_jobs)
            {
                _jobs.Remove(jobId);
            }
        }

        /// <summary>
        /// Tells the workflow that the job is done. Only the first report of a registered job
        /// reaches the workflow.
        /// </summary>
        protected void NotifyWorkflowOfCompletedEvent(Guid jobId)
        {
            Guid queueName;
            lock (_jobs)
            {
                if (!_jobs.TryGetValue(jobId, out queueName))
                {
                    return;
                }

                _jobs.Remove(jobId);
            }

            try
            {
                Runtime.GetWorkflow(queueName).EnqueueItem(queueName, jobId, null, null);
            }
            catch (InvalidOperationException e)
            {
                Logger.WriteTraceWarning(e, "The workflow of join-now job " + jobId + " is gone.");
            }
        }
    }
}
