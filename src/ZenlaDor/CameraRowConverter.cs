/*
 * Builds the property-grid entries for a camera row. It first reads device_id from the row behind
 * the value, then keeps only known columns and gives each a label and a category. Device and Ratio
 * get dropdown converters. For H_View Angle and Ratio, the last constructor flag depends on
 * whether device_id is at most 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ZenlaDor
{
  public class CameraRowConverter : ExpandableObjectConverter
  {
    /// <summary>
    /// セルの子プロパティ列取得
    /// </summary>
    public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
    {
      //既存の列を取得
      PropertyDescriptorCollection redefine = base.GetProperties(context, value, attributes);
      List<PropertyDescriptor> temp = new List<PropertyDescriptor>(redefine.Count);
      // The value must implement IRowProvider and return a CameraRow; otherwise the cast throws,
      // and no descriptors are built.
      int deviceID = ((ProjectDataSet.CameraRow)((PropertyGridHost.IRowProvider)value).GetDataRow()).device_id;

      // Columns not named below are left out of the grid.
      foreach (PropertyDescriptor var in redefine)
      {
        switch (var.Name)
        {
          case "name":
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Name", "Camera Detail", false) );
            break;
          case "device_id":
            // The Device entry lists camera names, and the base lookup maps a chosen name to its
            // position in the camera table.
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Device", "Camera Detail", new CameraListConverters.CameraListConverter(), false));
            break;
          case "pos_x":
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "X", "Location", false));
            break;
          case "pos_y":
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Y", "Location", false));
            break;
          case "orientation":
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Direction(degree)", "Install Setting", false));
            break;
          case "Install_height":
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Install Height(m)", "Install Setting", false));
            break;
          case "Tilt_angle":
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Tilt Angle(degree)", "Install Setting", false));
            break;
          case "view_angle_H":
            // For example, a device_id of 0 or 1 passes true, while 2 passes false.
            if (deviceID <= 1)
              temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "H_View Angle", "Coverage setting", true));
            else
              temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "H_View Angle", "Coverage setting", false));
            break;
          case "view_angle_V":
            // Both branches pass true, so this flag does not vary with device_id.
            if (deviceID <= 1)
              temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "V_View Angle", "Coverage setting", true));
            else
              temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "V_View Angle", "Coverage setting", true));
            break;
          case "Ratio":
            // The aspect-ratio dropdown is attached in both branches, and only the flag follows
            // device_id.
            if (deviceID <= 1)
              temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Ratio", "Coverage setting", new AspectRatioConverters.AspectRatioConverter(), true));
            else
              temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Ratio", "Coverage setting", new AspectRatioConverters.AspectRatioConverter(), false));
            break;
        }
      }

      // The true argument makes the returned collection read-only.
      return new PropertyDescriptorCollection(temp.ToArray(), true);
    }
  }
}
