/*
 * Runs a parameter screen for purging general-ledger history. On load it creates two adapters and
 * binds the purge adapter's parameter table to the report view. It then connects both adapters,
 * fetches default parameters and installs rules that disable controls. Edits to the parameter row
 * go through column-change handlers, which mark the row as updated and pass the new value to the
 * adapter, throwing a UI exception when the adapter returns false. Run, schedule and save requests
 * from the base class go to the adapter after the preSubmit hook, and Dispose removes the two
 * table handlers added at load.
 */
using System;

namespace Erp.UI.Proc.PurgeGLHist
{
   /// <summary>
   /// Custom implementation of Erp.UI.Proc.PurgeGLHist.Transaction
   /// </summary>
   public class Transaction : Ice.Lib.Framework.EpiProcedureTrans
   {
      /// <summary>
      /// Created in TransactionLoad; the handlers and overrides below rely on it existing, so they
      /// depend on that load having run first.
      /// </summary>
      private Erp.Adapters.PurgeGLHistAdapter adapter;
      /// <summary>
      /// Backs the fiscal-year search exposed through FiscalYrSearchList and InvokeBrowse.
      /// </summary>
      private Erp.Adapters.FiscalYrSearchAdapter FiscalYrSearchAdapter;
      private Ice.Core.Session currentSession;
      public delegate void OkBtnHandler();
      /// <summary>
      /// Raised by OnOkBtnClick when the button bound to ReportParam.BtnOK is clicked.
      /// </summary>
      public event OkBtnHandler OkBtnClick;

      public Transaction(object Sender) 
          :
          base(Sender)
      {
      }

      public override void TransactionLoad()
      {
          // The adapters are created first because the view binding below needs
          // adapter.ReportData.
          adapter = new Erp.Adapters.PurgeGLHistAdapter(this);
          FiscalYrSearchAdapter = new Erp.Adapters.FiscalYrSearchAdapter(this);
          
          base.PreTransactionLoad(this);  // required to initialize some other fields

          // The view is registered as "ReportParam", the prefix that the control keys in
          // setupRowRules and the binding in OnButtonClick use.
          this.loadEpiDataView(base.ReportParmsView,"ReportParam", adapter.ReportData.PurgeGLHistParam, false);
          adapter.BOConnect();
          FiscalYrSearchAdapter.BOConnect();

          // ColumnChanging is attached before GetNewParameters and ColumnChanged after it, so
          // changes made while loading defaults reach only the changing handler.
          adapter.ReportData.PurgeGLHistParam.ColumnChanging += new System.Data.DataColumnChangeEventHandler(this.PurgeGLHistParam_ColumnChanging);
          base.GetNewParameters();
          // Rules are added once a parameter row exists, so they can be evaluated against it.
          setupRowRules();
          currentSession = (Ice.Core.Session)base.Session;
          adapter.ReportData.PurgeGLHistParam.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.PurgeGLHistParam_ColumnChanged);
          

      }

      

      private void PurgeGLHistParam_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
      {          
          // The row edit is committed before the adapter is told about the new purge option.
          e.Row.EndEdit();
          switch (e.Column.ColumnName)
          {              
              case "PurgeOption":
                  setRowMod(e.Row);
                  if (!adapter.ChangePurgeOption(Convert.ToString(e.ProposedValue)))        
                      throw new Ice.Lib.Framework.UIException();
                  // Re-notifies the view with Initialize so it refreshes from the row after the
                  // adapter has reacted to the option change.
                  ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
                  break;              
                         
          }
          return;
      }



      public System.Data.DataSet FiscalYrSearchList
      {
          get
          {
              return FiscalYrSearchAdapter.FiscalYrSearchList;
          }
      }

      public void InvokeBrowse(Ice.Lib.Searches.SearchOptions opts)
      {
          FiscalYrSearchAdapter.InvokeSearch(opts);
      }



      private void PurgeGLHistParam_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // This runs before the value is stored, so throwing UIException when the adapter
            // returns false keeps the old BookID or FiscalCalendarID in the row.
            switch (e.Column.ColumnName)
            {
                case "BookID":
                    setRowMod(e.Row);
                    if (!adapter.ChangeBookID(Convert.ToString(e.ProposedValue)))
                        throw new Ice.Lib.Framework.UIException();
                    break;
                case "FiscalCalendarID":
                    setRowMod(e.Row);
                    if (!adapter.ChangeFiscalCalendarID(Convert.ToString(e.ProposedValue)))
                        throw new Ice.Lib.Framework.UIException();
                    break;
            }
            
        }

      /// <summary>
      /// Sets the given DataRow's 'RowMod' value to 'U' if it has not already been set.
      /// </summary>
      /// <param name="dr">Must contain a 'RowMod' table column.</param>
      private void setRowMod(System.Data.DataRow dr)
        {
            // A row with RowMod "" becomes "U", while "A" is left alone so a newly added row keeps
            // its added state.
            if (dr["RowMod"].ToString() != "U" && dr["RowMod"].ToString() != "A")
            {
                dr["RowMod"] = "U";
            }
        }

      private void setupRowRules()
      {
            // The RecurringTask control is disabled while AgentSchedNum is 0.
            Ice.Lib.ExtendedProps.RowRule rule = new Ice.Lib.ExtendedProps.RowRule("AgentSchedNum", Ice.Lib.ExtendedProps.RuleCondition.Equal, 0);
            rule.AddAction(Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "ReportParam.RecurringTask", Ice.Lib.ExtendedProps.SettingStyle.Disabled));
            this.ReportParmsView.AddRowRule(rule);
            // The BookID and FiscalCalendarID controls use delegate conditions because each
            // depends on two columns, as disableBook and disableCalendar show.
            Ice.Lib.ExtendedProps.RowRule rule2 = new Ice.Lib.ExtendedProps.RowRule(null, disableBook, null);
            rule2.AddAction(Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "ReportParam.BookID", Ice.Lib.ExtendedProps.SettingStyle.Disabled));
            this.ReportParmsView.AddRowRule(rule2);
            Ice.Lib.ExtendedProps.RowRule rule3 = new Ice.Lib.ExtendedProps.RowRule(null, disableCalendar, null);
            rule3.AddAction(Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "ReportParam.FiscalCalendarID", Ice.Lib.ExtendedProps.SettingStyle.Disabled));
            this.ReportParmsView.AddRowRule(rule3);
        
      }

      private bool disableBook(object arg1, object arg2)
        {
            if (ReportParmsView.HasRow)
            {
                // Returns true to disable BookID when EnableBook is false or PurgeOption is not
                // "B". For example, PurgeOption "C" disables BookID whatever EnableBook holds.
                // With no row the result is false.
                if ((ReportParmsView.dataView[ReportParmsView.Row]["EnableBook"].Equals(false) || !ReportParmsView.dataView[ReportParmsView.Row]["PurgeOption"].Equals("B")))
                    return (true);
                else
                    return (false);
            }
            else
                return (false);
        }

      private bool disableCalendar(object arg1, object arg2)
        {
            if (ReportParmsView.HasRow)
            {
                // This mirrors disableBook: FiscalCalendarID stays enabled only when
                // EnableCalendar is not false and PurgeOption is "C".
                if ((ReportParmsView.dataView[ReportParmsView.Row]["EnableCalendar"].Equals(false) || !ReportParmsView.dataView[ReportParmsView.Row]["PurgeOption"].Equals("C")))
                    return (true);
                else
                    return (false);
            }
            else
                return (false);
        }

      protected virtual void OnOkBtnClick()
      {
          // The check skips the call when nothing has subscribed.
          if (OkBtnClick != null)
          {
              OkBtnClick();
          }
      }
      protected override string adapterGetTokenList(string tokenDataType)
      {
            return adapter.GetTokenList(tokenDataType);
      }

      protected override void adapterRunDirect()
        {
            // preSubmit is also called before SubmitToAgent and SaveProcessTask, and its body is
            // empty.
            preSubmit();
            adapter.RunDirect();
      }

      protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            preSubmit();
            adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
      }

      protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
      {
            adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            // loadParms reads the current row, so it is only called when the view holds a
            // parameter row.
            if(ReportParmsView.dataView.Count > 0)
              loadParms();
      }

      protected override void adapterClearDataSets()
      {
            try
            {
                  // Errors from clearing the data are shown in a message box and not rethrown.
                  adapter.clearData();
            }
            catch (Exception ex)
            {
                  Ice.Lib.ExceptionBox.Show(ex);
            }
      }

      private void preSubmit()
      {
      }

      protected override bool adapterGetNewParameters()
      {
          return adapter.GetNewParameters();

      }
      public void loadParms()
      {
      }

      protected override void OnButtonClick(string EpiBinding)
      {
          // Only the OK binding is handled, and every other binding is ignored.
          switch (EpiBinding)
          {
              case "ReportParam.BtnOK":
                  this.OnOkBtnClick();
                  break;
          }

      }

      public override void Dispose(bool disposing)
      {
          // Handlers are detached only on an explicit dispose. If detaching throws, a message
          // naming this transaction is shown and base.Dispose still runs.
          if (disposing)
          {
              try
              {
                  adapter.ReportData.PurgeGLHistParam.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.PurgeGLHistParam_ColumnChanged);
                  adapter.ReportData.PurgeGLHistParam.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(this.PurgeGLHistParam_ColumnChanging);
              }
              catch
              {
                  Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
              }
          }
          base.Dispose(disposing);
      }

      protected override void adapterGetParamTaskDef()
      {
          adapter.GetParamTaskDef();          
      }

      protected override void adapterSaveProcessTask()
      {
          preSubmit();
          adapter.SaveProcessTask();
      }


      public void checkFiscalYear(out string pcMsg)
      {
          // Reads the current view row, so a parameter row must exist.
          Ice.Lib.ExtendedProps.DynamicDataRow current = this.ReportParmsView.dataView[ReportParmsView.Row];
          // Int32.Parse throws FormatException when the FiscalYear text is not an integer.
          int FiscalYear = Int32.Parse(current["FiscalYear"].ToString());
          string FiscalYearSuffix= current["FiscalYearSuffix"].ToString();
          string PurgeOption= current["PurgeOption"].ToString();
          // The message comes back through pcMsg from the adapter, using the year, suffix and
          // purge option from the row.
          adapter.checkFiscalYear(FiscalYear,FiscalYearSuffix,PurgeOption,out pcMsg);

      }

   }
}
