// Stand-in for the WF3 runtime (System.Workflow.Activities.Rules), which .NET 10 lacks and no
// registry serves: it reads only the rule expression forms that this project's .rules file uses.
using System;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Xml.Linq;

namespace System.Workflow.Activities.Rules
{
    /// <summary>
    /// A condition named in the root workflow type's rule definitions: the manifest resource
    /// "&lt;type's full name&gt;.rules" of the type's assembly.
    /// </summary>
    public class RuleConditionReference
    {
        private static readonly XNamespace Workflow = "http://schemas.microsoft.com/winfx/2006/xaml/workflow";

        public string ConditionName { get; set; }

        internal bool Evaluate(Activity root)
        {
            var type = root.GetType();
            using var stream = type.Assembly.GetManifestResourceStream(type.FullName + ".rules")
                ?? throw new InvalidOperationException($"{type.FullName} has no rule definitions.");
            var condition = XDocument.Load(stream).Root
                .Element(Workflow + "RuleDefinitions.Conditions")?
                .Elements(Workflow + "RuleExpressionCondition")
                .FirstOrDefault(c => (string)c.Attribute("Name") == ConditionName)
                ?? throw new InvalidOperationException($"No condition '{ConditionName}' in the rule definitions of {type.FullName}.");
            return (bool)Value(condition.Element(Workflow + "RuleExpressionCondition.Expression").Elements().Single(), root);
        }

        /// <summary>
        /// Reads only the this reference, string literals, property reads and value equality. The
        /// WF3 rules engine also evaluates other operators, method calls, fields and non-string
        /// literals, which throw NotSupportedException here.
        /// </summary>
        private static object Value(XElement expression, Activity root)
        {
            XElement Part(string name) => expression.Element(expression.Name + "." + name).Elements().Single();
            switch (expression.Name.LocalName)
            {
                case "CodeThisReferenceExpression":
                    return root;
                case "CodePrimitiveExpression":
                    var value = Part("Value");
                    if (value.Name.LocalName != "String") throw new NotSupportedException($"Rule value of type {value.Name.LocalName}.");
                    return value.Value;
                case "CodePropertyReferenceExpression":
                    var target = Value(Part("TargetObject"), root);
                    var name = (string)expression.Attribute("PropertyName");
                    var property = target.GetType().GetProperty(name) ?? throw new InvalidOperationException($"{target.GetType()} has no property '{name}'.");
                    return property.GetValue(target);
                case "CodeBinaryOperatorExpression" when (string)expression.Attribute("Operator") == "ValueEquality":
                    return Equals(Value(Part("Left"), root), Value(Part("Right"), root));
                default:
                    throw new NotSupportedException($"Rule expression {expression.Name.LocalName}.");
            }
        }
    }
}
