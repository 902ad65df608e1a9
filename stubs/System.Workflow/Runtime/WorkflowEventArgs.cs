// Stand-in for the workflow runtime's System.Workflow.Runtime.WorkflowEventArgs and the arguments of
// WorkflowRuntime.WorkflowCompleted and WorkflowTerminated.
namespace System.Workflow.Runtime
{
    using System;
    using System.Collections.Generic;

    public class WorkflowEventArgs : EventArgs
    {
        internal WorkflowEventArgs(WorkflowInstance instance)
        {
            this.WorkflowInstance = instance;
        }

        public WorkflowInstance WorkflowInstance { get; private set; }
    }

    public class WorkflowCompletedEventArgs : WorkflowEventArgs
    {
        internal WorkflowCompletedEventArgs(WorkflowInstance instance, Dictionary<string, object> outputParameters)
            : base(instance)
        {
            this.OutputParameters = outputParameters;
        }

        // The workflow's public properties when it completed.
        public Dictionary<string, object> OutputParameters { get; private set; }
    }

    public class WorkflowTerminatedEventArgs : WorkflowEventArgs
    {
        internal WorkflowTerminatedEventArgs(WorkflowInstance instance, Exception exception)
            : base(instance)
        {
            this.Exception = exception;
        }

        public Exception Exception { get; private set; }
    }
}
