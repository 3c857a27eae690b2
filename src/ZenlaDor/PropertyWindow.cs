/*
 * A property grid that follows the application's selected object and keeps camera view angles
 * consistent. The constructor registers ToggleUI and SelectObject in Runtime's callback lists;
 * both re-run themselves through Invoke when called off the UI thread. After an edit to a camera's
 * horizontal angle, device or Ratio, the handler recomputes the vertical angle. Every edit then
 * asks Runtime to refresh all views.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace ZenlaDor
{
    class PropertyWindow: FilteredPropertyGrid
    {
        public PropertyWindow()
        {
            Runtime.ToggleUIFunctions.Add(ToggleUI);
            Runtime.ObjectSelectionFunctions.Add(SelectObject);
            this.PropertyValueChanged += PropertyWindow_PropertyValueChanged;
            this.Refresh();
        }

        void PropertyWindow_PropertyValueChanged(object s, PropertyValueChangedEventArgs e) 
        {
            if (this.SelectedObject is PDS.CameraRow)
            {
                if (e.ChangedItem.Label == "H_View Angle")
                {
                    int deviceId = ((PDS.CameraRow)this.SelectedObject).device_id;
                    
                    APPDS.cameraRow cameraRow = Runtime.AppDB.camera[deviceId];
                    // The new horizontal angle is accepted only within the device's min/max range
                    // from the application database; otherwise a message is shown and the old
                    // value is written back.
                    if(cameraRow.min_viewAngle_H <= Convert.ToDouble(e.ChangedItem.Value) && Convert.ToDouble(e.ChangedItem.Value) <= cameraRow.max_viewAngle_H)
                    {
                        double h_angle = Convert.ToDouble(e.ChangedItem.Value);
                        double ratio = ((PDS.CameraRow)this.SelectedObject).Ratio;
                        double n_angle = h_angle / 180 * Math.PI;
                        // Vertical view angle from horizontal angle and aspect ratio: V =
                        // 2·atan(tan(H/2) / ratio). Example: H 90° with ratio 16/9 gives about
                        // 58.7°, rounded to 59.
                        double z_angle = 2 * Math.Atan(Math.Tan(n_angle / 2) / ratio);

                        ((PDS.CameraRow)this.SelectedObject).view_angle_V = Math.Round(z_angle / Math.PI * 180);
                    }
                    else
                    {
                        MessageBox.Show("The value can't change, Please enter the angle between " + cameraRow.min_viewAngle_H + " and " + cameraRow.max_viewAngle_H);
                        ((PDS.CameraRow)this.SelectedObject).view_angle_H = Convert.ToDouble(e.OldValue);
                    }
                    
                }else if (e.ChangedItem.Label == "Device")
                {
                    int deviceId = ((PDS.CameraRow)this.SelectedObject).device_id;
                    APPDS.cameraRow cameraRow = Runtime.AppDB.camera[deviceId];
                    // For device ids above 1, H resets to the device's widest angle and V is
                    // derived without rounding; otherwise both come straight from the camera row.
                    if (deviceId > 1){
                        
                        double h_angle = cameraRow.max_viewAngle_H;
                        ((PDS.CameraRow)this.SelectedObject).view_angle_H = h_angle;
                        double ratio = ((PDS.CameraRow)this.SelectedObject).Ratio;
                        double n_angle = h_angle / 180 * Math.PI;
                        double z_angle = 2 * Math.Atan(Math.Tan(n_angle / 2) / ratio);
                        ((PDS.CameraRow)this.SelectedObject).view_angle_V = z_angle / Math.PI * 180;
                    }
                    else
                    {
                        ((PDS.CameraRow)this.SelectedObject).view_angle_H = cameraRow.max_viewAngle_H;
                         ((PDS.CameraRow)this.SelectedObject).view_angle_V = cameraRow.max_viewAngle_V;
                    }
                }
                else if (e.ChangedItem.Label == "Ratio")
                {
                    double h_angle = ((PDS.CameraRow)this.SelectedObject).view_angle_H;
                    // Uses the new ratio with the stored horizontal angle; a ratio of 0 makes the
                    // quotient infinite, so V becomes 180.
                    double ratio = Convert.ToDouble(e.ChangedItem.Value);
                    double n_angle = h_angle / 180 * Math.PI;
                    double z_angle = 2 * Math.Atan(Math.Tan(n_angle / 2) / ratio);
                    ((PDS.CameraRow)this.SelectedObject).view_angle_V = Math.Round(z_angle /Math.PI * 180);
                }
                ((PDS.CameraRow)this.SelectedObject).APWallRegion = null;
                // Redraws the grid so the derived angles written above appear.
                this.Refresh();
            }
            
            // Runs for every edit, whether or not a camera is selected.
            Runtime.RefreshAll();
        }

        

        delegate void ToggleUICallback(bool enable);
        private void ToggleUI(bool enable)
        {
            // Invoke blocks until the UI thread runs this same method, which then takes the else
            // branch.
            if (this.InvokeRequired)
            {
                ToggleUICallback d = new ToggleUICallback(ToggleUI);
                this.Invoke(d, new object[] { enable });
            }
            else
            {
                // Disabling also clears the selection, so nothing stays editable.
                if(!enable) SelectedObject = null;
                this.Enabled = enable;
            }
        }

        delegate void SelectObjectCallback(DataRow selectedObject);
        private void SelectObject(DataRow selectedObject)
        {
            if (this.InvokeRequired)
            {
                SelectObjectCallback d = new SelectObjectCallback(SelectObject);
                this.Invoke(d, new object[] { selectedObject });
            }
            else
            {
                // Only these row types, or null, reach the grid, and both filters are cleared
                // before assignment. Any other row leaves the current selection unchanged.
                if (selectedObject is PDS.BuildingRow || selectedObject is PDS.RegionRow || selectedObject is PDS.FloorRow || selectedObject is PDS.WallDataRow || selectedObject is PDS.AccessPointRow || selectedObject is PDS.AutoPlanZoneRow || selectedObject is PDS.SurveyRow || selectedObject is PDS.SurveyPathRow 
                    || selectedObject is PDS.SurveyPointRow || selectedObject is PDS.GaldaviaGateRow || selectedObject is PDS.RTAccessPointRow || selectedObject is PDS.LiveRogueRow
                    || selectedObject is PDS.AlertZoneRow || selectedObject is PDS.CameraRow || selectedObject is PDS.RTAPClientRow || selectedObject == null)
                {
                    this.HiddenAttributes = null;
                    this.BrowsableProperties = null;
                    this.SelectedObject = selectedObject;
                }
            }
        }
    }
}
