/*
 * Surfaces the procedure documents confidentiality init request in the Documents namespace.
 * Neither this class nor its generated base declares a body member, so the message holds only what
 * RequestMessageDataContract carries.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
    using Fenlalio.CommonLibrary.SOA;

    #region Record Class

    /// <summary>
    /// Message Type for the Init Action on the Procedure Documents Confidentiality Management View
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitProcedureDocumentsConfidentialityManagementModelRequestMessage : InitProcedureDocumentsConfidentialityManagementModelRequestMessageGenerated
    {
        /// <summary>
        /// This parameterless constructor is protected, so code outside the hierarchy must pass an
        /// IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected InitProcedureDocumentsConfidentialityManagementModelRequestMessage()
            : base()
        {
        }

        public InitProcedureDocumentsConfidentialityManagementModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// netReqInfo is forwarded unchanged to the generated base.
        /// </summary>
        public InitProcedureDocumentsConfidentialityManagementModelRequestMessage(RequestMessageInfo netReqInfo)
            : base(netReqInfo)
        {
        }
    }

    #endregion Record Class
}
