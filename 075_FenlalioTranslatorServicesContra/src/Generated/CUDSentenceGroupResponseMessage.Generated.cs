/*
 * Message contract returning the outcome of a sentence-group batch as two body lists of
 * SentenceGroupDataContract, one for created and one for updated entities; there is no list for
 * deletions. No constructor is declared, so the compiler supplies the public parameterless one
 * that the hand-written subclass calls, and both lists stay null until set.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class CUDSentenceGroupResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        private CustomListDataContract<SentenceGroupDataContract> _createdEntities;
        
        private CustomListDataContract<SentenceGroupDataContract> _updatedEntities;
        
        /// <summary>
        /// NonSerialized keeps this field out of field-based formatting; it backs ExtensionData
        /// only.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<SentenceGroupDataContract> CreatedEntities
        {
            get
            {
                return _createdEntities;
            }
            set
            {
                _createdEntities = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<SentenceGroupDataContract> UpdatedEntities
        {
            get
            {
                return _updatedEntities;
            }
            set
            {
                _updatedEntities = value;
            }
        }
        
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
    }
}
