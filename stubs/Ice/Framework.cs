// Stand-in for the host client framework: the launch, transactions and their data views, the
// base form that binds the plug-in's controls to those views, and the base panels.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.ExtendedProps;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public interface ILaunch
    {
        object Session { get; }
    }

    /// <summary>What the host calls to open a plug-in's screen.</summary>
    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public object Session { get; set; }

        protected abstract void InitializeLaunch();

        /// <summary>Builds the transaction and the form; the form loads the launch options when it is shown.</summary>
        public EpiBaseForm StartProcess(object launchFormOpts)
        {
            InitializeLaunch();
            lForm.LaunchFormOpts = launchFormOpts;
            return lForm;
        }
    }

    public enum TransactionEvent { OnClosing }

    public class UIException : Exception
    {
    }

    public class Win2WebArgs
    {
    }

    public class EpiNotifyArgs
    {
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type) { }
        public EpiNotifyArgs(object sender, int row, string column) { }
    }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans) { }
    }

    public class EpiTransaction : ILaunch
    {
        public enum NotifyType { Initialize }

        private readonly object sender;
        internal readonly Dictionary<string, EpiDataView> Views = new Dictionary<string, EpiDataView>();
        private TransactionEvent currentEvent;

        public EpiTransaction(object Sender)
        {
            sender = Sender;
        }

        /// <summary>The session of the launch that created this transaction.</summary>
        public object Session => ((ILaunch)sender).Session;

        public string Name => GetType().FullName;

        public ToolStripItem StatusPanel { get; set; }

        public virtual void TransactionLoad()
        {
        }

        public void PreTransactionLoad(object trans)
        {
        }

        public void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool isChild)
        {
            view.dataView = new DataView(table);
            view.ViewName = viewName;
            Views[viewName] = view;
        }

        public void NotifyAll()
        {
            foreach (EpiDataView view in Views.Values)
                view.Notify(new EpiNotifyArgs(this, view.Row, NotifyType.Initialize));
        }

        public void SetCurrentEvent(TransactionEvent transEvent)
        {
            currentEvent = transEvent;
        }

        /// <summary>Shows the text in the status panel until the result is disposed.</summary>
        public IDisposable PushDisposableStatusText(string text, bool refreshNow)
        {
            var restore = new StatusText { Panel = StatusPanel, OldText = StatusPanel.Text };
            StatusPanel.Text = text;
            if (refreshNow)
                StatusPanel.Owner?.Refresh();
            return restore;
        }

        private class StatusText : IDisposable
        {
            public ToolStripItem Panel;
            public string OldText;

            public void Dispose()
            {
                Panel.Text = OldText;
            }
        }

        protected virtual void OnButtonClick(string EpiBinding)
        {
        }

        internal void ButtonClick(string binding)
        {
            OnButtonClick(binding);
        }

        public virtual void Dispose(bool disposing)
        {
            Views.Clear();
        }
    }

    /// <summary>A process screen's transaction: each public call reaches the plug-in's adapter… override.</summary>
    public abstract class EpiProcedureTrans : EpiTransaction
    {
        protected EpiProcedureTrans(object sender) : base(sender)
        {
        }

        public EpiDataView ReportParmsView { get; } = new EpiDataView();

        private DataRow Parameters => ReportParmsView.dataView[ReportParmsView.Row].Row;

        public bool GetNewParameters()
        {
            bool loaded = adapterGetNewParameters();
            NotifyAll();
            return loaded;
        }

        public void RunDirect(string processKey)
        {
            adapterRunDirect();
        }

        public void SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapterSubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }

        /// <summary>Submits the parameters to the agent, schedule and task that the parameter row names.</summary>
        internal void SubmitToAgent()
        {
            SubmitToAgent(Convert.ToString(Parameters["AgentID"]), Convert.ToInt64(Parameters["AgentSchedNum"]), Convert.ToInt32(Parameters["AgentTaskNum"]));
        }

        public void SaveProcessTask()
        {
            adapterSaveProcessTask();
        }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            NotifyAll();
        }

        /// <summary>Names the process task in the parameter row, then has the server fill the row from it.</summary>
        public void GetParamTaskDef(string processCompany, string processSystemCode, string processID, int taskNum)
        {
            Parameters["ProcessCompany"] = processCompany;
            Parameters["ProcessSystemCode"] = processSystemCode;
            Parameters["ProcessID"] = processID;
            Parameters["ProcessTaskNum"] = taskNum;
            adapterGetParamTaskDef();
            NotifyAll();
        }

        public string GetTokenList(string tokenDataType)
        {
            return adapterGetTokenList(tokenDataType);
        }

        /// <summary>Removes the parameter row.</summary>
        public void Delete()
        {
            adapterClearDataSets();
            NotifyAll();
        }

        protected abstract bool adapterGetNewParameters();
        protected abstract void adapterRunDirect();
        protected abstract void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterSaveProcessTask();
        protected abstract void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterGetParamTaskDef();
        protected abstract string adapterGetTokenList(string tokenDataType);
        protected abstract void adapterClearDataSets();
    }

    /// <summary>
    /// A named view of a table. Its current row is the first; the controls bound to its columns show
    /// that row, write what the user enters back into it, and are disabled while a row rule says so.
    /// </summary>
    public class EpiDataView
    {
        private readonly Dictionary<Control, string> bound = new Dictionary<Control, string>();
        private readonly List<RowRule> rules = new List<RowRule>();
        private bool notifying;
        internal string ViewName;

        public DataView dataView { get; internal set; }

        public int Row => dataView.Count > 0 ? 0 : -1;

        public bool HasRow => Row >= 0;

        /// <summary>The column that a control wrote last.</summary>
        public string Column { get; private set; }

        public void AddRowRule(RowRule rule)
        {
            rules.Add(rule);
        }

        /// <summary>Shows the current row in the bound controls; what they raise meanwhile writes nothing.</summary>
        public void Notify(EpiNotifyArgs args)
        {
            notifying = true;
            foreach (KeyValuePair<Control, string> pair in bound)
            {
                ValueProperty(pair.Key).SetValue(pair.Key, HasRow ? dataView[Row][pair.Value] : null);
                pair.Key.Enabled = !rules.Exists(rule => rule.Disables(this, ViewName + "." + pair.Value));
            }
            notifying = false;
        }

        internal void Bind(Control control, string column)
        {
            bound[control] = column;
            EventHandler write = (sender, e) => Write(control, column);
            control.Validated += write;
            if (control is ComboBox combo)
                combo.SelectedValueChanged += write;
        }

        /// <summary>A value that the row refuses (UIException) is replaced by the row's own.</summary>
        private void Write(Control control, string column)
        {
            object value = ValueProperty(control).GetValue(control);
            if (notifying || !HasRow || Convert.ToString(value) == Convert.ToString(dataView[Row][column]))
                return;
            Column = column;
            try
            {
                dataView[Row].Row[column] = value ?? DBNull.Value;
            }
            catch (UIException)
            {
            }
            Notify(new EpiNotifyArgs(this, Row, column));
        }

        private static System.Reflection.PropertyInfo ValueProperty(Control control)
        {
            return control.GetType().GetProperty("Value");
        }
    }

    /// <summary>
    /// The host's form: on load it runs the transaction's TransactionLoad, binds each control whose
    /// EpiBinding names "View.Column", shows the toolbars, then runs SetDisplay and OnFormLoaded.
    /// Tool clicks reach OnClick… or OnClickMiscTool.
    /// </summary>
    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction trans;
        private UltraToolbarsManager toolbars;

        public EpiBaseForm()
        {
        }

        public EpiBaseForm(EpiTransaction trans)
        {
            this.trans = trans;
        }

        public string EpiGuid { get; set; }

        public object LaunchFormOpts { get; set; }

        public void SetupToolbarImages(UltraToolbarsManager toolbarsManager)
        {
            toolbars = toolbarsManager;
            toolbars.ToolClick += OnToolClick;
        }

        protected override void OnLoad(EventArgs e)
        {
            trans.TransactionLoad();
            Bind(this);
            base.OnLoad(e);
            toolbars.Build();
            SetDisplay();
            OnFormLoaded();
        }

        private void Bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                string binding = control.GetType().GetProperty("EpiBinding")?.GetValue(control) as string;
                if (binding != null && control is Button)
                    control.Click += (sender, e) => trans.ButtonClick(binding);
                else if (binding != null)
                {
                    (control as EpiCombo)?.Retrieve(((Session)trans.Session).Server);
                    string[] viewAndColumn = binding.Split('.');
                    trans.Views[viewAndColumn[0]].Bind(control, viewAndColumn[1]);
                }
                Bind(control);
            }
        }

        /// <summary>The field being edited is committed first: a tool takes no focus from it.</summary>
        private void OnToolClick(string toolKey)
        {
            ValidateChildren();
            switch (toolKey)
            {
                case "NewTool": OnClickNew(); break;
                case "SaveTool": OnClickSave(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "UndoTool": OnClickUndo(); break;
                case "ClearTool": OnClickClear(); break;
                case "ExitTool": Close(); break;
                default: OnClickMiscTool(toolKey); break;
            }
        }

        protected virtual void OnClickNew(string newButtonText) { }
        protected virtual void OnClickNew() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickClear() { }
        protected virtual void OnFormLoaded() { }

        /// <summary>The Submit tool submits the parameters to the agent.</summary>
        protected virtual void OnClickMiscTool(string ToolKey)
        {
            if (ToolKey == "SubmitTool")
                ((EpiProcedureTrans)trans).SubmitToAgent();
        }

        protected virtual void SetDisplay()
        {
            trans.NotifyAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                trans?.Dispose(disposing);
            base.Dispose(disposing);
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected UltraDockManager baseDockManager = new UltraDockManager();
        public string EpiSelectedSheet { get; set; }
    }
}
