/*
 * Carries the data for creating a sentence. It holds a code, state, type, import flag and id, plus
 * these optional members: description, deploy package version, fallback sentence id, MvcValue,
 * group id, a SentenceValueCUDListDataContract of values and six Mig-prefixed strings. Every
 * property is a bare accessor over its field, so none of these values is checked or derived here.
 * Code, State, SentenceType, CreatedFromImport and Id are IsRequired, and deserialization fails
 * when any of them is absent. The other twelve may be left out and then stay null.
 * SentenceCUDListDataContract pairs the subclass of this type with SentenceUpdateDataContract.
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
    /// Data-contract class for SentenceCreateDataContract.
    /// </summary>
    [Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/translator/Core")]
    public class SentenceCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// A required string; unlike Description and DeployPackageVersion, it must appear in every
        /// create payload.
        /// </summary>
        private string _code;

        /// <summary>
        /// An optional string; when a payload leaves it out, it stays null.
        /// </summary>
        private string _deployPackageVersion;

        private string _description;

        /// <summary>
        /// A SentenceStateDataContract rather than the BaseStateDataContract the language contracts
        /// use; it is required, but null until set in code.
        /// </summary>
        private SentenceStateDataContract _state;

        private SentenceTypeDataContract _sentenceType;

        /// <summary>
        /// A required bool, so false has to be sent as an element and cannot be left out.
        /// </summary>
        private bool _createdFromImport;

        /// <summary>
        /// Nullable, so a missing fallback deserializes as null and stays distinct from an id of 0.
        /// </summary>
        private System.Nullable<long> _fallBackSentenceId;

        /// <summary>
        /// An optional string; leaving it out of a payload keeps null.
        /// </summary>
        private string _mvcValue;

        /// <summary>
        /// An optional nested SentenceValueCUDListDataContract; when it is left out, the field
        /// stays null rather than holding an empty list.
        /// </summary>
        private SentenceValueCUDListDataContract _values;

        /// <summary>
        /// The first of six optional Mig-prefixed strings; each one is independent and is null when
        /// its element is left out.
        /// </summary>
        private string _migNewCode;

        private string _migOldCode;

        private string _migFriendlyId;

        private string _migRealFullPath;

        private string _migMvcFilePath;

        private string _migAdditionalInfo;

        /// <summary>
        /// Required even on a create payload, so an id element must always be sent; as a long it is
        /// 0 unless set.
        /// </summary>
        private long _id;

        /// <summary>
        /// An optional nullable id; leaving it out keeps null.
        /// </summary>
        private System.Nullable<long> _groupId;

        /// <summary>
        /// Left out of [Serializable] runtime serialization; only IExtensibleDataObject fills it.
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

        [DataMemberAttribute(IsRequired=false)]
        public string DeployPackageVersion
        {
            get
            {
              return _deployPackageVersion;
            }
            set
            {
              _deployPackageVersion = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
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

        [DataMemberAttribute(IsRequired=true)]
        public SentenceStateDataContract State
        {
            get
            {
              return _state;
            }
            set
            {
              _state = value;
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public SentenceTypeDataContract SentenceType
        {
            get
            {
              return _sentenceType;
            }
            set
            {
              _sentenceType = value;
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public bool CreatedFromImport
        {
            get
            {
              return _createdFromImport;
            }
            set
            {
              _createdFromImport = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> FallBackSentenceId
        {
            get
            {
              return _fallBackSentenceId;
            }
            set
            {
              _fallBackSentenceId = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
        public string MvcValue
        {
            get
            {
              return _mvcValue;
            }
            set
            {
              _mvcValue = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
        public SentenceValueCUDListDataContract Values
        {
            get
            {
              return _values;
            }
            set
            {
              _values = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
        public string MigNewCode
        {
            get
            {
              return _migNewCode;
            }
            set
            {
              _migNewCode = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
        public string MigOldCode
        {
            get
            {
              return _migOldCode;
            }
            set
            {
              _migOldCode = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
        public string MigFriendlyId
        {
            get
            {
              return _migFriendlyId;
            }
            set
            {
              _migFriendlyId = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
        public string MigRealFullPath
        {
            get
            {
              return _migRealFullPath;
            }
            set
            {
              _migRealFullPath = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
        public string MigMvcFilePath
        {
            get
            {
              return _migMvcFilePath;
            }
            set
            {
              _migMvcFilePath = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
        public string MigAdditionalInfo
        {
            get
            {
              return _migAdditionalInfo;
            }
            set
            {
              _migAdditionalInfo = value;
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

        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> GroupId
        {
            get
            {
              return _groupId;
            }
            set
            {
              _groupId = value;
            }
        }
        /// <summary>
        /// DataContractSerializer puts the elements this type does not know here and reads them
        /// back when it serializes, so newer fields survive a round trip.
        /// </summary>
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
        /// A public parameterless constructor; all references start null, CreatedFromImport starts
        /// false and Id starts at 0.
        /// </summary>
        public SentenceCreateDataContractGenerated()
        {
        }
    }
}
