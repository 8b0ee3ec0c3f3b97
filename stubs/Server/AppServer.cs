// Stand-in for the ERP application server: a small in-process replacement that does the work on
// its own state (books, calendars, fiscal years, GL history, codes, tokens, agent and process
// tasks), loaded from a data file and saved back to it after each change.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Erp.Contracts;
using Erp.Proc;
using Ice.Common;

namespace Ice.Core
{
    public class AppServer : PurgeGLHistSvcContract
    {
        private readonly DataSet data = new DataSet("PurgeGLHistData");
        private readonly Session session;
        private readonly string dataFile;

        public AppServer(Session session, string dataFile)
        {
            this.session = session;
            this.dataFile = dataFile;
            AddTable("GLBook", "BookID", "BookDescription", "FiscalCalendarID", "MainBook:Boolean");
            AddTable("FiscalCal", "FiscalCalendarID", "FiscalCalDescription");
            AddTable("FiscalYr", "FiscalCalendarID", "FiscalYear:Int32", "FiscalYearSuffix");
            AddTable("GLHist", "BookID", "FiscalYear:Int32", "FiscalYearSuffix", "Amount:Decimal");
            AddTable("CodeList", "CodeTable", "CodeField", "CodeID", "CodeDesc");
            AddTable("Token", "DataType", "TokenName");
            AddTable("AgentTask", "AgentID", "AgentSchedNum:Int64", "AgentTaskNum:Int32", "ProcessName", "Parameters");
            AddTable("ProcessTask", "Company", "SystemCode", "ProcessID", "TaskNum:Int32", "Parameters");
            data.ReadXml(dataFile, XmlReadMode.IgnoreSchema);
        }

        /// <summary>Adds a table of the named columns; "Name:Type" names a System type, string otherwise.</summary>
        private void AddTable(string name, params string[] columns)
        {
            DataTable table = data.Tables.Add(name);
            foreach (string[] column in columns.Select(column => column.Split(':')))
                table.Columns.Add(column[0], column.Length > 1 ? Type.GetType("System." + column[1]) : typeof(string));
        }

        private IEnumerable<DataRow> Rows(string table) => data.Tables[table].Rows.Cast<DataRow>();

        private void Save(string logLine)
        {
            data.WriteXml(dataFile);
            Console.WriteLine("AppServer: " + logLine);
        }

        internal DataTable GetList(string table) => data.Tables[table].Copy();

        /// <summary>The codes of a table's field, in columns named after the field and CodeDesc.</summary>
        internal DataTable GetCodes(string table, string field)
        {
            var codes = new DataTable(field);
            codes.Columns.Add(field);
            codes.Columns.Add("CodeDesc");
            foreach (DataRow code in Rows("CodeList").Where(code => Equals(code["CodeTable"], table) && Equals(code["CodeField"], field)))
                codes.Rows.Add(code["CodeID"], code["CodeDesc"]);
            return codes;
        }

        /// <summary>The rows of the table that match a DataView filter expression.</summary>
        internal DataTable Search(string table, string filter)
        {
            DataTable found = data.Tables[table].Clone();
            foreach (DataRow row in data.Tables[table].Select(filter))
                found.ImportRow(row);
            return found;
        }

        public PurgeGLHistDataSet GetNewParameters()
        {
            DataRow mainBook = Rows("GLBook").First(book => Equals(book["MainBook"], true));
            var ds = new PurgeGLHistDataSet();
            DataRow row = ds.PurgeGLHistParam.NewRow();
            row["SysRowID"] = Guid.NewGuid();
            row["PurgeOption"] = "B";
            row["BookID"] = mainBook["BookID"];
            row["FiscalCalendarID"] = mainBook["FiscalCalendarID"];
            row["EnableBook"] = true;
            row["EnableCalendar"] = false;
            row["RecurringTask"] = false;
            row["AgentID"] = "SystemTaskAgent";
            row["AgentSchedNum"] = 0L;
            row["AgentTaskNum"] = 0;
            row["RowMod"] = "A";
            ds.PurgeGLHistParam.Rows.Add(row);
            return ds;
        }

        public void ChangePurgeOption(string purgeOption, PurgeGLHistDataSet ds)
        {
            if (purgeOption != "B" && purgeOption != "C")
                throw new BusinessObjectException("Purge option " + purgeOption + " is not valid.");
            DataRow row = ds.PurgeGLHistParam.Rows[0];
            row["PurgeOption"] = purgeOption;
            row["EnableBook"] = purgeOption == "B";
            row["EnableCalendar"] = purgeOption == "C";
        }

        public void ChangeBookID(string bookID, PurgeGLHistDataSet ds)
        {
            DataRow book = Rows("GLBook").FirstOrDefault(known => Equals(known["BookID"], bookID));
            if (book == null)
                throw new BusinessObjectException("Book " + bookID + " is not valid.");
            ds.PurgeGLHistParam.Rows[0]["FiscalCalendarID"] = book["FiscalCalendarID"];
        }

        public void ChangeFiscalCalendarID(string fiscalCalendarID, PurgeGLHistDataSet ds)
        {
            if (!Rows("FiscalCal").Any(calendar => Equals(calendar["FiscalCalendarID"], fiscalCalendarID)))
                throw new BusinessObjectException("Fiscal calendar " + fiscalCalendarID + " is not valid.");
        }

        public void CheckFiscalyear(int fiscalYear, string fiscalYearSuffix, string purgeOption, ref string msg)
        {
            if (Rows("FiscalYr").Any(year => Equals(year["FiscalYear"], fiscalYear) && Convert.ToString(year["FiscalYearSuffix"]) == fiscalYearSuffix))
                msg = "All GL history of fiscal year " + fiscalYear + fiscalYearSuffix + " will be purged for the selected " + (purgeOption == "C" ? "calendar" : "book") + ". Do you want to continue?";
        }

        /// <summary>Deletes the fiscal year's GL history of the book (option B) or of every book on the calendar (option C).</summary>
        public void RunDirect(PurgeGLHistDataSet ds)
        {
            DataRow p = ds.PurgeGLHistParam.Rows[0];
            List<object> books = Equals(p["PurgeOption"], "C")
                ? Rows("GLBook").Where(book => Equals(book["FiscalCalendarID"], p["FiscalCalendarID"])).Select(book => book["BookID"]).ToList()
                : new List<object> { p["BookID"] };
            List<DataRow> purged = Rows("GLHist").Where(gl => books.Contains(gl["BookID"]) && Equals(gl["FiscalYear"], p["FiscalYear"])
                && Convert.ToString(gl["FiscalYearSuffix"]) == Convert.ToString(p["FiscalYearSuffix"])).ToList();
            purged.ForEach(data.Tables["GLHist"].Rows.Remove);
            Save("purged " + purged.Count + " GL history rows of fiscal year " + p["FiscalYear"] + p["FiscalYearSuffix"] + " of " + string.Join(", ", books));
        }

        public void SubmitToAgent(PurgeGLHistDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processName)
        {
            int taskNum = Rows("AgentTask").Where(task => Equals(task["AgentID"], agentID)).Select(task => (int)task["AgentTaskNum"]).DefaultIfEmpty().Max() + 1;
            data.Tables["AgentTask"].Rows.Add(agentID, agentSchedNum, taskNum, processName, ds.GetXml());
            Save("submitted " + processName + " as agent task " + agentID + " " + agentSchedNum + " " + taskNum);
            if (agentSchedNum == 0)
                RunDirect(ds);
        }

        /// <summary>The parameters of the agent's task; an empty dataset for a task it does not hold.</summary>
        public PurgeGLHistDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            return Parameters(Rows("AgentTask").FirstOrDefault(task => Equals(task["AgentID"], agentID)
                && Equals(task["AgentSchedNum"], agentSchedNum) && Equals(task["AgentTaskNum"], agentTaskNum)));
        }

        public void SaveProcessTask(string processName, PurgeGLHistDataSet ds)
        {
            string systemCode = processName.Split('.')[0];
            int taskNum = Rows("ProcessTask").Where(task => Equals(task["Company"], session.CompanyID) && Equals(task["ProcessID"], processName))
                .Select(task => (int)task["TaskNum"]).DefaultIfEmpty().Max() + 1;
            data.Tables["ProcessTask"].Rows.Add(session.CompanyID, systemCode, processName, taskNum, ds.GetXml());
            Save("saved process task " + session.CompanyID + " " + systemCode + " " + processName + " " + taskNum);
        }

        /// <summary>Fills the parameter row from the process task that its Process columns name.</summary>
        public void GetParamTaskDef(PurgeGLHistDataSet ds)
        {
            DataRow p = ds.PurgeGLHistParam.Rows[0];
            DataRow task = Rows("ProcessTask").FirstOrDefault(known => Equals(known["Company"], p["ProcessCompany"]) && Equals(known["SystemCode"], p["ProcessSystemCode"])
                && Equals(known["ProcessID"], p["ProcessID"]) && Equals(known["TaskNum"], p["ProcessTaskNum"]));
            foreach (DataRow stored in Parameters(task).PurgeGLHistParam.Rows)
                foreach (DataColumn column in ds.PurgeGLHistParam.Columns)
                    if (column.ColumnName != "SysRowID" && !column.ColumnName.StartsWith("Process"))
                        p[column] = stored[column.ColumnName];
        }

        private static PurgeGLHistDataSet Parameters(DataRow task)
        {
            var ds = new PurgeGLHistDataSet();
            if (task != null)
                ds.ReadXml(new StringReader((string)task["Parameters"]));
            return ds;
        }

        public string GetTokenList(string tokenDataType)
        {
            return string.Join("~", Rows("Token").Where(token => Equals(token["DataType"], tokenDataType)).Select(token => token["TokenName"]));
        }
    }
}
