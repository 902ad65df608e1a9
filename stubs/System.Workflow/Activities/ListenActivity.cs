// Stand-in for the workflow runtime's System.Workflow.Activities.ListenActivity.
namespace System.Workflow.Activities
{
    using System.Workflow.ComponentModel;

    public sealed class ListenActivity : CompositeActivity
    {
        // Waits for the first event among its branches' first activities, then runs that branch alone.
        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            foreach (Activity activity in this.Activities)
            {
                EventDrivenActivity branch = (EventDrivenActivity)activity;
                HandleExternalEventActivity eventActivity = (HandleExternalEventActivity)branch.Activities[0];
                executionContext.Subscribe(eventActivity, delegate(ExternalDataEventArgs e)
                {
                    eventActivity.Received = e;
                    executionContext.ExecuteActivity(branch, executionContext.CloseActivity);
                });
            }
            return ActivityExecutionStatus.Executing;
        }
    }
}
