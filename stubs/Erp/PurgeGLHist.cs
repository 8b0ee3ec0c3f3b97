// Stand-in for the application server's PurgeGLHist service as the client sees it: its contract,
// its dataset and the proxy that carries each call to the in-process AppServer.
using System;
using System.Data;
using Erp.Contracts;
using Erp.Proc;
using Ice.Core;

namespace Erp.Contracts
{
    public interface PurgeGLHistSvcContract
    {
        PurgeGLHistDataSet GetNewParameters();
        PurgeGLHistDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        string GetTokenList(string tokenDataType);
        void RunDirect(PurgeGLHistDataSet ds);
        void SubmitToAgent(PurgeGLHistDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processName);
        void SaveProcessTask(string processName, PurgeGLHistDataSet ds);
        void GetParamTaskDef(PurgeGLHistDataSet ds);
        void ChangeBookID(string bookID, PurgeGLHistDataSet ds);
        void ChangeFiscalCalendarID(string fiscalCalendarID, PurgeGLHistDataSet ds);
        void ChangePurgeOption(string purgeOption, PurgeGLHistDataSet ds);
        void CheckFiscalyear(int fiscalYear, string fiscalYearSuffix, string purgeOption, ref string msg);
    }
}

namespace Erp.Proc
{
    public class PurgeGLHistDataSet : DataSet
    {
        public PurgeGLHistDataSet()
        {
            DataSetName = "PurgeGLHistDataSet";
            Tables.Add(PurgeGLHistParam);
        }

        public PurgeGLHistParamDataTable PurgeGLHistParam { get; } = new PurgeGLHistParamDataTable();
    }

    /// <summary>The process parameters, one row keyed by SysRowID.</summary>
    public class PurgeGLHistParamDataTable : DataTable
    {
        public PurgeGLHistParamDataTable() : base("PurgeGLHistParam")
        {
            PrimaryKey = new[] { Columns.Add("SysRowID", typeof(Guid)) };
            foreach (string column in new[] { "PurgeOption", "BookID", "FiscalCalendarID", "FiscalYearSuffix", "AgentID", "ProcessCompany", "ProcessSystemCode", "ProcessID", "RowMod" })
                Columns.Add(column);
            Columns.Add("FiscalYear", typeof(int));
            Columns.Add("EnableBook", typeof(bool));
            Columns.Add("EnableCalendar", typeof(bool));
            Columns.Add("RecurringTask", typeof(bool));
            Columns.Add("AgentSchedNum", typeof(long));
            Columns.Add("AgentTaskNum", typeof(int));
            Columns.Add("ProcessTaskNum", typeof(int));
        }

        public int Count => Rows.Count;
    }
}

namespace Erp.Proxy.Proc
{
    /// <summary>Hands the server a copy of the dataset and merges the answer back, as a wire would.</summary>
    public class PurgeGLHistImpl : ImplBase<PurgeGLHistSvcContract>, PurgeGLHistSvcContract
    {
        private readonly PurgeGLHistSvcContract server;

        public PurgeGLHistImpl(Session session)
        {
            server = session.Server;
        }

        private static void Send(PurgeGLHistDataSet ds, Action<PurgeGLHistDataSet> call)
        {
            var copy = new PurgeGLHistDataSet();
            copy.Merge(ds);
            call(copy);
            ds.Merge(copy, false, MissingSchemaAction.Ignore);
        }

        /// <summary>
        /// The in-process server's result is passed through as it is, whereas a WCF proxy always
        /// returns a freshly deserialized dataset, so the caller here may hold the very object the
        /// server returned.
        /// </summary>
        public PurgeGLHistDataSet GetNewParameters() => server.GetNewParameters();

        public PurgeGLHistDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum) => server.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);

        public string GetTokenList(string tokenDataType) => server.GetTokenList(tokenDataType);

        public void RunDirect(PurgeGLHistDataSet ds) => Send(ds, copy => server.RunDirect(copy));

        public void SubmitToAgent(PurgeGLHistDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processName) => Send(ds, copy => server.SubmitToAgent(copy, agentID, agentSchedNum, agentTaskNum, processName));

        public void SaveProcessTask(string processName, PurgeGLHistDataSet ds) => Send(ds, copy => server.SaveProcessTask(processName, copy));

        public void GetParamTaskDef(PurgeGLHistDataSet ds) => Send(ds, copy => server.GetParamTaskDef(copy));

        public void ChangeBookID(string bookID, PurgeGLHistDataSet ds) => Send(ds, copy => server.ChangeBookID(bookID, copy));

        public void ChangeFiscalCalendarID(string fiscalCalendarID, PurgeGLHistDataSet ds) => Send(ds, copy => server.ChangeFiscalCalendarID(fiscalCalendarID, copy));

        public void ChangePurgeOption(string purgeOption, PurgeGLHistDataSet ds) => Send(ds, copy => server.ChangePurgeOption(purgeOption, copy));

        /// <summary>
        /// Unlike the dataset calls, which go through Send, msg goes by reference to the server
        /// itself, so whatever the server writes into it reaches the caller directly.
        /// </summary>
        public void CheckFiscalyear(int fiscalYear, string fiscalYearSuffix, string purgeOption, ref string msg) => server.CheckFiscalyear(fiscalYear, fiscalYearSuffix, purgeOption, ref msg);
    }
}
