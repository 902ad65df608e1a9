namespace MIBERA.Workflow.Activities
{
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;
    using MIBERA.Workflow.DocumentBase;

    public class SquentialWF : SequentialWorkflowActivity
    {
        public Category Category { get; set; }

        // The workflow that holds the activity.
        internal static SquentialWF GetWorkflow(Activity activity)
        {
            while (activity.Parent != null)
            {
                activity = activity.Parent;
            }
            return (SquentialWF)activity;
        }

        // The generated workflow declares its own properties (Initiator, Document, the form fields).
        internal object GetProperty(string name)
        {
            return this.GetType().GetProperty(name).GetValue(this);
        }
    }
}
