// Stand-in for the SSIS runtime interop wrapper (Microsoft.SqlServer.Dts.Runtime.Wrapper): plain types
// only, as SQL Server Integration Services can't be had here. Only the members this project calls.
namespace Microsoft.SqlServer.Dts.Runtime.Wrapper
{
    /// <summary>The native face of a connection manager, as handed to pipeline components.</summary>
    public partial interface IDTSConnectionManager100
    {
        string ID { get; }
        string Name { get; }
        string ConnectionString { get; }
    }

    public enum DataType
    {
        DT_DATE = 7,
        DT_GUID = 72,
        DT_WSTR = 130
    }
}
