using Dynamic.CallSites;

namespace DeviceNames
{
    class DeviceNameList : SelectableListBase
    {
        public DeviceNameList()
        {
            // Items is sized to the table's row count, so an empty device table yields an empty
            // list, and names keep stored row order.
            ZenlaDor.APPDS.deviceDataTable devices = CallSiteHost.GetDeviceTable();
            Items = new string[devices.Count];
            for (int i = 0; i < devices.Count; i++)
            {
                Items[i] = devices[i].name;
            }
        }
    }
}
