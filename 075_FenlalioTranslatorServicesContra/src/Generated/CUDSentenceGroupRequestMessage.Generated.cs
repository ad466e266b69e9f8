/*
 * Message contract for a batched sentence-group change: three body members carry
 * SentenceGroupCreateDataContract items, SentenceGroupUpdateDataContract items and Int64 values
 * for deletion. No list field has an initializer, so whichever constructor runs, each list stays
 * null until a caller sets it, and the setters store what they are given without any check.
 * ExtensionData, from IExtensibleDataObject, holds content the serializer could not map to a
 * member.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// WCF shapes the SOAP message from this class; each MessageBodyMember property becomes one
    /// element of the body.
    /// </summary>
    [MessageContractAttribute()]
    public class CUDSentenceGroupRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        private CustomListDataContract<SentenceGroupCreateDataContract> _entitiesToCreate;
        
        private CustomListDataContract<SentenceGroupUpdateDataContract> _entitiesToUpdate;
        
        /// <summary>
        /// Plain Int64 values rather than contracts, unlike the create and update lists.
        /// </summary>
        private CustomListDataContract<System.Int64> _entitiesToDelete;
        
        /// <summary>
        /// NonSerialized keeps this field out of field-based formatting; callers reach it only
        /// through ExtensionData.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Only subclasses, such as CUDSentenceGroupRequestMessage, can call this constructor.
        /// </summary>
        protected CUDSentenceGroupRequestMessageGenerated()
        {
        }
        
        public CUDSentenceGroupRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public CUDSentenceGroupRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<SentenceGroupCreateDataContract> EntitiesToCreate
        {
            get
            {
                return _entitiesToCreate;
            }
            set
            {
                _entitiesToCreate = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<SentenceGroupUpdateDataContract> EntitiesToUpdate
        {
            get
            {
                return _entitiesToUpdate;
            }
            set
            {
                _entitiesToUpdate = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<System.Int64> EntitiesToDelete
        {
            get
            {
                return _entitiesToDelete;
            }
            set
            {
                _entitiesToDelete = value;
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
