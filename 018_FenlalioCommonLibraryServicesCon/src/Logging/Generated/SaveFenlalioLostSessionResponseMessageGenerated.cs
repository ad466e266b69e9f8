/*
 * Response message for saving lost-session records. Its only body member is a list of error
 * strings.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
    [MessageContract()]
    public class SaveFenlalioLostSessionResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Private Fields
        private CustomListDataContract<string> _errorList;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        /// <summary>
        /// Null until the service assigns a list, because this class sets no default. A reader
        /// should check for null before counting errors.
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
        /// Kept for IExtensibleDataObject but not a body member, so it is not sent with the
        /// response.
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
