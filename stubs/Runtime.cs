// Stand-in for the WF3 runtime (System.Workflow.Runtime), which .NET 10 lacks and no registry
// serves: plain and synchronous, Start() and a raised event return when the workflow waits again
// or has ended. Only the members that this project, its example host and its tests call.
using System;
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;

namespace System.Workflow.Runtime
{
    public class WorkflowRuntime
    {
        private readonly Dictionary<Guid, WorkflowInstance> running = new();

        public event EventHandler WorkflowCompleted;

        public event EventHandler WorkflowTerminated;

        public void AddService(object service)
        {
            if (service is ExternalDataExchangeService exchange) exchange.Runtime = this;
        }

        /// <summary>Creates the workflow and sets the public properties named in namedArgumentValues.</summary>
        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues, Guid instanceId)
        {
            var workflow = (Activity)Activator.CreateInstance(workflowType);
            foreach (var (name, value) in namedArgumentValues)
            {
                var property = workflowType.GetProperty(name) ?? throw new ArgumentException($"{workflowType} has no property '{name}'.", nameof(namedArgumentValues));
                property.SetValue(workflow, value);
            }
            var instance = new WorkflowInstance(this, instanceId, workflow);
            running.Add(instanceId, instance);
            return instance;
        }

        internal WorkflowInstance GetInstance(Guid instanceId) => running.GetValueOrDefault(instanceId);

        internal void Ended(WorkflowInstance instance, bool terminated)
        {
            running.Remove(instance.InstanceId);
            (terminated ? WorkflowTerminated : WorkflowCompleted)?.Invoke(this, EventArgs.Empty);
        }
    }

    public class WorkflowInstance
    {
        private readonly WorkflowRuntime runtime;
        private readonly Activity workflow;
        private readonly ActivityExecutionContext context = new();

        internal WorkflowInstance(WorkflowRuntime runtime, Guid instanceId, Activity workflow)
        {
            this.runtime = runtime;
            this.workflow = workflow;
            InstanceId = instanceId;
        }

        public Guid InstanceId { get; }

        public void Start()
        {
            workflow.Run(context);
            RunOn();
        }

        /// <summary>Hands the event to the waiting HandleExternalEventActivity for it, and runs its branch on.</summary>
        internal void Deliver(Type interfaceType, string eventName, ExternalDataEventArgs e)
        {
            var branch = context.Waiting?.BranchFor(interfaceType, eventName)
                ?? throw new EventDeliveryFailedException($"Workflow {InstanceId} does not wait for {eventName}.");
            ((HandleExternalEventActivity)branch.Activities[0]).Invoke(e);
            context.Resume(branch);
            RunOn();
        }

        private void RunOn()
        {
            context.Run();
            if (context.Waiting == null) runtime.Ended(this, context.Terminated);
        }
    }
}
