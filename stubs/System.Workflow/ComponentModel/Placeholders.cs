// Stand-in for namespaces of the workflow runtime that the generated workflow names in its usings
// and does not use: one placeholder type each, only so that those usings compile.
namespace System.Workflow.ComponentModel.Serialization
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace System.Workflow.ComponentModel.Design
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace System.Workflow.Activities.Rules
{
    internal static class NamespacePlaceholder
    {
    }
}
