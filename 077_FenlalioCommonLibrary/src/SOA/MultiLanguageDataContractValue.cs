/*
 * One language/value pair of a multilingual value; the collection type parses Language as a
 * culture name.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.SOA
{
    [Serializable]
    [DataContract]
    public class MultiLanguageDataContractValue<T>
    {
        [DataMember]
        public string Language { get; set; }
        [DataMember]
        public T Value
        {
            get;
            set;
        }
    }
}
