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
    /// MessageContract for GetValuesByApplication Service.
    /// Wraps the 'ResponseMessage' in a unique wrapper entity to be used in all Service Operations.
    /// It contains the esstential 'ResponseMessageHeader', 'ResponseFlags' and 'ResponseStatus'. 
    /// The Output Parameters are also located in this entity.
    /// </summary>
    [MessageContract(WrapperName = "GetValuesByApplicationResponse", WrapperNamespace = MessageContractConstants.MessageContractNamespaceGetValuesByApplication)]
    public partial class GetValuesByApplicationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Field: The field that holds the actual value for the 'QueryResult' property.
        /// </summary>
        private CustomListDataContract<GetValuesByApplicationQueryResultSetDataContract> _queryResult;
    
        /// <summary>
        /// Field: The Storage field for the ExtensionData (needed for IExstensibleDataObject interface)
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
        /// <summary>
        /// Property: QueryResult
        /// </summary>
        [MessageBodyMember(Name = "QueryResult", Namespace = MessageContractConstants.MessageContractNamespaceGetValuesByApplication, Order = 0)]
        public CustomListDataContract<GetValuesByApplicationQueryResultSetDataContract> QueryResult
        {
            get
            {
                // Null until assigned, since no constructor creates a list. Readers must handle
                // both null and an empty list.
                return this._queryResult;
            }
            set
            {
                // The assigned list is kept by reference, so later changes to it show in the
                // response.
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
                // The backing field is NonSerialized, so [Serializable]-based formatters skip this
                // value. It is null at first.
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
