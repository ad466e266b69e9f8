/*
 * One row of a message template search result, with every member required on the wire. It matches
 * the indexed search row except that it has no activation state. After the EntityDataContract
 * members, its serialized order is CompanyCode, Description, Id, Name, Type, VersionDate.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    using System;
    using System.Web.Services;
    using System.ServiceModel;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.SerializableAttribute()]
    public partial class MessageTemplateSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// An unset id is sent as 0 rather than omitted, since default values are emitted.
        /// </summary>
        private long _id;

        private string _companyCode;

        private string _name;

        private string _description;

        /// <summary>
        /// A value type, so a row always carries some type; a field that was never assigned sends
        /// the type's default value.
        /// </summary>
        private MessageTypeDataContract _type;

        /// <summary>
        /// When unset it holds DateTime.MinValue, which is still serialized and accepted as
        /// present.
        /// </summary>
        private System.DateTime _versionDate;

        /// <summary>
        /// Survives only within DataContractSerializer round trips; formatter-based serialization
        /// skips it.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired makes reading fail when the Id element is missing from an incoming row.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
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

        [DataMemberAttribute(IsRequired=true)]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public MessageTypeDataContract Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public System.DateTime VersionDate
        {
            get
            {
                return this._versionDate;
            }
            set
            {
                this._versionDate = value;
            }
        }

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

        public MessageTemplateSearchQueryResultSetDataContractGenerated()
        {
        }
    }
}
