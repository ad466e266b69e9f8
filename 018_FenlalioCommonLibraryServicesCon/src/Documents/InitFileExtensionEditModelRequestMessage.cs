/*
 * Exposes the file extension edit init request in the Documents namespace by deriving from its
 * generated class without adding members. Id and ControllerInitActionName come from the base
 * class.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
    using Fenlalio.CommonLibrary.SOA;

    #region Record Class

    /// <summary>
    /// Message Type for the Init Action on the File Extensions Edit View
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitFileExtensionEditModelRequestMessage : InitFileExtensionEditModelRequestMessageGenerated
    {
        /// <summary>
        /// This constructor is protected, so code outside the class hierarchy has to use a public
        /// constructor that supplies caller data.
        /// </summary>
        protected InitFileExtensionEditModelRequestMessage()
            : base()
        {
        }

        public InitFileExtensionEditModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitFileExtensionEditModelRequestMessage(RequestMessageInfo netReqInfo)
            : base(netReqInfo)
        {
        }
    }

    #endregion Record Class
}
