/*
 * Message contract for a batched language change: three body members carry
 * LanguageCreateDataContract items, LanguageUpdateDataContract items and Int64 values for
 * deletion. No list field has an initializer, so whichever constructor runs, each list stays null
 * until a caller sets it, and the setters store what they are given without any check.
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
    public class CUDLanguageRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        private CustomListDataContract<LanguageCreateDataContract> _entitiesToCreate;
        
        private CustomListDataContract<LanguageUpdateDataContract> _entitiesToUpdate;
        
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
        /// Only subclasses, such as CUDLanguageRequestMessage, can call this constructor.
        /// </summary>
        protected CUDLanguageRequestMessageGenerated()
        {
        }
        
        public CUDLanguageRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public CUDLanguageRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<LanguageCreateDataContract> EntitiesToCreate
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
        public CustomListDataContract<LanguageUpdateDataContract> EntitiesToUpdate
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
