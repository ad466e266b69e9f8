/*
 * Carries the values needed to create a message template as a data contract, including a
 * per-language body and an activation state. None of the members sets Order, so
 * DataContractSerializer writes the EntityDataContract members first and then these in
 * alphabetical order. Reordering the fields here therefore does not change the XML. Implementing
 * IExtensibleDataObject lets elements that this contract does not know survive a read-then-write
 * round trip in ExtensionData.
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
    public partial class MessageTemplateCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// IsRequired on the property only makes deserialization fail when the element is absent.
        /// An explicit nil still reads as null, and nothing here rejects an empty name.
        /// </summary>
        private string _name;

        private string _description;

        /// <summary>
        /// Holds one value per language; nothing in this class checks that DefaultLanguage appears
        /// among its entries.
        /// </summary>
        private MultiLanguageDataContractValueCollection<string> _body;

        /// <summary>
        /// This is the only optional member; if its element is missing on read, the field stays
        /// null.
        /// </summary>
        private string _companyCode;

        private MessageTypeDataContract _type;

        /// <summary>
        /// Defaults to 0 when never assigned. Because the element is required and EmitDefaultValue
        /// is left true, a 0 is still written and accepted.
        /// </summary>
        private long _id;

        private BaseStateDataContract _activationState;

        private string _defaultLanguage;

        /// <summary>
        /// NonSerialized keeps the round-trip store out of field-based [Serializable]
        /// serialization, so only DataContractSerializer carries its content.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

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
        public MultiLanguageDataContractValueCollection<string> Body
        {
            get
            {
                return this._body;
            }
            set
            {
                this._body = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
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
        public BaseStateDataContract ActivationState
        {
            get
            {
                return this._activationState;
            }
            set
            {
                this._activationState = value;
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public string DefaultLanguage
        {
            get
            {
                return this._defaultLanguage;
            }
            set
            {
                this._defaultLanguage = value;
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

        public MessageTemplateCreateDataContractGenerated()
        {
        }
    }
}
