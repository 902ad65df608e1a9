namespace MIBERA.Workflow.Activities
{
    public enum ParameterType
    {
        String
    }

    public class Parameter
    {
        public string Name { get; set; }

        public ParameterType Type { get; set; }

        // The value that the workflow gets when the document has no field of this name.
        public string Value { get; set; }
    }
}
