/*
 * Defines the response message for the company platform resource update. Its single body member,
 * QueryResult, carries a CustomListDataContract of CompanyPlatformResourceDataContract entries.
 * The remaining response handling belongs to ResponseMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
 
    [MessageContract()]
    public class UpdateCompanyPlatformResourceResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        private CustomListDataContract<CompanyPlatformResourceDataContract> _queryResult;

        /// <summary>
        /// The only body part of this message; the class neither fills it nor checks it for null.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<CompanyPlatformResourceDataContract> QueryResult {
            get {
                return this._queryResult;
            }
            set {
                this._queryResult = value;
            }
        }
        
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }

}
