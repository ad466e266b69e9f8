/*
 * Describes the filters, index range and ordering for an indexed search over message templates. It
 * sits on top of the members inherited from MVCManSearchQueryParametersDataContractBase, which
 * serialize first. Only CompanyCode and OwnedOnly must be present on the wire, and every other
 * criterion is optional. The optional value-type criteria are nullable, so an absent element reads
 * back as null rather than as a zero value. Nothing in the class validates or combines the
 * criteria.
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
    public partial class MessageTemplateIndexedSearchQueryParametersDataContractGenerated : MVCManSearchQueryParametersDataContractBase, IExtensibleDataObject
    {
        /// <summary>
        /// Required here, in contrast to the create and template contracts, where the company code
        /// is optional.
        /// </summary>
        private string _companyCode;

        /// <summary>
        /// A plain bool: an instance built in code without setting it sends false, and a missing
        /// element on read makes deserialization fail.
        /// </summary>
        private bool _ownedOnly;

        private string _name;

        private string _description;

        /// <summary>
        /// Nullable so each of these filters can be left out entirely. With IsRequired false, a
        /// missing element deserializes to null rather than the type's default value.
        /// </summary>
        private System.Nullable<MessageTypeDataContract> _type;

        private System.Nullable<BaseStateDataContract> _state;

        /// <summary>
        /// StartIdx and EndIdx are independent nullable bounds. Nothing here requires both to be
        /// set, or StartIdx to be at most EndIdx, so a request with StartIdx 20 and EndIdx 10 is
        /// carried as is.
        /// </summary>
        private System.Nullable<long> _startIdx;

        private System.Nullable<long> _endIdx;

        /// <summary>
        /// The ordering choice for the results; it is null when the element is absent.
        /// </summary>
        private System.Nullable<MessageTemplateIndexedSearchOrderParamDataContract> _orderParam;

        /// <summary>
        /// Kept out of [Serializable] field serialization; only DataContractSerializer uses it, to
        /// hold elements this contract does not know.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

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
        public bool OwnedOnly
        {
            get
            {
                return this._ownedOnly;
            }
            set
            {
                this._ownedOnly = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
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

        [DataMemberAttribute(IsRequired=false)]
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

        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<MessageTypeDataContract> Type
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

        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<BaseStateDataContract> State
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> StartIdx
        {
            get
            {
                return this._startIdx;
            }
            set
            {
                this._startIdx = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EndIdx
        {
            get
            {
                return this._endIdx;
            }
            set
            {
                this._endIdx = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<MessageTemplateIndexedSearchOrderParamDataContract> OrderParam
        {
            get
            {
                return this._orderParam;
            }
            set
            {
                this._orderParam = value;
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

        public MessageTemplateIndexedSearchQueryParametersDataContractGenerated()
        {
        }
    }
}
