using System.Collections.Generic;
using System.IO;
using MIBERA.Workflow.DocumentBase;

namespace IncreaseCreditLimits.Example
{
    /// <summary>The submitted form: its posted values, and each assignment written out as it happens.</summary>
    public class Document(IReadOnlyDictionary<string, string> postedValues, TextWriter output) : IDocument
    {
        public string this[string name] => postedValues.GetValueOrDefault(name);

        public void Assign(string assignee, bool allowEdit) =>
            output.WriteLine($"Assigned to {assignee}{(allowEdit ? " (may edit the form)" : "")}");
    }
}
