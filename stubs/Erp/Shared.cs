// Stand-in for the ERP client's shared combos and fiscal year search adapter, served by the
// in-process AppServer.
using System.Data;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.UI.Controls.Combos
{
    /// <summary>Lists the server's fiscal calendars.</summary>
    public class FiscalCalCombo : EpiCombo
    {
        internal override DataTable List(AppServer server) => server.GetList("FiscalCal");
    }

    /// <summary>Lists the server's GL books.</summary>
    public class GLBookCombo : EpiCombo
    {
        internal override DataTable List(AppServer server) => server.GetList("GLBook");
    }
}

namespace Erp.Adapters
{
    public class FiscalYrSearchAdapter
    {
        private readonly object sender;
        private AppServer server;

        public FiscalYrSearchAdapter(object Sender)
        {
            sender = Sender;
        }

        /// <summary>The picked fiscal year: one table of FiscalCalendarID, FiscalYear, FiscalYearSuffix.</summary>
        public DataSet FiscalYrSearchList { get; } = new DataSet("FiscalYrSearchList");

        public bool BOConnect()
        {
            server = ((Session)((ILaunch)sender).Session).Server;
            FiscalYrSearchList.Tables.Add(server.GetList("FiscalYr").Clone());
            return true;
        }

        /// <summary>Lists the fiscal years that match the filter; the one the user picks goes into the list.</summary>
        public void InvokeSearch(SearchOptions opts)
        {
            var grid = new DataGridView { Dock = DockStyle.Fill, DataSource = server.Search("FiscalYr", opts.PreLoadSearchFilter), ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            using (var dialog = new Form { Text = "Fiscal Year Search", AcceptButton = ok, CancelButton = cancel, StartPosition = FormStartPosition.CenterParent })
            {
                dialog.Controls.AddRange(new Control[] { grid, ok, cancel });
                if (dialog.ShowDialog() == DialogResult.OK && grid.CurrentRow != null)
                    FiscalYrSearchList.Tables[0].ImportRow(((DataRowView)grid.CurrentRow.DataBoundItem).Row);
            }
        }
    }
}
