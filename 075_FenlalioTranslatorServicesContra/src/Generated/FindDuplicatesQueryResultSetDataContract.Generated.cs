/*
 * Data contract base for one FindDuplicates result entry: a string Code, a
 * SentenceTypeDataContract and an int NumDuplicates, each a required data member.
 * FindDuplicatesQueryResultSetDataContract derives from it and sets the contract name, and
 * FindDuplicatesResponseMessageGenerated returns a list of that subclass.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// No Name is given, so this base contract keeps its class name as its data contract name.
    /// </summary>
    [DataContractAttribute(Namespace="http://www.translation-host.example/translator/Core")]
    [SerializableAttribute()]
    public class FindDuplicatesQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        
        private string _code;
        
        private SentenceTypeDataContract _sentenceType;
        
        private int _numDuplicates;
        
        /// <summary>
        /// Because the class is Serializable, this attribute keeps the extension data out of
        /// runtime formatter output.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// IsRequired makes deserialization fail when the element is absent; SentenceType and
        /// NumDuplicates follow the same rule.
        /// </summary>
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
        public int NumDuplicates
        {
            get
            {
                return _numDuplicates;
            }
            set
            {
                _numDuplicates = value;
            }
        }
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
}
