/*
 * Defines the DocumentGetById request body: the Id of the wanted document plus an optional
 * GetAuditFields flag, both added to the shared RequestMessageDataContract base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Most classes are self-explanatory and it would be too much trouble to explain each of them.")]
    [MessageContract]
    public class DocumentGetByIdRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private long _id;
        private bool? _getAuditFields;
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// With no Order set, body members are written alphabetically, so GetAuditFields comes
        /// before Id.
        /// </summary>
        [MessageBodyMember]
        public long Id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        [MessageBodyMember]
        public bool? GetAuditFields
        {
            get { return this._getAuditFields; }
            set { this._getAuditFields = value; }
        }
        /// <summary>
        /// ExtensionData has no MessageBodyMember attribute, so it is not one of the message's body
        /// parts.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        /// <summary>
        /// Protected, so outside code must build the request from an IRequestCaller or a
        /// RequestMessageInfo, each handed straight to the base.
        /// </summary>
        protected DocumentGetByIdRequestMessageGenerated() { }
        public DocumentGetByIdRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public DocumentGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
