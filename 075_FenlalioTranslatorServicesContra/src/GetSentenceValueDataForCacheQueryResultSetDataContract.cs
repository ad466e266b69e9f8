namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// DataContract that represents the Query Result for Service Operation: GetSentenceValueDataForCache.
    /// Inherits the EntityDataContract from SOA Framework library.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.contracts.example/translator/Core", Name="GetSentenceValueDataForCacheQueryResultSet")]
    public partial class GetSentenceValueDataForCacheQueryResultSetDataContract : Generated.GetSentenceValueDataForCacheQueryResultSetDataContractGenerated
    {
        /// <summary>
        /// Empty Constructor of the 'GetSentenceValueDataForCacheQueryResultSetDataContract' class.
        /// </summary>
        public GetSentenceValueDataForCacheQueryResultSetDataContract() : base()
        {
            // The contract Name drops the DataContract suffix, so the wire type is
            // GetSentenceValueDataForCacheQueryResultSet. The Generated base keeps its class name
            // as its own contract name, and renaming either class changes the schema.
            return;
        }
    }
}
