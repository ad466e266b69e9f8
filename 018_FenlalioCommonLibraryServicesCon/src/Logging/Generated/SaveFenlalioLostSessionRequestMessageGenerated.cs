/*
 * Request message that sends a batch of FenlalioLostSessionDataContract records to be saved, with
 * the list as the only body member. Each constructor forwards to the RequestMessageDataContract
 * base, either with an IRequestCaller or with a ready RequestMessageInfo.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
    [MessageContract()]
    public class SaveFenlalioLostSessionRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        #region Private Fields
        /// <summary>
        /// Holds the whole batch. The field starts as null and stays null unless the caller assigns
        /// a list.
        /// </summary>
        private CustomListDataContract<FenlalioLostSessionDataContract> _listOfSaveFenlalioLostSessionLogs;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Constructors
        /// <summary>
        /// Protected, so outside code cannot build a request without caller context. Derived types
        /// can still use it.
        /// </summary>
        protected SaveFenlalioLostSessionRequestMessageGenerated() { }
        public SaveFenlalioLostSessionRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public SaveFenlalioLostSessionRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        #endregion

        #region Properties
        /// <summary>
        /// Sent as a single body part. This class applies no size limit or null check.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<FenlalioLostSessionDataContract> ListOfSaveFenlalioLostSessionLogs
        {
            get
            {
                return this._listOfSaveFenlalioLostSessionLogs;
            }
            set
            {
                this._listOfSaveFenlalioLostSessionLogs = value;
            }
        }

        /// <summary>
        /// Not a body member, so unknown elements kept here are not carried in the message.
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
