/*
 * Returns the rows of an indexed document search, answering DocumentIndexedSearchRequestMessage,
 * as one CustomListDataContract of DocumentIndexedSearchQueryResultSetDataContract in the message
 * body.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;


    [MessageContract]
    public partial class DocumentIndexedSearchResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject 
	{
        private CustomListDataContract<DocumentIndexedSearchQueryResultSetDataContract> _queryResult;
  
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        #region Response Properties

        /// <summary>
        /// This is the only body member. It is null until assigned, and the setter keeps the
        /// caller's list reference, so later changes to that list show through here.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<DocumentIndexedSearchQueryResultSetDataContract> QueryResult
        {
            get
            {
                return _queryResult;
            }

            set
            {
                _queryResult = value;
            }
        }
        
        /// <summary>
        /// This property is not a body member, so it is not written into the message.
        /// </summary>
        public ExtensionDataObject ExtensionData
		{
			get
			{
                return this._extensionDataField;
			}
			set
			{
                this._extensionDataField = value;
			}
		}
        #endregion
    }
}
