/*
 * Search request message whose body, through its base, wraps a
 * FileExtensionSearchQueryParametersDataContract. Each constructor forwards its argument to the
 * base unchanged.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class FileExtensionSearchRequestMessage : FileExtensionSearchRequestMessageGenerated
    {
        #region Construction
        /// <summary>
        /// Protected, so outside code must supply an IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected FileExtensionSearchRequestMessage() : base()
        {
        }

        public FileExtensionSearchRequestMessage(IRequestCaller reqCaller)
           : base(reqCaller)
        {
        }

        public FileExtensionSearchRequestMessage(RequestMessageInfo reqInfo)
           : base(reqInfo)
        {
        }
        #endregion
    }
}
