using System;
using System.Data;
using System.Runtime.Serialization;

namespace ZenlaDor {

    [Serializable]
    [System.Xml.Serialization.XmlRoot("PDS")]
    public partial class ProjectDataSet : DataSet {

        /// <summary>
        /// Each table is cached in its own typed field. SchemaChanged re-runs InitVars on removals
        /// so these fields do not keep pointing at a removed table.
        /// </summary>
        private LiveRogueDataTable tableLiveRogue;
        private FloorDataTable tableFloor;
        private AccessPointDataTable tableAccessPoint;
        private WallDataTable tableWall;
        private SurveyDataTable tableSurvey;
        private BuildingDataTable tableBuilding;
        private PlannerDataTable tablePlanner;
        private WallDataDataTable tableWallData;
        private AutoPlanZoneDataTable tableAutoPlanZone;
        private SurveyDataDataTable tableSurveyData;
        private RegionDataTable tableRegion;
        private SurveyPathDataTable tableSurveyPath;
        private SurveyPointDataTable tableSurveyPoint;
        private RealtimeDataTable tableRealtime;
        private RTAccessPointDataTable tableRTAccessPoint;
        private ProjectConfigDataTable tableProjectConfig;
        private ProjectDataTable tableProject;
        private GaldaviaGateDataTable tableGaldaviaGate;
        private AlertZoneDataTable tableAlertZone;
        private RogueLocationDataTable tableRogueLocation;
        private CameraDataTable tableCamera;
        private RTAPClientDataTable tableRTAPClient;
        /// <summary>
        /// Rows find their relations by name, so each relation's name must stay spelled the way the
        /// row accessors below spell it.
        /// </summary>
        private DataRelation relationFK_GaldaviaGate_LiveRogueX1;
        private DataRelation relationFK_BuildingTable_FloorTable;
        private DataRelation relationFK_PlannerTable_AccessPointTable;
        private DataRelation relationFK_Floor_Wall;
        private DataRelation relationFK_FloorTable_SurveyTable;
        private DataRelation relationFK_Region_Building;
        private DataRelation relationFK_FloorTable_PlannerTable;
        private DataRelation relationFK_Wall_WallData;
        private DataRelation relationFK_Planner_ZonePoint;
        private DataRelation relationFK_SurveyPoint_SurveyData;
        private DataRelation relationFK_Survey_SurveyPath;
        private DataRelation relationFK_SurveyPath_SurveyPoint;
        private DataRelation relationFK_Floor_Heatmap;
        private DataRelation relationFK_GaldaviaGate_RTAccessPoint;
        private DataRelation relationFK_Region_GaldaviaGate;
        private DataRelation relationFK_Planner_Camera;
        private DataRelation relationRTAPClient_RTAccessPoint;
        private DataRelation relationFK_Heatmap_RTAccessPoint;
        private DataRelation relationRealtime_AlertZone;
        private DataRelation relationSurvey2_Point;
        private DataRelation relationFK_Realtime_LiveRogueX1;
        /// <summary>
        /// The default schema mode. Clone copies the current mode to the new dataset.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        public ProjectDataSet() {
            // BeginInit and EndInit bracket InitClass so the tables and relations are built as one
            // initialisation.
            this.BeginInit();
            this.InitClass();
            // The handler is attached after InitClass, so building the schema does not itself
            // trigger InitVars.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        /// <summary>
        /// false tells the base not to build the schema from info. This constructor does that
        /// itself, in one of two ways.
        /// </summary>
        protected ProjectDataSet(SerializationInfo info, StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                // Binary form: the base has already restored the tables, so only the typed fields
                // need binding.
                this.InitVars(false);
            } else {
                // XML form. The typed tables are built first, then the schema text from info is
                // merged with MissingSchemaAction.Add, so tables or columns not declared here are
                // added rather than dropped. Rows are read last, into that schema.
                this.InitClass();
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader((string)info.GetValue("XmlSchema", typeof(string)))));
                this.Merge(ds, false, MissingSchemaAction.Add);
                this.GetSerializationData(info, context);
            }
            // Attached only after loading, so the load itself never fires SchemaChanged.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Browsable(false) hides each table from property grids. Content makes the designer
        /// serialize the table's contents instead of a reference to it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LiveRogueDataTable LiveRogue => this.tableLiveRogue;

        /// <summary>
        /// Floor is the table the wizard adds to, and the parent of the Wall, Planner, Survey and
        /// Realtime groups.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FloorDataTable Floor => this.tableFloor;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AccessPointDataTable AccessPoint => this.tableAccessPoint;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public WallDataTable Wall => this.tableWall;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SurveyDataTable Survey => this.tableSurvey;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BuildingDataTable Building => this.tableBuilding;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PlannerDataTable Planner => this.tablePlanner;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public WallDataDataTable WallData => this.tableWallData;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutoPlanZoneDataTable AutoPlanZone => this.tableAutoPlanZone;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SurveyDataDataTable SurveyData => this.tableSurveyData;

        /// <summary>
        /// Region is the top of the tree that GetRegion climbs.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RegionDataTable Region => this.tableRegion;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SurveyPathDataTable SurveyPath => this.tableSurveyPath;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SurveyPointDataTable SurveyPoint => this.tableSurveyPoint;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RealtimeDataTable Realtime => this.tableRealtime;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RTAccessPointDataTable RTAccessPoint => this.tableRTAccessPoint;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProjectConfigDataTable ProjectConfig => this.tableProjectConfig;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProjectDataTable Project => this.tableProject;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GaldaviaGateDataTable GaldaviaGate => this.tableGaldaviaGate;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AlertZoneDataTable AlertZone => this.tableAlertZone;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RogueLocationDataTable RogueLocation => this.tableRogueLocation;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CameraDataTable Camera => this.tableCamera;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RTAPClientDataTable RTAPClient => this.tableRTAPClient;

        /// <summary>
        /// Stored in a field so Clone and serialization see whatever mode was last set.
        /// </summary>
        public override SchemaSerializationMode SchemaSerializationMode {
            get { return this._schemaSerializationMode; }
            set { this._schemaSerializationMode = value; }
        }

        /// <summary>
        /// base.Clone copies the schema only, not the rows. InitVars then binds the clone's typed
        /// fields to its own tables.
        /// </summary>
        public override DataSet Clone() {
            ProjectDataSet cln = (ProjectDataSet)base.Clone();
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false stops the designer writing the Tables collection; the typed properties,
        /// marked Content, carry the tables instead.
        /// </summary>
        protected override bool ShouldSerializeTables() => false;

        /// <summary>
        /// The same for Relations; the relations are rebuilt with the schema, not written out one
        /// by one.
        /// </summary>
        protected override bool ShouldSerializeRelations() => false;

        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The schema is written out and read back to produce an XmlSchema object for
            // serialization.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream; without this the reader would start at the end and find nothing.
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Parameterless shortcut, used by Clone and SchemaChanged.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }

        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            // Only removals re-run InitVars; adding a table or relation leaves the cached fields
            // valid.
            if (e.Action == System.ComponentModel.CollectionChangeAction.Remove) {
                this.InitVars();
            }
        }


        [Serializable]
        public partial class LiveRogueDataTable : TypedTableBase<LiveRogueRow> {

            /// <summary>
            /// LiveRogue has no key and no unique constraint, so nothing stops two rows for the
            /// same rogue. Its parents are a GaldaviaGate row and a Realtime row.
            /// </summary>
            private DataColumn columnfortigate_id;
            private DataColumn columnrealtime_id;
            private DataColumn columnname;
            private DataColumn columnbssid;
            private DataColumn columnssid;
            private DataColumn columnpos_x;
            private DataColumn columnpos_y;
            private DataColumn columnaou_radius;
            private DataColumn columnlast_update;
            private DataColumn columnis_located;
            private DataColumn columnis_tracking;
            private DataColumn columnoutOfBound;
            private DataColumn columnmetric;
            private DataColumn columnpair_count;
            private DataColumn columnstandard_deviation;
            private DataColumn columnage;

            /// <summary>
            /// TableName is set before InitClass. It is the name the table is found under in the
            /// dataset and its element name in XML.
            /// </summary>
            public LiveRogueDataTable() {
                this.TableName = "LiveRogue";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The base restores the columns, and InitVars binds the typed fields to them by name.
            /// </summary>
            protected LiveRogueDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// These accessors return the cached fields, which are null for any column InitVars
            /// could not find by name.
            /// </summary>
            public DataColumn fortigate_idColumn => this.columnfortigate_id;

            public DataColumn realtime_idColumn => this.columnrealtime_id;

            public DataColumn nameColumn => this.columnname;

            public DataColumn bssidColumn => this.columnbssid;

            public DataColumn ssidColumn => this.columnssid;

            public DataColumn pos_xColumn => this.columnpos_x;

            public DataColumn pos_yColumn => this.columnpos_y;

            public DataColumn aou_radiusColumn => this.columnaou_radius;

            public DataColumn last_updateColumn => this.columnlast_update;

            public DataColumn is_locatedColumn => this.columnis_located;

            public DataColumn is_trackingColumn => this.columnis_tracking;

            public DataColumn outOfBoundColumn => this.columnoutOfBound;

            public DataColumn metricColumn => this.columnmetric;

            public DataColumn pair_countColumn => this.columnpair_count;

            public DataColumn standard_deviationColumn => this.columnstandard_deviation;

            public DataColumn ageColumn => this.columnage;

            /// <summary>
            /// Kept out of property grids; it always equals Rows.Count.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row in this table a
            /// LiveRogueRow.
            /// </summary>
            public LiveRogueRow this[int index] => ((LiveRogueRow)(this.Rows[index]));

            /// <summary>
            /// Rows.Add checks constraints and raises the row-added events. The row must come from
            /// this table's NewLiveRogueRow.
            /// </summary>
            public void AddLiveRogueRow(LiveRogueRow row) {
                this.Rows.Add(row);
            }


            /// <summary>
            /// Returns a detached row that already holds the column defaults. It joins the table
            /// only through AddLiveRogueRow.
            /// </summary>
            public LiveRogueRow NewLiveRogueRow() {
                return ((LiveRogueRow)(this.NewRow()));
            }

            /// <summary>
            /// Rows.Remove takes the row out at once. Delete would only mark it until
            /// AcceptChanges.
            /// </summary>
            public void RemoveLiveRogueRow(LiveRogueRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// base.Clone copies the columns and no rows. InitVars rebinds the typed fields to the
            /// clone's own columns.
            /// </summary>
            public override DataTable Clone() {
                LiveRogueDataTable cln = ((LiveRogueDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// base.Clone and the serializer call this to get an empty table of the same type.
            /// </summary>
            protected override DataTable CreateInstance() {
                return new LiveRogueDataTable();
            }

            /// <summary>
            /// Columns are looked up by name, so these strings must match InitClass and any schema
            /// that gets loaded.
            /// </summary>
            internal void InitVars() {
                this.columnfortigate_id = base.Columns["fortigate_id"];
                this.columnrealtime_id = base.Columns["realtime_id"];
                this.columnname = base.Columns["name"];
                this.columnbssid = base.Columns["bssid"];
                this.columnssid = base.Columns["ssid"];
                this.columnpos_x = base.Columns["pos_x"];
                this.columnpos_y = base.Columns["pos_y"];
                this.columnaou_radius = base.Columns["aou_radius"];
                this.columnlast_update = base.Columns["last_update"];
                this.columnis_located = base.Columns["is_located"];
                this.columnis_tracking = base.Columns["is_tracking"];
                this.columnoutOfBound = base.Columns["outOfBound"];
                this.columnmetric = base.Columns["metric"];
                this.columnpair_count = base.Columns["pair_count"];
                this.columnstandard_deviation = base.Columns["standard_deviation"];
                this.columnage = base.Columns["age"];
            }

            /// <summary>
            /// The order columns are added here sets the ItemArray order.
            /// </summary>
            private void InitClass() {
                this.columnfortigate_id = new DataColumn("fortigate_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnfortigate_id);
                this.columnrealtime_id = new DataColumn("realtime_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnrealtime_id);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnbssid = new DataColumn("bssid", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnbssid);
                this.columnssid = new DataColumn("ssid", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnssid);
                this.columnpos_x = new DataColumn("pos_x", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_x);
                this.columnpos_y = new DataColumn("pos_y", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_y);
                this.columnaou_radius = new DataColumn("aou_radius", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnaou_radius);
                this.columnlast_update = new DataColumn("last_update", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnlast_update);
                this.columnis_located = new DataColumn("is_located", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnis_located);
                this.columnis_tracking = new DataColumn("is_tracking", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnis_tracking);
                this.columnoutOfBound = new DataColumn("outOfBound", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnoutOfBound);
                this.columnmetric = new DataColumn("metric", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmetric);
                this.columnpair_count = new DataColumn("pair_count", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpair_count);
                this.columnstandard_deviation = new DataColumn("standard_deviation", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstandard_deviation);
                this.columnage = new DataColumn("age", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnage);
                // -1 is below the Realtime counter's seed of 1, so it never equals a generated
                // realtime_id.
                this.columnrealtime_id.DefaultValue = ((int)(-1));
                // Positions, the radius and the flags start at 0 or false. fortigate_id, name,
                // bssid, ssid and last_update have no default and read as DBNull until they are
                // set.
                this.columnpos_x.DefaultValue = ((int)(0));
                this.columnpos_y.DefaultValue = ((int)(0));
                this.columnaou_radius.DefaultValue = ((int)(0));
                this.columnis_located.DefaultValue = ((bool)(false));
                this.columnis_tracking.DefaultValue = ((bool)(false));
                this.columnoutOfBound.DefaultValue = ((bool)(false));
                this.columnmetric.DefaultValue = ((double)(0));
                this.columnpair_count.DefaultValue = ((int)(0));
                this.columnstandard_deviation.DefaultValue = ((double)(0));
                this.columnage.DefaultValue = ((double)(0));
            }

            /// <summary>
            /// Makes NewRow and loading create LiveRogueRow instances, which the typed casts rely
            /// on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new LiveRogueRow(builder);
            }

            /// <summary>
            /// Lets child-row lookups build LiveRogueRow arrays, so the array cast in
            /// RealtimeRow.GetLiveRogueRows succeeds.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(LiveRogueRow);
            }
        }

        [Serializable]
        public partial class FloorDataTable : TypedTableBase<FloorRow> {

            /// <summary>
            /// Floor is keyed by floor_id. Its building is reached through
            /// FK_BuildingTable_FloorTable, and walls, planners, surveys and realtime groups all
            /// hang off it.
            /// </summary>
            private DataColumn columnfloor_id;
            private DataColumn columnbuilding_id;
            private DataColumn columnname;
            private DataColumn columnactive;
            private DataColumn columnimage;
            private DataColumn columndimension_ppm;

            /// <summary>
            /// Same construction order as every table here: name first, then columns, inside
            /// BeginInit and EndInit.
            /// </summary>
            public FloorDataTable() {
                this.TableName = "Floor";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Rebinds the typed fields after the base has restored the columns.
            /// </summary>
            protected FloorDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn floor_idColumn => this.columnfloor_id;

            public DataColumn building_idColumn => this.columnbuilding_id;

            public DataColumn nameColumn => this.columnname;

            public DataColumn activeColumn => this.columnactive;

            /// <summary>
            /// image holds an object, normally the Bitmap the wizard loaded.
            /// </summary>
            public DataColumn imageColumn => this.columnimage;

            public DataColumn dimension_ppmColumn => this.columndimension_ppm;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public FloorRow this[int index] => ((FloorRow)(this.Rows[index]));

            /// <summary>
            /// A floor_id already in the table makes this throw ConstraintException.
            /// </summary>
            public void AddFloorRow(FloorRow row) {
                this.Rows.Add(row);
            }


            /// <summary>
            /// floor_id is filled from the auto-increment counter as the row is created, before it
            /// is added.
            /// </summary>
            public FloorRow NewFloorRow() {
                return ((FloorRow)(this.NewRow()));
            }

            /// <summary>
            /// Whether the walls, planners and surveys below it go too depends on the relations'
            /// rules.
            /// </summary>
            public void RemoveFloorRow(FloorRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Rebinds the clone's typed fields; the clone has no rows.
            /// </summary>
            public override DataTable Clone() {
                FloorDataTable cln = ((FloorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new FloorDataTable();
            }

            /// <summary>
            /// These names must match InitClass, or the matching typed field stays null after
            /// loading.
            /// </summary>
            internal void InitVars() {
                this.columnfloor_id = base.Columns["floor_id"];
                this.columnbuilding_id = base.Columns["building_id"];
                this.columnname = base.Columns["name"];
                this.columnactive = base.Columns["active"];
                this.columnimage = base.Columns["image"];
                this.columndimension_ppm = base.Columns["dimension_ppm"];
            }

            private void InitClass() {
                this.columnfloor_id = new DataColumn("floor_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnfloor_id);
                this.columnbuilding_id = new DataColumn("building_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnbuilding_id);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnactive = new DataColumn("active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnactive);
                // Typed object, so the column accepts any value. The wizard stores a Bitmap here.
                this.columnimage = new DataColumn("image", typeof(object), null, MappingType.Element);
                base.Columns.Add(this.columnimage);
                this.columndimension_ppm = new DataColumn("dimension_ppm", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndimension_ppm);
                // true makes floor_id the primary key as well as unique, so Rows.Find can look
                // floors up by it.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnfloor_id}, true));
                // Counts from 1 in steps of 1: the first floor gets 1, the next 2.
                this.columnfloor_id.AutoIncrement = true;
                this.columnfloor_id.AutoIncrementSeed = 1;
                this.columnfloor_id.AllowDBNull = false;
                this.columnfloor_id.Unique = true;
                // New floors start inactive and unscaled. The wizard sets both explicitly.
                this.columnactive.DefaultValue = ((bool)(false));
                this.columndimension_ppm.DefaultValue = ((double)(0));
            }

            /// <summary>
            /// Every row in Floor is a FloorRow, so the casts in NewFloorRow and the indexer hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new FloorRow(builder);
            }

            /// <summary>
            /// Makes child-row arrays from this table FloorRow arrays.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(FloorRow);
            }
        }

        [Serializable]
        public partial class AccessPointDataTable : TypedTableBase<AccessPointRow> {

            /// <summary>
            /// AccessPoint rows have no key. planner_id ties each one to its planner through
            /// FK_PlannerTable_AccessPointTable.
            /// </summary>
            private DataColumn columnplanner_id;
            private DataColumn columnname;
            private DataColumn columndevice_id;
            private DataColumn columnpos_x;
            private DataColumn columnpos_y;
            private DataColumn columnpinned;
            private DataColumn columnradio1_tx_power;
            private DataColumn columnradio2_tx_power;
            private DataColumn columnorientation;
            private DataColumn columndirection;
            private DataColumn columnicon;
            private DataColumn columnradio1_channel;
            private DataColumn columnradio2_channel;

            /// <summary>
            /// Table name "AccessPoint" is what the XML element and the relations refer to.
            /// </summary>
            public AccessPointDataTable() {
                this.TableName = "AccessPoint";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected AccessPointDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn planner_idColumn => this.columnplanner_id;

            public DataColumn nameColumn => this.columnname;

            public DataColumn device_idColumn => this.columndevice_id;

            public DataColumn pos_xColumn => this.columnpos_x;

            public DataColumn pos_yColumn => this.columnpos_y;

            public DataColumn pinnedColumn => this.columnpinned;

            public DataColumn radio1_tx_powerColumn => this.columnradio1_tx_power;

            public DataColumn radio2_tx_powerColumn => this.columnradio2_tx_power;

            public DataColumn orientationColumn => this.columnorientation;

            public DataColumn directionColumn => this.columndirection;

            public DataColumn iconColumn => this.columnicon;

            public DataColumn radio1_channelColumn => this.columnradio1_channel;

            public DataColumn radio2_channelColumn => this.columnradio2_channel;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            /// <summary>
            /// Index into Rows in table order, not by any id.
            /// </summary>
            public AccessPointRow this[int index] => ((AccessPointRow)(this.Rows[index]));

            public void AddAccessPointRow(AccessPointRow row) {
                this.Rows.Add(row);
            }


            /// <summary>
            /// Values go into ItemArray in column order, and a null slot means no value is given
            /// for that column. Without a parent, planner_id stays DBNull.
            /// </summary>
            public AccessPointRow AddAccessPointRow(PlannerRow parentPlannerRow, string name, int device_id, int pos_x, int pos_y, bool pinned, int radio1_tx_power, int radio2_tx_power, int orientation, int direction, int icon, int radio1_channel, int radio2_channel) {
                AccessPointRow rowAccessPoint = ((AccessPointRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, name, device_id, pos_x, pos_y, pinned, radio1_tx_power, radio2_tx_power, orientation, direction, icon, radio1_channel, radio2_channel};

                if ((parentPlannerRow != null)) {
                    // Copies the parent's planner_id by column name.
                    columnValuesArray[0] = parentPlannerRow["planner_id"];
                }
                // The whole row is set in one assignment and then added. A value of the wrong type
                // in any slot throws before the row joins the table.
                rowAccessPoint.ItemArray = columnValuesArray;
                this.Rows.Add(rowAccessPoint);
                return rowAccessPoint;
            }


            /// <summary>
            /// The new row holds the defaults set in InitClass, so only name and planner_id need
            /// filling before it is added.
            /// </summary>
            public AccessPointRow NewAccessPointRow() {
                return ((AccessPointRow)(this.NewRow()));
            }

            public void RemoveAccessPointRow(AccessPointRow row) {
                this.Rows.Remove(row);
            }

            public override DataTable Clone() {
                AccessPointDataTable cln = ((AccessPointDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new AccessPointDataTable();
            }

            /// <summary>
            /// Bound by name, so an access point table loaded from a schema with a renamed column
            /// leaves that field null.
            /// </summary>
            internal void InitVars() {
                this.columnplanner_id = base.Columns["planner_id"];
                this.columnname = base.Columns["name"];
                this.columndevice_id = base.Columns["device_id"];
                this.columnpos_x = base.Columns["pos_x"];
                this.columnpos_y = base.Columns["pos_y"];
                this.columnpinned = base.Columns["pinned"];
                this.columnradio1_tx_power = base.Columns["radio1_tx_power"];
                this.columnradio2_tx_power = base.Columns["radio2_tx_power"];
                this.columnorientation = base.Columns["orientation"];
                this.columndirection = base.Columns["direction"];
                this.columnicon = base.Columns["icon"];
                this.columnradio1_channel = base.Columns["radio1_channel"];
                this.columnradio2_channel = base.Columns["radio2_channel"];
            }

            private void InitClass() {
                this.columnplanner_id = new DataColumn("planner_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnplanner_id);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columndevice_id = new DataColumn("device_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columndevice_id);
                this.columnpos_x = new DataColumn("pos_x", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_x);
                this.columnpos_y = new DataColumn("pos_y", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_y);
                this.columnpinned = new DataColumn("pinned", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnpinned);
                this.columnradio1_tx_power = new DataColumn("radio1_tx_power", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnradio1_tx_power);
                this.columnradio2_tx_power = new DataColumn("radio2_tx_power", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnradio2_tx_power);
                this.columnorientation = new DataColumn("orientation", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnorientation);
                this.columndirection = new DataColumn("direction", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columndirection);
                this.columnicon = new DataColumn("icon", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnicon);
                this.columnradio1_channel = new DataColumn("radio1_channel", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnradio1_channel);
                this.columnradio2_channel = new DataColumn("radio2_channel", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnradio2_channel);
                // Every number and pinned default to 0 or false, so only planner_id and name start
                // as DBNull.
                this.columndevice_id.DefaultValue = ((int)(0));
                this.columnpos_x.DefaultValue = ((int)(0));
                this.columnpos_y.DefaultValue = ((int)(0));
                this.columnpinned.DefaultValue = ((bool)(false));
                this.columnradio1_tx_power.DefaultValue = ((int)(0));
                this.columnradio2_tx_power.DefaultValue = ((int)(0));
                this.columnorientation.DefaultValue = ((int)(0));
                this.columndirection.DefaultValue = ((int)(0));
                this.columnicon.DefaultValue = ((int)(0));
                this.columnradio1_channel.DefaultValue = ((int)(0));
                this.columnradio2_channel.DefaultValue = ((int)(0));
            }

            /// <summary>
            /// Makes each row an AccessPointRow, which carries the drawing and hit-test overrides.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new AccessPointRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(AccessPointRow);
            }
        }

        [Serializable]
        public partial class WallDataTable : TypedTableBase<WallRow> {

            /// <summary>
            /// Wall is a named group per floor that WallData segments belong to. Its wall_id key is
            /// what FK_Wall_WallData refers to.
            /// </summary>
            private DataColumn columnwall_id;
            private DataColumn columnfloor_id;
            private DataColumn columnname;

            public WallDataTable() {
                this.TableName = "Wall";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected WallDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn wall_idColumn => this.columnwall_id;

            public DataColumn floor_idColumn => this.columnfloor_id;

            public DataColumn nameColumn => this.columnname;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public WallRow this[int index] => ((WallRow)(this.Rows[index]));

            /// <summary>
            /// A wall_id already in the table makes this throw ConstraintException.
            /// </summary>
            public void AddWallRow(WallRow row) {
                this.Rows.Add(row);
            }


            /// <summary>
            /// wall_id is filled from the counter when the row is created.
            /// </summary>
            public WallRow NewWallRow() {
                return ((WallRow)(this.NewRow()));
            }

            public void RemoveWallRow(WallRow row) {
                this.Rows.Remove(row);
            }

            public override DataTable Clone() {
                WallDataTable cln = ((WallDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new WallDataTable();
            }

            internal void InitVars() {
                this.columnwall_id = base.Columns["wall_id"];
                this.columnfloor_id = base.Columns["floor_id"];
                this.columnname = base.Columns["name"];
            }

            private void InitClass() {
                this.columnwall_id = new DataColumn("wall_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnwall_id);
                this.columnfloor_id = new DataColumn("floor_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnfloor_id);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                // true makes wall_id the primary key, so Rows.Find works on it.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnwall_id}, true));
                // Counts from 1: a new project's first floor gets wall group 1.
                this.columnwall_id.AutoIncrement = true;
                this.columnwall_id.AutoIncrementSeed = 1;
                this.columnwall_id.AllowDBNull = false;
                this.columnwall_id.Unique = true;
            }

            /// <summary>
            /// Each Wall row is a WallRow, which GetWallDataRows is declared on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new WallRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(WallRow);
            }
        }

        [Serializable]
        public partial class SurveyDataTable : TypedTableBase<SurveyRow> {

            /// <summary>
            /// Survey is keyed by survey_id. Its paths attach through FK_Survey_SurveyPath, and its
            /// floor through FK_FloorTable_SurveyTable.
            /// </summary>
            private DataColumn columnsurvey_id;
            private DataColumn columnfloor_id;
            private DataColumn columnname;
            private DataColumn columnenable;
            private DataColumn columnestimate_radius;
            private DataColumn columnSurveyType;

            public SurveyDataTable() {
                this.TableName = "Survey";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected SurveyDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn survey_idColumn => this.columnsurvey_id;

            public DataColumn floor_idColumn => this.columnfloor_id;

            public DataColumn nameColumn => this.columnname;

            public DataColumn enableColumn => this.columnenable;

            public DataColumn estimate_radiusColumn => this.columnestimate_radius;

            public DataColumn SurveyTypeColumn => this.columnSurveyType;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public SurveyRow this[int index] => ((SurveyRow)(this.Rows[index]));

            /// <summary>
            /// A survey_id already in the table makes this throw ConstraintException.
            /// </summary>
            public void AddSurveyRow(SurveyRow row) {
                this.Rows.Add(row);
            }


            /// <summary>
            /// The row comes back with enable false, estimate_radius 20 and SurveyType 0.
            /// </summary>
            public SurveyRow NewSurveyRow() {
                return ((SurveyRow)(this.NewRow()));
            }

            public void RemoveSurveyRow(SurveyRow row) {
                this.Rows.Remove(row);
            }

            public override DataTable Clone() {
                SurveyDataTable cln = ((SurveyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new SurveyDataTable();
            }

            /// <summary>
            /// Rebinding includes SurveyType, whose name is capitalised unlike the other columns.
            /// </summary>
            internal void InitVars() {
                this.columnsurvey_id = base.Columns["survey_id"];
                this.columnfloor_id = base.Columns["floor_id"];
                this.columnname = base.Columns["name"];
                this.columnenable = base.Columns["enable"];
                this.columnestimate_radius = base.Columns["estimate_radius"];
                this.columnSurveyType = base.Columns["SurveyType"];
            }

            private void InitClass() {
                this.columnsurvey_id = new DataColumn("survey_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnsurvey_id);
                this.columnfloor_id = new DataColumn("floor_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnfloor_id);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnenable = new DataColumn("enable", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnenable);
                this.columnestimate_radius = new DataColumn("estimate_radius", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnestimate_radius);
                this.columnSurveyType = new DataColumn("SurveyType", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnSurveyType);
                // true makes survey_id the primary key.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnsurvey_id}, true));
                // Counts from 1, the same as the other keyed tables.
                this.columnsurvey_id.AutoIncrement = true;
                this.columnsurvey_id.AutoIncrementSeed = 1;
                this.columnsurvey_id.AllowDBNull = false;
                this.columnsurvey_id.Unique = true;
                // New surveys start disabled. The wizard switches a new floor's survey on.
                this.columnenable.DefaultValue = ((bool)(false));
                // Radius 20. DrawableSurveyPoint multiplies it by the floor's pixels per metre, so
                // at 10 px/m it draws a 200 px circle.
                this.columnestimate_radius.DefaultValue = ((double)(20));
                this.columnSurveyType.DefaultValue = ((int)(0));
            }

            /// <summary>
            /// Makes each row a SurveyRow, which exposes FloorRow and GetSurveyPathRows.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SurveyRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(SurveyRow);
            }
        }

        [Serializable]
        public partial class BuildingDataTable : TypedTableBase<BuildingRow> {

            /// <summary>
            /// Building is keyed by building_id. Its region is reached through FK_Region_Building,
            /// and floors hang off it.
            /// </summary>
            private DataColumn columnbuilding_id;
            private DataColumn columnregion_id;
            private DataColumn columnname;
            private DataColumn columnstreet;
            private DataColumn columncity;
            private DataColumn columnstate;
            private DataColumn columncountry;
            private DataColumn columnzipcode;

            public BuildingDataTable() {
                this.TableName = "Building";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected BuildingDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn building_idColumn => this.columnbuilding_id;

            public DataColumn region_idColumn => this.columnregion_id;

            public DataColumn nameColumn => this.columnname;

            public DataColumn streetColumn => this.columnstreet;

            public DataColumn cityColumn => this.columncity;

            public DataColumn stateColumn => this.columnstate;

            public DataColumn countryColumn => this.columncountry;

            public DataColumn zipcodeColumn => this.columnzipcode;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public BuildingRow this[int index] => ((BuildingRow)(this.Rows[index]));

            /// <summary>
            /// A building_id already in the table makes this throw ConstraintException.
            /// </summary>
            public void AddBuildingRow(BuildingRow row) {
                this.Rows.Add(row);
            }


            /// <summary>
            /// Only building_id is filled in advance; every address field starts as DBNull.
            /// </summary>
            public BuildingRow NewBuildingRow() {
                return ((BuildingRow)(this.NewRow()));
            }

            public void RemoveBuildingRow(BuildingRow row) {
                this.Rows.Remove(row);
            }

            public override DataTable Clone() {
                BuildingDataTable cln = ((BuildingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new BuildingDataTable();
            }

            internal void InitVars() {
                this.columnbuilding_id = base.Columns["building_id"];
                this.columnregion_id = base.Columns["region_id"];
                this.columnname = base.Columns["name"];
                this.columnstreet = base.Columns["street"];
                this.columncity = base.Columns["city"];
                this.columnstate = base.Columns["state"];
                this.columncountry = base.Columns["country"];
                this.columnzipcode = base.Columns["zipcode"];
            }

            /// <summary>
            /// Address columns are strings with no default, so each reads DBNull until written.
            /// AddBuilding writes all six from the wizard.
            /// </summary>
            private void InitClass() {
                this.columnbuilding_id = new DataColumn("building_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnbuilding_id);
                this.columnregion_id = new DataColumn("region_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnregion_id);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnstreet = new DataColumn("street", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnstreet);
                this.columncity = new DataColumn("city", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columncity);
                this.columnstate = new DataColumn("state", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnstate);
                this.columncountry = new DataColumn("country", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columncountry);
                this.columnzipcode = new DataColumn("zipcode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnzipcode);
                // true makes building_id the primary key.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnbuilding_id}, true));
                // Counts from 1, so the first building gets 1.
                this.columnbuilding_id.AutoIncrement = true;
                this.columnbuilding_id.AutoIncrementSeed = 1;
                this.columnbuilding_id.AllowDBNull = false;
                this.columnbuilding_id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new BuildingRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(BuildingRow);
            }
        }

        [Serializable]
        public partial class PlannerDataTable : TypedTableBase<PlannerRow> {

            /// <summary>
            /// Planner is the floor's container for access points, auto-plan zones and cameras,
            /// reached through three child relations.
            /// </summary>
            private DataColumn columnplanner_id;
            private DataColumn columnfloor_id;
            private DataColumn columnname;

            public PlannerDataTable() {
                this.TableName = "Planner";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected PlannerDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn planner_idColumn => this.columnplanner_id;

            public DataColumn floor_idColumn => this.columnfloor_id;

            public DataColumn nameColumn => this.columnname;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public PlannerRow this[int index] => ((PlannerRow)(this.Rows[index]));

            /// <summary>
            /// A planner_id already in the table makes this throw ConstraintException.
            /// </summary>
            public void AddPlannerRow(PlannerRow row) {
                this.Rows.Add(row);
            }


            public PlannerRow NewPlannerRow() {
                return ((PlannerRow)(this.NewRow()));
            }

            public void RemovePlannerRow(PlannerRow row) {
                this.Rows.Remove(row);
            }

            public override DataTable Clone() {
                PlannerDataTable cln = ((PlannerDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new PlannerDataTable();
            }

            internal void InitVars() {
                this.columnplanner_id = base.Columns["planner_id"];
                this.columnfloor_id = base.Columns["floor_id"];
                this.columnname = base.Columns["name"];
            }

            private void InitClass() {
                this.columnplanner_id = new DataColumn("planner_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnplanner_id);
                this.columnfloor_id = new DataColumn("floor_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnfloor_id);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                // true makes planner_id the primary key.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnplanner_id}, true));
                // Counts from 1, the same way wall_id and survey_id do.
                this.columnplanner_id.AutoIncrement = true;
                this.columnplanner_id.AutoIncrementSeed = 1;
                this.columnplanner_id.AllowDBNull = false;
                this.columnplanner_id.Unique = true;
            }

            /// <summary>
            /// Makes each row a PlannerRow, which holds the three child-array accessors.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new PlannerRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(PlannerRow);
            }
        }

        [Serializable]
        public partial class WallDataDataTable : TypedTableBase<WallDataRow> {

            /// <summary>
            /// WallData rows are the segments of a Wall group and have no key of their own. pos_x1
            /// to pos_y2 are the two end points as drawn.
            /// </summary>
            private DataColumn columnwall_id;
            private DataColumn columnname;
            private DataColumn columnmaterial_id;
            private DataColumn columnpos_x1;
            private DataColumn columnpos_y1;
            private DataColumn columnpos_x2;
            private DataColumn columnpos_y2;

            public WallDataDataTable() {
                this.TableName = "WallData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected WallDataDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn wall_idColumn => this.columnwall_id;

            public DataColumn nameColumn => this.columnname;

            public DataColumn material_idColumn => this.columnmaterial_id;

            public DataColumn pos_x1Column => this.columnpos_x1;

            public DataColumn pos_y1Column => this.columnpos_y1;

            public DataColumn pos_x2Column => this.columnpos_x2;

            public DataColumn pos_y2Column => this.columnpos_y2;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public WallDataRow this[int index] => ((WallDataRow)(this.Rows[index]));

            /// <summary>
            /// Nothing in this table stops two identical segments from being added.
            /// </summary>
            public void AddWallDataRow(WallDataRow row) {
                this.Rows.Add(row);
            }


            /// <summary>
            /// A new segment starts as a zero-length line at (0,0) with material 0.
            /// </summary>
            public WallDataRow NewWallDataRow() {
                return ((WallDataRow)(this.NewRow()));
            }

            public void RemoveWallDataRow(WallDataRow row) {
                this.Rows.Remove(row);
            }

            public override DataTable Clone() {
                WallDataDataTable cln = ((WallDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new WallDataDataTable();
            }

            /// <summary>
            /// These names must match InitClass; the pos columns are read on every draw and hit
            /// test.
            /// </summary>
            internal void InitVars() {
                this.columnwall_id = base.Columns["wall_id"];
                this.columnname = base.Columns["name"];
                this.columnmaterial_id = base.Columns["material_id"];
                this.columnpos_x1 = base.Columns["pos_x1"];
                this.columnpos_y1 = base.Columns["pos_y1"];
                this.columnpos_x2 = base.Columns["pos_x2"];
                this.columnpos_y2 = base.Columns["pos_y2"];
            }

            private void InitClass() {
                this.columnwall_id = new DataColumn("wall_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnwall_id);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnmaterial_id = new DataColumn("material_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnmaterial_id);
                this.columnpos_x1 = new DataColumn("pos_x1", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_x1);
                this.columnpos_y1 = new DataColumn("pos_y1", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_y1);
                this.columnpos_x2 = new DataColumn("pos_x2", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_x2);
                this.columnpos_y2 = new DataColumn("pos_y2", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_y2);
                // A new segment looks up its colour in the material cache using material_id 0.
                this.columnmaterial_id.DefaultValue = ((int)(0));
                this.columnpos_x1.DefaultValue = ((int)(0));
                this.columnpos_y1.DefaultValue = ((int)(0));
                this.columnpos_x2.DefaultValue = ((int)(0));
                this.columnpos_y2.DefaultValue = ((int)(0));
            }

            /// <summary>
            /// Makes each row a WallDataRow, which carries the wall drawing, move and hit-test
            /// code.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new WallDataRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(WallDataRow);
            }
        }

        [Serializable]
        public partial class AutoPlanZoneDataTable : TypedTableBase<AutoPlanZoneRow> {

            /// <summary>
            /// Each row is a polygon zone. points holds an ArrayList of Point, and num_points
            /// mirrors its length through HitTest.AddPoint.
            /// </summary>
            private DataColumn columnplanner_id;
            private DataColumn columnname;
            private DataColumn columntype;
            private DataColumn columnpoints;
            private DataColumn columnnum_points;

            public AutoPlanZoneDataTable() {
                this.TableName = "AutoPlanZone";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected AutoPlanZoneDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn planner_idColumn => this.columnplanner_id;

            public DataColumn nameColumn => this.columnname;

            public DataColumn typeColumn => this.columntype;

            public DataColumn pointsColumn => this.columnpoints;

            public DataColumn num_pointsColumn => this.columnnum_points;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public AutoPlanZoneRow this[int index] => ((AutoPlanZoneRow)(this.Rows[index]));

            /// <summary>
            /// No key, so zones with the same name can be added side by side.
            /// </summary>
            public void AddAutoPlanZoneRow(AutoPlanZoneRow row) {
                this.Rows.Add(row);
            }


            /// <summary>
            /// A new zone has no points list yet; points reads DBNull until the first AddLocation.
            /// </summary>
            public AutoPlanZoneRow NewAutoPlanZoneRow() {
                return ((AutoPlanZoneRow)(this.NewRow()));
            }

            public void RemoveAutoPlanZoneRow(AutoPlanZoneRow row) {
                this.Rows.Remove(row);
            }

            public override DataTable Clone() {
                AutoPlanZoneDataTable cln = ((AutoPlanZoneDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new AutoPlanZoneDataTable();
            }

            internal void InitVars() {
                this.columnplanner_id = base.Columns["planner_id"];
                this.columnname = base.Columns["name"];
                this.columntype = base.Columns["type"];
                this.columnpoints = base.Columns["points"];
                this.columnnum_points = base.Columns["num_points"];
            }

            private void InitClass() {
                this.columnplanner_id = new DataColumn("planner_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnplanner_id);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columntype = new DataColumn("type", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columntype);
                // Typed object so it can hold the ArrayList; the column does not check what the
                // list contains.
                this.columnpoints = new DataColumn("points", typeof(object), null, MappingType.Element);
                base.Columns.Add(this.columnpoints);
                this.columnnum_points = new DataColumn("num_points", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnnum_points);
                // type and num_points start at 0. name and planner_id have no default.
                this.columntype.DefaultValue = ((int)(0));
                this.columnnum_points.DefaultValue = ((int)(0));
            }

            /// <summary>
            /// Makes each row an AutoPlanZoneRow, which carries the polygon hit test and the move
            /// code.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new AutoPlanZoneRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(AutoPlanZoneRow);
            }
        }

        [Serializable]
        public partial class SurveyDataDataTable : TypedTableBase<SurveyDataRow> {

            /// <summary>
            /// One reading per row for a survey point. There is no key, so repeated readings are
            /// kept as separate rows.
            /// </summary>
            private DataColumn columnsurvey_point_id;
            private DataColumn columnssid;
            private DataColumn columnchannel;
            private DataColumn columnfrequency;
            private DataColumn columnmac;
            private DataColumn columnrssi;
            private DataColumn columnomit;

            public SurveyDataDataTable() {
                this.TableName = "SurveyData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected SurveyDataDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn survey_point_idColumn => this.columnsurvey_point_id;

            public DataColumn ssidColumn => this.columnssid;

            public DataColumn channelColumn => this.columnchannel;

            public DataColumn frequencyColumn => this.columnfrequency;

            public DataColumn macColumn => this.columnmac;

            public DataColumn rssiColumn => this.columnrssi;

            public DataColumn omitColumn => this.columnomit;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public SurveyDataRow this[int index] => ((SurveyDataRow)(this.Rows[index]));

            public void AddSurveyDataRow(SurveyDataRow row) {
                this.Rows.Add(row);
            }


            /// <summary>
            /// Value order matches the columns. survey_point_id comes from the parent when one is
            /// given and is otherwise DBNull.
            /// </summary>
            public SurveyDataRow AddSurveyDataRow(SurveyPointRow parentSurveyPointRow, string ssid, int channel, int frequency, string mac, int rssi, bool omit) {
                SurveyDataRow rowSurveyData = ((SurveyDataRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, ssid, channel, frequency, mac, rssi, omit};

                if ((parentSurveyPointRow != null)) {
                    // The parent's survey_point_id is copied by column name.
                    columnValuesArray[0] = parentSurveyPointRow["survey_point_id"];
                }
                // Set in one assignment; a value of the wrong type in any slot throws before the
                // row is added.
                rowSurveyData.ItemArray = columnValuesArray;
                this.Rows.Add(rowSurveyData);
                return rowSurveyData;
            }


            public SurveyDataRow NewSurveyDataRow() {
                return ((SurveyDataRow)(this.NewRow()));
            }

            public void RemoveSurveyDataRow(SurveyDataRow row) {
                this.Rows.Remove(row);
            }

            public override DataTable Clone() {
                SurveyDataDataTable cln = ((SurveyDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new SurveyDataDataTable();
            }

            internal void InitVars() {
                this.columnsurvey_point_id = base.Columns["survey_point_id"];
                this.columnssid = base.Columns["ssid"];
                this.columnchannel = base.Columns["channel"];
                this.columnfrequency = base.Columns["frequency"];
                this.columnmac = base.Columns["mac"];
                this.columnrssi = base.Columns["rssi"];
                this.columnomit = base.Columns["omit"];
            }

            private void InitClass() {
                this.columnsurvey_point_id = new DataColumn("survey_point_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnsurvey_point_id);
                this.columnssid = new DataColumn("ssid", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnssid);
                this.columnchannel = new DataColumn("channel", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnchannel);
                this.columnfrequency = new DataColumn("frequency", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnfrequency);
                this.columnmac = new DataColumn("mac", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnmac);
                this.columnrssi = new DataColumn("rssi", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnrssi);
                this.columnomit = new DataColumn("omit", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnomit);
                // Numbers default to 0 and omit to false; ssid and mac have no default.
                this.columnchannel.DefaultValue = ((int)(0));
                this.columnfrequency.DefaultValue = ((int)(0));
                this.columnrssi.DefaultValue = ((int)(0));
                this.columnomit.DefaultValue = ((bool)(false));
            }

            /// <summary>
            /// Makes each row a SurveyDataRow, which exposes SurveyPointRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SurveyDataRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(SurveyDataRow);
            }
        }

        [Serializable]
        public partial class RegionDataTable : TypedTableBase<RegionRow> {

            /// <summary>
            /// Region is the top of the tree. Buildings and gates hang off region_id, and GetRegion
            /// stops when it reaches a RegionRow.
            /// </summary>
            private DataColumn columnregion_id;
            private DataColumn columnname;

            public RegionDataTable() {
                this.TableName = "Region";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected RegionDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn region_idColumn => this.columnregion_id;

            public DataColumn nameColumn => this.columnname;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public RegionRow this[int index] => ((RegionRow)(this.Rows[index]));

            /// <summary>
            /// A region_id already in the table makes this throw ConstraintException.
            /// </summary>
            public void AddRegionRow(RegionRow row) {
                this.Rows.Add(row);
            }


            /// <summary>
            /// region_id is filled from the counter as the row is created, before the wizard adds
            /// buildings under it.
            /// </summary>
            public RegionRow NewRegionRow() {
                return ((RegionRow)(this.NewRow()));
            }

            public void RemoveRegionRow(RegionRow row) {
                this.Rows.Remove(row);
            }

            public override DataTable Clone() {
                RegionDataTable cln = ((RegionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new RegionDataTable();
            }

            internal void InitVars() {
                this.columnregion_id = base.Columns["region_id"];
                this.columnname = base.Columns["name"];
            }

            /// <summary>
            /// Only two columns; name has no default, and the wizard sets it.
            /// </summary>
            private void InitClass() {
                this.columnregion_id = new DataColumn("region_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnregion_id);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                // true makes region_id the primary key.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnregion_id}, true));
                // Counts from 1.
                this.columnregion_id.AutoIncrement = true;
                this.columnregion_id.AutoIncrementSeed = 1;
                this.columnregion_id.AllowDBNull = false;
                this.columnregion_id.Unique = true;
            }

            /// <summary>
            /// Makes each row a RegionRow, which GetRegion tests for.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new RegionRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(RegionRow);
            }
        }

        [Serializable]
        public partial class SurveyPathDataTable : TypedTableBase<SurveyPathRow> {

            /// <summary>
            /// SurveyPath is keyed by survey_path_id. Points attach through
            /// FK_SurveyPath_SurveyPoint, and the survey through FK_Survey_SurveyPath.
            /// </summary>
            private DataColumn columnsurvey_path_id;
            private DataColumn columnsurvey_id;
            private DataColumn columnname;
            private DataColumn columntime;
            private DataColumn columnomit;

            public SurveyPathDataTable() {
                this.TableName = "SurveyPath";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected SurveyPathDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn survey_path_idColumn => this.columnsurvey_path_id;

            public DataColumn survey_idColumn => this.columnsurvey_id;

            public DataColumn nameColumn => this.columnname;

            public DataColumn timeColumn => this.columntime;

            public DataColumn omitColumn => this.columnomit;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public SurveyPathRow this[int index] => ((SurveyPathRow)(this.Rows[index]));

            public void AddSurveyPathRow(SurveyPathRow row) {
                this.Rows.Add(row);
            }


            /// <summary>
            /// Slot 0 is the auto-increment key, and null there keeps the id NewRow generated. Slot
            /// 1 takes the parent's survey_id.
            /// </summary>
            public SurveyPathRow AddSurveyPathRow(SurveyRow parentSurveyRow, string name, global::System.DateTime time, bool omit) {
                SurveyPathRow rowSurveyPath = ((SurveyPathRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, null, name, time, omit};

                if ((parentSurveyRow != null)) {
                    // Copied by column name from the parent survey.
                    columnValuesArray[1] = parentSurveyRow["survey_id"];
                }
                rowSurveyPath.ItemArray = columnValuesArray;
                this.Rows.Add(rowSurveyPath);
                return rowSurveyPath;
            }


            public SurveyPathRow NewSurveyPathRow() {
                return ((SurveyPathRow)(this.NewRow()));
            }

            public void RemoveSurveyPathRow(SurveyPathRow row) {
                this.Rows.Remove(row);
            }

            public override DataTable Clone() {
                SurveyPathDataTable cln = ((SurveyPathDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new SurveyPathDataTable();
            }

            internal void InitVars() {
                this.columnsurvey_path_id = base.Columns["survey_path_id"];
                this.columnsurvey_id = base.Columns["survey_id"];
                this.columnname = base.Columns["name"];
                this.columntime = base.Columns["time"];
                this.columnomit = base.Columns["omit"];
            }

            private void InitClass() {
                this.columnsurvey_path_id = new DataColumn("survey_path_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnsurvey_path_id);
                this.columnsurvey_id = new DataColumn("survey_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnsurvey_id);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columntime = new DataColumn("time", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columntime);
                this.columnomit = new DataColumn("omit", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnomit);
                // true makes survey_path_id the primary key.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnsurvey_path_id}, true));
                // Counts from 1.
                this.columnsurvey_path_id.AutoIncrement = true;
                this.columnsurvey_path_id.AutoIncrementSeed = 1;
                this.columnsurvey_path_id.AllowDBNull = false;
                this.columnsurvey_path_id.Unique = true;
                // omit defaults to false; name and time have no default.
                this.columnomit.DefaultValue = ((bool)(false));
            }

            /// <summary>
            /// Makes each row a SurveyPathRow, which DrawableSurveyPath reads.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SurveyPathRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(SurveyPathRow);
            }
        }

        [Serializable]
        public partial class SurveyPointDataTable : TypedTableBase<SurveyPointRow> {

            /// <summary>
            /// SurveyPoint carries both survey_path_id and survey_id, each reached through its own
            /// relation.
            /// </summary>
            private DataColumn columnsurvey_point_id;
            private DataColumn columnsurvey_path_id;
            private DataColumn columnsurvey_id;
            private DataColumn columnname;
            private DataColumn columntime;
            private DataColumn columnpos_x;
            private DataColumn columnpos_y;
            private DataColumn columnomit;

            public SurveyPointDataTable() {
                this.TableName = "SurveyPoint";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected SurveyPointDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn survey_point_idColumn => this.columnsurvey_point_id;

            public DataColumn survey_path_idColumn => this.columnsurvey_path_id;

            public DataColumn survey_idColumn => this.columnsurvey_id;

            public DataColumn nameColumn => this.columnname;

            public DataColumn timeColumn => this.columntime;

            public DataColumn pos_xColumn => this.columnpos_x;

            public DataColumn pos_yColumn => this.columnpos_y;

            public DataColumn omitColumn => this.columnomit;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public SurveyPointRow this[int index] => ((SurveyPointRow)(this.Rows[index]));

            public void AddSurveyPointRow(SurveyPointRow row) {
                this.Rows.Add(row);
            }


            /// <summary>
            /// The first parent fills survey_path_id. The second fills survey_id from that row's
            /// survey_id column. Either may be null, which leaves that column DBNull.
            /// </summary>
            public SurveyPointRow AddSurveyPointRow(SurveyPathRow parentSurveyPathRowByFK_SurveyPath_SurveyPoint, string name, global::System.DateTime time, int pos_x, int pos_y, bool omit, SurveyPathRow parentSurveyPathRowBySurvey2_Point) {
                SurveyPointRow rowSurveyPoint = ((SurveyPointRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, null, null, name, time, pos_x, pos_y, omit};

                if ((parentSurveyPathRowByFK_SurveyPath_SurveyPoint != null)) {
                    columnValuesArray[1] = parentSurveyPathRowByFK_SurveyPath_SurveyPoint["survey_path_id"];
                }
                if ((parentSurveyPathRowBySurvey2_Point != null)) {
                    columnValuesArray[2] = parentSurveyPathRowBySurvey2_Point["survey_id"];
                }
                rowSurveyPoint.ItemArray = columnValuesArray;
                this.Rows.Add(rowSurveyPoint);
                return rowSurveyPoint;
            }


            public SurveyPointRow NewSurveyPointRow() {
                return ((SurveyPointRow)(this.NewRow()));
            }

            public void RemoveSurveyPointRow(SurveyPointRow row) {
                this.Rows.Remove(row);
            }

            public override DataTable Clone() {
                SurveyPointDataTable cln = ((SurveyPointDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new SurveyPointDataTable();
            }

            internal void InitVars() {
                this.columnsurvey_point_id = base.Columns["survey_point_id"];
                this.columnsurvey_path_id = base.Columns["survey_path_id"];
                this.columnsurvey_id = base.Columns["survey_id"];
                this.columnname = base.Columns["name"];
                this.columntime = base.Columns["time"];
                this.columnpos_x = base.Columns["pos_x"];
                this.columnpos_y = base.Columns["pos_y"];
                this.columnomit = base.Columns["omit"];
            }

            private void InitClass() {
                this.columnsurvey_point_id = new DataColumn("survey_point_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnsurvey_point_id);
                this.columnsurvey_path_id = new DataColumn("survey_path_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnsurvey_path_id);
                this.columnsurvey_id = new DataColumn("survey_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnsurvey_id);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columntime = new DataColumn("time", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columntime);
                this.columnpos_x = new DataColumn("pos_x", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_x);
                this.columnpos_y = new DataColumn("pos_y", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_y);
                this.columnomit = new DataColumn("omit", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnomit);
                // true makes survey_point_id the primary key, which SurveyData rows refer to.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnsurvey_point_id}, true));
                // Counts from 1.
                this.columnsurvey_point_id.AutoIncrement = true;
                this.columnsurvey_point_id.AutoIncrementSeed = 1;
                this.columnsurvey_point_id.AllowDBNull = false;
                this.columnsurvey_point_id.Unique = true;
                // Positions start at 0 and omit at false. time has no default, and
                // DrawableSurveyPath sorts by it.
                this.columnpos_x.DefaultValue = ((int)(0));
                this.columnpos_y.DefaultValue = ((int)(0));
                this.columnomit.DefaultValue = ((bool)(false));
            }

            /// <summary>
            /// Makes each row a SurveyPointRow, which carries the hit test and tooltip.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SurveyPointRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(SurveyPointRow);
            }
        }

        [Serializable]
        public partial class RealtimeDataTable : TypedTableBase<RealtimeRow> {

            /// <summary>
            /// Realtime is keyed by realtime_id. RTAccessPoint, LiveRogue and AlertZone rows hang
            /// off it.
            /// </summary>
            private DataColumn columnrealtime_id;
            private DataColumn columnfloor_id;
            private DataColumn columnname;

            public RealtimeDataTable() {
                this.TableName = "Realtime";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected RealtimeDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn realtime_idColumn => this.columnrealtime_id;

            public DataColumn floor_idColumn => this.columnfloor_id;

            public DataColumn nameColumn => this.columnname;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public RealtimeRow this[int index] => ((RealtimeRow)(this.Rows[index]));

            /// <summary>
            /// A realtime_id already in the table makes this throw ConstraintException.
            /// </summary>
            public void AddRealtimeRow(RealtimeRow row) {
                this.Rows.Add(row);
            }


            public RealtimeRow NewRealtimeRow() {
                return ((RealtimeRow)(this.NewRow()));
            }

            public void RemoveRealtimeRow(RealtimeRow row) {
                this.Rows.Remove(row);
            }

            public override DataTable Clone() {
                RealtimeDataTable cln = ((RealtimeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new RealtimeDataTable();
            }

            internal void InitVars() {
                this.columnrealtime_id = base.Columns["realtime_id"];
                this.columnfloor_id = base.Columns["floor_id"];
                this.columnname = base.Columns["name"];
            }

            private void InitClass() {
                this.columnrealtime_id = new DataColumn("realtime_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnrealtime_id);
                this.columnfloor_id = new DataColumn("floor_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnfloor_id);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                // true makes realtime_id the primary key.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnrealtime_id}, true));
                // Counts from 1, which keeps the -1 default in LiveRogue and RTAccessPoint clear
                // of every generated id.
                this.columnrealtime_id.AutoIncrement = true;
                this.columnrealtime_id.AutoIncrementSeed = 1;
                this.columnrealtime_id.AllowDBNull = false;
                this.columnrealtime_id.Unique = true;
            }

            /// <summary>
            /// Makes each row a RealtimeRow, which exposes its access points and rogues.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new RealtimeRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(RealtimeRow);
            }
        }

        [Serializable]
        public partial class RTAccessPointDataTable : TypedTableBase<RTAccessPointRow> {

            /// <summary>
            /// RTAccessPoint is identified by the string wtp_id rather than by a counter. Its
            /// parents are a gate and a Realtime row.
            /// </summary>
            private DataColumn columnwtp_id;
            private DataColumn columnrealtime_id;
            private DataColumn columnfortigate_id;
            private DataColumn columndevice_id;
            private DataColumn columnname;
            private DataColumn columnpos_x;
            private DataColumn columnpos_y;
            private DataColumn columnmgmt_vlanid;
            private DataColumn columndata_chan_sec;
            private DataColumn columnmesh_uplink;
            private DataColumn columnmesh_downlink;
            private DataColumn columnparent_wtp_id;
            private DataColumn columnsoftware_version;
            private DataColumn columnlocal_ipv4_addr;
            private DataColumn columnboard_mac;
            private DataColumn columnjoin_time;
            private DataColumn columnconnection_state;
            private DataColumn columnlast_failure;
            private DataColumn columnlast_failure_time;
            private DataColumn columnmesh_hop_count;
            private DataColumn columnradio1_tx_power;
            private DataColumn columnradio1_clients;
            private DataColumn columnradio1_channel;
            private DataColumn columnradio1_bssid;
            private DataColumn columnradio2_tx_power;
            private DataColumn columnradio2_clients;
            private DataColumn columnradio2_channel;
            private DataColumn columnradio2_bssid;
            private DataColumn columnlast_update;
            private DataColumn columnClientsNo;
            private DataColumn columnrogue_detect_signal;

            public RTAccessPointDataTable() {
                this.TableName = "RTAccessPoint";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected RTAccessPointDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn wtp_idColumn => this.columnwtp_id;

            public DataColumn realtime_idColumn => this.columnrealtime_id;

            public DataColumn fortigate_idColumn => this.columnfortigate_id;

            public DataColumn device_idColumn => this.columndevice_id;

            public DataColumn nameColumn => this.columnname;

            public DataColumn pos_xColumn => this.columnpos_x;

            public DataColumn pos_yColumn => this.columnpos_y;

            public DataColumn mgmt_vlanidColumn => this.columnmgmt_vlanid;

            public DataColumn data_chan_secColumn => this.columndata_chan_sec;

            public DataColumn mesh_uplinkColumn => this.columnmesh_uplink;

            public DataColumn mesh_downlinkColumn => this.columnmesh_downlink;

            public DataColumn parent_wtp_idColumn => this.columnparent_wtp_id;

            public DataColumn software_versionColumn => this.columnsoftware_version;

            public DataColumn local_ipv4_addrColumn => this.columnlocal_ipv4_addr;

            public DataColumn board_macColumn => this.columnboard_mac;

            public DataColumn join_timeColumn => this.columnjoin_time;

            public DataColumn connection_stateColumn => this.columnconnection_state;

            public DataColumn last_failureColumn => this.columnlast_failure;

            public DataColumn last_failure_timeColumn => this.columnlast_failure_time;

            public DataColumn mesh_hop_countColumn => this.columnmesh_hop_count;

            public DataColumn radio1_tx_powerColumn => this.columnradio1_tx_power;

            public DataColumn radio1_clientsColumn => this.columnradio1_clients;

            public DataColumn radio1_channelColumn => this.columnradio1_channel;

            public DataColumn radio1_bssidColumn => this.columnradio1_bssid;

            public DataColumn radio2_tx_powerColumn => this.columnradio2_tx_power;

            public DataColumn radio2_clientsColumn => this.columnradio2_clients;

            public DataColumn radio2_channelColumn => this.columnradio2_channel;

            public DataColumn radio2_bssidColumn => this.columnradio2_bssid;

            public DataColumn last_updateColumn => this.columnlast_update;

            public DataColumn ClientsNoColumn => this.columnClientsNo;

            public DataColumn rogue_detect_signalColumn => this.columnrogue_detect_signal;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public RTAccessPointRow this[int index] => ((RTAccessPointRow)(this.Rows[index]));

            /// <summary>
            /// A second row with the same wtp_id makes this throw ConstraintException.
            /// </summary>
            public void AddRTAccessPointRow(RTAccessPointRow row) {
                this.Rows.Add(row);
            }


            /// <summary>
            /// wtp_id starts as DBNull and has to be set before the row is added.
            /// </summary>
            public RTAccessPointRow NewRTAccessPointRow() {
                return ((RTAccessPointRow)(this.NewRow()));
            }

            public void RemoveRTAccessPointRow(RTAccessPointRow row) {
                this.Rows.Remove(row);
            }

            public override DataTable Clone() {
                RTAccessPointDataTable cln = ((RTAccessPointDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new RTAccessPointDataTable();
            }

            internal void InitVars() {
                this.columnwtp_id = base.Columns["wtp_id"];
                this.columnrealtime_id = base.Columns["realtime_id"];
                this.columnfortigate_id = base.Columns["fortigate_id"];
                this.columndevice_id = base.Columns["device_id"];
                this.columnname = base.Columns["name"];
                this.columnpos_x = base.Columns["pos_x"];
                this.columnpos_y = base.Columns["pos_y"];
                this.columnmgmt_vlanid = base.Columns["mgmt_vlanid"];
                this.columndata_chan_sec = base.Columns["data_chan_sec"];
                this.columnmesh_uplink = base.Columns["mesh_uplink"];
                this.columnmesh_downlink = base.Columns["mesh_downlink"];
                this.columnparent_wtp_id = base.Columns["parent_wtp_id"];
                this.columnsoftware_version = base.Columns["software_version"];
                this.columnlocal_ipv4_addr = base.Columns["local_ipv4_addr"];
                this.columnboard_mac = base.Columns["board_mac"];
                this.columnjoin_time = base.Columns["join_time"];
                this.columnconnection_state = base.Columns["connection_state"];
                this.columnlast_failure = base.Columns["last_failure"];
                this.columnlast_failure_time = base.Columns["last_failure_time"];
                this.columnmesh_hop_count = base.Columns["mesh_hop_count"];
                this.columnradio1_tx_power = base.Columns["radio1_tx_power"];
                this.columnradio1_clients = base.Columns["radio1_clients"];
                this.columnradio1_channel = base.Columns["radio1_channel"];
                this.columnradio1_bssid = base.Columns["radio1_bssid"];
                this.columnradio2_tx_power = base.Columns["radio2_tx_power"];
                this.columnradio2_clients = base.Columns["radio2_clients"];
                this.columnradio2_channel = base.Columns["radio2_channel"];
                this.columnradio2_bssid = base.Columns["radio2_bssid"];
                this.columnlast_update = base.Columns["last_update"];
                this.columnClientsNo = base.Columns["ClientsNo"];
                this.columnrogue_detect_signal = base.Columns["rogue_detect_signal"];
            }

            /// <summary>
            /// join_time, last_failure_time and the mesh fields are strings; last_update is a
            /// DateTime.
            /// </summary>
            private void InitClass() {
                this.columnwtp_id = new DataColumn("wtp_id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnwtp_id);
                this.columnrealtime_id = new DataColumn("realtime_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnrealtime_id);
                this.columnfortigate_id = new DataColumn("fortigate_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnfortigate_id);
                this.columndevice_id = new DataColumn("device_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columndevice_id);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnpos_x = new DataColumn("pos_x", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_x);
                this.columnpos_y = new DataColumn("pos_y", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_y);
                this.columnmgmt_vlanid = new DataColumn("mgmt_vlanid", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnmgmt_vlanid);
                this.columndata_chan_sec = new DataColumn("data_chan_sec", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columndata_chan_sec);
                this.columnmesh_uplink = new DataColumn("mesh_uplink", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnmesh_uplink);
                this.columnmesh_downlink = new DataColumn("mesh_downlink", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnmesh_downlink);
                this.columnparent_wtp_id = new DataColumn("parent_wtp_id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnparent_wtp_id);
                this.columnsoftware_version = new DataColumn("software_version", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnsoftware_version);
                this.columnlocal_ipv4_addr = new DataColumn("local_ipv4_addr", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnlocal_ipv4_addr);
                this.columnboard_mac = new DataColumn("board_mac", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnboard_mac);
                this.columnjoin_time = new DataColumn("join_time", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnjoin_time);
                this.columnconnection_state = new DataColumn("connection_state", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnconnection_state);
                this.columnlast_failure = new DataColumn("last_failure", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnlast_failure);
                this.columnlast_failure_time = new DataColumn("last_failure_time", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnlast_failure_time);
                this.columnmesh_hop_count = new DataColumn("mesh_hop_count", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnmesh_hop_count);
                this.columnradio1_tx_power = new DataColumn("radio1_tx_power", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnradio1_tx_power);
                this.columnradio1_clients = new DataColumn("radio1_clients", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnradio1_clients);
                this.columnradio1_channel = new DataColumn("radio1_channel", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnradio1_channel);
                this.columnradio1_bssid = new DataColumn("radio1_bssid", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnradio1_bssid);
                this.columnradio2_tx_power = new DataColumn("radio2_tx_power", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnradio2_tx_power);
                this.columnradio2_clients = new DataColumn("radio2_clients", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnradio2_clients);
                this.columnradio2_channel = new DataColumn("radio2_channel", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnradio2_channel);
                this.columnradio2_bssid = new DataColumn("radio2_bssid", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnradio2_bssid);
                this.columnlast_update = new DataColumn("last_update", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnlast_update);
                this.columnClientsNo = new DataColumn("ClientsNo", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnClientsNo);
                this.columnrogue_detect_signal = new DataColumn("rogue_detect_signal", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnrogue_detect_signal);
                // false makes wtp_id unique but not the primary key, so Rows.Find is not available
                // on this table.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnwtp_id}, false));
                this.columnwtp_id.Unique = true;
                // -1 never equals a generated realtime_id, since that counter starts at 1.
                this.columnrealtime_id.DefaultValue = ((int)(-1));
                // Numbers default to 0. The string fields and last_update have no default and read
                // DBNull until set.
                this.columndevice_id.DefaultValue = ((int)(0));
                this.columnpos_x.DefaultValue = ((int)(0));
                this.columnpos_y.DefaultValue = ((int)(0));
                this.columnmgmt_vlanid.DefaultValue = ((int)(0));
                this.columnmesh_hop_count.DefaultValue = ((int)(0));
                this.columnradio1_tx_power.DefaultValue = ((int)(0));
                this.columnradio1_clients.DefaultValue = ((int)(0));
                this.columnradio1_channel.DefaultValue = ((int)(0));
                this.columnradio2_tx_power.DefaultValue = ((int)(0));
                this.columnradio2_clients.DefaultValue = ((int)(0));
                this.columnradio2_channel.DefaultValue = ((int)(0));
                this.columnClientsNo.DefaultValue = ((int)(0));
                this.columnrogue_detect_signal.DefaultValue = ((int)(0));
            }

            /// <summary>
            /// Makes each row an RTAccessPointRow, which DrawableRTAccessPoint and the hit test
            /// use.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new RTAccessPointRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(RTAccessPointRow);
            }
        }

        [Serializable]
        public partial class ProjectConfigDataTable : TypedTableBase<ProjectConfigRow> {

            /// <summary>
            /// Name and value pairs with no key, so the same name can be added twice. value is
            /// typed object.
            /// </summary>
            private DataColumn columnname;
            private DataColumn columnvalue;

            public ProjectConfigDataTable() {
                this.TableName = "ProjectConfig";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected ProjectConfigDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn nameColumn => this.columnname;

            public DataColumn valueColumn => this.columnvalue;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ProjectConfigRow this[int index] => ((ProjectConfigRow)(this.Rows[index]));

            public void AddProjectConfigRow(ProjectConfigRow row) {
                this.Rows.Add(row);
            }


            /// <summary>
            /// No parent and no key, so both values are stored exactly as given, name first.
            /// </summary>
            public ProjectConfigRow AddProjectConfigRow(string name, object value) {
                ProjectConfigRow rowProjectConfig = ((ProjectConfigRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        name, value};

                rowProjectConfig.ItemArray = columnValuesArray;
                this.Rows.Add(rowProjectConfig);
                return rowProjectConfig;
            }


            public ProjectConfigRow NewProjectConfigRow() {
                return ((ProjectConfigRow)(this.NewRow()));
            }

            public void RemoveProjectConfigRow(ProjectConfigRow row) {
                this.Rows.Remove(row);
            }

            public override DataTable Clone() {
                ProjectConfigDataTable cln = ((ProjectConfigDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new ProjectConfigDataTable();
            }

            internal void InitVars() {
                this.columnname = base.Columns["name"];
                this.columnvalue = base.Columns["value"];
            }

            private void InitClass() {
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                // Typed object, so any value fits; readers cast it themselves.
                this.columnvalue = new DataColumn("value", typeof(object), null, MappingType.Element);
                base.Columns.Add(this.columnvalue);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ProjectConfigRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(ProjectConfigRow);
            }
        }

        [Serializable]
        public partial class ProjectDataTable : TypedTableBase<ProjectRow> {

            /// <summary>
            /// A one-column table. The wizard reads and writes only Rows[0].
            /// </summary>
            private DataColumn columnname;

            public ProjectDataTable() {
                this.TableName = "Project";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected ProjectDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn nameColumn => this.columnname;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ProjectRow this[int index] => ((ProjectRow)(this.Rows[index]));

            /// <summary>
            /// Nothing here limits the table to a single row.
            /// </summary>
            public void AddProjectRow(ProjectRow row) {
                this.Rows.Add(row);
            }


            public ProjectRow NewProjectRow() {
                return ((ProjectRow)(this.NewRow()));
            }

            public void RemoveProjectRow(ProjectRow row) {
                this.Rows.Remove(row);
            }

            public override DataTable Clone() {
                ProjectDataTable cln = ((ProjectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new ProjectDataTable();
            }

            internal void InitVars() {
                this.columnname = base.Columns["name"];
            }

            private void InitClass() {
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ProjectRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(ProjectRow);
            }
        }

        [Serializable]
        public partial class GaldaviaGateDataTable : TypedTableBase<GaldaviaGateRow> {

            /// <summary>
            /// GaldaviaGate is keyed by fortigate_id from a counter. Its region is reached through
            /// FK_Region_GaldaviaGate, and RTAccessPoint and LiveRogue rows point back to it.
            /// </summary>
            private DataColumn columnfortigate_id;
            private DataColumn columnregion_id;
            private DataColumn columnname;
            private DataColumn columnnetwork_address;
            private DataColumn columnnetwork_port;
            private DataColumn columnusername;
            private DataColumn columnpassword;
            private DataColumn columnvdom;
            private DataColumn columnenable;

            public GaldaviaGateDataTable() {
                this.TableName = "GaldaviaGate";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected GaldaviaGateDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn fortigate_idColumn => this.columnfortigate_id;

            public DataColumn region_idColumn => this.columnregion_id;

            public DataColumn nameColumn => this.columnname;

            public DataColumn network_addressColumn => this.columnnetwork_address;

            public DataColumn network_portColumn => this.columnnetwork_port;

            public DataColumn usernameColumn => this.columnusername;

            public DataColumn passwordColumn => this.columnpassword;

            public DataColumn vdomColumn => this.columnvdom;

            public DataColumn enableColumn => this.columnenable;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public GaldaviaGateRow this[int index] => ((GaldaviaGateRow)(this.Rows[index]));

            /// <summary>
            /// A fortigate_id already in the table makes this throw ConstraintException.
            /// </summary>
            public void AddGaldaviaGateRow(GaldaviaGateRow row) {
                this.Rows.Add(row);
            }


            public GaldaviaGateRow NewGaldaviaGateRow() {
                return ((GaldaviaGateRow)(this.NewRow()));
            }

            public void RemoveGaldaviaGateRow(GaldaviaGateRow row) {
                this.Rows.Remove(row);
            }

            public override DataTable Clone() {
                GaldaviaGateDataTable cln = ((GaldaviaGateDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new GaldaviaGateDataTable();
            }

            internal void InitVars() {
                this.columnfortigate_id = base.Columns["fortigate_id"];
                this.columnregion_id = base.Columns["region_id"];
                this.columnname = base.Columns["name"];
                this.columnnetwork_address = base.Columns["network_address"];
                this.columnnetwork_port = base.Columns["network_port"];
                this.columnusername = base.Columns["username"];
                this.columnpassword = base.Columns["password"];
                this.columnvdom = base.Columns["vdom"];
                this.columnenable = base.Columns["enable"];
            }

            private void InitClass() {
                this.columnfortigate_id = new DataColumn("fortigate_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnfortigate_id);
                this.columnregion_id = new DataColumn("region_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnregion_id);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnnetwork_address = new DataColumn("network_address", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnetwork_address);
                this.columnnetwork_port = new DataColumn("network_port", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnnetwork_port);
                this.columnusername = new DataColumn("username", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnusername);
                this.columnpassword = new DataColumn("password", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnpassword);
                this.columnvdom = new DataColumn("vdom", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnvdom);
                this.columnenable = new DataColumn("enable", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnenable);
                // true makes fortigate_id the primary key.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnfortigate_id}, true));
                // Counts from 1.
                this.columnfortigate_id.AutoIncrement = true;
                this.columnfortigate_id.AutoIncrementSeed = 1;
                this.columnfortigate_id.AllowDBNull = false;
                this.columnfortigate_id.Unique = true;
                // The port defaults to 0 and enable to false. The text columns have no default.
                this.columnnetwork_port.DefaultValue = ((int)(0));
                this.columnenable.DefaultValue = ((bool)(false));
            }

            /// <summary>
            /// Makes each row a GaldaviaGateRow, which also carries the alert-record list.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GaldaviaGateRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(GaldaviaGateRow);
            }
        }

        [Serializable]
        public partial class AlertZoneDataTable : TypedTableBase<AlertZoneRow> {

            /// <summary>
            /// Same polygon storage as AutoPlanZone: an ArrayList in points, with its length in
            /// num_points. The parent is reached through Realtime_AlertZone.
            /// </summary>
            private DataColumn columnrealtime_id;
            private DataColumn columnname;
            private DataColumn columnpoints;
            private DataColumn columnnum_points;

            public AlertZoneDataTable() {
                this.TableName = "AlertZone";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected AlertZoneDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn realtime_idColumn => this.columnrealtime_id;

            public DataColumn nameColumn => this.columnname;

            public DataColumn pointsColumn => this.columnpoints;

            public DataColumn num_pointsColumn => this.columnnum_points;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public AlertZoneRow this[int index] => ((AlertZoneRow)(this.Rows[index]));

            /// <summary>
            /// No key, so zones with the same name can coexist.
            /// </summary>
            public void AddAlertZoneRow(AlertZoneRow row) {
                this.Rows.Add(row);
            }


            public AlertZoneRow NewAlertZoneRow() {
                return ((AlertZoneRow)(this.NewRow()));
            }

            public void RemoveAlertZoneRow(AlertZoneRow row) {
                this.Rows.Remove(row);
            }

            public override DataTable Clone() {
                AlertZoneDataTable cln = ((AlertZoneDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new AlertZoneDataTable();
            }

            internal void InitVars() {
                this.columnrealtime_id = base.Columns["realtime_id"];
                this.columnname = base.Columns["name"];
                this.columnpoints = base.Columns["points"];
                this.columnnum_points = base.Columns["num_points"];
            }

            private void InitClass() {
                this.columnrealtime_id = new DataColumn("realtime_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnrealtime_id);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                // Typed object so it can hold the ArrayList.
                this.columnpoints = new DataColumn("points", typeof(object), null, MappingType.Element);
                base.Columns.Add(this.columnpoints);
                this.columnnum_points = new DataColumn("num_points", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnnum_points);
                // num_points starts at 0; points reads DBNull until the first point is added.
                this.columnnum_points.DefaultValue = ((int)(0));
            }

            /// <summary>
            /// Makes each row an AlertZoneRow, which carries the polygon hit test.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new AlertZoneRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(AlertZoneRow);
            }
        }

        [Serializable]
        public partial class RogueLocationDataTable : TypedTableBase<RogueLocationRow> {

            /// <summary>
            /// A time, mac and position per row, with double coordinates. No key and no parent
            /// relation.
            /// </summary>
            private DataColumn columntime;
            private DataColumn columnmac;
            private DataColumn columnx;
            private DataColumn columny;

            public RogueLocationDataTable() {
                this.TableName = "RogueLocation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected RogueLocationDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn timeColumn => this.columntime;

            public DataColumn macColumn => this.columnmac;

            public DataColumn xColumn => this.columnx;

            public DataColumn yColumn => this.columny;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public RogueLocationRow this[int index] => ((RogueLocationRow)(this.Rows[index]));

            public void AddRogueLocationRow(RogueLocationRow row) {
                this.Rows.Add(row);
            }


            /// <summary>
            /// All four values are given in column order, so no slot falls back to a default.
            /// </summary>
            public RogueLocationRow AddRogueLocationRow(global::System.DateTime time, string mac, double x, double y) {
                RogueLocationRow rowRogueLocation = ((RogueLocationRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        time, mac, x, y};

                rowRogueLocation.ItemArray = columnValuesArray;
                this.Rows.Add(rowRogueLocation);
                return rowRogueLocation;
            }


            public RogueLocationRow NewRogueLocationRow() {
                return ((RogueLocationRow)(this.NewRow()));
            }

            public void RemoveRogueLocationRow(RogueLocationRow row) {
                this.Rows.Remove(row);
            }

            public override DataTable Clone() {
                RogueLocationDataTable cln = ((RogueLocationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new RogueLocationDataTable();
            }

            internal void InitVars() {
                this.columntime = base.Columns["time"];
                this.columnmac = base.Columns["mac"];
                this.columnx = base.Columns["x"];
                this.columny = base.Columns["y"];
            }

            private void InitClass() {
                this.columntime = new DataColumn("time", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columntime);
                this.columnmac = new DataColumn("mac", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnmac);
                this.columnx = new DataColumn("x", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnx);
                this.columny = new DataColumn("y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny);
                // x and y start at 0; time and mac have no default.
                this.columnx.DefaultValue = ((double)(0));
                this.columny.DefaultValue = ((double)(0));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new RogueLocationRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(RogueLocationRow);
            }
        }

        [Serializable]
        public partial class CameraDataTable : TypedTableBase<CameraRow> {

            /// <summary>
            /// Camera rows belong to a planner through FK_Planner_Camera and have no key.
            /// </summary>
            private DataColumn columnplanner_id;
            private DataColumn columnname;
            private DataColumn columndevice_id;
            private DataColumn columnpos_x;
            private DataColumn columnpos_y;
            private DataColumn columnpinned;
            private DataColumn columnorientation;
            private DataColumn columnview_angle_H;
            private DataColumn columnview_angle_V;
            private DataColumn columnInstall_height;
            private DataColumn columnTilt_angle;
            private DataColumn columnRatio;
            private DataColumn columnFocal_length;
            private DataColumn columnhide;

            public CameraDataTable() {
                this.TableName = "Camera";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected CameraDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn planner_idColumn => this.columnplanner_id;

            public DataColumn nameColumn => this.columnname;

            public DataColumn device_idColumn => this.columndevice_id;

            public DataColumn pos_xColumn => this.columnpos_x;

            public DataColumn pos_yColumn => this.columnpos_y;

            public DataColumn pinnedColumn => this.columnpinned;

            public DataColumn orientationColumn => this.columnorientation;

            public DataColumn view_angle_HColumn => this.columnview_angle_H;

            public DataColumn view_angle_VColumn => this.columnview_angle_V;

            public DataColumn Install_heightColumn => this.columnInstall_height;

            public DataColumn Tilt_angleColumn => this.columnTilt_angle;

            public DataColumn RatioColumn => this.columnRatio;

            public DataColumn Focal_lengthColumn => this.columnFocal_length;

            public DataColumn hideColumn => this.columnhide;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public CameraRow this[int index] => ((CameraRow)(this.Rows[index]));

            /// <summary>
            /// Nothing here stops two cameras from sharing a position or a name.
            /// </summary>
            public void AddCameraRow(CameraRow row) {
                this.Rows.Add(row);
            }


            public CameraRow NewCameraRow() {
                return ((CameraRow)(this.NewRow()));
            }

            public void RemoveCameraRow(CameraRow row) {
                this.Rows.Remove(row);
            }

            public override DataTable Clone() {
                CameraDataTable cln = ((CameraDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new CameraDataTable();
            }

            internal void InitVars() {
                this.columnplanner_id = base.Columns["planner_id"];
                this.columnname = base.Columns["name"];
                this.columndevice_id = base.Columns["device_id"];
                this.columnpos_x = base.Columns["pos_x"];
                this.columnpos_y = base.Columns["pos_y"];
                this.columnpinned = base.Columns["pinned"];
                this.columnorientation = base.Columns["orientation"];
                this.columnview_angle_H = base.Columns["view_angle_H"];
                this.columnview_angle_V = base.Columns["view_angle_V"];
                this.columnInstall_height = base.Columns["Install_height"];
                this.columnTilt_angle = base.Columns["Tilt_angle"];
                this.columnRatio = base.Columns["Ratio"];
                this.columnFocal_length = base.Columns["Focal_length"];
                this.columnhide = base.Columns["hide"];
            }

            private void InitClass() {
                this.columnplanner_id = new DataColumn("planner_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnplanner_id);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columndevice_id = new DataColumn("device_id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columndevice_id);
                this.columnpos_x = new DataColumn("pos_x", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_x);
                this.columnpos_y = new DataColumn("pos_y", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_y);
                this.columnpinned = new DataColumn("pinned", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnpinned);
                this.columnorientation = new DataColumn("orientation", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnorientation);
                this.columnview_angle_H = new DataColumn("view_angle_H", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnview_angle_H);
                this.columnview_angle_V = new DataColumn("view_angle_V", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnview_angle_V);
                // Install_height is a float while the view angles and Ratio are doubles, and each
                // property cast has to match.
                this.columnInstall_height = new DataColumn("Install_height", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnInstall_height);
                this.columnTilt_angle = new DataColumn("Tilt_angle", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnTilt_angle);
                this.columnRatio = new DataColumn("Ratio", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRatio);
                // Focal_length is stored as text, not as a number.
                this.columnFocal_length = new DataColumn("Focal_length", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFocal_length);
                // hide is an int, not a bool.
                this.columnhide = new DataColumn("hide", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnhide);
                this.columndevice_id.DefaultValue = ((int)(0));
                this.columnpos_x.DefaultValue = ((int)(0));
                this.columnpos_y.DefaultValue = ((int)(0));
                this.columnpinned.DefaultValue = ((bool)(false));
                this.columnorientation.DefaultValue = ((int)(0));
                this.columnview_angle_H.DefaultValue = ((double)(0));
                this.columnview_angle_V.DefaultValue = ((double)(0));
                this.columnInstall_height.DefaultValue = ((float)(0));
                this.columnTilt_angle.DefaultValue = ((int)(0));
                this.columnRatio.DefaultValue = ((double)(0));
                // Focal_length defaults to empty, so unlike name it never reads DBNull on a new
                // camera.
                this.columnFocal_length.DefaultValue = ((string)(""));
                this.columnhide.DefaultValue = ((int)(0));
            }

            /// <summary>
            /// Makes each row a CameraRow, which carries the drawing, move and hit-test overrides.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new CameraRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(CameraRow);
            }
        }

        [Serializable]
        public partial class RTAPClientDataTable : TypedTableBase<RTAPClientRow> {

            /// <summary>
            /// RTAPClient rows have no key. Each reaches its access point through
            /// RTAPClient_RTAccessPoint.
            /// </summary>
            private DataColumn columnwtp_id;
            private DataColumn columnsta_ip;
            private DataColumn columnsta_mac;
            private DataColumn columnwtp_name;
            private DataColumn columnvap_name;
            private DataColumn columnssid;
            private DataColumn columnsta_auth;
            private DataColumn columnsta_manuf;
            private DataColumn columnsta_rate;
            private DataColumn columnsta_snr;
            private DataColumn columnsta_assoc_time;
            private DataColumn columnsta_idle_time;
            private DataColumn columnchannel;
            private DataColumn columnsignal;
            private DataColumn columnsignal_bar;
            private DataColumn columnwtp_bandwidth_Tx;
            private DataColumn columnwtp_bandwidth_Rx;
            private DataColumn columnwtp_bandwidth_TRx;
            private DataColumn columnpos_x;
            private DataColumn columnpos_y;
            private DataColumn columnlast_update;

            public RTAPClientDataTable() {
                this.TableName = "RTAPClient";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected RTAPClientDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            public DataColumn wtp_idColumn => this.columnwtp_id;

            public DataColumn sta_ipColumn => this.columnsta_ip;

            public DataColumn sta_macColumn => this.columnsta_mac;

            public DataColumn wtp_nameColumn => this.columnwtp_name;

            public DataColumn vap_nameColumn => this.columnvap_name;

            public DataColumn ssidColumn => this.columnssid;

            public DataColumn sta_authColumn => this.columnsta_auth;

            public DataColumn sta_manufColumn => this.columnsta_manuf;

            public DataColumn sta_rateColumn => this.columnsta_rate;

            public DataColumn sta_snrColumn => this.columnsta_snr;

            public DataColumn sta_assoc_timeColumn => this.columnsta_assoc_time;

            public DataColumn sta_idle_timeColumn => this.columnsta_idle_time;

            public DataColumn channelColumn => this.columnchannel;

            public DataColumn signalColumn => this.columnsignal;

            public DataColumn signal_barColumn => this.columnsignal_bar;

            public DataColumn wtp_bandwidth_TxColumn => this.columnwtp_bandwidth_Tx;

            public DataColumn wtp_bandwidth_RxColumn => this.columnwtp_bandwidth_Rx;

            public DataColumn wtp_bandwidth_TRxColumn => this.columnwtp_bandwidth_TRx;

            public DataColumn pos_xColumn => this.columnpos_x;

            public DataColumn pos_yColumn => this.columnpos_y;

            public DataColumn last_updateColumn => this.columnlast_update;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public RTAPClientRow this[int index] => ((RTAPClientRow)(this.Rows[index]));

            /// <summary>
            /// Nothing here stops the same client from being added twice.
            /// </summary>
            public void AddRTAPClientRow(RTAPClientRow row) {
                this.Rows.Add(row);
            }


            public RTAPClientRow NewRTAPClientRow() {
                return ((RTAPClientRow)(this.NewRow()));
            }

            public void RemoveRTAPClientRow(RTAPClientRow row) {
                this.Rows.Remove(row);
            }

            public override DataTable Clone() {
                RTAPClientDataTable cln = ((RTAPClientDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new RTAPClientDataTable();
            }

            internal void InitVars() {
                this.columnwtp_id = base.Columns["wtp_id"];
                this.columnsta_ip = base.Columns["sta_ip"];
                this.columnsta_mac = base.Columns["sta_mac"];
                this.columnwtp_name = base.Columns["wtp_name"];
                this.columnvap_name = base.Columns["vap_name"];
                this.columnssid = base.Columns["ssid"];
                this.columnsta_auth = base.Columns["sta_auth"];
                this.columnsta_manuf = base.Columns["sta_manuf"];
                this.columnsta_rate = base.Columns["sta_rate"];
                this.columnsta_snr = base.Columns["sta_snr"];
                this.columnsta_assoc_time = base.Columns["sta_assoc_time"];
                this.columnsta_idle_time = base.Columns["sta_idle_time"];
                this.columnchannel = base.Columns["channel"];
                this.columnsignal = base.Columns["signal"];
                this.columnsignal_bar = base.Columns["signal_bar"];
                this.columnwtp_bandwidth_Tx = base.Columns["wtp_bandwidth_Tx"];
                this.columnwtp_bandwidth_Rx = base.Columns["wtp_bandwidth_Rx"];
                this.columnwtp_bandwidth_TRx = base.Columns["wtp_bandwidth_TRx"];
                this.columnpos_x = base.Columns["pos_x"];
                this.columnpos_y = base.Columns["pos_y"];
                this.columnlast_update = base.Columns["last_update"];
            }

            private void InitClass() {
                this.columnwtp_id = new DataColumn("wtp_id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnwtp_id);
                this.columnsta_ip = new DataColumn("sta_ip", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnsta_ip);
                this.columnsta_mac = new DataColumn("sta_mac", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnsta_mac);
                this.columnwtp_name = new DataColumn("wtp_name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnwtp_name);
                this.columnvap_name = new DataColumn("vap_name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnvap_name);
                this.columnssid = new DataColumn("ssid", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnssid);
                this.columnsta_auth = new DataColumn("sta_auth", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnsta_auth);
                this.columnsta_manuf = new DataColumn("sta_manuf", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnsta_manuf);
                this.columnsta_rate = new DataColumn("sta_rate", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnsta_rate);
                this.columnsta_snr = new DataColumn("sta_snr", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnsta_snr);
                this.columnsta_assoc_time = new DataColumn("sta_assoc_time", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnsta_assoc_time);
                this.columnsta_idle_time = new DataColumn("sta_idle_time", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnsta_idle_time);
                this.columnchannel = new DataColumn("channel", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnchannel);
                this.columnsignal = new DataColumn("signal", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnsignal);
                this.columnsignal_bar = new DataColumn("signal_bar", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnsignal_bar);
                this.columnwtp_bandwidth_Tx = new DataColumn("wtp_bandwidth_Tx", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnwtp_bandwidth_Tx);
                this.columnwtp_bandwidth_Rx = new DataColumn("wtp_bandwidth_Rx", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnwtp_bandwidth_Rx);
                this.columnwtp_bandwidth_TRx = new DataColumn("wtp_bandwidth_TRx", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnwtp_bandwidth_TRx);
                this.columnpos_x = new DataColumn("pos_x", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_x);
                this.columnpos_y = new DataColumn("pos_y", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_y);
                this.columnlast_update = new DataColumn("last_update", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnlast_update);
                // Numbers default to 0. The string columns and last_update read DBNull until set.
                this.columnsta_rate.DefaultValue = ((int)(0));
                this.columnsta_snr.DefaultValue = ((int)(0));
                this.columnsta_assoc_time.DefaultValue = ((int)(0));
                this.columnsta_idle_time.DefaultValue = ((int)(0));
                this.columnchannel.DefaultValue = ((int)(0));
                this.columnsignal.DefaultValue = ((int)(0));
                this.columnsignal_bar.DefaultValue = ((int)(0));
                this.columnwtp_bandwidth_Tx.DefaultValue = ((int)(0));
                this.columnwtp_bandwidth_Rx.DefaultValue = ((int)(0));
                this.columnwtp_bandwidth_TRx.DefaultValue = ((int)(0));
                this.columnpos_x.DefaultValue = ((int)(0));
                this.columnpos_y.DefaultValue = ((int)(0));
            }

            /// <summary>
            /// Makes each row an RTAPClientRow, which provides the client drawable and tooltip.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new RTAPClientRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(RTAPClientRow);
            }
        }

        public partial class LiveRogueRow : DrawableDataRow {

            /// <summary>
            /// The typed table is cached at construction, and every accessor indexes by its column
            /// objects.
            /// </summary>
            private LiveRogueDataTable tableLiveRogue;

            /// <summary>
            /// Internal, so rows come only from the table's NewRowFromBuilder.
            /// </summary>
            internal LiveRogueRow(DataRowBuilder rb) : base(rb) {
                this.tableLiveRogue = ((LiveRogueDataTable)(this.Table));
            }

            /// <summary>
            /// Getters cast the raw value, so reading a column that is still DBNull throws
            /// InvalidCastException.
            /// </summary>
            public int fortigate_id { get => ((int)(this[this.tableLiveRogue.fortigate_idColumn])); set => this[this.tableLiveRogue.fortigate_idColumn] = value; }
            public int realtime_id { get => ((int)(this[this.tableLiveRogue.realtime_idColumn])); set => this[this.tableLiveRogue.realtime_idColumn] = value; }
            public string name { get => ((string)(this[this.tableLiveRogue.nameColumn])); set => this[this.tableLiveRogue.nameColumn] = value; }
            public string bssid { get => ((string)(this[this.tableLiveRogue.bssidColumn])); set => this[this.tableLiveRogue.bssidColumn] = value; }
            public string ssid { get => ((string)(this[this.tableLiveRogue.ssidColumn])); set => this[this.tableLiveRogue.ssidColumn] = value; }
            public int pos_x { get => ((int)(this[this.tableLiveRogue.pos_xColumn])); set => this[this.tableLiveRogue.pos_xColumn] = value; }
            public int pos_y { get => ((int)(this[this.tableLiveRogue.pos_yColumn])); set => this[this.tableLiveRogue.pos_yColumn] = value; }
            public int aou_radius { get => ((int)(this[this.tableLiveRogue.aou_radiusColumn])); set => this[this.tableLiveRogue.aou_radiusColumn] = value; }
            public global::System.DateTime last_update { get => ((global::System.DateTime)(this[this.tableLiveRogue.last_updateColumn])); set => this[this.tableLiveRogue.last_updateColumn] = value; }
            public bool is_located { get => ((bool)(this[this.tableLiveRogue.is_locatedColumn])); set => this[this.tableLiveRogue.is_locatedColumn] = value; }
            public bool is_tracking { get => ((bool)(this[this.tableLiveRogue.is_trackingColumn])); set => this[this.tableLiveRogue.is_trackingColumn] = value; }
            public bool outOfBound { get => ((bool)(this[this.tableLiveRogue.outOfBoundColumn])); set => this[this.tableLiveRogue.outOfBoundColumn] = value; }
            public double metric { get => ((double)(this[this.tableLiveRogue.metricColumn])); set => this[this.tableLiveRogue.metricColumn] = value; }
            public int pair_count { get => ((int)(this[this.tableLiveRogue.pair_countColumn])); set => this[this.tableLiveRogue.pair_countColumn] = value; }
            public double standard_deviation { get => ((double)(this[this.tableLiveRogue.standard_deviationColumn])); set => this[this.tableLiveRogue.standard_deviationColumn] = value; }
            public double age { get => ((double)(this[this.tableLiveRogue.ageColumn])); set => this[this.tableLiveRogue.ageColumn] = value; }
            /// <summary>
            /// Parents are looked up by relation name. GetParentRow returns null when no parent row
            /// matches.
            /// </summary>
            public GaldaviaGateRow GaldaviaGateRow {
                get => ((GaldaviaGateRow)(this.GetParentRow(this.Table.ParentRelations["FK_GaldaviaGate_LiveRogueX1"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["FK_GaldaviaGate_LiveRogueX1"]);
            }

            /// <summary>
            /// A second parent reached through a separate relation. A row with the -1 default has
            /// no Realtime parent to find.
            /// </summary>
            public RealtimeRow RealtimeRow {
                get => ((RealtimeRow)(this.GetParentRow(this.Table.ParentRelations["FK_Realtime_LiveRogueX1"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["FK_Realtime_LiveRogueX1"]);
            }
        }

        public partial class FloorRow : DrawableDataRow {

            private FloorDataTable tableFloor;

            internal FloorRow(DataRowBuilder rb) : base(rb) {
                this.tableFloor = ((FloorDataTable)(this.Table));
            }

            /// <summary>
            /// floor_id is filled from the counter as soon as the row is created, so reading it
            /// never throws.
            /// </summary>
            public int floor_id { get => ((int)(this[this.tableFloor.floor_idColumn])); set => this[this.tableFloor.floor_idColumn] = value; }
            public int building_id { get => ((int)(this[this.tableFloor.building_idColumn])); set => this[this.tableFloor.building_idColumn] = value; }
            public string name { get => ((string)(this[this.tableFloor.nameColumn])); set => this[this.tableFloor.nameColumn] = value; }
            public bool active { get => ((bool)(this[this.tableFloor.activeColumn])); set => this[this.tableFloor.activeColumn] = value; }
            /// <summary>
            /// An unset image comes back as DBNull.Value, not null; only the typed getters of value
            /// types throw.
            /// </summary>
            public object image { get => ((object)(this[this.tableFloor.imageColumn])); set => this[this.tableFloor.imageColumn] = value; }
            public double dimension_ppm { get => ((double)(this[this.tableFloor.dimension_ppmColumn])); set => this[this.tableFloor.dimension_ppmColumn] = value; }
            public BuildingRow BuildingRow {
                get => ((BuildingRow)(this.GetParentRow(this.Table.ParentRelations["FK_BuildingTable_FloorTable"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["FK_BuildingTable_FloorTable"]);
            }

            /// <summary>
            /// Child arrays come back empty, not null, when there are no children. The casts hold
            /// because the child tables override GetRowType.
            /// </summary>
            public WallRow[] GetWallRows() => ((WallRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Floor_Wall"])));

            public SurveyRow[] GetSurveyRows() => ((SurveyRow[])(base.GetChildRows(this.Table.ChildRelations["FK_FloorTable_SurveyTable"])));

            public PlannerRow[] GetPlannerRows() => ((PlannerRow[])(base.GetChildRows(this.Table.ChildRelations["FK_FloorTable_PlannerTable"])));

            /// <summary>
            /// Realtime groups are reached through the relation named FK_Floor_Heatmap.
            /// </summary>
            public RealtimeRow[] GetRealtimeRows() => ((RealtimeRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Floor_Heatmap"])));
        }

        public partial class AccessPointRow : DrawableDataRow {

            private AccessPointDataTable tableAccessPoint;

            internal AccessPointRow(DataRowBuilder rb) : base(rb) {
                this.tableAccessPoint = ((AccessPointDataTable)(this.Table));
            }

            /// <summary>
            /// Reading this throws when the row was added without a parent planner.
            /// </summary>
            public int planner_id { get => ((int)(this[this.tableAccessPoint.planner_idColumn])); set => this[this.tableAccessPoint.planner_idColumn] = value; }
            public string name { get => ((string)(this[this.tableAccessPoint.nameColumn])); set => this[this.tableAccessPoint.nameColumn] = value; }
            /// <summary>
            /// The TypeConverter changes how the property grid shows device_id; the stored value
            /// stays an int.
            /// </summary>
            [System.ComponentModel.TypeConverter(typeof(DeviceNames.DeviceNameList))]
            public int device_id { get => ((int)(this[this.tableAccessPoint.device_idColumn])); set => this[this.tableAccessPoint.device_idColumn] = value; }
            public int pos_x { get => ((int)(this[this.tableAccessPoint.pos_xColumn])); set => this[this.tableAccessPoint.pos_xColumn] = value; }
            public int pos_y { get => ((int)(this[this.tableAccessPoint.pos_yColumn])); set => this[this.tableAccessPoint.pos_yColumn] = value; }
            public bool pinned { get => ((bool)(this[this.tableAccessPoint.pinnedColumn])); set => this[this.tableAccessPoint.pinnedColumn] = value; }
            public int radio1_tx_power { get => ((int)(this[this.tableAccessPoint.radio1_tx_powerColumn])); set => this[this.tableAccessPoint.radio1_tx_powerColumn] = value; }
            public int radio2_tx_power { get => ((int)(this[this.tableAccessPoint.radio2_tx_powerColumn])); set => this[this.tableAccessPoint.radio2_tx_powerColumn] = value; }
            /// <summary>
            /// The same applies to orientation, which is stored as an int.
            /// </summary>
            [System.ComponentModel.TypeConverter(typeof(OrientationNames.OrientationList))]
            public int orientation { get => ((int)(this[this.tableAccessPoint.orientationColumn])); set => this[this.tableAccessPoint.orientationColumn] = value; }
            public int direction { get => ((int)(this[this.tableAccessPoint.directionColumn])); set => this[this.tableAccessPoint.directionColumn] = value; }
            public int icon { get => ((int)(this[this.tableAccessPoint.iconColumn])); set => this[this.tableAccessPoint.iconColumn] = value; }
            public int radio1_channel { get => ((int)(this[this.tableAccessPoint.radio1_channelColumn])); set => this[this.tableAccessPoint.radio1_channelColumn] = value; }
            public int radio2_channel { get => ((int)(this[this.tableAccessPoint.radio2_channelColumn])); set => this[this.tableAccessPoint.radio2_channelColumn] = value; }
            public PlannerRow PlannerRow {
                get => ((PlannerRow)(this.GetParentRow(this.Table.ParentRelations["FK_PlannerTable_AccessPointTable"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["FK_PlannerTable_AccessPointTable"]);
            }
        }

        public partial class WallRow : DrawableDataRow {

            private WallDataTable tableWall;

            internal WallRow(DataRowBuilder rb) : base(rb) {
                this.tableWall = ((WallDataTable)(this.Table));
            }

            /// <summary>
            /// wall_id is filled from the counter when the row is created.
            /// </summary>
            public int wall_id { get => ((int)(this[this.tableWall.wall_idColumn])); set => this[this.tableWall.wall_idColumn] = value; }
            public int floor_id { get => ((int)(this[this.tableWall.floor_idColumn])); set => this[this.tableWall.floor_idColumn] = value; }
            public string name { get => ((string)(this[this.tableWall.nameColumn])); set => this[this.tableWall.nameColumn] = value; }
            public FloorRow FloorRow {
                get => ((FloorRow)(this.GetParentRow(this.Table.ParentRelations["FK_Floor_Wall"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["FK_Floor_Wall"]);
            }

            /// <summary>
            /// These are the segments the wall group holds, possibly none.
            /// </summary>
            public WallDataRow[] GetWallDataRows() => ((WallDataRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Wall_WallData"])));
        }

        public partial class SurveyRow : DrawableDataRow {

            private SurveyDataTable tableSurvey;

            internal SurveyRow(DataRowBuilder rb) : base(rb) {
                this.tableSurvey = ((SurveyDataTable)(this.Table));
            }

            public int survey_id { get => ((int)(this[this.tableSurvey.survey_idColumn])); set => this[this.tableSurvey.survey_idColumn] = value; }
            public int floor_id { get => ((int)(this[this.tableSurvey.floor_idColumn])); set => this[this.tableSurvey.floor_idColumn] = value; }
            public string name { get => ((string)(this[this.tableSurvey.nameColumn])); set => this[this.tableSurvey.nameColumn] = value; }
            public bool enable { get => ((bool)(this[this.tableSurvey.enableColumn])); set => this[this.tableSurvey.enableColumn] = value; }
            /// <summary>
            /// In metres going by DrawableSurveyPoint, where it is multiplied by the floor's pixels
            /// per metre.
            /// </summary>
            public double estimate_radius { get => ((double)(this[this.tableSurvey.estimate_radiusColumn])); set => this[this.tableSurvey.estimate_radiusColumn] = value; }
            public int SurveyType { get => ((int)(this[this.tableSurvey.SurveyTypeColumn])); set => this[this.tableSurvey.SurveyTypeColumn] = value; }
            public FloorRow FloorRow {
                get => ((FloorRow)(this.GetParentRow(this.Table.ParentRelations["FK_FloorTable_SurveyTable"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["FK_FloorTable_SurveyTable"]);
            }

            /// <summary>
            /// The paths of this survey, in table order.
            /// </summary>
            public SurveyPathRow[] GetSurveyPathRows() => ((SurveyPathRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Survey_SurveyPath"])));
        }

        public partial class BuildingRow : DrawableDataRow {

            private BuildingDataTable tableBuilding;

            internal BuildingRow(DataRowBuilder rb) : base(rb) {
                this.tableBuilding = ((BuildingDataTable)(this.Table));
            }

            public int building_id { get => ((int)(this[this.tableBuilding.building_idColumn])); set => this[this.tableBuilding.building_idColumn] = value; }
            public int region_id { get => ((int)(this[this.tableBuilding.region_idColumn])); set => this[this.tableBuilding.region_idColumn] = value; }
            public string name { get => ((string)(this[this.tableBuilding.nameColumn])); set => this[this.tableBuilding.nameColumn] = value; }
            public string street { get => ((string)(this[this.tableBuilding.streetColumn])); set => this[this.tableBuilding.streetColumn] = value; }
            public string city { get => ((string)(this[this.tableBuilding.cityColumn])); set => this[this.tableBuilding.cityColumn] = value; }
            public string state { get => ((string)(this[this.tableBuilding.stateColumn])); set => this[this.tableBuilding.stateColumn] = value; }
            public string country { get => ((string)(this[this.tableBuilding.countryColumn])); set => this[this.tableBuilding.countryColumn] = value; }
            public string zipcode { get => ((string)(this[this.tableBuilding.zipcodeColumn])); set => this[this.tableBuilding.zipcodeColumn] = value; }
            /// <summary>
            /// AddBuilding sets this to the region GetRegion found.
            /// </summary>
            public RegionRow RegionRow {
                get => ((RegionRow)(this.GetParentRow(this.Table.ParentRelations["FK_Region_Building"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["FK_Region_Building"]);
            }
        }

        public partial class PlannerRow : DrawableDataRow {

            private PlannerDataTable tablePlanner;

            internal PlannerRow(DataRowBuilder rb) : base(rb) {
                this.tablePlanner = ((PlannerDataTable)(this.Table));
            }

            public int planner_id { get => ((int)(this[this.tablePlanner.planner_idColumn])); set => this[this.tablePlanner.planner_idColumn] = value; }
            public int floor_id { get => ((int)(this[this.tablePlanner.floor_idColumn])); set => this[this.tablePlanner.floor_idColumn] = value; }
            public string name { get => ((string)(this[this.tablePlanner.nameColumn])); set => this[this.tablePlanner.nameColumn] = value; }
            public FloorRow FloorRow {
                get => ((FloorRow)(this.GetParentRow(this.Table.ParentRelations["FK_FloorTable_PlannerTable"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["FK_FloorTable_PlannerTable"]);
            }

            /// <summary>
            /// Access points, zones and cameras each come through their own child relation.
            /// </summary>
            public AccessPointRow[] GetAccessPointRows() => ((AccessPointRow[])(base.GetChildRows(this.Table.ChildRelations["FK_PlannerTable_AccessPointTable"])));

            public AutoPlanZoneRow[] GetAutoPlanZoneRows() => ((AutoPlanZoneRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Planner_ZonePoint"])));

            public CameraRow[] GetCameraRows() => ((CameraRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Planner_Camera"])));
        }

        public partial class WallDataRow : DrawableDataRow {

            private WallDataDataTable tableWallData;

            internal WallDataRow(DataRowBuilder rb) : base(rb) {
                this.tableWallData = ((WallDataDataTable)(this.Table));
            }

            public int wall_id { get => ((int)(this[this.tableWallData.wall_idColumn])); set => this[this.tableWallData.wall_idColumn] = value; }
            public string name { get => ((string)(this[this.tableWallData.nameColumn])); set => this[this.tableWallData.nameColumn] = value; }
            public int material_id { get => ((int)(this[this.tableWallData.material_idColumn])); set => this[this.tableWallData.material_idColumn] = value; }
            /// <summary>
            /// The two end points; WallDataRow.Move with idx 1 or 2 changes only one pair.
            /// </summary>
            public int pos_x1 { get => ((int)(this[this.tableWallData.pos_x1Column])); set => this[this.tableWallData.pos_x1Column] = value; }
            public int pos_y1 { get => ((int)(this[this.tableWallData.pos_y1Column])); set => this[this.tableWallData.pos_y1Column] = value; }
            public int pos_x2 { get => ((int)(this[this.tableWallData.pos_x2Column])); set => this[this.tableWallData.pos_x2Column] = value; }
            public int pos_y2 { get => ((int)(this[this.tableWallData.pos_y2Column])); set => this[this.tableWallData.pos_y2Column] = value; }
            public WallRow WallRow {
                get => ((WallRow)(this.GetParentRow(this.Table.ParentRelations["FK_Wall_WallData"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["FK_Wall_WallData"]);
            }
        }

        public partial class AutoPlanZoneRow : DrawableDataRow {

            private AutoPlanZoneDataTable tableAutoPlanZone;

            internal AutoPlanZoneRow(DataRowBuilder rb) : base(rb) {
                this.tableAutoPlanZone = ((AutoPlanZoneDataTable)(this.Table));
            }

            public int planner_id { get => ((int)(this[this.tableAutoPlanZone.planner_idColumn])); set => this[this.tableAutoPlanZone.planner_idColumn] = value; }
            public string name { get => ((string)(this[this.tableAutoPlanZone.nameColumn])); set => this[this.tableAutoPlanZone.nameColumn] = value; }
            public int type { get => ((int)(this[this.tableAutoPlanZone.typeColumn])); set => this[this.tableAutoPlanZone.typeColumn] = value; }
            /// <summary>
            /// Returns DBNull.Value until the first AddLocation stores a list. HitTest treats
            /// anything that is not a list as having no points.
            /// </summary>
            public object points { get => ((object)(this[this.tableAutoPlanZone.pointsColumn])); set => this[this.tableAutoPlanZone.pointsColumn] = value; }
            /// <summary>
            /// Kept equal to the list length by HitTest.AddPoint. Other edits to the list leave it
            /// as it was.
            /// </summary>
            public int num_points { get => ((int)(this[this.tableAutoPlanZone.num_pointsColumn])); set => this[this.tableAutoPlanZone.num_pointsColumn] = value; }
            public PlannerRow PlannerRow {
                get => ((PlannerRow)(this.GetParentRow(this.Table.ParentRelations["FK_Planner_ZonePoint"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["FK_Planner_ZonePoint"]);
            }
        }

        public partial class SurveyDataRow : DrawableDataRow {

            private SurveyDataDataTable tableSurveyData;

            internal SurveyDataRow(DataRowBuilder rb) : base(rb) {
                this.tableSurveyData = ((SurveyDataDataTable)(this.Table));
            }

            public int survey_point_id { get => ((int)(this[this.tableSurveyData.survey_point_idColumn])); set => this[this.tableSurveyData.survey_point_idColumn] = value; }
            public string ssid { get => ((string)(this[this.tableSurveyData.ssidColumn])); set => this[this.tableSurveyData.ssidColumn] = value; }
            public int channel { get => ((int)(this[this.tableSurveyData.channelColumn])); set => this[this.tableSurveyData.channelColumn] = value; }
            public int frequency { get => ((int)(this[this.tableSurveyData.frequencyColumn])); set => this[this.tableSurveyData.frequencyColumn] = value; }
            public string mac { get => ((string)(this[this.tableSurveyData.macColumn])); set => this[this.tableSurveyData.macColumn] = value; }
            public int rssi { get => ((int)(this[this.tableSurveyData.rssiColumn])); set => this[this.tableSurveyData.rssiColumn] = value; }
            public bool omit { get => ((bool)(this[this.tableSurveyData.omitColumn])); set => this[this.tableSurveyData.omitColumn] = value; }
            public SurveyPointRow SurveyPointRow {
                get => ((SurveyPointRow)(this.GetParentRow(this.Table.ParentRelations["FK_SurveyPoint_SurveyData"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["FK_SurveyPoint_SurveyData"]);
            }
        }

        public partial class RegionRow : DrawableDataRow {

            private RegionDataTable tableRegion;

            internal RegionRow(DataRowBuilder rb) : base(rb) {
                this.tableRegion = ((RegionDataTable)(this.Table));
            }

            /// <summary>
            /// Filled from the counter when the row is created.
            /// </summary>
            public int region_id { get => ((int)(this[this.tableRegion.region_idColumn])); set => this[this.tableRegion.region_idColumn] = value; }
            public string name { get => ((string)(this[this.tableRegion.nameColumn])); set => this[this.tableRegion.nameColumn] = value; }
        }

        public partial class SurveyPathRow : DrawableDataRow {

            private SurveyPathDataTable tableSurveyPath;

            internal SurveyPathRow(DataRowBuilder rb) : base(rb) {
                this.tableSurveyPath = ((SurveyPathDataTable)(this.Table));
            }

            public int survey_path_id { get => ((int)(this[this.tableSurveyPath.survey_path_idColumn])); set => this[this.tableSurveyPath.survey_path_idColumn] = value; }
            public int survey_id { get => ((int)(this[this.tableSurveyPath.survey_idColumn])); set => this[this.tableSurveyPath.survey_idColumn] = value; }
            public string name { get => ((string)(this[this.tableSurveyPath.nameColumn])); set => this[this.tableSurveyPath.nameColumn] = value; }
            /// <summary>
            /// Paths and points each carry their own time. Drawing a path orders its points by the
            /// point times.
            /// </summary>
            public global::System.DateTime time { get => ((global::System.DateTime)(this[this.tableSurveyPath.timeColumn])); set => this[this.tableSurveyPath.timeColumn] = value; }
            public bool omit { get => ((bool)(this[this.tableSurveyPath.omitColumn])); set => this[this.tableSurveyPath.omitColumn] = value; }
            public SurveyRow SurveyRow {
                get => ((SurveyRow)(this.GetParentRow(this.Table.ParentRelations["FK_Survey_SurveyPath"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["FK_Survey_SurveyPath"]);
            }

            /// <summary>
            /// The points of this path, in table order; DrawableSurveyPath sorts them by time.
            /// </summary>
            public SurveyPointRow[] GetSurveyPointRowsByFK_SurveyPath_SurveyPoint() => ((SurveyPointRow[])(base.GetChildRows(this.Table.ChildRelations["FK_SurveyPath_SurveyPoint"])));
        }

        public partial class SurveyPointRow : DrawableDataRow {

            private SurveyPointDataTable tableSurveyPoint;

            internal SurveyPointRow(DataRowBuilder rb) : base(rb) {
                this.tableSurveyPoint = ((SurveyPointDataTable)(this.Table));
            }

            public int survey_point_id { get => ((int)(this[this.tableSurveyPoint.survey_point_idColumn])); set => this[this.tableSurveyPoint.survey_point_idColumn] = value; }
            public int survey_path_id { get => ((int)(this[this.tableSurveyPoint.survey_path_idColumn])); set => this[this.tableSurveyPoint.survey_path_idColumn] = value; }
            public int survey_id { get => ((int)(this[this.tableSurveyPoint.survey_idColumn])); set => this[this.tableSurveyPoint.survey_idColumn] = value; }
            public string name { get => ((string)(this[this.tableSurveyPoint.nameColumn])); set => this[this.tableSurveyPoint.nameColumn] = value; }
            public global::System.DateTime time { get => ((global::System.DateTime)(this[this.tableSurveyPoint.timeColumn])); set => this[this.tableSurveyPoint.timeColumn] = value; }
            public int pos_x { get => ((int)(this[this.tableSurveyPoint.pos_xColumn])); set => this[this.tableSurveyPoint.pos_xColumn] = value; }
            public int pos_y { get => ((int)(this[this.tableSurveyPoint.pos_yColumn])); set => this[this.tableSurveyPoint.pos_yColumn] = value; }
            public bool omit { get => ((bool)(this[this.tableSurveyPoint.omitColumn])); set => this[this.tableSurveyPoint.omitColumn] = value; }
            /// <summary>
            /// The path the point belongs to. DrawableSurveyPoint follows it to find the survey's
            /// radius.
            /// </summary>
            public SurveyPathRow SurveyPathRowByFK_SurveyPath_SurveyPoint {
                get => ((SurveyPathRow)(this.GetParentRow(this.Table.ParentRelations["FK_SurveyPath_SurveyPoint"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["FK_SurveyPath_SurveyPoint"]);
            }

            /// <summary>
            /// A second parent through Survey2_Point, separate from the relation above.
            /// </summary>
            public SurveyPathRow SurveyPathRowBySurvey2_Point {
                get => ((SurveyPathRow)(this.GetParentRow(this.Table.ParentRelations["Survey2_Point"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["Survey2_Point"]);
            }

            /// <summary>
            /// The readings taken at this point, in table order.
            /// </summary>
            public SurveyDataRow[] GetSurveyDataRows() => ((SurveyDataRow[])(base.GetChildRows(this.Table.ChildRelations["FK_SurveyPoint_SurveyData"])));
        }

        public partial class RealtimeRow : DrawableDataRow {

            private RealtimeDataTable tableRealtime;

            internal RealtimeRow(DataRowBuilder rb) : base(rb) {
                this.tableRealtime = ((RealtimeDataTable)(this.Table));
            }

            public int realtime_id { get => ((int)(this[this.tableRealtime.realtime_idColumn])); set => this[this.tableRealtime.realtime_idColumn] = value; }
            public int floor_id { get => ((int)(this[this.tableRealtime.floor_idColumn])); set => this[this.tableRealtime.floor_idColumn] = value; }
            public string name { get => ((string)(this[this.tableRealtime.nameColumn])); set => this[this.tableRealtime.nameColumn] = value; }
            public FloorRow FloorRow {
                get => ((FloorRow)(this.GetParentRow(this.Table.ParentRelations["FK_Floor_Heatmap"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["FK_Floor_Heatmap"]);
            }

            /// <summary>
            /// Access points reached through the relation named FK_Heatmap_RTAccessPoint.
            /// </summary>
            public RTAccessPointRow[] GetRTAccessPointRows() => ((RTAccessPointRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Heatmap_RTAccessPoint"])));

            /// <summary>
            /// Rogues whose realtime_id matches this row. Rows left at -1 never appear here.
            /// </summary>
            public LiveRogueRow[] GetLiveRogueRows() => ((LiveRogueRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Realtime_LiveRogueX1"])));
        }

        public partial class RTAccessPointRow : DrawableDataRow {

            private RTAccessPointDataTable tableRTAccessPoint;

            internal RTAccessPointRow(DataRowBuilder rb) : base(rb) {
                this.tableRTAccessPoint = ((RTAccessPointDataTable)(this.Table));
            }

            /// <summary>
            /// wtp_id is unique across the table; setting a value another row already has throws
            /// ConstraintException.
            /// </summary>
            public string wtp_id { get => ((string)(this[this.tableRTAccessPoint.wtp_idColumn])); set => this[this.tableRTAccessPoint.wtp_idColumn] = value; }
            public int realtime_id { get => ((int)(this[this.tableRTAccessPoint.realtime_idColumn])); set => this[this.tableRTAccessPoint.realtime_idColumn] = value; }
            public int fortigate_id { get => ((int)(this[this.tableRTAccessPoint.fortigate_idColumn])); set => this[this.tableRTAccessPoint.fortigate_idColumn] = value; }
            public int device_id { get => ((int)(this[this.tableRTAccessPoint.device_idColumn])); set => this[this.tableRTAccessPoint.device_idColumn] = value; }
            public string name { get => ((string)(this[this.tableRTAccessPoint.nameColumn])); set => this[this.tableRTAccessPoint.nameColumn] = value; }
            public int pos_x { get => ((int)(this[this.tableRTAccessPoint.pos_xColumn])); set => this[this.tableRTAccessPoint.pos_xColumn] = value; }
            public int pos_y { get => ((int)(this[this.tableRTAccessPoint.pos_yColumn])); set => this[this.tableRTAccessPoint.pos_yColumn] = value; }
            public int mgmt_vlanid { get => ((int)(this[this.tableRTAccessPoint.mgmt_vlanidColumn])); set => this[this.tableRTAccessPoint.mgmt_vlanidColumn] = value; }
            public string data_chan_sec { get => ((string)(this[this.tableRTAccessPoint.data_chan_secColumn])); set => this[this.tableRTAccessPoint.data_chan_secColumn] = value; }
            public string mesh_uplink { get => ((string)(this[this.tableRTAccessPoint.mesh_uplinkColumn])); set => this[this.tableRTAccessPoint.mesh_uplinkColumn] = value; }
            public string mesh_downlink { get => ((string)(this[this.tableRTAccessPoint.mesh_downlinkColumn])); set => this[this.tableRTAccessPoint.mesh_downlinkColumn] = value; }
            public string parent_wtp_id { get => ((string)(this[this.tableRTAccessPoint.parent_wtp_idColumn])); set => this[this.tableRTAccessPoint.parent_wtp_idColumn] = value; }
            public string software_version { get => ((string)(this[this.tableRTAccessPoint.software_versionColumn])); set => this[this.tableRTAccessPoint.software_versionColumn] = value; }
            public string local_ipv4_addr { get => ((string)(this[this.tableRTAccessPoint.local_ipv4_addrColumn])); set => this[this.tableRTAccessPoint.local_ipv4_addrColumn] = value; }
            public string board_mac { get => ((string)(this[this.tableRTAccessPoint.board_macColumn])); set => this[this.tableRTAccessPoint.board_macColumn] = value; }
            public string join_time { get => ((string)(this[this.tableRTAccessPoint.join_timeColumn])); set => this[this.tableRTAccessPoint.join_timeColumn] = value; }
            public string connection_state { get => ((string)(this[this.tableRTAccessPoint.connection_stateColumn])); set => this[this.tableRTAccessPoint.connection_stateColumn] = value; }
            public string last_failure { get => ((string)(this[this.tableRTAccessPoint.last_failureColumn])); set => this[this.tableRTAccessPoint.last_failureColumn] = value; }
            public string last_failure_time { get => ((string)(this[this.tableRTAccessPoint.last_failure_timeColumn])); set => this[this.tableRTAccessPoint.last_failure_timeColumn] = value; }
            public int mesh_hop_count { get => ((int)(this[this.tableRTAccessPoint.mesh_hop_countColumn])); set => this[this.tableRTAccessPoint.mesh_hop_countColumn] = value; }
            public int radio1_tx_power { get => ((int)(this[this.tableRTAccessPoint.radio1_tx_powerColumn])); set => this[this.tableRTAccessPoint.radio1_tx_powerColumn] = value; }
            public int radio1_clients { get => ((int)(this[this.tableRTAccessPoint.radio1_clientsColumn])); set => this[this.tableRTAccessPoint.radio1_clientsColumn] = value; }
            public int radio1_channel { get => ((int)(this[this.tableRTAccessPoint.radio1_channelColumn])); set => this[this.tableRTAccessPoint.radio1_channelColumn] = value; }
            public string radio1_bssid { get => ((string)(this[this.tableRTAccessPoint.radio1_bssidColumn])); set => this[this.tableRTAccessPoint.radio1_bssidColumn] = value; }
            public int radio2_tx_power { get => ((int)(this[this.tableRTAccessPoint.radio2_tx_powerColumn])); set => this[this.tableRTAccessPoint.radio2_tx_powerColumn] = value; }
            public int radio2_clients { get => ((int)(this[this.tableRTAccessPoint.radio2_clientsColumn])); set => this[this.tableRTAccessPoint.radio2_clientsColumn] = value; }
            public int radio2_channel { get => ((int)(this[this.tableRTAccessPoint.radio2_channelColumn])); set => this[this.tableRTAccessPoint.radio2_channelColumn] = value; }
            public string radio2_bssid { get => ((string)(this[this.tableRTAccessPoint.radio2_bssidColumn])); set => this[this.tableRTAccessPoint.radio2_bssidColumn] = value; }
            public global::System.DateTime last_update { get => ((global::System.DateTime)(this[this.tableRTAccessPoint.last_updateColumn])); set => this[this.tableRTAccessPoint.last_updateColumn] = value; }
            /// <summary>
            /// The count shown in the access point label when show_clients is on.
            /// </summary>
            public int ClientsNo { get => ((int)(this[this.tableRTAccessPoint.ClientsNoColumn])); set => this[this.tableRTAccessPoint.ClientsNoColumn] = value; }
            public int rogue_detect_signal { get => ((int)(this[this.tableRTAccessPoint.rogue_detect_signalColumn])); set => this[this.tableRTAccessPoint.rogue_detect_signalColumn] = value; }
            /// <summary>
            /// The gate this access point was reported by, or null when none matches.
            /// </summary>
            public GaldaviaGateRow GaldaviaGateRow {
                get => ((GaldaviaGateRow)(this.GetParentRow(this.Table.ParentRelations["FK_GaldaviaGate_RTAccessPoint"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["FK_GaldaviaGate_RTAccessPoint"]);
            }

            public RealtimeRow RealtimeRow {
                get => ((RealtimeRow)(this.GetParentRow(this.Table.ParentRelations["FK_Heatmap_RTAccessPoint"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["FK_Heatmap_RTAccessPoint"]);
            }
        }

        public partial class ProjectConfigRow : DrawableDataRow {

            private ProjectConfigDataTable tableProjectConfig;

            internal ProjectConfigRow(DataRowBuilder rb) : base(rb) {
                this.tableProjectConfig = ((ProjectConfigDataTable)(this.Table));
            }

            public string name { get => ((string)(this[this.tableProjectConfig.nameColumn])); set => this[this.tableProjectConfig.nameColumn] = value; }
            /// <summary>
            /// Typed object, so no cast is made and nothing throws on DBNull.
            /// </summary>
            public object value { get => ((object)(this[this.tableProjectConfig.valueColumn])); set => this[this.tableProjectConfig.valueColumn] = value; }
        }

        public partial class ProjectRow : DrawableDataRow {

            private ProjectDataTable tableProject;

            internal ProjectRow(DataRowBuilder rb) : base(rb) {
                this.tableProject = ((ProjectDataTable)(this.Table));
            }

            /// <summary>
            /// The project name the wizard edits through Rows[0].
            /// </summary>
            public string name { get => ((string)(this[this.tableProject.nameColumn])); set => this[this.tableProject.nameColumn] = value; }
        }

        public partial class GaldaviaGateRow : DrawableDataRow {

            private GaldaviaGateDataTable tableGaldaviaGate;

            internal GaldaviaGateRow(DataRowBuilder rb) : base(rb) {
                this.tableGaldaviaGate = ((GaldaviaGateDataTable)(this.Table));
            }

            /// <summary>
            /// Filled from the counter when the row is created.
            /// </summary>
            public int fortigate_id { get => ((int)(this[this.tableGaldaviaGate.fortigate_idColumn])); set => this[this.tableGaldaviaGate.fortigate_idColumn] = value; }
            public int region_id { get => ((int)(this[this.tableGaldaviaGate.region_idColumn])); set => this[this.tableGaldaviaGate.region_idColumn] = value; }
            public string name { get => ((string)(this[this.tableGaldaviaGate.nameColumn])); set => this[this.tableGaldaviaGate.nameColumn] = value; }
            public string network_address { get => ((string)(this[this.tableGaldaviaGate.network_addressColumn])); set => this[this.tableGaldaviaGate.network_addressColumn] = value; }
            public int network_port { get => ((int)(this[this.tableGaldaviaGate.network_portColumn])); set => this[this.tableGaldaviaGate.network_portColumn] = value; }
            public string username { get => ((string)(this[this.tableGaldaviaGate.usernameColumn])); set => this[this.tableGaldaviaGate.usernameColumn] = value; }
            public string password { get => ((string)(this[this.tableGaldaviaGate.passwordColumn])); set => this[this.tableGaldaviaGate.passwordColumn] = value; }
            public string vdom { get => ((string)(this[this.tableGaldaviaGate.vdomColumn])); set => this[this.tableGaldaviaGate.vdomColumn] = value; }
            public bool enable { get => ((bool)(this[this.tableGaldaviaGate.enableColumn])); set => this[this.tableGaldaviaGate.enableColumn] = value; }
            /// <summary>
            /// The region the gate belongs to, or null when none matches.
            /// </summary>
            public RegionRow RegionRow {
                get => ((RegionRow)(this.GetParentRow(this.Table.ParentRelations["FK_Region_GaldaviaGate"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["FK_Region_GaldaviaGate"]);
            }
        }

        public partial class AlertZoneRow : DrawableDataRow {

            private AlertZoneDataTable tableAlertZone;

            internal AlertZoneRow(DataRowBuilder rb) : base(rb) {
                this.tableAlertZone = ((AlertZoneDataTable)(this.Table));
            }

            public int realtime_id { get => ((int)(this[this.tableAlertZone.realtime_idColumn])); set => this[this.tableAlertZone.realtime_idColumn] = value; }
            public string name { get => ((string)(this[this.tableAlertZone.nameColumn])); set => this[this.tableAlertZone.nameColumn] = value; }
            /// <summary>
            /// The same ArrayList storage as AutoPlanZoneRow.points.
            /// </summary>
            public object points { get => ((object)(this[this.tableAlertZone.pointsColumn])); set => this[this.tableAlertZone.pointsColumn] = value; }
            public int num_points { get => ((int)(this[this.tableAlertZone.num_pointsColumn])); set => this[this.tableAlertZone.num_pointsColumn] = value; }
            /// <summary>
            /// This relation's name has no FK_ prefix, unlike most of the others.
            /// </summary>
            public RealtimeRow RealtimeRow {
                get => ((RealtimeRow)(this.GetParentRow(this.Table.ParentRelations["Realtime_AlertZone"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["Realtime_AlertZone"]);
            }
        }

        public partial class RogueLocationRow : DrawableDataRow {

            private RogueLocationDataTable tableRogueLocation;

            internal RogueLocationRow(DataRowBuilder rb) : base(rb) {
                this.tableRogueLocation = ((RogueLocationDataTable)(this.Table));
            }

            public global::System.DateTime time { get => ((global::System.DateTime)(this[this.tableRogueLocation.timeColumn])); set => this[this.tableRogueLocation.timeColumn] = value; }
            public string mac { get => ((string)(this[this.tableRogueLocation.macColumn])); set => this[this.tableRogueLocation.macColumn] = value; }
            /// <summary>
            /// Coordinates are doubles here, unlike the int positions on the drawable rows.
            /// </summary>
            public double x { get => ((double)(this[this.tableRogueLocation.xColumn])); set => this[this.tableRogueLocation.xColumn] = value; }
            public double y { get => ((double)(this[this.tableRogueLocation.yColumn])); set => this[this.tableRogueLocation.yColumn] = value; }
        }

        public partial class CameraRow : DrawableDataRow {

            private CameraDataTable tableCamera;

            internal CameraRow(DataRowBuilder rb) : base(rb) {
                this.tableCamera = ((CameraDataTable)(this.Table));
            }

            public int planner_id { get => ((int)(this[this.tableCamera.planner_idColumn])); set => this[this.tableCamera.planner_idColumn] = value; }
            public string name { get => ((string)(this[this.tableCamera.nameColumn])); set => this[this.tableCamera.nameColumn] = value; }
            public int device_id { get => ((int)(this[this.tableCamera.device_idColumn])); set => this[this.tableCamera.device_idColumn] = value; }
            public int pos_x { get => ((int)(this[this.tableCamera.pos_xColumn])); set => this[this.tableCamera.pos_xColumn] = value; }
            public int pos_y { get => ((int)(this[this.tableCamera.pos_yColumn])); set => this[this.tableCamera.pos_yColumn] = value; }
            public bool pinned { get => ((bool)(this[this.tableCamera.pinnedColumn])); set => this[this.tableCamera.pinnedColumn] = value; }
            public int orientation { get => ((int)(this[this.tableCamera.orientationColumn])); set => this[this.tableCamera.orientationColumn] = value; }
            public double view_angle_H { get => ((double)(this[this.tableCamera.view_angle_HColumn])); set => this[this.tableCamera.view_angle_HColumn] = value; }
            public double view_angle_V { get => ((double)(this[this.tableCamera.view_angle_VColumn])); set => this[this.tableCamera.view_angle_VColumn] = value; }
            /// <summary>
            /// The stored value is a boxed float, so it must be unboxed as float and not as double.
            /// </summary>
            public float Install_height { get => ((float)(this[this.tableCamera.Install_heightColumn])); set => this[this.tableCamera.Install_heightColumn] = value; }
            public int Tilt_angle { get => ((int)(this[this.tableCamera.Tilt_angleColumn])); set => this[this.tableCamera.Tilt_angleColumn] = value; }
            public double Ratio { get => ((double)(this[this.tableCamera.RatioColumn])); set => this[this.tableCamera.RatioColumn] = value; }
            /// <summary>
            /// A new row holds an empty string here, never DBNull.
            /// </summary>
            public string Focal_length { get => ((string)(this[this.tableCamera.Focal_lengthColumn])); set => this[this.tableCamera.Focal_lengthColumn] = value; }
            public int hide { get => ((int)(this[this.tableCamera.hideColumn])); set => this[this.tableCamera.hideColumn] = value; }
            public PlannerRow PlannerRow {
                get => ((PlannerRow)(this.GetParentRow(this.Table.ParentRelations["FK_Planner_Camera"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["FK_Planner_Camera"]);
            }
        }

        public partial class RTAPClientRow : DrawableDataRow {

            private RTAPClientDataTable tableRTAPClient;

            internal RTAPClientRow(DataRowBuilder rb) : base(rb) {
                this.tableRTAPClient = ((RTAPClientDataTable)(this.Table));
            }

            public string wtp_id { get => ((string)(this[this.tableRTAPClient.wtp_idColumn])); set => this[this.tableRTAPClient.wtp_idColumn] = value; }
            public string sta_ip { get => ((string)(this[this.tableRTAPClient.sta_ipColumn])); set => this[this.tableRTAPClient.sta_ipColumn] = value; }
            public string sta_mac { get => ((string)(this[this.tableRTAPClient.sta_macColumn])); set => this[this.tableRTAPClient.sta_macColumn] = value; }
            public string wtp_name { get => ((string)(this[this.tableRTAPClient.wtp_nameColumn])); set => this[this.tableRTAPClient.wtp_nameColumn] = value; }
            public string vap_name { get => ((string)(this[this.tableRTAPClient.vap_nameColumn])); set => this[this.tableRTAPClient.vap_nameColumn] = value; }
            public string ssid { get => ((string)(this[this.tableRTAPClient.ssidColumn])); set => this[this.tableRTAPClient.ssidColumn] = value; }
            public string sta_auth { get => ((string)(this[this.tableRTAPClient.sta_authColumn])); set => this[this.tableRTAPClient.sta_authColumn] = value; }
            public string sta_manuf { get => ((string)(this[this.tableRTAPClient.sta_manufColumn])); set => this[this.tableRTAPClient.sta_manufColumn] = value; }
            public int sta_rate { get => ((int)(this[this.tableRTAPClient.sta_rateColumn])); set => this[this.tableRTAPClient.sta_rateColumn] = value; }
            public int sta_snr { get => ((int)(this[this.tableRTAPClient.sta_snrColumn])); set => this[this.tableRTAPClient.sta_snrColumn] = value; }
            public int sta_assoc_time { get => ((int)(this[this.tableRTAPClient.sta_assoc_timeColumn])); set => this[this.tableRTAPClient.sta_assoc_timeColumn] = value; }
            public int sta_idle_time { get => ((int)(this[this.tableRTAPClient.sta_idle_timeColumn])); set => this[this.tableRTAPClient.sta_idle_timeColumn] = value; }
            public int channel { get => ((int)(this[this.tableRTAPClient.channelColumn])); set => this[this.tableRTAPClient.channelColumn] = value; }
            public int signal { get => ((int)(this[this.tableRTAPClient.signalColumn])); set => this[this.tableRTAPClient.signalColumn] = value; }
            public int signal_bar { get => ((int)(this[this.tableRTAPClient.signal_barColumn])); set => this[this.tableRTAPClient.signal_barColumn] = value; }
            public int wtp_bandwidth_Tx { get => ((int)(this[this.tableRTAPClient.wtp_bandwidth_TxColumn])); set => this[this.tableRTAPClient.wtp_bandwidth_TxColumn] = value; }
            public int wtp_bandwidth_Rx { get => ((int)(this[this.tableRTAPClient.wtp_bandwidth_RxColumn])); set => this[this.tableRTAPClient.wtp_bandwidth_RxColumn] = value; }
            public int wtp_bandwidth_TRx { get => ((int)(this[this.tableRTAPClient.wtp_bandwidth_TRxColumn])); set => this[this.tableRTAPClient.wtp_bandwidth_TRxColumn] = value; }
            public int pos_x { get => ((int)(this[this.tableRTAPClient.pos_xColumn])); set => this[this.tableRTAPClient.pos_xColumn] = value; }
            public int pos_y { get => ((int)(this[this.tableRTAPClient.pos_yColumn])); set => this[this.tableRTAPClient.pos_yColumn] = value; }
            public global::System.DateTime last_update { get => ((global::System.DateTime)(this[this.tableRTAPClient.last_updateColumn])); set => this[this.tableRTAPClient.last_updateColumn] = value; }
            public RTAccessPointRow RTAccessPointRow {
                // The access point this client is attached to, or null when none matches.
                get => ((RTAccessPointRow)(this.GetParentRow(this.Table.ParentRelations["RTAPClient_RTAccessPoint"])));
                set => this.SetParentRow(value, this.Table.ParentRelations["RTAPClient_RTAccessPoint"]);
            }
        }
    }
}
