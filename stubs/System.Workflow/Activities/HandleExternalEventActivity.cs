// Stand-in for the workflow runtime's System.Workflow.Activities.HandleExternalEventActivity.
namespace System.Workflow.Activities
{
    using System;
    using System.Workflow.ComponentModel;

    public class HandleExternalEventActivity : Activity
    {
        public string EventName { get; set; }

        public Type InterfaceType { get; set; }

        // An event already delivered to the ListenActivity that started this activity's branch.
        internal ExternalDataEventArgs Received { get; set; }

        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            // The ListenActivity has already taken this event, so it is handled and cleared here
            // instead of waiting for another.
            if (this.Received != null)
            {
                ExternalDataEventArgs received = this.Received;
                this.Received = null;
                this.OnInvoked(received);
                return ActivityExecutionStatus.Closed;
            }
            executionContext.Subscribe(this, delegate(ExternalDataEventArgs e)
            {
                this.OnInvoked(e);
                executionContext.CloseActivity();
            });
            return ActivityExecutionStatus.Executing;
        }

        protected virtual void OnInvoked(EventArgs e)
        {
        }
    }
}
