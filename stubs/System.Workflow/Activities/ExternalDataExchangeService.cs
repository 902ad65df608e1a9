// Stand-in for the workflow runtime's System.Workflow.Activities.ExternalDataExchangeService.
namespace System.Workflow.Activities
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Workflow.Runtime;

    /// <summary>
    /// Unlike the runtime's class, this is not a WorkflowRuntimeService. Runtime must be set before
    /// any event is raised, because Deliver reads it.
    /// </summary>
    public class ExternalDataExchangeService
    {
        private readonly List<object> services = new List<object>();

        internal WorkflowRuntime Runtime { get; set; }

        // Subscribes to the events of the service's [ExternalDataExchange] interfaces; each event goes to
        // the workflow instance named by its arguments' InstanceId.
        public void AddService(object service)
        {
            // A null service throws NullReferenceException here, where the runtime's AddService
            // throws ArgumentNullException.
            foreach (Type interfaceType in service.GetType().GetInterfaces())
            {
                if (!interfaceType.IsDefined(typeof(ExternalDataExchangeAttribute), false))
                {
                    continue;
                }
                foreach (EventInfo eventInfo in interfaceType.GetEvents())
                {
                    EventSink sink = new EventSink(this, interfaceType, eventInfo.Name);
                    MethodInfo deliver = typeof(EventSink).GetMethod("Deliver");
                    eventInfo.AddEventHandler(service, Delegate.CreateDelegate(eventInfo.EventHandlerType, sink, deliver));
                }
            }
            this.services.Add(service);
        }

        internal object GetService(Type serviceType)
        {
            return this.services.Find(serviceType.IsInstanceOfType);
        }

        private sealed class EventSink
        {
            private readonly ExternalDataExchangeService exchange;
            private readonly Type interfaceType;
            private readonly string eventName;

            public EventSink(ExternalDataExchangeService exchange, Type interfaceType, string eventName)
            {
                this.exchange = exchange;
                this.interfaceType = interfaceType;
                this.eventName = eventName;
            }

            public void Deliver(object sender, ExternalDataEventArgs e)
            {
                WorkflowInstance instance = this.exchange.Runtime.FindInstance(e.InstanceId);
                if (instance == null)
                {
                    throw new EventDeliveryFailedException("No running workflow instance " + e.InstanceId + " waits for " + this.eventName + ".");
                }
                instance.DeliverEvent(this.interfaceType, this.eventName, e);
            }
        }
    }
}
