// Stand-in for the workflow runtime's System.Workflow.Activities.EventDrivenActivity:
// a branch of a ListenActivity, whose first activity waits for the branch's event.
namespace System.Workflow.Activities
{
    public sealed class EventDrivenActivity : SequenceActivity
    {
    }
}
