// Stand-in for the workflow runtime's System.Workflow.Activities.EventDeliveryFailedException.
namespace System.Workflow.Activities
{
    using System;

    public class EventDeliveryFailedException : Exception
    {
        public EventDeliveryFailedException(string message)
            : base(message)
        {
        }
    }
}
