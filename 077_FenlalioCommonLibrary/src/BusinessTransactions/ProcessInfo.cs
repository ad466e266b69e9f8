using System;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    ///<summary>
    /// Information about the executed business process.
    ///</summary>
    public class ProcessInfo
    {
        ///<summary>
        /// Code of the business process in the consulted systems.
        ///</summary>
        [Obsolete("Use ProcessCodeBuyerSide and ProcessCodeSupplierSide instead.")]
        public string ProcessCode;

        ///<summary>
        /// Code of the business process in the consulted systems on buyer side.
        ///</summary>
        public string ProcessCodeBuyerSide;

        ///<summary>
        /// Code of the business process in the consulted systems on supplier side.
        ///</summary>
        public string ProcessCodeSupplierSide;

        ///<summary>
        /// Identifier of the document send/received with this request.
        ///</summary>
        public string DocumentIdentifier;

        ///<summary>
        /// Type of the document send/received with this request.
        ///</summary>
        public string DocumentType;

        ///<summary>
        /// Creates a new instance of ProcessInfo. This constructor is compatible with the format that comes in the eAuction SOA.
        ///</summary>
        public ProcessInfo()
        {          
        }

        ///<summary>
        /// Creates a new instance of ProcessInfo with special requestmessageinfo
        ///</summary>
        public ProcessInfo(RequestMessageInfo info)
        {
            // Copies every process code, including the obsolete combined ProcessCode, so callers
            // still reading the old field keep working. A null info throws NullReferenceException
            // here.
            this.DocumentIdentifier = info.DocumentIdentifier;
            this.DocumentType = info.DocumentType;
            this.ProcessCode = info.ProcessCode;
            this.ProcessCodeBuyerSide = info.ProcessCodeBuyerSide;
            this.ProcessCodeSupplierSide = info.ProcessCodeSupplierSide;
        }

        ///<summary>
        /// Creates a new instance of ProcessInfo with special externalintegrationrequestmessageinfo
        ///</summary>
        public ProcessInfo(ExternalIntegrationRequestMessageInfo info)
        {
            // Same mapping as the RequestMessageInfo overload; both overloads must stay in step
            // when a field is added, or one entry path silently loses it.
            this.DocumentIdentifier = info.DocumentIdentifier;
            this.DocumentType = info.DocumentType;
            this.ProcessCode = info.ProcessCode;
            this.ProcessCodeBuyerSide = info.ProcessCodeBuyerSide;
            this.ProcessCodeSupplierSide = info.ProcessCodeSupplierSide;
        }       
    }
}
