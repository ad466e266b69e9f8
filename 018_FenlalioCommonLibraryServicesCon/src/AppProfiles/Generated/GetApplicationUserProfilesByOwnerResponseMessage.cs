/*
 * Defines the response for the owner-based user profile query. It has a single body member,
 * QueryResult, holding GetApplicationUserProfilesByOwnerQueryResultSetDataContract rows, on top of
 * the ResponseMessageDataContract base. The public class adds nothing and is built through its
 * implicit public parameterless constructor.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract]
    public class GetApplicationUserProfilesByOwnerResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// There is no initialiser, so the list is null on a new response until the producer sets
        /// it. Readers should check for null before counting rows.
        /// </summary>
        private CustomListDataContract<GetApplicationUserProfilesByOwnerQueryResultSetDataContract> _queryResult;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<GetApplicationUserProfilesByOwnerQueryResultSetDataContract> QueryResult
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
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract]
    public class GetApplicationUserProfilesByOwnerResponseMessage : Generated.GetApplicationUserProfilesByOwnerResponseMessageGenerated { } // GetApplicationUserProfilesByOwnerResponseMessage
}
