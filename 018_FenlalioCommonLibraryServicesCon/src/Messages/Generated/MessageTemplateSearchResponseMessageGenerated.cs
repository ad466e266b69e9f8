/*
 * Defines the WCF message contract a message-template search returns, carrying one body part: a
 * custom list of result-set data contracts. With no constructors declared, the implicit public
 * parameterless one calls the response base class's parameterless constructor.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class MessageTemplateSearchResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until the service sets it; this class neither creates the list nor looks at its
        /// items.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<MessageTemplateSearchQueryResultSetDataContract> _queryResult;
        
        /// <summary>
        /// Left out of formatter serialization; it only backs the IExtensibleDataObject property.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<MessageTemplateSearchQueryResultSetDataContract> QueryResult
        {
            get
            {
                return this._queryResult;
            }
            set
            {
                this._queryResult = value;
            }
        }
        
        /// <summary>
        /// Gets or sets structure that contains extra data. 
        /// For more information see http://msdn.microsoft.com/en-us/library/ms229469.aspx
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData 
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
    }
}
