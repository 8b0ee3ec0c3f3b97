// Stand-in for the host client's message boxes, strings, searches, report functions and row rules.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib
{
    public static class EpiMessageBox
    {
        /// <summary>Test seam: when set, it answers (text, caption) in place of the message box.</summary>
        public static Func<string, string, DialogResult> Answer;

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Answer != null ? Answer(text, caption) : MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(string text)
        {
            return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult ShowLocale(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(text, caption, buttons, icon);
        }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            EpiMessageBox.Show(ex.Message, ex.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

namespace Ice.Lib.Framework
{
    /// <summary>Reads the calling plug-in's own strings resource, "AssemblyName.Strings".</summary>
    public static class EpiString
    {
        public class DialogInfo
        {
            public string Title { get; set; }
            public string Message { get; set; }
            public MessageBoxButtons Buttons { get; set; }
            public MessageBoxIcon Icon { get; set; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            return Read(Assembly.GetCallingAssembly(), key);
        }

        /// <summary>A dialog's message is the key's string and its title the key_title string.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogInfo GetDialogInfo(string key)
        {
            Assembly plugIn = Assembly.GetCallingAssembly();
            return new DialogInfo { Message = Read(plugIn, key), Title = Read(plugIn, key + "_title"), Buttons = MessageBoxButtons.OK, Icon = MessageBoxIcon.Exclamation };
        }

        private static string Read(Assembly plugIn, string key)
        {
            return new ResourceManager(plugIn.GetName().Name + ".Strings", plugIn).GetString(key);
        }
    }
}

namespace Ice.Lib.Searches
{
    public enum SearchMode { UI }

    public enum DataSetMode { RowsDataSet }

    public enum SelectMode { None }

    public class SearchOptions
    {
        public SearchOptions(SearchMode mode) { }
        public string PreLoadSearchFilter { get; set; }
        public DataSetMode DataSetMode { get; set; }
        public SelectMode SelectMode { get; set; }
    }
}

namespace Ice.Lib.Report
{
    public static class EpiReportFunctions
    {
        /// <summary>Adds the report tools Process, Submit and Clear to the Standard Tools toolbar.</summary>
        public static void AdjustReportToolBar(UltraToolbarsManager toolbars)
        {
            UltraToolbar standard = toolbars.Toolbars.Find(toolbar => toolbar.Key == "Standard Tools");
            foreach (string key in new[] { "ProcessTool", "SubmitTool", "ClearTool" })
            {
                var tool = new ButtonTool(key);
                tool.SharedProps.Caption = key.Substring(0, key.Length - "Tool".Length);
                toolbars.Tools.Add(tool);
                standard.NonInheritedTools.Add(new ButtonTool(key));
            }
        }
    }
}

namespace Ice.Lib.ExtendedProps
{
    public enum RuleCondition { Equal }

    public enum SettingStyle { Disabled }

    /// <summary>A rule on the view's current row; while it holds, its actions disable their controls.</summary>
    public class RowRule
    {
        private readonly string column;
        private readonly Func<object, object, bool> condition;
        private readonly object value;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        /// <summary>Holds while the column's value equals the value.</summary>
        public RowRule(string column, RuleCondition condition, object value)
            : this(column, (columnValue, ruleValue) => Convert.ToString(columnValue) == Convert.ToString(ruleValue), value)
        {
        }

        /// <summary>Holds while the condition, called with the column's value and the rule's value, is true.</summary>
        public RowRule(string column, Func<object, object, bool> condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        public void AddAction(RuleAction action)
        {
            actions.Add(action);
        }

        internal bool Disables(EpiDataView view, string binding)
        {
            if (!actions.Exists(action => action.Binding == binding))
                return false;
            if (column != null && !view.HasRow)
                return false;
            return condition(column == null ? null : view.dataView[view.Row][column], value);
        }
    }

    public class RuleAction
    {
        internal string Binding;

        /// <summary>
        /// The trans and style arguments are ignored in this stub: every action only records its
        /// binding, and while its rule holds, that control is disabled. In Epicor, the setting
        /// style decides what the action does to the control.
        /// </summary>
        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
        {
            return new RuleAction { Binding = binding };
        }
    }

    /// <summary>A view row that the code reads and writes by column name.</summary>
    public class DynamicDataRow
    {
        private readonly System.Data.DataRowView row;

        private DynamicDataRow(System.Data.DataRowView row)
        {
            this.row = row;
        }

        public static implicit operator DynamicDataRow(System.Data.DataRowView row)
        {
            return new DynamicDataRow(row);
        }

        public object this[string column]
        {
            get { return row[column]; }
            set { row[column] = value; }
        }
    }
}
