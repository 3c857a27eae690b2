/*
 * Keeps one shared Material object per row of the application's materials table and layers
 * per-project overrides of attenuation and color onto them. The static constructor fills both an
 * array in table order and an ID lookup with the same instances, so a change made through one is
 * seen through the other. The save methods store overrides as dictionaries inside named project
 * config rows, and ApplyProjectOverrides first resets every material to its table values and then
 * reapplies those dictionaries.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using ZenlaDor;

namespace Materials
{
    class MaterialCache
    {
        public static string AttenuationOverridesKey = "attenuationOverrides";
        public static string ColorOverridesKey = "colorOverrides";
        private static ZenlaDor.Helper.Material[] _materials;
        private static Dictionary<int, ZenlaDor.Helper.Material> _materialsById;

        static MaterialCache()
        {
            AttenuationOverridesKey = "attenuationOverrides";
            ColorOverridesKey = "colorOverrides";
            // Runs once, on first use of the class, so the app data must be loadable by then. A
            // duplicate material ID keeps both objects in the array but only the later one in the
            // lookup.
            APPDS.materialsDataTable table = Dynamic.CallSites.CallSiteHost.GetAppData().materials;
            int count = table.Count;
            _materials = new ZenlaDor.Helper.Material[count];
            _materialsById = new Dictionary<int, ZenlaDor.Helper.Material>();
            for (int index = 0; index < count; index++)
            {
                APPDS.materialsRow row = table[index];
                ZenlaDor.Helper.Material material = new ZenlaDor.Helper.Material(row);
                _materials[index] = material;
                _materialsById[material.ID] = material;
            }
        }

        public static ZenlaDor.Helper.Material[] GetAllMaterials()
        {
            return _materials;
        }

        internal static ZenlaDor.Helper.Material GetMaterial(int id)
        {
            // An unknown ID throws KeyNotFoundException rather than returning null.
            return _materialsById[id];
        }

        public static void SaveAttenuationOverride(int materialId, double attenuation)
        {
            ProjectDataSet.ProjectConfigDataTable config = Dynamic.CallSites.CallSiteHost.Project.ProjectConfig;
            DataView view = new DataView(config);
            // The DataView tracks changes to the config table, so a row added below shows up at
            // view[0] under this filter.
            view.RowFilter = string.Format("name = '{0}'", AttenuationOverridesKey);
            if (view.Count == 0)
            {
                // The row is created with an empty dictionary the first time; the write that
                // follows stores into the row's dictionary keyed by material ID, so a repeat save
                // for the same ID replaces the earlier value.
                config.AddProjectConfigRow(AttenuationOverridesKey, new Dictionary<int, double>());
            }

            ((Dictionary<int, double>) ((ProjectDataSet.ProjectConfigRow) view[0].Row).value)[materialId] = attenuation;
        }

        public static void SetColor(int materialId, Color color) => SaveColorOverride(materialId, color);

        public static void SaveColorOverride(int materialId, Color color)
        {
            ProjectDataSet.ProjectConfigDataTable config = Dynamic.CallSites.CallSiteHost.Project.ProjectConfig;
            DataView view = new DataView(config);
            view.RowFilter = string.Format("name = '{0}'", ColorOverridesKey);
            if (view.Count == 0)
            {
                // Colors are kept as ARGB integers, which Color.FromArgb turns back into a Color
                // when overrides are applied.
                config.AddProjectConfigRow(ColorOverridesKey, new Dictionary<int, int>());
            }

            ((Dictionary<int, int>) ((ProjectDataSet.ProjectConfigRow) view[0].Row).value)[materialId] = color.ToArgb();
        }


        internal static void ApplyProjectOverrides(ProjectDataSet project)
        {
            APPDS.materialsDataTable table = Dynamic.CallSites.CallSiteHost.GetAppData().materials;
            // Resetting every cached material to its table values first keeps overrides from a
            // previously applied project from lingering; each Attenuation assignment also raises
            // AttenuationChanged.
            foreach (APPDS.materialsRow row in Dynamic.CallSites.CallSiteHost.GetAppData().materials)
            {
                ZenlaDor.Helper.Material material = _materialsById[row.marerial_id];
                if (material != null)
                {
                    material.Attenuation = row.attenuation;
                    material.Color = Color.FromArgb(row.color);
                }
            }

            // With no project only the table defaults remain. An override ID missing from the
            // cache throws KeyNotFoundException from the indexer.
            if (project != null)
            {
                ProjectDataSet.ProjectConfigDataTable config = project.ProjectConfig;
                DataView view = new DataView(config);
                view.RowFilter = string.Format("name = '{0}'", AttenuationOverridesKey);
                if (view.Count > 0)
                {
                    ProjectDataSet.ProjectConfigRow configRow = (ProjectDataSet.ProjectConfigRow) view[0].Row;
                    Dictionary<int, double> attenuations = (Dictionary<int, double>) configRow.value;

                    foreach (KeyValuePair<int, double> entry in attenuations)
                    {
                        _materialsById[entry.Key].Attenuation = entry.Value;
                    }
                }

                view.RowFilter = string.Format("name = '{0}'", ColorOverridesKey);
                if (view.Count > 0)
                {
                    ProjectDataSet.ProjectConfigRow configRow = (ProjectDataSet.ProjectConfigRow) view[0].Row;
                    Dictionary<int, int> colors = (Dictionary<int, int>) configRow.value;


                    foreach (KeyValuePair<int, int> entry in colors)
                    {
                        _materialsById[entry.Key].Color = Color.FromArgb(entry.Value);
                    }
                }
            }
        }
    }
}
