/*
 * Gives static access to shared binding sources, the device table and the first floor in the floor
 * binding source, and changes a DataTable column's type in place. Both floor getters lock the
 * binding source, so the count check and the read of item 0 happen together for callers that lock
 * the same object. Column conversion adds a new column of the target type, copies converted values
 * into it, drops the old column and renames the new one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace Dynamic.CallSites
{
    partial class CallSiteHost
    {
        public enum ViewMode { Planner, Design, All, Default, JUST_CURRENT, Loaded, None, OTHER, Offline_Analysis, RULER, SELECT, Saved }
        public static List<Action<bool>> EditModeChangedHandlers => BusyChangedHandlers;
        public static BindingSource FortiGateBindingSource => GaldaviaGateBindingSource;
        public static ZenlaDor.APPDS.deviceDataTable GetDeviceTable() => GetDevices();
        public static ZenlaDor.ProjectDataSet.FloorRow GetCurrentFloorRow()
        {
            lock (FloorBindingSource)
            {
                if (FloorBindingSource.Count > 0)
                {
                    // Reads item 0 rather than the binding source's Current position; an empty
                    // source returns null.
                    ZenlaDor.ProjectDataSet.FloorRow floor = (ZenlaDor.ProjectDataSet.FloorRow)((DataRowView)FloorBindingSource[0]).Row;
                    return floor;
                }
                else return null;
            }
        }
        public static ZenlaDor.FloorData GetCurrentFloorData()
        {
            lock (FloorBindingSource)
            {
                if (FloorBindingSource.Count > 0)
                {
                    ZenlaDor.ProjectDataSet.FloorRow floor = (ZenlaDor.ProjectDataSet.FloorRow)((DataRowView)FloorBindingSource[0]).Row;
                    ZenlaDor.FloorData currentFloor;
                    lock (floor)
                    {
                        currentFloor = floor.GetDataObject();
                    }
                    return currentFloor;
                }
                else return null;
            }
        }
        public static bool ConvertColumnType(DataTable dataTable, string columnName, Type type)
        {
            if (!dataTable.Columns.Contains(columnName)) return false;
            DataColumn column = dataTable.Columns[columnName];
            // A column that already has the requested type counts as success and is left
            // untouched.
            if (column.DataType == type) return true;
            try
            {
                DataColumn temporaryColumn = new DataColumn("temporary", type);
                dataTable.Columns.Add(temporaryColumn);
                foreach (DataRow row in dataTable.Rows)
                {
                    // A value that fails to convert, such as "abc" to int, leaves that cell DBNull
                    // instead of stopping the loop.
                    try { row["temporary"] = Convert.ChangeType(row[columnName], type); } catch { }
                }
                // The renamed column stays at the end, so the column order changes.
                dataTable.Columns.Remove(columnName);
                temporaryColumn.ColumnName = columnName;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

    }
}
