using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    /// <summary>
    /// Request data contract for document decryption data operations.
    /// </summary>
    [MessageContract]
    public partial class DecryptDocumentsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected so only the serializer and subclasses can build the request without request
        /// info.
        /// </summary>
        protected DecryptDocumentsRequestMessageGenerated() : base()
        {
        }
        public DecryptDocumentsRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        public DecryptDocumentsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        #region Data Contract properties

        /// <summary>
        /// This is a long, not a nullable one, so "not set" arrives as 0 and cannot be told apart
        /// from an explicit 0.
        /// </summary>
        private long _procedureRequestId;/// <summary>
        /// This property represents the decription request
        /// The property is optional.
        /// </summary>
        [MessageBodyMember]
        public long ProcedureRequestId
        {
            get { return _procedureRequestId; }
            set { _procedureRequestId = value; }
        }

        /// <summary>
        /// Documents can be chosen by id, by owner, or both. Each list may be null.
        /// </summary>
        private CustomListDataContract<long> _documentIdList;
        /// <summary>
        /// This property represents the document id's to be decrypted
        /// The property is optional.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> DocumentIdList
        {
            get { return _documentIdList; }
            set { _documentIdList = value; }
        }

        /// <summary>
        /// Owner entries use the shared owner contract from the common namespace.
        /// </summary>
        private CustomListDataContract<OwnerDataContract> _ownerList;
        /// <summary>
        /// This property represents the document owners to be decrypted
        /// The property is optional.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<OwnerDataContract> OwnerList
        {
            get { return _ownerList; }
            set { _ownerList = value; }
        }

        #endregion

        #region IExtensibleDataObject Members
        /// <summary>
        /// Excluded from binary serialization. It preserves unknown elements.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// <copyKeywords file="Generator/_generator_log.txt">
        /// <![CDATA[Keyword from _generator_log.txt: C#_Items/I&TService/DataContracts/_common/ExtensionData  _generator_log.txt line:#965]]>
        /// </copyKeywords>
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        #endregion
    }
}
