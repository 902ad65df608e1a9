// Stand-in for the workflow runtime's System.Workflow.Activities.ExternalDataEventArgs.
namespace System.Workflow.Activities
{
    using System;

    [Serializable]
    public class ExternalDataEventArgs : EventArgs
    {
        public ExternalDataEventArgs(Guid instanceId)
        {
            this.InstanceId = instanceId;
        }

        /// <summary>
        /// Lacks the runtime's Identity and WaitForIdle.
        /// </summary>
        public Guid InstanceId { get; private set; }
    }
}
