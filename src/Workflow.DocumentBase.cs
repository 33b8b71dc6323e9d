using System;
using System.Workflow.Activities;

namespace MIBERA.Workflow.DocumentBase
{
    public enum Category
    {
        Other,
    }

    /// <summary>The submitted form, handed in by the host as the workflow's Document.</summary>
    public interface IDocument
    {
        /// <summary>The value posted for this name; null when it was not posted.</summary>
        string this[string name] { get; }

        /// <summary>Tells the host to whom the document goes now, and whether that person may edit the form.</summary>
        void Assign(string assignee, bool allowEdit);
    }

    /// <summary>The host's approvers' actions on a document, raised for the workflow instance named in the args.</summary>
    [ExternalDataExchange]
    public interface IDocumentService
    {
        event EventHandler<DocumentWorkflowEventArgs> RaiseApproveDocumentWorkflowEvent;

        event EventHandler<DocumentWorkflowEventArgs> RaiseRejectDocumentWorkflowEvent;
    }

    public class DocumentWorkflowEventArgs : ExternalDataEventArgs
    {
        public DocumentWorkflowEventArgs(Guid instanceId, IDocument document) : base(instanceId) => Document = document;

        public IDocument Document { get; }
    }
}
