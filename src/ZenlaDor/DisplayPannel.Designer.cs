#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1Command;
using ZenlaDor.Properties;

#endregion

namespace ZenlaDor
{
    public partial class DisplayPannel
    {
        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplayPannel));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.zoomBox = new ZenlaDor.ZoomBox();
            this.processingLabel = new System.Windows.Forms.Label();
            this.warningLabel = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.pointerButton = new System.Windows.Forms.ToolStripButton();
            this.wallButton = new System.Windows.Forms.ToolStripButton();
            this.accessPointButton = new System.Windows.Forms.ToolStripButton();
            this.cameraButton = new System.Windows.Forms.ToolStripButton();
            this.autoPlanZoneButton = new System.Windows.Forms.ToolStripButton();
            this.surveyPointButton = new System.Windows.Forms.ToolStripButton();
            this.stopSurveyButton = new System.Windows.Forms.ToolStripButton();
            this.ScaleModeButton = new System.Windows.Forms.ToolStripButton();
            this.alertZoneButton = new System.Windows.Forms.ToolStripButton();
            this.separatorC = new System.Windows.Forms.ToolStripSeparator();
            this.measureLineButton = new System.Windows.Forms.ToolStripButton();
            this.areaSelectButton = new System.Windows.Forms.ToolStripButton();
            this.columnButton = new System.Windows.Forms.ToolStripButton();
            this.separatorA = new System.Windows.Forms.ToolStripSeparator();
            this.gridButton = new System.Windows.Forms.ToolStripButton();
            this.showLiveAPPropagationButton = new System.Windows.Forms.ToolStripButton();
            this.snapButton = new System.Windows.Forms.ToolStripButton();
            this.cursorButton = new System.Windows.Forms.ToolStripButton();
            this.separatorB = new System.Windows.Forms.ToolStripSeparator();
            this.undoButton = new System.Windows.Forms.ToolStripButton();
            this.redoButton = new System.Windows.Forms.ToolStripButton();
            this.channelTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.plannerApContextMenu = new C1.Win.C1Command.C1ContextMenu();
            this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
            this.editPlannerAPCmd = new C1.Win.C1Command.C1Command();
            this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
            this.deletePlannerAPCmd = new C1.Win.C1Command.C1Command();
            this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
            this.deleteWallCmd = new C1.Win.C1Command.C1Command();
            this.wallContextMenu = new C1.Win.C1Command.C1ContextMenu();
            this.c1CommandLink7 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink6 = new C1.Win.C1Command.C1CommandLink();
            this.wallOrderMenu = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink11 = new C1.Win.C1Command.C1CommandLink();
            this.wallBringForwardCmd = new C1.Win.C1Command.C1Command();
            this.c1CommandLink8 = new C1.Win.C1Command.C1CommandLink();
            this.wallBringFrontCmd = new C1.Win.C1Command.C1Command();
            this.c1CommandLink10 = new C1.Win.C1Command.C1CommandLink();
            this.wallSendBackwardCmd = new C1.Win.C1Command.C1Command();
            this.c1CommandLink12 = new C1.Win.C1Command.C1CommandLink();
            this.wallSendToBackCmd = new C1.Win.C1Command.C1Command();
            this.wallMaterialMenu = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink9 = new C1.Win.C1Command.C1CommandLink();
            this.deleteZoneCmd = new C1.Win.C1Command.C1Command();
            this.zoneContextMenu = new C1.Win.C1Command.C1ContextMenu();
            this.c1CommandLink14 = new C1.Win.C1Command.C1CommandLink();
            this.debugContextMenu = new C1.Win.C1Command.C1ContextMenu();
            this.rtApContextMenu = new C1.Win.C1Command.C1ContextMenu();
            this.c1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
            this.deleteRTAPCmd = new C1.Win.C1Command.C1Command();
            this.liveRogueContextMenu = new C1.Win.C1Command.C1ContextMenu();
            this.pathLink = new C1.Win.C1Command.C1CommandLink();
            this.liveRogueDetailsCommand = new C1.Win.C1Command.C1Command();
            this.selectAllContextMenu = new C1.Win.C1Command.C1ContextMenu();
            this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink13 = new C1.Win.C1Command.C1CommandLink();
            this.channelContextMenu = new C1.Win.C1Command.C1ContextMenu();
            this.channelLink = new C1.Win.C1Command.C1CommandLink();
            this.channelCmd = new C1.Win.C1Command.C1Command();
            this.deleteCameraCmd = new C1.Win.C1Command.C1Command();
            this.cameraContextMenu = new C1.Win.C1Command.C1ContextMenu();
            this.c1CommandLink16 = new C1.Win.C1Command.C1CommandLink();
            this.gridLinkB = new C1.Win.C1Command.C1CommandLink();
            this.EditCamCmd = new C1.Win.C1Command.C1Command();
            this.cameraWallContextMenu = new C1.Win.C1Command.C1ContextMenu();
            this.c1CommandLink17 = new C1.Win.C1Command.C1CommandLink();
            this.gridLinkA = new C1.Win.C1Command.C1CommandLink();
            this.resultTip = new System.Windows.Forms.ToolTip(this.Components);
            this.floorWorker = new System.ComponentModel.BackgroundWorker();
            this.wallWorker = new System.ComponentModel.BackgroundWorker();
            this.zoneWorker = new System.ComponentModel.BackgroundWorker();
            this.planWorker = new System.ComponentModel.BackgroundWorker();
            this.hoverTimer = new System.Windows.Forms.Timer(this.Components);
            this.surveyWorker = new System.ComponentModel.BackgroundWorker();
            this.pathWorker = new System.ComponentModel.BackgroundWorker();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.zoomBox.SuspendLayout();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.zoomBox);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(585, 298);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(585, 323);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip);
            // 
            // zoomBox
            // 
            this.zoomBox.AllowDrop = true;
            this.zoomBox.AutoScroll = true;
            this.zoomBox.Controls.Add(this.processingLabel);
            this.zoomBox.Controls.Add(this.warningLabel);
            this.zoomBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zoomBox.Location = new System.Drawing.Point(0, 0);
            this.zoomBox.Name = "zoomBox";
            this.zoomBox.show_cursor = false;
            this.zoomBox.Size = new System.Drawing.Size(585, 298);
            this.zoomBox.TabIndex = 0;
            this.zoomBox.Text = "zoomBox1";
            this.zoomBox.Zoom = 1F;
            this.zoomBox.Scroll += new System.Windows.Forms.ScrollEventHandler(this.OnScrollSyncLabels);
            this.zoomBox.Click += new System.EventHandler(this.OnCanvasClick);
            this.zoomBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnCanvasDragDrop);
            this.zoomBox.DragOver += new System.Windows.Forms.DragEventHandler(this.OnCanvasDragEnter);
            this.zoomBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnCanvasKeyDown);
            this.zoomBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HandleMouseDown);
            this.zoomBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandleMouseMove);
            this.zoomBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnCanvasMouseDown);
            this.zoomBox.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.OnCanvasMouseWheel);
            // 
            // processingLabel
            // 
            this.processingLabel.AutoSize = true;
            this.processingLabel.BackColor = System.Drawing.Color.Black;
            this.processingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.processingLabel.ForeColor = System.Drawing.Color.Red;
            this.processingLabel.Location = new System.Drawing.Point(-4, 0);
            this.processingLabel.Name = "processingLabel";
            this.processingLabel.Size = new System.Drawing.Size(99, 20);
            this.processingLabel.TabIndex = 1;
            this.processingLabel.Text = "Processing...";
            this.processingLabel.Visible = false;
            // 
            // warningLabel
            // 
            this.warningLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Alert;
            this.warningLabel.AllowDrop = true;
            this.warningLabel.AutoSize = true;
            this.warningLabel.BackColor = System.Drawing.Color.Black;
            this.warningLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.warningLabel.ForeColor = System.Drawing.Color.Red;
            this.warningLabel.Location = new System.Drawing.Point(3, 0);
            this.warningLabel.Name = "warningLabel";
            this.warningLabel.Size = new System.Drawing.Size(410, 20);
            this.warningLabel.TabIndex = 0;
            this.warningLabel.Text = "Floorplan scale not set.  Please set the scale to continue.";
            this.resultTip.SetToolTip(this.warningLabel, "Set up scale first before start do anything");
            this.warningLabel.Visible = false;
            // 
            // toolStrip
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pointerButton,
            this.wallButton,
            this.accessPointButton,
            this.cameraButton,
            this.autoPlanZoneButton,
            this.surveyPointButton,
            this.stopSurveyButton,
            this.ScaleModeButton,
            this.alertZoneButton,
            this.separatorC,
            this.measureLineButton,
            this.areaSelectButton,
            this.columnButton,
            this.separatorA,
            this.gridButton,
            this.showLiveAPPropagationButton,
            this.snapButton,
            this.cursorButton,
            this.separatorB,
            this.undoButton,
            this.redoButton});
            this.toolStrip.Location = new System.Drawing.Point(3, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(475, 25);
            this.toolStrip.TabIndex = 2;
            this.toolStrip.Text = "toolStrip1";
            // 
            // pointerButton
            // 
            this.pointerButton.Checked = true;
            this.pointerButton.CheckOnClick = true;
            this.pointerButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pointerButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pointerButton.Image = global::ZenlaDor.Properties.Resources.cursor;
            this.pointerButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pointerButton.Name = "pointerButton";
            this.pointerButton.Size = new System.Drawing.Size(23, 22);
            this.pointerButton.Text = "Pointer";
            this.pointerButton.ToolTipText = "Finish add and cursor back to Pointer";
            this.pointerButton.Click += new System.EventHandler(this.pointerButton_Click);
            // 
            // wallButton
            // 
            this.wallButton.CheckOnClick = true;
            this.wallButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.wallButton.Image = global::ZenlaDor.Properties.Resources.wall;
            this.wallButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.wallButton.Name = "wallButton";
            this.wallButton.Size = new System.Drawing.Size(23, 22);
            this.wallButton.Text = "Add Wall";
            this.wallButton.ToolTipText = "Add Wall";
            this.wallButton.Click += new System.EventHandler(this.wallButton_Click);
            // 
            // accessPointButton
            // 
            this.accessPointButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.accessPointButton.Image = global::ZenlaDor.Properties.Resources.ap;
            this.accessPointButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.accessPointButton.Name = "apButton";
            this.accessPointButton.Size = new System.Drawing.Size(23, 22);
            this.accessPointButton.Text = "Add AP";
            this.accessPointButton.ToolTipText = " Add AP ";
            this.accessPointButton.Click += new System.EventHandler(this.apButton_Click);
            // 
            // cameraButton
            // 
            this.cameraButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cameraButton.Image = ((System.Drawing.Image)(resources.GetObject("btCamera.Image")));
            this.cameraButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cameraButton.Name = "btCamera";
            this.cameraButton.Size = new System.Drawing.Size(23, 22);
            this.cameraButton.Text = "Add Camera";
            this.cameraButton.ToolTipText = " Add Camera";
            this.cameraButton.Click += new System.EventHandler(this.btCamera_Click);
            // 
            // autoPlanZoneButton
            // 
            this.autoPlanZoneButton.CheckOnClick = true;
            this.autoPlanZoneButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.autoPlanZoneButton.Image = global::ZenlaDor.Properties.Resources.zone;
            this.autoPlanZoneButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.autoPlanZoneButton.Name = "zoneButton";
            this.autoPlanZoneButton.Size = new System.Drawing.Size(23, 22);
            this.autoPlanZoneButton.Text = "Add Zone: ";
            this.autoPlanZoneButton.Click += new System.EventHandler(this.zoneButton_Click);
            // 
            // surveyPointButton
            // 
            this.surveyPointButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.surveyPointButton.Image = global::ZenlaDor.Properties.Resources.survey_path;
            this.surveyPointButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.surveyPointButton.Name = "surveyButton";
            this.surveyPointButton.Size = new System.Drawing.Size(23, 22);
            this.surveyPointButton.Text = " Add Survey Path";
            this.surveyPointButton.CheckedChanged += new System.EventHandler(this.OnSurveyPathButtonClick);
            this.surveyPointButton.Click += new System.EventHandler(this.surveyButton_Click);
            // 
            // stopSurveyButton
            // 
            this.stopSurveyButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stopSurveyButton.Image = global::ZenlaDor.Properties.Resources.survey_stop;
            this.stopSurveyButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stopSurveyButton.Name = "stopSurveyButton";
            this.stopSurveyButton.Size = new System.Drawing.Size(23, 22);
            this.stopSurveyButton.Text = "End Survey Path";
            this.stopSurveyButton.Visible = false;
            this.stopSurveyButton.Click += new System.EventHandler(this.OnSiteSurveyModeSelected);
            // 
            // ScaleModeButton
            // 
            this.ScaleModeButton.CheckOnClick = true;
            this.ScaleModeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ScaleModeButton.Image = global::ZenlaDor.Properties.Resources.scale;
            this.ScaleModeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ScaleModeButton.Name = "scaleButton";
            this.ScaleModeButton.Size = new System.Drawing.Size(23, 22);
            this.ScaleModeButton.Text = "Set Scale";
            this.ScaleModeButton.Click += new System.EventHandler(this.scaleButton_Click);
            // 
            // alertZoneButton
            // 
            this.alertZoneButton.CheckOnClick = true;
            this.alertZoneButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.alertZoneButton.Image = global::ZenlaDor.Properties.Resources.zone;
            this.alertZoneButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.alertZoneButton.Name = "alertZoneButton";
            this.alertZoneButton.Size = new System.Drawing.Size(23, 22);
            this.alertZoneButton.Text = "Add Alert Zone";
            this.alertZoneButton.Click += new System.EventHandler(this.alertZoneButton_Click);
            // 
            // separatorC
            // 
            this.separatorC.Name = "toolStripSeperator";
            this.separatorC.Size = new System.Drawing.Size(6, 25);
            // 
            // measureLineButton
            // 
            this.measureLineButton.CheckOnClick = true;
            this.measureLineButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.measureLineButton.Image = global::ZenlaDor.Properties.Resources.measure;
            this.measureLineButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.measureLineButton.Name = "measureButton";
            this.measureLineButton.Size = new System.Drawing.Size(23, 22);
            this.measureLineButton.Text = "Measure";
            this.measureLineButton.Click += new System.EventHandler(this.measureButton_Click);
            // 
            // areaSelectButton
            // 
            this.areaSelectButton.CheckOnClick = true;
            this.areaSelectButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.areaSelectButton.Image = global::ZenlaDor.Properties.Resources.selection;
            this.areaSelectButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.areaSelectButton.Name = "selectButton";
            this.areaSelectButton.Size = new System.Drawing.Size(23, 22);
            this.areaSelectButton.Text = "Multi-select";
            this.areaSelectButton.Click += new System.EventHandler(this.selectButton_Click);
            // 
            // columnButton
            // 
            this.columnButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.columnButton.Image = global::ZenlaDor.Properties.Resources.zone;
            this.columnButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.columnButton.Name = "columnButton";
            this.columnButton.Size = new System.Drawing.Size(23, 22);
            this.columnButton.Text = "Add Column";
            this.columnButton.Click += new System.EventHandler(this.OnCrossCursorRequested);
            // 
            // separatorA
            // 
            this.separatorA.Name = "toolStripSeparator1";
            this.separatorA.Size = new System.Drawing.Size(6, 25);
            // 
            // gridButton
            // 
            this.gridButton.CheckOnClick = true;
            this.gridButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.gridButton.Image = global::ZenlaDor.Properties.Resources.showgrid;
            this.gridButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.gridButton.Name = "gridButton";
            this.gridButton.Size = new System.Drawing.Size(23, 22);
            this.gridButton.Text = "Show / Hide Grid";
            this.gridButton.Click += new System.EventHandler(this.gridButton_Click);
            // 
            // showLiveAPPropagationButton
            // 
            this.showLiveAPPropagationButton.CheckOnClick = true;
            this.showLiveAPPropagationButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.showLiveAPPropagationButton.Image = global::ZenlaDor.Properties.Resources.propagation;
            this.showLiveAPPropagationButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.showLiveAPPropagationButton.Name = "showLiveAPPropagationButton";
            this.showLiveAPPropagationButton.Size = new System.Drawing.Size(23, 22);
            this.showLiveAPPropagationButton.Text = "Show LiveAP Propagation";
            this.showLiveAPPropagationButton.Click += new System.EventHandler(this.showLiveAPPropagationButton_Click);
            // 
            // snapButton
            // 
            this.snapButton.Checked = true;
            this.snapButton.CheckOnClick = true;
            this.snapButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.snapButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.snapButton.Image = global::ZenlaDor.Properties.Resources.snap2grid;
            this.snapButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.snapButton.Name = "snapButton";
            this.snapButton.Size = new System.Drawing.Size(23, 22);
            this.snapButton.Text = "Snap to Grid";
            this.snapButton.Click += new System.EventHandler(this.snapButton_Click);
            // 
            // cursorButton
            // 
            this.cursorButton.CheckOnClick = true;
            this.cursorButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cursorButton.Image = global::ZenlaDor.Properties.Resources.showcursor;
            this.cursorButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cursorButton.Name = "cursorButton";
            this.cursorButton.Size = new System.Drawing.Size(23, 22);
            this.cursorButton.Text = "Show Cursor";
            this.cursorButton.Click += new System.EventHandler(this.cursorButton_Click);
            // 
            // separatorB
            // 
            this.separatorB.Name = "toolStripSeparator2";
            this.separatorB.Size = new System.Drawing.Size(6, 25);
            // 
            // undoButton
            // 
            this.undoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.undoButton.Enabled = false;
            this.undoButton.Image = global::ZenlaDor.Properties.Resources.Edit_UndoHS;
            this.undoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.undoButton.Name = "undoButton";
            this.undoButton.Size = new System.Drawing.Size(23, 22);
            this.undoButton.Text = "Undo Last";
            this.undoButton.Click += new System.EventHandler(this.undoButton_Click);
            // 
            // redoButton
            // 
            this.redoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.redoButton.Enabled = false;
            this.redoButton.Image = global::ZenlaDor.Properties.Resources.Edit_RedoHS;
            this.redoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.redoButton.Name = "redoButton";
            this.redoButton.Size = new System.Drawing.Size(23, 22);
            this.redoButton.Tag = "";
            this.redoButton.Text = "Redo Last";
            this.redoButton.Click += new System.EventHandler(this.redoButton_Click);
            // 
            // channelTextBox
            // 
            this.channelTextBox.Name = "toolStripTextBox1";
            this.channelTextBox.Size = new System.Drawing.Size(100, 23);
            // 
            // plannerApContextMenu
            // 
            this.plannerApContextMenu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink1,
            this.c1CommandLink2});
            this.plannerApContextMenu.Image = global::ZenlaDor.Properties.Resources.ap;
            this.plannerApContextMenu.Name = "plannerApContextMenu";
            this.plannerApContextMenu.ShortcutText = "";
            this.plannerApContextMenu.SideCaption.BarGradientBegin = System.Drawing.SystemColors.ActiveCaption;
            this.plannerApContextMenu.SideCaption.Text = "Access Point";
            this.plannerApContextMenu.VisualStyle = C1.Win.C1Command.VisualStyle.Office2012ColorfulMenu;
            this.plannerApContextMenu.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2012ColorfulMenu;
            // 
            // c1CommandLink1
            // 
            this.c1CommandLink1.Command = this.editPlannerAPCmd;
            this.c1CommandLink1.Text = "Edit";
            // 
            // editPlannerAPCmd
            // 
            this.editPlannerAPCmd.Image = ((System.Drawing.Image)(resources.GetObject("editPlannerAPCmd.Image")));
            this.editPlannerAPCmd.Name = "editPlannerAPCmd";
            this.editPlannerAPCmd.ShortcutText = "";
            this.editPlannerAPCmd.Text = "Edit ...";
            this.editPlannerAPCmd.Click += new C1.Win.C1Command.ClickEventHandler(this.OnEditAccessPointClick);
            // 
            // c1CommandLink2
            // 
            this.c1CommandLink2.Command = this.deletePlannerAPCmd;
            this.c1CommandLink2.SortOrder = 1;
            // 
            // deletePlannerAPCmd
            // 
            this.deletePlannerAPCmd.Image = ((System.Drawing.Image)(resources.GetObject("deletePlannerAPCmd.Image")));
            this.deletePlannerAPCmd.Name = "deletePlannerAPCmd";
            this.deletePlannerAPCmd.ShortcutText = "";
            this.deletePlannerAPCmd.Text = "Delete";
            this.deletePlannerAPCmd.Click += new C1.Win.C1Command.ClickEventHandler(this.OnDeleteAccessPointClick);
            // 
            // c1CommandHolder1
            // 
            this.c1CommandHolder1.Commands.Add(this.plannerApContextMenu);
            this.c1CommandHolder1.Commands.Add(this.editPlannerAPCmd);
            this.c1CommandHolder1.Commands.Add(this.deletePlannerAPCmd);
            this.c1CommandHolder1.Commands.Add(this.deleteWallCmd);
            this.c1CommandHolder1.Commands.Add(this.wallContextMenu);
            this.c1CommandHolder1.Commands.Add(this.wallMaterialMenu);
            this.c1CommandHolder1.Commands.Add(this.wallOrderMenu);
            this.c1CommandHolder1.Commands.Add(this.wallBringForwardCmd);
            this.c1CommandHolder1.Commands.Add(this.wallBringFrontCmd);
            this.c1CommandHolder1.Commands.Add(this.wallSendBackwardCmd);
            this.c1CommandHolder1.Commands.Add(this.wallSendToBackCmd);
            this.c1CommandHolder1.Commands.Add(this.deleteZoneCmd);
            this.c1CommandHolder1.Commands.Add(this.zoneContextMenu);
            this.c1CommandHolder1.Commands.Add(this.debugContextMenu);
            this.c1CommandHolder1.Commands.Add(this.rtApContextMenu);
            this.c1CommandHolder1.Commands.Add(this.deleteRTAPCmd);
            this.c1CommandHolder1.Commands.Add(this.liveRogueContextMenu);
            this.c1CommandHolder1.Commands.Add(this.liveRogueDetailsCommand);
            this.c1CommandHolder1.Commands.Add(this.selectAllContextMenu);
            this.c1CommandHolder1.Commands.Add(this.channelContextMenu);
            this.c1CommandHolder1.Commands.Add(this.channelCmd);
            this.c1CommandHolder1.Commands.Add(this.deleteCameraCmd);
            this.c1CommandHolder1.Commands.Add(this.cameraContextMenu);
            this.c1CommandHolder1.Commands.Add(this.cameraWallContextMenu);
            this.c1CommandHolder1.Commands.Add(this.EditCamCmd);
            // 
            // c1CommandHolder1.Owner
            // 
            this.c1CommandHolder1.Owner = this;
            // 
            // deleteWallCmd
            // 
            this.deleteWallCmd.Image = ((System.Drawing.Image)(resources.GetObject("deleteWallCmd.Image")));
            this.deleteWallCmd.Name = "deleteWallCmd";
            this.deleteWallCmd.ShortcutText = "";
            this.deleteWallCmd.Text = "Delete";
            this.deleteWallCmd.Click += new C1.Win.C1Command.ClickEventHandler(this.OnDeleteWallClick);
            // 
            // wallContextMenu
            // 
            this.wallContextMenu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink7,
            this.c1CommandLink6});
            this.wallContextMenu.Image = global::ZenlaDor.Properties.Resources.wall;
            this.wallContextMenu.Name = "wallContextMenu";
            this.wallContextMenu.ShortcutText = "";
            this.wallContextMenu.SideCaption.BarGradientBegin = System.Drawing.SystemColors.ActiveCaption;
            this.wallContextMenu.SideCaption.Image = global::ZenlaDor.Properties.Resources.wall;
            this.wallContextMenu.SideCaption.Text = "Wall";
            this.wallContextMenu.Text = "Wall";
            this.wallContextMenu.VisualStyle = C1.Win.C1Command.VisualStyle.Office2012ColorfulMenu;
            this.wallContextMenu.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2012ColorfulMenu;
            // 
            // c1CommandLink7
            // 
            this.c1CommandLink7.Command = this.deleteWallCmd;
            this.c1CommandLink7.OwnerDraw = global::ZenlaDor.Properties.Settings.Default.display_gradient_absolute;
            // 
            // c1CommandLink6
            // 
            this.c1CommandLink6.Command = this.wallOrderMenu;
            this.c1CommandLink6.SortOrder = 1;
            // 
            // wallOrderMenu
            // 
            this.wallOrderMenu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink11,
            this.c1CommandLink8,
            this.c1CommandLink10,
            this.c1CommandLink12});
            this.wallOrderMenu.Name = "wallOrderMenu";
            this.wallOrderMenu.ShortcutText = "";
            this.wallOrderMenu.Text = "Wall Layer Order";
            this.wallOrderMenu.Visible = false;
            // 
            // c1CommandLink11
            // 
            this.c1CommandLink11.Command = this.wallBringForwardCmd;
            // 
            // wallBringForwardCmd
            // 
            this.wallBringForwardCmd.Name = "wallBringForwardCmd";
            this.wallBringForwardCmd.ShortcutText = "";
            this.wallBringForwardCmd.Text = "Bring Forward";
            this.wallBringForwardCmd.Click += new C1.Win.C1Command.ClickEventHandler(this.HandleNoOpClickA);
            // 
            // c1CommandLink8
            // 
            this.c1CommandLink8.Command = this.wallBringFrontCmd;
            this.c1CommandLink8.SortOrder = 1;
            // 
            // wallBringFrontCmd
            // 
            this.wallBringFrontCmd.Name = "wallBringFrontCmd";
            this.wallBringFrontCmd.ShortcutText = "";
            this.wallBringFrontCmd.Text = "Bring to Front";
            this.wallBringFrontCmd.Click += new C1.Win.C1Command.ClickEventHandler(this.HandleNoOpClickB);
            // 
            // c1CommandLink10
            // 
            this.c1CommandLink10.Command = this.wallSendBackwardCmd;
            this.c1CommandLink10.SortOrder = 2;
            // 
            // wallSendBackwardCmd
            // 
            this.wallSendBackwardCmd.Name = "wallSendBackwardCmd";
            this.wallSendBackwardCmd.ShortcutText = "";
            this.wallSendBackwardCmd.Text = "Send Backward";
            this.wallSendBackwardCmd.Click += new C1.Win.C1Command.ClickEventHandler(this.HandleNoOpClickC);
            // 
            // c1CommandLink12
            // 
            this.c1CommandLink12.Command = this.wallSendToBackCmd;
            this.c1CommandLink12.SortOrder = 3;
            // 
            // wallSendToBackCmd
            // 
            this.wallSendToBackCmd.Name = "wallSendToBackCmd";
            this.wallSendToBackCmd.ShortcutText = "";
            this.wallSendToBackCmd.Text = "Send to Back";
            this.wallSendToBackCmd.Click += new C1.Win.C1Command.ClickEventHandler(this.HandleNoOpClickD);
            // 
            // wallMaterialMenu
            // 
            this.wallMaterialMenu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink9});
            this.wallMaterialMenu.Name = "wallMaterialMenu";
            this.wallMaterialMenu.ShortcutText = "";
            this.wallMaterialMenu.Text = "Material Type";
            // 
            // c1CommandLink9
            // 
            this.c1CommandLink9.Text = "New Command";
            // 
            // deleteZoneCmd
            // 
            this.deleteZoneCmd.Image = ((System.Drawing.Image)(resources.GetObject("deleteZoneCmd.Image")));
            this.deleteZoneCmd.Name = "deleteZoneCmd";
            this.deleteZoneCmd.ShortcutText = "";
            this.deleteZoneCmd.Text = "Delete";
            this.deleteZoneCmd.Click += new C1.Win.C1Command.ClickEventHandler(this.OnDeleteZoneClick);
            // 
            // zoneContextMenu
            // 
            this.zoneContextMenu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink14});
            this.zoneContextMenu.Name = "zoneContextMenu";
            this.zoneContextMenu.ShortcutText = "";
            this.zoneContextMenu.SideCaption.BarGradientBegin = System.Drawing.SystemColors.ActiveCaption;
            this.zoneContextMenu.SideCaption.Text = "Auto Planner Zone";
            // 
            // c1CommandLink14
            // 
            this.c1CommandLink14.Command = this.deleteZoneCmd;
            // 
            // debugContextMenu
            // 
            this.debugContextMenu.Name = "debugContextMenu";
            this.debugContextMenu.ShortcutText = "";
            this.debugContextMenu.SideCaption.Text = "Debug Menu";
            // 
            // rtApContextMenu
            // 
            this.rtApContextMenu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink4});
            this.rtApContextMenu.Name = "rtApContextMenu";
            this.rtApContextMenu.ShortcutText = "";
            this.rtApContextMenu.SideCaption.BarGradientBegin = System.Drawing.SystemColors.ActiveCaption;
            this.rtApContextMenu.SideCaption.Text = "Realtime Access Point";
            this.rtApContextMenu.VisualStyle = C1.Win.C1Command.VisualStyle.Office2012ColorfulMenu;
            this.rtApContextMenu.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2012ColorfulMenu;
            // 
            // c1CommandLink4
            // 
            this.c1CommandLink4.Command = this.deleteRTAPCmd;
            // 
            // deleteRTAPCmd
            // 
            this.deleteRTAPCmd.Name = "deleteRTAPCmd";
            this.deleteRTAPCmd.ShortcutText = "";
            this.deleteRTAPCmd.Text = "Delete";
            this.deleteRTAPCmd.Click += new C1.Win.C1Command.ClickEventHandler(this.OnDeleteAccessPointClick2);
            // 
            // liveRogueContextMenu
            // 
            this.liveRogueContextMenu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.pathLink});
            this.liveRogueContextMenu.Name = "liveRogueContextMenu";
            this.liveRogueContextMenu.ShortcutText = "";
            // 
            // pathLink
            // 
            this.pathLink.Command = this.liveRogueDetailsCommand;
            // 
            // liveRogueDetailsCommand
            // 
            this.liveRogueDetailsCommand.Name = "liveRogueDetailsCommand";
            this.liveRogueDetailsCommand.ShortcutText = "";
            this.liveRogueDetailsCommand.Text = "Details...";
            this.liveRogueDetailsCommand.Click += new C1.Win.C1Command.ClickEventHandler(this.OnShowRogueDetailsClick);
            // 
            // selectAllContextMenu
            // 
            this.selectAllContextMenu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink3,
            this.c1CommandLink13});
            this.selectAllContextMenu.Name = "selectAllContextMenu";
            this.selectAllContextMenu.ShortcutText = "";
            this.selectAllContextMenu.SideCaption.BarGradientBegin = System.Drawing.SystemColors.ActiveCaption;
            this.selectAllContextMenu.SideCaption.Text = "Multi-select";
            // 
            // c1CommandLink3
            // 
            this.c1CommandLink3.Command = this.wallContextMenu;
            this.c1CommandLink3.Text = "Wall";
            // 
            // c1CommandLink13
            // 
            this.c1CommandLink13.Command = this.plannerApContextMenu;
            this.c1CommandLink13.SortOrder = 1;
            this.c1CommandLink13.Text = "AP";
            // 
            // channelContextMenu
            // 
            this.channelContextMenu.C1ContextMenu = this.channelContextMenu;
            this.channelContextMenu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.channelLink});
            this.channelContextMenu.Name = "channelContextMenu";
            this.channelContextMenu.ShortcutText = "";
            // 
            // channelLink
            // 
            this.channelLink.Command = this.channelCmd;
            // 
            // channelCmd
            // 
            this.channelCmd.Name = "channelCmd";
            this.channelCmd.ShortcutText = "";
            this.channelCmd.Text = "Channel";
            // 
            // deleteCameraCmd
            // 
            this.deleteCameraCmd.Image = ((System.Drawing.Image)(resources.GetObject("deleteCameraCmd.Image")));
            this.deleteCameraCmd.Name = "deleteCameraCmd";
            this.deleteCameraCmd.ShortcutText = "";
            this.deleteCameraCmd.Text = "Delete";
            this.deleteCameraCmd.Click += new C1.Win.C1Command.ClickEventHandler(this.OnDeleteCameraClicked);
            // 
            // cameraContextMenu
            // 
            this.cameraContextMenu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink16,
            this.gridLinkB});
            this.cameraContextMenu.Image = ((System.Drawing.Image)(resources.GetObject("cameraContextMenu.Image")));
            this.cameraContextMenu.Name = "cameraContextMenu";
            this.cameraContextMenu.ShortcutText = "";
            this.cameraContextMenu.SideCaption.BarGradientBegin = System.Drawing.SystemColors.ActiveCaption;
            this.cameraContextMenu.SideCaption.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.cameraContextMenu.SideCaption.Text = "Cam";
            this.cameraContextMenu.Text = "Camera";
            this.cameraContextMenu.VisualStyle = C1.Win.C1Command.VisualStyle.Office2012ColorfulMenu;
            this.cameraContextMenu.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2012ColorfulMenu;
            // 
            // c1CommandLink16
            // 
            this.c1CommandLink16.Command = this.deleteCameraCmd;
            // 
            // gridLinkB
            // 
            this.gridLinkB.Command = this.EditCamCmd;
            this.gridLinkB.SortOrder = 1;
            // 
            // EditCamCmd
            // 
            this.EditCamCmd.Name = "EditCamCmd";
            this.EditCamCmd.ShortcutText = "";
            this.EditCamCmd.Text = "Edit";
            this.EditCamCmd.Click += new C1.Win.C1Command.ClickEventHandler(this.editCameraCmd_Click);
            // 
            // cameraWallContextMenu
            // 
            this.cameraWallContextMenu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink17,
            this.gridLinkA});
            this.cameraWallContextMenu.Name = "cameraWallContextMenu";
            this.cameraWallContextMenu.ShortcutText = "";
            this.cameraWallContextMenu.SideCaption.BarGradientBegin = System.Drawing.SystemColors.ActiveCaption;
            this.cameraWallContextMenu.SideCaption.Text = "MultiSelect";
            this.cameraWallContextMenu.VisualStyle = C1.Win.C1Command.VisualStyle.Office2012ColorfulMenu;
            this.cameraWallContextMenu.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2012ColorfulMenu;
            // 
            // c1CommandLink17
            // 
            this.c1CommandLink17.Command = this.cameraContextMenu;
            // 
            // gridLinkA
            // 
            this.gridLinkA.Command = this.wallContextMenu;
            this.gridLinkA.SortOrder = 1;
            // 
            // floorWorker
            // 
            this.floorWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.RenderCoverageWork);
            // 
            // wallWorker
            // 
            this.wallWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.RunSurveyEngine);
            // 
            // zoneWorker
            // 
            this.zoneWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ComputeComposedCoverageLoop);
            // 
            // planWorker
            // 
            this.planWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ProcessRowQueue);
            // 
            // hoverTimer
            // 
            this.hoverTimer.Interval = 300;
            this.hoverTimer.Tick += new System.EventHandler(this.OnTooltipTimerTick);
            // 
            // surveyWorker
            // 
            this.surveyWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.RunLiveCoverageEngine);
            // 
            // pathWorker
            // 
            this.pathWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.RenderLiveCoverage);
            // 
            // DisplayPannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "DisplayPannel";
            this.Size = new System.Drawing.Size(585, 323);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.zoomBox.ResumeLayout(false);
            this.zoomBox.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
            this.ResumeLayout(false);

        }

        private ToolStripContainer toolStripContainer1;
        private Label warningLabel;
        private BackgroundWorker floorWorker;
        private BackgroundWorker wallWorker;
        private BackgroundWorker zoneWorker;
        private BackgroundWorker planWorker;
        private System.Windows.Forms.Timer hoverTimer;
        private ToolTip resultTip;
        private Label processingLabel;
        private ToolStrip toolStrip;
        private ToolStripButton wallButton;
        private ToolStripButton accessPointButton;
        private ToolStripButton ScaleModeButton;
        private ToolStripButton measureLineButton;
        private ToolStripButton gridButton;
        private ToolStripButton snapButton;
        private ToolStripButton cursorButton;
        private ToolStripButton undoButton;
        private ToolStripButton redoButton;
        private ToolStripButton pointerButton;
        private ToolStripTextBox channelTextBox;
        private ZoomBox zoomBox;
        private ToolStripSeparator separatorB;
        private ToolStripSeparator separatorA;
        private ToolStripButton autoPlanZoneButton;
        private ToolStripSeparator separatorC;
        private C1.Win.C1Command.C1ContextMenu plannerApContextMenu;
        private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
        private C1.Win.C1Command.C1Command deleteWallCmd;
        private C1.Win.C1Command.C1ContextMenu wallContextMenu;
        private C1.Win.C1Command.C1CommandMenu wallMaterialMenu;
        private C1.Win.C1Command.C1CommandMenu wallOrderMenu;
        private C1.Win.C1Command.C1Command wallBringForwardCmd;
        private C1.Win.C1Command.C1Command wallBringFrontCmd;
        private C1.Win.C1Command.C1Command wallSendBackwardCmd;
        private C1.Win.C1Command.C1Command wallSendToBackCmd;
        private C1.Win.C1Command.C1Command deleteZoneCmd;
        private C1.Win.C1Command.C1ContextMenu zoneContextMenu;
        private C1.Win.C1Command.C1CommandLink c1CommandLink1;
        private C1.Win.C1Command.C1Command editPlannerAPCmd;
        private C1.Win.C1Command.C1CommandLink c1CommandLink2;
        private C1.Win.C1Command.C1Command deletePlannerAPCmd;
        private C1.Win.C1Command.C1CommandLink c1CommandLink7;
        private C1.Win.C1Command.C1CommandLink c1CommandLink6;
        private C1.Win.C1Command.C1CommandLink c1CommandLink11;
        private C1.Win.C1Command.C1CommandLink c1CommandLink8;
        private C1.Win.C1Command.C1CommandLink c1CommandLink10;
        private C1.Win.C1Command.C1CommandLink c1CommandLink12;
        private C1.Win.C1Command.C1CommandLink c1CommandLink9;
        private C1.Win.C1Command.C1CommandLink c1CommandLink14;
        private C1.Win.C1Command.C1ContextMenu debugContextMenu;
        private ToolStripButton areaSelectButton;
        private C1.Win.C1Command.C1ContextMenu rtApContextMenu;
        private C1.Win.C1Command.C1CommandLink c1CommandLink4;
        private C1.Win.C1Command.C1Command deleteRTAPCmd;
        private C1.Win.C1Command.C1ContextMenu liveRogueContextMenu;
        private C1.Win.C1Command.C1CommandLink pathLink;
        private C1.Win.C1Command.C1Command liveRogueDetailsCommand;
        private C1.Win.C1Command.C1ContextMenu selectAllContextMenu;
        private C1.Win.C1Command.C1CommandLink c1CommandLink3;
        private C1.Win.C1Command.C1CommandLink c1CommandLink13;
        private C1.Win.C1Command.C1ContextMenu channelContextMenu;
        private C1.Win.C1Command.C1CommandLink channelLink;
        private C1.Win.C1Command.C1Command channelCmd;

        #endregion
        private ToolStripButton surveyPointButton;
        private BackgroundWorker surveyWorker;
        private C1.Win.C1Command.C1Command deleteCameraCmd;
        private C1.Win.C1Command.C1ContextMenu cameraContextMenu;
        private C1.Win.C1Command.C1CommandLink c1CommandLink16;
        private C1.Win.C1Command.C1Command EditCamCmd;
        private C1.Win.C1Command.C1CommandLink gridLinkB;
        private BackgroundWorker pathWorker;
        private C1.Win.C1Command.C1ContextMenu cameraWallContextMenu;
        private C1.Win.C1Command.C1CommandLink c1CommandLink17;
        private C1.Win.C1Command.C1CommandLink gridLinkA;
        private ToolStripButton alertZoneButton;
        private ToolStripButton stopSurveyButton;
        private ToolStripButton columnButton;
        private ToolStripButton showLiveAPPropagationButton;
        private ToolStripButton cameraButton;
    }
}
