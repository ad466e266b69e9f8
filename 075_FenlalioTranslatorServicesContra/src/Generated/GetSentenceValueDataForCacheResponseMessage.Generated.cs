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
    /// MessageContract for GetSentenceValueDataForCache Service.
    /// Wraps the 'ResponseMessage' in a unique wrapper entity to be used in all Service Operations.
    /// It contains the esstential 'ResponseMessageHeader', 'ResponseFlags' and 'ResponseStatus'. 
    /// The Output Parameters are also located in this entity.
    /// </summary>
    [MessageContract(WrapperName = "GetSentenceValueDataForCacheResponse", WrapperNamespace = MessageContractConstants.MessageContractNamespaceGetSentenceValueDataForCache)]
    public partial class GetSentenceValueDataForCacheResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Field: The field that holds the actual value for the 'QueryResult' property.
        /// </summary>
        private CustomListDataContract<GetSentenceValueDataForCacheQueryResultSetDataContract> _queryResult;
    
        /// <summary>
        /// Field: The Storage field for the ExtensionData (needed for IExstensibleDataObject interface)
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
        /// <summary>
        /// Property: QueryResult
        /// </summary>
        [MessageBodyMember(Name = "QueryResult", Namespace = MessageContractConstants.MessageContractNamespaceGetSentenceValueDataForCache, Order = 0)]
        public CustomListDataContract<GetSentenceValueDataForCacheQueryResultSetDataContract> QueryResult
        {
            get
            {
                // Null until assigned, since no constructor creates a list. Readers must handle
                // null as well as an empty list.
                return this._queryResult;
            }
            // QueryResult is the only body member, at Order 0. A new member needs a higher Order
            // to keep QueryResult first.
            set
            {
                // The assigned list is kept by reference, not copied.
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
                // [Serializable]-based formatters. It holds whatever was last assigned and is null
                // at first.
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
