using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    /// <summary>
    /// Response data contract for document decryption data operations.
    /// </summary>
    [MessageContract]
    public partial class DecryptDocumentsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Data Contract properties

        /// <summary>
        /// Despite its name, this list is described as holding the decrypted documents.
        /// </summary>
        private CustomListDataContract<DocumentDataContract> _encryptedDocumentList;
        /// <summary>
        /// This property represents the decrypted documents.
        /// The property is optional.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<DocumentDataContract> EncryptedDocumentList
        {
            get { return _encryptedDocumentList; }
            set { _encryptedDocumentList = value; }
        }

        #endregion

        #region IExtensibleDataObject Members
        /// <summary>
        /// Excluded from binary serialization. It holds unknown elements for round trips.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// <copyKeywords file="Generator/_generator_log.txt">
        /// <![CDATA[Keyword from _generator_log.txt: C#_Items/I&TService/DataContracts/_common/ExtensionData  _generator_log.txt line:#1008]]>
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
