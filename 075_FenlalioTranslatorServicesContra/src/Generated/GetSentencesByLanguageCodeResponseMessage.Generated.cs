namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    using System;
    using System.Linq;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// MessageContract for GetSentencesByLanguageCode Service.
    /// Wraps the 'ResponseMessage' in a unique wrapper entity to be used in all Service Operations.
    /// It contains the esstential 'ResponseMessageHeader', 'ResponseFlags' and 'ResponseStatus'. 
    /// The Output Parameters are also located in this entity.
    /// </summary>
    [MessageContract(WrapperName = "GetSentencesByLanguageCodeResponse", WrapperNamespace = MessageContractConstants.MessageContractNamespaceGetSentencesByLanguageCode)]
    public partial class GetSentencesByLanguageCodeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Field: The field that holds the actual value for the 'QueryResult' property.
        /// </summary>
        private CustomListDataContract<GetSentencesByLanguageCodeQueryResultSetDataContract> _queryResult;
    
        /// <summary>
        /// Field: The Storage field for the ExtensionData (needed for IExstensibleDataObject interface)
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
        /// <summary>
        /// Property: QueryResult
        /// </summary>
        [MessageBodyMember(Name = "QueryResult", Namespace = MessageContractConstants.MessageContractNamespaceGetSentencesByLanguageCode, Order = 0)]
        public CustomListDataContract<GetSentencesByLanguageCodeQueryResultSetDataContract> QueryResult
        {
            get
            {
                // Null until the operation assigns a list. Neither constructor creates an empty
                // one, so readers must handle null as well as an empty list.
                return this._queryResult;
            }
            set
            {
                // The reference passed in is stored as is, not copied. Later changes to that list
                // show in this response.
                this._queryResult = value;
            }
        }
        /// <summary>
        /// Property from IExtensibleDataObject: ExtensionData. Used internally by WCF.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                // The backing field is NonSerialized, so this value is skipped by
                // [Serializable]-based formatters. It is null unless something sets it.
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
