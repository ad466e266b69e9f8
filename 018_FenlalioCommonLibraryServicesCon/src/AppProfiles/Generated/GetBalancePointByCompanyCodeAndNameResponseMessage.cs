/*
 * Defines the response for the balance point query. It has one body member, QueryResult, of
 * GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract rows, plus whatever
 * ResponseMessageDataContract carries. The public class is empty and is created through the
 * implicit public parameterless constructor.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract]
    public class GetBalancePointByCompanyCodeAndNameResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// There is no initialiser, so QueryResult stays null until the producer assigns a list.
        /// </summary>
        private CustomListDataContract<GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract> _queryResult;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract> QueryResult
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
        /// Not a body member, so it is not a part of the message body.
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
    public class GetBalancePointByCompanyCodeAndNameResponseMessage : Generated.GetBalancePointByCompanyCodeAndNameResponseMessageGenerated { } // GetBalancePointByCompanyCodeAndNameResponseMessage
}
