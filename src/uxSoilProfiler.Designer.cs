using System.Windows.Forms;


namespace SoilProfiler
{
    partial class uxSoilProfiler
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uxSoilProfiler));
            this.uxMenuStrip = new System.Windows.Forms.MenuStrip();
            this.projectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verticalColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logitudinalProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dViewComingSoonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.wellsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.soilUnitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boreholesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wellToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.soilUnitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boreholeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wellToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.boreholeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.soilUnitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wellToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.soilUnitToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.boreholeToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interpolationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interpolateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iDWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.krigingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewInterpolationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.legend1 = new DotSpatial.Controls.Legend();
            this.uxMap = new DotSpatial.Controls.Map();
            this.uxInformation = new SoilProfiler.frmInformation();
            this.uxTools = new System.Windows.Forms.TabControl();
            this.uxBoreholeProfile = new System.Windows.Forms.TabPage();
            this.uxProfileContainer = new System.Windows.Forms.SplitContainer();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.uxMapProfile = new DotSpatial.Controls.Map();
            this.legend2 = new DotSpatial.Controls.Legend();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.uxListProfiles = new System.Windows.Forms.GroupBox();
            this.uxProfileList = new System.Windows.Forms.ListBox();
            this.uxOptions = new System.Windows.Forms.TabPage();
            this.uxZedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.uxViewMap = new System.Windows.Forms.ToolStripButton();
            this.uxViewProfile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.uxTriangulation = new System.Windows.Forms.ToolStripButton();
            this.uxSelectTriangle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.uxDraw = new System.Windows.Forms.ToolStripButton();
            this.appManager1 = new DotSpatial.Controls.AppManager();
            this.uxMainSpliter = new System.Windows.Forms.SplitContainer();
            this.uxData = new System.Windows.Forms.DataGridView();
            this.uxMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.uxTools.SuspendLayout();
            this.uxBoreholeProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxProfileContainer)).BeginInit();
            this.uxProfileContainer.Panel1.SuspendLayout();
            this.uxProfileContainer.Panel2.SuspendLayout();
            this.uxProfileContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.uxListProfiles.SuspendLayout();
            this.uxOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxMainSpliter)).BeginInit();
            this.uxMainSpliter.Panel1.SuspendLayout();
            this.uxMainSpliter.Panel2.SuspendLayout();
            this.uxMainSpliter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxData)).BeginInit();
            this.SuspendLayout();
            // 
            // uxMenuStrip
            // 
            this.uxMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.projectToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.dataManagementToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.uxMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.uxMenuStrip.Name = "uxMenuStrip";
            this.uxMenuStrip.Size = new System.Drawing.Size(1027, 24);
            this.uxMenuStrip.TabIndex = 2;
            this.uxMenuStrip.Text = "menuStrip1";
            // 
            // projectToolStripMenuItem
            // 
            this.projectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newProjectToolStripMenuItem,
            this.openProjectToolStripMenuItem});
            this.projectToolStripMenuItem.Name = "projectToolStripMenuItem";
            this.projectToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.projectToolStripMenuItem.Text = "Project";
            // 
            // newProjectToolStripMenuItem
            // 
            this.newProjectToolStripMenuItem.Name = "newProjectToolStripMenuItem";
            this.newProjectToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.newProjectToolStripMenuItem.Text = "New Project";
            this.newProjectToolStripMenuItem.Click += new System.EventHandler(this.newProjectToolStripMenuItem_Click);
            // 
            // openProjectToolStripMenuItem
            // 
            this.openProjectToolStripMenuItem.Name = "openProjectToolStripMenuItem";
            this.openProjectToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.openProjectToolStripMenuItem.Text = "Open Project";
            this.openProjectToolStripMenuItem.Click += new System.EventHandler(this.openProjectToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mapToolStripMenuItem,
            this.verticalColumnToolStripMenuItem,
            this.logitudinalProfileToolStripMenuItem,
            this.dViewComingSoonToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            this.viewToolStripMenuItem.Click += new System.EventHandler(this.viewToolStripMenuItem_Click);
            // 
            // mapToolStripMenuItem
            // 
            this.mapToolStripMenuItem.Name = "mapToolStripMenuItem";
            this.mapToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.mapToolStripMenuItem.Text = "Wells";
            this.mapToolStripMenuItem.Click += new System.EventHandler(this.uxViewMap_Click);
            // 
            // verticalColumnToolStripMenuItem
            // 
            this.verticalColumnToolStripMenuItem.Name = "verticalColumnToolStripMenuItem";
            this.verticalColumnToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.verticalColumnToolStripMenuItem.Text = "Colunns";
            this.verticalColumnToolStripMenuItem.Click += new System.EventHandler(this.uxViewProfile_Click);
            // 
            // logitudinalProfileToolStripMenuItem
            // 
            this.logitudinalProfileToolStripMenuItem.Name = "logitudinalProfileToolStripMenuItem";
            this.logitudinalProfileToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.logitudinalProfileToolStripMenuItem.Text = "Longitudinal Profile";
            this.logitudinalProfileToolStripMenuItem.Click += new System.EventHandler(this.uxDraw_Click);
            // 
            // dViewComingSoonToolStripMenuItem
            // 
            this.dViewComingSoonToolStripMenuItem.Name = "dViewComingSoonToolStripMenuItem";
            this.dViewComingSoonToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.dViewComingSoonToolStripMenuItem.Text = "3D view ";
            this.dViewComingSoonToolStripMenuItem.Click += new System.EventHandler(this.dViewComingSoonToolStripMenuItem_Click);
            // 
            // dataManagementToolStripMenuItem
            // 
            this.dataManagementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator1,
            this.newToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.dataManagementToolStripMenuItem.Name = "dataManagementToolStripMenuItem";
            this.dataManagementToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.dataManagementToolStripMenuItem.Text = "Data ";
            this.dataManagementToolStripMenuItem.Click += new System.EventHandler(this.dataManagementToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wellsToolStripMenuItem,
            this.soilUnitsToolStripMenuItem,
            this.boreholesToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(110, 22);
            this.toolStripMenuItem1.Text = "Import";
            // 
            // wellsToolStripMenuItem
            // 
            this.wellsToolStripMenuItem.Name = "wellsToolStripMenuItem";
            this.wellsToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.wellsToolStripMenuItem.Text = "Wells";
            this.wellsToolStripMenuItem.Click += new System.EventHandler(this.wellsToolStripMenuItem_Click);
            // 
            // soilUnitsToolStripMenuItem
            // 
            this.soilUnitsToolStripMenuItem.Name = "soilUnitsToolStripMenuItem";
            this.soilUnitsToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.soilUnitsToolStripMenuItem.Text = "Soil Units";
            this.soilUnitsToolStripMenuItem.Click += new System.EventHandler(this.soilUnitsToolStripMenuItem_Click);
            // 
            // boreholesToolStripMenuItem
            // 
            this.boreholesToolStripMenuItem.Name = "boreholesToolStripMenuItem";
            this.boreholesToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.boreholesToolStripMenuItem.Text = "Boreholes";
            this.boreholesToolStripMenuItem.Click += new System.EventHandler(this.boreholesToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(107, 6);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wellToolStripMenuItem,
            this.soilUnitToolStripMenuItem,
            this.boreholeToolStripMenuItem});
            this.newToolStripMenuItem.Enabled = false;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.newToolStripMenuItem.Text = "New";
            // 
            // wellToolStripMenuItem
            // 
            this.wellToolStripMenuItem.Name = "wellToolStripMenuItem";
            this.wellToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.wellToolStripMenuItem.Text = "Well";
            // 
            // soilUnitToolStripMenuItem
            // 
            this.soilUnitToolStripMenuItem.Name = "soilUnitToolStripMenuItem";
            this.soilUnitToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.soilUnitToolStripMenuItem.Text = "Soil Unit";
            // 
            // boreholeToolStripMenuItem
            // 
            this.boreholeToolStripMenuItem.Name = "boreholeToolStripMenuItem";
            this.boreholeToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.boreholeToolStripMenuItem.Text = "Borehole";
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wellToolStripMenuItem1,
            this.boreholeToolStripMenuItem1,
            this.soilUnitToolStripMenuItem1});
            this.editToolStripMenuItem.Enabled = false;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // wellToolStripMenuItem1
            // 
            this.wellToolStripMenuItem1.Name = "wellToolStripMenuItem1";
            this.wellToolStripMenuItem1.Size = new System.Drawing.Size(121, 22);
            this.wellToolStripMenuItem1.Text = "Well";
            // 
            // boreholeToolStripMenuItem1
            // 
            this.boreholeToolStripMenuItem1.Name = "boreholeToolStripMenuItem1";
            this.boreholeToolStripMenuItem1.Size = new System.Drawing.Size(121, 22);
            this.boreholeToolStripMenuItem1.Text = "Borehole";
            // 
            // soilUnitToolStripMenuItem1
            // 
            this.soilUnitToolStripMenuItem1.Name = "soilUnitToolStripMenuItem1";
            this.soilUnitToolStripMenuItem1.Size = new System.Drawing.Size(121, 22);
            this.soilUnitToolStripMenuItem1.Text = "Soil Unit";
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wellToolStripMenuItem2,
            this.soilUnitToolStripMenuItem2,
            this.boreholeToolStripMenuItem2});
            this.deleteToolStripMenuItem.Enabled = false;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            // 
            // wellToolStripMenuItem2
            // 
            this.wellToolStripMenuItem2.Name = "wellToolStripMenuItem2";
            this.wellToolStripMenuItem2.Size = new System.Drawing.Size(121, 22);
            this.wellToolStripMenuItem2.Text = "Well";
            // 
            // soilUnitToolStripMenuItem2
            // 
            this.soilUnitToolStripMenuItem2.Name = "soilUnitToolStripMenuItem2";
            this.soilUnitToolStripMenuItem2.Size = new System.Drawing.Size(121, 22);
            this.soilUnitToolStripMenuItem2.Text = "SoilUnit";
            // 
            // boreholeToolStripMenuItem2
            // 
            this.boreholeToolStripMenuItem2.Name = "boreholeToolStripMenuItem2";
            this.boreholeToolStripMenuItem2.Size = new System.Drawing.Size(121, 22);
            this.boreholeToolStripMenuItem2.Text = "Borehole";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.interpolationToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            this.toolsToolStripMenuItem.Click += new System.EventHandler(this.toolsToolStripMenuItem_Click);
            // 
            // interpolationToolStripMenuItem
            // 
            this.interpolationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defineToolStripMenuItem,
            this.interpolateToolStripMenuItem,
            this.viewInterpolationToolStripMenuItem});
            this.interpolationToolStripMenuItem.Name = "interpolationToolStripMenuItem";
            this.interpolationToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.interpolationToolStripMenuItem.Text = "Interpolation";
            // 
            // defineToolStripMenuItem
            // 
            this.defineToolStripMenuItem.Name = "defineToolStripMenuItem";
            this.defineToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.defineToolStripMenuItem.Text = "Triangulation";
            this.defineToolStripMenuItem.Click += new System.EventHandler(this.defineToolStripMenuItem_Click);
            // 
            // interpolateToolStripMenuItem
            // 
            this.interpolateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iDWToolStripMenuItem,
            this.krigingToolStripMenuItem});
            this.interpolateToolStripMenuItem.Enabled = false;
            this.interpolateToolStripMenuItem.Name = "interpolateToolStripMenuItem";
            this.interpolateToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.interpolateToolStripMenuItem.Text = "Interpolate";
            // 
            // iDWToolStripMenuItem
            // 
            this.iDWToolStripMenuItem.Name = "iDWToolStripMenuItem";
            this.iDWToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.iDWToolStripMenuItem.Text = "IDW";
            // 
            // krigingToolStripMenuItem
            // 
            this.krigingToolStripMenuItem.Name = "krigingToolStripMenuItem";
            this.krigingToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.krigingToolStripMenuItem.Text = "Kriging";
            // 
            // viewInterpolationToolStripMenuItem
            // 
            this.viewInterpolationToolStripMenuItem.Enabled = false;
            this.viewInterpolationToolStripMenuItem.Name = "viewInterpolationToolStripMenuItem";
            this.viewInterpolationToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.viewInterpolationToolStripMenuItem.Text = "View Interpolation";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.uxTools);
            this.splitContainer1.Size = new System.Drawing.Size(1027, 414);
            this.splitContainer1.SplitterDistance = 445;
            this.splitContainer1.TabIndex = 3;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.legend1);
            this.splitContainer2.Panel1MinSize = 0;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.uxMap);
            this.splitContainer2.Panel2.Controls.Add(this.uxInformation);
            this.splitContainer2.Size = new System.Drawing.Size(445, 414);
            this.splitContainer2.SplitterDistance = 142;
            this.splitContainer2.TabIndex = 0;
            // 
            // legend1
            // 
            this.legend1.BackColor = System.Drawing.Color.White;
            this.legend1.ControlRectangle = new System.Drawing.Rectangle(0, 0, 142, 414);
            this.legend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.legend1.DocumentRectangle = new System.Drawing.Rectangle(0, 0, 187, 428);
            this.legend1.HorizontalScrollEnabled = true;
            this.legend1.Indentation = 30;
            this.legend1.IsInitialized = false;
            this.legend1.Location = new System.Drawing.Point(0, 0);
            this.legend1.MinimumSize = new System.Drawing.Size(5, 5);
            this.legend1.Name = "legend1";
            this.legend1.ProgressHandler = null;
            this.legend1.ResetOnResize = false;
            this.legend1.SelectionFontColor = System.Drawing.Color.Black;
            this.legend1.SelectionHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(238)))), ((int)(((byte)(252)))));
            this.legend1.Size = new System.Drawing.Size(142, 414);
            this.legend1.TabIndex = 0;
            this.legend1.Text = "legend1";
            this.legend1.VerticalScrollEnabled = true;
            // 
            // uxMap
            // 
            this.uxMap.AllowDrop = true;
            this.uxMap.BackColor = System.Drawing.Color.White;
            this.uxMap.CollectAfterDraw = false;
            this.uxMap.CollisionDetection = false;
            this.uxMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxMap.ExtendBuffer = false;
            this.uxMap.FunctionMode = DotSpatial.Controls.FunctionMode.None;
            this.uxMap.IsBusy = false;
            this.uxMap.Legend = this.legend1;
            this.uxMap.Location = new System.Drawing.Point(0, 25);
            this.uxMap.Name = "uxMap";
            this.uxMap.ProgressHandler = null;
            this.uxMap.ProjectionModeDefine = DotSpatial.Controls.ActionMode.Prompt;
            this.uxMap.ProjectionModeReproject = DotSpatial.Controls.ActionMode.Prompt;
            this.uxMap.RedrawLayersWhileResizing = false;
            this.uxMap.SelectionEnabled = true;
            this.uxMap.Size = new System.Drawing.Size(299, 389);
            this.uxMap.TabIndex = 0;
            // 
            // uxInformation
            // 
            this.uxInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.uxInformation.Location = new System.Drawing.Point(0, 0);
            this.uxInformation.Name = "uxInformation";
            this.uxInformation.Size = new System.Drawing.Size(299, 25);
            this.uxInformation.TabIndex = 0;
            // 
            // uxTools
            // 
            this.uxTools.Controls.Add(this.uxBoreholeProfile);
            this.uxTools.Controls.Add(this.uxOptions);
            this.uxTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxTools.Location = new System.Drawing.Point(0, 0);
            this.uxTools.Name = "uxTools";
            this.uxTools.SelectedIndex = 0;
            this.uxTools.Size = new System.Drawing.Size(578, 414);
            this.uxTools.TabIndex = 0;
            // 
            // uxBoreholeProfile
            // 
            this.uxBoreholeProfile.Controls.Add(this.uxProfileContainer);
            this.uxBoreholeProfile.Location = new System.Drawing.Point(4, 22);
            this.uxBoreholeProfile.Name = "uxBoreholeProfile";
            this.uxBoreholeProfile.Padding = new System.Windows.Forms.Padding(3);
            this.uxBoreholeProfile.Size = new System.Drawing.Size(570, 388);
            this.uxBoreholeProfile.TabIndex = 0;
            this.uxBoreholeProfile.Text = "Borehole Profile";
            this.uxBoreholeProfile.UseVisualStyleBackColor = true;
            // 
            // uxProfileContainer
            // 
            this.uxProfileContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxProfileContainer.Location = new System.Drawing.Point(3, 3);
            this.uxProfileContainer.Name = "uxProfileContainer";
            this.uxProfileContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // uxProfileContainer.Panel1
            // 
            this.uxProfileContainer.Panel1.Controls.Add(this.splitContainer5);
            // 
            // uxProfileContainer.Panel2
            // 
            this.uxProfileContainer.Panel2.Controls.Add(this.legend2);
            this.uxProfileContainer.Panel2MinSize = 0;
            this.uxProfileContainer.Size = new System.Drawing.Size(564, 382);
            this.uxProfileContainer.SplitterDistance = 286;
            this.uxProfileContainer.TabIndex = 2;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.uxMapProfile);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer5.Panel2MinSize = 0;
            this.splitContainer5.Size = new System.Drawing.Size(564, 286);
            this.splitContainer5.SplitterDistance = 424;
            this.splitContainer5.TabIndex = 0;
            // 
            // uxMapProfile
            // 
            this.uxMapProfile.AllowDrop = true;
            this.uxMapProfile.BackColor = System.Drawing.Color.White;
            this.uxMapProfile.CollectAfterDraw = false;
            this.uxMapProfile.CollisionDetection = false;
            this.uxMapProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxMapProfile.ExtendBuffer = false;
            this.uxMapProfile.FunctionMode = DotSpatial.Controls.FunctionMode.None;
            this.uxMapProfile.IsBusy = false;
            this.uxMapProfile.Legend = this.legend2;
            this.uxMapProfile.Location = new System.Drawing.Point(0, 0);
            this.uxMapProfile.Name = "uxMapProfile";
            this.uxMapProfile.ProgressHandler = null;
            this.uxMapProfile.ProjectionModeDefine = DotSpatial.Controls.ActionMode.Prompt;
            this.uxMapProfile.ProjectionModeReproject = DotSpatial.Controls.ActionMode.Prompt;
            this.uxMapProfile.RedrawLayersWhileResizing = false;
            this.uxMapProfile.SelectionEnabled = true;
            this.uxMapProfile.Size = new System.Drawing.Size(424, 286);
            this.uxMapProfile.TabIndex = 1;
            // 
            // legend2
            // 
            this.legend2.BackColor = System.Drawing.Color.White;
            this.legend2.ControlRectangle = new System.Drawing.Rectangle(0, 0, 564, 92);
            this.legend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.legend2.DocumentRectangle = new System.Drawing.Rectangle(0, 0, 187, 428);
            this.legend2.HorizontalScrollEnabled = true;
            this.legend2.Indentation = 30;
            this.legend2.IsInitialized = false;
            this.legend2.Location = new System.Drawing.Point(0, 0);
            this.legend2.MinimumSize = new System.Drawing.Size(5, 5);
            this.legend2.Name = "legend2";
            this.legend2.ProgressHandler = null;
            this.legend2.ResetOnResize = false;
            this.legend2.SelectionFontColor = System.Drawing.Color.Black;
            this.legend2.SelectionHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(238)))), ((int)(((byte)(252)))));
            this.legend2.Size = new System.Drawing.Size(564, 92);
            this.legend2.TabIndex = 0;
            this.legend2.Text = "legend2";
            this.legend2.VerticalScrollEnabled = true;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.uxListProfiles);
            this.splitContainer4.Size = new System.Drawing.Size(136, 286);
            this.splitContainer4.SplitterDistance = 142;
            this.splitContainer4.TabIndex = 2;
            // 
            // uxListProfiles
            // 
            this.uxListProfiles.Controls.Add(this.uxProfileList);
            this.uxListProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxListProfiles.Location = new System.Drawing.Point(0, 0);
            this.uxListProfiles.Name = "uxListProfiles";
            this.uxListProfiles.Size = new System.Drawing.Size(136, 142);
            this.uxListProfiles.TabIndex = 1;
            this.uxListProfiles.TabStop = false;
            this.uxListProfiles.Text = "Profiles";
            // 
            // uxProfileList
            // 
            this.uxProfileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxProfileList.FormattingEnabled = true;
            this.uxProfileList.Location = new System.Drawing.Point(3, 16);
            this.uxProfileList.Name = "uxProfileList";
            this.uxProfileList.Size = new System.Drawing.Size(130, 123);
            this.uxProfileList.TabIndex = 0;
            // 
            // uxOptions
            // 
            this.uxOptions.Controls.Add(this.uxData);
            this.uxOptions.Location = new System.Drawing.Point(4, 22);
            this.uxOptions.Name = "uxOptions";
            this.uxOptions.Padding = new System.Windows.Forms.Padding(3);
            this.uxOptions.Size = new System.Drawing.Size(570, 388);
            this.uxOptions.TabIndex = 1;
            this.uxOptions.Text = "Data";
            this.uxOptions.UseVisualStyleBackColor = true;
            // 
            // uxZedGraphControl1
            // 
            this.uxZedGraphControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxZedGraphControl1.Location = new System.Drawing.Point(0, 0);
            this.uxZedGraphControl1.Name = "uxZedGraphControl1";
            this.uxZedGraphControl1.ScrollGrace = 0D;
            this.uxZedGraphControl1.ScrollMaxX = 0D;
            this.uxZedGraphControl1.ScrollMaxY = 0D;
            this.uxZedGraphControl1.ScrollMaxY2 = 0D;
            this.uxZedGraphControl1.ScrollMinX = 0D;
            this.uxZedGraphControl1.ScrollMinY = 0D;
            this.uxZedGraphControl1.ScrollMinY2 = 0D;
            this.uxZedGraphControl1.Size = new System.Drawing.Size(1027, 61);
            this.uxZedGraphControl1.TabIndex = 6;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.toolStrip1);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer3.Size = new System.Drawing.Size(1027, 443);
            this.splitContainer3.SplitterDistance = 25;
            this.splitContainer3.TabIndex = 4;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxViewMap,
            this.uxViewProfile,
            this.toolStripSeparator3,
            this.uxTriangulation,
            this.uxSelectTriangle,
            this.toolStripSeparator2,
            this.uxDraw});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1027, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // uxViewMap
            // 
            this.uxViewMap.Image = global::SoilProfiler.Properties.Resources.profile_map;
            this.uxViewMap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxViewMap.Name = "uxViewMap";
            this.uxViewMap.Size = new System.Drawing.Size(94, 22);
            this.uxViewMap.Text = "Display wells";
            this.uxViewMap.Click += new System.EventHandler(this.uxViewMap_Click);
            // 
            // uxViewProfile
            // 
            this.uxViewProfile.Image = global::SoilProfiler.Properties.Resources.profile_icon;
            this.uxViewProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxViewProfile.Name = "uxViewProfile";
            this.uxViewProfile.Size = new System.Drawing.Size(100, 22);
            this.uxViewProfile.Text = "Select profiles";
            this.uxViewProfile.Click += new System.EventHandler(this.uxViewProfile_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // uxTriangulation
            // 
            this.uxTriangulation.Image = ((System.Drawing.Image)(resources.GetObject("uxTriangulation.Image")));
            this.uxTriangulation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxTriangulation.Name = "uxTriangulation";
            this.uxTriangulation.Size = new System.Drawing.Size(101, 22);
            this.uxTriangulation.Tag = "";
            this.uxTriangulation.Text = "Triangulation ";
            this.uxTriangulation.Click += new System.EventHandler(this.uxTriangulation_Click);
            // 
            // uxSelectTriangle
            // 
            this.uxSelectTriangle.Image = ((System.Drawing.Image)(resources.GetObject("uxSelectTriangle.Image")));
            this.uxSelectTriangle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxSelectTriangle.Name = "uxSelectTriangle";
            this.uxSelectTriangle.Size = new System.Drawing.Size(104, 22);
            this.uxSelectTriangle.Text = "Select Triangle";
            this.uxSelectTriangle.Click += new System.EventHandler(this.uxSelectTriangle_Click_1);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // uxDraw
            // 
            this.uxDraw.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.uxDraw.Image = ((System.Drawing.Image)(resources.GetObject("uxDraw.Image")));
            this.uxDraw.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxDraw.Name = "uxDraw";
            this.uxDraw.Size = new System.Drawing.Size(86, 22);
            this.uxDraw.Text = "Draw Transect";
            this.uxDraw.Click += new System.EventHandler(this.uxDraw_Click);
            // 
            // appManager1
            // 
            this.appManager1.CompositionContainer = null;
            this.appManager1.Directories = ((System.Collections.Generic.List<string>)(resources.GetObject("appManager1.Directories")));
            this.appManager1.DockManager = null;
            this.appManager1.HeaderControl = null;
            this.appManager1.Legend = this.legend1;
            this.appManager1.Map = this.uxMap;
            this.appManager1.ProgressHandler = null;
            this.appManager1.ShowExtensionsDialog = DotSpatial.Controls.ShowExtensionsDialog.Default;
            // 
            // uxMainSpliter
            // 
            this.uxMainSpliter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxMainSpliter.Location = new System.Drawing.Point(0, 24);
            this.uxMainSpliter.Name = "uxMainSpliter";
            this.uxMainSpliter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // uxMainSpliter.Panel1
            // 
            this.uxMainSpliter.Panel1.Controls.Add(this.splitContainer3);
            // 
            // uxMainSpliter.Panel2
            // 
            this.uxMainSpliter.Panel2.Controls.Add(this.uxZedGraphControl1);
            this.uxMainSpliter.Panel2MinSize = 0;
            this.uxMainSpliter.Size = new System.Drawing.Size(1027, 508);
            this.uxMainSpliter.SplitterDistance = 443;
            this.uxMainSpliter.TabIndex = 5;
            // 
            // uxData
            // 
            this.uxData.AllowUserToAddRows = false;
            this.uxData.AllowUserToDeleteRows = false;
            this.uxData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.uxData.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.uxData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.uxData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.uxData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxData.Location = new System.Drawing.Point(3, 3);
            this.uxData.Name = "uxData";
            this.uxData.Size = new System.Drawing.Size(564, 382);
            this.uxData.TabIndex = 0;
            // 
            // uxSoilProfiler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1027, 532);
            this.Controls.Add(this.uxMainSpliter);
            this.Controls.Add(this.uxMenuStrip);
            this.MainMenuStrip = this.uxMenuStrip;
            this.Name = "uxSoilProfiler";
            this.Text = "Soil Profile";
            this.uxMenuStrip.ResumeLayout(false);
            this.uxMenuStrip.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.uxTools.ResumeLayout(false);
            this.uxBoreholeProfile.ResumeLayout(false);
            this.uxProfileContainer.Panel1.ResumeLayout(false);
            this.uxProfileContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uxProfileContainer)).EndInit();
            this.uxProfileContainer.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.uxListProfiles.ResumeLayout(false);
            this.uxOptions.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.uxMainSpliter.Panel1.ResumeLayout(false);
            this.uxMainSpliter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uxMainSpliter)).EndInit();
            this.uxMainSpliter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uxData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem projectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataManagementToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verticalColumnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logitudinalProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dViewComingSoonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem wellsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem soilUnitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem boreholesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wellToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem soilUnitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem boreholeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wellToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem boreholeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem soilUnitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wellToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem soilUnitToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem boreholeToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interpolationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interpolateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewInterpolationToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private DotSpatial.Controls.Legend legend1;
        private DotSpatial.Controls.Map uxMap;
        private System.Windows.Forms.TabControl uxTools;
        private System.Windows.Forms.TabPage uxBoreholeProfile;
        private System.Windows.Forms.SplitContainer uxProfileContainer;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private DotSpatial.Controls.Map uxMapProfile;
        private DotSpatial.Controls.Legend legend2;
        private System.Windows.Forms.TabPage uxOptions;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton uxViewProfile;
        private System.Windows.Forms.ToolStripButton uxViewMap;
        private System.Windows.Forms.ToolStripButton uxTriangulation;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.GroupBox uxListProfiles;
        private System.Windows.Forms.ListBox uxProfileList;
        private ZedGraph.ZedGraphControl uxZedGraphControl1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton uxDraw;
        private System.Windows.Forms.ToolStripMenuItem iDWToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem krigingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DotSpatial.Controls.AppManager appManager1;
        public frmInformation uxInformation;

        public MenuStrip uxMenuStrip;
        private SplitContainer uxMainSpliter;
        private ToolStripButton uxSelectTriangle;
        private System.Windows.Forms.DataGridView uxData;
    }
}
