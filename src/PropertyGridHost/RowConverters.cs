using System.ComponentModel;

namespace ZenlaDor
{
    /// <summary>The converters that show these rows in the property grid under readable names.</summary>
    partial class ProjectDataSet
    {
        [TypeConverter(typeof(AddressConverters.AddressPropertyConverter))]
        partial class BuildingRow { }

        [TypeConverter(typeof(CameraRowConverter))]
        partial class CameraRow : PropertyGridHost.IRowProvider { public System.Data.DataRow GetDataRow() => this; }

        [TypeConverter(typeof(RTAPClientRowConverter))]
        partial class RTAPClientRow { }
    }
}
