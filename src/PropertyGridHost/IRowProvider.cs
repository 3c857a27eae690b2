using System.Data;

namespace PropertyGridHost
{
    /// <summary>What the row converters are given: an object standing for a project row.</summary>
    interface IRowProvider
    {
        DataRow GetDataRow();
    }
}
