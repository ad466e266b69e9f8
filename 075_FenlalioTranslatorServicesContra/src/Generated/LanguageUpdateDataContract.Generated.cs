/*
 * Describes the fields sent to update a language: code, name, description, optional fallback and
 * parent language ids, flag image hash, horizontal flag, id, activation state and a version
 * number. Each property is a bare accessor over its field, so any rule about these values lives in
 * whatever code reads them. Code, Name, Description, IsHorizontal, Id, ActivationState and
 * VersionNumber are IsRequired, so a payload without them is rejected on deserialization.
 * FallBackLanguageId, FlagImageHash and ParentLanguageId may be absent and then stay null. Unknown
 * elements round-trip through ExtensionData.
 */
using System;

using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Data-contract class for LanguageUpdateDataContract.
    /// </summary>
    [Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/translator/Core")]
    public class LanguageUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _code;

        private string _name;

        private string _description;

        /// <summary>
        /// Nullable, so a missing element deserializes as null rather than 0.
        /// </summary>
        private System.Nullable<long> _fallBackLanguageId;

        private string _flagImageHash;

        /// <summary>
        /// Required even though false is its default, so the element must be present in every
        /// payload.
        /// </summary>
        private bool _isHorizontal;

        /// <summary>
        /// Nullable like the fallback id: null marks an absent value and stays distinct from an id
        /// of 0.
        /// </summary>
        private System.Nullable<long> _parentLanguageId;

        private long _id;

        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _activationState;

        /// <summary>
        /// A required int carried with each update; this type only transports it and does no
        /// comparison itself.
        /// </summary>
        private int _versionNumber;

        /// <summary>
        /// Runtime [Serializable] serialization skips this field; only the data-contract path fills
        /// it.
        /// </summary>
        [NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        [DataMemberAttribute(IsRequired=true)]
        public string Code
        {
            get
            {
              return _code;
            }
            set
            {
              _code = value;
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            get
            {
              return _name;
            }
            set
            {
              _name = value;
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public string Description
        {
            get
            {
              return _description;
            }
            set
            {
              _description = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> FallBackLanguageId
        {
            get
            {
              return _fallBackLanguageId;
            }
            set
            {
              _fallBackLanguageId = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
        public string FlagImageHash
        {
            get
            {
              return _flagImageHash;
            }
            set
            {
              _flagImageHash = value;
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public bool IsHorizontal
        {
            get
            {
              return _isHorizontal;
            }
            set
            {
              _isHorizontal = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> ParentLanguageId
        {
            get
            {
              return _parentLanguageId;
            }
            set
            {
              _parentLanguageId = value;
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
              return _id;
            }
            set
            {
              _id = value;
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationState
        {
            get
            {
              return _activationState;
            }
            set
            {
              _activationState = value;
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
              return _versionNumber;
            }
            set
            {
              _versionNumber = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
        /// <summary>
        /// A public parameterless constructor; every field starts at its language default, so both
        /// nullable ids are null and IsHorizontal is false.
        /// </summary>
        public LanguageUpdateDataContractGenerated()
        {
        }
    }
}
