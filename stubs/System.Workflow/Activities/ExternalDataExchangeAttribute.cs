// Stand-in for the workflow runtime's System.Workflow.Activities.ExternalDataExchangeAttribute.
namespace System.Workflow.Activities
{
    using System;

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute
    {
    }
}
