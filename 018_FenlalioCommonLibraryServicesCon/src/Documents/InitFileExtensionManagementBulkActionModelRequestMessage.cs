/*
 * Exposes the file extension bulk action init request in the Documents namespace as a subclass of
 * its generated class with no members of its own, so all body members come from the base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
    using Fenlalio.CommonLibrary.SOA;

    #region Record Class

    /// <summary>
    /// Message Type for the Init Action on the File Extensions Bulk Action View
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitFileExtensionManagementBulkActionModelRequestMessage : InitFileExtensionManagementBulkActionModelRequestMessageGenerated
    {
        /// <summary>
        /// This constructor is protected, so outside the class hierarchy an instance has to be
        /// built through a public constructor that takes caller data.
        /// </summary>
        protected InitFileExtensionManagementBulkActionModelRequestMessage()
            : base()
        {
        }

        public InitFileExtensionManagementBulkActionModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitFileExtensionManagementBulkActionModelRequestMessage(RequestMessageInfo netReqInfo)
            : base(netReqInfo)
        {
        }
    }

    #endregion Record Class
}
