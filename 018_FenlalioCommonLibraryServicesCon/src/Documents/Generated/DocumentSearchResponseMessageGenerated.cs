/*
 * Response message for a document search. Its only body part is a list of result rows typed as
 * DocumentSearchQueryResultSetDataContract. The constructor leaves that list null, so a reply sent
 * without assigning QueryResult carries no list. Any fields that ResponseMessageDataContract adds
 * travel alongside it.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract()]
    public class DocumentSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSearchQueryResultSetDataContract> _queryResult;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// This is the sole member in the message body; ExtensionData below is not part of the
        /// message.
        /// </summary>
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSearchQueryResultSetDataContract> QueryResult
        {
            get { return _queryResult; }
            set { _queryResult = value; }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        /// <summary>
        /// The constructor only calls the base constructor, so QueryResult starts as null here.
        /// </summary>
        public DocumentSearchResponseMessageGenerated() : 
                base()
        {
        }
    }
}
