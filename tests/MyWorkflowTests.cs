/*
 * xUnit tests that drive MyWorkflow the way the example host does and check the assignment lines
 * that Document writes. Each test calls Submit once, which builds a fresh runtime, exchange and
 * document around the shared DocumentService and instance id. The test then raises approvals or
 * rejections through that service. Because the stub runtime is synchronous, every line a call
 * causes is already in output when the call returns. Lines reads output and clears it, so each
 * assertion sees only what came after the previous read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using IncreaseCreditLimits.Example;
using MIBERA;
using Xunit;

namespace IncreaseCreditLimits.Tests
{
    public class MyWorkflowTests
    {
        private readonly StringWriter output = new();
        private readonly DocumentService service = new();
        private readonly Guid instanceId = Guid.NewGuid();
        /// <summary>
        /// Null until Submit runs. Approve and Reject must pass this same object, since it is what
        /// the approve and reject activities receive.
        /// </summary>
        private Document document;

        /// <summary>Starts the workflow for initiator JDOE as btnSubmit would, with the form's posted values.</summary>
        private void Submit(params string[] posted)
        {
            var runtime = new WorkflowRuntime();
            var exchange = new ExternalDataExchangeService();
            runtime.AddService(exchange);
            exchange.AddService(service);
            runtime.WorkflowCompleted += (sender, e) => output.WriteLine("Completed");
            runtime.WorkflowTerminated += (sender, e) => output.WriteLine("Terminated");
            document = new Document(posted.Select(value => value.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair[1]), output);
            var arguments = new Dictionary<string, object> { ["Initiator"] = "JDOE", ["Document"] = document, ["WFInstanceID"] = instanceId };
            runtime.CreateWorkflow(typeof(MyWorkflow), arguments, instanceId).Start();
        }

        /// <summary>The lines written since the last call.</summary>
        private string[] Lines()
        {
            // RemoveEmptyEntries drops the empty piece after the final newline, so two WriteLine
            // calls give exactly two lines.
            var lines = output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
            output.GetStringBuilder().Clear();
            return lines;
        }

        [Fact]
        public void SubmitAssignsThePostedSalesManagerWhoMayEdit()
        {
            Submit("ctrlsalesmanagervalueValue=SMGR");

            Assert.Equal(new[] { "Assigned to SMGR (may edit the form)" }, Lines());
        }

        [Fact]
        public void ApprovingEveryStepRunsTheWholeChainAndCompletes()
        {
            Submit("ctrlsalesmanagervalueValue=SMGR", "wfDropDownList16326Value=3");
            // Six approvals each move the document one assignee on, from SMGR to JDOE, giving
            // seven assignment lines before Completed.
            for (var step = 0; step < 6; step++) service.Approve(instanceId, document);

            Assert.Equal(new[]
            {
                "Assigned to SMGR (may edit the form)", "Assigned to APPROVER2", "Assigned to APPROVER1",
                "Assigned to 23-Finance User", "Assigned to 22-Finance Manager", "Assigned to 23-Finance User",
                "Assigned to JDOE", "Completed",
            }, Lines());
        }

        [Theory]
        [InlineData(0, "Assigned to JDOE", "Terminated")] // the sales manager's reject returns it to the initiator
        [InlineData(1, "Terminated")] // the first finance user's reject terminates directly
        public void RejectTerminates(int approvals, params string[] expected)
        {
            Submit("ctrlsalesmanagervalueValue=SMGR", "wfDropDownList16326Value=2");
            for (var step = 0; step < approvals; step++) service.Approve(instanceId, document);
            // Discards the output of Submit and of the approvals, so only the rejection's lines
            // are compared.
            Lines();

            service.Reject(instanceId, document);

            Assert.Equal(expected, Lines());
        }

        /// <summary>Each step lists the assignees that one approval brings, up to the first finance user.</summary>
        [Theory]
        [InlineData("1", "141-sales shield,SALESAPPROVER,23-Finance User")]
        [InlineData("2", "23-Finance User")]
        [InlineData("3", "APPROVER2", "APPROVER1", "23-Finance User")]
        [InlineData(null, "23-Finance User")]
        public void DropdownRoutesToItsApprovers(string dropdown, params string[] steps)
        {
            Submit(dropdown == null ? ["ctrlsalesmanagervalueValue=SMGR"] : ["ctrlsalesmanagervalueValue=SMGR", "wfDropDownList16326Value=" + dropdown]);
            Lines();

            foreach (var step in steps)
            {
                service.Approve(instanceId, document);
                // A step may hold several comma-separated assignees. For dropdown 1, one approval
                // yields three assignment lines in that order.
                Assert.Equal(step.Split(',').Select(assignee => "Assigned to " + assignee), Lines());
            }
        }
    }
}
