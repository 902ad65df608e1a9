// Stand-in for the workflow runtime's System.Workflow.ComponentModel.Compiler.WorkflowMarkupSourceAttribute.
namespace System.Workflow.ComponentModel.Compiler
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WorkflowMarkupSourceAttribute : Attribute
    {
        /// <summary>
        /// Ignored here; the runtime's exposes both.
        /// </summary>
        public WorkflowMarkupSourceAttribute(string fileName, string md5Digest)
        {
        }
    }
}
