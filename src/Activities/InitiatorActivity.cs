/*
 * Finds the workflow's Initiator property by UserName in the employee directory and sends the
 * document to that employee's user name and email. If the user is not in the directory,
 * EmployeeDirectory.Find throws and the activity fails.
 */
namespace MIBERA.Workflow.Activities
{
    using System.Workflow.ComponentModel;
    using System.Xml.Linq;
    using MIBERA.Workflow.DocumentBase;

    // Sends the document back to the workflow's initiator.
    public class InitiatorActivity : Activity
    {
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            XElement initiator = EmployeeDirectory.Find("UserName", (string)SquentialWF.GetWorkflow(this).GetProperty("Initiator"));
            executionContext.GetService<IDocumentService>().SendDocument(this.WorkflowInstanceId, (string)initiator.Attribute("UserName"), (string)initiator.Attribute("UserEmail"));
            return ActivityExecutionStatus.Closed;
        }
    }
}
