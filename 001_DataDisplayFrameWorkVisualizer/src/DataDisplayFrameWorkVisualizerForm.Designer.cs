namespace DataDisplayFrameWorkVisualizer
{
    partial class DataDisplayFrameWorkVisualizerForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainTabStructureObjects = new System.Windows.Forms.TabControl();
            this.tabPageStructureObjects = new System.Windows.Forms.TabPage();
            this.treeListViewStructureObjects = new BrightIdeasSoftware.TreeListView();
            this.olvColumnInstName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tabPageStructureParameters = new System.Windows.Forms.TabPage();
            this.treeListViewStructureParameters = new BrightIdeasSoftware.TreeListView();
            this.olvColumnStructureParametersName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tabControlArea = new System.Windows.Forms.TabControl();
            this.tabPageAreaStructureObjects = new System.Windows.Forms.TabPage();
            this.tabPageAreaMeasurements = new System.Windows.Forms.TabPage();
            this.mainTabMeasurements = new System.Windows.Forms.TabControl();
            this.tabPageMeasMain = new System.Windows.Forms.TabPage();
            this.treeListViewMeasMeas = new BrightIdeasSoftware.TreeListView();
            this.olvColumnMeasMeasName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tabPageMeasParameters = new System.Windows.Forms.TabPage();
            this.treeListViewMeasParameters = new BrightIdeasSoftware.TreeListView();
            this.olvColumnMeasParametersName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tabPageMeasResults = new System.Windows.Forms.TabPage();
            this.treeListViewMeasResults = new BrightIdeasSoftware.TreeListView();
            this.olvColumnMeasResultsName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tabPageMeasLimits = new System.Windows.Forms.TabPage();
            this.treeListViewMeasLimits = new BrightIdeasSoftware.TreeListView();
            this.olvColumnMeasLimitsName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tabPageMeasGraphs = new System.Windows.Forms.TabPage();
            this.treeListViewMeasGraphs = new BrightIdeasSoftware.TreeListView();
            this.olvColumnMeasGraphsName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tabPageMeasInspections = new System.Windows.Forms.TabPage();
            this.treeListViewMeasInspections = new BrightIdeasSoftware.TreeListView();
            this.olvColumnMeasInspectionsName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tabPageMeasFuses = new System.Windows.Forms.TabPage();
            this.treeListViewMeasFuses = new BrightIdeasSoftware.TreeListView();
            this.olvColumnMeasFuseName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tabPageAreaOther = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageOtherRegions = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.labelRegCalc = new System.Windows.Forms.Label();
            this.textBoxRegionCalculator = new System.Windows.Forms.TextBox();
            this.treeListViewRegions = new BrightIdeasSoftware.TreeListView();
            this.olvColumnRegionName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tabPageOtherStatuses = new System.Windows.Forms.TabPage();
            this.treeListViewOtherStatuses = new BrightIdeasSoftware.TreeListView();
            this.olvColumnOtherStatusesName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tabPageOtherDataTypes = new System.Windows.Forms.TabPage();
            this.treeListViewOtherDataTypes = new BrightIdeasSoftware.TreeListView();
            this.olvColumnOtherDataTypesName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.bExportXML = new System.Windows.Forms.Button();
            this.cbOrder = new System.Windows.Forms.CheckBox();
            this.mainTabStructureObjects.SuspendLayout();
            this.tabPageStructureObjects.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewStructureObjects)).BeginInit();
            this.tabPageStructureParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewStructureParameters)).BeginInit();
            this.tabControlArea.SuspendLayout();
            this.tabPageAreaStructureObjects.SuspendLayout();
            this.tabPageAreaMeasurements.SuspendLayout();
            this.mainTabMeasurements.SuspendLayout();
            this.tabPageMeasMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewMeasMeas)).BeginInit();
            this.tabPageMeasParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewMeasParameters)).BeginInit();
            this.tabPageMeasResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewMeasResults)).BeginInit();
            this.tabPageMeasLimits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewMeasLimits)).BeginInit();
            this.tabPageMeasGraphs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewMeasGraphs)).BeginInit();
            this.tabPageMeasInspections.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewMeasInspections)).BeginInit();
            this.tabPageMeasFuses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewMeasFuses)).BeginInit();
            this.tabPageAreaOther.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageOtherRegions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewRegions)).BeginInit();
            this.tabPageOtherStatuses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewOtherStatuses)).BeginInit();
            this.tabPageOtherDataTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewOtherDataTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // mainTabStructureObjects
            // 
            this.mainTabStructureObjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainTabStructureObjects.Controls.Add(this.tabPageStructureObjects);
            this.mainTabStructureObjects.Controls.Add(this.tabPageStructureParameters);
            this.mainTabStructureObjects.Location = new System.Drawing.Point(3, 3);
            this.mainTabStructureObjects.Name = "mainTabStructureObjects";
            this.mainTabStructureObjects.SelectedIndex = 0;
            this.mainTabStructureObjects.Size = new System.Drawing.Size(596, 702);
            this.mainTabStructureObjects.TabIndex = 0;
            // 
            // tabPageStructureObjects
            // 
            this.tabPageStructureObjects.Controls.Add(this.treeListViewStructureObjects);
            this.tabPageStructureObjects.Location = new System.Drawing.Point(4, 22);
            this.tabPageStructureObjects.Name = "tabPageStructureObjects";
            this.tabPageStructureObjects.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStructureObjects.Size = new System.Drawing.Size(588, 676);
            this.tabPageStructureObjects.TabIndex = 0;
            this.tabPageStructureObjects.Text = "Structure Objects";
            this.tabPageStructureObjects.UseVisualStyleBackColor = true;
            // 
            // treeListViewStructureObjects
            // 
            this.treeListViewStructureObjects.AllColumns.Add(this.olvColumnInstName);
            this.treeListViewStructureObjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListViewStructureObjects.CellEditUseWholeCell = false;
            this.treeListViewStructureObjects.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnInstName});
            this.treeListViewStructureObjects.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListViewStructureObjects.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.treeListViewStructureObjects.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.treeListViewStructureObjects.IsSimpleDropSink = true;
            this.treeListViewStructureObjects.Location = new System.Drawing.Point(0, 0);
            this.treeListViewStructureObjects.Name = "treeListViewStructureObjects";
            this.treeListViewStructureObjects.ShowGroups = false;
            this.treeListViewStructureObjects.Size = new System.Drawing.Size(588, 675);
            this.treeListViewStructureObjects.TabIndex = 1;
            this.treeListViewStructureObjects.UseCompatibleStateImageBehavior = false;
            this.treeListViewStructureObjects.View = System.Windows.Forms.View.Details;
            this.treeListViewStructureObjects.VirtualMode = true;
            // 
            // olvColumnInstName
            // 
            this.olvColumnInstName.FillsFreeSpace = true;
            this.olvColumnInstName.IsVisible = false;
            this.olvColumnInstName.ShowTextInHeader = false;
            this.olvColumnInstName.Sortable = false;
            this.olvColumnInstName.Text = "Item";
            this.olvColumnInstName.Width = 530;
            // 
            // tabPageStructureParameters
            // 
            this.tabPageStructureParameters.Controls.Add(this.treeListViewStructureParameters);
            this.tabPageStructureParameters.Location = new System.Drawing.Point(4, 22);
            this.tabPageStructureParameters.Name = "tabPageStructureParameters";
            this.tabPageStructureParameters.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStructureParameters.Size = new System.Drawing.Size(588, 676);
            this.tabPageStructureParameters.TabIndex = 1;
            this.tabPageStructureParameters.Text = "Structure Parameters";
            this.tabPageStructureParameters.UseVisualStyleBackColor = true;
            // 
            // treeListViewStructureParameters
            // 
            this.treeListViewStructureParameters.AllColumns.Add(this.olvColumnStructureParametersName);
            this.treeListViewStructureParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListViewStructureParameters.CellEditUseWholeCell = false;
            this.treeListViewStructureParameters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnStructureParametersName});
            this.treeListViewStructureParameters.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListViewStructureParameters.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.treeListViewStructureParameters.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.treeListViewStructureParameters.IsSimpleDropSink = true;
            this.treeListViewStructureParameters.Location = new System.Drawing.Point(0, 0);
            this.treeListViewStructureParameters.Name = "treeListViewStructureParameters";
            this.treeListViewStructureParameters.ShowGroups = false;
            this.treeListViewStructureParameters.Size = new System.Drawing.Size(588, 675);
            this.treeListViewStructureParameters.TabIndex = 2;
            this.treeListViewStructureParameters.UseCompatibleStateImageBehavior = false;
            this.treeListViewStructureParameters.View = System.Windows.Forms.View.Details;
            this.treeListViewStructureParameters.VirtualMode = true;
            // 
            // olvColumnStructureParametersName
            // 
            this.olvColumnStructureParametersName.FillsFreeSpace = true;
            this.olvColumnStructureParametersName.IsVisible = false;
            this.olvColumnStructureParametersName.ShowTextInHeader = false;
            this.olvColumnStructureParametersName.Sortable = false;
            this.olvColumnStructureParametersName.Text = "Item";
            this.olvColumnStructureParametersName.Width = 530;
            // 
            // tabControlArea
            // 
            this.tabControlArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlArea.Controls.Add(this.tabPageAreaStructureObjects);
            this.tabControlArea.Controls.Add(this.tabPageAreaMeasurements);
            this.tabControlArea.Controls.Add(this.tabPageAreaOther);
            this.tabControlArea.Location = new System.Drawing.Point(12, 12);
            this.tabControlArea.Name = "tabControlArea";
            this.tabControlArea.SelectedIndex = 0;
            this.tabControlArea.Size = new System.Drawing.Size(610, 737);
            this.tabControlArea.TabIndex = 1;
            // 
            // tabPageAreaStructureObjects
            // 
            this.tabPageAreaStructureObjects.Controls.Add(this.mainTabStructureObjects);
            this.tabPageAreaStructureObjects.Location = new System.Drawing.Point(4, 22);
            this.tabPageAreaStructureObjects.Name = "tabPageAreaStructureObjects";
            this.tabPageAreaStructureObjects.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAreaStructureObjects.Size = new System.Drawing.Size(602, 711);
            this.tabPageAreaStructureObjects.TabIndex = 0;
            this.tabPageAreaStructureObjects.Text = "Structure Objects";
            this.tabPageAreaStructureObjects.UseVisualStyleBackColor = true;
            // 
            // tabPageAreaMeasurements
            // 
            this.tabPageAreaMeasurements.Controls.Add(this.mainTabMeasurements);
            this.tabPageAreaMeasurements.Location = new System.Drawing.Point(4, 22);
            this.tabPageAreaMeasurements.Name = "tabPageAreaMeasurements";
            this.tabPageAreaMeasurements.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAreaMeasurements.Size = new System.Drawing.Size(602, 711);
            this.tabPageAreaMeasurements.TabIndex = 1;
            this.tabPageAreaMeasurements.Text = "Measurements";
            this.tabPageAreaMeasurements.UseVisualStyleBackColor = true;
            // 
            // mainTabMeasurements
            // 
            this.mainTabMeasurements.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainTabMeasurements.Controls.Add(this.tabPageMeasMain);
            this.mainTabMeasurements.Controls.Add(this.tabPageMeasParameters);
            this.mainTabMeasurements.Controls.Add(this.tabPageMeasResults);
            this.mainTabMeasurements.Controls.Add(this.tabPageMeasLimits);
            this.mainTabMeasurements.Controls.Add(this.tabPageMeasGraphs);
            this.mainTabMeasurements.Controls.Add(this.tabPageMeasInspections);
            this.mainTabMeasurements.Controls.Add(this.tabPageMeasFuses);
            this.mainTabMeasurements.Location = new System.Drawing.Point(3, 3);
            this.mainTabMeasurements.Name = "mainTabMeasurements";
            this.mainTabMeasurements.SelectedIndex = 0;
            this.mainTabMeasurements.Size = new System.Drawing.Size(596, 705);
            this.mainTabMeasurements.TabIndex = 0;
            // 
            // tabPageMeasMain
            // 
            this.tabPageMeasMain.Controls.Add(this.treeListViewMeasMeas);
            this.tabPageMeasMain.Location = new System.Drawing.Point(4, 22);
            this.tabPageMeasMain.Name = "tabPageMeasMain";
            this.tabPageMeasMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMeasMain.Size = new System.Drawing.Size(588, 679);
            this.tabPageMeasMain.TabIndex = 0;
            this.tabPageMeasMain.Text = "Measurements";
            this.tabPageMeasMain.UseVisualStyleBackColor = true;
            // 
            // treeListViewMeasMeas
            // 
            this.treeListViewMeasMeas.AllColumns.Add(this.olvColumnMeasMeasName);
            this.treeListViewMeasMeas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListViewMeasMeas.CellEditUseWholeCell = false;
            this.treeListViewMeasMeas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnMeasMeasName});
            this.treeListViewMeasMeas.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListViewMeasMeas.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.treeListViewMeasMeas.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.treeListViewMeasMeas.IsSimpleDropSink = true;
            this.treeListViewMeasMeas.Location = new System.Drawing.Point(2, 2);
            this.treeListViewMeasMeas.Name = "treeListViewMeasMeas";
            this.treeListViewMeasMeas.ShowGroups = false;
            this.treeListViewMeasMeas.Size = new System.Drawing.Size(586, 675);
            this.treeListViewMeasMeas.TabIndex = 3;
            this.treeListViewMeasMeas.UseCompatibleStateImageBehavior = false;
            this.treeListViewMeasMeas.View = System.Windows.Forms.View.Details;
            this.treeListViewMeasMeas.VirtualMode = true;
            // 
            // olvColumnMeasMeasName
            // 
            this.olvColumnMeasMeasName.FillsFreeSpace = true;
            this.olvColumnMeasMeasName.IsVisible = false;
            this.olvColumnMeasMeasName.ShowTextInHeader = false;
            this.olvColumnMeasMeasName.Sortable = false;
            this.olvColumnMeasMeasName.Text = "Item";
            this.olvColumnMeasMeasName.Width = 530;
            // 
            // tabPageMeasParameters
            // 
            this.tabPageMeasParameters.Controls.Add(this.treeListViewMeasParameters);
            this.tabPageMeasParameters.Location = new System.Drawing.Point(4, 22);
            this.tabPageMeasParameters.Name = "tabPageMeasParameters";
            this.tabPageMeasParameters.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMeasParameters.Size = new System.Drawing.Size(588, 679);
            this.tabPageMeasParameters.TabIndex = 1;
            this.tabPageMeasParameters.Text = "Parameters";
            this.tabPageMeasParameters.UseVisualStyleBackColor = true;
            // 
            // treeListViewMeasParameters
            // 
            this.treeListViewMeasParameters.AllColumns.Add(this.olvColumnMeasParametersName);
            this.treeListViewMeasParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListViewMeasParameters.CellEditUseWholeCell = false;
            this.treeListViewMeasParameters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnMeasParametersName});
            this.treeListViewMeasParameters.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListViewMeasParameters.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.treeListViewMeasParameters.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.treeListViewMeasParameters.IsSimpleDropSink = true;
            this.treeListViewMeasParameters.Location = new System.Drawing.Point(0, 1);
            this.treeListViewMeasParameters.Name = "treeListViewMeasParameters";
            this.treeListViewMeasParameters.ShowGroups = false;
            this.treeListViewMeasParameters.Size = new System.Drawing.Size(588, 675);
            this.treeListViewMeasParameters.TabIndex = 2;
            this.treeListViewMeasParameters.UseCompatibleStateImageBehavior = false;
            this.treeListViewMeasParameters.View = System.Windows.Forms.View.Details;
            this.treeListViewMeasParameters.VirtualMode = true;
            // 
            // olvColumnMeasParametersName
            // 
            this.olvColumnMeasParametersName.FillsFreeSpace = true;
            this.olvColumnMeasParametersName.IsVisible = false;
            this.olvColumnMeasParametersName.ShowTextInHeader = false;
            this.olvColumnMeasParametersName.Sortable = false;
            this.olvColumnMeasParametersName.Text = "Item";
            this.olvColumnMeasParametersName.Width = 530;
            // 
            // tabPageMeasResults
            // 
            this.tabPageMeasResults.Controls.Add(this.treeListViewMeasResults);
            this.tabPageMeasResults.Location = new System.Drawing.Point(4, 22);
            this.tabPageMeasResults.Name = "tabPageMeasResults";
            this.tabPageMeasResults.Size = new System.Drawing.Size(588, 679);
            this.tabPageMeasResults.TabIndex = 2;
            this.tabPageMeasResults.Text = "Results";
            this.tabPageMeasResults.UseVisualStyleBackColor = true;
            // 
            // treeListViewMeasResults
            // 
            this.treeListViewMeasResults.AllColumns.Add(this.olvColumnMeasResultsName);
            this.treeListViewMeasResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListViewMeasResults.CellEditUseWholeCell = false;
            this.treeListViewMeasResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnMeasResultsName});
            this.treeListViewMeasResults.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListViewMeasResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.treeListViewMeasResults.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.treeListViewMeasResults.IsSimpleDropSink = true;
            this.treeListViewMeasResults.Location = new System.Drawing.Point(-1, 0);
            this.treeListViewMeasResults.Name = "treeListViewMeasResults";
            this.treeListViewMeasResults.ShowGroups = false;
            this.treeListViewMeasResults.Size = new System.Drawing.Size(592, 675);
            this.treeListViewMeasResults.TabIndex = 3;
            this.treeListViewMeasResults.UseCompatibleStateImageBehavior = false;
            this.treeListViewMeasResults.View = System.Windows.Forms.View.Details;
            this.treeListViewMeasResults.VirtualMode = true;
            // 
            // olvColumnMeasResultsName
            // 
            this.olvColumnMeasResultsName.FillsFreeSpace = true;
            this.olvColumnMeasResultsName.IsVisible = false;
            this.olvColumnMeasResultsName.ShowTextInHeader = false;
            this.olvColumnMeasResultsName.Sortable = false;
            this.olvColumnMeasResultsName.Text = "Item";
            this.olvColumnMeasResultsName.Width = 530;
            // 
            // tabPageMeasLimits
            // 
            this.tabPageMeasLimits.Controls.Add(this.treeListViewMeasLimits);
            this.tabPageMeasLimits.Location = new System.Drawing.Point(4, 22);
            this.tabPageMeasLimits.Name = "tabPageMeasLimits";
            this.tabPageMeasLimits.Size = new System.Drawing.Size(588, 679);
            this.tabPageMeasLimits.TabIndex = 3;
            this.tabPageMeasLimits.Text = "Limits";
            this.tabPageMeasLimits.UseVisualStyleBackColor = true;
            // 
            // treeListViewMeasLimits
            // 
            this.treeListViewMeasLimits.AllColumns.Add(this.olvColumnMeasLimitsName);
            this.treeListViewMeasLimits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListViewMeasLimits.CellEditUseWholeCell = false;
            this.treeListViewMeasLimits.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnMeasLimitsName});
            this.treeListViewMeasLimits.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListViewMeasLimits.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.treeListViewMeasLimits.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.treeListViewMeasLimits.IsSimpleDropSink = true;
            this.treeListViewMeasLimits.Location = new System.Drawing.Point(0, 0);
            this.treeListViewMeasLimits.Name = "treeListViewMeasLimits";
            this.treeListViewMeasLimits.ShowGroups = false;
            this.treeListViewMeasLimits.Size = new System.Drawing.Size(592, 675);
            this.treeListViewMeasLimits.TabIndex = 4;
            this.treeListViewMeasLimits.UseCompatibleStateImageBehavior = false;
            this.treeListViewMeasLimits.View = System.Windows.Forms.View.Details;
            this.treeListViewMeasLimits.VirtualMode = true;
            // 
            // olvColumnMeasLimitsName
            // 
            this.olvColumnMeasLimitsName.FillsFreeSpace = true;
            this.olvColumnMeasLimitsName.IsVisible = false;
            this.olvColumnMeasLimitsName.ShowTextInHeader = false;
            this.olvColumnMeasLimitsName.Sortable = false;
            this.olvColumnMeasLimitsName.Text = "Item";
            this.olvColumnMeasLimitsName.Width = 530;
            // 
            // tabPageMeasGraphs
            // 
            this.tabPageMeasGraphs.Controls.Add(this.treeListViewMeasGraphs);
            this.tabPageMeasGraphs.Location = new System.Drawing.Point(4, 22);
            this.tabPageMeasGraphs.Name = "tabPageMeasGraphs";
            this.tabPageMeasGraphs.Size = new System.Drawing.Size(588, 679);
            this.tabPageMeasGraphs.TabIndex = 5;
            this.tabPageMeasGraphs.Text = "Graphs";
            this.tabPageMeasGraphs.UseVisualStyleBackColor = true;
            // 
            // treeListViewMeasGraphs
            // 
            this.treeListViewMeasGraphs.AllColumns.Add(this.olvColumnMeasGraphsName);
            this.treeListViewMeasGraphs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListViewMeasGraphs.CellEditUseWholeCell = false;
            this.treeListViewMeasGraphs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnMeasGraphsName});
            this.treeListViewMeasGraphs.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListViewMeasGraphs.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.treeListViewMeasGraphs.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.treeListViewMeasGraphs.IsSimpleDropSink = true;
            this.treeListViewMeasGraphs.Location = new System.Drawing.Point(0, 0);
            this.treeListViewMeasGraphs.Name = "treeListViewMeasGraphs";
            this.treeListViewMeasGraphs.ShowGroups = false;
            this.treeListViewMeasGraphs.Size = new System.Drawing.Size(592, 675);
            this.treeListViewMeasGraphs.TabIndex = 5;
            this.treeListViewMeasGraphs.UseCompatibleStateImageBehavior = false;
            this.treeListViewMeasGraphs.View = System.Windows.Forms.View.Details;
            this.treeListViewMeasGraphs.VirtualMode = true;
            // 
            // olvColumnMeasGraphsName
            // 
            this.olvColumnMeasGraphsName.FillsFreeSpace = true;
            this.olvColumnMeasGraphsName.IsVisible = false;
            this.olvColumnMeasGraphsName.ShowTextInHeader = false;
            this.olvColumnMeasGraphsName.Sortable = false;
            this.olvColumnMeasGraphsName.Text = "Item";
            this.olvColumnMeasGraphsName.Width = 530;
            // 
            // tabPageMeasInspections
            // 
            this.tabPageMeasInspections.Controls.Add(this.treeListViewMeasInspections);
            this.tabPageMeasInspections.Location = new System.Drawing.Point(4, 22);
            this.tabPageMeasInspections.Name = "tabPageMeasInspections";
            this.tabPageMeasInspections.Size = new System.Drawing.Size(588, 679);
            this.tabPageMeasInspections.TabIndex = 7;
            this.tabPageMeasInspections.Text = "Inspections";
            this.tabPageMeasInspections.UseVisualStyleBackColor = true;
            // 
            // treeListViewMeasInspections
            // 
            this.treeListViewMeasInspections.AllColumns.Add(this.olvColumnMeasInspectionsName);
            this.treeListViewMeasInspections.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListViewMeasInspections.CellEditUseWholeCell = false;
            this.treeListViewMeasInspections.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnMeasInspectionsName});
            this.treeListViewMeasInspections.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListViewMeasInspections.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.treeListViewMeasInspections.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.treeListViewMeasInspections.IsSimpleDropSink = true;
            this.treeListViewMeasInspections.Location = new System.Drawing.Point(-1, 2);
            this.treeListViewMeasInspections.Name = "treeListViewMeasInspections";
            this.treeListViewMeasInspections.ShowGroups = false;
            this.treeListViewMeasInspections.Size = new System.Drawing.Size(592, 675);
            this.treeListViewMeasInspections.TabIndex = 6;
            this.treeListViewMeasInspections.UseCompatibleStateImageBehavior = false;
            this.treeListViewMeasInspections.View = System.Windows.Forms.View.Details;
            this.treeListViewMeasInspections.VirtualMode = true;
            // 
            // olvColumnMeasInspectionsName
            // 
            this.olvColumnMeasInspectionsName.FillsFreeSpace = true;
            this.olvColumnMeasInspectionsName.IsVisible = false;
            this.olvColumnMeasInspectionsName.ShowTextInHeader = false;
            this.olvColumnMeasInspectionsName.Sortable = false;
            this.olvColumnMeasInspectionsName.Text = "Item";
            this.olvColumnMeasInspectionsName.Width = 530;
            // 
            // tabPageMeasFuses
            // 
            this.tabPageMeasFuses.Controls.Add(this.treeListViewMeasFuses);
            this.tabPageMeasFuses.Location = new System.Drawing.Point(4, 22);
            this.tabPageMeasFuses.Name = "tabPageMeasFuses";
            this.tabPageMeasFuses.Size = new System.Drawing.Size(588, 679);
            this.tabPageMeasFuses.TabIndex = 8;
            this.tabPageMeasFuses.Text = "Fuses";
            this.tabPageMeasFuses.UseVisualStyleBackColor = true;
            // 
            // treeListViewMeasFuses
            // 
            this.treeListViewMeasFuses.AllColumns.Add(this.olvColumnMeasFuseName);
            this.treeListViewMeasFuses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListViewMeasFuses.CellEditUseWholeCell = false;
            this.treeListViewMeasFuses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnMeasFuseName});
            this.treeListViewMeasFuses.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListViewMeasFuses.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.treeListViewMeasFuses.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.treeListViewMeasFuses.IsSimpleDropSink = true;
            this.treeListViewMeasFuses.Location = new System.Drawing.Point(-1, 0);
            this.treeListViewMeasFuses.Name = "treeListViewMeasFuses";
            this.treeListViewMeasFuses.ShowGroups = false;
            this.treeListViewMeasFuses.Size = new System.Drawing.Size(592, 675);
            this.treeListViewMeasFuses.TabIndex = 7;
            this.treeListViewMeasFuses.UseCompatibleStateImageBehavior = false;
            this.treeListViewMeasFuses.View = System.Windows.Forms.View.Details;
            this.treeListViewMeasFuses.VirtualMode = true;
            // 
            // olvColumnMeasFuseName
            // 
            this.olvColumnMeasFuseName.FillsFreeSpace = true;
            this.olvColumnMeasFuseName.IsVisible = false;
            this.olvColumnMeasFuseName.ShowTextInHeader = false;
            this.olvColumnMeasFuseName.Sortable = false;
            this.olvColumnMeasFuseName.Text = "Item";
            this.olvColumnMeasFuseName.Width = 530;
            // 
            // tabPageAreaOther
            // 
            this.tabPageAreaOther.Controls.Add(this.tabControl1);
            this.tabPageAreaOther.Location = new System.Drawing.Point(4, 22);
            this.tabPageAreaOther.Name = "tabPageAreaOther";
            this.tabPageAreaOther.Size = new System.Drawing.Size(602, 711);
            this.tabPageAreaOther.TabIndex = 2;
            this.tabPageAreaOther.Text = "Other";
            this.tabPageAreaOther.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageOtherRegions);
            this.tabControl1.Controls.Add(this.tabPageOtherStatuses);
            this.tabControl1.Controls.Add(this.tabPageOtherDataTypes);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(596, 705);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageOtherRegions
            // 
            this.tabPageOtherRegions.Controls.Add(this.label1);
            this.tabPageOtherRegions.Controls.Add(this.labelRegCalc);
            this.tabPageOtherRegions.Controls.Add(this.textBoxRegionCalculator);
            this.tabPageOtherRegions.Controls.Add(this.treeListViewRegions);
            this.tabPageOtherRegions.Location = new System.Drawing.Point(4, 22);
            this.tabPageOtherRegions.Name = "tabPageOtherRegions";
            this.tabPageOtherRegions.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOtherRegions.Size = new System.Drawing.Size(588, 679);
            this.tabPageOtherRegions.TabIndex = 0;
            this.tabPageOtherRegions.Text = "Regions";
            this.tabPageOtherRegions.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 415);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(236, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "(Select multiple Workscope and Regions Above)";
            // 
            // labelRegCalc
            // 
            this.labelRegCalc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelRegCalc.AutoSize = true;
            this.labelRegCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
            this.labelRegCalc.Location = new System.Drawing.Point(6, 395);
            this.labelRegCalc.Name = "labelRegCalc";
            this.labelRegCalc.Size = new System.Drawing.Size(139, 20);
            this.labelRegCalc.TabIndex = 5;
            this.labelRegCalc.Text = "Region Calculator:";
            // 
            // textBoxRegionCalculator
            // 
            this.textBoxRegionCalculator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRegionCalculator.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
            this.textBoxRegionCalculator.Location = new System.Drawing.Point(0, 431);
            this.textBoxRegionCalculator.Multiline = true;
            this.textBoxRegionCalculator.Name = "textBoxRegionCalculator";
            this.textBoxRegionCalculator.Size = new System.Drawing.Size(588, 242);
            this.textBoxRegionCalculator.TabIndex = 4;
            // 
            // treeListViewRegions
            // 
            this.treeListViewRegions.AllColumns.Add(this.olvColumnRegionName);
            this.treeListViewRegions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListViewRegions.CellEditUseWholeCell = false;
            this.treeListViewRegions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnRegionName});
            this.treeListViewRegions.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListViewRegions.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.treeListViewRegions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.treeListViewRegions.IsSimpleDropSink = true;
            this.treeListViewRegions.Location = new System.Drawing.Point(0, 0);
            this.treeListViewRegions.Name = "treeListViewRegions";
            this.treeListViewRegions.ShowGroups = false;
            this.treeListViewRegions.Size = new System.Drawing.Size(588, 392);
            this.treeListViewRegions.TabIndex = 3;
            this.treeListViewRegions.UseCompatibleStateImageBehavior = false;
            this.treeListViewRegions.View = System.Windows.Forms.View.Details;
            this.treeListViewRegions.VirtualMode = true;
            // 
            // olvColumnRegionName
            // 
            this.olvColumnRegionName.FillsFreeSpace = true;
            this.olvColumnRegionName.IsVisible = false;
            this.olvColumnRegionName.ShowTextInHeader = false;
            this.olvColumnRegionName.Sortable = false;
            this.olvColumnRegionName.Text = "Item";
            this.olvColumnRegionName.Width = 530;
            // 
            // tabPageOtherStatuses
            // 
            this.tabPageOtherStatuses.Controls.Add(this.treeListViewOtherStatuses);
            this.tabPageOtherStatuses.Location = new System.Drawing.Point(4, 22);
            this.tabPageOtherStatuses.Name = "tabPageOtherStatuses";
            this.tabPageOtherStatuses.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOtherStatuses.Size = new System.Drawing.Size(588, 679);
            this.tabPageOtherStatuses.TabIndex = 1;
            this.tabPageOtherStatuses.Text = "Statuses";
            this.tabPageOtherStatuses.UseVisualStyleBackColor = true;
            // 
            // treeListViewOtherStatuses
            // 
            this.treeListViewOtherStatuses.AllColumns.Add(this.olvColumnOtherStatusesName);
            this.treeListViewOtherStatuses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListViewOtherStatuses.CellEditUseWholeCell = false;
            this.treeListViewOtherStatuses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnOtherStatusesName});
            this.treeListViewOtherStatuses.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListViewOtherStatuses.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.treeListViewOtherStatuses.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.treeListViewOtherStatuses.IsSimpleDropSink = true;
            this.treeListViewOtherStatuses.Location = new System.Drawing.Point(0, 0);
            this.treeListViewOtherStatuses.Name = "treeListViewOtherStatuses";
            this.treeListViewOtherStatuses.ShowGroups = false;
            this.treeListViewOtherStatuses.Size = new System.Drawing.Size(588, 678);
            this.treeListViewOtherStatuses.TabIndex = 4;
            this.treeListViewOtherStatuses.UseCompatibleStateImageBehavior = false;
            this.treeListViewOtherStatuses.View = System.Windows.Forms.View.Details;
            this.treeListViewOtherStatuses.VirtualMode = true;
            // 
            // olvColumnOtherStatusesName
            // 
            this.olvColumnOtherStatusesName.FillsFreeSpace = true;
            this.olvColumnOtherStatusesName.IsVisible = false;
            this.olvColumnOtherStatusesName.ShowTextInHeader = false;
            this.olvColumnOtherStatusesName.Sortable = false;
            this.olvColumnOtherStatusesName.Text = "Item";
            this.olvColumnOtherStatusesName.Width = 530;
            // 
            // tabPageOtherDataTypes
            // 
            this.tabPageOtherDataTypes.Controls.Add(this.treeListViewOtherDataTypes);
            this.tabPageOtherDataTypes.Location = new System.Drawing.Point(4, 22);
            this.tabPageOtherDataTypes.Name = "tabPageOtherDataTypes";
            this.tabPageOtherDataTypes.Size = new System.Drawing.Size(588, 679);
            this.tabPageOtherDataTypes.TabIndex = 2;
            this.tabPageOtherDataTypes.Text = "Data Types";
            this.tabPageOtherDataTypes.UseVisualStyleBackColor = true;
            // 
            // treeListViewOtherDataTypes
            // 
            this.treeListViewOtherDataTypes.AllColumns.Add(this.olvColumnOtherDataTypesName);
            this.treeListViewOtherDataTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListViewOtherDataTypes.CellEditUseWholeCell = false;
            this.treeListViewOtherDataTypes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnOtherDataTypesName});
            this.treeListViewOtherDataTypes.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListViewOtherDataTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.treeListViewOtherDataTypes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.treeListViewOtherDataTypes.IsSimpleDropSink = true;
            this.treeListViewOtherDataTypes.Location = new System.Drawing.Point(0, 0);
            this.treeListViewOtherDataTypes.Name = "treeListViewOtherDataTypes";
            this.treeListViewOtherDataTypes.ShowGroups = false;
            this.treeListViewOtherDataTypes.Size = new System.Drawing.Size(588, 678);
            this.treeListViewOtherDataTypes.TabIndex = 5;
            this.treeListViewOtherDataTypes.UseCompatibleStateImageBehavior = false;
            this.treeListViewOtherDataTypes.View = System.Windows.Forms.View.Details;
            this.treeListViewOtherDataTypes.VirtualMode = true;
            // 
            // olvColumnOtherDataTypesName
            // 
            this.olvColumnOtherDataTypesName.FillsFreeSpace = true;
            this.olvColumnOtherDataTypesName.IsVisible = false;
            this.olvColumnOtherDataTypesName.ShowTextInHeader = false;
            this.olvColumnOtherDataTypesName.Sortable = false;
            this.olvColumnOtherDataTypesName.Text = "Item";
            this.olvColumnOtherDataTypesName.Width = 530;
            // 
            // bExportXML
            // 
            this.bExportXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bExportXML.Location = new System.Drawing.Point(531, 5);
            this.bExportXML.Name = "bExportXML";
            this.bExportXML.Size = new System.Drawing.Size(84, 23);
            this.bExportXML.TabIndex = 2;
            this.bExportXML.Text = "Export to XML";
            this.bExportXML.UseVisualStyleBackColor = true;
            this.bExportXML.Click += new System.EventHandler(this.bExportXML_Click);
            // 
            // cbOrder
            // 
            this.cbOrder.AutoSize = true;
            this.cbOrder.Location = new System.Drawing.Point(449, 8);
            this.cbOrder.Name = "cbOrder";
            this.cbOrder.Size = new System.Drawing.Size(77, 17);
            this.cbOrder.TabIndex = 3;
            this.cbOrder.Text = "Order by id";
            this.cbOrder.UseVisualStyleBackColor = true;
            this.cbOrder.CheckedChanged += new System.EventHandler(this.cbOrder_CheckedChanged);
            // 
            // DataDisplayFrameWorkVisualizerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 761);
            this.Controls.Add(this.cbOrder);
            this.Controls.Add(this.bExportXML);
            this.Controls.Add(this.tabControlArea);
            this.Name = "DataDisplayFrameWorkVisualizerForm";
            this.Text = "DataDisplay FrameWork Visualizer";
            this.Load += new System.EventHandler(this.DataDisplayFrameWorkVisualizerForm_Load);
            this.mainTabStructureObjects.ResumeLayout(false);
            this.tabPageStructureObjects.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewStructureObjects)).EndInit();
            this.tabPageStructureParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewStructureParameters)).EndInit();
            this.tabControlArea.ResumeLayout(false);
            this.tabPageAreaStructureObjects.ResumeLayout(false);
            this.tabPageAreaMeasurements.ResumeLayout(false);
            this.mainTabMeasurements.ResumeLayout(false);
            this.tabPageMeasMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewMeasMeas)).EndInit();
            this.tabPageMeasParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewMeasParameters)).EndInit();
            this.tabPageMeasResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewMeasResults)).EndInit();
            this.tabPageMeasLimits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewMeasLimits)).EndInit();
            this.tabPageMeasGraphs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewMeasGraphs)).EndInit();
            this.tabPageMeasInspections.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewMeasInspections)).EndInit();
            this.tabPageMeasFuses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewMeasFuses)).EndInit();
            this.tabPageAreaOther.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageOtherRegions.ResumeLayout(false);
            this.tabPageOtherRegions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewRegions)).EndInit();
            this.tabPageOtherStatuses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewOtherStatuses)).EndInit();
            this.tabPageOtherDataTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewOtherDataTypes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TabControl mainTabStructureObjects;
        private System.Windows.Forms.TabPage tabPageStructureObjects;
        private System.Windows.Forms.TabPage tabPageStructureParameters;
        private BrightIdeasSoftware.TreeListView treeListViewStructureObjects;
        private BrightIdeasSoftware.OLVColumn olvColumnInstName;
        private System.Windows.Forms.TabControl tabControlArea;
        private System.Windows.Forms.TabPage tabPageAreaStructureObjects;
        private System.Windows.Forms.TabPage tabPageAreaMeasurements;
        private System.Windows.Forms.TabPage tabPageAreaOther;
        private BrightIdeasSoftware.TreeListView treeListViewStructureParameters;
        private BrightIdeasSoftware.OLVColumn olvColumnStructureParametersName;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageOtherRegions;
        private BrightIdeasSoftware.TreeListView treeListViewRegions;
        private BrightIdeasSoftware.OLVColumn olvColumnRegionName;
        private System.Windows.Forms.TabPage tabPageOtherStatuses;
        private System.Windows.Forms.TabPage tabPageOtherDataTypes;
        private BrightIdeasSoftware.TreeListView treeListViewOtherStatuses;
        private BrightIdeasSoftware.OLVColumn olvColumnOtherStatusesName;
        private BrightIdeasSoftware.TreeListView treeListViewOtherDataTypes;
        private BrightIdeasSoftware.OLVColumn olvColumnOtherDataTypesName;
        private System.Windows.Forms.TabControl mainTabMeasurements;
        private System.Windows.Forms.TabPage tabPageMeasMain;
        private System.Windows.Forms.TabPage tabPageMeasParameters;
        private System.Windows.Forms.TabPage tabPageMeasResults;
        private System.Windows.Forms.TabPage tabPageMeasLimits;
        private System.Windows.Forms.TabPage tabPageMeasGraphs;
        private System.Windows.Forms.TabPage tabPageMeasInspections;
        private BrightIdeasSoftware.TreeListView treeListViewMeasParameters;
        private BrightIdeasSoftware.OLVColumn olvColumnMeasParametersName;
        private BrightIdeasSoftware.TreeListView treeListViewMeasResults;
        private BrightIdeasSoftware.OLVColumn olvColumnMeasResultsName;
        private BrightIdeasSoftware.TreeListView treeListViewMeasLimits;
        private BrightIdeasSoftware.OLVColumn olvColumnMeasLimitsName;
        private BrightIdeasSoftware.TreeListView treeListViewMeasGraphs;
        private BrightIdeasSoftware.OLVColumn olvColumnMeasGraphsName;
        private BrightIdeasSoftware.TreeListView treeListViewMeasInspections;
        private BrightIdeasSoftware.OLVColumn olvColumnMeasInspectionsName;
        private BrightIdeasSoftware.TreeListView treeListViewMeasMeas;
        private BrightIdeasSoftware.OLVColumn olvColumnMeasMeasName;
        private System.Windows.Forms.TabPage tabPageMeasFuses;
        private BrightIdeasSoftware.TreeListView treeListViewMeasFuses;
        private BrightIdeasSoftware.OLVColumn olvColumnMeasFuseName;
        private System.Windows.Forms.TextBox textBoxRegionCalculator;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelRegCalc;
        private System.Windows.Forms.Button bExportXML;
        private System.Windows.Forms.CheckBox cbOrder;
    }
}
