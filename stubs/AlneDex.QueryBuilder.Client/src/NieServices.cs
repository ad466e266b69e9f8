// Stand-in for the AlneDex QueryBuilder NIE services client (record-type descriptors and NQL-to-SQL
// translation): the service is not available here, so every call throws EndpointNotFoundException,
// as a WCF client does when its service is down. Only the members this project calls.
using System;
using System.ServiceModel;

namespace AlneDex.QueryBuilder.Client.NieServices
{
    /// <summary>
    /// Client for the NIE services. Its getAllBoms and getNqlQuery calls always throw an
    /// EndpointNotFoundException whose message names the operation, and Dispose does nothing. The
    /// other types, all with lowercase names, hold only properties: they describe record types,
    /// their attributes, associations and value lists, and translated queries.
    /// </summary>
    public class NieServiceClient : IDisposable
    {
        public bomDescriptor[] getAllBoms(string applicationName)
        {
            throw Unavailable("getAllBoms");
        }

        public queryInfo getNqlQuery(string nqlQuery, string applicationName)
        {
            throw Unavailable("getNqlQuery");
        }

        public void Dispose()
        {
        }

        private static EndpointNotFoundException Unavailable(string operation)
        {
            return new EndpointNotFoundException("The AlneDex QueryBuilder NIE service is not available in this deployment (" + operation + ").");
        }
    }

    public class bomDescriptor
    {
        public string name { get; set; }
        public string label { get; set; }
        public bomAttributeDescriptor[] attributes { get; set; }
        public lovDefinition[] lovs { get; set; }
        public string[] defaultColumns { get; set; }
    }

    public class bomAttributeDescriptor
    {
        public string name { get; set; }
        public string label { get; set; }
        public string enumFullName { get; set; }
        public DataType type { get; set; }
        public associationDescriptor association { get; set; }
    }

    public class associationDescriptor
    {
        public string relatedBomName { get; set; }
        public string keyName { get; set; }
        public string relatedKeyName { get; set; }
        public bool hasBridge { get; set; }
        public string bridgeKeyName { get; set; }
        public string bridgeRelatedKeyName { get; set; }
        public string bridgeBomName { get; set; }
    }

    public class lovDefinition
    {
        public string name { get; set; }
        public lovItem[] lovItems { get; set; }
    }

    public class lovItem
    {
        public string label { get; set; }
        public long value { get; set; }
    }

    public class queryInfo
    {
        public string queryString { get; set; }
        public columnInfo[] columns { get; set; }
        public bool hasPagination { get; set; }
    }

    public class columnInfo
    {
        public string columnName { get; set; }
        public ColumnType columnType { get; set; }
        public DataType dataType { get; set; }
    }

    public enum ColumnType
    {
        Data,
        DetailLink
    }

    public enum DataType
    {
        String,
        Int,
        Double,
        DateTime,
        NieId,
        Boolean,
        Char,
        ByteArray,
        Short,
        Int64,
        Float,
        Guid,
        Decimal,
        Enum,
        Aggregation,
        Composition
    }
}
