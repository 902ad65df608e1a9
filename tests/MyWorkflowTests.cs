namespace MIBERA.Workflow.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data.Common;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;
    using MIBERA.Workflow.DocumentBase;
    using Stubs;
    using Xunit;

    // Runs MyWorkflow as the host does, against the ERP stand-in of stubs/erpdb.sh.
    public class MyWorkflowTests
    {
        private const string ErpConnectionString = "Data Source=erpdb.example;Persist Security Info=True;User ID=erp;Password=<password>";

        private readonly WorkflowRuntime runtime = new WorkflowRuntime();
        private readonly DocumentService documentService = new DocumentService();
        /// <summary>
        /// Each test instance gets its own number, so each test owns its own row; Next excludes
        /// int.MaxValue, so the string always fits the ::integer cast in the SQL.
        /// </summary>
        private readonly string requisition = new Random().Next(100000, int.MaxValue).ToString();
        private readonly IDocument document;
        private WorkflowInstance instance;
        private Dictionary<string, object> completedWith;
        /// <summary>
        /// This is the exception an activity threw; it stays null until the instance terminates.
        /// </summary>
        private Exception terminatedBy;

        public MyWorkflowTests()
        {
            // The provider is registered again for every test, so the test that unregisters it
            // does not affect the tests run after it.
            DbProviderFactories.RegisterFactory("Oracle", ErpDatabase.Instance);
            ExternalDataExchangeService exchange = new ExternalDataExchangeService();
            // The runtime's GetService also asks each ExternalDataExchangeService it holds, which
            // is how the workflow reaches documentService.
            this.runtime.AddService(exchange);
            exchange.AddService(this.documentService);
            this.runtime.WorkflowCompleted += delegate(object sender, WorkflowCompletedEventArgs e)
            {
                this.completedWith = e.OutputParameters;
            };
            this.runtime.WorkflowTerminated += delegate(object sender, WorkflowTerminatedEventArgs e)
            {
                this.terminatedBy = e.Exception;
            };
            NameValueCollection form = new NameValueCollection();
            form["ctrlrequestionnotbValue"] = this.requisition;
            form["ctrlrequestionnotbText"] = "Turbine spare parts";
            this.document = new Document(form);
            // Disposing the reader at once also closes its connection, because the reader is
            // opened with CloseConnection.
            this.Execute("INSERT INTO requisitions (id, description) VALUES (@id::integer, 'Turbine spare parts')").Dispose();
        }

        [Fact]
        public void EveryStepApprovedThenAssignedCompletesAndRecordsEachDecision()
        {
            // Six approvals pass the document through six holders, and the sixth hands it back to
            // the fifth. Only the first, second and fourth approvals are read back; they set
            // is_approved to 1, 2 and 3 with that approver's user name. The assignment then
            // completes the workflow and fills assigned_user.
            this.Start("TMILLER");
            Assert.Equal("RLEE", this.Holder);
            this.Approve();
            Assert.Equal(new object[] { 1, "RLEE", null }, this.ReadRow());
            Assert.Equal("SBLACK", this.Holder);
            this.Approve();
            Assert.Equal(new object[] { 2, "SBLACK", null }, this.ReadRow());
            Assert.Equal("JDOE", this.Holder);
            this.Approve();
            Assert.Equal("JSMITH", this.Holder);
            this.Approve();
            Assert.Equal(new object[] { 3, "JSMITH", null }, this.ReadRow());
            Assert.Equal("MJONES", this.Holder);
            this.Approve();
            Assert.Equal("CGREEN", this.Holder);
            this.Approve();
            Assert.Equal("MJONES", this.Holder);
            this.documentService.AssignDocument(this.instance.InstanceId, this.document, "Tom Miller", "Urgent", "quote.pdf");

            Assert.Null(this.terminatedBy);
            Assert.Equal(this.requisition, this.completedWith["ctrlrequestionnotbValue"]);
            Assert.Equal("Turbine spare parts", this.completedWith["ctrlrequestionnotbText"]);
            Assert.Equal(string.Empty, this.completedWith["chkDelete"]);
            Assert.Equal(new object[] { 3, "JSMITH", "Tom Miller" }, this.ReadRow());
        }

        [Fact]
        public void RejectAtJaneDoeSendsTheDocumentBackAndTerminates()
        {
            this.Start("TMILLER");
            this.Approve();
            this.Approve();
            this.documentService.RejectDocument(this.instance.InstanceId, this.document);
            Assert.Equal("TMILLER", this.Holder);
            Assert.Contains("terminateActivity2", this.terminatedBy.Message);
        }

        [Fact]
        public void RejectByTheManagerGoesOnToJaneDoeAsDrawn()
        {
            // A rejection by the first holder neither terminates nor writes the row: the document
            // goes on to the third holder, and every column is still null.
            this.Start("TMILLER");
            this.documentService.RejectDocument(this.instance.InstanceId, this.document);
            Assert.Null(this.terminatedBy);
            Assert.Equal("JDOE", this.Holder);
            Assert.Equal(new object[] { null, null, null }, this.ReadRow());
        }

        [Fact]
        public void RejectBySamBlackTerminatesWithTheManagersApprovalRecorded()
        {
            // The second holder's rejection terminates at terminateActivity1 and leaves the row as
            // the first approval wrote it.
            this.Start("TMILLER");
            this.Approve();
            this.documentService.RejectDocument(this.instance.InstanceId, this.document);
            Assert.Contains("terminateActivity1", this.terminatedBy.Message);
            Assert.Equal(new object[] { 1, "RLEE", null }, this.ReadRow());
        }

        [Fact]
        public void ActionsTheWorkflowDoesNotWaitForAreRefused()
        {
            // An assignment while the workflow waits for an approval is refused and moves nothing.
            // After a rejection has terminated the instance, a further approval is refused the
            // same way.
            this.Start("TMILLER");
            Assert.Throws<EventDeliveryFailedException>(delegate { this.documentService.AssignDocument(this.instance.InstanceId, this.document, "Tom Miller", null, null); });
            Assert.Equal("RLEE", this.Holder);
            this.Approve();
            this.documentService.RejectDocument(this.instance.InstanceId, this.document);
            Assert.Throws<EventDeliveryFailedException>(delegate { this.Approve(); });
        }

        [Theory]
        [InlineData("NOBODY", "No employee with UserName 'NOBODY' is in the directory.")]
        [InlineData("GHARRIS", "No manager of 'GHARRIS' holds the position '241-Department Manager'.")]
        public void AnInitiatorWithoutADepartmentManagerInTheDirectoryTerminates(string initiator, string message)
        {
            // Start itself ends in termination with exactly this message, before any holder is
            // set.
            this.Start(initiator);
            Assert.Equal(message, this.terminatedBy.Message);
            Assert.Null(this.Holder);
        }

        [Fact]
        public void AnUnregisteredDatabaseProviderTerminates()
        {
            this.Start("TMILLER");
            DbProviderFactories.UnregisterFactory("Oracle");
            this.Approve();
            Assert.Contains("Oracle", this.terminatedBy.Message);
        }

        private string Holder
        {
            get
            {
                return this.documentService.GetHolder(this.instance.InstanceId);
            }
        }

        private void Start(string initiator)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters["Initiator"] = initiator;
            parameters["Document"] = this.document;
            this.instance = this.runtime.CreateWorkflow(typeof(MyWorkflow), parameters);
            this.instance.Start();
        }

        private void Approve()
        {
            this.documentService.ApproveDocument(this.instance.InstanceId, this.document);
        }

        // is_approved, username and assigned_user of the test's requisition.
        private object[] ReadRow()
        {
            using (DbDataReader reader = this.Execute("SELECT is_approved, username, assigned_user FROM requisitions WHERE id = @id::integer"))
            {
                Assert.True(reader.Read());
                object[] row = new object[reader.FieldCount];
                for (int index = 0; index < row.Length; index++)
                {
                    // DBNull becomes null, so rows compare with arrays that hold null.
                    row[index] = reader.IsDBNull(index) ? null : reader.GetValue(index);
                }
                return row;
            }
        }

        private DbDataReader Execute(string sql)
        {
            DbConnection connection = ErpDatabase.Instance.CreateConnection();
            connection.ConnectionString = ErpConnectionString;
            connection.Open();
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            DbParameter id = command.CreateParameter();
            id.ParameterName = "id";
            id.Value = this.requisition;
            command.Parameters.Add(id);
            return command.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
        }
    }
}
