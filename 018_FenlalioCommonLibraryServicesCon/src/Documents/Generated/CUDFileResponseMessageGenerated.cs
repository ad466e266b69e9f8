using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    /// <summary>
    /// Response data contract for document CUD data operations.
    /// </summary>
    [MessageContract]
    public partial class CUDFileResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Data Contract properties

        /// <summary>
        /// Created files come back as full file contracts, not as bare ids.
        /// </summary>
        private CustomListDataContract<FileDataContract> _createdEntities;
        /// <summary>
        /// This property represents the created documents's identifier.
        /// The property is optional.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<FileDataContract> CreatedEntities
        {
            get { return _createdEntities; }
            set { _createdEntities = value; }
        }

        /// <summary>
        /// Updated files come back as the same contract type as created ones.
        /// </summary>
        private CustomListDataContract<FileDataContract> _updatedEntities;
        /// <summary>
        /// This property represents the updated documents.
        /// The property is optional.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<FileDataContract> UpdatedEntities
        {
            get { return _updatedEntities; }
            set { _updatedEntities = value; }
        }

        #endregion

        #region IExtensibleDataObject Members
        /// <summary>
        /// Excluded from binary serialization. It preserves unknown elements across data contract
        /// round trips.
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
