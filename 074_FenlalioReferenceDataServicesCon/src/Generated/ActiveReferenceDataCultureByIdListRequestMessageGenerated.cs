/*
 * Carries the body of the culture lookup request: a CodeList of strings and an IsActive flag, each
 * written as its own body part because each is marked MessageBodyMember. The caller or request
 * info given to a public constructor goes to RequestMessageDataContract.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContractAttribute()]
    public class ActiveReferenceDataCultureByIdListRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// StringListDataRecord, the same type the currency and time-zone requests use. The
        /// commercial-term request uses CodeVersionNormDataRecord instead.
        /// </summary>
        private StringListDataRecord _codeList;
        /// <summary>
        /// Defaults to false, so an unset flag is sent as false.
        /// </summary>
        private bool _isActive;
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived classes can construct an instance without caller or request
        /// info.
        /// </summary>
        protected ActiveReferenceDataCultureByIdListRequestMessageGenerated() { }

        public ActiveReferenceDataCultureByIdListRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public ActiveReferenceDataCultureByIdListRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        [MessageBodyMemberAttribute()]
        public StringListDataRecord CodeList
        {
            get { return this._codeList; }
            set { this._codeList = value; }
        }

        [MessageBodyMemberAttribute()]
        public bool IsActive
        {
            get { return this._isActive; }
            set { this._isActive = value; }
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
