/*
 * Response message for the get-all operation. It is a WCF message contract that adds one body
 * member, QueryResult, to the ResponseMessageDataContract base. QueryResult is a
 * CustomListDataContract of MVCRequestLogDataContract items. The class declares no constructor, so
 * only the implicit public parameterless one exists, unlike the request messages, which require an
 * IRequestCaller or RequestMessageInfo.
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
    public class MVCRequestLogGetAllResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Typed with the derived MVCRequestLogDataContract rather than its base class, so list
        /// items go over the wire under the MVCRequestLog contract name. The field stays null until
        /// it is assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<MVCRequestLogDataContract> _queryResult;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<MVCRequestLogDataContract> QueryResult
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
