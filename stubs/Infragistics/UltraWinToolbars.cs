// Stand-in for the Infragistics toolbars manager: keeps the designer's tools and toolbars and
// shows them as WinForms tool strips whose items raise ToolClick with the tool's key.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top = 1, Bottom = 2, Left = 3, Right = 4 }

    public enum DropDownArrowStyle { Segmented, PointBelow }

    public enum StateButtonMenuDisplayStyle { Both }

    public enum ToolDisplayStyle { TextOnly }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    public class SharedProps
    {
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
        public ToolDisplayStyle DisplayStyle { get; set; }
        public Shortcut Shortcut { get; set; }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public class ToolBase
    {
        public ToolBase(string key) { Key = key; }
        public string Key { get; }
        public SharedProps SharedPropsInternal { get; } = new SharedProps();
        public SharedProps SharedProps => SharedPropsInternal;
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// The option set key is ignored in this stub, so state buttons sharing a key form no
        /// group; in Infragistics, state buttons in one option set act together, checking one
        /// unchecking the others.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class ToolsCollection : KeyedCollection<string, ToolBase>
    {
        protected override string GetKeyForItem(ToolBase tool) => tool.Key;

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools)
                Add(tool);
        }
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key) { Key = key; }
        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal UltraToolbarsDockArea TopArea;

        public UltraToolbarsManager(IContainer container) { container.Add(this); }
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();
        public ToolsCollection Tools { get; } = new ToolsCollection();

        /// <summary>Raised with the tool's key when a tool is clicked.</summary>
        internal event Action<string> ToolClick;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Shows each toolbar that has visible tools as a strip in the top dock area.</summary>
        internal void Build()
        {
            foreach (UltraToolbar toolbar in Toolbars)
            {
                var strip = new ToolStrip { Name = toolbar.Key, Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
                foreach (ToolBase instance in toolbar.NonInheritedTools)
                    AddItem(strip.Items, instance.Key);
                if (strip.Items.Count > 0)
                {
                    TopArea.Controls.Add(strip);
                    strip.BringToFront();
                }
            }
            TopArea.Height = TopArea.Controls.Count * 25;
        }

        private void AddItem(ToolStripItemCollection items, string key)
        {
            ToolBase tool = Tools.Contains(key) ? Tools[key] : null;
            if (tool == null || !tool.SharedProps.Visible)
                return;
            string caption = tool.SharedProps.Caption ?? key;
            // Tools become plain buttons raising ToolClick with only the key; Infragistics'
            // ToolClick passes the sender and a ToolClickEventArgs holding the tool.
            if (tool is PopupMenuTool menu)
            {
                // The arrow is always hidden here, whatever DropDownArrowStyle says, while
                // Infragistics draws it in the style that property names.
                var dropDown = new ToolStripDropDownButton(caption) { Name = key, ShowDropDownArrow = false };
                foreach (ToolBase child in menu.Tools)
                    AddItem(dropDown.DropDownItems, child.Key);
                items.Add(dropDown);
            }
            else
                items.Add(new ToolStripButton(caption, null, (sender, e) => ToolClick?.Invoke(key), key));
        }
    }

    /// <summary>Docks on the form's side that DockedPosition names; the top one holds the toolbars.</summary>
    public class UltraToolbarsDockArea : Panel
    {
        private UltraToolbarsManager toolbarsManager;

        public DockedPosition DockedPosition
        {
            get { return (DockedPosition)Dock; }
            set { Dock = (DockStyle)value; }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set
            {
                toolbarsManager = value;
                if (DockedPosition == DockedPosition.Top)
                    value.TopArea = this;
            }
        }
    }
}
