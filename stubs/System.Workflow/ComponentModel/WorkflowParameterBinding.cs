// Stand-in for the workflow runtime's System.Workflow.ComponentModel.WorkflowParameterBinding.
namespace System.Workflow.ComponentModel
{
    public sealed class WorkflowParameterBinding : DependencyObject
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(WorkflowParameterBinding));

        public string ParameterName { get; set; }

        public object Value
        {
            get
            {
                return base.GetValue(WorkflowParameterBinding.ValueProperty);
            }
            set
            {
                base.SetValue(WorkflowParameterBinding.ValueProperty, value);
            }
        }
    }
}
