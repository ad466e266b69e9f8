/*
 * Message contract whose single body member, QueryResult, lists
 * FindDuplicatesQueryResultSetDataContract entries, each with a Code, a SentenceType and a
 * NumDuplicates. No constructor is declared, so QueryResult is null until it is assigned.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class FindDuplicatesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// The element type is the hand-written subclass, so its contract name
        /// FindDuplicatesQueryResultSet applies to each entry.
        /// </summary>
        private CustomListDataContract<FindDuplicatesQueryResultSetDataContract> _queryResult;
        
        /// <summary>
        /// NonSerialized keeps this field out of field-based formatting.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<FindDuplicatesQueryResultSetDataContract> QueryResult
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
