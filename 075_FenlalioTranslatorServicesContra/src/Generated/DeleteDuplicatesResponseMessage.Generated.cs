/*
 * Message contract whose single body member, QueryResult, carries SentenceValueDataContract items.
 * No constructor is declared, so the implicit public one leaves QueryResult null until it is set.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DeleteDuplicatesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Same element type that CUDSentenceValueResponseMessageGenerated uses for its created and
        /// updated lists.
        /// </summary>
        private CustomListDataContract<SentenceValueDataContract> _queryResult;
        
        /// <summary>
        /// NonSerialized keeps this field out of field-based formatting; only ExtensionData exposes
        /// it.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<SentenceValueDataContract> QueryResult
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
