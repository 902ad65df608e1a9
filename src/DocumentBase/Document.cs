namespace MIBERA.Workflow.DocumentBase
{
    using System.Collections.Specialized;

    public class Document : IDocument
    {
        private readonly NameValueCollection fields;

        // A document built from the fields of the posted form.
        public Document(NameValueCollection fields)
        {
            this.fields = fields;
        }

        public string this[string name]
        {
            get
            {
                return this.fields[name];
            }
        }
    }
}
