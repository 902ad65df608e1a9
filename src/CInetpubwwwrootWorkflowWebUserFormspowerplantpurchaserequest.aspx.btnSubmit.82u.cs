namespace MIBERA
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.Runtime;
    using System.Workflow.Activities;
    using System.Workflow.Activities.Rules;
    using MIBERA.Workflow.Activities;
    using MIBERA.Workflow.Data;

    [WorkflowMarkupSourceAttribute(@"C:\inetpub\wwwroot\Workflow\Runtime\CurrentWorkflows\CInetpubwwwrootWorkflowWebUserFormspowerplantpurchaserequest.aspx.btnSubmit.xoml", "55FA3FCF2F3009C1BE550B028FAED4BA")]
    public class MyWorkflow : MIBERA.Workflow.Activities.SquentialWF
    {
        public MyWorkflow()
        {
            InitializeComponent();
        }

        #region Designer generated code
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Workflow.ComponentModel.Design.ActivityDesignerThemeProvider.CodeBesideGeneratorTheme", "1.0.0.0")]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind16 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding25 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding26 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activitybind17 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding27 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding28 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activitybind18 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding30 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activitybind19 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding31 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding32 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding33 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activitybind20 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding34 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activitybind21 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding35 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activitybind22 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding36 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding37 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding38 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activitybind23 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding39 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activitybind24 = new System.Workflow.ComponentModel.ActivityBind();
            MIBERA.Workflow.Activities.Parameter parameter1 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter2 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter3 = new MIBERA.Workflow.Activities.Parameter();
            System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter> parameterCollection1 = new System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter>();
            MIBERA.Workflow.Data.ConnectionString connectionstring1 = new MIBERA.Workflow.Data.ConnectionString();
            MIBERA.Workflow.Data.ConnectionString connectionstring2 = new MIBERA.Workflow.Data.ConnectionString();
            MIBERA.Workflow.Data.ConnectionString connectionstring3 = new MIBERA.Workflow.Data.ConnectionString();
            MIBERA.Workflow.Data.ConnectionString connectionstring4 = new MIBERA.Workflow.Data.ConnectionString();
            this.rejectDocumentActivity1 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.terminateActivity1 = new System.Workflow.ComponentModel.TerminateActivity();
            this.databaseActivity3 = new MIBERA.Workflow.Activities.DatabaseActivity();
            this.approveDocumentActivity1 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity2 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity1 = new System.Workflow.Activities.EventDrivenActivity();
            this.initiatorActivity4 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.terminateActivity4 = new System.Workflow.ComponentModel.TerminateActivity();
            this.approveDocumentActivity4 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.rejectDocumentActivity4 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity3 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.initiatorActivity3 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.terminateActivity3 = new System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity3 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.databaseActivity18 = new MIBERA.Workflow.Activities.DatabaseActivity();
            this.rejectDocumentActivity6 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity6 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.initiatorActivity1 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.terminateActivity2 = new System.Workflow.ComponentModel.TerminateActivity();
            this.approveDocumentActivity2 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.rejectDocumentActivity2 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity5 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.rejectDocumentActivity5 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.employeeActivity6 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.listenActivity1 = new System.Workflow.Activities.ListenActivity();
            this.databaseActivity1 = new MIBERA.Workflow.Activities.DatabaseActivity();
            this.eventDrivenActivity8 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity7 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity6 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity5 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity12 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity11 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity4 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity3 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity10 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity9 = new System.Workflow.Activities.EventDrivenActivity();
            this.databaseActivity2 = new MIBERA.Workflow.Activities.DatabaseActivity();
            this.assignDocumentActivity1 = new MIBERA.Workflow.Activities.AssignDocumentActivity();
            this.positionActivity2 = new MIBERA.Workflow.Activities.PositionActivity();
            this.initiatorActivity6 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.listenActivity4 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity4 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.listenActivity3 = new System.Workflow.Activities.ListenActivity();
            this.positionActivity1 = new MIBERA.Workflow.Activities.PositionActivity();
            this.listenActivity6 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity1 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity5 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity3 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.listenActivity2 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity2 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.listenActivity5 = new System.Workflow.Activities.ListenActivity();
            this.managerActivity1 = new MIBERA.Workflow.Activities.ManagerActivity();
            this.importPageActivity1 = new MIBERA.Workflow.Activities.ImportPageActivity();
            // 
            // rejectDocumentActivity1
            // 
            this.rejectDocumentActivity1.ActionTitle = "Reject";
            this.rejectDocumentActivity1.Document = null;
            this.rejectDocumentActivity1.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity1.Name = "rejectDocumentActivity1";
            // 
            // terminateActivity1
            // 
            this.terminateActivity1.Name = "terminateActivity1";
            // 
            // databaseActivity3
            // 
            activitybind16.Name = "MyWorkflow";
            activitybind16.Path = "ctrlrequestionnotbValue";
            workflowparameterbinding25.ParameterName = "P_ID";
            workflowparameterbinding25.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind16);
            workflowparameterbinding26.ParameterName = "P_IS_APPROVED";
            workflowparameterbinding26.Value = "2";
            activitybind17.Name = "employeeActivity6";
            activitybind17.Path = "UserName";
            workflowparameterbinding27.ParameterName = "P_USERNAME";
            workflowparameterbinding27.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind17);
            workflowparameterbinding28.ParameterName = "P_NOTE";
            workflowparameterbinding28.Value = "null";
            this.databaseActivity3.CommandText = "WFL_REQUISITIONS_UPDATE";
            connectionstring1.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True;User ID=erp;Password=<password>";
            connectionstring1.DatasourceType = MIBERA.Workflow.Data.ConnectionType.Oracle;
            connectionstring1.Name = "";
            this.databaseActivity3.ConnectionString = connectionstring1;
            this.databaseActivity3.DataSet = null;
            this.databaseActivity3.ExecuteDataset = true;
            this.databaseActivity3.Name = "databaseActivity3";
            this.databaseActivity3.ParameterBindings.Add(workflowparameterbinding25);
            this.databaseActivity3.ParameterBindings.Add(workflowparameterbinding26);
            this.databaseActivity3.ParameterBindings.Add(workflowparameterbinding27);
            this.databaseActivity3.ParameterBindings.Add(workflowparameterbinding28);
            this.databaseActivity3.RowsAffected = 0;
            this.databaseActivity3.SourceTable = null;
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
            this.eventDrivenActivity2.Activities.Add(this.terminateActivity1);
            this.eventDrivenActivity2.Name = "eventDrivenActivity2";
            // 
            // eventDrivenActivity1
            // 
            this.eventDrivenActivity1.Activities.Add(this.approveDocumentActivity1);
            this.eventDrivenActivity1.Activities.Add(this.databaseActivity3);
            this.eventDrivenActivity1.Name = "eventDrivenActivity1";
            // 
            // initiatorActivity4
            // 
            this.initiatorActivity4.Name = "initiatorActivity4";
            // 
            // terminateActivity4
            // 
            this.terminateActivity4.Name = "terminateActivity4";
            // 
            // rejectDocumentActivity4
            // 
            this.rejectDocumentActivity4.ActionTitle = "Reject";
            this.rejectDocumentActivity4.Document = null;
            this.rejectDocumentActivity4.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity4.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity4.Name = "rejectDocumentActivity4";
            // 
            // approveDocumentActivity4
            // 
            this.approveDocumentActivity4.ActionTitle = "Approve";
            this.approveDocumentActivity4.Document = null;
            this.approveDocumentActivity4.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity4.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity4.Name = "approveDocumentActivity4";
            // 
            // approveDocumentActivity3
            // 
            this.approveDocumentActivity3.ActionTitle = "Approve";
            this.approveDocumentActivity3.Document = null;
            this.approveDocumentActivity3.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity3.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity3.Name = "approveDocumentActivity3";
            // 
            // initiatorActivity3
            // 
            this.initiatorActivity3.Name = "initiatorActivity3";
            // 
            // terminateActivity3
            // 
            this.terminateActivity3.Name = "terminateActivity3";
            // 
            // rejectDocumentActivity3
            // 
            this.rejectDocumentActivity3.ActionTitle = "Reject";
            this.rejectDocumentActivity3.Document = null;
            this.rejectDocumentActivity3.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity3.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity3.Name = "rejectDocumentActivity3";
            // 
            // databaseActivity18
            // 
            activitybind18.Name = "MyWorkflow";
            activitybind18.Path = "ctrlrequestionnotbValue";
            workflowparameterbinding30.ParameterName = "P_ID";
            workflowparameterbinding30.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind18);
            activitybind19.Name = "employeeActivity1";
            activitybind19.Path = "UserName";
            workflowparameterbinding31.ParameterName = "P_USERNAME";
            workflowparameterbinding31.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind19);
            workflowparameterbinding32.ParameterName = "P_IS_APPROVED";
            workflowparameterbinding32.Value = "3";
            workflowparameterbinding33.ParameterName = "P_NOTE";
            workflowparameterbinding33.Value = "null";
            this.databaseActivity18.CommandText = "WFL_REQUISITIONS_UPDATE";
            connectionstring2.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True;User ID=erp;Password=<password>";
            connectionstring2.DatasourceType = MIBERA.Workflow.Data.ConnectionType.Oracle;
            connectionstring2.Name = "";
            this.databaseActivity18.ConnectionString = connectionstring2;
            this.databaseActivity18.DataSet = null;
            this.databaseActivity18.ExecuteDataset = true;
            this.databaseActivity18.Name = "databaseActivity18";
            this.databaseActivity18.ParameterBindings.Add(workflowparameterbinding30);
            this.databaseActivity18.ParameterBindings.Add(workflowparameterbinding32);
            this.databaseActivity18.ParameterBindings.Add(workflowparameterbinding33);
            this.databaseActivity18.ParameterBindings.Add(workflowparameterbinding31);
            this.databaseActivity18.RowsAffected = 0;
            this.databaseActivity18.SourceTable = null;
            // 
            // rejectDocumentActivity6
            // 
            this.rejectDocumentActivity6.ActionTitle = "Reject";
            this.rejectDocumentActivity6.Document = null;
            this.rejectDocumentActivity6.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity6.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity6.Name = "rejectDocumentActivity6";
            // 
            // approveDocumentActivity6
            // 
            this.approveDocumentActivity6.ActionTitle = "Approve";
            this.approveDocumentActivity6.Document = null;
            this.approveDocumentActivity6.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity6.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity6.Name = "approveDocumentActivity6";
            // 
            // initiatorActivity1
            // 
            this.initiatorActivity1.Name = "initiatorActivity1";
            // 
            // terminateActivity2
            // 
            this.terminateActivity2.Name = "terminateActivity2";
            // 
            // approveDocumentActivity2
            // 
            this.approveDocumentActivity2.ActionTitle = "Approve";
            this.approveDocumentActivity2.Document = null;
            this.approveDocumentActivity2.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity2.Name = "approveDocumentActivity2";
            // 
            // rejectDocumentActivity2
            // 
            this.rejectDocumentActivity2.ActionTitle = "Reject";
            this.rejectDocumentActivity2.Document = null;
            this.rejectDocumentActivity2.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity2.Name = "rejectDocumentActivity2";
            // 
            // approveDocumentActivity5
            // 
            this.approveDocumentActivity5.ActionTitle = "Approve";
            this.approveDocumentActivity5.Document = null;
            this.approveDocumentActivity5.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity5.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity5.Name = "approveDocumentActivity5";
            // 
            // rejectDocumentActivity5
            // 
            this.rejectDocumentActivity5.ActionTitle = "Reject";
            this.rejectDocumentActivity5.Document = null;
            this.rejectDocumentActivity5.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity5.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity5.Name = "rejectDocumentActivity5";
            // 
            // employeeActivity6
            // 
            this.employeeActivity6.EmployeeName = "Sam Black";
            this.employeeActivity6.Name = "employeeActivity6";
            this.employeeActivity6.UserEmail = "s.black@company.example";
            this.employeeActivity6.UserName = "SBLACK";
            // 
            // listenActivity1
            // 
            this.listenActivity1.Activities.Add(this.eventDrivenActivity1);
            this.listenActivity1.Activities.Add(this.eventDrivenActivity2);
            this.listenActivity1.Name = "listenActivity1";
            // 
            // databaseActivity1
            // 
            activitybind20.Name = "MyWorkflow";
            activitybind20.Path = "ctrlrequestionnotbValue";
            workflowparameterbinding34.ParameterName = "P_ID";
            workflowparameterbinding34.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind20);
            activitybind21.Name = "managerActivity1";
            activitybind21.Path = "ManagerUserName";
            workflowparameterbinding35.ParameterName = "P_USERNAME";
            workflowparameterbinding35.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind21);
            workflowparameterbinding36.ParameterName = "P_IS_APPROVED";
            workflowparameterbinding36.Value = "1";
            workflowparameterbinding37.ParameterName = "P_NOTE";
            workflowparameterbinding37.Value = "null";
            this.databaseActivity1.CommandText = "WFL_REQUISITIONS_UPDATE";
            connectionstring3.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True;User ID=erp;Password=<password>";
            connectionstring3.DatasourceType = MIBERA.Workflow.Data.ConnectionType.Oracle;
            connectionstring3.Name = "";
            this.databaseActivity1.ConnectionString = connectionstring3;
            this.databaseActivity1.DataSet = null;
            this.databaseActivity1.ExecuteDataset = true;
            this.databaseActivity1.Name = "databaseActivity1";
            this.databaseActivity1.ParameterBindings.Add(workflowparameterbinding34);
            this.databaseActivity1.ParameterBindings.Add(workflowparameterbinding36);
            this.databaseActivity1.ParameterBindings.Add(workflowparameterbinding37);
            this.databaseActivity1.ParameterBindings.Add(workflowparameterbinding35);
            this.databaseActivity1.RowsAffected = 0;
            this.databaseActivity1.SourceTable = null;
            // 
            // eventDrivenActivity8
            // 
            this.eventDrivenActivity8.Activities.Add(this.rejectDocumentActivity4);
            this.eventDrivenActivity8.Activities.Add(this.initiatorActivity4);
            this.eventDrivenActivity8.Activities.Add(this.terminateActivity4);
            this.eventDrivenActivity8.Name = "eventDrivenActivity8";
            // 
            // eventDrivenActivity7
            // 
            this.eventDrivenActivity7.Activities.Add(this.approveDocumentActivity4);
            this.eventDrivenActivity7.Name = "eventDrivenActivity7";
            // 
            // eventDrivenActivity6
            // 
            this.eventDrivenActivity6.Activities.Add(this.rejectDocumentActivity3);
            this.eventDrivenActivity6.Activities.Add(this.initiatorActivity3);
            this.eventDrivenActivity6.Activities.Add(this.terminateActivity3);
            this.eventDrivenActivity6.Name = "eventDrivenActivity6";
            // 
            // eventDrivenActivity5
            // 
            this.eventDrivenActivity5.Activities.Add(this.approveDocumentActivity3);
            this.eventDrivenActivity5.Name = "eventDrivenActivity5";
            // 
            // eventDrivenActivity12
            // 
            this.eventDrivenActivity12.Activities.Add(this.rejectDocumentActivity6);
            this.eventDrivenActivity12.Name = "eventDrivenActivity12";
            // 
            // eventDrivenActivity11
            // 
            this.eventDrivenActivity11.Activities.Add(this.approveDocumentActivity6);
            this.eventDrivenActivity11.Activities.Add(this.databaseActivity18);
            this.eventDrivenActivity11.Name = "eventDrivenActivity11";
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
            this.eventDrivenActivity3.Name = "eventDrivenActivity3";
            // 
            // eventDrivenActivity10
            // 
            this.eventDrivenActivity10.Activities.Add(this.rejectDocumentActivity5);
            this.eventDrivenActivity10.Name = "eventDrivenActivity10";
            // 
            // eventDrivenActivity9
            // 
            this.eventDrivenActivity9.Activities.Add(this.approveDocumentActivity5);
            this.eventDrivenActivity9.Activities.Add(this.databaseActivity1);
            this.eventDrivenActivity9.Activities.Add(this.employeeActivity6);
            this.eventDrivenActivity9.Activities.Add(this.listenActivity1);
            this.eventDrivenActivity9.Name = "eventDrivenActivity9";
            // 
            // databaseActivity2
            // 
            activitybind22.Name = "assignDocumentActivity1";
            activitybind22.Path = "EmployeeName";
            workflowparameterbinding38.ParameterName = "P_ASSIGNED_USER";
            workflowparameterbinding38.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind22);
            activitybind23.Name = "MyWorkflow";
            activitybind23.Path = "ctrlrequestionnotbValue";
            workflowparameterbinding39.ParameterName = "P_ID";
            workflowparameterbinding39.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind23);
            this.databaseActivity2.CommandText = "WFL_REQUISITIONS_ASSIGNMENT";
            connectionstring4.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True;User ID=erp;Password=<password>";
            connectionstring4.DatasourceType = MIBERA.Workflow.Data.ConnectionType.Oracle;
            connectionstring4.Name = "";
            this.databaseActivity2.ConnectionString = connectionstring4;
            this.databaseActivity2.DataSet = null;
            this.databaseActivity2.ExecuteDataset = true;
            this.databaseActivity2.Name = "databaseActivity2";
            this.databaseActivity2.ParameterBindings.Add(workflowparameterbinding38);
            this.databaseActivity2.ParameterBindings.Add(workflowparameterbinding39);
            this.databaseActivity2.RowsAffected = 0;
            this.databaseActivity2.SourceTable = null;
            // 
            // assignDocumentActivity1
            // 
            this.assignDocumentActivity1.Document = null;
            this.assignDocumentActivity1.EmployeeName = null;
            this.assignDocumentActivity1.EventName = "RaiseAssignDocumentWorkflowEvent";
            this.assignDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.assignDocumentActivity1.Name = "assignDocumentActivity1";
            this.assignDocumentActivity1.sAttachments = null;
            this.assignDocumentActivity1.sComments = null;
            // 
            // positionActivity2
            // 
            this.positionActivity2.Name = "positionActivity2";
            this.positionActivity2.Position = "221-Procurement Section Head";
            // 
            // initiatorActivity6
            // 
            this.initiatorActivity6.Name = "initiatorActivity6";
            // 
            // listenActivity4
            // 
            this.listenActivity4.Activities.Add(this.eventDrivenActivity7);
            this.listenActivity4.Activities.Add(this.eventDrivenActivity8);
            this.listenActivity4.Name = "listenActivity4";
            // 
            // employeeActivity4
            // 
            this.employeeActivity4.EmployeeName = "Chris Green";
            this.employeeActivity4.Name = "employeeActivity4";
            this.employeeActivity4.UserEmail = "c.green@company.example";
            this.employeeActivity4.UserName = "CGREEN";
            // 
            // listenActivity3
            // 
            this.listenActivity3.Activities.Add(this.eventDrivenActivity5);
            this.listenActivity3.Activities.Add(this.eventDrivenActivity6);
            this.listenActivity3.Name = "listenActivity3";
            // 
            // positionActivity1
            // 
            this.positionActivity1.Name = "positionActivity1";
            this.positionActivity1.Position = "221-Procurement Section Head";
            // 
            // listenActivity6
            // 
            this.listenActivity6.Activities.Add(this.eventDrivenActivity11);
            this.listenActivity6.Activities.Add(this.eventDrivenActivity12);
            this.listenActivity6.Name = "listenActivity6";
            // 
            // employeeActivity1
            // 
            this.employeeActivity1.EmployeeName = "John Smith";
            this.employeeActivity1.Name = "employeeActivity1";
            this.employeeActivity1.UserEmail = "j.smith@company.example";
            this.employeeActivity1.UserName = "JSMITH";
            // 
            // employeeActivity5
            // 
            this.employeeActivity5.EmployeeName = "Pat White";
            this.employeeActivity5.Name = "employeeActivity5";
            this.employeeActivity5.UserEmail = "p.white@company.example";
            this.employeeActivity5.UserName = "PWHITE";
            // 
            // employeeActivity3
            // 
            this.employeeActivity3.EmployeeName = "Alex Brown";
            this.employeeActivity3.Name = "employeeActivity3";
            this.employeeActivity3.UserEmail = "a.brown@company.example";
            this.employeeActivity3.UserName = "ABROWN";
            // 
            // listenActivity2
            // 
            this.listenActivity2.Activities.Add(this.eventDrivenActivity3);
            this.listenActivity2.Activities.Add(this.eventDrivenActivity4);
            this.listenActivity2.Name = "listenActivity2";
            // 
            // employeeActivity2
            // 
            this.employeeActivity2.EmployeeName = "Jane Doe";
            this.employeeActivity2.Name = "employeeActivity2";
            this.employeeActivity2.UserEmail = "j.doe@company.example";
            this.employeeActivity2.UserName = "JDOE";
            // 
            // listenActivity5
            // 
            this.listenActivity5.Activities.Add(this.eventDrivenActivity9);
            this.listenActivity5.Activities.Add(this.eventDrivenActivity10);
            this.listenActivity5.Name = "listenActivity5";
            // 
            // managerActivity1
            // 
            activitybind24.Name = "MyWorkflow";
            activitybind24.Path = "Initiator";
            this.managerActivity1.ManagerEmail = null;
            this.managerActivity1.ManagerUserName = null;
            this.managerActivity1.Name = "managerActivity1";
            this.managerActivity1.Position = "241-Department Manager";
            this.managerActivity1.SetBinding(MIBERA.Workflow.Activities.ManagerActivity.EmployeeUserNameProperty, activitybind24);
            // 
            // importPageActivity1
            // 
            this.importPageActivity1.ActionButton = "btnSubmit";
            parameter1.Name = "chkDelete";
            parameter1.Type = MIBERA.Workflow.Activities.ParameterType.String;
            parameter1.Value = "";
            parameter2.Name = "ctrlrequestionnotbText";
            parameter2.Type = MIBERA.Workflow.Activities.ParameterType.String;
            parameter2.Value = "";
            parameter3.Name = "ctrlrequestionnotbValue";
            parameter3.Type = MIBERA.Workflow.Activities.ParameterType.String;
            parameter3.Value = "";
            parameterCollection1.Add(parameter1);
            parameterCollection1.Add(parameter2);
            parameterCollection1.Add(parameter3);
            this.importPageActivity1.DynamicProperties = parameterCollection1;
            this.importPageActivity1.FilePath = "C:\\inetpub\\wwwroot\\Workflow\\web\\userforms\\powerplantpurchaserequest.aspx";
            this.importPageActivity1.Name = "importPageActivity1";
            // 
            // MyWorkflow
            // 
            this.Activities.Add(this.importPageActivity1);
            this.Activities.Add(this.managerActivity1);
            this.Activities.Add(this.listenActivity5);
            this.Activities.Add(this.employeeActivity2);
            this.Activities.Add(this.listenActivity2);
            this.Activities.Add(this.employeeActivity3);
            this.Activities.Add(this.employeeActivity5);
            this.Activities.Add(this.employeeActivity1);
            this.Activities.Add(this.listenActivity6);
            this.Activities.Add(this.positionActivity1);
            this.Activities.Add(this.listenActivity3);
            this.Activities.Add(this.employeeActivity4);
            this.Activities.Add(this.listenActivity4);
            this.Activities.Add(this.initiatorActivity6);
            this.Activities.Add(this.positionActivity2);
            this.Activities.Add(this.assignDocumentActivity1);
            this.Activities.Add(this.databaseActivity2);
            this.Category = MIBERA.Workflow.DocumentBase.Category.Generic;
            this.Name = "MyWorkflow";
            this.CanModifyActivities = false;
        }
        #endregion
        
        #region Member Variables
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity1;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity1;
        private MIBERA.Workflow.Activities.DatabaseActivity databaseActivity3;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity1;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity2;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity1;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity4;
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity4;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity4;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity4;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity3;
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity3;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity3;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity3;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity6;
        private MIBERA.Workflow.Activities.DatabaseActivity databaseActivity18;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity6;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity2;
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity1;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity2;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity2;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity5;
        private System.Workflow.Activities.ListenActivity listenActivity1;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity6;
        private MIBERA.Workflow.Activities.DatabaseActivity databaseActivity1;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity5;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity8;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity7;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity6;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity5;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity12;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity11;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity4;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity3;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity10;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity9;
        private MIBERA.Workflow.Activities.DatabaseActivity databaseActivity2;
        private MIBERA.Workflow.Activities.AssignDocumentActivity assignDocumentActivity1;
        private MIBERA.Workflow.Activities.PositionActivity positionActivity2;
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity6;
        private System.Workflow.Activities.ListenActivity listenActivity4;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity4;
        private System.Workflow.Activities.ListenActivity listenActivity3;
        private MIBERA.Workflow.Activities.PositionActivity positionActivity1;
        private System.Workflow.Activities.ListenActivity listenActivity6;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity1;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity5;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity3;
        private System.Workflow.Activities.ListenActivity listenActivity2;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity2;
        private System.Workflow.Activities.ListenActivity listenActivity5;
        private MIBERA.Workflow.Activities.ManagerActivity managerActivity1;
        private MIBERA.Workflow.Activities.ImportPageActivity importPageActivity1;

        public static DependencyProperty WFInstanceIDProperty = DependencyProperty.Register("WFInstanceID", typeof(System.Guid), typeof(MIBERA.MyWorkflow));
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
        
        public static DependencyProperty InitiatorProperty = DependencyProperty.Register("Initiator", typeof(string), typeof(MIBERA.MyWorkflow));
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
        
        public static DependencyProperty DocumentProperty = DependencyProperty.Register("Document", typeof(MIBERA.Workflow.DocumentBase.IDocument), typeof(MIBERA.MyWorkflow));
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
        public static DependencyProperty ctrlrequestionnotbValueProperty = DependencyProperty.Register("ctrlrequestionnotbValue", typeof(string), typeof(MIBERA.MyWorkflow));
        public string ctrlrequestionnotbValue{
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlrequestionnotbValueProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlrequestionnotbValueProperty, value);
            }
        }
        public static DependencyProperty ctrlrequestionnotbTextProperty = DependencyProperty.Register("ctrlrequestionnotbText", typeof(string), typeof(MIBERA.MyWorkflow));
        public string ctrlrequestionnotbText{
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlrequestionnotbTextProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlrequestionnotbTextProperty, value);
            }
        }
        public static DependencyProperty chkDeleteProperty = DependencyProperty.Register("chkDelete", typeof(string), typeof(MIBERA.MyWorkflow));
        public string chkDelete{
            get
            {
                return ((string)(base.GetValue(MyWorkflow.chkDeleteProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.chkDeleteProperty, value);
            }
        }
        #endregion
    }
}
