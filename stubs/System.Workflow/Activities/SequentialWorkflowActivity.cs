// Stand-in for the workflow runtime's System.Workflow.Activities.SequentialWorkflowActivity.
namespace System.Workflow.Activities
{
    public class SequentialWorkflowActivity : SequenceActivity
    {
    }
}
