/*
 * Carries a WCF response body of five parts: the configuration being edited, the mapping being
 * edited, a list of entity attribute names, the mapping grid page number and a list of selected
 * mapping ids. Each part is a private field behind a plain get/set property marked as a message
 * body member. A new instance leaves every part null, so the code that fills it decides which
 * parts are set.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;


namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
    #region InitImpExpConfigEditModelResponseMessage

    
    /// <summary>
    /// Message contract, so WCF sends each of the five properties as its own body part.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitImpExpConfigEditModelResponseMessageGenerated: ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {


        private ImpExpConfigDataContract _impExpConfigInEdition;
        
        private ImpExpConfigMappingDataContract _mappingInEdition;
        
        /// <summary>
        /// CustomListDataContract of strings; null until assigned, so readers must check before
        /// touching its Items.
        /// </summary>
        private CustomListDataContract<string> _entityAttributeList;
        
        /// <summary>
        /// Nullable, so an unset page number arrives as null rather than zero.
        /// </summary>
        private System.Nullable<int> _mappingGridCurrentPageNumber;
        
        /// <summary>
        /// Holds long values, while MappingInEdition is a single mapping contract; the two are set
        /// independently.
        /// </summary>
        private CustomListDataContract<long> _selectedMappings;
        
        /// <summary>
        /// NonSerialized keeps this out of [Serializable]-style serialization; it is reached only
        /// through ExtensionData.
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
        public ImpExpConfigMappingDataContract MappingInEdition {
            get {
                return this._mappingInEdition;
            }
            set {
                this._mappingInEdition = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(
            #region DataMember Order
            #endregion DataMember Order
            )]
        public CustomListDataContract<string> EntityAttributeList {
            get {
                return this._entityAttributeList;
            }
            set {
                this._entityAttributeList = value;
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
        
        [System.ServiceModel.MessageBodyMemberAttribute(
            #region DataMember Order
            #endregion DataMember Order
            )]
        public CustomListDataContract<long> SelectedMappings {
            get {
                return this._selectedMappings;
            }
            set {
                this._selectedMappings = value;
            }
        }
        #endregion Region


        /// <summary>
        /// Exposes the field above to satisfy IExtensibleDataObject.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }


        /// <summary>
        /// Public parameterless constructor, so a response can be created without caller
        /// information and filled afterwards.
        /// </summary>
        public InitImpExpConfigEditModelResponseMessageGenerated()
        {
        }
    }
    #endregion InitImpExpConfigEditModelResponseMessage

}
