// Stand-in for the workflow runtime's System.Workflow.Runtime.WorkflowInstance. It runs its workflow on the
// thread that starts it until the workflow waits for an event or ends; an event resumes it on the thread
// that raises the event.
namespace System.Workflow.Runtime
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;

    public sealed class WorkflowInstance
    {
        private readonly WorkflowRuntime runtime;
        private readonly Activity workflow;
        private readonly List<KeyValuePair<HandleExternalEventActivity, Action<ExternalDataEventArgs>>> waits = new List<KeyValuePair<HandleExternalEventActivity, Action<ExternalDataEventArgs>>>();
        private bool closed;

        internal WorkflowInstance(WorkflowRuntime runtime, Activity workflow)
        {
            this.runtime = runtime;
            this.workflow = workflow;
            this.workflow.WorkflowInstanceId = Guid.NewGuid();
        }

        public Guid InstanceId
        {
            get
            {
                return this.workflow.WorkflowInstanceId;
            }
        }

        internal WorkflowRuntime Runtime
        {
            get
            {
                return this.runtime;
            }
        }

        public void Start()
        {
            lock (this.waits)
            {
                this.Run(delegate
                {
                    new ActivityExecutionContext(this, null).ExecuteActivity(this.workflow, delegate { this.closed = true; });
                });
            }
        }

        internal void Subscribe(HandleExternalEventActivity activity, Action<ExternalDataEventArgs> delivered)
        {
            this.waits.Add(new KeyValuePair<HandleExternalEventActivity, Action<ExternalDataEventArgs>>(activity, delivered));
        }

        // Resumes the workflow where it waits for this event; the waits beside it are dropped.
        internal void DeliverEvent(Type interfaceType, string eventName, ExternalDataEventArgs e)
        {
            lock (this.waits)
            {
                foreach (KeyValuePair<HandleExternalEventActivity, Action<ExternalDataEventArgs>> wait in this.waits)
                {
                    if (wait.Key.InterfaceType == interfaceType && wait.Key.EventName == eventName)
                    {
                        this.waits.Clear();
                        this.Run(delegate { wait.Value(e); });
                        return;
                    }
                }
                throw new EventDeliveryFailedException("Workflow instance " + this.InstanceId + " is not waiting for " + eventName + ".");
            }
        }

        // An exception that an activity throws, TerminateActivity's among them, ends the instance; a step
        // that closes the workflow completes it, outside that catch, so the host's handler is not an activity.
        private void Run(Action step)
        {
            try
            {
                step();
            }
            catch (Exception exception)
            {
                this.waits.Clear();
                this.runtime.OnTerminated(this, exception);
                return;
            }
            if (this.closed)
            {
                this.Complete();
            }
        }

        private void Complete()
        {
            Dictionary<string, object> outputParameters = new Dictionary<string, object>();
            foreach (PropertyInfo property in this.workflow.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                outputParameters[property.Name] = property.GetValue(this.workflow);
            }
            this.runtime.OnCompleted(this, outputParameters);
        }
    }
}
