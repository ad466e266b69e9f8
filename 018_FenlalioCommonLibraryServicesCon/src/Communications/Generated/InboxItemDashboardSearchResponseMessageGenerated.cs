/*
 * Returns the inbox dashboard search result as a WCF message contract whose single body member is
 * a list of InboxItemDashBoardDataContract items. There is no explicit constructor, so the
 * implicit public parameterless one is used and QueryResult starts null.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using System.Runtime.Serialization;
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    [MessageContract()]
    public class InboxItemDashboardSearchResponseMessageGenerated: ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Class Fields
        private CustomListDataContract<InboxItemDashBoardDataContract> _queryResult;
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #endregion
        #region Appended Code
        #endregion
        #region Class Properties
        /// <summary>
        /// The whole list forms one body part; an empty result and a null QueryResult are different
        /// values on the wire.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<InboxItemDashBoardDataContract> QueryResult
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
