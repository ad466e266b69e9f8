// Common service: file-base configuration, error reports and document confidentiality updates
// (messages and client operations called by part 031 MvcBase).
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
        /// <summary>
        /// Stored as a decimal, so the size limit can hold fractions of a megabyte.
        /// </summary>
        [DataMember]
        public decimal MaxAllowedFileSizeInMegaBytes { get; set; }
    }

    /// <summary>
    /// Adds no members of its own; this derived type is the element of the list the get-all
    /// response carries.
    /// </summary>
    [DataContract]
    public class FileBaseConfigurationsDataContract : FileBaseConfigurationsDataContractGenerated
    {
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    /// <summary>
    /// Carries only the caller information handed to the base class, so it sets no filter for the
    /// get-all operation. Public construction needs either an IRequestCaller or a
    /// RequestMessageInfo; the parameterless constructor is protected.
    /// </summary>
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
        /// <summary>
        /// Can arrive null; the check program treats null as an empty result.
        /// </summary>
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
        /// <summary>
        /// A non-nullable DateTime, so a report that never sets it carries DateTime's default
        /// value.
        /// </summary>
        [DataMember]
        public DateTime ErrorDateTime { get; set; }
    }

    /// <summary>
    /// Create-only use of the CUD message: the body holds only a list of error reports to create,
    /// and its response adds no members to the base response.
    /// </summary>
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

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    /// <summary>
    /// Holds the contract documents to update together with a list of tags; the response reports
    /// the outcome only through Success.
    /// </summary>
    [MessageContract]
    public class UpdateContractDocumentsConfidentialityRequestMessage : RequestMessageDataContract
    {
        protected UpdateContractDocumentsConfidentialityRequestMessage() { }
        public UpdateContractDocumentsConfidentialityRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public UpdateContractDocumentsConfidentialityRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

        /// <summary>
        /// DocumentSimpleViewDataContract and TagDataContract resolve through the using of the
        /// Documents namespace above.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<DocumentSimpleViewDataContract> ContractDocuments { get; set; }
        [MessageBodyMember]
        public CustomListDataContract<TagDataContract> ListTags { get; set; }
    }

    [MessageContract]
    public class UpdateContractDocumentsConfidentialityResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Success { get; set; }
    }

    /// <summary>
    /// Same shape as the contract-document request, but the documents travel in ProcedureDocuments.
    /// </summary>
    [MessageContract]
    public class UpdateProcedureDocumentsConfidentialityRequestMessage : RequestMessageDataContract
    {
        protected UpdateProcedureDocumentsConfidentialityRequestMessage() { }
        public UpdateProcedureDocumentsConfidentialityRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public UpdateProcedureDocumentsConfidentialityRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

        [MessageBodyMember]
        public CustomListDataContract<DocumentSimpleViewDataContract> ProcedureDocuments { get; set; }
        [MessageBodyMember]
        public CustomListDataContract<TagDataContract> ListTags { get; set; }
    }

    [MessageContract]
    public class UpdateProcedureDocumentsConfidentialityResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Success { get; set; }
    }

    public partial interface ICommonService
    {
        /// <summary>
        /// Because the interface is partial, these four operations are added to the other members
        /// of ICommonService.
        /// </summary>
        [OperationContract]
        FileBaseConfigurationsGetAllResponseMessage FileBaseConfigurationsGetAll(FileBaseConfigurationsGetAllRequestMessage request);
        [OperationContract]
        CUDErrorMessageResponseMessage CUDErrorMessage(CUDErrorMessageRequestMessage request);
        [OperationContract]
        UpdateContractDocumentsConfidentialityResponseMessage UpdateContractDocumentsConfidentiality(UpdateContractDocumentsConfidentialityRequestMessage request);
        [OperationContract]
        UpdateProcedureDocumentsConfidentialityResponseMessage UpdateProcedureDocumentsConfidentiality(UpdateProcedureDocumentsConfidentialityRequestMessage request);
    }

    public abstract partial class CommonServiceClientGenerated
    {

        /// <summary>
        /// Calls the channel hooks in a fixed order around the service call: BeforeRequest, then
        /// the call, then OnError only if something threw, and AfterRequest always last from the
        /// finally block. The operation name passed to all three hooks is the same constant.
        /// </summary>
        public virtual FileBaseConfigurationsGetAllResponseMessage FileBaseConfigurationsGetAll(FileBaseConfigurationsGetAllRequestMessage request)
        {
            const string operationName = "CommonLibrary.Common.FileBaseConfigurationsGetAll";
            try
            {
                // If BeforeRequest itself throws, OnError and AfterRequest still run for this
                // operation.
                base.Channel.BeforeRequest(operationName, request);
                return base.Channel.Service.FileBaseConfigurationsGetAll(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError(operationName, request, ex);
                // A bare throw rethrows the same exception with its stack intact, after OnError
                // has seen it.
                throw;
            }
            finally
            {
                base.Channel.AfterRequest(operationName, request);
            }
        }

        /// <summary>
        /// Same hook order as FileBaseConfigurationsGetAll; only the operation name and the service
        /// method differ.
        /// </summary>
        public virtual CUDErrorMessageResponseMessage CUDErrorMessage(CUDErrorMessageRequestMessage request)
        {
            const string operationName = "CommonLibrary.Common.CUDErrorMessage";
            try
            {
                base.Channel.BeforeRequest(operationName, request);
                return base.Channel.Service.CUDErrorMessage(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError(operationName, request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest(operationName, request);
            }
        }

        /// <summary>
        /// Same wrapper: OnError only on failure, AfterRequest on every path, and the exception is
        /// rethrown unchanged.
        /// </summary>
        public virtual UpdateContractDocumentsConfidentialityResponseMessage UpdateContractDocumentsConfidentiality(UpdateContractDocumentsConfidentialityRequestMessage request)
        {
            const string operationName = "CommonLibrary.Common.UpdateContractDocumentsConfidentiality";
            try
            {
                base.Channel.BeforeRequest(operationName, request);
                return base.Channel.Service.UpdateContractDocumentsConfidentiality(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError(operationName, request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest(operationName, request);
            }
        }

        /// <summary>
        /// Same wrapper again, under the procedure-documents operation name.
        /// </summary>
        public virtual UpdateProcedureDocumentsConfidentialityResponseMessage UpdateProcedureDocumentsConfidentiality(UpdateProcedureDocumentsConfidentialityRequestMessage request)
        {
            const string operationName = "CommonLibrary.Common.UpdateProcedureDocumentsConfidentiality";
            try
            {
                base.Channel.BeforeRequest(operationName, request);
                return base.Channel.Service.UpdateProcedureDocumentsConfidentiality(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError(operationName, request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest(operationName, request);
            }
        }
    }
}
