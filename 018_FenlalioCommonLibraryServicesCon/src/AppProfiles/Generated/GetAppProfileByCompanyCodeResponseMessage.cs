/*
 * Defines the response for the company-code profile lookup. It has one body member, QueryResult, a
 * CustomListDataContract of CompanyPlatformApplicationProfileDataContract items, next to what
 * ResponseMessageDataContract supplies. The public class is empty and gets an implicit public
 * parameterless constructor.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract]
    public class GetAppProfileByCompanyCodeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Stays null until assigned, because this class never initialises it. Readers therefore
        /// have to tell a null list apart from an empty one.
        /// </summary>
        private CustomListDataContract<CompanyPlatformApplicationProfileDataContract> _queryResult;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<CompanyPlatformApplicationProfileDataContract> QueryResult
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
    public class GetAppProfileByCompanyCodeResponseMessage : Generated.GetAppProfileByCompanyCodeResponseMessageGenerated { } // GetAppProfileByCompanyCodeResponseMessage
}
