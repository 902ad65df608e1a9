namespace MIBERA.Workflow.DocumentBase
{
    using System;
    using System.Collections.Generic;

    // The host's side of IDocumentService: it raises the users' actions to the workflow instances and
    // keeps who holds each instance's document.
    public class DocumentService : IDocumentService
    {
        private readonly Dictionary<Guid, string> holders = new Dictionary<Guid, string>();

        public event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        public event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        public event EventHandler<AssignDocumentEventArgs> RaiseAssignDocumentWorkflowEvent;

        public void ApproveDocument(Guid instanceId, IDocument document)
        {
            this.RaiseApproveDocumentWorkflowEvent(null, new DocumentEventArgs(instanceId, document));
        }

        public void RejectDocument(Guid instanceId, IDocument document)
        {
            this.RaiseRejectDocumentWorkflowEvent(null, new DocumentEventArgs(instanceId, document));
        }

        public void AssignDocument(Guid instanceId, IDocument document, string employeeName, string comments, string attachments)
        {
            this.RaiseAssignDocumentWorkflowEvent(null, new AssignDocumentEventArgs(instanceId, document, employeeName, comments, attachments));
        }

        public void SendDocument(Guid instanceId, string userName, string email)
        {
            lock (this.holders)
            {
                this.holders[instanceId] = userName;
            }
        }

        // The user name the instance's document was last sent to, or null before it is sent.
        public string GetHolder(Guid instanceId)
        {
            string holder;
            lock (this.holders)
            {
                return this.holders.TryGetValue(instanceId, out holder) ? holder : null;
            }
        }
    }
}
