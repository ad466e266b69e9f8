/*
 * Defines the response for the company-code filtered profile query. It has one body member,
 * QueryResult, of GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract
 * rows, beside what ResponseMessageDataContract carries. The public class is empty, so its only
 * constructor is the implicit public parameterless one.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract]
    public class GetApplicationUserProfilesFilteredByUserCompanyCodeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null until set, since no constructor or initialiser creates it. A response with no rows
        /// and a response that was never filled are different states.
        /// </summary>
        private CustomListDataContract<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract> _queryResult;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract> QueryResult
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
        /// Not a body member, so it is not a part of the message.
        /// </summary>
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
    public class GetApplicationUserProfilesFilteredByUserCompanyCodeResponseMessage : Generated.GetApplicationUserProfilesFilteredByUserCompanyCodeResponseMessageGenerated { } // GetApplicationUserProfilesFilteredByUserCompanyCodeResponseMessage
}
