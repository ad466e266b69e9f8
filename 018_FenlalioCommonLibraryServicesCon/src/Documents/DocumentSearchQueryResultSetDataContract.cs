/*
 * Defines the type for one search result row. Its data members all come from the generated base;
 * this class only sets the contract name and namespace.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
	[DataContract(Name = "DocumentSearchQueryResultSet", Namespace = "http://www.docarchive.example/commonlibrary/Documents")]
    public class DocumentSearchQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentSearchQueryResultSetDataContractGenerated
    {
        public DocumentSearchQueryResultSetDataContract() : base()
        {
        }
        
    }
}
