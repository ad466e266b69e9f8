/*
 * Describes the data sent to create a publish-list record: a required Id and an optional nested
 * create/update list of its items. The DataContractSerializer fills both through their setters.
 * With no Name given, the contract name is the class name, and the derived class sets its own.
 * Nothing here validates or copies values.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

    /// <summary>
    /// Classe que representa o DC que contem os dados de um PublishListData para criar
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.servicehub.example/commonlibrary/Vortalreceiver")]    
    public class PublishListDataCreateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {    
        /// <summary>
        /// Null when the PublishListDataItems element is absent. Otherwise it is the nested list by
        /// reference.
        /// </summary>
        private PublishListDataItemCUDListDataContract _publishListDataItems;
        
        private long _id;
        
        [System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public PublishListDataItemCUDListDataContract PublishListDataItems
        {
            get
            {
                return this._publishListDataItems;
            }
            set
            {
                this._publishListDataItems = value;
            }
        }
        
        /// <summary>
        /// A message missing Id fails deserialization instead of defaulting the long to 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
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
        
        /// <summary>
        /// Holds undeclared incoming elements for a round trip. The NonSerialized backing field
        /// keeps it out of [Serializable] field serialization.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
    }
}
