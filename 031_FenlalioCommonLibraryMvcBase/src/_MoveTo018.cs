// Types that belong in 018 Fenlalio.CommonLibrary.Services.Contracts (common service: file-base
// configuration and error reports), called by part 031; the lead moves them there.
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    /// <summary>
    /// File-base configuration: the upload size limit the document controllers check.
    /// </summary>
    [DataContract]
    public class FileBaseConfigurationsDataContractGenerated
    {
        [DataMember]
        public decimal MaxAllowedFileSizeInMegaBytes { get; set; }
    }

    [DataContract]
    public class FileBaseConfigurationsDataContract : FileBaseConfigurationsDataContractGenerated
    {
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    [MessageContract]
    public class FileBaseConfigurationsGetAllRequestMessage : RequestMessageDataContract
    {
        protected FileBaseConfigurationsGetAllRequestMessage() { }
        public FileBaseConfigurationsGetAllRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public FileBaseConfigurationsGetAllRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }

    [MessageContract]
    public class FileBaseConfigurationsGetAllResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<FileBaseConfigurationsDataContract> QueryResult { get; set; }
    }

    /// <summary>
    /// An error report sent from the report page.
    /// </summary>
    [DataContract]
    public class ErrorMessageCreateDataContract
    {
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string Detail { get; set; }
        [DataMember]
        public string StackTrace { get; set; }
        [DataMember]
        public string PageId { get; set; }
        [DataMember]
        public string CurrentUrl { get; set; }
        [DataMember]
        public string MarketplaceName { get; set; }
        [DataMember]
        public DateTime ErrorDateTime { get; set; }
    }

    [MessageContract]
    public class CUDErrorMessageRequestMessage : RequestMessageDataContract
    {
        protected CUDErrorMessageRequestMessage() { }
        public CUDErrorMessageRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public CUDErrorMessageRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

        [MessageBodyMember]
        public CustomListDataContract<ErrorMessageCreateDataContract> EntitiesToCreate { get; set; }
    }

    [MessageContract]
    public class CUDErrorMessageResponseMessage : ResponseMessageDataContract
    {
    }
}
