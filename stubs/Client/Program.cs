// Stand-in for the host client: it does the host's part and nothing more. It creates a Session,
// creates the plug-in's Launch, launches it with the launch options the arguments name, and
// runs the window:
//   Client.exe                                            new parameters
//   Client.exe agent AGENTID SCHEDNUM TASKNUM             an agent task's parameters (ReportArgs)
//   Client.exe process COMPANY SYSTEMCODE PROCESSID TASKNUM   a process task's parameters (ProcessArgs)
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Ice.Core;
using Ice.UI.FormFunctions;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var session = new Session(ConfigurationManager.AppSettings["CompanyID"],
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DataFile"]));
        object launchFormOpts = null;
        if (args.Length == 4 && args[0] == "agent")
            launchFormOpts = new ReportArgs(args[1], long.Parse(args[2]), int.Parse(args[3]));
        else if (args.Length == 5 && args[0] == "process")
            launchFormOpts = new ProcessArgs(args[1], args[2], args[3], int.Parse(args[4]));
        Application.Run(new Ice.Lib.App.Launch { Session = session }.StartProcess(launchFormOpts));
    }
}
