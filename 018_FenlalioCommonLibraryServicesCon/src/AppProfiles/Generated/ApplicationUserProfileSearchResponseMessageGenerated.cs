/*
 * Message contract that returns search hits as one CustomListDataContract body member, over the
 * ResponseMessageDataContract base. The public parameterless constructor leaves the list null.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract()]
    public class ApplicationUserProfileSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
    {
        
        /// <summary>
        /// Null until assigned, which is distinct from an empty list. Its elements are the
        /// hand-written search row subclass, not the generated base.
        /// </summary>
        private CustomListDataContract<ApplicationUserProfileSearchQueryResultSetDataContract> _queryResult;
        /// <summary>
        /// NonSerialized keeps the extension store out of Serializable-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
	
        [MessageBodyMember()]
        public CustomListDataContract<ApplicationUserProfileSearchQueryResultSetDataContract> QueryResult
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

        public ApplicationUserProfileSearchResponseMessageGenerated() 
        {
        }
        }
}
