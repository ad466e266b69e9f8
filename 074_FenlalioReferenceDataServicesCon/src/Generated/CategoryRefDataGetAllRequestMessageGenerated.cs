/*
 * Carries the body of the get-all category request: a single optional GetAuditFields flag over
 * RequestMessageDataContract, which receives the caller or request info from the public
 * constructors. ExtensionData satisfies IExtensibleDataObject.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContractAttribute()]
    public class CategoryRefDataGetAllRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Nullable, so the request can send true, false, or leave the flag unset as null.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived classes such as CategoryRefDataGetAllRequestMessage can build
        /// an instance without caller or request info.
        /// </summary>
        protected CategoryRefDataGetAllRequestMessageGenerated() { }

        public CategoryRefDataGetAllRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public CategoryRefDataGetAllRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields
        {
            get { return this._getAuditFields; }
            set { this._getAuditFields = value; }
        }

        /// <summary>
        /// Satisfies IExtensibleDataObject. The backing field is NonSerialized.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
