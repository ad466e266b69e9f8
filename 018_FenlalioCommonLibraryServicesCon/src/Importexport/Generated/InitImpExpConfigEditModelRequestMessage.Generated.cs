/*
 * Carries a WCF request body of three parts: a context URL, an optional long id and a controller
 * action name. Each part is kept in a private field behind a plain property. Public construction
 * needs an IRequestCaller or a RequestMessageInfo, which is passed straight to
 * RequestMessageDataContract.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;


namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
    #region InitImpExpConfigEditModelRequestMessage

    
    /// <summary>
    /// Message contract: each MessageBodyMember property becomes a separate body part instead of
    /// one serialized object.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitImpExpConfigEditModelRequestMessageGenerated: RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {


        private string _prevCtxUrl;
        
        private System.Nullable<long> _id;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// NonSerialized excludes this from [Serializable]-style serialization; ExtensionData is
        /// its only accessor.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so public callers must supply caller information through one of the two
        /// constructors below.
        /// </summary>
        protected InitImpExpConfigEditModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Hands the caller to the base and leaves all three body fields at their defaults, null
        /// for each.
        /// </summary>
        public InitImpExpConfigEditModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitImpExpConfigEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        #region Parameters Region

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
        /// Nullable long, so the id may be absent; the Order region is empty, so default body
        /// ordering applies.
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
        /// Satisfies IExtensibleDataObject by exposing the non-serialized field above.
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
    #endregion InitImpExpConfigEditModelRequestMessage

}
