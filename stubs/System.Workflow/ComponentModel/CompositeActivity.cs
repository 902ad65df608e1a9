// Stand-in for the workflow runtime's System.Workflow.ComponentModel.CompositeActivity.
namespace System.Workflow.ComponentModel
{
    public class CompositeActivity : Activity
    {
        private readonly ActivityCollection activities;

        public CompositeActivity()
        {
            this.activities = new ActivityCollection(this);
        }

        public ActivityCollection Activities
        {
            get
            {
                return this.activities;
            }
        }

        /// <summary>
        /// Unchecked here; the runtime refuses Activities changes while this is false.
        /// </summary>
        protected internal bool CanModifyActivities { get; set; }

        internal override Activity FindActivity(string name)
        {
            Activity found = base.FindActivity(name);
            for (int index = 0; found == null && index < this.activities.Count; index++)
            {
                found = this.activities[index].FindActivity(name);
            }
            return found;
        }
    }
}
