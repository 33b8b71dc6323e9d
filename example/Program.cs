/*
 * Console host that starts one MyWorkflow instance and then feeds it approve or reject lines from
 * standard input until it ends. The exchange must be added to the runtime, and the DocumentService
 * to the exchange, before Start, so that raised events can reach the instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using IncreaseCreditLimits.Example;
using MIBERA;

// The host's part: starts the workflow as the IncreaseCreditLimits form's btnSubmit would, then
// takes the approvers' actions from standard input.
if (args.Length == 0 || args.Skip(1).Any(arg => !arg.Contains('=')))
{
    Console.Error.WriteLine("usage: INITIATOR [name=value ...]");
    return 1;
}

var runtime = new WorkflowRuntime();
var exchange = new ExternalDataExchangeService();
runtime.AddService(exchange);
var service = new DocumentService();
exchange.AddService(service);
var ended = false;
runtime.WorkflowCompleted += (sender, e) => { Console.WriteLine("Completed"); ended = true; };
runtime.WorkflowTerminated += (sender, e) => { Console.WriteLine("Terminated"); ended = true; };

// Split('=', 2) keeps any later '=' in the value, so "a=b=c" posts "b=c" under "a"; a name given
// twice makes ToDictionary throw.
var posted = args.Skip(1).Select(arg => arg.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair[1]);
var document = new Document(posted, Console.Out);
var instanceId = Guid.NewGuid();
var arguments = new Dictionary<string, object> { ["Initiator"] = args[0], ["Document"] = document, ["WFInstanceID"] = instanceId };
runtime.CreateWorkflow(typeof(MyWorkflow), arguments, instanceId).Start();

string line;
// Stops once the completed or terminated handler has set ended, or when input runs out.
while (!ended && (line = Console.ReadLine()) != null)
{
    switch (line.Trim())
    {
        case "approve": service.Approve(instanceId, document); break;
        case "reject": service.Reject(instanceId, document); break;
        default: Console.WriteLine("Type approve or reject"); break;
    }
}
return 0;
