/*
 * Response message for raising BT log events. Its only body member is a list of error strings
 * returned to the caller.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
    [MessageContract()]
    public class RaiseBTLogEventResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Private Fields
        private CustomListDataContract<string> _errorList;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        /// <summary>
        /// A list of strings rather than a status flag. Nothing here sets a default, so the list
        /// stays null until the service assigns one.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<string> ErrorList
        {
            get
            {
                return this._errorList;
            }
            set
            {
                this._errorList = value;
            }
        }

        /// <summary>
        /// Present for IExtensibleDataObject but not marked as a body member, so its content does
        /// not travel with the response.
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
        #endregion
    }
}
