/*
 * Describes a word-based search over message templates: four word criteria held as plain strings,
 * name and description filters, an optional type, an index range and an ordering. Unlike the
 * indexed search parameters, it derives directly from EntityDataContract and has no state filter.
 * CompanyCode and OwnedOnly are required on the wire and the rest are optional.
 * DataContractSerializer writes them after the base members in alphabetical order, so
 * AllWords2Search comes first and WordsToExclude2Search last.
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
    public partial class MessageTemplateSearchQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Required on the wire, as in the indexed search parameters.
        /// </summary>
        private string _companyCode;

        /// <summary>
        /// Must be present when reading; a value built in code defaults to false.
        /// </summary>
        private bool _ownedOnly;

        /// <summary>
        /// The four word criteria are plain strings, and no splitting or matching happens in this
        /// class. An omitted element reads back as null.
        /// </summary>
        private string _allWords2Search;

        private string _exactPhrase2Search;

        private string _oneOrMoreWords2Search;

        private string _wordsToExclude2Search;

        /// <summary>
        /// Name and Description are separate optional filters alongside the word criteria; nothing
        /// here prevents setting both kinds at once.
        /// </summary>
        private string _name;

        private string _description;

        /// <summary>
        /// Nullable so the type filter can be omitted; this contract has no state filter.
        /// </summary>
        private System.Nullable<MessageTypeDataContract> _type;

        /// <summary>
        /// The bounds are independent. StartIdx 0 with EndIdx null is sent with EndIdx as a nil
        /// element, and nothing here says whether either bound is inclusive.
        /// </summary>
        private System.Nullable<long> _startIdx;

        private System.Nullable<long> _endIdx;

        /// <summary>
        /// Uses MessageTemplateSearchOrderParamDataContract, a different ordering type from the one
        /// the indexed search uses.
        /// </summary>
        private System.Nullable<MessageTemplateSearchOrderParamDataContract> _orderParam;

        /// <summary>
        /// NonSerialized removes it from [Serializable] field serialization; DataContractSerializer
        /// still fills and writes it through IExtensibleDataObject.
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
        public string AllWords2Search
        {
            get
            {
                return this._allWords2Search;
            }
            set
            {
                this._allWords2Search = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
        public string ExactPhrase2Search
        {
            get
            {
                return this._exactPhrase2Search;
            }
            set
            {
                this._exactPhrase2Search = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
        public string OneOrMoreWords2Search
        {
            get
            {
                return this._oneOrMoreWords2Search;
            }
            set
            {
                this._oneOrMoreWords2Search = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
        public string WordsToExclude2Search
        {
            get
            {
                return this._wordsToExclude2Search;
            }
            set
            {
                this._wordsToExclude2Search = value;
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
        public System.Nullable<MessageTemplateSearchOrderParamDataContract> OrderParam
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

        public MessageTemplateSearchQueryParametersDataContractGenerated()
        {
        }
    }
}
