// Stand-in for the workflow runtime's System.Workflow.ComponentModel.TerminateActivity.
namespace System.Workflow.ComponentModel
{
    using System;

    public sealed class TerminateActivity : Activity
    {
        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            // Names the activity; the runtime reports its Error property instead.
            throw new InvalidOperationException("The workflow was terminated by " + this.Name + ".");
        }
    }
}
