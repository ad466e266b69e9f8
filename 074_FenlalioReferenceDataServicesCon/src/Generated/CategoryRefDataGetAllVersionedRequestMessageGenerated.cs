/*
 * Carries the body of a get-all category request narrowed by Version and Norm strings, plus the
 * same optional GetAuditFields flag as the plain get-all request. Each of the three is marked
 * MessageBodyMember, so each travels as its own body part. The caller or request info given to a
 * public constructor goes to RequestMessageDataContract.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContractAttribute()]
    public class CategoryRefDataGetAllVersionedRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Plain string with no requirement attached, so null is sent when the caller leaves it
        /// unset.
        /// </summary>
        private string _version;
        /// <summary>
        /// Like Version, an unset Norm is sent as null.
        /// </summary>
        private string _norm;
        /// <summary>
        /// Nullable, so true, false and unset are three separate values.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived classes can construct an instance without caller or request
        /// info.
        /// </summary>
        protected CategoryRefDataGetAllVersionedRequestMessageGenerated() { }

        public CategoryRefDataGetAllVersionedRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public CategoryRefDataGetAllVersionedRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        [MessageBodyMemberAttribute()]
        public string Version
        {
            get { return this._version; }
            set { this._version = value; }
        }

        [MessageBodyMemberAttribute()]
        public string Norm
        {
            get { return this._norm; }
            set { this._norm = value; }
        }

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
