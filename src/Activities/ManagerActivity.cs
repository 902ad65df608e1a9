/*
 * Starts at the employee named by EmployeeUserName and follows Manager attributes upward until it
 * reaches someone whose Position attribute matches Position. It records that manager's user name
 * and email, then sends the document there through IDocumentService.
 */
namespace MIBERA.Workflow.Activities
{
    using System;
    using System.Workflow.ComponentModel;
    using System.Xml.Linq;
    using MIBERA.Workflow.DocumentBase;

    // Sends the document to the first manager above the employee who holds the position.
    public class ManagerActivity : Activity
    {
        public static DependencyProperty EmployeeUserNameProperty = DependencyProperty.Register("EmployeeUserName", typeof(string), typeof(ManagerActivity));

        public string EmployeeUserName
        {
            get
            {
                return (string)base.GetValue(ManagerActivity.EmployeeUserNameProperty);
            }
            set
            {
                base.SetValue(ManagerActivity.EmployeeUserNameProperty, value);
            }
        }

        public string Position { get; set; }

        public string ManagerUserName { get; set; }

        public string ManagerEmail { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            XElement employee = EmployeeDirectory.Find("UserName", this.EmployeeUserName);
            // Because this is a do-while, the starting employee is never compared to Position. At
            // least one step up is always taken, so an employee who holds the position still
            // routes to a manager above.
            do
            {
                string manager = (string)employee.Attribute("Manager");
                // An employee with no Manager attribute, or an empty one, means the chain has run
                // out without a match.
                if (string.IsNullOrEmpty(manager))
                {
                    throw new InvalidOperationException("No manager of '" + this.EmployeeUserName + "' holds the position '" + this.Position + "'.");
                }
                // For example, with clerk → supervisor → director and Position "Director", the
                // loop steps twice and stops at director. A Manager value naming no one in the
                // directory makes Find throw.
                employee = EmployeeDirectory.Find("UserName", manager);
            }
            while ((string)employee.Attribute("Position") != this.Position);
            this.ManagerUserName = (string)employee.Attribute("UserName");
            this.ManagerEmail = (string)employee.Attribute("UserEmail");
            executionContext.GetService<IDocumentService>().SendDocument(this.WorkflowInstanceId, this.ManagerUserName, this.ManagerEmail);
            return ActivityExecutionStatus.Closed;
        }
    }
}
