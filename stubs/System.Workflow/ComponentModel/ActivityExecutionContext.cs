// Stand-in for the workflow runtime's System.Workflow.ComponentModel.ActivityExecutionContext.
namespace System.Workflow.ComponentModel
{
    using System;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;

    public enum ActivityExecutionStatus
    {
        Executing = 1,
        Closed = 3
    }

    public sealed class ActivityExecutionContext
    {
        private readonly WorkflowInstance instance;
        private readonly Action closed;

        internal ActivityExecutionContext(WorkflowInstance instance, Action closed)
        {
            this.instance = instance;
            this.closed = closed;
        }

        public T GetService<T>()
        {
            return (T)this.instance.Runtime.GetService(typeof(T));
        }

        // Runs the child; closed is called when it closes, at once or after the events it waits for.
        internal void ExecuteActivity(Activity child, Action childClosed)
        {
            if (child.Execute(new ActivityExecutionContext(this.instance, childClosed)) == ActivityExecutionStatus.Closed)
            {
                childClosed();
            }
        }

        // Closes the activity of this context, which returned Executing from Execute.
        internal void CloseActivity()
        {
            this.closed();
        }

        internal void Subscribe(HandleExternalEventActivity activity, Action<ExternalDataEventArgs> delivered)
        {
            this.instance.Subscribe(activity, delivered);
        }
    }
}
