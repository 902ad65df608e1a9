namespace MIBERA.Workflow.DocumentBase
{
    public interface IDocument
    {
        // The value of the form field, or null when the document has no such field.
        string this[string name] { get; }
    }
}
