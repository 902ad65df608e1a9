// Stand-in for the workflow runtime's System.Workflow.Runtime.WorkflowRuntime.
namespace System.Workflow.Runtime
{
    using System;
    using System.Collections.Generic;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;

    public class WorkflowRuntime
    {
        private readonly List<object> services = new List<object>();
        private readonly Dictionary<Guid, WorkflowInstance> instances = new Dictionary<Guid, WorkflowInstance>();

        public event EventHandler<WorkflowCompletedEventArgs> WorkflowCompleted;

        public event EventHandler<WorkflowTerminatedEventArgs> WorkflowTerminated;

        public void AddService(object service)
        {
            ExternalDataExchangeService exchange = service as ExternalDataExchangeService;
            if (exchange != null)
            {
                exchange.Runtime = this;
            }
            // Null and repeated services are accepted here; the runtime's AddService throws for
            // both.
            this.services.Add(service);
        }

        public void StartRuntime()
        {
            // The stand-in runs each instance on the threads of its callers: there is nothing to start.
        }

        // Creates an instance of the workflow type with the named public properties set.
        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues)
        {
            Activity workflow = (Activity)Activator.CreateInstance(workflowType);
            // A null dictionary throws here, while the runtime's CreateWorkflow takes null as no
            // arguments.
            foreach (KeyValuePair<string, object> argument in namedArgumentValues)
            {
                workflowType.GetProperty(argument.Key).SetValue(workflow, argument.Value);
            }
            WorkflowInstance instance = new WorkflowInstance(this, workflow);
            lock (this.instances)
            {
                this.instances.Add(instance.InstanceId, instance);
            }
            return instance;
        }

        // A runtime service of that type, or one added to the ExternalDataExchangeService.
        internal object GetService(Type serviceType)
        {
            foreach (object service in this.services)
            {
                ExternalDataExchangeService exchange = service as ExternalDataExchangeService;
                object found = serviceType.IsInstanceOfType(service) ? service : exchange != null ? exchange.GetService(serviceType) : null;
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        internal WorkflowInstance FindInstance(Guid instanceId)
        {
            WorkflowInstance instance;
            lock (this.instances)
            {
                return this.instances.TryGetValue(instanceId, out instance) ? instance : null;
            }
        }

        internal void OnCompleted(WorkflowInstance instance, Dictionary<string, object> outputParameters)
        {
            this.Remove(instance);
            EventHandler<WorkflowCompletedEventArgs> handler = this.WorkflowCompleted;
            if (handler != null)
            {
                handler(this, new WorkflowCompletedEventArgs(instance, outputParameters));
            }
        }

        internal void OnTerminated(WorkflowInstance instance, Exception exception)
        {
            this.Remove(instance);
            EventHandler<WorkflowTerminatedEventArgs> handler = this.WorkflowTerminated;
            if (handler != null)
            {
                handler(this, new WorkflowTerminatedEventArgs(instance, exception));
            }
        }

        private void Remove(WorkflowInstance instance)
        {
            lock (this.instances)
            {
                this.instances.Remove(instance.InstanceId);
            }
        }
    }
}
