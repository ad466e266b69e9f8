/*
 * Describes the filters, index range and order of a horizontal-language search for
 * DataContractSerializer. Every member is optional, so a caller sends only the criteria it sets,
 * and an omitted element deserializes as null.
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
    public class HorizontalLanguageSearchQueryParametersDataContractGenerated : MVCManSearchQueryParametersDataContractBase, IExtensibleDataObject
    {
        /// <summary>
        /// Name, Code and the nullable fields below use null for "not given". With
        /// IsRequired=false, a missing element leaves them null instead of failing deserialization.
        /// </summary>
        private string _name;
        private string _code;
        private BaseStateDataContract? _state;
        /// <summary>
        /// StartIdx and EndIdx are nullable longs, so either bound can be left open. This class
        /// enforces no ordering between the two bounds.
        /// </summary>
        private long? _startIdx;
        private long? _endIdx;
        /// <summary>
        /// This is a nullable value type, so sending no order choice is expressed as null.
        /// </summary>
        private HorizontalLanguageSearchOrderParamDataContract? _orderParam;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [DataMember(IsRequired=false)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember(IsRequired=false)]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        [DataMember(IsRequired=false)]
        public BaseStateDataContract? State
        {
            get { return _state; }
            set { _state = value; }
        }

        [DataMember(IsRequired=false)]
        public long? StartIdx
        {
            get { return _startIdx; }
            set { _startIdx = value; }
        }

        [DataMember(IsRequired=false)]
        public long? EndIdx
        {
            get { return _endIdx; }
            set { _endIdx = value; }
        }

        [DataMember(IsRequired=false)]
        public HorizontalLanguageSearchOrderParamDataContract? OrderParam
        {
            get { return _orderParam; }
            set { _orderParam = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
