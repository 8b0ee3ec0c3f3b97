using System;
using System.Data;
using System.Windows.Forms;


using Ice.Core;
using Ice.Lib.Framework;


using Erp.Proc;
using Erp.Contracts;
using Ice.Lib;



namespace Erp.Adapters
{
    /// <summary>
    /// Adapter for the PurgeGLHist process.
    /// </summary>
    public class PurgeGLHistAdapter
    {
        #region Instance variables

        private Erp.Proxy.Proc.PurgeGLHistImpl procBO;
        private Erp.Proc.PurgeGLHistDataSet reportData;

        private object sender;
        private bool isConnected;
        #endregion /Instance variables

        #region Constructors and initializers
        /// <summary>
        /// Constructor.
        /// </summary>
        public PurgeGLHistAdapter(object Sender)
        {
            // An empty dataset is created here so ReportData is never null, even before
            // connecting.
            this.reportData = new Proc.PurgeGLHistDataSet();
            sender = Sender;
            isConnected = false;
        }

        #endregion /Constructors and initializers

        #region Public Properties

        /// <summary>
        /// Property Getter for the data of the BO, (in ansi should be same as return from BO.)
        /// </summary>
        public Erp.Proc.PurgeGLHistDataSet ReportData
        {
            get { return reportData; }
        }

        #endregion /Public Properties

        #region Public properties

        /// <summary>
        /// Get sender object.
        /// </summary>
        public Object Sender
        {
            get { return sender; }
        }

        #endregion Public properties

        #region Public methods

        /// <summary>
        /// Public method for clearing the data in the Adapter dataset.
        /// </summary>
        public void clearData()
        {
            // clear in-data set
            this.reportData.Clear();
        }

        /// <summary>
        /// Connects the adapter to the server process.
        /// </summary>
        public Boolean BOConnect()
        {
            // Later calls return at once, so the proxy is created only once for each adapter.
            if (isConnected) return true;

            bool boSuccess = true;
            try
            {
                // The sender must implement ILaunch and carry a session, since the server proxy is
                // created from that session; any other sender fails with the invalidSender
                // message.
                if (sender != null && sender.GetType().GetInterface("ILaunch") != null && ((ILaunch)sender).Session != null)
                {
                    Ice.Core.Session session = (Ice.Core.Session)((ILaunch)sender).Session;

                    procBO = WCFServiceSupport.CreateImpl<Erp.Proxy.Proc.PurgeGLHistImpl>(session, ImplBase<Erp.Contracts.PurgeGLHistSvcContract>.UriPath);

                }
                else
                {
                    throw new System.ApplicationException(EpiString.GetString("invalidSender"));
                }

                // This is set only after the proxy exists, so a failed connect is tried again on
                // the next call.
                isConnected = true;

            }
            catch (Exception ex)
            {
                boSuccess = false;
                // Rethrowing with "throw ex" resets the stack trace to this method; callers see
                // the exception rather than a false result.
                throw ex;
            }

            return boSuccess;
        } // BOConnect


      
        /// <summary>
        /// Calls GetNewParameters on the server
        /// </summary>
        public Boolean GetNewParameters()
        {
            PurgeGLHistDataSet tt;

            bool boSuccess = true;

            // The dataset is cleared before the server call, so it stays empty if the call throws.
            try
            {
                //Clean up dataset
                this.reportData.Clear();

                tt = procBO.GetNewParameters();
                // Merging into the existing dataset keeps bindings to reportData intact; columns
                // the client schema lacks are dropped.
                this.reportData.Merge(tt, false, MissingSchemaAction.Ignore);
            }
            catch
            {
                boSuccess = false;
                throw;
            }
            return boSuccess;
        }//GetNewParameters

        /// <summary>
        /// Calls GetParamsFromAgent on the server
        /// </summary>
        public bool GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            PurgeGLHistDataSet tt;
            bool boSuccess = true;
            try
            {
                tt = procBO.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);

                // The loaded agent parameters replace the dataset only when the server returned a
                // parameter row; otherwise the current parameters stay.
                if (tt.PurgeGLHistParam.Count > 0)
                {
                    //Clean up dataset
                    this.reportData.Clear();

                    this.reportData.Merge(tt, false, MissingSchemaAction.Ignore);
                }
            }
            catch
            {
                boSuccess = false;
                throw;
            }

            return boSuccess;
        }//GetParamsFromAgent

        /// <summary>
        /// Calls the GetTokenList on the server
        /// <param name="tokenDataType">Desired token data type, (CHAR, DATE, INT, DECIMAL)</param>
        /// </summary>
        public String GetTokenList(string tokenDataType)
        {

            string tokenList = "";
            try
            {
                // Failures propagate to the caller; an empty string is returned only if the server
                // returns one.
                tokenList = procBO.GetTokenList(tokenDataType);
            }
            catch
            {
                throw;
            }
            return tokenList;
        }//GetTokenList

        /// <summary>
        /// Calls RunDirect on the server
        /// </summary>
        public Boolean RunDirect()
        {
            Boolean OK = true;
            try
            {
                // The server receives the whole dataset, so parameter changes must already be in
                // reportData.
                procBO.RunDirect(this.reportData);

            }
            catch
            {
                OK = false;
                throw;
            }

            return OK;
        }//RunDirect

        /// <summary>
        /// Calls SubmitToAgent on the server
        /// </summary>
        public Boolean SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            Boolean OK = true;
            try
            {
                // The process name identifies this UI to the agent and must match the one used
                // when saving the task.
                procBO.SubmitToAgent(this.reportData, agentID, agentSchedNum, agentTaskNum, "Erp.UIProc.PurgeGLHist");
            }
            catch
            {
                OK = false;
                throw;
            }

            return OK;
        }//SubmitToAgent


        /// <summary>
        /// Calls SaveProcessTask on the server
        /// </summary>
        public Boolean SaveProcessTask()
        {

            bool boSuccess = true;
            try
            {
                // The same process name is used here as for agent submission.
                this.procBO.SaveProcessTask("Erp.UIProc.PurgeGLHist", this.reportData);
            }
            catch
            {
                boSuccess = false;
                throw;
            }
            return boSuccess;
        }//SaveProcessTask


         /// <summary>
        /// Calls GetParamTaskDef on the server
        /// </summary>
        public Boolean GetParamTaskDef()
        {
            Boolean OK = true;

            try
            {
                // The server fills the task definition into reportData.
                procBO.GetParamTaskDef(this.reportData);
            }
            catch
            {
                OK = false;
                throw;
            }

            return OK;
        }//GetParamTaskDef

        
        /// <summary>
        /// Calls ChangeBookID on the server
        /// </summary>
        public Boolean ChangeBookID(string BookID)
        {
            // Unlike the run and load calls, the change calls show server errors themselves and
            // report failure as false instead of throwing.
            Boolean OK = false;
            try
            {
                procBO.ChangeBookID(BookID, this.reportData);
                OK = true;

            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            return OK;
        }//ChangeBookID

        /// <summary>
        /// Calls ChangeFiscalCalendarID on the server
        /// </summary>
        public Boolean ChangeFiscalCalendarID(string FiscalCalendarID)
        {
            Boolean OK = false;
            try
            {
                procBO.ChangeFiscalCalendarID(FiscalCalendarID, this.reportData);
                OK = true;
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            return OK;
        }//ChangeFiscalCalendarID

        /// <summary>
        /// Calls CheckFiscalyear on the server
        /// </summary>
        public void checkFiscalYear(int fiscalYear, string fiscalYearSuffix, string purgeOption, out string pcMsg)
        {
            // The message starts empty so it is still empty when the server call throws and the
            // error has already been shown.
            pcMsg = "";

            try
            {
                procBO.CheckFiscalyear(fiscalYear, fiscalYearSuffix, purgeOption, ref pcMsg);
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }


        /// <summary>
        /// Calls ChangePurgeOption on the server
        /// </summary>
        public Boolean ChangePurgeOption(string PurgeOption)
        {
            Boolean OK = false;
            try
            {
                procBO.ChangePurgeOption(PurgeOption, this.reportData);
                OK = true;
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            return OK;
        }//ChangePurgeOption



        #endregion  Methods
    } // PurgeGLHistAdapter
}
