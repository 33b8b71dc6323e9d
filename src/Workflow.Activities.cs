using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    /// <summary>The base of the workflows.</summary>
    public class SquentialWF : SequentialWorkflowActivity
    {
        public Category Category { get; set; }
    }

    public enum ParameterType
    {
        Value,
    }

    /// <summary>A form field that ImportPageActivity copies into the workflow property of the same name.</summary>
    public class Parameter
    {
        public string Name { get; set; }

        public ParameterType Type { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// Sets each workflow property named by a parameter to the document's posted value of that
    /// name, or to the parameter's Value when none was posted.
    /// </summary>
    public class ImportPageActivity : Activity
    {
        public string ActionButton { get; set; }

        public string FilePath { get; set; }

        public List<Parameter> DynamicProperties { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            var workflow = this.Workflow();
            var document = this.Document();
            foreach (var parameter in DynamicProperties)
            {
                workflow.SetValue(DependencyProperty.FromName(parameter.Name, workflow.GetType()), document[parameter.Name] ?? parameter.Value);
            }
            return ActivityExecutionStatus.Closed;
        }
    }

    /// <summary>Assigns the document to EmployeeUserName, or to ManagerUserName where that is empty.</summary>
    public class AutoAssignActivity : Activity
    {
        public static DependencyProperty EmployeeUserNameProperty = DependencyProperty.Register("EmployeeUserName", typeof(string), typeof(AutoAssignActivity));

        public string EmployeeUserName
        {
            get => (string)GetValue(EmployeeUserNameProperty);
            set => SetValue(EmployeeUserNameProperty, value);
        }

        public string ManagerUserName { get; set; }

        public bool AllowEditOnForm { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            var assignee = string.IsNullOrEmpty(EmployeeUserName) ? ManagerUserName : EmployeeUserName;
            this.Document().Assign(assignee, AllowEditOnForm);
            return ActivityExecutionStatus.Closed;
        }
    }

    /// <summary>Assigns the document to a position.</summary>
    public class PositionActivity : Activity
    {
        public string Position { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            this.Document().Assign(Position, false);
            return ActivityExecutionStatus.Closed;
        }
    }

    /// <summary>Assigns the document to a named employee.</summary>
    public class EmployeeActivity : Activity
    {
        public string EmployeeName { get; set; }

        public string UserEmail { get; set; }

        public string UserName { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            this.Document().Assign(UserName, false);
            return ActivityExecutionStatus.Closed;
        }
    }

    /// <summary>Assigns the document back to the workflow's Initiator.</summary>
    public class InitiatorActivity : Activity
    {
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            this.Document().Assign((string)this.WorkflowValue("Initiator"), false);
            return ActivityExecutionStatus.Closed;
        }
    }

    /// <summary>Waits for the approval of the document; Document then holds the approved one.</summary>
    public class ApproveDocumentActivity : HandleExternalEventActivity
    {
        public string ActionTitle { get; set; }

        public IDocument Document { get; set; }

        protected override void OnInvoked(System.EventArgs e) => Document = ((DocumentWorkflowEventArgs)e).Document;
    }

    /// <summary>Waits for the rejection of the document; Document then holds the rejected one.</summary>
    public class RejectDocumentActivity : HandleExternalEventActivity
    {
        public string ActionTitle { get; set; }

        public IDocument Document { get; set; }

        protected override void OnInvoked(System.EventArgs e) => Document = ((DocumentWorkflowEventArgs)e).Document;
    }

    /// <summary>Reads the running workflow, the root of the activity's tree, and its Document.</summary>
    internal static class WorkflowOfActivity
    {
        internal static Activity Workflow(this Activity activity)
        {
            while (activity.Parent != null) activity = activity.Parent;
            return activity;
        }

        internal static object WorkflowValue(this Activity activity, string name)
        {
            var workflow = activity.Workflow();
            return workflow.GetValue(DependencyProperty.FromName(name, workflow.GetType()));
        }

        internal static IDocument Document(this Activity activity) => (IDocument)activity.WorkflowValue("Document");
    }
}
