/*
 * Surfaces the file extension management init request in the Documents namespace. It derives from
 * the generated class and adds nothing, so its body members and constructors match those of the
 * generated type.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
    using Fenlalio.CommonLibrary.SOA;

    #region Record Class

    /// <summary>
    /// Message Type for the Init Action on the File Extensions Management View
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitFileExtensionManagementModelRequestMessage : InitFileExtensionManagementModelRequestMessageGenerated
    {
        protected InitFileExtensionManagementModelRequestMessage()
            : base()
        {
        }

        /// <summary>
        /// Both public constructors pass the caller data straight to the generated base without any
        /// checks.
        /// </summary>
        public InitFileExtensionManagementModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitFileExtensionManagementModelRequestMessage(RequestMessageInfo netReqInfo)
            : base(netReqInfo)
        {
        }
    }

    #endregion Record Class
}
