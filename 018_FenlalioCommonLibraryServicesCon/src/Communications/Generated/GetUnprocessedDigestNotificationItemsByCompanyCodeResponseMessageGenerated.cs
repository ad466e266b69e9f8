/*
 * Holds, as a WCF message contract, the DigestNotificationItemDataContract list that answers a
 * query by company code alone. QueryResult is the only body member declared here. The implicit
 * public parameterless constructor is the only constructor.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using System.Runtime.Serialization;
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    [MessageContract()]
    public class GetUnprocessedDigestNotificationItemsByCompanyCodeResponseMessageGenerated: ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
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
        /// Starts null and is written as one body part holding the whole list.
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
        /// Lies outside the message body and only stores what is assigned to it.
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
