/*
 * Describes one row returned by a horizontal-language search. Unlike the query parameters, every
 * member is IsRequired=true, so DataContractSerializer rejects a row that is missing the element
 * for any of them.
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
    public class HorizontalLanguageSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Id is a plain long, so it always has a value. The strings may still arrive as explicit
        /// nulls, because IsRequired only demands that the element be present.
        /// </summary>
        private long _id;
        private string _name;
        private string _code;
        private string _description;
        private BaseStateDataContract _state;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [DataMember(IsRequired=true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember(IsRequired=true)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember(IsRequired=true)]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        [DataMember(IsRequired=true)]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [DataMember(IsRequired=true)]
        public BaseStateDataContract State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// Holds elements this class does not define, so they survive a read-modify-write round
        /// trip through DataContractSerializer.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
