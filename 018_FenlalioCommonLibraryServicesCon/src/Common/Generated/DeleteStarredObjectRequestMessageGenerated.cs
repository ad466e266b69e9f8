/*
 * Request body for DeleteStarredObject, carrying ClassName, Code, CompanyCode, UserCode and a
 * GetAuditFields flag as message body parts. The class derives from RequestMessageDataContract,
 * and its two public constructors pass either an IRequestCaller or a RequestMessageInfo straight
 * to that base. No constructor sets a body member; callers assign those afterwards, and any string
 * they leave unset stays null.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;


    [MessageContract()]
    public class DeleteStarredObjectRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        private string _className;
        private string _code;
        private string _companyCode;
        private string _userCode;
        private System.Nullable<bool> _getAuditFields;

        /// <summary>
        /// For internal use of deserializator.
        /// </summary>
        protected DeleteStarredObjectRequestMessageGenerated() : 
                base()
        {
        }
        /// <summary>
        /// Forwards reqCaller to RequestMessageDataContract without reading it or keeping a copy
        /// here.
        /// </summary>
        public DeleteStarredObjectRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public DeleteStarredObjectRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public string ClassName
        {
            get { return _className; }
            set { _className = value; }
        }
        
        [MessageBodyMember()]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        
        [MessageBodyMember()]
        public string CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; }
        }
        
        [MessageBodyMember()]
        public string UserCode
        {
            get { return _userCode; }
            set { _userCode = value; }
        }
        
        /// <summary>
        /// As a nullable bool, GetAuditFields keeps "not given" (null) apart from false.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> GetAuditFields
        {
            get { return _getAuditFields; }
            set { _getAuditFields = value; }
        }
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// ExtensionData has no [MessageBodyMember], so it is not written as a body part.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
