using System;
using System.Data;

namespace ZenlaDor {

    public partial class ToolObjDataSet : DataSet {

        private ScaleLineDataTable tableScaleLine;
        private MeasureLineDataTable tableMeasureLine;
        private RubberBandDataTable tableRubberBand;

        /// <summary>
        /// The schema is built inside BeginInit/EndInit, and only then are the collection events
        /// hooked, so the three initial table adds never reach SchemaChanged.
        /// </summary>
        public ToolObjDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            // Tables and Relations share one handler, and it acts only on removals.
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }


        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ScaleLineDataTable ScaleLine => this.tableScaleLine;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MeasureLineDataTable MeasureLine => this.tableMeasureLine;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RubberBandDataTable RubberBand => this.tableRubberBand;

        internal void InitVars(bool initTable) {
            // Re-reads each cached table by name. A missing table leaves its field, and so its
            // typed property, null, which the null checks allow for. A same-named table that is
            // not of the typed class makes the cast throw.
            this.tableScaleLine = ((ScaleLineDataTable)(base.Tables["ScaleLine"]));
            if (initTable && this.tableScaleLine != null) this.tableScaleLine.InitVars();
            this.tableMeasureLine = ((MeasureLineDataTable)(base.Tables["MeasureLine"]));
            if (initTable && this.tableMeasureLine != null) this.tableMeasureLine.InitVars();
            this.tableRubberBand = ((RubberBandDataTable)(base.Tables["RubberBand"]));
            if (initTable && this.tableRubberBand != null) this.tableRubberBand.InitVars();
        }

        private void InitClass() {
            // The name and namespace become the root element name and namespace of XML written
            // from this DataSet.
            this.DataSetName = "TODS";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/TODS.xsd";
            this.EnforceConstraints = true;
            // Serialized copies carry the full schema, so a deserialized copy rebuilds its columns
            // itself.
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // The tables take their index in Tables from this order.
            this.tableScaleLine = new ScaleLineDataTable();
            base.Tables.Add(this.tableScaleLine);
            this.tableMeasureLine = new MeasureLineDataTable();
            base.Tables.Add(this.tableMeasureLine);
            this.tableRubberBand = new RubberBandDataTable();
            base.Tables.Add(this.tableRubberBand);
        }

        internal void InitVars() {
            this.InitVars(true);
        }

        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            // Only a removal can leave a cached table field pointing at a table no longer in the
            // set. Re-reading by name then gives null, or a same-named replacement.
            if (e.Action == System.ComponentModel.CollectionChangeAction.Remove) {
                this.InitVars();
            }
        }


        public partial class ScaleLineDataTable : TypedTableBase<ScaleLineRow> {

            private DataColumn columnpos_x1;
            private DataColumn columnpos_y1;
            private DataColumn columnpos_x2;
            private DataColumn columnpos_y2;
            private DataColumn columnlength;

            /// <summary>
            /// Columns are created inside BeginInit/EndInit, and InitClass gives every column a
            /// default.
            /// </summary>
            public ScaleLineDataTable() {
                this.TableName = "ScaleLine";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }


            public DataColumn pos_x1Column => this.columnpos_x1;

            public DataColumn pos_y1Column => this.columnpos_y1;

            public DataColumn pos_x2Column => this.columnpos_x2;

            public DataColumn pos_y2Column => this.columnpos_y2;

            public DataColumn lengthColumn => this.columnlength;

            /// <summary>
            /// Rows still holds rows marked Deleted until AcceptChanges, so they are counted and
            /// indexed. Reading the fields of such a row throws.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ScaleLineRow this[int index] => ((ScaleLineRow)(this.Rows[index]));

            /// <summary>
            /// The row must come from NewScaleLineRow of this table. A row already in this or
            /// another table is refused with an exception.
            /// </summary>
            public void AddScaleLineRow(ScaleLineRow row) {
                this.Rows.Add(row);
            }


            /// <summary>
            /// Gives a detached row with every column at its default of 0. It joins Rows only
            /// through AddScaleLineRow.
            /// </summary>
            public ScaleLineRow NewScaleLineRow() {
                return ((ScaleLineRow)(this.NewRow()));
            }

            /// <summary>
            /// Rows.Remove takes the row out at once instead of marking it Deleted, so
            /// RejectChanges cannot bring it back.
            /// </summary>
            public void RemoveScaleLineRow(ScaleLineRow row) {
                this.Rows.Remove(row);
            }


            /// <summary>
            /// Lets DataTable's own copying create a ScaleLineDataTable rather than a plain
            /// DataTable, so copied rows stay ScaleLineRow.
            /// </summary>
            protected override DataTable CreateInstance() {
                return new ScaleLineDataTable();
            }

            /// <summary>
            /// These names must match those in InitClass. A name not found leaves its field null,
            /// and the row property that uses it throws.
            /// </summary>
            internal void InitVars() {
                this.columnpos_x1 = base.Columns["pos_x1"];
                this.columnpos_y1 = base.Columns["pos_y1"];
                this.columnpos_x2 = base.Columns["pos_x2"];
                this.columnpos_y2 = base.Columns["pos_y2"];
                this.columnlength = base.Columns["length"];
            }

            private void InitClass() {
                this.columnpos_x1 = new DataColumn("pos_x1", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_x1);
                this.columnpos_y1 = new DataColumn("pos_y1", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_y1);
                this.columnpos_x2 = new DataColumn("pos_x2", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_x2);
                this.columnpos_y2 = new DataColumn("pos_y2", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_y2);
                this.columnlength = new DataColumn("length", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlength);
                // A default of 0 gives new rows 0 instead of DBNull. The typed getters cast
                // straight to int or double and would throw on DBNull.
                this.columnpos_x1.DefaultValue = ((int)(0));
                this.columnpos_y1.DefaultValue = ((int)(0));
                this.columnpos_x2.DefaultValue = ((int)(0));
                this.columnpos_y2.DefaultValue = ((int)(0));
                this.columnlength.DefaultValue = ((double)(0));
            }

            /// <summary>
            /// Makes NewRow and row loading build ScaleLineRow objects; the row constructor's cast
            /// relies on this.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ScaleLineRow(builder);
            }

            /// <summary>
            /// Tells DataTable which class to use for arrays of its rows.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(ScaleLineRow);
            }
        }

        public partial class MeasureLineDataTable : TypedTableBase<MeasureLineRow> {

            private DataColumn columnpos_x1;
            private DataColumn columnpos_y1;
            private DataColumn columnpos_x2;
            private DataColumn columnpos_y2;
            private DataColumn columndimension;

            /// <summary>
            /// Same layout and rules as ScaleLineDataTable, with a double dimension column in place
            /// of length.
            /// </summary>
            public MeasureLineDataTable() {
                this.TableName = "MeasureLine";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }


            public DataColumn pos_x1Column => this.columnpos_x1;

            public DataColumn pos_y1Column => this.columnpos_y1;

            public DataColumn pos_x2Column => this.columnpos_x2;

            public DataColumn pos_y2Column => this.columnpos_y2;

            public DataColumn dimensionColumn => this.columndimension;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public MeasureLineRow this[int index] => ((MeasureLineRow)(this.Rows[index]));

            public void AddMeasureLineRow(MeasureLineRow row) {
                this.Rows.Add(row);
            }


            public MeasureLineRow NewMeasureLineRow() {
                return ((MeasureLineRow)(this.NewRow()));
            }

            public void RemoveMeasureLineRow(MeasureLineRow row) {
                this.Rows.Remove(row);
            }


            protected override DataTable CreateInstance() {
                return new MeasureLineDataTable();
            }

            internal void InitVars() {
                this.columnpos_x1 = base.Columns["pos_x1"];
                this.columnpos_y1 = base.Columns["pos_y1"];
                this.columnpos_x2 = base.Columns["pos_x2"];
                this.columnpos_y2 = base.Columns["pos_y2"];
                this.columndimension = base.Columns["dimension"];
            }

            private void InitClass() {
                this.columnpos_x1 = new DataColumn("pos_x1", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_x1);
                this.columnpos_y1 = new DataColumn("pos_y1", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_y1);
                this.columnpos_x2 = new DataColumn("pos_x2", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_x2);
                this.columnpos_y2 = new DataColumn("pos_y2", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_y2);
                this.columndimension = new DataColumn("dimension", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndimension);
                this.columnpos_x1.DefaultValue = ((int)(0));
                this.columnpos_y1.DefaultValue = ((int)(0));
                this.columnpos_x2.DefaultValue = ((int)(0));
                this.columnpos_y2.DefaultValue = ((int)(0));
                this.columndimension.DefaultValue = ((double)(0));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new MeasureLineRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(MeasureLineRow);
            }
        }

        public partial class RubberBandDataTable : TypedTableBase<RubberBandRow> {

            private DataColumn columnpos_x1;
            private DataColumn columnpos_y1;
            private DataColumn columnpos_x2;
            private DataColumn columnpos_y2;
            private DataColumn columntype;

            /// <summary>
            /// Same layout and rules as ScaleLineDataTable, with an int type column in place of
            /// length.
            /// </summary>
            public RubberBandDataTable() {
                this.TableName = "RubberBand";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }


            public DataColumn pos_x1Column => this.columnpos_x1;

            public DataColumn pos_y1Column => this.columnpos_y1;

            public DataColumn pos_x2Column => this.columnpos_x2;

            public DataColumn pos_y2Column => this.columnpos_y2;

            public DataColumn typeColumn => this.columntype;

            [System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public RubberBandRow this[int index] => ((RubberBandRow)(this.Rows[index]));

            public void AddRubberBandRow(RubberBandRow row) {
                this.Rows.Add(row);
            }


            public RubberBandRow NewRubberBandRow() {
                return ((RubberBandRow)(this.NewRow()));
            }

            public void RemoveRubberBandRow(RubberBandRow row) {
                this.Rows.Remove(row);
            }


            protected override DataTable CreateInstance() {
                return new RubberBandDataTable();
            }

            internal void InitVars() {
                this.columnpos_x1 = base.Columns["pos_x1"];
                this.columnpos_y1 = base.Columns["pos_y1"];
                this.columnpos_x2 = base.Columns["pos_x2"];
                this.columnpos_y2 = base.Columns["pos_y2"];
                this.columntype = base.Columns["type"];
            }

            private void InitClass() {
                this.columnpos_x1 = new DataColumn("pos_x1", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_x1);
                this.columnpos_y1 = new DataColumn("pos_y1", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_y1);
                this.columnpos_x2 = new DataColumn("pos_x2", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_x2);
                this.columnpos_y2 = new DataColumn("pos_y2", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpos_y2);
                this.columntype = new DataColumn("type", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columntype);
                this.columnpos_x1.DefaultValue = ((int)(0));
                this.columnpos_y1.DefaultValue = ((int)(0));
                this.columnpos_x2.DefaultValue = ((int)(0));
                this.columnpos_y2.DefaultValue = ((int)(0));
                // Rows not given a type get 0.
                this.columntype.DefaultValue = ((int)(0));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new RubberBandRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(RubberBandRow);
            }
        }

        public partial class ScaleLineRow : DrawableDataRow {

            private ScaleLineDataTable tableScaleLine;

            /// <summary>
            /// Caches the typed table for the column lookups. The cast holds because the row is
            /// built through the table's NewRowFromBuilder.
            /// </summary>
            internal ScaleLineRow(DataRowBuilder rb) : base(rb) {
                this.tableScaleLine = ((ScaleLineDataTable)(this.Table));
            }

            /// <summary>
            /// Each getter casts the stored object, so a field explicitly set to DBNull throws on
            /// read. Setters store the value with no range check.
            /// </summary>
            public int pos_x1 { get => ((int)(this[this.tableScaleLine.pos_x1Column])); set => this[this.tableScaleLine.pos_x1Column] = value; }
            public int pos_y1 { get => ((int)(this[this.tableScaleLine.pos_y1Column])); set => this[this.tableScaleLine.pos_y1Column] = value; }
            public int pos_x2 { get => ((int)(this[this.tableScaleLine.pos_x2Column])); set => this[this.tableScaleLine.pos_x2Column] = value; }
            public int pos_y2 { get => ((int)(this[this.tableScaleLine.pos_y2Column])); set => this[this.tableScaleLine.pos_y2Column] = value; }
            /// <summary>
            /// length is stored, not derived on read; ScaleLineRow.Move keeps it current as the end
            /// point moves.
            /// </summary>
            public double length { get => ((double)(this[this.tableScaleLine.lengthColumn])); set => this[this.tableScaleLine.lengthColumn] = value; }
        }

        public partial class MeasureLineRow : DrawableDataRow {

            private MeasureLineDataTable tableMeasureLine;

            /// <summary>
            /// Same pattern as ScaleLineRow.
            /// </summary>
            internal MeasureLineRow(DataRowBuilder rb) : base(rb) {
                this.tableMeasureLine = ((MeasureLineDataTable)(this.Table));
            }

            public int pos_x1 { get => ((int)(this[this.tableMeasureLine.pos_x1Column])); set => this[this.tableMeasureLine.pos_x1Column] = value; }
            public int pos_y1 { get => ((int)(this[this.tableMeasureLine.pos_y1Column])); set => this[this.tableMeasureLine.pos_y1Column] = value; }
            public int pos_x2 { get => ((int)(this[this.tableMeasureLine.pos_x2Column])); set => this[this.tableMeasureLine.pos_x2Column] = value; }
            public int pos_y2 { get => ((int)(this[this.tableMeasureLine.pos_y2Column])); set => this[this.tableMeasureLine.pos_y2Column] = value; }
            public double dimension { get => ((double)(this[this.tableMeasureLine.dimensionColumn])); set => this[this.tableMeasureLine.dimensionColumn] = value; }
        }

        public partial class RubberBandRow : DrawableDataRow {

            private RubberBandDataTable tableRubberBand;

            /// <summary>
            /// Same pattern as ScaleLineRow.
            /// </summary>
            internal RubberBandRow(DataRowBuilder rb) : base(rb) {
                this.tableRubberBand = ((RubberBandDataTable)(this.Table));
            }

            public int pos_x1 { get => ((int)(this[this.tableRubberBand.pos_x1Column])); set => this[this.tableRubberBand.pos_x1Column] = value; }
            public int pos_y1 { get => ((int)(this[this.tableRubberBand.pos_y1Column])); set => this[this.tableRubberBand.pos_y1Column] = value; }
            public int pos_x2 { get => ((int)(this[this.tableRubberBand.pos_x2Column])); set => this[this.tableRubberBand.pos_x2Column] = value; }
            public int pos_y2 { get => ((int)(this[this.tableRubberBand.pos_y2Column])); set => this[this.tableRubberBand.pos_y2Column] = value; }
            public int type { get => ((int)(this[this.tableRubberBand.typeColumn])); set => this[this.tableRubberBand.typeColumn] = value; }
        }
    }
}
