using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace ZenlaDor.APPDSTableAdapters
{
    /// <summary>
    /// The catalogue database file. On first use it is made from Resources/catalogue.sql (shipped beside the exe).
    /// </summary>
    public static class CatalogueDb
    {
        /// <summary>
        /// Evaluated once at type load, so a later change to the catalogue_db setting is not seen.
        /// An empty setting means the per-user application data path.
        /// </summary>
        public static string FilePath = ZenlaDor.Properties.Settings.Default.catalogue_db != "" ? ZenlaDor.Properties.Settings.Default.catalogue_db : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Garleto", "ZenlaDor", "catalogue.db");

        internal static SqliteConnection Open()
        {
            string seedSql = null;
            // Seeding happens only when the file is missing. The connection creates the file, so
            // if the script then fails, later calls find the file and do not seed again.
            if (!File.Exists(FilePath))
            {
                // The script is read before anything is created, so a missing script throws while
                // no database file exists yet.
                seedSql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "catalogue.sql"));
                // GetFullPath gives a bare file name a directory part; without it GetDirectoryName
                // returns an empty string and CreateDirectory throws.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
            }
            SqliteConnection connection = new SqliteConnection("Data Source=" + FilePath);
            connection.Open();
            if (seedSql != null)
                using (SqliteCommand command = new SqliteCommand(seedSql, connection))
                    command.ExecuteNonQuery();
            return connection;
        }

        /// <summary>Runs one statement; values bind to @p0, @p1, ...</summary>
        internal static int Execute(string sql, params object[] values)
        {
            // Each call opens and closes its own connection, so separate calls share no
            // transaction.
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                // Binding is by position: values[0] goes to @p0, values[1] to @p1.
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                return command.ExecuteNonQuery();
            }
        }
    }

    [DesignerCategory("code")]
    public class CatalogueTableAdapter<TTable> : Component where TTable : DataTable, new()
    {
        private readonly string selectSql;

        protected CatalogueTableAdapter(string selectSql)
        {
            this.selectSql = selectSql;
            // On by default, so Fill replaces the table's rows instead of appending to them.
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        public int Fill(TTable dataTable)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqliteConnection connection = CatalogueDb.Open())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(selectSql, connection))
                return adapter.Fill(dataTable);
        }

        public TTable GetData()
        {
            TTable dataTable = new TTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class deviceTableAdapter : CatalogueTableAdapter<APPDS.deviceDataTable>
    {
        public deviceTableAdapter() : base("SELECT * FROM device ORDER BY device_id") { }
    }

    public partial class cameraTableAdapter : CatalogueTableAdapter<APPDS.cameraDataTable>
    {
        public cameraTableAdapter() : base("SELECT * FROM camera ORDER BY device_id") { }
    }

    public partial class materialsTableAdapter : CatalogueTableAdapter<APPDS.materialsDataTable>
    {
        public materialsTableAdapter() : base("SELECT * FROM materials ORDER BY marerial_id") { }
    }

    public partial class antenna_patternTableAdapter : CatalogueTableAdapter<APPDS.antenna_patternDataTable>
    {
        /// <summary>
        /// The columns are listed so that angle, which is used only for ordering, is not added to
        /// the table. The rows for one device, radio and orientation arrive in angle order.
        /// </summary>
        public antenna_patternTableAdapter() : base("SELECT device_id, radio_id, orientation, gain FROM antenna_pattern ORDER BY device_id, radio_id, orientation, angle") { }
    }

    public partial class rx_sensitivityTableAdapter : CatalogueTableAdapter<APPDS.rx_sensitivityDataTable>
    {
        public rx_sensitivityTableAdapter() : base("SELECT * FROM rx_sensitivity ORDER BY sensitivity_mode, sensitivity_dbm") { }
    }

    public partial class gradient_markersTableAdapter : CatalogueTableAdapter<APPDS.gradient_markersDataTable>
    {
        public gradient_markersTableAdapter() : base("SELECT * FROM gradient_markers ORDER BY gradient_id, position") { }
    }

    public partial class wlc_controller_limitsTableAdapter : CatalogueTableAdapter<APPDS.wlc_controller_limitsDataTable>
    {
        /// <summary>
        /// rowid order keeps rows in insertion order.
        /// </summary>
        public wlc_controller_limitsTableAdapter() : base("SELECT * FROM wlc_controller_limits ORDER BY rowid") { }
    }

    public partial class autoplan_applicationsTableAdapter : CatalogueTableAdapter<APPDS.autoplan_applicationsDataTable>
    {
        public autoplan_applicationsTableAdapter() : base("SELECT * FROM autoplan_applications ORDER BY rowid") { }

        /// <summary>Names are unique: inserting a name already there throws.</summary>
        public int Insert(string name, double sensitivity, double power, double overlap, string orientation, bool builtin)
        {
            return CatalogueDb.Execute("INSERT INTO autoplan_applications (name, sensitivity, power, overlap, orientation, builtin) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                name, sensitivity, power, overlap, orientation, builtin);
        }

        /// <summary>
        /// The row is matched by name; name and builtin are left unchanged. Returns 0 when no row
        /// has that name.
        /// </summary>
        public int Update(double sensitivity, double power, double overlap, string orientation, string Original_name)
        {
            return CatalogueDb.Execute("UPDATE autoplan_applications SET sensitivity = @p0, power = @p1, overlap = @p2, orientation = @p3 WHERE name = @p4",
                sensitivity, power, overlap, orientation, Original_name);
        }

        /// <summary>
        /// Returns 0 when no row has that name.
        /// </summary>
        public int Delete(string Original_name)
        {
            return CatalogueDb.Execute("DELETE FROM autoplan_applications WHERE name = @p0", Original_name);
        }
    }
}
