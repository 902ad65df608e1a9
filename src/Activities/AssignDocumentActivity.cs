/*
 * Waits for the assign event and copies its document, employee name, comments and attachments into
 * its own properties. OnInvoked casts to AssignDocumentEventArgs, so this activity must only be
 * bound to the assign event.
 */
namespace MIBERA.Workflow.Activities
{
    using System;
    using System.Workflow.Activities;
    using MIBERA.Workflow.DocumentBase;

    public class AssignDocumentActivity : HandleExternalEventActivity
    {
        public IDocument Document { get; set; }

        public string EmployeeName { get; set; }

        public string sComments { get; set; }

        public string sAttachments { get; set; }

        protected override void OnInvoked(EventArgs e)
        {
            AssignDocumentEventArgs args = (AssignDocumentEventArgs)e;
            this.Document = args.Document;
            this.EmployeeName = args.EmployeeName;
            this.sComments = args.Comments;
            this.sAttachments = args.Attachments;
        }
    }
}
