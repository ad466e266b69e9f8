/*
 * Describes one Currency entity to be created, as a DataContractSerializer data contract. Along
 * with the eight members the Culture contracts declare, it adds NumericCode, NumberOfDecimalDigits
 * and IsRepeated; NumericCode is required, and the other two are nullable and optional. An
 * incoming message missing Code, NumericCode, IsActive, Resources or DefaultLanguage fails to
 * deserialize. Members go on the wire after any from EntityDataContract, in alphabetical order:
 * Code, DefaultLanguage, Description, HtmlCode, IsActive, IsRepeated, Norm, NumberOfDecimalDigits,
 * NumericCode, Resources, Version. Unknown elements are held in ExtensionData and written back on
 * re-send.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.ComponentModel;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Represents a Currency ReferenceData create entity data contract
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.refdata.example/referencedata/Core")]
    public class CurrencyRefDataCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A string rather than a number, so a code such as "007" keeps both leading zeros;
        /// required presence still allows a nil value that reads as null.
        /// </summary>
        private string _numericCode;
        /// <summary>
        /// Gets or sets NumericCode property
        /// </summary>
        [DataMember(IsRequired = true)]
        public string NumericCode
        {
            get
            {
                return this._numericCode;
            }
            set
            {
                this._numericCode = value;
            }
        }

        /// <summary>
        /// Nullable, so an absent element reads as null, which stays distinct from an explicit 0;
        /// the short type allows negative values and no range check is made here.
        /// </summary>
        private Nullable<short> _numberOfDecimalDigits;
        /// <summary>
        /// Gets or sets NumberOfDecimalDigits property
        /// </summary>
        [DataMember(IsRequired = false)]
        public Nullable<short> NumberOfDecimalDigits
        {
            get
            {
                return this._numberOfDecimalDigits;
            }
            set
            {
                this._numberOfDecimalDigits = value;
            }
        }

        /// <summary>
        /// Three states: true, false, or null when the element is absent.
        /// </summary>
        private Nullable<bool> _isRepeated;
        /// <summary>
        /// Gets or sets IsRepeated property
        /// </summary>
        [DataMember(IsRequired = false)]
        public Nullable<bool> IsRepeated
        {
            get
            {
                return this._isRepeated;
            }
            set
            {
                this._isRepeated = value;
            }
        }

        /// <summary>
        /// Sets nothing, so the nullable members start null, strings and collections null, and
        /// IsActive false.
        /// </summary>
        public CurrencyRefDataCreateDataContractGenerated() : base() { }

        /// <summary>
        /// Optional multi-language description, null when absent.
        /// </summary>
        private MultiLanguageDataContractValueCollection<string> _description;
        /// <summary>
        /// Gets or sets Description property
        /// </summary>
        [DataMember(IsRequired = false)]
        public MultiLanguageDataContractValueCollection<string> Description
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

        /// <summary>
        /// Required in addition to NumericCode, so a currency message carries two codes, both
        /// checked only for presence.
        /// </summary>
        private string _code;
        /// <summary>
        /// Gets or sets Code property
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }

        /// <summary>
        /// Required because a missing bool would otherwise read as false.
        /// </summary>
        private bool _isActive;
        /// <summary>
        /// Gets or sets IsActive property
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                this._isActive = value;
            }
        }

        /// <summary>
        /// Optional and shares the collection type of Description.
        /// </summary>
        private MultiLanguageDataContractValueCollection<string> _htmlCode;
        /// <summary>
        /// Gets or sets HtmlCode property
        /// </summary>
        [DataMember(IsRequired = false)]
        public MultiLanguageDataContractValueCollection<string> HtmlCode
        {
            get
            {
                return this._htmlCode;
            }
            set
            {
                this._htmlCode = value;
            }
        }

        /// <summary>
        /// Optional free text with no parsing here.
        /// </summary>
        private string _version;
        /// <summary>
        /// Gets or sets Version property
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Version
        {
            get
            {
                return this._version;
            }
            set
            {
                this._version = value;
            }
        }

        /// <summary>
        /// Optional string stored as received.
        /// </summary>
        private string _norm;
        /// <summary>
        /// Gets or sets Norm property
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Norm
        {
            get
            {
                return this._norm;
            }
            set
            {
                this._norm = value;
            }
        }

        /// <summary>
        /// Required multi-language collection; an absent element rejects the message.
        /// </summary>
        private MultiLanguageDataContractValueCollection<string> _resources;
        /// <summary>
        /// Gets or sets Resources property
        /// </summary>
        [DataMember(IsRequired = true)]
        public MultiLanguageDataContractValueCollection<string> Resources
        {
            get
            {
                return this._resources;
            }
            set
            {
                this._resources = value;
            }
        }

        /// <summary>
        /// Required single string; nothing here checks it against the collections.
        /// </summary>
        private string _defaultLanguage;
        /// <summary>
        /// Gets or sets DefaultLanguage property
        /// </summary>
        [DataMember(IsRequired = true)]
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


        /// <summary>
        /// NonSerialized excludes this field from [Serializable] runtime serialization, while
        /// DataContractSerializer round-trips unknown elements through the ExtensionData property.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
