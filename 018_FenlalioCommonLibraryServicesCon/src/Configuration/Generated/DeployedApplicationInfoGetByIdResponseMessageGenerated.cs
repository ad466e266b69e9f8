/*
 * Returns one deployed-application record as QueryResult, the only body part this class adds. The
 * property is null until it is assigned, and this class does not check that it has been set.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DeployedApplicationInfoGetByIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        private DeployedApplicationInfoDataContract _queryResult;
        
        /// <summary>
        /// Not a body or header member, so it does not travel in the message.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public DeployedApplicationInfoDataContract QueryResult {
            get {
                return this._queryResult;
            }
            set {
                this._queryResult = value;
            }
        }
    }
}
