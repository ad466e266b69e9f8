/*
 * Response message for the get-by-id operation. It is a WCF message contract that adds a single
 * MVCRequestLogDataContract body member, QueryResult, to the ResponseMessageDataContract base.
 * With no declared constructor, an instance is built through the implicit public parameterless
 * constructor and filled by assigning QueryResult.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class MVCRequestLogGetByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Holds the derived MVCRequestLogDataContract, so the entry serializes under the
        /// MVCRequestLog contract name. It stays null until assigned.
        /// </summary>
        private MVCRequestLogDataContract _queryResult;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public MVCRequestLogDataContract QueryResult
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
        /// Implementation of extensible data object.
        /// For more information: http://msdn.microsoft.com/en-us/library/ms731083.aspx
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
