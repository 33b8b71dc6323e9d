// Stand-in for the WF3 runtime (System.Workflow.ComponentModel), which .NET 10 lacks and no
// registry serves: only the members that this project, its example host and its tests call.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace System.Workflow.ComponentModel.Serialization { }

namespace System.Workflow.ComponentModel.Design { }

namespace System.Workflow.ComponentModel.Compiler
{
    /// <summary>
    /// This attribute has no FileName or MD5Digest properties, unlike the WF3 attribute, which
    /// keeps both.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WorkflowMarkupSourceAttribute : Attribute
    {
        /// <summary>
        /// Both arguments are ignored here.
        /// </summary>
        public WorkflowMarkupSourceAttribute(string fileName, string md5Digest) { }
    }
}

namespace System.Workflow.ComponentModel
{
    public sealed class DependencyProperty
    {
        private static readonly Dictionary<(Type, string), DependencyProperty> registered = new();

        private DependencyProperty(Type propertyType) => PropertyType = propertyType;

        internal Type PropertyType { get; }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            var property = new DependencyProperty(propertyType);
            registered.Add((ownerType, name), property);
            return property;
        }

        /// <summary>The property registered under this name on ownerType or one of its base types; null if none.</summary>
        public static DependencyProperty FromName(string name, Type ownerType)
        {
            for (var type = ownerType; type != null; type = type.BaseType)
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
                if (registered.TryGetValue((type, name), out var property)) return property;
            }
            return null;
        }
    }

    public sealed class ActivityBind
    {
        public string Name { get; set; }

        public string Path { get; set; }

        internal object GetValue(Activity activity)
        {
            var target = Find(activity.Root, Name) ?? throw new InvalidOperationException($"No activity named '{Name}' to bind to.");
            var member = target.GetType().GetProperty(Path) ?? throw new InvalidOperationException($"'{Name}' has no member '{Path}'.");
            return member.GetValue(target);
        }

        private static Activity Find(Activity activity, string name) =>
            activity.Name == name ? activity
            : (activity as CompositeActivity)?.Activities.Select(child => Find(child, name)).FirstOrDefault(found => found != null);
    }

    /// <summary>
    /// Only Executing and Closed exist here; the WF3 enum also has Initialized, Canceling, Closing
    /// and Faulting.
    /// </summary>
    public enum ActivityExecutionStatus
    {
        Executing,
        Closed,
    }

    public class Activity
    {
        private readonly Dictionary<DependencyProperty, object> values = new();
        private readonly Dictionary<DependencyProperty, ActivityBind> bindings = new();

        public string Name { get; set; }

        public CompositeActivity Parent { get; internal set; }

        /// <summary>The workflow that this activity is part of.</summary>
        internal Activity Root => Parent == null ? this : Parent.Root;

        public object GetValue(DependencyProperty dependencyProperty)
        {
            if (bindings.TryGetValue(dependencyProperty, out var bind)) return bind.GetValue(this);
            if (values.TryGetValue(dependencyProperty, out var value)) return value;
            return dependencyProperty.PropertyType.IsValueType ? Activator.CreateInstance(dependencyProperty.PropertyType) : null;
        }

        public void SetValue(DependencyProperty dependencyProperty, object value) => values[dependencyProperty] = value;

        public void SetBinding(DependencyProperty dependencyProperty, ActivityBind bind) => bindings[dependencyProperty] = bind;

        protected virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) => ActivityExecutionStatus.Closed;

        internal ActivityExecutionStatus Run(ActivityExecutionContext executionContext) => Execute(executionContext);
    }

    /// <summary>Runs its children in the order they were added.</summary>
    public class CompositeActivity : Activity
    {
        private bool canModifyActivities = true;

        public CompositeActivity() => Activities = new ActivityCollection(this);

        public Collection<Activity> Activities { get; }

        /// <summary>False on a workflow once built, and so on every activity in it: then Activities refuses changes.</summary>
        public bool CanModifyActivities
        {
            get => canModifyActivities && (Parent?.CanModifyActivities ?? true);
            set => canModifyActivities = value;
        }

        /// <summary>
        /// Every composite here runs its children in turn. In WF3 that is SequenceActivity's work,
        /// and CompositeActivity itself does not schedule its children.
        /// </summary>
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            executionContext.Schedule(this);
            return ActivityExecutionStatus.Executing;
        }

        private sealed class ActivityCollection(CompositeActivity owner) : Collection<Activity>
        {
            protected override void InsertItem(int index, Activity item)
            {
                if (!owner.CanModifyActivities) throw new InvalidOperationException("Activities can't be changed once the workflow is built.");
                item.Parent = owner;
                base.InsertItem(index, item);
            }
        }
    }

    /// <summary>Ends the workflow, which is then terminated.</summary>
    public class TerminateActivity : Activity
    {
        /// <summary>
        /// Keeps no Error text, unlike WF3's TerminateActivity, whose Error property gives the
        /// reason for the termination.
        /// </summary>
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            executionContext.Terminate();
            return ActivityExecutionStatus.Closed;
        }
    }

    /// <summary>The running state of one workflow instance: what is left to run, and the listen it waits in.</summary>
    public sealed class ActivityExecutionContext
    {
        private readonly Stack<(CompositeActivity Owner, int Next)> scheduled = new();

        internal System.Workflow.Activities.ListenActivity Waiting { get; private set; }

        internal bool Terminated { get; private set; }

        internal void Schedule(CompositeActivity activity, int firstChild = 0) => scheduled.Push((activity, firstChild));

        internal void Wait(System.Workflow.Activities.ListenActivity listen) => Waiting = listen;

        internal void Terminate()
        {
            scheduled.Clear();
            Terminated = true;
        }

        /// <summary>Resumes the waiting workflow with the given branch of its listen, past the branch's first activity.</summary>
        internal void Resume(System.Workflow.Activities.EventDrivenActivity branch)
        {
            Waiting = null;
            Schedule(branch, 1);
        }

        /// <summary>Runs until the workflow waits in a listen or has ended.</summary>
        internal void Run()
        {
            while (Waiting == null && scheduled.Count > 0)
            {
                var (owner, next) = scheduled.Pop();
                if (next == owner.Activities.Count) continue;
                scheduled.Push((owner, next + 1));
                owner.Activities[next].Run(this);
            }
        }
    }
}
