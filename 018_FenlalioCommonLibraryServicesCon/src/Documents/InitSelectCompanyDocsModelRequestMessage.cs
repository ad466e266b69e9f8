/*
 * Surfaces the select company documents init request in the Documents namespace, deriving from the
 * generated class without additions. DocsIds arrives as a single string, and neither this class
 * nor its base parses it.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
    using Fenlalio.CommonLibrary.SOA;

    #region Record Class

    /// <summary>
    /// Message Type for the Init Action on the Select Company Documents View
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitSelectCompanyDocsModelRequestMessage : InitSelectCompanyDocsModelRequestMessageGenerated
    {
        protected InitSelectCompanyDocsModelRequestMessage()
            : base()
        {
        }

        /// <summary>
        /// The public constructors only forward the caller data to the base, with no checks.
        /// </summary>
        public InitSelectCompanyDocsModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitSelectCompanyDocsModelRequestMessage(RequestMessageInfo netReqInfo)
            : base(netReqInfo)
        {
        }
    }

    #endregion Record Class
}
