/*
 * Defines the search-criteria type that the document service exchanges. Its fields and their wire
 * rules all come from the generated base; this class only fixes the contract name and namespace.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
	[DataContract(Name = "DocumentSearchQueryParameters", Namespace = "http://www.docarchive.example/commonlibrary/Documents")]
    public class DocumentSearchQueryParametersDataContract : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentSearchQueryParametersDataContractGenerated
    {
        public DocumentSearchQueryParametersDataContract() : base()
        {
        }
        
    }
}
