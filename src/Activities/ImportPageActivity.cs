/*
 * A workflow step that fills the root workflow's properties from its posted Document and closes at
 * once, without waiting for any event.
 */
namespace MIBERA.Workflow.Activities
{
    using System.Collections.Generic;
    using System.Workflow.ComponentModel;
    using MIBERA.Workflow.DocumentBase;

    public class ImportPageActivity : Activity
    {
        public string ActionButton { get; set; }

        public string FilePath { get; set; }

        public List<Parameter> DynamicProperties { get; set; }

        // Copies the form fields named in DynamicProperties from the workflow's Document into the
        // workflow's properties of the same names.
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            SquentialWF workflow = SquentialWF.GetWorkflow(this);
            IDocument document = (IDocument)workflow.GetProperty("Document");
            foreach (Parameter parameter in this.DynamicProperties)
            {
                // A field the document lacks (null) falls back to the parameter's Value. If the
                // workflow type declares no property of that name, GetProperty returns null and
                // this line throws.
                workflow.GetType().GetProperty(parameter.Name).SetValue(workflow, document[parameter.Name] ?? parameter.Value);
            }
            // Closed lets the enclosing sequence run its next child at once.
            return ActivityExecutionStatus.Closed;
        }
    }
}
