/*
 * Message contract that returns one edit-mode profile in QueryResult, its single body member, on
 * top of the ResponseMessageDataContract base. The public parameterless constructor leaves
 * QueryResult null.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract()]
    public class ApplicationUserProfileEditModeGetByIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
    {
        
        /// <summary>
        /// Holds a single object, not a list as in the search and get-default responses. It stays
        /// null until assigned.
        /// </summary>
        private ApplicationUserProfileEditModeDataContract _queryResult;
        /// <summary>
        /// NonSerialized keeps the extension data out of Serializable-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
	
        [MessageBodyMember()]
        public ApplicationUserProfileEditModeDataContract QueryResult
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

        public ApplicationUserProfileEditModeGetByIdResponseMessageGenerated() 
        {
        }
        }
}
