/*
 * Runs a purchase request workflow from the command line. It starts a runtime whose exchange
 * service carries a DocumentService, then starts MyWorkflow with the initiator and a Document
 * built from the requisition arguments. Each input line then becomes an approve, reject or assign
 * event. After each event the host prints how the workflow ended or who now holds the document;
 * the completed and terminated handlers set ended, which also stops the loop.
 */
namespace MIBERA.Example
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data.Common;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;
    using MIBERA.Workflow.DocumentBase;
    using Stubs;

    // The host's part: submits the purchase request form, then takes the holder's actions from standard input.
    public class Program
    {
        public static int Main(string[] args)
        {
            // INITIATOR and REQUISITION_NO are required; if either is missing, the program exits
            // with code 2 before any runtime is started.
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: INITIATOR REQUISITION_NO [REQUISITION_TEXT]");
                return 2;
            }
            // This has to happen before the workflow runs a DatabaseActivity, which asks
            // DbProviderFactories for ConnectionType.Oracle.ToString(), that is "Oracle".
            DbProviderFactories.RegisterFactory("Oracle", ErpDatabase.Instance);
            WorkflowRuntime runtime = new WorkflowRuntime();
            ExternalDataExchangeService exchange = new ExternalDataExchangeService();
            runtime.AddService(exchange);
            DocumentService documentService = new DocumentService();
            // This subscribes the exchange to the service's three Raise events; without it,
            // ApproveDocument and the others would raise events that have no handler.
            exchange.AddService(documentService);
            string ended = null;
            runtime.WorkflowCompleted += delegate(object sender, WorkflowCompletedEventArgs e)
            {
                ended = "The workflow completed.";
            };
            runtime.WorkflowTerminated += delegate(object sender, WorkflowTerminatedEventArgs e)
            {
                ended = "The workflow terminated: " + e.Exception.Message;
            };
            runtime.StartRuntime();

            NameValueCollection form = new NameValueCollection();
            // With the arguments "INITIATOR 42", both fields hold "42", since the text falls back
            // to the number.
            form["ctrlrequestionnotbValue"] = args[1];
            form["ctrlrequestionnotbText"] = args.Length > 2 ? args[2] : args[1];
            IDocument document = new Document(form);
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters["Initiator"] = args[0];
            parameters["Document"] = document;
            // The dictionary keys must name properties of the workflow, because InitiatorActivity
            // reads Initiator back by name.
            WorkflowInstance instance = runtime.CreateWorkflow(typeof(MyWorkflow), parameters);
            instance.Start();
            Console.WriteLine(ended ?? "The document is held by " + documentService.GetHolder(instance.InstanceId) + ".");

            string line;
            while (ended == null && (line = Console.ReadLine()) != null)
            {
                // Splitting into at most two words keeps a name with spaces whole in words[1]; a
                // blank line gives no words and falls to the unknown-command branch.
                string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
                string command = words.Length > 0 ? words[0] : string.Empty;
                try
                {
                    if (command == "approve")
                    {
                        documentService.ApproveDocument(instance.InstanceId, document);
                    }
                    else if (command == "reject")
                    {
                        documentService.RejectDocument(instance.InstanceId, document);
                    }
                    else if (command == "assign" && words.Length == 2)
                    {
                        documentService.AssignDocument(instance.InstanceId, document, words[1], null, null);
                    }
                    else
                    {
                        Console.WriteLine("Unknown command '" + line + "': type approve, reject or assign EMPLOYEE NAME.");
                        continue;
                    }
                }
                catch (EventDeliveryFailedException exception)
                {
                    // Delivery was refused, for example because no running instance has the id;
                    // the loop goes on without printing the holder.
                    Console.WriteLine("Refused: " + exception.Message);
                    continue;
                }
                Console.WriteLine(ended ?? "The document is held by " + documentService.GetHolder(instance.InstanceId) + ".");
            }
            return 0;
        }
    }
}
