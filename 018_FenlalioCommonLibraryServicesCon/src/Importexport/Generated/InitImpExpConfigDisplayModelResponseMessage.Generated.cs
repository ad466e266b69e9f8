/*
 * Carries a WCF response body of two parts: an ImpExpConfigDataContract and an optional current
 * page number for the mapping grid. Both sit in private fields behind plain properties. The
 * response adds IExtensibleDataObject support on top of ResponseMessageDataContract.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;


namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
    #region InitImpExpConfigDisplayModelResponseMessage

    
    /// <summary>
    /// Message contract, so each MessageBodyMember property travels as its own body part.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitImpExpConfigDisplayModelResponseMessageGenerated: ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {


        private ImpExpConfigDataContract _impExpConfigInEdition;
        
        /// <summary>
        /// Nullable int, so a response may leave the page number unset; readers must handle null.
        /// </summary>
        private System.Nullable<int> _mappingGridCurrentPageNumber;
        
        /// <summary>
        /// Kept out of [Serializable]-style serialization; only reachable through ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        #region Parameters Region

        [System.ServiceModel.MessageBodyMemberAttribute(
            #region DataMember Order
            #endregion DataMember Order
            )]
        public ImpExpConfigDataContract ImpExpConfigInEdition {
            get {
                return this._impExpConfigInEdition;
            }
            set {
                this._impExpConfigInEdition = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(
            #region DataMember Order
            #endregion DataMember Order
            )]
        public System.Nullable<int> MappingGridCurrentPageNumber {
            get {
                return this._mappingGridCurrentPageNumber;
            }
            set {
                this._mappingGridCurrentPageNumber = value;
            }
        }
        #endregion Region


        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }


        /// <summary>
        /// Public and parameterless, unlike the request types, so a response can be built without
        /// caller information.
        /// </summary>
        public InitImpExpConfigDisplayModelResponseMessageGenerated()
        {
        }
    }
    #endregion InitImpExpConfigDisplayModelResponseMessage

}
