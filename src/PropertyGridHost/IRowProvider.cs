using System.Data;

namespace eL9RQ8t4qexG9HJTkZF
{
    /// <summary>What the row converters are given: an object standing for a project row.</summary>
    interface IRowProvider
    {
        DataRow GetDataRow();
    }
}
