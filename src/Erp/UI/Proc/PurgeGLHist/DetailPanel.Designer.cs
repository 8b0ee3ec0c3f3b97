namespace Erp.UI.Proc.PurgeGLHist
{
    partial class DetailPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Erp.UI.Proc.PurgeGLHist.DetailPanel));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.groupBox1 = new Ice.Lib.Framework.EpiGroupBox();
            this.btnFiscalYear = new Ice.Lib.Framework.EpiButton();
            this.txtFiscalYearSuffix = new Ice.Lib.Framework.EpiTextBox();
            this.lblCalendar = new Ice.Lib.Framework.EpiLabel();
            this.lblBook = new Ice.Lib.Framework.EpiLabel();
            this.fiscalCalCombo1 = new Erp.UI.Controls.Combos.FiscalCalCombo();
            this.glBookCombo = new Erp.UI.Controls.Combos.GLBookCombo();
            this.lblPurgeOption = new Ice.Lib.Framework.EpiLabel();
            this.cmbPurgeOption = new Ice.Lib.Framework.EpiCombo();
            this.nmePurgeFiscal = new Ice.Lib.Framework.EpiNumericEditor();
            this.btnOK = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiscalYearSuffix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fiscalCalCombo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glBookCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPurgeOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmePurgeFiscal)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnFiscalYear);
            this.groupBox1.Controls.Add(this.txtFiscalYearSuffix);
            this.groupBox1.Controls.Add(this.lblCalendar);
            this.groupBox1.Controls.Add(this.lblBook);
            this.groupBox1.Controls.Add(this.fiscalCalCombo1);
            this.groupBox1.Controls.Add(this.glBookCombo);
            this.groupBox1.Controls.Add(this.lblPurgeOption);
            this.groupBox1.Controls.Add(this.cmbPurgeOption);
            this.groupBox1.Controls.Add(this.nmePurgeFiscal);
            this.groupBox1.EpiGuid = "e67f0198-2fbc-49a8-b06b-515bb0ce3b1a";
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(464, 142);
            this.groupBox1.TabIndex = 1;
            // 
            // btnFiscalYear
            // 
            this.btnFiscalYear.DBColumn = "FiscalYrBtn";
            this.btnFiscalYear.EpiBinding = "ReportParam.FiscalYrBtn";
            this.btnFiscalYear.EpiGuid = "c36295cc-737a-419c-afa5-e212ed7ff760";
            this.btnFiscalYear.Location = new System.Drawing.Point(73, 98);
            this.btnFiscalYear.Name = "btnFiscalYear";
            this.btnFiscalYear.Size = new System.Drawing.Size(112, 22);
            this.btnFiscalYear.TabIndex = 6;
            resources.ApplyResources(this.btnFiscalYear, "btnFiscalYear");
            // 
            // txtFiscalYearSuffix
            // 
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "";
            this.txtFiscalYearSuffix.Appearance = appearance6;
            this.txtFiscalYearSuffix.AutoSize = false;
            this.txtFiscalYearSuffix.DBColumn = "FiscalYearSuffix";
            this.txtFiscalYearSuffix.EpiBinding = "ReportParam.FiscalYearSuffix";
            this.txtFiscalYearSuffix.EpiGuid = "cff1de93-8bf6-409a-9ed6-bf3e9afe8867";
            this.txtFiscalYearSuffix.Location = new System.Drawing.Point(270, 99);
            this.txtFiscalYearSuffix.Name = "txtFiscalYearSuffix";
            this.txtFiscalYearSuffix.Size = new System.Drawing.Size(135, 21);
            this.txtFiscalYearSuffix.TabIndex = 8;
            // 
            // lblCalendar
            // 
            resources.ApplyResources(appearance5, "appearance5");
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            appearance5.ForceApplyResources = "|FontData";
            this.lblCalendar.Appearance = appearance5;
            this.lblCalendar.EpiGuid = "a634b21b-7d78-46cd-b638-85f65d348228";
            this.lblCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCalendar.Location = new System.Drawing.Point(47, 71);
            this.lblCalendar.Name = "lblCalendar";
            this.lblCalendar.Size = new System.Drawing.Size(138, 20);
            this.lblCalendar.TabIndex = 4;
            resources.ApplyResources(this.lblCalendar, "lblCalendar");
            // 
            // lblBook
            // 
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "|FontData";
            this.lblBook.Appearance = appearance4;
            this.lblBook.EpiGuid = "2c66560d-cf92-45c0-84a1-2daa19815f2b";
            this.lblBook.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBook.Location = new System.Drawing.Point(47, 43);
            this.lblBook.Name = "lblBook";
            this.lblBook.Size = new System.Drawing.Size(138, 20);
            this.lblBook.TabIndex = 2;
            resources.ApplyResources(this.lblBook, "lblBook");
            // 
            // fiscalCalCombo1
            // 
            this.fiscalCalCombo1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.fiscalCalCombo1.CheckedListSettings.CheckStateMember = "";
            this.fiscalCalCombo1.DBColumn = "FiscalCalendarID";
            this.fiscalCalCombo1.DescColumnName = "FiscalCalDescription";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.fiscalCalCombo1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.fiscalCalCombo1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.fiscalCalCombo1.EpiBinding = "ReportParam.FiscalCalendarID";
            this.fiscalCalCombo1.EpiGuid = "4750b75e-c29a-4bb8-8590-ccf93988f9db";
            this.fiscalCalCombo1.EpiLabel = "lblCalendar";
            this.fiscalCalCombo1.Location = new System.Drawing.Point(191, 71);
            this.fiscalCalCombo1.Name = "fiscalCalCombo1";
            this.fiscalCalCombo1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.fiscalCalCombo1.Size = new System.Drawing.Size(214, 22);
            this.fiscalCalCombo1.TabIndex = 5;
            // 
            // glBookCombo
            // 
            this.glBookCombo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.glBookCombo.CheckedListSettings.CheckStateMember = "";
            this.glBookCombo.DBColumn = "BookID";
            this.glBookCombo.DescColumnName = "BookDescription";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.glBookCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.glBookCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.glBookCombo.EpiBinding = "ReportParam.BookID";
            this.glBookCombo.EpiGuid = "65d392fd-d2c0-4088-9b40-4b28f5d361dc";
            this.glBookCombo.EpiLabel = "lblBook";
            this.glBookCombo.Location = new System.Drawing.Point(191, 43);
            this.glBookCombo.Name = "glBookCombo";
            this.glBookCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.glBookCombo.Size = new System.Drawing.Size(214, 22);
            this.glBookCombo.TabIndex = 3;
            // 
            // lblPurgeOption
            // 
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "|FontData";
            this.lblPurgeOption.Appearance = appearance3;
            this.lblPurgeOption.EpiGuid = "4a846392-df15-451b-b05f-02875a21f866";
            this.lblPurgeOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPurgeOption.Location = new System.Drawing.Point(47, 15);
            this.lblPurgeOption.Name = "lblPurgeOption";
            this.lblPurgeOption.Size = new System.Drawing.Size(138, 20);
            this.lblPurgeOption.TabIndex = 0;
            resources.ApplyResources(this.lblPurgeOption, "lblPurgeOption");
            // 
            // cmbPurgeOption
            // 
            this.cmbPurgeOption.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbPurgeOption.CheckedListSettings.CheckStateMember = "";
            this.cmbPurgeOption.DBColumn = "PurgeOption";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbPurgeOption.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cmbPurgeOption.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbPurgeOption.EpiBinding = "ReportParam.PurgeOption";
            this.cmbPurgeOption.EpiFieldName = "PurgeOption";
            this.cmbPurgeOption.EpiGuid = "9eedfe86-c631-493a-a3e9-79798bbd48b5";
            this.cmbPurgeOption.EpiLabel = "lblPurgeOption";
            this.cmbPurgeOption.EpiTableName = "PurgeGLHistParam";
            this.cmbPurgeOption.Location = new System.Drawing.Point(191, 15);
            this.cmbPurgeOption.Name = "cmbPurgeOption";
            this.cmbPurgeOption.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbPurgeOption.RetrieveOnActivate = false;
            this.cmbPurgeOption.Size = new System.Drawing.Size(214, 22);
            this.cmbPurgeOption.TabIndex = 1;
            // 
            // nmePurgeFiscal
            // 
            this.nmePurgeFiscal.AlwaysInEditMode = true;
            appearance1.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nmePurgeFiscal.Appearance = appearance1;
            this.nmePurgeFiscal.DBColumn = "FiscalYear";
            this.nmePurgeFiscal.EpiBinding = "ReportParam.FiscalYear";
            this.nmePurgeFiscal.EpiGuid = "bb7b29ec-c022-47e9-89e3-6ab859fe2566";
            this.nmePurgeFiscal.EpiLabel = "btnFiscalYear";
            this.nmePurgeFiscal.Location = new System.Drawing.Point(191, 99);
            this.nmePurgeFiscal.MaskInput = "-nnnnnnnnnnnnnnn";
            this.nmePurgeFiscal.Name = "nmePurgeFiscal";
            this.nmePurgeFiscal.Nullable = true;
            this.nmePurgeFiscal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.nmePurgeFiscal.PromptChar = ' ';
            this.nmePurgeFiscal.Size = new System.Drawing.Size(73, 21);
            this.nmePurgeFiscal.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.DBColumn = "BtnOK";
            this.btnOK.EpiBinding = "ReportParam.BtnOK";
            this.btnOK.EpiGuid = "231a72b7-a22a-4b31-b614-7b091cff21db";
            this.btnOK.Location = new System.Drawing.Point(395, 153);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 22);
            this.btnOK.TabIndex = 2;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(475, 208);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiscalYearSuffix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fiscalCalCombo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glBookCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPurgeOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmePurgeFiscal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Ice.Lib.Framework.EpiGroupBox groupBox1;
        public Ice.Lib.Framework.EpiNumericEditor nmePurgeFiscal;
        private Ice.Lib.Framework.EpiButton btnOK;
        private Ice.Lib.Framework.EpiCombo cmbPurgeOption;
        private Ice.Lib.Framework.EpiLabel lblPurgeOption;
        private Ice.Lib.Framework.EpiLabel lblCalendar;
        private Ice.Lib.Framework.EpiLabel lblBook;
        private Erp.UI.Controls.Combos.FiscalCalCombo fiscalCalCombo1;
        private Erp.UI.Controls.Combos.GLBookCombo glBookCombo;
        private Ice.Lib.Framework.EpiTextBox txtFiscalYearSuffix;
        public Ice.Lib.Framework.EpiButton btnFiscalYear;
    }
}
