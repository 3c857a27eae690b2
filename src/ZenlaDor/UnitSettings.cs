/*
 * Stores the project's length display unit as a ProjectConfig row named by setting_key and
 * converts pixel lengths to feet or meters for display. Each read scans the rows and defaults to
 * English when no row exists. Each write updates the matching row or adds one.
 */
using System.Data;
using Dynamic.CallSites;

namespace ZenlaDor
{
    class UnitSettings
    {
		public static DisplayUnits Get() => DisplayUnit;
		public static DisplayUnits GetCurrent() => DisplayUnit;
		public static DisplayUnits GetUnitMode() => DisplayUnit;
		public static DisplayUnits GetUnitSystem() => DisplayUnit;
		/// <summary>
		/// Writes only when the unit actually changes, so an unchanged value leaves the dataset
		/// alone.
		/// </summary>
		public static void Set(DisplayUnits units) { if (units != DisplayUnit) DisplayUnit = units; }
		const string setting_key = "DisplayUnits";
		public static DisplayUnits DisplayUnit
		{
			get
			{
				var display_unit = DisplayUnits.English;

				foreach (ProjectDataSet.ProjectConfigRow p in CallSiteHost.Project.ProjectConfig.Rows)
					switch (p.name)
					{
						case setting_key:
							// If several rows share the key, the last one scanned wins.
							display_unit = (DisplayUnits)p.value;
							break;
					}

				return display_unit;
			}
			set
			{
				var dv = new DataView(CallSiteHost.Project.ProjectConfig);
				dv.RowFilter = string.Format("name = '{0}'", setting_key);

				if (dv.Count == 0)
				{
					CallSiteHost.Project.ProjectConfig.AddProjectConfigRow(setting_key, value);
				}
				else
				{
					ProjectDataSet.ProjectConfigRow pc_row = (ProjectDataSet.ProjectConfigRow)dv[0].Row;
					pc_row.value = value;
				}
			}
		}

		public static double GetLength(double length, double ppm)
		{
			// Pixels divided by ppm gives meters, and English multiplies by feet per meter.
			// Example: 100 px at ppm 10 is 10 m, shown as 32.81 Feet.
			var new_length = length / ppm;
			if (DisplayUnit == DisplayUnits.English)
				new_length *= 3.28083990;

			return new_length;
		}

		public static string GetLengthString(double length, double ppm)
		{
			var new_length = GetLength(length, ppm);

			string val_str;

			if (DisplayUnit == DisplayUnits.English)
				val_str = string.Format("{0:0.00} Feet", new_length);
			else
				val_str = string.Format("{0:0.00} Meter", new_length);

			return val_str;
		}
    }
}
