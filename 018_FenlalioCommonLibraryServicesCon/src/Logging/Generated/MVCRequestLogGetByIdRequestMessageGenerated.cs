/*
 * Request message for fetching one MVC request log. It is a WCF message contract that adds two
 * body members, Id and GetAuditFields, to the RequestMessageDataContract base. As in the get-all
 * request, each public constructor passes its IRequestCaller or RequestMessageInfo unchanged to
 * the base, and MVCRequestLogGetByIdRequestMessage redeclares all three constructors.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class MVCRequestLogGetByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A plain long, not nullable, so an instance whose Id is never set asks for Id 0.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Nullable, so null (not specified) stays distinct from an explicit false.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected: only subclasses may create an instance without a caller or request info.
        /// </summary>
        protected MVCRequestLogGetByIdRequestMessageGenerated() : 
                base()
        {
        }
        
        public MVCRequestLogGetByIdRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public MVCRequestLogGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Neither body member sets an Order, so WCF places them alphabetically, and GetAuditFields
        /// comes before Id in the body.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields
        {
            get
            {
                return this._getAuditFields;
            }
            set
            {
                this._getAuditFields = value;
            }
        }
        
        /// <summary>
        /// Implementation of extensible data object.
        /// For more information: http://msdn.microsoft.com/en-us/library/ms731083.aspx
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
