/*
 * Describes a reduced view of a log record as a data contract that has only Name and
 * ResponsibleUserName. Both are required on read, and unknown elements are kept in ExtensionData.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
    using System.Runtime.Serialization;
    using System;


    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Logging")]
    public partial class BTLogSimpleViewDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _name;

        private string _responsibleUserName;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required but still nullable: a nil Name element is accepted and read as null, while a
        /// missing element rejects the message.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResponsibleUserName
        {
            get { return this._responsibleUserName; }
            set { this._responsibleUserName = value; }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
