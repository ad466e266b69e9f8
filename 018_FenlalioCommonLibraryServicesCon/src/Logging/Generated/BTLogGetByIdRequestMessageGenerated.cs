/*
 * Builds the body of a WCF get-by-id log request. Id selects the record and GetAuditFields is an
 * optional flag, both body parts of the message. Its public constructors only pass a request
 * caller or request info on to RequestMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated {

    using System.Runtime.Serialization;
    using System;

    [System.ServiceModel.MessageContractAttribute()]
    public partial class BTLogGetByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private long _id;

        /// <summary>
        /// Nullable, so null, false and true are three distinct states carried to the service as
        /// sent.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code cannot create the message without supplying a request caller
        /// or request info. Derived classes such as BTLogGetByIdRequestMessage may still use this
        /// constructor.
        /// </summary>
        protected BTLogGetByIdRequestMessageGenerated()
        {
        }

        public BTLogGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public BTLogGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// Body members carry no Order, so WCF places them alphabetically: GetAuditFields before
        /// Id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long Id
        {
            get { return this._id; }
            set { this._id = value; }
        }


        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields
        {
            get { return this._getAuditFields; }
            set { this._getAuditFields = value; }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
