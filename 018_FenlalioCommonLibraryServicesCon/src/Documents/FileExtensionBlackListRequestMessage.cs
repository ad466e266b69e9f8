/*
 * Request message for the black-list call. It adds nothing to
 * FileExtensionBlackListRequestMessageGenerated, and each constructor passes its argument straight
 * to that base, so the body holds the base's GetAuditFields member.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class FileExtensionBlackListRequestMessage : FileExtensionBlackListRequestMessageGenerated
    {
        #region Construction
        /// <summary>
        /// Protected, so outside code must build the message from an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected FileExtensionBlackListRequestMessage() : base()
        {
        }

        public FileExtensionBlackListRequestMessage(IRequestCaller reqCaller)
           : base(reqCaller)
        {
        }

        public FileExtensionBlackListRequestMessage(RequestMessageInfo reqInfo)
           : base(reqInfo)
        {
        }
        #endregion
    }
}
