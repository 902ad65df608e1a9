// Stand-in for the workflow runtime's System.Workflow.ComponentModel.DependencyProperty.
namespace System.Workflow.ComponentModel
{
    using System;

    public sealed class DependencyProperty
    {
        private readonly object defaultValue;

        private DependencyProperty(Type propertyType)
        {
            this.defaultValue = propertyType.IsValueType ? Activator.CreateInstance(propertyType) : null;
        }

        internal object DefaultValue
        {
            get
            {
                return this.defaultValue;
            }
        }

        /// <summary>
        /// Ignores name and owner; the runtime's throws on repeated names.
        /// </summary>
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            return new DependencyProperty(propertyType);
        }
    }
}
