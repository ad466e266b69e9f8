/*
 * Request message carrying a list of document ids and an optional audit-fields flag for the
 * archived-state operation. GetAuditFields is nullable, so it can be left unset, which keeps "no
 * choice" distinct from false. As in the search request, the public constructors forward an
 * IRequestCaller or RequestMessageInfo to RequestMessageDataContract, and the no-argument
 * constructor is protected.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class DocumentSetArchivedStateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Both fields start null, because no constructor fills them.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _documentIds;
        private System.Nullable<bool> _getAuditFields;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        protected DocumentSetArchivedStateRequestMessageGenerated() : 
                base()
        {
        }

        public DocumentSetArchivedStateRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public DocumentSetArchivedStateRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Neither MessageBodyMember sets Order, so the body parts are written alphabetically, with
        /// DocumentIds before GetAuditFields.
        /// </summary>
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DocumentIds
        {
            get { return _documentIds; }
            set { _documentIds = value; }
        }
        
        [MessageBodyMember()]
        public Nullable<bool> GetAuditFields
        {
            get { return _getAuditFields; }
            set { _getAuditFields = value; }
        }

        /// <summary>
        /// Without a body or header attribute, this property is left out of the message.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
