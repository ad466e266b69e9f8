/*
 * Request for one file by its long Id, with an optional GetAuditFields flag. Both members live in
 * FileGetByIdRequestMessageGenerated, and each constructor forwards to it.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class FileGetByIdRequestMessage : FileGetByIdRequestMessageGenerated
    {
        #region Construction
        /// <summary>
        /// Protected, so code outside the class hierarchy has to construct the message from a
        /// caller or a RequestMessageInfo.
        /// </summary>
        protected FileGetByIdRequestMessage() : base()
        {
        }

        public FileGetByIdRequestMessage(IRequestCaller reqCaller)
           : base(reqCaller)
        {
        }

        public FileGetByIdRequestMessage(RequestMessageInfo reqInfo)
           : base(reqInfo)
        {
        }
        #endregion
    }
}
