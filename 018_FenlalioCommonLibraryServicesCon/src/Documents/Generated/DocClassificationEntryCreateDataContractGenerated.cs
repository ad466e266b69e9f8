using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Documents")]
    public partial class DocClassificationEntryCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        #region Properties
        /// <summary>
        /// Nullable, so an entry can be sent without this value.
        /// </summary>
        private long? _ident;/// <summary>
        /// <copyKeywords>
        /// <![CDATA[Keyword from _generators/DataContracts/DataContractClass.cs.ftl line #266: propertyDocumentation.idental]]>
        /// </copyKeywords>
        /// </summary>
        [DataMember(IsRequired = false, Name = "Ident")]
        public long? Ident
        {
            get { return _ident; }
            set  { _ident = value; } //template setterAssignValue
        }
        /// <summary>
        /// Optional string. A null value is simply left out of the message.
        /// </summary>
        private string _uIdent;/// <summary>
        /// <copyKeywords>
        /// <![CDATA[Keyword from _generators/DataContracts/DataContractClass.cs.ftl line #278: propertyDocumentation.uiDental]]>
        /// </copyKeywords>
        /// </summary>
        [DataMember(IsRequired = false, Name = "UIdent")]
        public string UIdent
        {
            get { return _uIdent; }
            set  { _uIdent = value; } //template setterAssignValue
        }
        /// <summary>
        /// Optional text of the entry.
        /// </summary>
        private string _desc;/// <summary>
        /// <copyKeywords>
        /// <![CDATA[Keyword from _generators/DataContracts/DataContractClass.cs.ftl line #290: propertyDocumentation.description]]>
        /// </copyKeywords>
        /// </summary>
        [DataMember(IsRequired = false, Name = "Desc")]
        public string Desc
        {
            get { return _desc; }
            set  { _desc = value; } //template setterAssignValue
        }
        /// <summary>
        /// Id is required, so a message without it fails to deserialize. In the create form it is
        /// usually 0.
        /// </summary>
        private long _id;/// <summary>
        /// <copyKeywords>
        /// <![CDATA[Keyword from _generators/DataContracts/DataContractClass.cs.ftl line #302: propertyDocumentation.pkId]]>
        /// </copyKeywords>
        /// </summary>
        [DataMember(IsRequired = true, Name = "Id")]
        public long Id
        {
            get { return _id; }
            set  { _id = value; } //template setterAssignValue
        }

        #endregion
        #region IExtensibleDataObject Members
        /// <summary>
        /// Excluded from binary serialization. It holds elements unknown to this contract version.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// <copyKeywords file="Generator/_generator_log.txt">
        /// <![CDATA[Keyword from _generator_log.txt: C#_Items/I&TService/DataContracts/_common/ExtensionData  _generator_log.txt line:#965]]>
        /// </copyKeywords>
        /// </summary>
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
        #endregion
    }
}
