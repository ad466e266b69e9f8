/*
 * Response message for the archived-state operation. It returns full DocumentDataContract entries
 * rather than the lighter search result rows. QueryResult is the only body part and starts null.
 * ExtensionData implements IExtensibleDataObject, but it has no body or header attribute, so it is
 * not sent.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract()]
    public class DocumentSetArchivedStateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _queryResult;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// This property shares the name QueryResult with the search response but holds a different
        /// element type, so the two lists cannot be swapped.
        /// </summary>
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> QueryResult
        {
            get { return _queryResult; }
            set { _queryResult = value; }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        public DocumentSetArchivedStateResponseMessageGenerated() : 
                base()
        {
        }
    }
}
