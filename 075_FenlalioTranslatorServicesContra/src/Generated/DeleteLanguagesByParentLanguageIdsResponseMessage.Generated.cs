/*
 * Message contract whose only body member, QueryResult, returns LanguageDataContract items. With
 * no declared constructor, the implicit public one leaves QueryResult null until it is assigned.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DeleteLanguagesByParentLanguageIdsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Same element type that CUDLanguageResponseMessageGenerated uses for its created and
        /// updated lists.
        /// </summary>
        private CustomListDataContract<LanguageDataContract> _queryResult;
        
        /// <summary>
        /// NonSerialized keeps this field out of field-based formatting; it is reachable only
        /// through ExtensionData.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<LanguageDataContract> QueryResult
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
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
}
