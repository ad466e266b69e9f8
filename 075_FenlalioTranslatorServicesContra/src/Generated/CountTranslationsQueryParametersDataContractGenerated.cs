/*
 * Generated base of the count-translations query parameters: a data contract whose one declared
 * member, Dummy, is an optional string.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.translator-contracts.example/translator/Core")]
    public class CountTranslationsQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject 
    {
        string _dummy;
	    

        /// <summary>
        /// IsRequired=false lets a message without Dummy deserialize, and the field is left null.
        /// </summary>
        [DataMember(IsRequired=false)]
        public String Dummy{
            get { return _dummy; }
            set { _dummy = value; }
        }        
        /// <summary>
        /// Holds unrecognised members for a round trip and is skipped by formatter-based
        /// serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; } 
        }
    }
}
