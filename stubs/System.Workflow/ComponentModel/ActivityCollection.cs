// Stand-in for the workflow runtime's System.Workflow.ComponentModel.ActivityCollection.
namespace System.Workflow.ComponentModel
{
    using System.Collections.ObjectModel;

    public sealed class ActivityCollection : Collection<Activity>
    {
        private readonly CompositeActivity owner;

        public ActivityCollection(CompositeActivity owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Activity item)
        {
            item.Parent = this.owner;
            base.InsertItem(index, item);
        }
    }
}
