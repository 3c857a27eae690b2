#pragma warning disable 1591

namespace ZenlaDor {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ProjectDataSet : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableLiveRogue = ((LiveRogueDataTable)(base.Tables["LiveRogue"]));
            if ((initTable == true)) {
                if ((this.tableLiveRogue != null)) {
                    this.tableLiveRogue.InitVars();
                }
            }
            this.tableFloor = ((FloorDataTable)(base.Tables["Floor"]));
            if ((initTable == true)) {
                if ((this.tableFloor != null)) {
                    this.tableFloor.InitVars();
                }
            }
            this.tableAccessPoint = ((AccessPointDataTable)(base.Tables["AccessPoint"]));
            if ((initTable == true)) {
                if ((this.tableAccessPoint != null)) {
                    this.tableAccessPoint.InitVars();
                }
            }
            this.tableWall = ((WallDataTable)(base.Tables["Wall"]));
            if ((initTable == true)) {
                if ((this.tableWall != null)) {
                    this.tableWall.InitVars();
                }
            }
            this.tableSurvey = ((SurveyDataTable)(base.Tables["Survey"]));
            if ((initTable == true)) {
                if ((this.tableSurvey != null)) {
                    this.tableSurvey.InitVars();
                }
            }
            this.tableBuilding = ((BuildingDataTable)(base.Tables["Building"]));
            if ((initTable == true)) {
                if ((this.tableBuilding != null)) {
                    this.tableBuilding.InitVars();
                }
            }
            this.tablePlanner = ((PlannerDataTable)(base.Tables["Planner"]));
            if ((initTable == true)) {
                if ((this.tablePlanner != null)) {
                    this.tablePlanner.InitVars();
                }
            }
            this.tableWallData = ((WallDataDataTable)(base.Tables["WallData"]));
            if ((initTable == true)) {
                if ((this.tableWallData != null)) {
                    this.tableWallData.InitVars();
                }
            }
            this.tableAutoPlanZone = ((AutoPlanZoneDataTable)(base.Tables["AutoPlanZone"]));
            if ((initTable == true)) {
                if ((this.tableAutoPlanZone != null)) {
                    this.tableAutoPlanZone.InitVars();
                }
            }
            this.tableSurveyData = ((SurveyDataDataTable)(base.Tables["SurveyData"]));
            if ((initTable == true)) {
                if ((this.tableSurveyData != null)) {
                    this.tableSurveyData.InitVars();
                }
            }
            this.tableRegion = ((RegionDataTable)(base.Tables["Region"]));
            if ((initTable == true)) {
                if ((this.tableRegion != null)) {
                    this.tableRegion.InitVars();
                }
            }
            this.tableSurveyPath = ((SurveyPathDataTable)(base.Tables["SurveyPath"]));
            if ((initTable == true)) {
                if ((this.tableSurveyPath != null)) {
                    this.tableSurveyPath.InitVars();
                }
            }
            this.tableSurveyPoint = ((SurveyPointDataTable)(base.Tables["SurveyPoint"]));
            if ((initTable == true)) {
                if ((this.tableSurveyPoint != null)) {
                    this.tableSurveyPoint.InitVars();
                }
            }
            this.tableRealtime = ((RealtimeDataTable)(base.Tables["Realtime"]));
            if ((initTable == true)) {
                if ((this.tableRealtime != null)) {
                    this.tableRealtime.InitVars();
                }
            }
            this.tableRTAccessPoint = ((RTAccessPointDataTable)(base.Tables["RTAccessPoint"]));
            if ((initTable == true)) {
                if ((this.tableRTAccessPoint != null)) {
                    this.tableRTAccessPoint.InitVars();
                }
            }
            this.tableProjectConfig = ((ProjectConfigDataTable)(base.Tables["ProjectConfig"]));
            if ((initTable == true)) {
                if ((this.tableProjectConfig != null)) {
                    this.tableProjectConfig.InitVars();
                }
            }
            this.tableProject = ((ProjectDataTable)(base.Tables["Project"]));
            if ((initTable == true)) {
                if ((this.tableProject != null)) {
                    this.tableProject.InitVars();
                }
            }
            this.tableGaldaviaGate = ((GaldaviaGateDataTable)(base.Tables["GaldaviaGate"]));
            if ((initTable == true)) {
                if ((this.tableGaldaviaGate != null)) {
                    this.tableGaldaviaGate.InitVars();
                }
            }
            this.tableAlertZone = ((AlertZoneDataTable)(base.Tables["AlertZone"]));
            if ((initTable == true)) {
                if ((this.tableAlertZone != null)) {
                    this.tableAlertZone.InitVars();
                }
            }
            this.tableRogueLocation = ((RogueLocationDataTable)(base.Tables["RogueLocation"]));
            if ((initTable == true)) {
                if ((this.tableRogueLocation != null)) {
                    this.tableRogueLocation.InitVars();
                }
            }
            this.tableCamera = ((CameraDataTable)(base.Tables["Camera"]));
            if ((initTable == true)) {
                if ((this.tableCamera != null)) {
                    this.tableCamera.InitVars();
                }
            }
            this.tableRTAPClient = ((RTAPClientDataTable)(base.Tables["RTAPClient"]));
            if ((initTable == true)) {
                if ((this.tableRTAPClient != null)) {
                    this.tableRTAPClient.InitVars();
                }
            }
            this.relationFK_GaldaviaGate_LiveRogueX1 = base.Relations["FK_GaldaviaGate_LiveRogueX1"];
            this.relationFK_BuildingTable_FloorTable = base.Relations["FK_BuildingTable_FloorTable"];
            this.relationFK_PlannerTable_AccessPointTable = base.Relations["FK_PlannerTable_AccessPointTable"];
            this.relationFK_Floor_Wall = base.Relations["FK_Floor_Wall"];
            this.relationFK_FloorTable_SurveyTable = base.Relations["FK_FloorTable_SurveyTable"];
            this.relationFK_Region_Building = base.Relations["FK_Region_Building"];
            this.relationFK_FloorTable_PlannerTable = base.Relations["FK_FloorTable_PlannerTable"];
            this.relationFK_Wall_WallData = base.Relations["FK_Wall_WallData"];
            this.relationFK_Planner_ZonePoint = base.Relations["FK_Planner_ZonePoint"];
            this.relationFK_SurveyPoint_SurveyData = base.Relations["FK_SurveyPoint_SurveyData"];
            this.relationFK_Survey_SurveyPath = base.Relations["FK_Survey_SurveyPath"];
            this.relationFK_SurveyPath_SurveyPoint = base.Relations["FK_SurveyPath_SurveyPoint"];
            this.relationFK_Floor_Heatmap = base.Relations["FK_Floor_Heatmap"];
            this.relationFK_GaldaviaGate_RTAccessPoint = base.Relations["FK_GaldaviaGate_RTAccessPoint"];
            this.relationFK_Region_GaldaviaGate = base.Relations["FK_Region_GaldaviaGate"];
            this.relationFK_Planner_Camera = base.Relations["FK_Planner_Camera"];
            this.relationRTAPClient_RTAccessPoint = base.Relations["RTAPClient_RTAccessPoint"];
            this.relationFK_Heatmap_RTAccessPoint = base.Relations["FK_Heatmap_RTAccessPoint"];
            this.relationRealtime_AlertZone = base.Relations["Realtime_AlertZone"];
            this.relationSurvey2_Point = base.Relations["Survey2_Point"];
            this.relationFK_Realtime_LiveRogueX1 = base.Relations["FK_Realtime_LiveRogueX1"];
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "PDS";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/PDS.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableLiveRogue = new LiveRogueDataTable();
            base.Tables.Add(this.tableLiveRogue);
            this.tableFloor = new FloorDataTable();
            base.Tables.Add(this.tableFloor);
            this.tableAccessPoint = new AccessPointDataTable();
            base.Tables.Add(this.tableAccessPoint);
            this.tableWall = new WallDataTable();
            base.Tables.Add(this.tableWall);
            this.tableSurvey = new SurveyDataTable();
            base.Tables.Add(this.tableSurvey);
            this.tableBuilding = new BuildingDataTable();
            base.Tables.Add(this.tableBuilding);
            this.tablePlanner = new PlannerDataTable();
            base.Tables.Add(this.tablePlanner);
            this.tableWallData = new WallDataDataTable();
            base.Tables.Add(this.tableWallData);
            this.tableAutoPlanZone = new AutoPlanZoneDataTable();
            base.Tables.Add(this.tableAutoPlanZone);
            this.tableSurveyData = new SurveyDataDataTable();
            base.Tables.Add(this.tableSurveyData);
            this.tableRegion = new RegionDataTable();
            base.Tables.Add(this.tableRegion);
            this.tableSurveyPath = new SurveyPathDataTable();
            base.Tables.Add(this.tableSurveyPath);
            this.tableSurveyPoint = new SurveyPointDataTable();
            base.Tables.Add(this.tableSurveyPoint);
            this.tableRealtime = new RealtimeDataTable();
            base.Tables.Add(this.tableRealtime);
            this.tableRTAccessPoint = new RTAccessPointDataTable();
            base.Tables.Add(this.tableRTAccessPoint);
            this.tableProjectConfig = new ProjectConfigDataTable();
            base.Tables.Add(this.tableProjectConfig);
            this.tableProject = new ProjectDataTable();
            base.Tables.Add(this.tableProject);
            this.tableGaldaviaGate = new GaldaviaGateDataTable();
            base.Tables.Add(this.tableGaldaviaGate);
            this.tableAlertZone = new AlertZoneDataTable();
            base.Tables.Add(this.tableAlertZone);
            this.tableRogueLocation = new RogueLocationDataTable();
            base.Tables.Add(this.tableRogueLocation);
            this.tableCamera = new CameraDataTable();
            base.Tables.Add(this.tableCamera);
            this.tableRTAPClient = new RTAPClientDataTable();
            base.Tables.Add(this.tableRTAPClient);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_GaldaviaGate_LiveRogueX1", new global::System.Data.DataColumn[] {
                        this.tableGaldaviaGate.fortigate_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableLiveRogue.fortigate_idColumn});
            this.tableLiveRogue.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_BuildingTable_FloorTable", new global::System.Data.DataColumn[] {
                        this.tableBuilding.building_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableFloor.building_idColumn});
            this.tableFloor.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_PlannerTable_AccessPointTable", new global::System.Data.DataColumn[] {
                        this.tablePlanner.planner_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableAccessPoint.planner_idColumn});
            this.tableAccessPoint.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Floor_Wall", new global::System.Data.DataColumn[] {
                        this.tableFloor.floor_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableWall.floor_idColumn});
            this.tableWall.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_FloorTable_SurveyTable", new global::System.Data.DataColumn[] {
                        this.tableFloor.floor_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableSurvey.floor_idColumn});
            this.tableSurvey.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Region_Building", new global::System.Data.DataColumn[] {
                        this.tableRegion.region_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableBuilding.region_idColumn});
            this.tableBuilding.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_FloorTable_PlannerTable", new global::System.Data.DataColumn[] {
                        this.tableFloor.floor_idColumn}, new global::System.Data.DataColumn[] {
                        this.tablePlanner.floor_idColumn});
            this.tablePlanner.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Wall_WallData", new global::System.Data.DataColumn[] {
                        this.tableWall.wall_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableWallData.wall_idColumn});
            this.tableWallData.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Planner_ZonePoint", new global::System.Data.DataColumn[] {
                        this.tablePlanner.planner_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableAutoPlanZone.planner_idColumn});
            this.tableAutoPlanZone.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_SurveyPoint_SurveyData", new global::System.Data.DataColumn[] {
                        this.tableSurveyPoint.survey_point_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableSurveyData.survey_point_idColumn});
            this.tableSurveyData.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Survey_SurveyPath", new global::System.Data.DataColumn[] {
                        this.tableSurvey.survey_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableSurveyPath.survey_idColumn});
            this.tableSurveyPath.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_SurveyPath_SurveyPoint", new global::System.Data.DataColumn[] {
                        this.tableSurveyPath.survey_path_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableSurveyPoint.survey_path_idColumn});
            this.tableSurveyPoint.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Floor_Heatmap", new global::System.Data.DataColumn[] {
                        this.tableFloor.floor_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableRealtime.floor_idColumn});
            this.tableRealtime.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_GaldaviaGate_RTAccessPoint", new global::System.Data.DataColumn[] {
                        this.tableGaldaviaGate.fortigate_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableRTAccessPoint.fortigate_idColumn});
            this.tableRTAccessPoint.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Region_GaldaviaGate", new global::System.Data.DataColumn[] {
                        this.tableRegion.region_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableGaldaviaGate.region_idColumn});
            this.tableGaldaviaGate.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Planner_Camera", new global::System.Data.DataColumn[] {
                        this.tablePlanner.planner_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableCamera.planner_idColumn});
            this.tableCamera.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("RTAPClient_RTAccessPoint", new global::System.Data.DataColumn[] {
                        this.tableRTAccessPoint.wtp_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableRTAPClient.wtp_idColumn});
            this.tableRTAPClient.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationFK_GaldaviaGate_LiveRogueX1 = new global::System.Data.DataRelation("FK_GaldaviaGate_LiveRogueX1", new global::System.Data.DataColumn[] {
                        this.tableGaldaviaGate.fortigate_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableLiveRogue.fortigate_idColumn}, false);
            base.Relations.Add(this.relationFK_GaldaviaGate_LiveRogueX1);
            this.relationFK_BuildingTable_FloorTable = new global::System.Data.DataRelation("FK_BuildingTable_FloorTable", new global::System.Data.DataColumn[] {
                        this.tableBuilding.building_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableFloor.building_idColumn}, false);
            base.Relations.Add(this.relationFK_BuildingTable_FloorTable);
            this.relationFK_PlannerTable_AccessPointTable = new global::System.Data.DataRelation("FK_PlannerTable_AccessPointTable", new global::System.Data.DataColumn[] {
                        this.tablePlanner.planner_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableAccessPoint.planner_idColumn}, false);
            base.Relations.Add(this.relationFK_PlannerTable_AccessPointTable);
            this.relationFK_Floor_Wall = new global::System.Data.DataRelation("FK_Floor_Wall", new global::System.Data.DataColumn[] {
                        this.tableFloor.floor_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableWall.floor_idColumn}, false);
            base.Relations.Add(this.relationFK_Floor_Wall);
            this.relationFK_FloorTable_SurveyTable = new global::System.Data.DataRelation("FK_FloorTable_SurveyTable", new global::System.Data.DataColumn[] {
                        this.tableFloor.floor_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableSurvey.floor_idColumn}, false);
            base.Relations.Add(this.relationFK_FloorTable_SurveyTable);
            this.relationFK_Region_Building = new global::System.Data.DataRelation("FK_Region_Building", new global::System.Data.DataColumn[] {
                        this.tableRegion.region_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableBuilding.region_idColumn}, false);
            base.Relations.Add(this.relationFK_Region_Building);
            this.relationFK_FloorTable_PlannerTable = new global::System.Data.DataRelation("FK_FloorTable_PlannerTable", new global::System.Data.DataColumn[] {
                        this.tableFloor.floor_idColumn}, new global::System.Data.DataColumn[] {
                        this.tablePlanner.floor_idColumn}, false);
            base.Relations.Add(this.relationFK_FloorTable_PlannerTable);
            this.relationFK_Wall_WallData = new global::System.Data.DataRelation("FK_Wall_WallData", new global::System.Data.DataColumn[] {
                        this.tableWall.wall_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableWallData.wall_idColumn}, false);
            base.Relations.Add(this.relationFK_Wall_WallData);
            this.relationFK_Planner_ZonePoint = new global::System.Data.DataRelation("FK_Planner_ZonePoint", new global::System.Data.DataColumn[] {
                        this.tablePlanner.planner_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableAutoPlanZone.planner_idColumn}, false);
            base.Relations.Add(this.relationFK_Planner_ZonePoint);
            this.relationFK_SurveyPoint_SurveyData = new global::System.Data.DataRelation("FK_SurveyPoint_SurveyData", new global::System.Data.DataColumn[] {
                        this.tableSurveyPoint.survey_point_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableSurveyData.survey_point_idColumn}, false);
            base.Relations.Add(this.relationFK_SurveyPoint_SurveyData);
            this.relationFK_Survey_SurveyPath = new global::System.Data.DataRelation("FK_Survey_SurveyPath", new global::System.Data.DataColumn[] {
                        this.tableSurvey.survey_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableSurveyPath.survey_idColumn}, false);
            base.Relations.Add(this.relationFK_Survey_SurveyPath);
            this.relationFK_SurveyPath_SurveyPoint = new global::System.Data.DataRelation("FK_SurveyPath_SurveyPoint", new global::System.Data.DataColumn[] {
                        this.tableSurveyPath.survey_path_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableSurveyPoint.survey_path_idColumn}, false);
            this.relationFK_SurveyPath_SurveyPoint.Nested = true;
            base.Relations.Add(this.relationFK_SurveyPath_SurveyPoint);
            this.relationFK_Floor_Heatmap = new global::System.Data.DataRelation("FK_Floor_Heatmap", new global::System.Data.DataColumn[] {
                        this.tableFloor.floor_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableRealtime.floor_idColumn}, false);
            base.Relations.Add(this.relationFK_Floor_Heatmap);
            this.relationFK_GaldaviaGate_RTAccessPoint = new global::System.Data.DataRelation("FK_GaldaviaGate_RTAccessPoint", new global::System.Data.DataColumn[] {
                        this.tableGaldaviaGate.fortigate_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableRTAccessPoint.fortigate_idColumn}, false);
            base.Relations.Add(this.relationFK_GaldaviaGate_RTAccessPoint);
            this.relationFK_Region_GaldaviaGate = new global::System.Data.DataRelation("FK_Region_GaldaviaGate", new global::System.Data.DataColumn[] {
                        this.tableRegion.region_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableGaldaviaGate.region_idColumn}, false);
            base.Relations.Add(this.relationFK_Region_GaldaviaGate);
            this.relationFK_Planner_Camera = new global::System.Data.DataRelation("FK_Planner_Camera", new global::System.Data.DataColumn[] {
                        this.tablePlanner.planner_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableCamera.planner_idColumn}, false);
            base.Relations.Add(this.relationFK_Planner_Camera);
            this.relationRTAPClient_RTAccessPoint = new global::System.Data.DataRelation("RTAPClient_RTAccessPoint", new global::System.Data.DataColumn[] {
                        this.tableRTAccessPoint.wtp_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableRTAPClient.wtp_idColumn}, false);
            base.Relations.Add(this.relationRTAPClient_RTAccessPoint);
            this.relationFK_Heatmap_RTAccessPoint = new global::System.Data.DataRelation("FK_Heatmap_RTAccessPoint", new global::System.Data.DataColumn[] {
                        this.tableRealtime.realtime_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableRTAccessPoint.realtime_idColumn}, false);
            base.Relations.Add(this.relationFK_Heatmap_RTAccessPoint);
            this.relationRealtime_AlertZone = new global::System.Data.DataRelation("Realtime_AlertZone", new global::System.Data.DataColumn[] {
                        this.tableRealtime.realtime_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableAlertZone.realtime_idColumn}, false);
            base.Relations.Add(this.relationRealtime_AlertZone);
            this.relationSurvey2_Point = new global::System.Data.DataRelation("Survey2_Point", new global::System.Data.DataColumn[] {
                        this.tableSurveyPath.survey_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableSurveyPoint.survey_idColumn}, false);
            base.Relations.Add(this.relationSurvey2_Point);
            this.relationFK_Realtime_LiveRogueX1 = new global::System.Data.DataRelation("FK_Realtime_LiveRogueX1", new global::System.Data.DataColumn[] {
                        this.tableRealtime.realtime_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableLiveRogue.realtime_idColumn}, false);
            base.Relations.Add(this.relationFK_Realtime_LiveRogueX1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeLiveRogue() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeFloor() {
            return false;
        }
    }
}

#pragma warning restore 1591
