/*
 * Carries the body of the commercial-term lookup request: a CodeList record and an IsActive flag.
 * WCF writes each as a separate body part because each is marked MessageBodyMember. The caller or
 * request info given to a public constructor goes straight to RequestMessageDataContract.
 * ExtensionData satisfies IExtensibleDataObject.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContractAttribute()]
    public class ActiveReferenceDataCommercialTermByIdListRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Typed CodeVersionNormDataRecord here, while the culture, currency and time-zone requests
        /// use StringListDataRecord, so the commercial-term request cannot share their code-list
        /// handling.
        /// </summary>
        private CodeVersionNormDataRecord _codeList;
        /// <summary>
        /// A bool field starts as false, so a request whose IsActive is never set is sent with
        /// false.
        /// </summary>
        private bool _isActive;
        /// <summary>
        /// Marked NonSerialized, so formatters driven by SerializableAttribute skip this field.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived message classes can build an instance without caller or
        /// request info.
        /// </summary>
        protected ActiveReferenceDataCommercialTermByIdListRequestMessageGenerated() { }

        public ActiveReferenceDataCommercialTermByIdListRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public ActiveReferenceDataCommercialTermByIdListRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        [MessageBodyMemberAttribute()]
        public CodeVersionNormDataRecord CodeList
        {
            get { return this._codeList; }
            set { this._codeList = value; }
        }

        /// <summary>
        /// Plain bool rather than nullable, so the message cannot say that the flag was left unset.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public bool IsActive
        {
            get { return this._isActive; }
            set { this._isActive = value; }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
