namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using Generated;
    using System.ServiceModel;

    /// <summary>
    /// Response Message for DocumentGetById operation
    /// </summary>
    [MessageContract]
    public class DocumentGetByIdResponseMessage : DocumentGetByIdResponseMessageGenerated
    {
        public DocumentGetByIdResponseMessage() { }
    }
}
