/*
 * Turns each Approve or Reject call into its matching event, carrying the instance id and the
 * document. An ExternalDataExchangeService that subscribed to these events delivers them to the
 * workflow that waits, and with no subscriber a call does nothing.
 */
using System;
using MIBERA.Workflow.DocumentBase;

namespace IncreaseCreditLimits.Example
{
    /// <summary>The approvers' actions, raised for the workflow instance that holds the document.</summary>
    public class DocumentService : IDocumentService
    {
        public event EventHandler<DocumentWorkflowEventArgs> RaiseApproveDocumentWorkflowEvent;

        public event EventHandler<DocumentWorkflowEventArgs> RaiseRejectDocumentWorkflowEvent;

        public void Approve(Guid instanceId, IDocument document) =>
            RaiseApproveDocumentWorkflowEvent?.Invoke(this, new DocumentWorkflowEventArgs(instanceId, document));

        public void Reject(Guid instanceId, IDocument document) =>
            RaiseRejectDocumentWorkflowEvent?.Invoke(this, new DocumentWorkflowEventArgs(instanceId, document));
    }
}
