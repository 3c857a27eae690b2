using Dynamic.CallSites;
using ListConverters;

namespace DeviceNames
{
    class DeviceNameList : SelectableListBase
    {
        public DeviceNameList()
        {
            // Options is sized to the table's row count, so an empty device table yields an empty
            // list, and names keep stored row order.
            ZenlaDor.APPDS.deviceDataTable devices = CallSiteHost.GetDeviceTable();
            Options = new string[devices.Count];
            for (int i = 0; i < devices.Count; i++)
            {
                Options[i] = devices[i].name;
            }
        }
    }
}
