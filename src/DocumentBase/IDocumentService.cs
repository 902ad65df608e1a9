/*
 * Contract between host and workflows: the three events carry user actions into an instance, and
 * routing activities call SendDocument. The attribute lets the exchange service hook up the
 * events.
 */
namespace MIBERA.Workflow.DocumentBase
{
    using System;
    using System.Workflow.Activities;

    [ExternalDataExchange]
    public interface IDocumentService
    {
        event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        event EventHandler<AssignDocumentEventArgs> RaiseAssignDocumentWorkflowEvent;

        void SendDocument(Guid instanceId, string userName, string email);
    }
}
