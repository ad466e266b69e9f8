namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// DataContract that represents the Query Result for Service Operation: GetVerticalCodesByLanguageIds.
    /// Inherits the EntityDataContract from SOA Framework library.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.contracts.example/translator/Core", Name="GetVerticalCodesByLanguageIdsQueryResultSet")]
    public partial class GetVerticalCodesByLanguageIdsQueryResultSetDataContract : Generated.GetVerticalCodesByLanguageIdsQueryResultSetDataContractGenerated
    {
        /// <summary>
        /// Empty Constructor of the 'GetVerticalCodesByLanguageIdsQueryResultSetDataContract' class.
        /// </summary>
        public GetVerticalCodesByLanguageIdsQueryResultSetDataContract() : base()
        {
            // The contract Name drops the DataContract suffix, so the wire type is
            // GetVerticalCodesByLanguageIdsQueryResultSet. Inherited members are written first.
            return;
        }
    }
}
