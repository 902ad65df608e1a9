// Stand-in for the workflow runtime's System.Workflow.ComponentModel.ActivityBind.
namespace System.Workflow.ComponentModel
{
    public sealed class ActivityBind
    {
        public string Name { get; set; }

        public string Path { get; set; }

        // The value of the property Path of the activity named Name in the workflow that holds the given activity.
        public object GetRuntimeValue(Activity activity)
        {
            Activity source = activity.RootActivity.FindActivity(this.Name);
            return source.GetType().GetProperty(this.Path).GetValue(source);
        }
    }
}
