/*
 * Request message for the allowed-list call. It adds nothing to
 * FileExtensionAllowedListRequestMessageGenerated, and each constructor passes its argument
 * straight to that base, so the body holds the base's GetAuditFields member.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class FileExtensionAllowedListRequestMessage : FileExtensionAllowedListRequestMessageGenerated
    {
        #region Construction
        /// <summary>
        /// Protected, so outside code must build the message from an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected FileExtensionAllowedListRequestMessage() : base()
        {
        }

        public FileExtensionAllowedListRequestMessage(IRequestCaller reqCaller)
           : base(reqCaller)
        {
        }

        public FileExtensionAllowedListRequestMessage(RequestMessageInfo reqInfo)
           : base(reqInfo)
        {
        }
        #endregion
    }
}
