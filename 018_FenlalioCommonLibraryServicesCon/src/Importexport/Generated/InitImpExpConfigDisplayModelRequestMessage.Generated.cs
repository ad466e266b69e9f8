/*
 * Carries a WCF request body of three parts: a context URL, an optional long id and a controller
 * action name. Each part is a private field behind a plain get/set property. Public construction
 * passes either an IRequestCaller or a RequestMessageInfo to the base RequestMessageDataContract.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;


namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
    #region InitImpExpConfigDisplayModelRequestMessage

    
    /// <summary>
    /// MessageContract makes WCF map each MessageBodyMember property to its own part of the message
    /// body, rather than sending the class as one data contract.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitImpExpConfigDisplayModelRequestMessageGenerated: RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {


        private string _prevCtxUrl;
        
        private System.Nullable<long> _id;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// Backing store for IExtensibleDataObject; NonSerialized keeps it out of
        /// [Serializable]-style serialization.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code has to create the message through one of the constructors
        /// below that hand caller information to the base.
        /// </summary>
        protected InitImpExpConfigDisplayModelRequestMessageGenerated()
        {
        }

        public InitImpExpConfigDisplayModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitImpExpConfigDisplayModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        #region Parameters Region

        /// <summary>
        /// The Order region is empty, so no Order is set and this part's place in the body follows
        /// the serializer's default ordering.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(
            #region DataMember Order
            #endregion DataMember Order
            )]
        public string prevCtxUrl {
            get {
                return this._prevCtxUrl;
            }
            set {
                this._prevCtxUrl = value;
            }
        }
        
        /// <summary>
        /// Nullable, so the request can go out with no id at all; check HasValue before reading
        /// Value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(
            #region DataMember Order
            #endregion DataMember Order
            )]
        public System.Nullable<long> id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(
            #region DataMember Order
            #endregion DataMember Order
            )]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }
        #endregion Region


        /// <summary>
        /// Exposes the field above for the IExtensibleDataObject contract; nothing else here reads
        /// it.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
    #endregion InitImpExpConfigDisplayModelRequestMessage

}
