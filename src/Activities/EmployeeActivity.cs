/*
 * Hands the document on through the host's IDocumentService, passing UserName and UserEmail;
 * DocumentService records UserName as the instance's holder. The activity closes at once instead
 * of waiting for the recipient.
 */
namespace MIBERA.Workflow.Activities
{
    using System.Workflow.ComponentModel;
    using MIBERA.Workflow.DocumentBase;

    // Sends the document to the named employee.
    public class EmployeeActivity : Activity
    {
        public string EmployeeName { get; set; }

        public string UserName { get; set; }

        public string UserEmail { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            executionContext.GetService<IDocumentService>().SendDocument(this.WorkflowInstanceId, this.UserName, this.UserEmail);
            return ActivityExecutionStatus.Closed;
        }
    }
}
