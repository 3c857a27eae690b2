/*
 * Relabels and groups the columns of a client row for a property grid. Each of seventeen known
 * column names gets a display label and one of three categories: "Client", "Client Detail" or
 * "Network AP". Any other column is dropped. The value itself is never inspected, so the same
 * layout applies to every row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ZenlaDor
{
  public class RTAPClientRowConverter : ExpandableObjectConverter
  {
    /// <summary>
    /// セルの子プロパティ列取得
    /// </summary>
    public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
    {
      //既存の列を取得
      PropertyDescriptorCollection redefine = base.GetProperties(context, value, attributes);
      // Capacity is the base count, since the result never exceeds it.
      List<PropertyDescriptor> temp = new List<PropertyDescriptor>(redefine.Count);

      // The output follows the base descriptor order, not the order of the cases.
      foreach( PropertyDescriptor var in redefine )
      {
        switch(var.Name)
        {
          // The five "Client" entries (IP, MAC, channel, signal and signal bar) all pass false as
          // the last flag.
          case "sta_ip":
            temp.Add( new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Client IP", "Client", false) );
            break;
          case "sta_mac":
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Client Mac Address", "Client", false));
            break;
          case "channel":
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Channel No", "Client", false));
            break;
          case "signal":
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Signal Strength(dbm)", "Client", false));
            break;
          case "signal_bar":
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Signal Rate out of 10", "Client", false));
            break;
          case "sta_rate":
            // From here, the six "Client Detail" entries all pass true as the last flag.
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Data Rate", "Client Detail", true));
            break;
          case "sta_snr":
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Client SNR", "Client Detail", true));
            break;
          case "sta_auth":
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Client Authentication", "Client Detail", true));
            break;
          case "sta_manuf":
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Manufacturer", "Client Detail", true));
            break;
          case "sta_idle_time":
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Idle Time", "Client Detail", true));
            break;
          case "sta_assoc_time":
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Last Transfer Time", "Client Detail", true));
            break;
          case "wtp_id":
            // The six "Network AP" entries, covering AP name through the bandwidth totals, also
            // pass true.
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "AP Name", "Network AP", true));
            break;
          case "ssid":
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "SSID", "Network AP", true));
            break;
          case "vap_name":
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Virtual AP Name", "Network AP", true));
            break;
          case "wtp_bandwidth_Tx":
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Transfer Bandwidth", "Network AP", true));
            break;
          case "wtp_bandwidth_Rx":
            // The label text is shown to users exactly as written.
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Reciever Bandwidth", "Network AP", true));
            break;
          case "wtp_bandwidth_TRx":
            temp.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(var, "Total Bandwidth", "Network AP", true));
            break;
        }
      }

      // The true argument makes the returned collection read-only, matching the other row
      // converters.
      return new PropertyDescriptorCollection(temp.ToArray(), true);
    }
  }
}
