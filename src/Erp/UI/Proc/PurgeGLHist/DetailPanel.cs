/*
 * Panel of purge option, book, fiscal calendar and fiscal year controls, each bound to a
 * ReportParam column.
 */
namespace Erp.UI.Proc.PurgeGLHist
{
    public partial class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public DetailPanel()
        {
            InitializeComponent();
        }
    }
}
