namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;


    [MessageContract]
    public partial class DocumentGetByIdsOwnerModelListResponseMessage : DocumentGetByIdsOwnerModelListResponseMessageGenerated
    {
    }
}
