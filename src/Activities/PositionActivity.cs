/*
 * Sends the document to the first Employee in Employees.xml whose Position attribute equals
 * Position. When several employees hold the position, only the first in file order gets it; when
 * none does, Find throws.
 */
namespace MIBERA.Workflow.Activities
{
    using System.Workflow.ComponentModel;
    using System.Xml.Linq;
    using MIBERA.Workflow.DocumentBase;

    // Sends the document to the employee who holds the position.
    public class PositionActivity : Activity
    {
        public string Position { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            XElement holder = EmployeeDirectory.Find("Position", this.Position);
            executionContext.GetService<IDocumentService>().SendDocument(this.WorkflowInstanceId, (string)holder.Attribute("UserName"), (string)holder.Attribute("UserEmail"));
            return ActivityExecutionStatus.Closed;
        }
    }
}
