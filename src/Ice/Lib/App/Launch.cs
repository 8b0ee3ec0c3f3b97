using Ice.Lib.Framework;

/// <summary>
/// This file is to launch the Purge GL History Process UI 
/// </summary>
namespace Ice.Lib.App
{
    public class Launch : EpiBaseLaunch
    {
        protected override void InitializeLaunch()
        {
            // The transaction is created first because the form's constructor takes it, so the
            // form is built on this launch's transaction.
            lTrans = new Erp.UI.Proc.PurgeGLHist.Transaction(this);

            lForm = new Erp.UI.Proc.PurgeGLHist.PurgeGLHistForm(lTrans);
        }

    }


}
