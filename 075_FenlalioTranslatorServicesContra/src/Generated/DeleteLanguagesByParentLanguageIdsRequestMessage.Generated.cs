/*
 * Message contract carrying a set of ids in an EntityIdListDataRecord plus an optional
 * GetAuditFields flag, both as body members. Neither field is initialised, so on a fresh request
 * Ids and GetAuditFields are null, whichever constructor built it, until a caller assigns them.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DeleteLanguagesByParentLanguageIdsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Uses the shared EntityIdListDataRecord type rather than the CustomListDataContract of
        /// Int64 that the CUD requests use.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _ids;
        
        /// <summary>
        /// Nullable, so an unset flag (null) stays distinct from an explicit false.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Only subclasses can call this; outside code must pass an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected DeleteLanguagesByParentLanguageIdsRequestMessageGenerated()
        {
        }
        
        public DeleteLanguagesByParentLanguageIdsRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public DeleteLanguagesByParentLanguageIdsRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord Ids
        {
            get
            {
                return _ids;
            }
            set
            {
                _ids = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields
        {
            get
            {
                return _getAuditFields;
            }
            set
            {
                _getAuditFields = value;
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
