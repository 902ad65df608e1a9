/*
 * Adds the assign action's employee name, comments and attachments to the instance id and document
 * that DocumentEventArgs carries. AssignDocumentActivity copies these out when the event arrives,
 * and the class is serializable like its base.
 */
namespace MIBERA.Workflow.DocumentBase
{
    using System;

    [Serializable]
    public class AssignDocumentEventArgs : DocumentEventArgs
    {
        public AssignDocumentEventArgs(Guid instanceId, IDocument document, string employeeName, string comments, string attachments)
            : base(instanceId, document)
        {
            this.EmployeeName = employeeName;
            this.Comments = comments;
            this.Attachments = attachments;
        }

        public string EmployeeName { get; set; }

        public string Comments { get; set; }

        public string Attachments { get; set; }
    }
}
