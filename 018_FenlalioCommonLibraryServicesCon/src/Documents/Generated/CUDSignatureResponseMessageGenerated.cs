using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    /// <summary>
    /// Response data contract for document signature CUD data operations.
    /// </summary>
    [MessageContract]
    public partial class CUDSignatureResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Data Contract properties

        /// <summary>
        /// Created signatures come back as full signature contracts.
        /// </summary>
        private CustomListDataContract<SignatureDataContract> _createdEntities;
        /// <summary>
        /// This property represents the created document signatures's identifier.
        /// The property is optional.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<SignatureDataContract> CreatedEntities
        {
            get { return _createdEntities; }
            set { _createdEntities = value; }
        }

        /// <summary>
        /// Updated signatures come back as the same type as created ones.
        /// </summary>
        private CustomListDataContract<SignatureDataContract> _updatedEntities;
        /// <summary>
        /// This property represents the updated document signatures.
        /// The property is optional.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<SignatureDataContract> UpdatedEntities
        {
            get { return _updatedEntities; }
            set { _updatedEntities = value; }
        }

        #endregion

        #region IExtensibleDataObject Members
        /// <summary>
        /// Excluded from binary serialization. It holds elements unknown to this contract version.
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
