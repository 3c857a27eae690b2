#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data;

namespace ZenlaDor {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [System.Xml.Serialization.XmlRoot("APPDS")]
    public partial class APPDS : DataSet {
        
        private deviceDataTable tabledevice;
        
        private cameraDataTable tablecamera;
        
        private materialsDataTable tablematerials;
        
        private antenna_patternDataTable tableantenna_pattern;
        
        private rx_sensitivityDataTable tablerx_sensitivity;
        
        private autoplan_applicationsDataTable tableautoplan_applications;
        
        private gradient_markersDataTable tablegradient_markers;
        
        private wlc_controller_limitsDataTable tablewlc_controller_limits;
        
        public APPDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public deviceDataTable device { get { return this.tabledevice; } }
        
        public cameraDataTable camera { get { return this.tablecamera; } }
        
        public materialsDataTable materials { get { return this.tablematerials; } }
        
        public antenna_patternDataTable antenna_pattern { get { return this.tableantenna_pattern; } }
        
        public rx_sensitivityDataTable rx_sensitivity { get { return this.tablerx_sensitivity; } }
        
        public autoplan_applicationsDataTable autoplan_applications { get { return this.tableautoplan_applications; } }
        
        public gradient_markersDataTable gradient_markers { get { return this.tablegradient_markers; } }
        
        public wlc_controller_limitsDataTable wlc_controller_limits { get { return this.tablewlc_controller_limits; } }
        
        private void InitClass() {
            this.DataSetName = "APPDS";
            this.Namespace = "http://tempuri.org/APPDS.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            base.Tables.Add(this.tabledevice = new deviceDataTable());
            base.Tables.Add(this.tablecamera = new cameraDataTable());
            base.Tables.Add(this.tablematerials = new materialsDataTable());
            base.Tables.Add(this.tableantenna_pattern = new antenna_patternDataTable());
            base.Tables.Add(this.tablerx_sensitivity = new rx_sensitivityDataTable());
            base.Tables.Add(this.tableautoplan_applications = new autoplan_applicationsDataTable());
            base.Tables.Add(this.tablegradient_markers = new gradient_markersDataTable());
            base.Tables.Add(this.tablewlc_controller_limits = new wlc_controller_limitsDataTable());
        }
        
        /// <summary>
        ///Base of the typed tables below: row count, typed indexer and typed row creation.
        ///</summary>
        public abstract class APPDSDataTable<TRow> : TypedTableBase<TRow> where TRow : DataRow {
            
            protected APPDSDataTable(string tableName) {
                this.TableName = tableName;
            }
            
            protected DataColumn Column(string name, Type type) {
                return base.Columns.Add(name, type);
            }
            
            [Browsable(false)]
            public int Count { get { return base.Rows.Count; } }
            
            public TRow this[int index] { get { return ((TRow)(base.Rows[index])); } }
            
            protected override Type GetRowType() {
                return typeof(TRow);
            }
        }
        
        public partial class deviceDataTable : APPDSDataTable<deviceRow> {
            
            internal DataColumn device_idColumn, nameColumn, discontinuedColumn, pictureColumn, radio1_frequencyColumn, radio2_frequencyColumn,
                radio1_max_powerColumn, radio2_max_powerColumn, default_orientationColumn, serial_prefixColumn;
            
            public deviceDataTable() : base("device") {
                this.device_idColumn = Column("device_id", typeof(int));
                this.nameColumn = Column("name", typeof(string));
                this.discontinuedColumn = Column("discontinued", typeof(bool));
                this.pictureColumn = Column("picture", typeof(string));
                this.radio1_frequencyColumn = Column("radio1_frequency", typeof(int));
                this.radio2_frequencyColumn = Column("radio2_frequency", typeof(int));
                this.radio1_max_powerColumn = Column("radio1_max_power", typeof(int));
                this.radio2_max_powerColumn = Column("radio2_max_power", typeof(int));
                this.default_orientationColumn = Column("default_orientation", typeof(string));
                this.serial_prefixColumn = Column("serial_prefix", typeof(string));
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new deviceRow(builder);
            }
        }
        
        public partial class cameraDataTable : APPDSDataTable<cameraRow> {
            
            internal DataColumn device_idColumn, nameColumn, product_idColumn, pictureColumn, min_viewAngle_HColumn, max_viewAngle_HColumn,
                max_viewAngle_VColumn, orientationColumn;
            
            public cameraDataTable() : base("camera") {
                this.device_idColumn = Column("device_id", typeof(int));
                this.nameColumn = Column("name", typeof(string));
                this.product_idColumn = Column("product_id", typeof(string));
                this.pictureColumn = Column("picture", typeof(string));
                this.min_viewAngle_HColumn = Column("min_viewAngle_H", typeof(decimal));
                this.max_viewAngle_HColumn = Column("max_viewAngle_H", typeof(decimal));
                this.max_viewAngle_VColumn = Column("max_viewAngle_V", typeof(decimal));
                this.orientationColumn = Column("orientation", typeof(decimal));
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new cameraRow(builder);
            }
        }
        
        public partial class materialsDataTable : APPDSDataTable<materialsRow> {
            
            internal DataColumn marerial_idColumn, material_nameColumn, attenuationColumn, colorColumn;
            
            public materialsDataTable() : base("materials") {
                this.marerial_idColumn = Column("marerial_id", typeof(int));
                this.material_nameColumn = Column("material_name", typeof(string));
                this.attenuationColumn = Column("attenuation", typeof(double));
                this.colorColumn = Column("color", typeof(int));
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new materialsRow(builder);
            }
        }
        
        public partial class antenna_patternDataTable : APPDSDataTable<antenna_patternRow> {
            
            internal DataColumn device_idColumn, radio_idColumn, orientationColumn, gainColumn;
            
            public antenna_patternDataTable() : base("antenna_pattern") {
                this.device_idColumn = Column("device_id", typeof(int));
                this.radio_idColumn = Column("radio_id", typeof(int));
                this.orientationColumn = Column("orientation", typeof(string));
                this.gainColumn = Column("gain", typeof(double));
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new antenna_patternRow(builder);
            }
        }
        
        public partial class rx_sensitivityDataTable : APPDSDataTable<rx_sensitivityRow> {
            
            internal DataColumn sensitivity_modeColumn, sensitivity_dbmColumn, data_rateColumn;
            
            public rx_sensitivityDataTable() : base("rx_sensitivity") {
                this.sensitivity_modeColumn = Column("sensitivity_mode", typeof(int));
                this.sensitivity_dbmColumn = Column("sensitivity_dbm", typeof(int));
                this.data_rateColumn = Column("data_rate", typeof(int));
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new rx_sensitivityRow(builder);
            }
        }
        
        public partial class autoplan_applicationsDataTable : APPDSDataTable<autoplan_applicationsRow> {
            
            internal DataColumn nameColumn, sensitivityColumn, powerColumn, overlapColumn, orientationColumn, builtinColumn;
            
            public autoplan_applicationsDataTable() : base("autoplan_applications") {
                this.nameColumn = Column("name", typeof(string));
                this.sensitivityColumn = Column("sensitivity", typeof(double));
                this.powerColumn = Column("power", typeof(double));
                this.overlapColumn = Column("overlap", typeof(double));
                this.orientationColumn = Column("orientation", typeof(string));
                this.builtinColumn = Column("builtin", typeof(bool));
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new autoplan_applicationsRow(builder);
            }
        }
        
        public partial class gradient_markersDataTable : APPDSDataTable<gradient_markersRow> {
            
            internal DataColumn gradient_idColumn, positionColumn, colorColumn;
            
            public gradient_markersDataTable() : base("gradient_markers") {
                this.gradient_idColumn = Column("gradient_id", typeof(int));
                this.positionColumn = Column("position", typeof(double));
                this.colorColumn = Column("color", typeof(string));
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new gradient_markersRow(builder);
            }
        }
        
        public partial class wlc_controller_limitsDataTable : APPDSDataTable<wlc_controller_limitsRow> {
            
            internal DataColumn modelColumn, max_apColumn;
            
            public wlc_controller_limitsDataTable() : base("wlc_controller_limits") {
                this.modelColumn = Column("model", typeof(string));
                this.max_apColumn = Column("max_ap", typeof(int));
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new wlc_controller_limitsRow(builder);
            }
        }
        
        public partial class deviceRow : DataRow {
            
            private deviceDataTable tabledevice;
            
            internal deviceRow(DataRowBuilder rb) : base(rb) {
                this.tabledevice = ((deviceDataTable)(this.Table));
            }
            
            public int device_id { get { return ((int)(this[this.tabledevice.device_idColumn])); } }
            
            public string name { get { return ((string)(this[this.tabledevice.nameColumn])); } }
            
            public bool discontinued { get { return ((bool)(this[this.tabledevice.discontinuedColumn])); } }
            
            public string picture { get { return ((string)(this[this.tabledevice.pictureColumn])); } }
            
            public int radio1_frequency { get { return ((int)(this[this.tabledevice.radio1_frequencyColumn])); } }
            
            public int radio2_frequency { get { return ((int)(this[this.tabledevice.radio2_frequencyColumn])); } }
            
            public int radio1_max_power { get { return ((int)(this[this.tabledevice.radio1_max_powerColumn])); } }
            
            public int radio2_max_power { get { return ((int)(this[this.tabledevice.radio2_max_powerColumn])); } }
            
            public string default_orientation { get { return ((string)(this[this.tabledevice.default_orientationColumn])); } }
            
            public string serial_prefix { get { return ((string)(this[this.tabledevice.serial_prefixColumn])); } }
        }
        
        public partial class cameraRow : DataRow {
            
            private cameraDataTable tablecamera;
            
            internal cameraRow(DataRowBuilder rb) : base(rb) {
                this.tablecamera = ((cameraDataTable)(this.Table));
            }
            
            public int device_id { get { return ((int)(this[this.tablecamera.device_idColumn])); } }
            
            public string name { get { return ((string)(this[this.tablecamera.nameColumn])); } }
            
            public string product_id { get { return ((string)(this[this.tablecamera.product_idColumn])); } }
            
            public string picture { get { return ((string)(this[this.tablecamera.pictureColumn])); } }
            
            public decimal min_viewAngle_H { get { return ((decimal)(this[this.tablecamera.min_viewAngle_HColumn])); } }
            
            public decimal max_viewAngle_H { get { return ((decimal)(this[this.tablecamera.max_viewAngle_HColumn])); } }
            
            public decimal max_viewAngle_V { get { return ((decimal)(this[this.tablecamera.max_viewAngle_VColumn])); } }
            
            public decimal orientation { get { return ((decimal)(this[this.tablecamera.orientationColumn])); } }
        }
        
        public partial class materialsRow : DataRow {
            
            private materialsDataTable tablematerials;
            
            internal materialsRow(DataRowBuilder rb) : base(rb) {
                this.tablematerials = ((materialsDataTable)(this.Table));
            }
            
            public int marerial_id { get { return ((int)(this[this.tablematerials.marerial_idColumn])); } }
            
            public string material_name { get { return ((string)(this[this.tablematerials.material_nameColumn])); } }
            
            public double attenuation { get { return ((double)(this[this.tablematerials.attenuationColumn])); } }
            
            public int color { get { return ((int)(this[this.tablematerials.colorColumn])); } }
        }
        
        public partial class antenna_patternRow : DataRow {
            
            private antenna_patternDataTable tableantenna_pattern;
            
            internal antenna_patternRow(DataRowBuilder rb) : base(rb) {
                this.tableantenna_pattern = ((antenna_patternDataTable)(this.Table));
            }
            
            public int device_id { get { return ((int)(this[this.tableantenna_pattern.device_idColumn])); } }
            
            public int radio_id { get { return ((int)(this[this.tableantenna_pattern.radio_idColumn])); } }
            
            public string orientation { get { return ((string)(this[this.tableantenna_pattern.orientationColumn])); } }
            
            public double gain { get { return ((double)(this[this.tableantenna_pattern.gainColumn])); } }
        }
        
        public partial class rx_sensitivityRow : DataRow {
            
            private rx_sensitivityDataTable tablerx_sensitivity;
            
            internal rx_sensitivityRow(DataRowBuilder rb) : base(rb) {
                this.tablerx_sensitivity = ((rx_sensitivityDataTable)(this.Table));
            }
            
            public int sensitivity_mode { get { return ((int)(this[this.tablerx_sensitivity.sensitivity_modeColumn])); } }
            
            public int sensitivity_dbm { get { return ((int)(this[this.tablerx_sensitivity.sensitivity_dbmColumn])); } }
            
            public int data_rate { get { return ((int)(this[this.tablerx_sensitivity.data_rateColumn])); } }
        }
        
        public partial class autoplan_applicationsRow : DataRow {
            
            private autoplan_applicationsDataTable tableautoplan_applications;
            
            internal autoplan_applicationsRow(DataRowBuilder rb) : base(rb) {
                this.tableautoplan_applications = ((autoplan_applicationsDataTable)(this.Table));
            }
            
            public string name { get { return ((string)(this[this.tableautoplan_applications.nameColumn])); } }
            
            public double sensitivity { get { return ((double)(this[this.tableautoplan_applications.sensitivityColumn])); } }
            
            public double power { get { return ((double)(this[this.tableautoplan_applications.powerColumn])); } }
            
            public double overlap { get { return ((double)(this[this.tableautoplan_applications.overlapColumn])); } }
            
            public string orientation { get { return ((string)(this[this.tableautoplan_applications.orientationColumn])); } }
            
            public bool builtin { get { return ((bool)(this[this.tableautoplan_applications.builtinColumn])); } }
        }
        
        public partial class gradient_markersRow : DataRow {
            
            private gradient_markersDataTable tablegradient_markers;
            
            internal gradient_markersRow(DataRowBuilder rb) : base(rb) {
                this.tablegradient_markers = ((gradient_markersDataTable)(this.Table));
            }
            
            public int gradient_id { get { return ((int)(this[this.tablegradient_markers.gradient_idColumn])); } }
            
            public double position { get { return ((double)(this[this.tablegradient_markers.positionColumn])); } }
            
            public string color { get { return ((string)(this[this.tablegradient_markers.colorColumn])); } }
        }
        
        public partial class wlc_controller_limitsRow : DataRow {
            
            private wlc_controller_limitsDataTable tablewlc_controller_limits;
            
            internal wlc_controller_limitsRow(DataRowBuilder rb) : base(rb) {
                this.tablewlc_controller_limits = ((wlc_controller_limitsDataTable)(this.Table));
            }
            
            public string model { get { return ((string)(this[this.tablewlc_controller_limits.modelColumn])); } }
            
            public int max_ap { get { return ((int)(this[this.tablewlc_controller_limits.max_apColumn])); } }
        }
    }
}
