/*
 * Holds, as a WCF message contract, the list of DigestNotificationItemDataContract items that
 * answers the company-code-and-periodicity query. The whole list travels as a single body member,
 * QueryResult, next to whatever ResponseMessageDataContract holds. The class declares no
 * constructor, so the implicit public parameterless one applies.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using System.Runtime.Serialization;
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    [MessageContract()]
    public class GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityResponseMessageGenerated: ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Class Fields
        private CustomListDataContract<DigestNotificationItemDataContract> _queryResult;
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #endregion
        #region Appended Code
        #endregion
        #region Class Properties
        /// <summary>
        /// The field starts null, so a reader of the response has to handle a null QueryResult as
        /// well as an empty list.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<DigestNotificationItemDataContract> QueryResult
        {
            get
            {
                return _queryResult;
            }
            set
            {
                _queryResult = value;
            }
        }
        
        /// <summary>
        /// Lies outside the message body and only stores the IExtensibleDataObject value assigned
        /// to it.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        #endregion
    }
}
