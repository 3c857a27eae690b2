/*
 * Shows project data rows in a filtered property grid and keeps a camera row's view angles
 * consistent as it is edited. The constructor registers two handlers with the host: one for enable
 * changes and one for row selection. After a horizontal angle, device or ratio edit on a camera
 * row, the grid recomputes the vertical angle, clears APWallRegion and refreshes. Every property
 * edit ends by notifying the host.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenlaDor;

namespace PropertyGridHost
{
    internal class CameraPropertyGrid : FilteredPropertyGrid
    {
        public CameraPropertyGrid()
        {
            Dynamic.CallSites.CallSiteHost.ModeChangedHandlers.Add(OnEnableChanged);
            Dynamic.CallSites.CallSiteHost.RowChangedHandlers.Add(OnSelectionChanged);
            PropertyValueChanged += OnPropertyValueChanged;
            Refresh();
        }

        private void OnPropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            if (SelectedObject is ProjectDataSet.CameraRow)
            {
                // Matching uses the displayed label text, so these strings must equal the property
                // labels exactly.
                if (e.ChangedItem.Label == "H_View Angle")
                {
                    var num = ((ProjectDataSet.CameraRow)SelectedObject).device_id;
                    // Angle limits come from the application's camera table entry indexed by the
                    // row's device_id.
                    var cameraRow = Dynamic.CallSites.CallSiteHost.GetAppData().camera[num];
                    // The range check is inclusive at both ends.
                    if ((double)cameraRow.min_viewAngle_H <= (double)e.ChangedItem.Value &&
                        (double)e.ChangedItem.Value <= (double)cameraRow.max_viewAngle_H)
                    {
                        var horizontal = (double)e.ChangedItem.Value;
                        var ratio = ((ProjectDataSet.CameraRow)SelectedObject).Ratio;
                        var radi_hor = (horizontal / 180) * Math.PI;
                        // Vertical angle is 2·atan(tan(h/2)/ratio). For example, h=90° and
                        // ratio≈1.778 (16:9) give tan(45°)=1, then 1/1.778=0.5625, atan of that
                        // ≈29.36°, and doubled ≈58.7°, which is stored rounded as 59.
                        var radi_ver = 2 * Math.Atan(Math.Tan(radi_hor / 2) / ratio);
                        ((ProjectDataSet.CameraRow)SelectedObject).view_angle_V = Math.Round(radi_ver / Math.PI * 180);
                    }
                    else
                    {
                        // An out-of-range value is rejected by restoring the previous horizontal
                        // angle.
                        MessageBox.Show("The value can't change, Please enter the angle between " +
                                        cameraRow.min_viewAngle_H + " and " + cameraRow.max_viewAngle_H);
                        ((ProjectDataSet.CameraRow)SelectedObject).view_angle_H = (double)e.OldValue;
                    }
                }
                else if (e.ChangedItem.Label == "Device")
                {
                    var num = ((ProjectDataSet.CameraRow)SelectedObject).device_id;
                    var cameraRow = Dynamic.CallSites.CallSiteHost.GetAppData().camera[num];
                    // For device_id above 1, the vertical angle is derived from the device's
                    // maximum horizontal angle and is stored unrounded. Otherwise both maximum
                    // angles are copied straight from the table.
                    if (num > 1)
                    {
                        var horizontal = (double)cameraRow.max_viewAngle_H;
                        ((ProjectDataSet.CameraRow)SelectedObject).view_angle_H = horizontal;
                        var ratio = ((ProjectDataSet.CameraRow)SelectedObject).Ratio;
                        var radi_hor = (horizontal / 180) * Math.PI;
                        var radi_ver = 2 * Math.Atan(Math.Tan(radi_hor / 2) / ratio);
                        ((ProjectDataSet.CameraRow)SelectedObject).view_angle_V = radi_ver / Math.PI * 180;
                    }
                    else
                    {
                        ((ProjectDataSet.CameraRow)SelectedObject).view_angle_H = (double)cameraRow.max_viewAngle_H;
                        ((ProjectDataSet.CameraRow)SelectedObject).view_angle_V = (double)cameraRow.max_viewAngle_V;
                    }
                }
                else if (e.ChangedItem.Label == "Ratio")
                {
                    var horizontal = ((ProjectDataSet.CameraRow)SelectedObject).view_angle_H;
                    // The new ratio is combined with the row's current horizontal angle.
                    var ratio = (double)e.ChangedItem.Value;
                    var radi_hor = (horizontal / 180) * Math.PI;
                    var radi_ver = 2 * Math.Atan(Math.Tan(radi_hor / 2) / ratio);
                    ((ProjectDataSet.CameraRow)SelectedObject).view_angle_V = Math.Round(radi_ver / Math.PI * 180);
                }

                ((ProjectDataSet.CameraRow)SelectedObject).APWallRegion = null;
                // The region is cleared after any edit to a camera row, including edits to labels
                // not handled above.
                Refresh();
            }
            // This runs for every property change, whether or not a camera row is selected.
            Dynamic.CallSites.CallSiteHost.NotifyProjectLoaded();
        }

        private void OnEnableChanged(bool enable)
        {
            // Calls from other threads are re-run synchronously on the control's thread through
            // Invoke.
            if (InvokeRequired)
            {
                EnableChangedHandler d = OnEnableChanged;
                Invoke(d, new object[] { enable });
            }
            else
            {
                // Disabling drops the selection before the grid itself is disabled.
                if (!enable) SelectedObject = null;
                Enabled = enable;
            }
        }

        private void OnSelectionChanged(DataRow row)
        {
            if (InvokeRequired)
            {
                SelectionChangedHandler d = OnSelectionChanged;
                Invoke(d, new object[] { row });
            }
            else
            {
                // Rows of types not listed here are ignored and the current selection stays. A
                // null row clears the grid.
                if (row is ProjectDataSet.BuildingRow || row is ProjectDataSet.RegionRow || row is ProjectDataSet.FloorRow || row is ProjectDataSet.WallDataRow ||
                    row is ProjectDataSet.AccessPointRow || row is ProjectDataSet.AutoPlanZoneRow || row is ProjectDataSet.SurveyRow || row is ProjectDataSet.SurveyPathRow ||
                    row is ProjectDataSet.SurveyPointRow || row is ProjectDataSet.GaldaviaGateRow || row is ProjectDataSet.RTAccessPointRow ||
                    row is ProjectDataSet.LiveRogueRow || row is ProjectDataSet.AlertZoneRow || row is ProjectDataSet.CameraRow || row is ProjectDataSet.RTAPClientRow || row == null)
                {
                    // Filters are reset before the new row is assigned so that settings for the
                    // previous object don't carry over.
                    HiddenAttributes = null;
                    BrowsableProperties = null;
                    SelectedObject = row;
                }
            }
        }

        private delegate void EnableChangedHandler(bool enable);

        private delegate void SelectionChangedHandler(DataRow selectedObject);
    }
}
