// Stand-in for the WF3 runtime (System.Workflow.Activities), which .NET 10 lacks and no
// registry serves: only the members that this project, its example host and its tests call.
using System;
using System.Linq;
using System.Workflow.Activities.Rules;
using System.Workflow.ComponentModel;

namespace System.Workflow.Activities
{
    public class SequentialWorkflowActivity : CompositeActivity { }

    public class EventDrivenActivity : CompositeActivity { }

    public class IfElseBranchActivity : CompositeActivity
    {
        /// <summary>None makes this the else branch.</summary>
        public RuleConditionReference Condition { get; set; }
    }

    /// <summary>Runs the first branch whose condition is true, or the first without a condition.</summary>
    public class IfElseActivity : CompositeActivity
    {
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            var branch = Activities.Cast<IfElseBranchActivity>().FirstOrDefault(b => b.Condition == null || b.Condition.Evaluate(Root));
            if (branch == null) return ActivityExecutionStatus.Closed;
            executionContext.Schedule(branch);
            return ActivityExecutionStatus.Executing;
        }
    }

    /// <summary>
    /// Waits until the first activity of one of its EventDrivenActivity branches, a
    /// HandleExternalEventActivity, gets its event; that branch runs on, the others never run.
    /// </summary>
    public class ListenActivity : CompositeActivity
    {
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            executionContext.Wait(this);
            return ActivityExecutionStatus.Executing;
        }

        internal EventDrivenActivity BranchFor(Type interfaceType, string eventName) =>
            Activities.OfType<EventDrivenActivity>().FirstOrDefault(branch =>
                branch.Activities.FirstOrDefault() is HandleExternalEventActivity handler
                && handler.InterfaceType == interfaceType && handler.EventName == eventName);
    }

    public class HandleExternalEventActivity : Activity
    {
        public string EventName { get; set; }

        public Type InterfaceType { get; set; }

        protected virtual void OnInvoked(EventArgs e) { }

        internal void Invoke(EventArgs e) => OnInvoked(e);
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute { }

    public class ExternalDataEventArgs : EventArgs
    {
        public ExternalDataEventArgs(Guid instanceId) => InstanceId = instanceId;

        public Guid InstanceId { get; }
    }

    public class EventDeliveryFailedException : Exception
    {
        public EventDeliveryFailedException(string message) : base(message) { }
    }

    /// <summary>Hands the events of the host's [ExternalDataExchange] services to the workflows that wait for them.</summary>
    public class ExternalDataExchangeService
    {
        internal System.Workflow.Runtime.WorkflowRuntime Runtime { get; set; }

        public void AddService(object service)
        {
            var interfaces = service.GetType().GetInterfaces().Where(i => i.IsDefined(typeof(ExternalDataExchangeAttribute), false));
            foreach (var interfaceType in interfaces)
            {
                foreach (var eventInfo in interfaceType.GetEvents())
                {
                    var subscription = new Subscription(this, interfaceType, eventInfo.Name);
                    var handler = Delegate.CreateDelegate(eventInfo.EventHandlerType, subscription, typeof(Subscription).GetMethod(nameof(Subscription.Deliver)));
                    eventInfo.AddEventHandler(service, handler);
                }
            }
        }

        private sealed class Subscription(ExternalDataExchangeService exchange, Type interfaceType, string eventName)
        {
            public void Deliver(object sender, ExternalDataEventArgs e)
            {
                var instance = exchange.Runtime?.GetInstance(e.InstanceId)
                    ?? throw new EventDeliveryFailedException($"No running workflow {e.InstanceId} for {eventName}.");
                instance.Deliver(interfaceType, eventName, e);
            }
        }
    }
}
