/*
 * Collects the parameters for a purge job and submits it, with the form's own controls held in a
 * dockable pane. Every handler works through the trans field, which is assigned only by the
 * EpiTransaction constructor. The fiscal-year button runs a search limited to the current
 * parameter row's calendar and copies the first result back into that row. On OK, the fiscal year
 * is checked by the transaction, and "Generate" runs only after the user confirms the returned
 * message. On load, parameters can be pre-filled from a scheduled agent task or from a process
 * task definition.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Ice;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Searches;
using Ice.Lib.Report;
using Ice.Core;
using Ice.UI;


using Erp.Adapters;

namespace Erp.UI.Proc.PurgeGLHist
{
	/// <summary>
	/// A form designed to be opened from WinSchedMan or from a ProcessTask in BPM based on a ReportStyle business object.
	/// </summary>
	public class PurgeGLHistForm : Ice.Lib.Framework.EpiBaseForm 
	{
		#region Standard Form Variables

		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
		private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
		/// <summary>
		/// Owns the toolbars and dock managers created with it; Dispose releases them through this
		/// container.
		/// </summary>
		private System.ComponentModel.IContainer components;

		Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;

		private Erp.UI.Proc.PurgeGLHist.MainPanel mainPanel1;
		/// <summary>
		/// Shared transaction that holds the report parameter view and runs every server call made
		/// by this form.
		/// </summary>
		private Transaction trans;
		// Toolbar dock area on the left
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Left;

		// Toolbar dock area on the right
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Right;

		// Toolbar dock area on the top
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Top;

		// Toolbar dock area on the bottom
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Bottom;

		// Unpinned tab area on the left
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportFormUnpinnedTabAreaLeft;

		// Unpinned tab area on the right
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportFormUnpinnedTabAreaRight;

		// Unpinned tab area on the top
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportFormUnpinnedTabAreaTop;

		// Unpinned tab area on the bottom
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportFormUnpinnedTabAreaBottom;

		// This is the Docking area that will host the DockableWindow
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;

		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;

		private Infragistics.Win.UltraWinDock.AutoHideControl _ReportFormAutoHideControl;


		#endregion
		
        #region Constructors

		public PurgeGLHistForm(Ice.Lib.Framework.Win2WebArgs args) {
			this.InitializeComponent();
		}
				
		public PurgeGLHistForm(Ice.Lib.Framework.EpiTransaction iTrans) : base(iTrans) {
			this.InitializeComponent();

			// Set up trans variables
			trans = (Transaction) iTrans;
			// Needs InitializeComponent to have run first, because that is where the panel keyed
			// "sbpStatus" is created.
			trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];

            base.SetupToolbarImages(baseToolbarsManager);
			// Sequences the RetrieveRows calls
			retrieverSet = new Ice.Lib.Framework.EpiRetrievalSequencer(trans);
			trans.OkBtnClick += new Transaction.OkBtnHandler(trans_OkBtnClick);

			// The button lives two panels deep, so its Click is wired here and unhooked in
			// Dispose.
			mainPanel1.detailPanel1.btnFiscalYear.Click += new EventHandler(this.btnFiscalYear_Click);

			}


		#endregion

		#region btnFiscalYear_Click
		private void btnFiscalYear_Click(object sender, System.EventArgs e)
		{

			SearchOptions searchArgs = new SearchOptions(SearchMode.UI);
			// Limits the search to fiscal years of the row's calendar; single quotes are doubled
			// so the value stays one literal, e.g. A'B becomes 'A''B'.
			searchArgs.PreLoadSearchFilter = "FiscalCalendarID = '" +  trans.ReportParmsView.dataView[trans.ReportParmsView.Row]["FiscalCalendarID"].ToString().Replace("'", "''") + "'";
			searchArgs.DataSetMode = DataSetMode.RowsDataSet;
			searchArgs.SelectMode = SelectMode.None;

			// The count check below reads this list after the browse, so clearing it means any row
			// found came from this search.
			trans.FiscalYrSearchList.Clear();

			trans.InvokeBrowse(searchArgs);


			// Only the first returned row is used; if the search returns nothing, the parameter
			// row is left as it was.
			if(trans.FiscalYrSearchList.Tables[0].Rows.Count > 0)
			{
				// BeginEdit and EndEdit wrap both column writes so the year and its suffix are
				// committed together.
				trans.ReportParmsView.dataView[trans.ReportParmsView.Row].BeginEdit();
				trans.ReportParmsView.dataView[trans.ReportParmsView.Row]["FiscalYear"] = trans.FiscalYrSearchList.Tables[0].Rows[0]["FiscalYear"];
				trans.ReportParmsView.dataView[trans.ReportParmsView.Row]["FiscalYearSuffix"] = trans.FiscalYrSearchList.Tables[0].Rows[0]["FiscalYearSuffix"];
				trans.ReportParmsView.dataView[trans.ReportParmsView.Row].EndEdit();

				// Tells controls bound to the transaction's views to refresh and show the new
				// year.
				trans.NotifyAll();
			}

			
		
		}
		
		#endregion btnFiscalYear_Click
		
		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// A failed unhook shows a message naming this form, and disposal still continues.
				try
				{
                   
    					this.mainPanel1.detailPanel1.btnFiscalYear.Click -= new System.EventHandler(this.btnFiscalYear_Click);
	 
					this.Load -= new EventHandler(this.ReportForm_Load);
					trans.OkBtnClick -= new Transaction.OkBtnHandler(trans_OkBtnClick);
					
				}
				catch
				{
					EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
				}
				
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region InitalizeComponent
		/// <summary>
		/// Builds the designer layout: the main panel sits inside a dockable window in the left
		/// docking area, the status bar gets its four keyed panels, the toolbar tools are
		/// registered, and Load is wired to ReportForm_Load.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurgeGLHistForm));
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinToolbars.UltraToolbar _ReportForm_Toolbars_Dock_Area_Left_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
			Infragistics.Win.UltraWinToolbars.UltraToolbar _ReportForm_Toolbars_Dock_Area_Top_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.UltraWinToolbars.UltraToolbar _ReportForm_Toolbars_Dock_Area_Bottom_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool20 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool21 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool22 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool23 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool24 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("22be8b20-6fe7-4b31-960c-0388f5f14cea"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("1a25fccb-f79b-4a9f-8660-3a0d7802dbfc"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("22be8b20-6fe7-4b31-960c-0388f5f14cea"), -1);
			this.mainPanel1 = new Erp.UI.Proc.PurgeGLHist.MainPanel();
			this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ReportForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ReportForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ReportForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ReportForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._ReportFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._ReportFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._ReportFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._ReportFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._ReportFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainPanel1
			// 
			this.mainPanel1.AutoScroll = true;
			this.mainPanel1.EpiGuid = "1dff11bc-3024-4d17-acfc-b7af287e274b";
			this.mainPanel1.EpiSelectedSheet = "detailPanel1";
			this.mainPanel1.Location = new System.Drawing.Point(0, 18);
			this.mainPanel1.Name = "mainPanel1";
			this.mainPanel1.Size = new System.Drawing.Size(555, 222);
			this.mainPanel1.TabIndex = 41;
			// 
			// baseStatusBar
			// 
			this.baseStatusBar.Location = new System.Drawing.Point(0, 286);
			this.baseStatusBar.Name = "baseStatusBar";
			ultraStatusPanel1.Key = "sbpStatus";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
			ultraStatusPanel2.Key = "sbpCompany";
			ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
			ultraStatusPanel3.Key = "sbpDate";
			ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
			resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
			ultraStatusPanel4.Key = "sbpTime";
			ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
			resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
			this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
			this.baseStatusBar.Size = new System.Drawing.Size(560, 20);
			this.baseStatusBar.TabIndex = 0;
			// 
			// baseToolbarsManager
			// 
			this.baseToolbarsManager.DesignerFlags = 1;
			this.baseToolbarsManager.DockWithinContainer = this;
			this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
			this.baseToolbarsManager.ShowFullMenusDelay = 500;
			_ReportForm_Toolbars_Dock_Area_Left_Toolbar.DockedColumn = 0;
			_ReportForm_Toolbars_Dock_Area_Left_Toolbar.DockedRow = 0;
			_ReportForm_Toolbars_Dock_Area_Left_Toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool7,
            popupMenuTool8,
            popupMenuTool9,
            popupMenuTool10,
            popupMenuTool11,
            popupMenuTool12});
			_ReportForm_Toolbars_Dock_Area_Left_Toolbar.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			resources.ApplyResources(_ReportForm_Toolbars_Dock_Area_Left_Toolbar, "ultraToolbar1");
			_ReportForm_Toolbars_Dock_Area_Top_Toolbar.DockedColumn = 0;
			_ReportForm_Toolbars_Dock_Area_Top_Toolbar.DockedRow = 1;
			_ReportForm_Toolbars_Dock_Area_Top_Toolbar.FloatingSize = new System.Drawing.Size(210, 22);
			_ReportForm_Toolbars_Dock_Area_Top_Toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool19,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27});
			_ReportForm_Toolbars_Dock_Area_Top_Toolbar.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			resources.ApplyResources(_ReportForm_Toolbars_Dock_Area_Top_Toolbar, "ultraToolbar2");
			_ReportForm_Toolbars_Dock_Area_Bottom_Toolbar.DockedColumn = 1;
			_ReportForm_Toolbars_Dock_Area_Bottom_Toolbar.DockedRow = 1;
			_ReportForm_Toolbars_Dock_Area_Bottom_Toolbar.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			resources.ApplyResources(_ReportForm_Toolbars_Dock_Area_Bottom_Toolbar, "ultraToolbar3");
			this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            _ReportForm_Toolbars_Dock_Area_Left_Toolbar,
            _ReportForm_Toolbars_Dock_Area_Top_Toolbar,
            _ReportForm_Toolbars_Dock_Area_Bottom_Toolbar});
			popupMenuTool13.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			resources.ApplyResources(popupMenuTool13.SharedPropsInternal, "popupMenuTool7.SharedPropsInternal");
			popupMenuTool13.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33});
			popupMenuTool13.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool14.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			resources.ApplyResources(popupMenuTool14.SharedPropsInternal, "popupMenuTool8.SharedPropsInternal");
			buttonTool34.InstanceProps.IsFirstInGroup = true;
			popupMenuTool14.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool34,
            buttonTool35,
            buttonTool36});
			popupMenuTool14.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool17.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			resources.ApplyResources(popupMenuTool17.SharedPropsInternal, "popupMenuTool9.SharedPropsInternal");
			popupMenuTool17.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool39});
			popupMenuTool17.ForceApplyResources = "SharedPropsInternal";
			appearance4.Image = 0;
			buttonTool40.SharedPropsInternal.AppearancesLarge.Appearance = appearance4;
			appearance5.Image = 0;
			buttonTool40.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
			resources.ApplyResources(buttonTool40.SharedPropsInternal, "buttonTool19.SharedPropsInternal");
			buttonTool40.ForceApplyResources = "SharedPropsInternal";
			appearance6.Image = 2;
			buttonTool41.SharedPropsInternal.AppearancesLarge.Appearance = appearance6;
			appearance7.Image = 2;
			buttonTool41.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
			resources.ApplyResources(buttonTool41.SharedPropsInternal, "buttonTool20.SharedPropsInternal");
			buttonTool41.ForceApplyResources = "SharedPropsInternal";
			appearance8.Image = 3;
			buttonTool42.SharedPropsInternal.AppearancesLarge.Appearance = appearance8;
			appearance9.Image = 3;
			buttonTool42.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
			resources.ApplyResources(buttonTool42.SharedPropsInternal, "buttonTool21.SharedPropsInternal");
			buttonTool42.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
			buttonTool42.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool43.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
			buttonTool43.ForceApplyResources = "SharedPropsInternal";
			appearance10.Image = 4;
			buttonTool44.SharedPropsInternal.AppearancesLarge.Appearance = appearance10;
			appearance11.Image = 4;
			buttonTool44.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
			resources.ApplyResources(buttonTool44.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
			buttonTool44.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			buttonTool44.ForceApplyResources = "SharedPropsInternal";
			appearance12.Image = 5;
			buttonTool45.SharedPropsInternal.AppearancesLarge.Appearance = appearance12;
			appearance13.Image = 5;
			buttonTool45.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
			resources.ApplyResources(buttonTool45.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
			buttonTool45.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			buttonTool45.ForceApplyResources = "SharedPropsInternal";
			appearance14.Image = 6;
			buttonTool46.SharedPropsInternal.AppearancesLarge.Appearance = appearance14;
			appearance15.Image = 6;
			buttonTool46.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
			resources.ApplyResources(buttonTool46.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
			buttonTool46.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			buttonTool46.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool47.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
			buttonTool47.ForceApplyResources = "SharedPropsInternal";
			appearance16.Image = 8;
			buttonTool48.SharedPropsInternal.AppearancesLarge.Appearance = appearance16;
			appearance17.Image = 8;
			buttonTool48.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
			resources.ApplyResources(buttonTool48.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
			buttonTool48.ForceApplyResources = "SharedPropsInternal";
			appearance18.Image = 7;
			buttonTool49.SharedPropsInternal.AppearancesLarge.Appearance = appearance18;
			appearance19.Image = 7;
			buttonTool49.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
			resources.ApplyResources(buttonTool49.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
			buttonTool49.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
			buttonTool49.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool19.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			resources.ApplyResources(popupMenuTool19.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
			stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.Both;
			popupMenuTool19.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            buttonTool55,
            buttonTool56,
            buttonTool63,
            buttonTool64,
            buttonTool65});
			popupMenuTool19.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool58.SharedPropsInternal, "buttonTool34.SharedPropsInternal");
			buttonTool58.ForceApplyResources = "SharedPropsInternal";
			stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.Both;
			resources.ApplyResources(stateButtonTool2.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
			stateButtonTool2.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool57.SharedPropsInternal, "buttonTool35.SharedPropsInternal");
			buttonTool57.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool52.SharedPropsInternal, "buttonTool36.SharedPropsInternal");
			buttonTool52.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool53.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
			buttonTool53.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool54.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
			buttonTool54.ForceApplyResources = "SharedPropsInternal";
			appearance20.Image = resources.GetObject("appearance17.Image");
			buttonTool59.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
			buttonTool59.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnly;
			resources.ApplyResources(buttonTool60.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
			buttonTool60.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool20.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.PointBelow;
			resources.ApplyResources(controlContainerTool1.SharedPropsInternal, "controlContainerTool1.SharedPropsInternal");
			controlContainerTool1.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool21.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			resources.ApplyResources(popupMenuTool21.SharedPropsInternal, "popupMenuTool12.SharedPropsInternal");
			popupMenuTool21.SharedPropsInternal.Visible = false;
			popupMenuTool21.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool22.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			resources.ApplyResources(popupMenuTool22.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
			popupMenuTool22.SharedPropsInternal.Visible = false;
			popupMenuTool22.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool23.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			resources.ApplyResources(popupMenuTool23.SharedPropsInternal, "popupMenuTool14.SharedPropsInternal");
			popupMenuTool23.SharedPropsInternal.Visible = false;
			popupMenuTool23.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool24.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.PointBelow;
			popupMenuTool24.SharedPropsInternal.Visible = false;
			resources.ApplyResources(buttonTool61.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
			buttonTool61.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
			buttonTool61.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool62.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
			buttonTool62.ForceApplyResources = "SharedPropsInternal";
			this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool13,
            popupMenuTool14,
            popupMenuTool17,
            buttonTool40,
            buttonTool41,
            buttonTool42,
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            buttonTool47,
            buttonTool48,
            buttonTool49,
            popupMenuTool19,
            buttonTool58,
            stateButtonTool2,
            buttonTool57,
            buttonTool52,
            buttonTool53,
            buttonTool54,
            buttonTool59,
            buttonTool60,
            popupMenuTool20,
            controlContainerTool1,
            popupMenuTool21,
            popupMenuTool22,
            popupMenuTool23,
            popupMenuTool24,
            buttonTool61,
            buttonTool62});
			// 
			// _ReportForm_Toolbars_Dock_Area_Left
			// 
			this._ReportForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ReportForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._ReportForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ReportForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ReportForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 46);
			this._ReportForm_Toolbars_Dock_Area_Left.Name = "_ReportForm_Toolbars_Dock_Area_Left";
			this._ReportForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 240);
			this._ReportForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _ReportForm_Toolbars_Dock_Area_Right
			// 
			this._ReportForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ReportForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._ReportForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ReportForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ReportForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(560, 46);
			this._ReportForm_Toolbars_Dock_Area_Right.Name = "_ReportForm_Toolbars_Dock_Area_Right";
			this._ReportForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 240);
			this._ReportForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _ReportForm_Toolbars_Dock_Area_Top
			// 
			this._ReportForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ReportForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._ReportForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ReportForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ReportForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ReportForm_Toolbars_Dock_Area_Top.Name = "_ReportForm_Toolbars_Dock_Area_Top";
			this._ReportForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(560, 46);
			this._ReportForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _ReportForm_Toolbars_Dock_Area_Bottom
			// 
			this._ReportForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ReportForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._ReportForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ReportForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ReportForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 286);
			this._ReportForm_Toolbars_Dock_Area_Bottom.Name = "_ReportForm_Toolbars_Dock_Area_Bottom";
			this._ReportForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(560, 0);
			this._ReportForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
			// 
			// baseDockManager
			// 
			dockableControlPane1.Control = this.mainPanel1;
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 44, 478, 171);
			dockableControlPane1.Size = new System.Drawing.Size(100, 100);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
			dockAreaPane1.Size = new System.Drawing.Size(555, 240);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
			this.baseDockManager.HostControl = this;
			this.baseDockManager.ShowCloseButton = false;
			// 
			// _ReportFormUnpinnedTabAreaLeft
			// 
			this._ReportFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._ReportFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._ReportFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 46);
			this._ReportFormUnpinnedTabAreaLeft.Name = "_ReportFormUnpinnedTabAreaLeft";
			this._ReportFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
			this._ReportFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 240);
			this._ReportFormUnpinnedTabAreaLeft.TabIndex = 6;
			// 
			// _ReportFormUnpinnedTabAreaRight
			// 
			this._ReportFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._ReportFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._ReportFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(560, 46);
			this._ReportFormUnpinnedTabAreaRight.Name = "_ReportFormUnpinnedTabAreaRight";
			this._ReportFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
			this._ReportFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 240);
			this._ReportFormUnpinnedTabAreaRight.TabIndex = 7;
			// 
			// _ReportFormUnpinnedTabAreaTop
			// 
			this._ReportFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._ReportFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._ReportFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 46);
			this._ReportFormUnpinnedTabAreaTop.Name = "_ReportFormUnpinnedTabAreaTop";
			this._ReportFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
			this._ReportFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(560, 0);
			this._ReportFormUnpinnedTabAreaTop.TabIndex = 8;
			// 
			// _ReportFormUnpinnedTabAreaBottom
			// 
			this._ReportFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._ReportFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._ReportFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 286);
			this._ReportFormUnpinnedTabAreaBottom.Name = "_ReportFormUnpinnedTabAreaBottom";
			this._ReportFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
			this._ReportFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(560, 0);
			this._ReportFormUnpinnedTabAreaBottom.TabIndex = 9;
			// 
			// _ReportFormAutoHideControl
			// 
			this._ReportFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._ReportFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
			this._ReportFormAutoHideControl.Name = "_ReportFormAutoHideControl";
			this._ReportFormAutoHideControl.Owner = this.baseDockManager;
			this._ReportFormAutoHideControl.TabIndex = 10;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow1);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 46);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(560, 240);
			this.windowDockingArea1.TabIndex = 51;
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Controls.Add(this.mainPanel1);
			this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.baseDockManager;
			this.dockableWindow1.Size = new System.Drawing.Size(555, 240);
			this.dockableWindow1.TabIndex = 56;
			// 
			// PurgeGLHistForm
			// 
			this.ClientSize = new System.Drawing.Size(560, 306);
			this.Controls.Add(this._ReportFormAutoHideControl);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this._ReportFormUnpinnedTabAreaTop);
			this.Controls.Add(this._ReportFormUnpinnedTabAreaBottom);
			this.Controls.Add(this._ReportFormUnpinnedTabAreaLeft);
			this.Controls.Add(this._ReportFormUnpinnedTabAreaRight);
			this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.baseStatusBar);
			this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
			this.Name = "PurgeGLHistForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			resources.ApplyResources(this, "$this");
			this.Load += new System.EventHandler(this.ReportForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion InitalizeComponent

		#region GetDisplay
		[STAThread]
		public static void Main() 
		{}

		void GetNew()
		{
		}
		#endregion
		
		#region Default Required Button Clicks
		protected override void OnClickNew(String newButtonText)
		{
		}

		protected override void OnClickNew() 
		{
		}

		protected override void OnClickUndo() 
		{
		}

		protected override void OnClickSave() 
		{
		}

		/// <summary>
		/// Server errors are shown in an ExceptionBox instead of escaping the toolbar click.
		/// </summary>
		protected override void OnClickDelete() 
		{
			try
			{
				trans.Delete();
		
			}
			catch (Exception ex)
			{
				ExceptionBox.Show(ex);
			}
		}


		protected override void OnClickClear()
		{
			try
			{
				// Clear replaces the current parameters with a fresh set from the transaction.
				trans.GetNewParameters();
			}
			catch (Exception ex)
			{
				ExceptionBox.Show(ex);
			}
		}

		private void SetupCombos()
		{
			// Notifying with the current row and column lets controls bound to the parameter view
			// rebind to the current values.
			trans.ReportParmsView.Notify(new EpiNotifyArgs(this, trans.ReportParmsView.Row, trans.ReportParmsView.Column));
		}

		protected override void SetDisplay()
		{
			base.SetDisplay();
			SetupCombos();
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// The closing event is recorded before the base runs, and a business-object error
			// cancels the close so the form stays open.
			this.trans.SetCurrentEvent(TransactionEvent.OnClosing);
			try
			{
				base.OnClosing(e);
			}
			catch (Ice.Common.BusinessObjectException)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Load the form and any resources needed for its execution.
		/// </summary>		
		private void ReportForm_Load(object sender, System.EventArgs e)
		{
			// Print and preview are hidden after the report toolbar is adjusted.
			Ice.Lib.Report.EpiReportFunctions.AdjustReportToolBar(this.baseToolbarsManager);
			this.baseToolbarsManager.Tools["PrintTool"].SharedProps.Visible = false;
			this.baseToolbarsManager.Tools["PrintPreviewTool"].SharedProps.Visible = false;
		}

		/// <summary>
		/// Both cases still fall through to the base handler after their own work.
		/// </summary>
		protected override void OnClickMiscTool(String ToolKey)
		{
			switch (ToolKey)
			{
				case "GenerateTool":
					// The status text is removed when the using block ends, even if the call
					// throws.
					using (this.trans.PushDisposableStatusText(EpiString.GetString("Submitting"), true))
					{
						this.trans.RunDirect("Generate");
					}
					break;

				case "ProcessTool":
					using (this.trans.PushDisposableStatusText(EpiString.GetString("SubmitProcess"), true))
					{
						this.trans.SaveProcessTask();
					}
					break;

			}
			base.OnClickMiscTool(ToolKey);
		}
			
		/// <summary>
		/// The two checks are independent, so any other launch options load no parameters here.
		/// </summary>
		protected override void OnFormLoaded() {
			if(LaunchFormOpts != null && LaunchFormOpts is Ice.UI.FormFunctions.ReportArgs)
				{
					Ice.UI.FormFunctions.ReportArgs opts = (Ice.UI.FormFunctions.ReportArgs)LaunchFormOpts;
					trans.GetParamsFromAgent(opts.agentID, opts.angetSchedNum, opts.agentTaskNum);
				}
				if(LaunchFormOpts != null && LaunchFormOpts is Ice.UI.FormFunctions.ProcessArgs)
				{
					Ice.UI.FormFunctions.ProcessArgs opts = (Ice.UI.FormFunctions.ProcessArgs)LaunchFormOpts;
					trans.GetParamTaskDef(opts.processCompany, opts.processSystemCode, opts.processID, opts.taskNum);
				}				
			base.OnFormLoaded();
		}


		#endregion

		/// <summary>
		/// There are three outcomes: no fiscal year entered, a check that returns no message, or a
		/// message that asks the user to confirm the purge.
		/// </summary>
		private void trans_OkBtnClick()
		{
			string message = "";

			Ice.Lib.Framework.EpiString.DialogInfo dlgInfo = new EpiString.DialogInfo();

			if (this.mainPanel1.detailPanel1.nmePurgeFiscal.Value != null)
			{
				this.trans.checkFiscalYear(out message);
				
				// A non-empty message means the year passed the check and is shown for
				// confirmation; the entered year is formatted into the dialog title.
				if (message.Length > 0)
				{
					dlgInfo.Title = EpiString.GetString("continuePurge_title");
					dlgInfo.Buttons = MessageBoxButtons.YesNo;
					dlgInfo.Icon = MessageBoxIcon.Question;

					if (EpiMessageBox.Show(message, string.Format(dlgInfo.Title,this.mainPanel1.detailPanel1.nmePurgeFiscal.Value), dlgInfo.Buttons, dlgInfo.Icon).Equals(DialogResult.Yes))
					{
						this.trans.RunDirect("Generate");
					}
				}
				else
				{
					// An empty message from the check is treated the same way as a missing year.
					dlgInfo = EpiString.GetDialogInfo("incorrectFiscalYear");
					EpiMessageBox.ShowLocale(dlgInfo.Message, dlgInfo.Title, dlgInfo.Buttons, dlgInfo.Icon);
				}
			}
			else
			{
				dlgInfo = EpiString.GetDialogInfo("incorrectFiscalYear");
				EpiMessageBox.ShowLocale(dlgInfo.Message, dlgInfo.Title, dlgInfo.Buttons, dlgInfo.Icon);
			}
		}
	}
}
