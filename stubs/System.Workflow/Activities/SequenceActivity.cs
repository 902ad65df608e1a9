// Stand-in for the workflow runtime's System.Workflow.Activities.SequenceActivity.
namespace System.Workflow.Activities
{
    using System.Workflow.ComponentModel;

    public class SequenceActivity : CompositeActivity
    {
        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            this.ExecuteFrom(executionContext, 0);
            return ActivityExecutionStatus.Executing;
        }

        // Runs the children from index on, each after the one before it has closed, then closes the sequence.
        private void ExecuteFrom(ActivityExecutionContext executionContext, int index)
        {
            if (index == this.Activities.Count)
            {
                executionContext.CloseActivity();
                return;
            }
            executionContext.ExecuteActivity(this.Activities[index], delegate { this.ExecuteFrom(executionContext, index + 1); });
        }
    }
}
