/*
 * Describes a stored Culture entity as returned by queries, and is the element type of the get-all
 * and get-by-id replies. It has the same eight data members and required flags as the create and
 * update contracts, but only this class also implements IReferenceDataDataContract. On the wire
 * the members follow any from EntityDataContract, in alphabetical order: Code, DefaultLanguage,
 * Description, HtmlCode, IsActive, Norm, Resources, Version. A reply lacking Code, IsActive,
 * Resources or DefaultLanguage fails to deserialize. ExtensionData keeps elements this version
 * does not know, so they survive a read and re-send.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Represents a Culture ReferenceData entity data contract
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.refdata.example/referencedata/Core")]
    public class CultureRefDataDataContractGenerated : EntityDataContract, IExtensibleDataObject, IReferenceDataDataContract
    {
        /// <summary>
        /// Sets nothing, so a new instance has null strings and collections and IsActive false.
        /// </summary>
        public CultureRefDataDataContractGenerated() : base() { }

        /// <summary>
        /// Optional; when it is absent from a reply the property stays null.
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
        /// The element must be present, but a nil value still deserializes to null, so a reader
        /// should not assume a non-null code.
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
        /// Required so that a missing flag causes an error instead of reading as false.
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
        /// Optional multi-language value with the same type as Description.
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
        /// Optional text with no format enforced by this class.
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
        /// Optional string, stored exactly as received.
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
        /// The only required member with the multi-language collection type.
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
        /// Single required string; no link to the languages inside the collections is checked here.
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
        /// NonSerialized excludes the field from [Serializable] runtime serialization;
        /// DataContractSerializer still round-trips unknown elements through ExtensionData.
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
