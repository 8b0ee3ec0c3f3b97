// Stand-in for the host client's data-bound controls: the UI library's controls plus the
// EpiBinding ("View.Column") that the base form binds.
using System.Data;
using Ice.Core;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    public class EpiButton : UltraButton
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiLabel : UltraLabel
    {
        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : UltraGroupBox
    {
        public string EpiGuid { get; set; }
    }

    public class EpiTextBox : UltraTextEditor
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiNumericEditor : UltraNumericEditor
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
    }

    /// <summary>Lists the server's rows: the value is the DBColumn, the text the DescColumnName.</summary>
    public class EpiCombo : UltraCombo
    {
        public string DBColumn { get; set; }
        public string DescColumnName { get; set; } = "CodeDesc";
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public string EpiTableName { get; set; }
        public string EpiFieldName { get; set; }
        public bool RetrieveOnActivate { get; set; }

        /// <summary>The rows to list: the server's codes of EpiTableName.EpiFieldName.</summary>
        internal virtual DataTable List(AppServer server)
        {
            return server.GetCodes(EpiTableName, EpiFieldName);
        }

        internal void Retrieve(AppServer server)
        {
            DataSource = List(server);
            ValueMember = DBColumn;
            DisplayMember = DescColumnName;
        }
    }
}
