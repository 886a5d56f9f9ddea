// Stand-in for the workflow runtime's standard activities (System.Workflow.Activities): a sequence that runs its
// children in order, the sequential workflow built on it, and an activity that runs a handler.
using System;
using System.Workflow.ComponentModel;

namespace System.Workflow.Activities
{
    /// <summary>
    /// Runs its children one after another, each to its close.
    /// </summary>
    public class SequenceActivity : CompositeActivity
    {
        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            foreach (Activity activity in Activities)
            {
                executionContext.ExecuteActivity(activity);
            }

            return ActivityExecutionStatus.Closed;
        }
    }

    /// <summary>
    /// The root of a sequential workflow.
    /// </summary>
    public class SequentialWorkflowActivity : SequenceActivity
    {
    }

    /// <summary>
    /// Runs its ExecuteCode handler and closes.
    /// </summary>
    public class CodeActivity : Activity
    {
        public event EventHandler ExecuteCode;

        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            EventHandler handler = ExecuteCode;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }

            return ActivityExecutionStatus.Closed;
        }
    }
}
