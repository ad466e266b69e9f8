/*
 * Carries the reply to DocumentGetByIdsOwnerModelListRequestMessage as one list of
 * DocumentGetByIdsOwnerModelListQueryResultSetDataContract rows in the message body, plus an
 * extension-data slot from IExtensibleDataObject.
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
	public partial class DocumentGetByIdsOwnerModelListResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject 
	{
        private CustomListDataContract<DocumentGetByIdsOwnerModelListQueryResultSetDataContract> _queryResult;
  
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #region Response Properties

        /// <summary>
        /// This is the only MessageBodyMember, so the list is the whole body. It stays null until
        /// assigned, and the setter keeps the caller's list reference rather than a copy.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract< DocumentGetByIdsOwnerModelListQueryResultSetDataContract> QueryResult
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
        /// This property has no MessageBodyMember attribute, so message-contract serialization does
        /// not write it into the body.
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
