using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    /// <summary>
    /// Request data contract for document delete data operations.
    /// </summary>
    [MessageContract]
    public partial class DeleteDocumentsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected so only the serializer and subclasses can build the request without request
        /// info.
        /// </summary>
        protected DeleteDocumentsRequestMessageGenerated() : base()
        {
        }
        public DeleteDocumentsRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        public DeleteDocumentsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        #region Data Contract properties

        /// <summary>
        /// Documents can be chosen by id, by parent, or both. Each may be null.
        /// </summary>
        private CustomListDataContract<long> _ids;
        /// <summary>
        /// This property represents the ids of the documents to be deleted
        /// The property is optional.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> Ids
        {
            get { return _ids; }
            set { _ids = value; }
        }

        /// <summary>
        /// The parent record is sent as a key/value pair from the common contracts.
        /// </summary>
        private KeyValuePairDataContract _parent;
        /// <summary>
        /// This property represents parent the documents to be deleted
        /// The property is optional.
        /// </summary>
        [MessageBodyMember]
        public KeyValuePairDataContract Parent
        {
            get { return _parent; }
            set { _parent = value; }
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
