namespace ZenlaDor.Reports
{
    /// <summary>
    /// The report's typed data: the placed devices by name and model.
    /// </summary>
    public partial class ReportDataSet : global::System.Data.DataSet
    {
        public partial class DeviceDetailDataTableDataTable : global::System.Data.DataTable
        {
            /// <summary>
            /// Both columns are strings and are read back through the typed row.
            /// </summary>
            public DeviceDetailDataTableDataTable()
            {
                this.TableName = "DeviceDetailDataTable";
                this.Columns.Add("name", typeof(string));
                this.Columns.Add("device", typeof(string));
            }

            /// <summary>
            /// Both overrides make rows from this table DeviceDetailDataTableRow, so the cast to
            /// that type holds.
            /// </summary>
            protected override global::System.Type GetRowType()
            {
                return typeof(DeviceDetailDataTableRow);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DeviceDetailDataTableRow(builder);
            }
        }

        public partial class DeviceDetailDataTableRow : global::System.Data.DataRow
        {
            internal DeviceDetailDataTableRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
            }

            public string name
            {
                // A DBNull cell throws InvalidCastException here, because DBNull does not cast to
                // string.
                get { return (string)this["name"]; }
                set { this["name"] = value; }
            }

            public string device
            {
                get { return (string)this["device"]; }
                set { this["device"] = value; }
            }
        }
    }
}
