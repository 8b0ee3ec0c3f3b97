// Stand-in for the host client's session and its service channel: a Session carries the user's
// company and the in-process application server (AppServer) that the service proxies call.
using System;
using Ice.Lib.Framework;

namespace Ice.Core
{
    public class Session
    {
        /// <param name="dataFile">The application server's data file, loaded now and saved after each change.</param>
        public Session(string companyID, string dataFile)
        {
            CompanyID = companyID;
            Server = new AppServer(this, dataFile);
        }

        public string CompanyID { get; }

        internal AppServer Server { get; }
    }

    public static class WCFServiceSupport
    {
        /// <summary>Creates the service proxy T for the session; every service here is served in process.</summary>
        public static T CreateImpl<T>(Session session, string uriPath)
        {
            return (T)Activator.CreateInstance(typeof(T), session);
        }
    }

    public abstract class ImplBase<TContract>
    {
        public static string UriPath => typeof(TContract).FullName;
    }
}

namespace Ice.Common
{
    /// <summary>An error that the application server raises for the user to read.</summary>
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message) { }
    }
}

namespace Ice.UI.FormFunctions
{
    /// <summary>Launch options that name an agent's scheduled task.</summary>
    public class ReportArgs
    {
        public string agentID;
        public long angetSchedNum;
        public int agentTaskNum;

        public ReportArgs(string agentID, long agentSchedNum, int agentTaskNum)
        {
            this.agentID = agentID;
            angetSchedNum = agentSchedNum;
            this.agentTaskNum = agentTaskNum;
        }
    }

    /// <summary>Launch options that name a stored process task.</summary>
    public class ProcessArgs
    {
        public string processCompany;
        public string processSystemCode;
        public string processID;
        public int taskNum;

        public ProcessArgs(string processCompany, string processSystemCode, string processID, int taskNum)
        {
            this.processCompany = processCompany;
            this.processSystemCode = processSystemCode;
            this.processID = processID;
            this.taskNum = taskNum;
        }
    }
}
