/*
 * Builds a sequential approval workflow for one web form. The import step is configured with the
 * form page, the btnSubmit action button and ten named parameters, and autoAssignActivity1 takes
 * the sales manager field value. The document then passes through nested approve-or-reject waits.
 * Each ListenActivity waits for whichever Approve or Reject event arrives first over
 * IDocumentService and runs only that branch: approval moves on to the next wait, and rejection
 * ends the instance through a TerminateActivity. Form values and instance data are held in
 * dependency properties on the workflow, where bindings find them by name.
 */
namespace MIBERA
{
    using MIBERA.Workflow.Activities;
    using System.Workflow.Activities;
    using System.Workflow.Activities.Rules;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Workflow.ComponentModel.Design;

    /// <summary>
    /// WorkflowMarkupSource links this compiled class to the .xoml markup it was generated from,
    /// together with a hash of that markup.
    /// </summary>
    [WorkflowMarkupSource("C:\\inetpub\\wwwroot\\Workflow\\Runtime\\CurrentWorkflows\\CinetpubwwwrootWorkflowWebUserFormsIncreaseCreditLimits.aspx.btnSubmit.xoml", "D7FACDDF790B8934F39E553A4D0475C1")]
    public class MyWorkflow : SquentialWF
    {
        /// <summary>
        /// Each field holds one node of the tree built in InitializeComponent. The numbers in the
        /// names follow neither nesting nor run order, so trace the Activities.Add calls to see
        /// where a node sits.
        /// </summary>
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity1;
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity3;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity1;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity1;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity2;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity1;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity5;
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity5;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity4;
        private System.Workflow.Activities.ListenActivity listenActivity1;
        private MIBERA.Workflow.Activities.PositionActivity positionActivity2;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity4;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity7;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity7;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity7;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity4;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity3;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity3;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity8;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity7;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity14;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity13;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity6;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity5;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity6;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity6;
        private System.Workflow.Activities.ListenActivity listenActivity4;
        private MIBERA.Workflow.Activities.PositionActivity positionActivity1;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity6;
        private System.Workflow.Activities.ListenActivity listenActivity7;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity3;
        private System.Workflow.Activities.ListenActivity listenActivity3;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity4;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity1;
        private MIBERA.Workflow.Activities.PositionActivity positionActivity3;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity12;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity11;
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity3;
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity6;
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity2;
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity1;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity2;
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity1;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity2;
        private System.Workflow.Activities.ListenActivity listenActivity6;
        private MIBERA.Workflow.Activities.PositionActivity positionActivity4;
        private System.Workflow.Activities.IfElseActivity ifElseActivity1;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity2;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity4;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity3;
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity2;
        private System.Workflow.Activities.ListenActivity listenActivity2;
        private MIBERA.Workflow.Activities.AutoAssignActivity autoAssignActivity1;
        private MIBERA.Workflow.Activities.ImportPageActivity importPageActivity1;

        /// <summary>
        /// Builds the full activity tree for each new instance; no other member of this class adds
        /// or removes activities.
        /// </summary>
        public MyWorkflow()
        {
            // After the rule branch comes a chain of three nested waits, listenActivity6, then
            // listenActivity4, then listenActivity1, each entered only through the previous
            // Approve branch. Approving all three lets the root sequence reach initiatorActivity2.
            // Under Condition9, two extra waits, listenActivity3 and listenActivity7, run first,
            // and rejecting either terminates without an InitiatorActivity step. For example,
            // approving at listenActivity2 and listenActivity6 but rejecting at listenActivity4
            // runs rejectDocumentActivity4, initiatorActivity5 and terminateActivity5, so
            // initiatorActivity2 never runs.
            InitializeComponent();
        }

        #region Designer generated code
        
        /// <summary>
        /// Creates every activity, sets its properties and nests children before attaching them to
        /// parents. It then adds the four top-level steps in run order: page import, auto-assign,
        /// the first approve/reject wait, then initiatorActivity2. CanModifyActivities is opened
        /// first and closed last because composite activities reject child edits otherwise. Inside
        /// the first Approve branch, ifElseActivity1 tests Condition4, Condition5 and Condition9,
        /// looked up by name in the workflow's rules, in that order and runs the first true branch.
        /// The conditionless last branch is the else; it is empty, as is the Condition5 branch, so
        /// those cases go straight on to the finance chain.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference3 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference2 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference1 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.ComponentModel.ActivityBind activitybind7 = new System.Workflow.ComponentModel.ActivityBind();
            MIBERA.Workflow.Activities.Parameter parameter3 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter1 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter9 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter7 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter5 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter13 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter11 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter17 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter15 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter21 = new MIBERA.Workflow.Activities.Parameter();
            System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter> parameterlist1 = new System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter>();
            this.terminateActivity1 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity3 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity1 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity1 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity2 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity1 = new System.Workflow.Activities.EventDrivenActivity();
            this.terminateActivity5 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity5 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity4 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.listenActivity1 = new System.Workflow.Activities.ListenActivity();
            this.positionActivity2 = new MIBERA.Workflow.Activities.PositionActivity();
            this.approveDocumentActivity4 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.terminateActivity7 = new System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity7 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity7 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.terminateActivity4 = new System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity3 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity3 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity8 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity7 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity14 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity13 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity6 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity5 = new System.Workflow.Activities.EventDrivenActivity();
            this.terminateActivity6 = new System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity6 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.listenActivity4 = new System.Workflow.Activities.ListenActivity();
            this.positionActivity1 = new MIBERA.Workflow.Activities.PositionActivity();
            this.approveDocumentActivity6 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.listenActivity7 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity3 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.listenActivity3 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity4 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity1 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.positionActivity3 = new MIBERA.Workflow.Activities.PositionActivity();
            this.eventDrivenActivity12 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity11 = new System.Workflow.Activities.EventDrivenActivity();
            this.ifElseBranchActivity3 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity6 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity2 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity1 = new System.Workflow.Activities.IfElseBranchActivity();
            this.terminateActivity2 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity1 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity2 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.listenActivity6 = new System.Workflow.Activities.ListenActivity();
            this.positionActivity4 = new MIBERA.Workflow.Activities.PositionActivity();
            this.ifElseActivity1 = new System.Workflow.Activities.IfElseActivity();
            this.approveDocumentActivity2 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity4 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity3 = new System.Workflow.Activities.EventDrivenActivity();
            this.initiatorActivity2 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.listenActivity2 = new System.Workflow.Activities.ListenActivity();
            this.autoAssignActivity1 = new MIBERA.Workflow.Activities.AutoAssignActivity();
            this.importPageActivity1 = new MIBERA.Workflow.Activities.ImportPageActivity();
            // 
            // terminateActivity1
            // 
            this.terminateActivity1.Name = "terminateActivity1";
            // 
            // initiatorActivity3
            // 
            this.initiatorActivity3.Name = "initiatorActivity3";
            // 
            // rejectDocumentActivity1
            // 
            this.rejectDocumentActivity1.ActionTitle = "Reject";
            this.rejectDocumentActivity1.Document = null;
            this.rejectDocumentActivity1.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity1.Name = "rejectDocumentActivity1";
            // 
            // approveDocumentActivity1
            // 
            this.approveDocumentActivity1.ActionTitle = "Approve";
            this.approveDocumentActivity1.Document = null;
            this.approveDocumentActivity1.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity1.Name = "approveDocumentActivity1";
            // 
            // eventDrivenActivity2
            // 
            this.eventDrivenActivity2.Activities.Add(this.rejectDocumentActivity1);
            this.eventDrivenActivity2.Activities.Add(this.initiatorActivity3);
            this.eventDrivenActivity2.Activities.Add(this.terminateActivity1);
            this.eventDrivenActivity2.Name = "eventDrivenActivity2";
            // 
            // eventDrivenActivity1
            // 
            this.eventDrivenActivity1.Activities.Add(this.approveDocumentActivity1);
            this.eventDrivenActivity1.Name = "eventDrivenActivity1";
            // 
            // terminateActivity5
            // 
            this.terminateActivity5.Name = "terminateActivity5";
            // 
            // initiatorActivity5
            // 
            this.initiatorActivity5.Name = "initiatorActivity5";
            // 
            // rejectDocumentActivity4
            // 
            this.rejectDocumentActivity4.ActionTitle = "Reject";
            this.rejectDocumentActivity4.Document = null;
            this.rejectDocumentActivity4.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity4.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity4.Name = "rejectDocumentActivity4";
            // 
            // listenActivity1
            // 
            this.listenActivity1.Activities.Add(this.eventDrivenActivity1);
            this.listenActivity1.Activities.Add(this.eventDrivenActivity2);
            this.listenActivity1.Name = "listenActivity1";
            // 
            // positionActivity2
            // 
            this.positionActivity2.Name = "positionActivity2";
            this.positionActivity2.Position = "23-Finance User";
            // 
            // approveDocumentActivity4
            // 
            this.approveDocumentActivity4.ActionTitle = "Approve";
            this.approveDocumentActivity4.Document = null;
            this.approveDocumentActivity4.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity4.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity4.Name = "approveDocumentActivity4";
            // 
            // terminateActivity7
            // 
            this.terminateActivity7.Name = "terminateActivity7";
            // 
            // rejectDocumentActivity7
            // 
            this.rejectDocumentActivity7.ActionTitle = "Reject";
            this.rejectDocumentActivity7.Document = null;
            this.rejectDocumentActivity7.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity7.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity7.Name = "rejectDocumentActivity7";
            // 
            // approveDocumentActivity7
            // 
            this.approveDocumentActivity7.ActionTitle = "Approve";
            this.approveDocumentActivity7.Document = null;
            this.approveDocumentActivity7.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity7.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity7.Name = "approveDocumentActivity7";
            // 
            // terminateActivity4
            // 
            this.terminateActivity4.Name = "terminateActivity4";
            // 
            // rejectDocumentActivity3
            // 
            this.rejectDocumentActivity3.ActionTitle = "Reject";
            this.rejectDocumentActivity3.Document = null;
            this.rejectDocumentActivity3.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity3.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity3.Name = "rejectDocumentActivity3";
            // 
            // approveDocumentActivity3
            // 
            this.approveDocumentActivity3.ActionTitle = "Approve";
            this.approveDocumentActivity3.Document = null;
            this.approveDocumentActivity3.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity3.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity3.Name = "approveDocumentActivity3";
            // 
            // eventDrivenActivity8
            // 
            this.eventDrivenActivity8.Activities.Add(this.rejectDocumentActivity4);
            this.eventDrivenActivity8.Activities.Add(this.initiatorActivity5);
            this.eventDrivenActivity8.Activities.Add(this.terminateActivity5);
            this.eventDrivenActivity8.Name = "eventDrivenActivity8";
            // 
            // eventDrivenActivity7
            // 
            this.eventDrivenActivity7.Activities.Add(this.approveDocumentActivity4);
            this.eventDrivenActivity7.Activities.Add(this.positionActivity2);
            this.eventDrivenActivity7.Activities.Add(this.listenActivity1);
            this.eventDrivenActivity7.Name = "eventDrivenActivity7";
            // 
            // eventDrivenActivity14
            // 
            this.eventDrivenActivity14.Activities.Add(this.rejectDocumentActivity7);
            this.eventDrivenActivity14.Activities.Add(this.terminateActivity7);
            this.eventDrivenActivity14.Name = "eventDrivenActivity14";
            // 
            // eventDrivenActivity13
            // 
            this.eventDrivenActivity13.Activities.Add(this.approveDocumentActivity7);
            this.eventDrivenActivity13.Name = "eventDrivenActivity13";
            // 
            // eventDrivenActivity6
            // 
            this.eventDrivenActivity6.Activities.Add(this.rejectDocumentActivity3);
            this.eventDrivenActivity6.Activities.Add(this.terminateActivity4);
            this.eventDrivenActivity6.Name = "eventDrivenActivity6";
            // 
            // eventDrivenActivity5
            // 
            this.eventDrivenActivity5.Activities.Add(this.approveDocumentActivity3);
            this.eventDrivenActivity5.Name = "eventDrivenActivity5";
            // 
            // terminateActivity6
            // 
            this.terminateActivity6.Name = "terminateActivity6";
            // 
            // rejectDocumentActivity6
            // 
            this.rejectDocumentActivity6.ActionTitle = "Reject";
            this.rejectDocumentActivity6.Document = null;
            this.rejectDocumentActivity6.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity6.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity6.Name = "rejectDocumentActivity6";
            // 
            // listenActivity4
            // 
            this.listenActivity4.Activities.Add(this.eventDrivenActivity7);
            this.listenActivity4.Activities.Add(this.eventDrivenActivity8);
            this.listenActivity4.Name = "listenActivity4";
            // 
            // positionActivity1
            // 
            this.positionActivity1.Name = "positionActivity1";
            this.positionActivity1.Position = "22-Finance Manager";
            // 
            // approveDocumentActivity6
            // 
            this.approveDocumentActivity6.ActionTitle = "Approve";
            this.approveDocumentActivity6.Document = null;
            this.approveDocumentActivity6.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity6.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity6.Name = "approveDocumentActivity6";
            // 
            // listenActivity7
            // 
            this.listenActivity7.Activities.Add(this.eventDrivenActivity13);
            this.listenActivity7.Activities.Add(this.eventDrivenActivity14);
            this.listenActivity7.Name = "listenActivity7";
            // 
            // employeeActivity3
            // 
            this.employeeActivity3.EmployeeName = "Sample Approver One";
            this.employeeActivity3.Name = "employeeActivity3";
            this.employeeActivity3.UserEmail = "approver.one@company.example";
            this.employeeActivity3.UserName = "APPROVER1";
            // 
            // listenActivity3
            // 
            this.listenActivity3.Activities.Add(this.eventDrivenActivity5);
            this.listenActivity3.Activities.Add(this.eventDrivenActivity6);
            this.listenActivity3.Name = "listenActivity3";
            // 
            // employeeActivity4
            // 
            this.employeeActivity4.EmployeeName = "100001 SAMPLE APPROVER TWO";
            this.employeeActivity4.Name = "employeeActivity4";
            this.employeeActivity4.UserEmail = "approver.two@company.example";
            this.employeeActivity4.UserName = "APPROVER2";
            // 
            // employeeActivity1
            // 
            this.employeeActivity1.EmployeeName = "100002  SAMPLE  SALES APPROVER";
            this.employeeActivity1.Name = "employeeActivity1";
            this.employeeActivity1.UserEmail = "sales.approver@company.example";
            this.employeeActivity1.UserName = "SALESAPPROVER";
            // 
            // positionActivity3
            // 
            this.positionActivity3.Name = "positionActivity3";
            this.positionActivity3.Position = "141-sales shield";
            // 
            // eventDrivenActivity12
            // 
            this.eventDrivenActivity12.Activities.Add(this.rejectDocumentActivity6);
            this.eventDrivenActivity12.Activities.Add(this.terminateActivity6);
            this.eventDrivenActivity12.Name = "eventDrivenActivity12";
            // 
            // eventDrivenActivity11
            // 
            this.eventDrivenActivity11.Activities.Add(this.approveDocumentActivity6);
            this.eventDrivenActivity11.Activities.Add(this.positionActivity1);
            this.eventDrivenActivity11.Activities.Add(this.listenActivity4);
            this.eventDrivenActivity11.Name = "eventDrivenActivity11";
            // 
            // ifElseBranchActivity3
            // 
            this.ifElseBranchActivity3.Name = "ifElseBranchActivity3";
            // 
            // ifElseBranchActivity6
            // 
            this.ifElseBranchActivity6.Activities.Add(this.employeeActivity4);
            this.ifElseBranchActivity6.Activities.Add(this.listenActivity3);
            this.ifElseBranchActivity6.Activities.Add(this.employeeActivity3);
            this.ifElseBranchActivity6.Activities.Add(this.listenActivity7);
            ruleconditionreference3.ConditionName = "Condition9";
            this.ifElseBranchActivity6.Condition = ruleconditionreference3;
            this.ifElseBranchActivity6.Name = "ifElseBranchActivity6";
            // 
            // ifElseBranchActivity2
            // 
            ruleconditionreference2.ConditionName = "Condition5";
            this.ifElseBranchActivity2.Condition = ruleconditionreference2;
            this.ifElseBranchActivity2.Name = "ifElseBranchActivity2";
            // 
            // ifElseBranchActivity1
            // 
            this.ifElseBranchActivity1.Activities.Add(this.positionActivity3);
            this.ifElseBranchActivity1.Activities.Add(this.employeeActivity1);
            ruleconditionreference1.ConditionName = "Condition4";
            this.ifElseBranchActivity1.Condition = ruleconditionreference1;
            this.ifElseBranchActivity1.Name = "ifElseBranchActivity1";
            // 
            // terminateActivity2
            // 
            this.terminateActivity2.Name = "terminateActivity2";
            // 
            // initiatorActivity1
            // 
            this.initiatorActivity1.Name = "initiatorActivity1";
            // 
            // rejectDocumentActivity2
            // 
            this.rejectDocumentActivity2.ActionTitle = "Reject";
            this.rejectDocumentActivity2.Document = null;
            this.rejectDocumentActivity2.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity2.Name = "rejectDocumentActivity2";
            // 
            // listenActivity6
            // 
            this.listenActivity6.Activities.Add(this.eventDrivenActivity11);
            this.listenActivity6.Activities.Add(this.eventDrivenActivity12);
            this.listenActivity6.Name = "listenActivity6";
            // 
            // positionActivity4
            // 
            this.positionActivity4.Name = "positionActivity4";
            this.positionActivity4.Position = "23-Finance User";
            // 
            // ifElseActivity1
            // 
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity1);
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity2);
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity6);
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity3);
            this.ifElseActivity1.Name = "ifElseActivity1";
            // 
            // approveDocumentActivity2
            // 
            this.approveDocumentActivity2.ActionTitle = "Approve";
            this.approveDocumentActivity2.Document = null;
            this.approveDocumentActivity2.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity2.Name = "approveDocumentActivity2";
            // 
            // eventDrivenActivity4
            // 
            this.eventDrivenActivity4.Activities.Add(this.rejectDocumentActivity2);
            this.eventDrivenActivity4.Activities.Add(this.initiatorActivity1);
            this.eventDrivenActivity4.Activities.Add(this.terminateActivity2);
            this.eventDrivenActivity4.Name = "eventDrivenActivity4";
            // 
            // eventDrivenActivity3
            // 
            this.eventDrivenActivity3.Activities.Add(this.approveDocumentActivity2);
            this.eventDrivenActivity3.Activities.Add(this.ifElseActivity1);
            this.eventDrivenActivity3.Activities.Add(this.positionActivity4);
            this.eventDrivenActivity3.Activities.Add(this.listenActivity6);
            this.eventDrivenActivity3.Name = "eventDrivenActivity3";
            // 
            // initiatorActivity2
            // 
            this.initiatorActivity2.Name = "initiatorActivity2";
            // 
            // listenActivity2
            // 
            this.listenActivity2.Activities.Add(this.eventDrivenActivity3);
            this.listenActivity2.Activities.Add(this.eventDrivenActivity4);
            this.listenActivity2.Name = "listenActivity2";
            // 
            // autoAssignActivity1
            // 
            activitybind7.Name = "MyWorkflow";
            activitybind7.Path = "ctrlsalesmanagervalueValue";
            this.autoAssignActivity1.AllowEditOnForm = true;
            this.autoAssignActivity1.ManagerUserName = null;
            this.autoAssignActivity1.Name = "autoAssignActivity1";
            this.autoAssignActivity1.SetBinding(MIBERA.Workflow.Activities.AutoAssignActivity.EmployeeUserNameProperty, activitybind7);
            // 
            // importPageActivity1
            // 
            this.importPageActivity1.ActionButton = "btnSubmit";
            parameter3.Name = "wfTextBoxOnly16317";
            parameter3.Type = MIBERA.Workflow.Activities.ParameterType.Value;
            parameter3.Value = "";
            parameter1.Name = "chkDelete";
            parameter1.Type = MIBERA.Workflow.Activities.ParameterType.Value;
            parameter1.Value = "";
            parameter9.Name = "ctrlCREDITLIMITVALUEText";
            parameter9.Type = MIBERA.Workflow.Activities.ParameterType.Value;
            parameter9.Value = "";
            parameter7.Name = "ctrlCREDITLIMITVALUEValue";
            parameter7.Type = MIBERA.Workflow.Activities.ParameterType.Value;
            parameter7.Value = "";
            parameter5.Name = "wfDropDownList16326Text";
            parameter5.Type = MIBERA.Workflow.Activities.ParameterType.Value;
            parameter5.Value = "";
            parameter13.Name = "wfDropDownList16326Value";
            parameter13.Type = MIBERA.Workflow.Activities.ParameterType.Value;
            parameter13.Value = "";
            parameter11.Name = "ctrlCUSTOMERNAMEVALUEText";
            parameter11.Type = MIBERA.Workflow.Activities.ParameterType.Value;
            parameter11.Value = "";
            parameter17.Name = "ctrlCUSTOMERNAMEVALUEValue";
            parameter17.Type = MIBERA.Workflow.Activities.ParameterType.Value;
            parameter17.Value = "";
            parameter15.Name = "ctrlsalesmanagervalueText";
            parameter15.Type = MIBERA.Workflow.Activities.ParameterType.Value;
            parameter15.Value = "";
            parameter21.Name = "ctrlsalesmanagervalueValue";
            parameter21.Type = MIBERA.Workflow.Activities.ParameterType.Value;
            parameter21.Value = "";
            parameterlist1.Add(parameter3);
            parameterlist1.Add(parameter1);
            parameterlist1.Add(parameter9);
            parameterlist1.Add(parameter7);
            parameterlist1.Add(parameter5);
            parameterlist1.Add(parameter13);
            parameterlist1.Add(parameter11);
            parameterlist1.Add(parameter17);
            parameterlist1.Add(parameter15);
            parameterlist1.Add(parameter21);
            this.importPageActivity1.DynamicProperties = parameterlist1;
            this.importPageActivity1.FilePath = "C:\\inetpub\\wwwroot\\Workflow\\Web\\UserForms\\IncreaseCreditLimits.aspx";
            this.importPageActivity1.Name = "importPageActivity1";
            // 
            // MyWorkflow
            // 
            this.Activities.Add(this.importPageActivity1);
            this.Activities.Add(this.autoAssignActivity1);
            this.Activities.Add(this.listenActivity2);
            this.Activities.Add(this.initiatorActivity2);
            this.Category = MIBERA.Workflow.DocumentBase.Category.Other;
            this.Name = "MyWorkflow";
            this.CanModifyActivities = false;

        }

        #endregion

        /// <summary>
        /// Registers WFInstanceID in the workflow's dependency property store; the CLR property
        /// below only reads and writes that store, so the value is kept with the activity instance
        /// rather than in a field.
        /// </summary>
        public static DependencyProperty WFInstanceIDProperty = System.Workflow.ComponentModel.DependencyProperty.Register("WFInstanceID", typeof(System.Guid), typeof(MIBERA.MyWorkflow));

        public System.Guid WFInstanceID
        {
            get
            {
                return ((System.Guid)(base.GetValue(MIBERA.MyWorkflow.WFInstanceIDProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.WFInstanceIDProperty, value);
            }
        }

        public static DependencyProperty InitiatorProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Initiator", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string Initiator
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.InitiatorProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.InitiatorProperty, value);
            }
        }

        /// <summary>
        /// Document is typed as IDocument; every approve and reject activity in the tree has its
        /// own Document set to null rather than bound to this property.
        /// </summary>
        public static DependencyProperty DocumentProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Document", typeof(MIBERA.Workflow.DocumentBase.IDocument), typeof(MIBERA.MyWorkflow));
        
        public MIBERA.Workflow.DocumentBase.IDocument Document
        {
            get
            {
                return ((MIBERA.Workflow.DocumentBase.IDocument)(base.GetValue(MIBERA.MyWorkflow.DocumentProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.DocumentProperty, value);
            }
        }

        /// <summary>
        /// ctrlsalesmanagervalueValue is the one form property read through an ActivityBind:
        /// autoAssignActivity1 binds its EmployeeUserName to this name on MyWorkflow, so renaming
        /// the property or its registration string breaks that bind.
        /// </summary>
        public static DependencyProperty ctrlsalesmanagervalueValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlsalesmanagervalueValue", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string ctrlsalesmanagervalueValue
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlsalesmanagervalueValueProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.ctrlsalesmanagervalueValueProperty, value);
            }
        }

        /// <summary>
        /// From here down, the ten form properties share names one for one with the ten parameters
        /// given to importPageActivity1, each created with Type Value and an empty Value. Most of
        /// them come in Text and Value pairs.
        /// </summary>
        public static DependencyProperty ctrlsalesmanagervalueTextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlsalesmanagervalueText", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string ctrlsalesmanagervalueText
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlsalesmanagervalueTextProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.ctrlsalesmanagervalueTextProperty, value);
            }
        }

        public static DependencyProperty ctrlCUSTOMERNAMEVALUEValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlCUSTOMERNAMEVALUEValue", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string ctrlCUSTOMERNAMEVALUEValue
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlCUSTOMERNAMEVALUEValueProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.ctrlCUSTOMERNAMEVALUEValueProperty, value);
            }
        }

        public static DependencyProperty ctrlCUSTOMERNAMEVALUETextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlCUSTOMERNAMEVALUEText", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string ctrlCUSTOMERNAMEVALUEText
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlCUSTOMERNAMEVALUETextProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.ctrlCUSTOMERNAMEVALUETextProperty, value);
            }
        }

        public static DependencyProperty wfDropDownList16326ValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("wfDropDownList16326Value", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfDropDownList16326Value
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfDropDownList16326ValueProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.wfDropDownList16326ValueProperty, value);
            }
        }

        public static DependencyProperty wfDropDownList16326TextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("wfDropDownList16326Text", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfDropDownList16326Text
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfDropDownList16326TextProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.wfDropDownList16326TextProperty, value);
            }
        }

        public static DependencyProperty ctrlCREDITLIMITVALUEValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlCREDITLIMITVALUEValue", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string ctrlCREDITLIMITVALUEValue
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlCREDITLIMITVALUEValueProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.ctrlCREDITLIMITVALUEValueProperty, value);
            }
        }

        public static DependencyProperty ctrlCREDITLIMITVALUETextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlCREDITLIMITVALUEText", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string ctrlCREDITLIMITVALUEText
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlCREDITLIMITVALUETextProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.ctrlCREDITLIMITVALUETextProperty, value);
            }
        }

        /// <summary>
        /// chkDelete is stored as a string, like every form field here, not as a bool.
        /// </summary>
        public static DependencyProperty chkDeleteProperty = System.Workflow.ComponentModel.DependencyProperty.Register("chkDelete", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string chkDelete
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.chkDeleteProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.chkDeleteProperty, value);
            }
        }

        /// <summary>
        /// wfTextBoxOnly16317 and chkDelete are the two form fields without a Text/Value pair; this
        /// one's parameter is the first added to importPageActivity1's list.
        /// </summary>
        public static DependencyProperty wfTextBoxOnly16317Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly16317", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfTextBoxOnly16317
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfTextBoxOnly16317Property)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.wfTextBoxOnly16317Property, value);
            }
        }
    }
}
