namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// DataContract that represents the Query Result for Service Operation: GetValuesByApplication.
    /// Inherits the EntityDataContract from SOA Framework library.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.contracts.example/translator/Core", Name="GetValuesByApplicationQueryResultSet")]
    public partial class GetValuesByApplicationQueryResultSetDataContract : Generated.GetValuesByApplicationQueryResultSetDataContractGenerated
    {
        /// <summary>
        /// Empty Constructor of the 'GetValuesByApplicationQueryResultSetDataContract' class.
        /// </summary>
        public GetValuesByApplicationQueryResultSetDataContract() : base()
        {
            // The contract Name drops the DataContract suffix, so the wire type is
            // GetValuesByApplicationQueryResultSet. Inherited members are written first, in their
            // Order.
            return;
        }
    }
}
