using System;
using System.ComponentModel;
using Infralution.Controls.VirtualTree;
using C1.Win.C1Command;

namespace ZenlaDor
{
    public partial class FloorWindow
    {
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
            this.components = new System.ComponentModel.Container();
            Infralution.Controls.VirtualTree.DataSetCellBinding dataSetCellBinding1 = new Infralution.Controls.VirtualTree.DataSetCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding1 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding2 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding3 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding4 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding5 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding6 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding7 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding8 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding9 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding10 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding11 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding12 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding13 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding14 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding15 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding16 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding17 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding18 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding1 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding2 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding3 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding4 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding5 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding6 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding7 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding8 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding9 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding10 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding11 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding12 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding13 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding14 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding15 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding16 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding17 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding18 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding19 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding19 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding20 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding20 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding21 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding21 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding22 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
            Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding22 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FloorWindow));
            this.colMain = new Infralution.Controls.VirtualTree.Column();
            this.virtualTree = new Infralution.Controls.VirtualTree.VirtualTree();
            this.dataSetBinding = new Infralution.Controls.VirtualTree.DataSetRowBinding();
            this.viewBindingProject = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.dataViewRowBinding1 = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.viewBindingProjectConfig = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.viewBindingFloor = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.viewBindingAccessPoint = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.viewBindingWall = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.viewBindingSurvey = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.dataViewRowBinding2 = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.viewBindingSurveyPoint = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.viewBindingSurveyData = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.viewBindingFortiGate = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.viewBindingBuilding = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.viewBindingPlanner = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.viewBindingWallData = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.viewBindingAutoPlanZone = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.viewBindingRealtime = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.viewBindingHeatmap = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.viewBindingRTAccessPoint = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.rowBindingProject = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.dataRowRowBinding1 = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.rowBindingBuilding = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.rowBindingFloor = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.rowBindingWall = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.rowBindingWallData = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.rowBindingPlanner = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.rowBindingAccessPoint = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.rowBindingAutoPlanZone = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.rowBindingSurvey = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.rowBindingSurveyPoint = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.rowBindingSurveyData = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.dataRowRowBinding2 = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.rowBindingHeatmap = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.rowBindingRTAccessPoint = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.rowBindingRealtime = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.rowBindingProjectConfig = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.rowBindingFortiGate = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.viewBindingLiveRogue = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.rowBindingLiveRogue = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.viewBindingAlertZone = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.rowBindingAlertZone = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.ViewBindingCamera = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.RowBindingCamera = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.ViewBindingRTClient = new Infralution.Controls.VirtualTree.DataViewRowBinding();
            this.dataRowRowBinding3 = new Infralution.Controls.VirtualTree.DataRowRowBinding();
            this.floorContextMenu = new C1.Win.C1Command.C1ContextMenu();
            this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
            this.cmdOmit = new C1.Win.C1Command.C1Command();
            this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
            this.locateCmds = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
            this.locateContinousCmd = new C1.Win.C1Command.C1Command();
            this.c1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
            this.seperator1 = new C1.Win.C1Command.C1Command();
            this.c1CommandLink5 = new C1.Win.C1Command.C1CommandLink();
            this.cmdEdit = new C1.Win.C1Command.C1Command();
            this.c1CommandLink6 = new C1.Win.C1Command.C1CommandLink();
            this.cmdDuplicate = new C1.Win.C1Command.C1Command();
            this.c1CommandLink7 = new C1.Win.C1Command.C1CommandLink();
            this.cmdDelete = new C1.Win.C1Command.C1Command();
            this.c1CommandLink8 = new C1.Win.C1Command.C1CommandLink();
            this.cmdDeleteAll = new C1.Win.C1Command.C1Command();
            this.c1CommandLink9 = new C1.Win.C1Command.C1CommandLink();
            this.seperator2 = new C1.Win.C1Command.C1Command();
            this.c1CommandLink10 = new C1.Win.C1Command.C1CommandLink();
            this.cmdExpandBelow = new C1.Win.C1Command.C1Command();
            this.c1CommandLink11 = new C1.Win.C1Command.C1CommandLink();
            this.cmdColapseBelow = new C1.Win.C1Command.C1Command();
            this.c1CommandLink12 = new C1.Win.C1Command.C1CommandLink();
            this.cmdExpandAll = new C1.Win.C1Command.C1Command();
            this.c1CommandLink13 = new C1.Win.C1Command.C1CommandLink();
            this.cmdColapseAll = new C1.Win.C1Command.C1Command();
            this.newMenu = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink14 = new C1.Win.C1Command.C1CommandLink();
            this.cmdNewSiteSurvey = new C1.Win.C1Command.C1Command();
            this.c1CommandLink15 = new C1.Win.C1Command.C1CommandLink();
            this.cmdNewWifiPlan = new C1.Win.C1Command.C1Command();
            this.cmdSeperator3 = new C1.Win.C1Command.C1Command();
            this.cmdPaste = new C1.Win.C1Command.C1Command();
            this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
            this.cmdSetActiveFloor = new C1.Win.C1Command.C1Command();
            ((System.ComponentModel.ISupportInitialize)(this.virtualTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
            this.SuspendLayout();
            // 
            // colMain
            // 
            this.colMain.AutoSizePolicy = Infralution.Controls.VirtualTree.ColumnAutoSizePolicy.AutoIncrease;
            this.colMain.Caption = "Item";
            this.colMain.DataField = "__MAIN__";
            this.colMain.Hidable = false;
            this.colMain.Movable = false;
            this.colMain.Name = "colMain";
            this.colMain.Width = 30;
            // 
            // virtualTree
            // 
            this.virtualTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1CommandHolder1.SetC1Command(this.virtualTree, this.floorContextMenu);
            this.c1CommandHolder1.SetC1ContextMenu(this.virtualTree, this.floorContextMenu);
            this.virtualTree.Columns.Add(this.colMain);
            this.virtualTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.virtualTree.EnableRowCaching = false;
            this.virtualTree.IndentWidth = 25;
            this.virtualTree.LineStyle = Infralution.Controls.VirtualTree.LineStyle.Both;
            this.virtualTree.Location = new System.Drawing.Point(0, 0);
            this.virtualTree.Margin = new System.Windows.Forms.Padding(0);
            this.virtualTree.Name = "virtualTree";
            this.virtualTree.RowBindings.Add(this.dataSetBinding);
            this.virtualTree.RowBindings.Add(this.viewBindingProject);
            this.virtualTree.RowBindings.Add(this.dataViewRowBinding1);
            this.virtualTree.RowBindings.Add(this.viewBindingProjectConfig);
            this.virtualTree.RowBindings.Add(this.viewBindingFloor);
            this.virtualTree.RowBindings.Add(this.viewBindingAccessPoint);
            this.virtualTree.RowBindings.Add(this.viewBindingWall);
            this.virtualTree.RowBindings.Add(this.viewBindingSurvey);
            this.virtualTree.RowBindings.Add(this.dataViewRowBinding2);
            this.virtualTree.RowBindings.Add(this.viewBindingSurveyPoint);
            this.virtualTree.RowBindings.Add(this.viewBindingSurveyData);
            this.virtualTree.RowBindings.Add(this.viewBindingFortiGate);
            this.virtualTree.RowBindings.Add(this.viewBindingBuilding);
            this.virtualTree.RowBindings.Add(this.viewBindingPlanner);
            this.virtualTree.RowBindings.Add(this.viewBindingWallData);
            this.virtualTree.RowBindings.Add(this.viewBindingAutoPlanZone);
            this.virtualTree.RowBindings.Add(this.viewBindingRealtime);
            this.virtualTree.RowBindings.Add(this.viewBindingHeatmap);
            this.virtualTree.RowBindings.Add(this.viewBindingRTAccessPoint);
            this.virtualTree.RowBindings.Add(this.rowBindingProject);
            this.virtualTree.RowBindings.Add(this.dataRowRowBinding1);
            this.virtualTree.RowBindings.Add(this.rowBindingBuilding);
            this.virtualTree.RowBindings.Add(this.rowBindingFloor);
            this.virtualTree.RowBindings.Add(this.rowBindingWall);
            this.virtualTree.RowBindings.Add(this.rowBindingWallData);
            this.virtualTree.RowBindings.Add(this.rowBindingPlanner);
            this.virtualTree.RowBindings.Add(this.rowBindingAccessPoint);
            this.virtualTree.RowBindings.Add(this.rowBindingAutoPlanZone);
            this.virtualTree.RowBindings.Add(this.rowBindingSurvey);
            this.virtualTree.RowBindings.Add(this.rowBindingSurveyPoint);
            this.virtualTree.RowBindings.Add(this.rowBindingSurveyData);
            this.virtualTree.RowBindings.Add(this.dataRowRowBinding2);
            this.virtualTree.RowBindings.Add(this.rowBindingHeatmap);
            this.virtualTree.RowBindings.Add(this.rowBindingRTAccessPoint);
            this.virtualTree.RowBindings.Add(this.rowBindingRealtime);
            this.virtualTree.RowBindings.Add(this.rowBindingProjectConfig);
            this.virtualTree.RowBindings.Add(this.rowBindingFortiGate);
            this.virtualTree.RowBindings.Add(this.viewBindingLiveRogue);
            this.virtualTree.RowBindings.Add(this.rowBindingLiveRogue);
            this.virtualTree.RowBindings.Add(this.viewBindingAlertZone);
            this.virtualTree.RowBindings.Add(this.rowBindingAlertZone);
            this.virtualTree.RowBindings.Add(this.ViewBindingCamera);
            this.virtualTree.RowBindings.Add(this.RowBindingCamera);
            this.virtualTree.RowBindings.Add(this.ViewBindingRTClient);
            this.virtualTree.RowBindings.Add(this.dataRowRowBinding3);
            this.virtualTree.ShowColumnHeaders = false;
            this.virtualTree.ShowRootRow = false;
            this.virtualTree.Size = new System.Drawing.Size(176, 343);
            this.virtualTree.TabIndex = 2;
            this.virtualTree.GetRowData += new Infralution.Controls.VirtualTree.GetRowDataHandler(this.virtualTree_GetRowData);
            this.virtualTree.GetCellData += new Infralution.Controls.VirtualTree.GetCellDataHandler(this.virtualTree_GetCellData);
            this.virtualTree.GetChildren += new Infralution.Controls.VirtualTree.GetChildrenHandler(this.virtualTree_GetChildren);
            this.virtualTree.SelectionChanged += new System.EventHandler(this.virtualTree_SelectionChanged);
            this.virtualTree.Click += new System.EventHandler(this.virtualTree_Click);
            // 
            // dataSetBinding
            // 
            dataSetCellBinding1.Column = this.colMain;
            this.dataSetBinding.CellBindings.Add(dataSetCellBinding1);
            this.dataSetBinding.Name = "dataSetBinding";
            // 
            // viewBindingProject
            // 
            dataViewCellBinding1.Column = this.colMain;
            this.viewBindingProject.CellBindings.Add(dataViewCellBinding1);
            this.viewBindingProject.Name = "viewBindingProject";
            this.viewBindingProject.Table = "Project";
            // 
            // dataViewRowBinding1
            // 
            dataViewCellBinding2.Column = this.colMain;
            this.dataViewRowBinding1.CellBindings.Add(dataViewCellBinding2);
            this.dataViewRowBinding1.Name = "dataViewRowBinding1";
            this.dataViewRowBinding1.Table = "Region";
            // 
            // viewBindingProjectConfig
            // 
            dataViewCellBinding3.Column = this.colMain;
            this.viewBindingProjectConfig.CellBindings.Add(dataViewCellBinding3);
            this.viewBindingProjectConfig.Name = "viewBindingProjectConfig";
            this.viewBindingProjectConfig.Table = "ProjectConfig";
            // 
            // viewBindingFloor
            // 
            dataViewCellBinding4.Column = this.colMain;
            this.viewBindingFloor.CellBindings.Add(dataViewCellBinding4);
            this.viewBindingFloor.Name = "viewBindingFloor";
            this.viewBindingFloor.Table = "Floor";
            // 
            // viewBindingAccessPoint
            // 
            dataViewCellBinding5.Column = this.colMain;
            this.viewBindingAccessPoint.CellBindings.Add(dataViewCellBinding5);
            this.viewBindingAccessPoint.Name = "viewBindingAccessPoint";
            this.viewBindingAccessPoint.Table = "AccessPoint";
            // 
            // viewBindingWall
            // 
            dataViewCellBinding6.Column = this.colMain;
            this.viewBindingWall.CellBindings.Add(dataViewCellBinding6);
            this.viewBindingWall.Name = "viewBindingWall";
            this.viewBindingWall.Table = "Wall";
            // 
            // viewBindingSurvey
            // 
            dataViewCellBinding7.Column = this.colMain;
            this.viewBindingSurvey.CellBindings.Add(dataViewCellBinding7);
            this.viewBindingSurvey.Name = "viewBindingSurvey";
            this.viewBindingSurvey.Table = "Survey";
            // 
            // dataViewRowBinding2
            // 
            dataViewCellBinding8.Column = this.colMain;
            this.dataViewRowBinding2.CellBindings.Add(dataViewCellBinding8);
            this.dataViewRowBinding2.Name = "dataViewRowBinding2";
            this.dataViewRowBinding2.Table = "SurveyPath";
            // 
            // viewBindingSurveyPoint
            // 
            dataViewCellBinding9.Column = this.colMain;
            this.viewBindingSurveyPoint.CellBindings.Add(dataViewCellBinding9);
            this.viewBindingSurveyPoint.Name = "viewBindingSurveyPoint";
            this.viewBindingSurveyPoint.Table = "SurveyPoint";
            // 
            // viewBindingSurveyData
            // 
            dataViewCellBinding10.Column = this.colMain;
            this.viewBindingSurveyData.CellBindings.Add(dataViewCellBinding10);
            this.viewBindingSurveyData.Name = "viewBindingSurveyData";
            this.viewBindingSurveyData.Table = "SurveyData";
            // 
            // viewBindingFortiGate
            // 
            dataViewCellBinding11.Column = this.colMain;
            this.viewBindingFortiGate.CellBindings.Add(dataViewCellBinding11);
            this.viewBindingFortiGate.Name = "viewBindingFortiGate";
            this.viewBindingFortiGate.Table = "GaldaviaGate";
            // 
            // viewBindingBuilding
            // 
            dataViewCellBinding12.Column = this.colMain;
            this.viewBindingBuilding.CellBindings.Add(dataViewCellBinding12);
            this.viewBindingBuilding.Name = "viewBindingBuilding";
            this.viewBindingBuilding.Table = "Building";
            // 
            // viewBindingPlanner
            // 
            dataViewCellBinding13.Column = this.colMain;
            this.viewBindingPlanner.CellBindings.Add(dataViewCellBinding13);
            this.viewBindingPlanner.Name = "viewBindingPlanner";
            this.viewBindingPlanner.Table = "Planner";
            // 
            // viewBindingWallData
            // 
            dataViewCellBinding14.Column = this.colMain;
            this.viewBindingWallData.CellBindings.Add(dataViewCellBinding14);
            this.viewBindingWallData.Name = "viewBindingWallData";
            this.viewBindingWallData.Table = "WallData";
            // 
            // viewBindingAutoPlanZone
            // 
            dataViewCellBinding15.Column = this.colMain;
            this.viewBindingAutoPlanZone.CellBindings.Add(dataViewCellBinding15);
            this.viewBindingAutoPlanZone.Name = "viewBindingAutoPlanZone";
            this.viewBindingAutoPlanZone.Table = "AutoPlanZone";
            // 
            // viewBindingRealtime
            // 
            dataViewCellBinding16.Column = this.colMain;
            this.viewBindingRealtime.CellBindings.Add(dataViewCellBinding16);
            this.viewBindingRealtime.Name = "viewBindingRealtime";
            this.viewBindingRealtime.Table = "Realtime";
            // 
            // viewBindingHeatmap
            // 
            dataViewCellBinding17.Column = this.colMain;
            this.viewBindingHeatmap.CellBindings.Add(dataViewCellBinding17);
            this.viewBindingHeatmap.Name = "viewBindingHeatmap";
            this.viewBindingHeatmap.Table = "Realtime";
            // 
            // viewBindingRTAccessPoint
            // 
            dataViewCellBinding18.Column = this.colMain;
            this.viewBindingRTAccessPoint.CellBindings.Add(dataViewCellBinding18);
            this.viewBindingRTAccessPoint.Name = "viewBindingRTAccessPoint";
            this.viewBindingRTAccessPoint.Table = "RTAccessPoint";
            // 
            // rowBindingProject
            // 
            dataRowCellBinding1.Column = this.colMain;
            dataRowCellBinding1.Field = "name";
            dataRowCellBinding1.LookupField = null;
            this.rowBindingProject.CellBindings.Add(dataRowCellBinding1);
            this.rowBindingProject.ChildRelation = null;
            this.rowBindingProject.Name = "rowBindingProject";
            this.rowBindingProject.ParentRelation = null;
            this.rowBindingProject.Table = "Project";
            // 
            // dataRowRowBinding1
            // 
            dataRowCellBinding2.Column = this.colMain;
            dataRowCellBinding2.Field = "name";
            dataRowCellBinding2.LookupField = null;
            this.dataRowRowBinding1.CellBindings.Add(dataRowCellBinding2);
            this.dataRowRowBinding1.ChildRelation = null;
            this.dataRowRowBinding1.Height = 24;
            this.dataRowRowBinding1.Image = ((System.Drawing.Image)(resources.GetObject("dataRowRowBinding1.Image")));
            this.dataRowRowBinding1.Name = "dataRowRowBinding1";
            this.dataRowRowBinding1.ParentRelation = null;
            this.dataRowRowBinding1.Table = "Region";
            // 
            // rowBindingBuilding
            // 
            dataRowCellBinding3.Column = this.colMain;
            dataRowCellBinding3.Field = "name";
            dataRowCellBinding3.LookupField = null;
            this.rowBindingBuilding.CellBindings.Add(dataRowCellBinding3);
            this.rowBindingBuilding.ChildRelation = "FK_BuildingTable_FloorTable";
            this.rowBindingBuilding.Height = 24;
            this.rowBindingBuilding.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingBuilding.Image")));
            this.rowBindingBuilding.Name = "rowBindingBuilding";
            this.rowBindingBuilding.ParentRelation = null;
            this.rowBindingBuilding.Table = "Building";
            // 
            // rowBindingFloor
            // 
            dataRowCellBinding4.Column = this.colMain;
            dataRowCellBinding4.Field = "name";
            dataRowCellBinding4.LookupField = null;
            this.rowBindingFloor.CellBindings.Add(dataRowCellBinding4);
            this.rowBindingFloor.ChildRelation = "FK_Floor_Wall";
            this.rowBindingFloor.Height = 24;
            this.rowBindingFloor.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingFloor.Image")));
            this.rowBindingFloor.Name = "rowBindingFloor";
            this.rowBindingFloor.ParentRelation = "FK_BuildingTable_FloorTable";
            this.rowBindingFloor.Table = "Floor";
            // 
            // rowBindingWall
            // 
            dataRowCellBinding5.Column = this.colMain;
            dataRowCellBinding5.Field = "name";
            dataRowCellBinding5.LookupField = null;
            this.rowBindingWall.CellBindings.Add(dataRowCellBinding5);
            this.rowBindingWall.ChildRelation = "FK_Wall_WallData";
            this.rowBindingWall.Height = 24;
            this.rowBindingWall.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingWall.Image")));
            this.rowBindingWall.Name = "rowBindingWall";
            this.rowBindingWall.ParentRelation = "FK_Floor_Wall";
            this.rowBindingWall.Table = "Wall";
            // 
            // rowBindingWallData
            // 
            dataRowCellBinding6.Column = this.colMain;
            dataRowCellBinding6.Field = "name";
            dataRowCellBinding6.LookupField = null;
            this.rowBindingWallData.CellBindings.Add(dataRowCellBinding6);
            this.rowBindingWallData.ChildRelation = null;
            this.rowBindingWallData.Height = 24;
            this.rowBindingWallData.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingWallData.Image")));
            this.rowBindingWallData.Name = "rowBindingWallData";
            this.rowBindingWallData.ParentRelation = "FK_Wall_WallData";
            this.rowBindingWallData.Table = "WallData";
            // 
            // rowBindingPlanner
            // 
            dataRowCellBinding7.Column = this.colMain;
            dataRowCellBinding7.Field = "name";
            dataRowCellBinding7.LookupField = null;
            this.rowBindingPlanner.CellBindings.Add(dataRowCellBinding7);
            this.rowBindingPlanner.ChildRelation = "FK_PlannerTable_AccessPointTable";
            this.rowBindingPlanner.Height = 24;
            this.rowBindingPlanner.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingPlanner.Image")));
            this.rowBindingPlanner.Name = "rowBindingPlanner";
            this.rowBindingPlanner.ParentRelation = "FK_FloorTable_PlannerTable";
            this.rowBindingPlanner.Table = "Planner";
            // 
            // rowBindingAccessPoint
            // 
            dataRowCellBinding8.Column = this.colMain;
            dataRowCellBinding8.Field = "name";
            dataRowCellBinding8.LookupField = null;
            this.rowBindingAccessPoint.CellBindings.Add(dataRowCellBinding8);
            this.rowBindingAccessPoint.ChildRelation = null;
            this.rowBindingAccessPoint.Height = 24;
            this.rowBindingAccessPoint.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingAccessPoint.Image")));
            this.rowBindingAccessPoint.Name = "rowBindingAccessPoint";
            this.rowBindingAccessPoint.ParentRelation = "FK_PlannerTable_AccessPointTable";
            this.rowBindingAccessPoint.Table = "AccessPoint";
            // 
            // rowBindingAutoPlanZone
            // 
            dataRowCellBinding9.Column = this.colMain;
            dataRowCellBinding9.Field = "name";
            dataRowCellBinding9.LookupField = null;
            this.rowBindingAutoPlanZone.CellBindings.Add(dataRowCellBinding9);
            this.rowBindingAutoPlanZone.ChildRelation = null;
            this.rowBindingAutoPlanZone.Height = 24;
            this.rowBindingAutoPlanZone.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingAutoPlanZone.Image")));
            this.rowBindingAutoPlanZone.Name = "rowBindingAutoPlanZone";
            this.rowBindingAutoPlanZone.ParentRelation = "FK_Planner_ZonePoint";
            this.rowBindingAutoPlanZone.Table = "AutoPlanZone";
            // 
            // rowBindingSurvey
            // 
            dataRowCellBinding10.Column = this.colMain;
            dataRowCellBinding10.Field = "name";
            dataRowCellBinding10.LookupField = null;
            this.rowBindingSurvey.CellBindings.Add(dataRowCellBinding10);
            this.rowBindingSurvey.ChildRelation = "FK_SurveyTable_SurveyDataTable";
            this.rowBindingSurvey.Height = 24;
            this.rowBindingSurvey.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingSurvey.Image")));
            this.rowBindingSurvey.Name = "rowBindingSurvey";
            this.rowBindingSurvey.ParentRelation = "FK_FloorTable_SurveyTable";
            this.rowBindingSurvey.Table = "Survey";
            // 
            // rowBindingSurveyPoint
            // 
            dataRowCellBinding11.Column = this.colMain;
            dataRowCellBinding11.Field = "name";
            dataRowCellBinding11.LookupField = null;
            this.rowBindingSurveyPoint.CellBindings.Add(dataRowCellBinding11);
            this.rowBindingSurveyPoint.ChildRelation = "FK_SurveyPoint_SurveyData";
            this.rowBindingSurveyPoint.Height = 24;
            this.rowBindingSurveyPoint.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingSurveyPoint.Image")));
            this.rowBindingSurveyPoint.Name = "rowBindingSurveyPoint";
            this.rowBindingSurveyPoint.ParentRelation = "FK_SurveyPath_SurveyPoint";
            this.rowBindingSurveyPoint.Table = "SurveyPoint";
            // 
            // rowBindingSurveyData
            // 
            dataRowCellBinding12.Column = this.colMain;
            dataRowCellBinding12.Field = "mac";
            dataRowCellBinding12.LookupField = null;
            this.rowBindingSurveyData.CellBindings.Add(dataRowCellBinding12);
            this.rowBindingSurveyData.ChildRelation = null;
            this.rowBindingSurveyData.Height = 24;
            this.rowBindingSurveyData.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingSurveyData.Image")));
            this.rowBindingSurveyData.Name = "rowBindingSurveyData";
            this.rowBindingSurveyData.ParentRelation = "FK_SurveyPoint_SurveyData";
            this.rowBindingSurveyData.Table = "SurveyData";
            // 
            // dataRowRowBinding2
            // 
            dataRowCellBinding13.Column = this.colMain;
            dataRowCellBinding13.Field = "name";
            dataRowCellBinding13.LookupField = null;
            this.dataRowRowBinding2.CellBindings.Add(dataRowCellBinding13);
            this.dataRowRowBinding2.ChildRelation = "FK_SurveyPath_SurveyPoint";
            this.dataRowRowBinding2.Height = 24;
            this.dataRowRowBinding2.Image = ((System.Drawing.Image)(resources.GetObject("dataRowRowBinding2.Image")));
            this.dataRowRowBinding2.Name = "dataRowRowBinding2";
            this.dataRowRowBinding2.ParentRelation = "FK_Survey_SurveyPath";
            this.dataRowRowBinding2.Table = "SurveyPath";
            // 
            // rowBindingHeatmap
            // 
            dataRowCellBinding14.Column = this.colMain;
            dataRowCellBinding14.Field = "name";
            dataRowCellBinding14.LookupField = null;
            this.rowBindingHeatmap.CellBindings.Add(dataRowCellBinding14);
            this.rowBindingHeatmap.ChildRelation = "FK_Heatmap_RTAccessPoint";
            this.rowBindingHeatmap.Height = 24;
            this.rowBindingHeatmap.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingHeatmap.Image")));
            this.rowBindingHeatmap.Name = "rowBindingHeatmap";
            this.rowBindingHeatmap.ParentRelation = "FK_Floor_Heatmap";
            this.rowBindingHeatmap.Table = "Realtime";
            // 
            // rowBindingRTAccessPoint
            // 
            dataRowCellBinding15.Column = this.colMain;
            dataRowCellBinding15.Field = "wtp_id";
            dataRowCellBinding15.LookupField = null;
            this.rowBindingRTAccessPoint.CellBindings.Add(dataRowCellBinding15);
            this.rowBindingRTAccessPoint.ChildRelation = null;
            this.rowBindingRTAccessPoint.Height = 24;
            this.rowBindingRTAccessPoint.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingRTAccessPoint.Image")));
            this.rowBindingRTAccessPoint.Name = "rowBindingRTAccessPoint";
            this.rowBindingRTAccessPoint.ParentRelation = "FK_Heatmap_RTAccessPoint";
            this.rowBindingRTAccessPoint.Table = "RTAccessPoint";
            // 
            // rowBindingRealtime
            // 
            dataRowCellBinding16.Column = this.colMain;
            dataRowCellBinding16.Field = "name";
            dataRowCellBinding16.LookupField = null;
            this.rowBindingRealtime.CellBindings.Add(dataRowCellBinding16);
            this.rowBindingRealtime.ChildRelation = "FK_Heatmap_RTAccessPoint";
            this.rowBindingRealtime.Height = 24;
            this.rowBindingRealtime.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingRealtime.Image")));
            this.rowBindingRealtime.Name = "rowBindingRealtime";
            this.rowBindingRealtime.ParentRelation = "FK_Floor_Heatmap";
            this.rowBindingRealtime.Table = "Realtime";
            // 
            // rowBindingProjectConfig
            // 
            dataRowCellBinding17.Column = this.colMain;
            dataRowCellBinding17.Field = "name";
            dataRowCellBinding17.LookupField = null;
            this.rowBindingProjectConfig.CellBindings.Add(dataRowCellBinding17);
            this.rowBindingProjectConfig.ChildRelation = null;
            this.rowBindingProjectConfig.Name = "rowBindingProjectConfig";
            this.rowBindingProjectConfig.ParentRelation = null;
            this.rowBindingProjectConfig.Table = "ProjectConfig";
            // 
            // rowBindingFortiGate
            // 
            dataRowCellBinding18.Column = this.colMain;
            dataRowCellBinding18.Field = "fortigate_id";
            dataRowCellBinding18.LookupField = null;
            this.rowBindingFortiGate.CellBindings.Add(dataRowCellBinding18);
            this.rowBindingFortiGate.ChildRelation = "FK_GaldaviaGate_RTAccessPoint";
            this.rowBindingFortiGate.Name = "rowBindingFortiGate";
            this.rowBindingFortiGate.ParentRelation = "FK_Region_GaldaviaGate";
            this.rowBindingFortiGate.Table = "GaldaviaGate";
            // 
            // viewBindingLiveRogue
            // 
            dataViewCellBinding19.Column = this.colMain;
            this.viewBindingLiveRogue.CellBindings.Add(dataViewCellBinding19);
            this.viewBindingLiveRogue.Name = "viewBindingLiveRogue";
            this.viewBindingLiveRogue.Table = "LiveRogue";
            // 
            // rowBindingLiveRogue
            // 
            dataRowCellBinding19.Column = this.colMain;
            dataRowCellBinding19.Field = "name";
            dataRowCellBinding19.LookupField = null;
            this.rowBindingLiveRogue.CellBindings.Add(dataRowCellBinding19);
            this.rowBindingLiveRogue.ChildRelation = null;
            this.rowBindingLiveRogue.Height = 24;
            this.rowBindingLiveRogue.Name = "rowBindingLiveRogue";
            this.rowBindingLiveRogue.ParentRelation = "FK_Realtime_LiveRogueX1";
            this.rowBindingLiveRogue.Table = "LiveRogue";
            // 
            // viewBindingAlertZone
            // 
            dataViewCellBinding20.Column = this.colMain;
            this.viewBindingAlertZone.CellBindings.Add(dataViewCellBinding20);
            this.viewBindingAlertZone.Name = "viewBindingAlertZone";
            this.viewBindingAlertZone.Table = "AlertZone";
            // 
            // rowBindingAlertZone
            // 
            dataRowCellBinding20.Column = this.colMain;
            dataRowCellBinding20.Field = "name";
            dataRowCellBinding20.LookupField = null;
            this.rowBindingAlertZone.CellBindings.Add(dataRowCellBinding20);
            this.rowBindingAlertZone.ChildRelation = null;
            this.rowBindingAlertZone.Height = 24;
            this.rowBindingAlertZone.Image = global::ZenlaDor.Properties.Resources.alert_zone;
            this.rowBindingAlertZone.Name = "rowBindingAlertZone";
            this.rowBindingAlertZone.ParentRelation = "Realtime_AlertZone";
            this.rowBindingAlertZone.Table = "AlertZone";
            // 
            // ViewBindingCamera
            // 
            dataViewCellBinding21.Column = this.colMain;
            this.ViewBindingCamera.CellBindings.Add(dataViewCellBinding21);
            this.ViewBindingCamera.Name = "ViewBindingCamera";
            this.ViewBindingCamera.Table = "Camera";
            // 
            // RowBindingCamera
            // 
            dataRowCellBinding21.Column = this.colMain;
            dataRowCellBinding21.Field = "name";
            dataRowCellBinding21.LookupField = null;
            this.RowBindingCamera.CellBindings.Add(dataRowCellBinding21);
            this.RowBindingCamera.ChildRelation = null;
            this.RowBindingCamera.Image = global::ZenlaDor.Properties.Resources.camera__pencil;
            this.RowBindingCamera.Name = "RowBindingCamera";
            this.RowBindingCamera.ParentRelation = "FK_Planner_Camera";
            this.RowBindingCamera.Table = "Camera";
            // 
            // ViewBindingRTClient
            // 
            dataViewCellBinding22.Column = this.colMain;
            this.ViewBindingRTClient.CellBindings.Add(dataViewCellBinding22);
            this.ViewBindingRTClient.Name = "ViewBindingRTClient";
            this.ViewBindingRTClient.Table = "RTAPClient";
            // 
            // dataRowRowBinding3
            // 
            dataRowCellBinding22.Column = this.colMain;
            dataRowCellBinding22.Field = "sta_ip";
            dataRowCellBinding22.LookupField = null;
            this.dataRowRowBinding3.CellBindings.Add(dataRowCellBinding22);
            this.dataRowRowBinding3.ChildRelation = null;
            this.dataRowRowBinding3.Name = "dataRowRowBinding3";
            this.dataRowRowBinding3.ParentRelation = "RTAPClient_RTAccessPoint";
            this.dataRowRowBinding3.Table = "RTAPClient";
            // 
            // floorContextMenu
            // 
            this.floorContextMenu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink1,
            this.c1CommandLink2,
            this.c1CommandLink4,
            this.c1CommandLink5,
            this.c1CommandLink6,
            this.c1CommandLink7,
            this.c1CommandLink8,
            this.c1CommandLink9,
            this.c1CommandLink10,
            this.c1CommandLink11,
            this.c1CommandLink12,
            this.c1CommandLink13});
            this.floorContextMenu.Name = "floorContextMenu";
            this.floorContextMenu.ShortcutText = "";
            this.floorContextMenu.Popup += new System.EventHandler(this.onClickContextMenu);
            // 
            // c1CommandLink1
            // 
            this.c1CommandLink1.Command = this.cmdOmit;
            this.c1CommandLink1.Text = "Omit";
            // 
            // cmdOmit
            // 
            this.cmdOmit.CheckAutoToggle = true;
            this.cmdOmit.Name = "cmdOmit";
            this.cmdOmit.ShortcutText = "";
            this.cmdOmit.Click += new C1.Win.C1Command.ClickEventHandler(this.onClickOmit);
            // 
            // c1CommandLink2
            // 
            this.c1CommandLink2.Command = this.locateCmds;
            this.c1CommandLink2.SortOrder = 1;
            // 
            // locateCmds
            // 
            this.locateCmds.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink3});
            this.locateCmds.Name = "locateCmds";
            this.locateCmds.ShortcutText = "";
            this.locateCmds.Text = "Locate";
            this.locateCmds.Visible = false;
            // 
            // c1CommandLink3
            // 
            this.c1CommandLink3.Command = this.locateContinousCmd;
            this.c1CommandLink3.Text = "Continuous";
            // 
            // locateContinousCmd
            // 
            this.locateContinousCmd.Name = "locateContinousCmd";
            this.locateContinousCmd.ShortcutText = "";
            this.locateContinousCmd.Text = "New Command";
            this.locateContinousCmd.Click += new C1.Win.C1Command.ClickEventHandler(this.onClickLocateContinous);
            // 
            // c1CommandLink4
            // 
            this.c1CommandLink4.Command = this.seperator1;
            this.c1CommandLink4.SortOrder = 2;
            // 
            // seperator1
            // 
            this.seperator1.Name = "seperator1";
            this.seperator1.ShortcutText = "";
            this.seperator1.Text = "-";
            // 
            // c1CommandLink5
            // 
            this.c1CommandLink5.Command = this.cmdEdit;
            this.c1CommandLink5.SortOrder = 3;
            // 
            // cmdEdit
            // 
            this.cmdEdit.Image = ((System.Drawing.Image)(resources.GetObject("cmdEdit.Image")));
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.ShortcutText = "";
            this.cmdEdit.Text = "Edit";
            this.cmdEdit.Click += new C1.Win.C1Command.ClickEventHandler(this.onClickEdit);
            // 
            // c1CommandLink6
            // 
            this.c1CommandLink6.Command = this.cmdDuplicate;
            this.c1CommandLink6.SortOrder = 4;
            // 
            // cmdDuplicate
            // 
            this.cmdDuplicate.Image = ((System.Drawing.Image)(resources.GetObject("cmdDuplicate.Image")));
            this.cmdDuplicate.Name = "cmdDuplicate";
            this.cmdDuplicate.ShortcutText = "";
            this.cmdDuplicate.Text = "Duplicate";
            this.cmdDuplicate.Click += new C1.Win.C1Command.ClickEventHandler(this.onClickDuplicate);
            // 
            // c1CommandLink7
            // 
            this.c1CommandLink7.Command = this.cmdDelete;
            this.c1CommandLink7.SortOrder = 5;
            // 
            // cmdDelete
            // 
            this.cmdDelete.Image = ((System.Drawing.Image)(resources.GetObject("cmdDelete.Image")));
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.ShortcutText = "";
            this.cmdDelete.Text = "Delete";
            this.cmdDelete.Click += new C1.Win.C1Command.ClickEventHandler(this.onClickDelete);
            // 
            // c1CommandLink8
            // 
            this.c1CommandLink8.Command = this.cmdDeleteAll;
            this.c1CommandLink8.SortOrder = 6;
            this.c1CommandLink8.Text = "Delete All";
            // 
            // cmdDeleteAll
            // 
            this.cmdDeleteAll.Image = ((System.Drawing.Image)(resources.GetObject("cmdDeleteAll.Image")));
            this.cmdDeleteAll.Name = "cmdDeleteAll";
            this.cmdDeleteAll.ShortcutText = "";
            this.cmdDeleteAll.Click += new C1.Win.C1Command.ClickEventHandler(this.onClickDeleteAll);
            // 
            // c1CommandLink9
            // 
            this.c1CommandLink9.Command = this.seperator2;
            this.c1CommandLink9.SortOrder = 7;
            // 
            // seperator2
            // 
            this.seperator2.Name = "seperator2";
            this.seperator2.ShortcutText = "";
            this.seperator2.Text = "-";
            // 
            // c1CommandLink10
            // 
            this.c1CommandLink10.Command = this.cmdExpandBelow;
            this.c1CommandLink10.SortOrder = 8;
            // 
            // cmdExpandBelow
            // 
            this.cmdExpandBelow.Name = "cmdExpandBelow";
            this.cmdExpandBelow.ShortcutText = "";
            this.cmdExpandBelow.Text = "Expand Below";
            this.cmdExpandBelow.Click += new C1.Win.C1Command.ClickEventHandler(this.onClickExpandBelow);
            // 
            // c1CommandLink11
            // 
            this.c1CommandLink11.Command = this.cmdColapseBelow;
            this.c1CommandLink11.SortOrder = 9;
            this.c1CommandLink11.Text = "Collapse Below";
            // 
            // cmdColapseBelow
            // 
            this.cmdColapseBelow.Name = "cmdColapseBelow";
            this.cmdColapseBelow.ShortcutText = "";
            this.cmdColapseBelow.Text = "Colapse Below";
            this.cmdColapseBelow.Click += new C1.Win.C1Command.ClickEventHandler(this.onClickCollapseBelow);
            // 
            // c1CommandLink12
            // 
            this.c1CommandLink12.Command = this.cmdExpandAll;
            this.c1CommandLink12.SortOrder = 10;
            // 
            // cmdExpandAll
            // 
            this.cmdExpandAll.Name = "cmdExpandAll";
            this.cmdExpandAll.ShortcutText = "";
            this.cmdExpandAll.Text = "Expand All";
            this.cmdExpandAll.Click += new C1.Win.C1Command.ClickEventHandler(this.onClickExpandAll);
            // 
            // c1CommandLink13
            // 
            this.c1CommandLink13.Command = this.cmdColapseAll;
            this.c1CommandLink13.SortOrder = 11;
            this.c1CommandLink13.Text = "Collapse All";
            // 
            // cmdColapseAll
            // 
            this.cmdColapseAll.Name = "cmdColapseAll";
            this.cmdColapseAll.ShortcutText = "";
            this.cmdColapseAll.Text = "Colapse All";
            this.cmdColapseAll.Click += new C1.Win.C1Command.ClickEventHandler(this.onClickCollapseAll);
            // 
            // newMenu
            // 
            this.newMenu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink14,
            this.c1CommandLink15});
            this.newMenu.Name = "newMenu";
            this.newMenu.ShortcutText = "";
            this.newMenu.Text = "New";
            // 
            // c1CommandLink14
            // 
            this.c1CommandLink14.Command = this.cmdNewSiteSurvey;
            // 
            // cmdNewSiteSurvey
            // 
            this.cmdNewSiteSurvey.Image = ((System.Drawing.Image)(resources.GetObject("cmdNewSiteSurvey.Image")));
            this.cmdNewSiteSurvey.Name = "cmdNewSiteSurvey";
            this.cmdNewSiteSurvey.ShortcutText = "";
            this.cmdNewSiteSurvey.Text = "Site Survey";
            // 
            // c1CommandLink15
            // 
            this.c1CommandLink15.Command = this.cmdNewWifiPlan;
            this.c1CommandLink15.SortOrder = 1;
            // 
            // cmdNewWifiPlan
            // 
            this.cmdNewWifiPlan.Image = ((System.Drawing.Image)(resources.GetObject("cmdNewWifiPlan.Image")));
            this.cmdNewWifiPlan.Name = "cmdNewWifiPlan";
            this.cmdNewWifiPlan.ShortcutText = "";
            this.cmdNewWifiPlan.Text = "Plan";
            // 
            // cmdSeperator3
            // 
            this.cmdSeperator3.Name = "cmdSeperator3";
            this.cmdSeperator3.ShortcutText = "";
            this.cmdSeperator3.Text = "-";
            // 
            // cmdPaste
            // 
            this.cmdPaste.Image = ((System.Drawing.Image)(resources.GetObject("cmdPaste.Image")));
            this.cmdPaste.Name = "cmdPaste";
            this.cmdPaste.ShortcutText = "";
            this.cmdPaste.Text = "Paste";
            // 
            // c1CommandHolder1
            // 
            this.c1CommandHolder1.Commands.Add(this.cmdOmit);
            this.c1CommandHolder1.Commands.Add(this.floorContextMenu);
            this.c1CommandHolder1.Commands.Add(this.newMenu);
            this.c1CommandHolder1.Commands.Add(this.cmdNewWifiPlan);
            this.c1CommandHolder1.Commands.Add(this.cmdNewSiteSurvey);
            this.c1CommandHolder1.Commands.Add(this.cmdDelete);
            this.c1CommandHolder1.Commands.Add(this.cmdDeleteAll);
            this.c1CommandHolder1.Commands.Add(this.seperator1);
            this.c1CommandHolder1.Commands.Add(this.cmdSetActiveFloor);
            this.c1CommandHolder1.Commands.Add(this.cmdSeperator3);
            this.c1CommandHolder1.Commands.Add(this.cmdDuplicate);
            this.c1CommandHolder1.Commands.Add(this.cmdPaste);
            this.c1CommandHolder1.Commands.Add(this.cmdEdit);
            this.c1CommandHolder1.Commands.Add(this.seperator2);
            this.c1CommandHolder1.Commands.Add(this.cmdExpandBelow);
            this.c1CommandHolder1.Commands.Add(this.cmdColapseBelow);
            this.c1CommandHolder1.Commands.Add(this.cmdExpandAll);
            this.c1CommandHolder1.Commands.Add(this.cmdColapseAll);
            this.c1CommandHolder1.Commands.Add(this.locateCmds);
            this.c1CommandHolder1.Commands.Add(this.locateContinousCmd);
            this.c1CommandHolder1.Owner = this;
            // 
            // cmdSetActiveFloor
            // 
            this.cmdSetActiveFloor.Image = ((System.Drawing.Image)(resources.GetObject("cmdSetActiveFloor.Image")));
            this.cmdSetActiveFloor.Name = "cmdSetActiveFloor";
            this.cmdSetActiveFloor.ShortcutText = "";
            this.cmdSetActiveFloor.Text = "Set Active Floor";
            // 
            // FloorWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.virtualTree);
            this.Name = "FloorWindow";
            this.Size = new System.Drawing.Size(176, 343);
            ((System.ComponentModel.ISupportInitialize)(this.virtualTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components = null;
        private VirtualTree virtualTree;
        private Column colMain;
        private DataSetRowBinding dataSetBinding;
        private DataViewRowBinding viewBindingProject;
        private DataViewRowBinding dataViewRowBinding1;
        private DataViewRowBinding viewBindingFloor;
        private DataViewRowBinding viewBindingAccessPoint;
        private DataViewRowBinding viewBindingWall;
        private DataViewRowBinding viewBindingFortiGate;
        private DataViewRowBinding viewBindingProjectConfig;
        private DataViewRowBinding viewBindingBuilding;
        private DataViewRowBinding viewBindingPlanner;
        private DataViewRowBinding viewBindingWallData;
        private DataViewRowBinding viewBindingSurvey;
        private DataViewRowBinding viewBindingSurveyPoint;
        private DataViewRowBinding viewBindingSurveyData;
        private DataViewRowBinding viewBindingRealtime;
        private DataViewRowBinding viewBindingHeatmap;
        private DataViewRowBinding viewBindingRTAccessPoint;
        private DataRowRowBinding rowBindingProject;
        private DataRowRowBinding dataRowRowBinding1;
        private DataRowRowBinding rowBindingBuilding;
        private DataRowRowBinding rowBindingFloor;
        private DataRowRowBinding rowBindingWall;
        private DataRowRowBinding rowBindingPlanner;
        private DataRowRowBinding rowBindingAccessPoint;
        private DataRowRowBinding rowBindingWallData;
        private DataRowRowBinding rowBindingSurvey;
        private DataRowRowBinding rowBindingSurveyPoint;
        private DataRowRowBinding rowBindingSurveyData;
        private DataRowRowBinding rowBindingProjectConfig;
        private DataRowRowBinding rowBindingRTAccessPoint;
        private DataRowRowBinding rowBindingRealtime;
        private DataRowRowBinding rowBindingHeatmap;
        private C1.Win.C1Command.C1ContextMenu floorContextMenu;
        private C1.Win.C1Command.C1CommandLink c1CommandLink1;
        private C1.Win.C1Command.C1Command cmdOmit;
        private C1.Win.C1Command.C1CommandLink c1CommandLink2;
        private C1.Win.C1Command.C1CommandMenu locateCmds;
        private C1.Win.C1Command.C1CommandLink c1CommandLink3;
        private C1.Win.C1Command.C1Command locateContinousCmd;
        private C1.Win.C1Command.C1CommandLink c1CommandLink4;
        private C1.Win.C1Command.C1Command seperator1;
        private C1.Win.C1Command.C1CommandLink c1CommandLink5;
        private C1.Win.C1Command.C1Command cmdEdit;
        private C1.Win.C1Command.C1CommandLink c1CommandLink6;
        private C1.Win.C1Command.C1Command cmdDuplicate;
        private C1.Win.C1Command.C1CommandLink c1CommandLink7;
        private C1.Win.C1Command.C1Command cmdDelete;
        private C1.Win.C1Command.C1CommandLink c1CommandLink8;
        private C1.Win.C1Command.C1Command cmdDeleteAll;
        private C1.Win.C1Command.C1CommandLink c1CommandLink9;
        private C1.Win.C1Command.C1Command seperator2;
        private C1.Win.C1Command.C1CommandLink c1CommandLink10;
        private C1.Win.C1Command.C1Command cmdExpandBelow;
        private C1.Win.C1Command.C1CommandLink c1CommandLink11;
        private C1.Win.C1Command.C1Command cmdColapseBelow;
        private C1.Win.C1Command.C1CommandLink c1CommandLink12;
        private C1.Win.C1Command.C1Command cmdExpandAll;
        private C1.Win.C1Command.C1CommandLink c1CommandLink13;
        private C1.Win.C1Command.C1Command cmdColapseAll;
        private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
        private C1.Win.C1Command.C1CommandMenu newMenu;
        private C1.Win.C1Command.C1CommandLink c1CommandLink14;
        private C1.Win.C1Command.C1Command cmdNewSiteSurvey;
        private C1.Win.C1Command.C1CommandLink c1CommandLink15;
        private C1.Win.C1Command.C1Command cmdNewWifiPlan;
        private C1.Win.C1Command.C1Command cmdSeperator3;
        private C1.Win.C1Command.C1Command cmdPaste;
        private C1.Win.C1Command.C1Command cmdSetActiveFloor;
        private DataRowRowBinding rowBindingAutoPlanZone;
        private DataRowRowBinding rowBindingFortiGate;
        private DataViewRowBinding viewBindingAutoPlanZone;
        private DataViewRowBinding dataViewRowBinding2;
        private DataRowRowBinding dataRowRowBinding2;
        private DataViewRowBinding viewBindingLiveRogue;
        private DataRowRowBinding rowBindingLiveRogue;
        private DataViewRowBinding viewBindingAlertZone;
        private DataRowRowBinding rowBindingAlertZone;
        private DataViewRowBinding ViewBindingCamera;
        private DataRowRowBinding RowBindingCamera;
        private DataViewRowBinding ViewBindingRTClient;
        private DataRowRowBinding dataRowRowBinding3;
    }
}
