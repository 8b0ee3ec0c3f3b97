/*
 * Places a single DetailPanel, keyed "selection", in a left-docked tab group of the inherited dock
 * manager.
 */
namespace Erp.UI.Proc.PurgeGLHist
{
    public partial class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
        public MainPanel()
        {
            InitializeComponent();
        }
    }
}
