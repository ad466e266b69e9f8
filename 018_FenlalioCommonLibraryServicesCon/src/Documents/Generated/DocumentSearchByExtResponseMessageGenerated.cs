/*
 * Answers DocumentSearchByExtRequestMessage with a single message-body list of
 * DocumentSearchByExtQueryResultSetDataContract rows. The extension-data slot beside it is not a
 * body part.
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
    public partial class DocumentSearchByExtResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject 
	{
  
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        #region Response Properties

        private CustomListDataContract<DocumentSearchByExtQueryResultSetDataContract> _queryResult;


        /// <summary>
        /// This class only stores the list reference and never creates a list, so readers must
        /// handle a null QueryResult when nothing was assigned.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<DocumentSearchByExtQueryResultSetDataContract> QueryResult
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
        /// ExtensionData has no MessageBodyMember attribute, so it is not carried in the body.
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
