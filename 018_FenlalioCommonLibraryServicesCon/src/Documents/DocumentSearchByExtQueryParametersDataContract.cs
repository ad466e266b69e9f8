namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;


    [Serializable]
    [DataContract(Name = "DocumentSearchByExtQueryParameters", Namespace = "http://www.alnedex.pt/commonlibrary/Documents")]
    public partial class DocumentSearchByExtQueryParametersDataContract : DocumentSearchByExtQueryParametersDataContractGenerated
    {
    }
}
