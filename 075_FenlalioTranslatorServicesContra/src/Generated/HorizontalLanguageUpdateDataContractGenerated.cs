/*
 * Carries the full set of values for updating one horizontal language through
 * DataContractSerializer. Every member is IsRequired=true, so an update missing any element fails
 * deserialization instead of leaving that field at a default.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [Serializable]
    [DataContract(Namespace="http://www.contracts.example/translator/Core")]
    public class HorizontalLanguageUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Members are declared in this order, but DataContractSerializer writes data members
        /// alphabetically when no Order is given: ActivationState, Code, Description, Id, Name,
        /// VersionNumber.
        /// </summary>
        private string _code;
        private string _name;
        private string _description;
        /// <summary>
        /// Id and VersionNumber are value types. Code that builds this object without setting them
        /// sends 0, which still satisfies IsRequired.
        /// </summary>
        private long _id;
        private BaseStateDataContract _activationState;
        private int _versionNumber;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [DataMember(IsRequired=true)]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        [DataMember(IsRequired=true)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember(IsRequired=true)]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [DataMember(IsRequired=true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember(IsRequired=true)]
        public BaseStateDataContract ActivationState
        {
            get { return _activationState; }
            set { _activationState = value; }
        }

        [DataMember(IsRequired=true)]
        public int VersionNumber
        {
            get { return _versionNumber; }
            set { _versionNumber = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
