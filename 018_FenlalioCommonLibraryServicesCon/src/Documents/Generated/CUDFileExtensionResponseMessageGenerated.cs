using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    /// <summary>
    /// Response data contract for document file extension CUD data operations.
    /// </summary>
    [MessageContract]
    public partial class CUDFileExtensionResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Data Contract properties

        /// <summary>
        /// Create results come back as full file extension contracts. A null list means none were
        /// returned.
        /// </summary>
        private CustomListDataContract<FileExtensionDataContract> _createdEntities;
        /// <summary>
        /// This property represents the created document file extensions's identifier.
        /// The property is optional.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<FileExtensionDataContract> CreatedEntities
        {
            get { return _createdEntities; }
            set { _createdEntities = value; }
        }

        /// <summary>
        /// Update results use the same contract type as create results.
        /// </summary>
        private CustomListDataContract<FileExtensionDataContract> _updatedEntities;
        /// <summary>
        /// This property represents the updated document file extensions.
        /// The property is optional.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<FileExtensionDataContract> UpdatedEntities
        {
            get { return _updatedEntities; }
            set { _updatedEntities = value; }
        }

        #endregion

        #region IExtensibleDataObject Members
        /// <summary>
        /// Excluded from binary serialization. It holds unknown elements for data contract round
        /// trips.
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
