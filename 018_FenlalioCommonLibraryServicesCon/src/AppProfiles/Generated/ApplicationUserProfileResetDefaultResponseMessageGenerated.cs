/*
 * Message contract that returns the reset outcome as a list of full
 * ApplicationUserProfileDataContract objects in QueryResult, over the ResponseMessageDataContract
 * base. The public empty constructor leaves that list null.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract()]
    public class ApplicationUserProfileResetDefaultResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
    {
        
        /// <summary>
        /// Typed with the full profile contract rather than a result-row contract, unlike the
        /// search and get-default responses.
        /// </summary>
        private CustomListDataContract<ApplicationUserProfileDataContract> _queryResult;
        /// <summary>
        /// NonSerialized keeps this store out of Serializable-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
	
        [MessageBodyMember()]
        public CustomListDataContract<ApplicationUserProfileDataContract> QueryResult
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
                
        public ExtensionDataObject ExtensionData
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

        public ApplicationUserProfileResetDefaultResponseMessageGenerated() 
        {
        }
        }
}
