/*
 * Keeps one shared Material object per row of the application database's materials table,
 * reachable both by table position and by material ID. Per-project changes are stored as two
 * dictionaries inside project configuration rows: one maps material ID to attenuation and the
 * other maps ID to an ARGB color int. The set methods only write into those dictionaries. load
 * first resets every Material to the database values and then applies the given project's
 * dictionaries, so edits reach the Material objects only when load runs. The static constructor
 * reads Runtime.AppDB on first use, so that database must be ready by then.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZenlaDor;

namespace ZenlaDor.Helper
{
    class MaterialsHelper
    {
        public static string attenuationOverridesKey = "attenuationOverrides";
        public static string colorOverridesKey = "colorOverrides";
        private static Material[] _materials;
        private static Dictionary<int, Material> _materialsById;

        /// <summary>
        /// If two rows share an ID, the array holds both, but the dictionary keeps the later one,
        /// so getMaterial and load reach only that one.
        /// </summary>
        static MaterialsHelper()
        {
            APPDS.materialsDataTable materialsAppDb = Runtime.AppDB.materials;
            int count = materialsAppDb.Count;
            _materials = new Material[count];
            _materialsById = new Dictionary<int, Material>();
            for (int i = 0; i < count; i++)
            {
                APPDS.materialsRow materialsRow = materialsAppDb[i];
                Material material = new Material(materialsRow);

                _materials[i] = material;
                _materialsById[material.ID] = material;
            }
        }

        public static Material[] Materials
        {
            get { return _materials; }
        }

        /// <summary>
        /// Throws KeyNotFoundException for an ID that is absent from the materials table.
        /// </summary>
        internal static Material getMaterial(int id) {
            return _materialsById[id];
        }

        public static void setAttenuationOverride(int id, double value)
        {
            PDS.ProjectConfigDataTable projectConfigTable = Runtime.Project.ProjectConfig;

            DataView projectConfigView = new DataView(projectConfigTable);
            // The key is a fixed string without quotes, so the filter expression stays valid.
            projectConfigView.RowFilter = String.Format("name = '{0}'", MaterialsHelper.attenuationOverridesKey);

            if (projectConfigView.Count == 0)
            {
                // A row added to the table also appears in the view, which filters the live table.
                // When no row existed, index 0 below is therefore the row just added.
                projectConfigTable.AddProjectConfigRow(attenuationOverridesKey, new Dictionary<int, double>());
            }

            // The dictionary is changed in place inside the row, so no DataTable change events
            // fire for this edit. The value does not reach the Material object until load runs.
            Dictionary<int, Double> attenuationOverrides = ((PDS.ProjectConfigRow)projectConfigView[0].Row).value as Dictionary<int, Double>;
            attenuationOverrides[id] = value;
        }

        public static void setColorOverride(int id, System.Drawing.Color value)
        {
            PDS.ProjectConfigDataTable projectConfigTable = Runtime.Project.ProjectConfig;

            DataView projectConfigView = new DataView(projectConfigTable);
            projectConfigView.RowFilter = String.Format("name = '{0}'", MaterialsHelper.colorOverridesKey);

            if (projectConfigView.Count == 0)
            {
                projectConfigTable.AddProjectConfigRow(colorOverridesKey, new Dictionary<int, int>());
            }

            Dictionary<int, int> colorsOverrides = ((PDS.ProjectConfigRow)projectConfigView[0].Row).value as Dictionary<int, int>;
            // Colors are stored as ARGB ints, so opaque red becomes -65536 (0xFFFF0000); load
            // turns them back with Color.FromArgb.
            colorsOverrides[id] = value.ToArgb();
        }

        internal static void load(PDS project)
        {
            APPDS.materialsDataTable appDbMaterials = Runtime.AppDB.materials;
            foreach (APPDS.materialsRow row in Runtime.AppDB.materials)
            {
                // Each material is first reset to its database attenuation and color, so overrides
                // from an earlier project do not carry over when the next project lacks them. A
                // row ID that is missing from the dictionary throws KeyNotFoundException.
                Material material = _materialsById[row.marerial_id];

                if (material != null)
                {
                    material.Attenuation = row.attenuation;
                    material.Color = System.Drawing.Color.FromArgb(row.color);
                }
            }

            // With a null project only the reset runs, which leaves every material at its database
            // defaults.
            if (project != null)
            {
                PDS.ProjectConfigDataTable projectConfigTable = project.ProjectConfig;

                DataView projectConfigView = new DataView(projectConfigTable);
                projectConfigView.RowFilter = String.Format("name = '{0}'", MaterialsHelper.attenuationOverridesKey);
                if (projectConfigView.Count > 0)
                {
                    PDS.ProjectConfigRow row = ((PDS.ProjectConfigRow)projectConfigView[0].Row);

                    Dictionary<int, Double> materialsAttenuationOverrides = row.value as Dictionary<int, Double>;
                    foreach (KeyValuePair<int, Double> pair in materialsAttenuationOverrides)
                    {
                        // An override whose ID is not in the materials table throws
                        // KeyNotFoundException, and the remaining overrides are then not applied.
                        _materialsById[pair.Key].Attenuation = pair.Value;
                    }
                }

                // The same view is reused by changing its filter, which re-evaluates the rows
                // against the color key.
                projectConfigView.RowFilter = String.Format("name = '{0}'", MaterialsHelper.colorOverridesKey);
                if (projectConfigView.Count > 0)
                {
                    PDS.ProjectConfigRow row = ((PDS.ProjectConfigRow)projectConfigView[0].Row);

                    Dictionary<int, int> materialsColorsOverrides = row.value as Dictionary<int, int>;
                    foreach (KeyValuePair<int, int> pair in materialsColorsOverrides)
                    {
                        _materialsById[pair.Key].Color = System.Drawing.Color.FromArgb(pair.Value);
                    }
                }
            }
        }
    }
}
