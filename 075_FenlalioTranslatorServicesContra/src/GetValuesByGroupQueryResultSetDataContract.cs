namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// DataContract that represents the Query Result for Service Operation: GetValuesByGroup.
    /// Inherits the EntityDataContract from SOA Framework library.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.contracts.example/translator/Core", Name="GetValuesByGroupQueryResultSet")]
    public partial class GetValuesByGroupQueryResultSetDataContract : Generated.GetValuesByGroupQueryResultSetDataContractGenerated
    {
        /// <summary>
        /// Empty Constructor of the 'GetValuesByGroupQueryResultSetDataContract' class.
        /// </summary>
        public GetValuesByGroupQueryResultSetDataContract() : base()
        {
            // The contract Name drops the DataContract suffix, so the wire type is
            // GetValuesByGroupQueryResultSet. Renaming the class does not change it.
            return;
        }
    }
}
