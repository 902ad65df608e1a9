// Stand-in for the workflow runtime's System.Workflow.ComponentModel.DependencyObject.
namespace System.Workflow.ComponentModel
{
    using System.Collections.Generic;

    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();
        private readonly Dictionary<DependencyProperty, ActivityBind> bindings = new Dictionary<DependencyProperty, ActivityBind>();

        // The activity whose workflow resolves this object's bindings at run time.
        internal Activity BindingOwner { get; set; }

        public object GetValue(DependencyProperty dependencyProperty)
        {
            ActivityBind bind;
            if (this.bindings.TryGetValue(dependencyProperty, out bind))
            {
                return bind.GetRuntimeValue(this.BindingOwner);
            }
            object value;
            return this.values.TryGetValue(dependencyProperty, out value) ? value : dependencyProperty.DefaultValue;
        }

        public void SetValue(DependencyProperty dependencyProperty, object value)
        {
            this.values[dependencyProperty] = value;
        }

        public void SetBinding(DependencyProperty dependencyProperty, ActivityBind bind)
        {
            this.bindings[dependencyProperty] = bind;
        }
    }
}
