// Stand-in for the workflow runtime's System.Workflow.ComponentModel.WorkflowParameterBindingCollection.
namespace System.Workflow.ComponentModel
{
    using System.Collections.ObjectModel;

    public sealed class WorkflowParameterBindingCollection : KeyedCollection<string, WorkflowParameterBinding>
    {
        private readonly Activity ownerActivity;

        public WorkflowParameterBindingCollection(Activity ownerActivity)
        {
            this.ownerActivity = ownerActivity;
        }

        protected override string GetKeyForItem(WorkflowParameterBinding item)
        {
            return item.ParameterName;
        }

        protected override void InsertItem(int index, WorkflowParameterBinding item)
        {
            item.BindingOwner = this.ownerActivity;
            base.InsertItem(index, item);
        }
    }
}
