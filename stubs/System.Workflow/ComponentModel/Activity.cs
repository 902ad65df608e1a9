// Stand-in for the workflow runtime's System.Workflow.ComponentModel.Activity.
namespace System.Workflow.ComponentModel
{
    using System;

    public class Activity : DependencyObject
    {
        private Guid instanceId;

        public Activity()
        {
            this.BindingOwner = this;
        }

        public string Name { get; set; }

        public CompositeActivity Parent { get; internal set; }

        public Guid WorkflowInstanceId
        {
            get
            {
                // The id is read from the root's field, so an id set on any other activity is
                // never returned.
                return this.RootActivity.instanceId;
            }
            internal set
            {
                this.instanceId = value;
            }
        }

        internal Activity RootActivity
        {
            get
            {
                Activity root = this;
                while (root.Parent != null)
                {
                    root = root.Parent;
                }
                return root;
            }
        }

        internal virtual Activity FindActivity(string name)
        {
            return this.Name == name ? this : null;
        }

        protected internal virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            return ActivityExecutionStatus.Closed;
        }
    }
}
