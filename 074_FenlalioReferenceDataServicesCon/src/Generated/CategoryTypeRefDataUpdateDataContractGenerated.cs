/*
 * Describes the payload for updating a category type reference record as a DataContractSerializer
 * contract. The base class declares the members and their required flags, and the empty derived
 * class gives the contract its wire name. Unknown elements from a newer sender are kept in
 * ExtensionData, so they survive being read and sent on.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	[Serializable]
	[DataContract(Namespace = "http://www.referencedata.example/referencedata/Core")]
	public class CategoryTypeRefDataUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// [NonSerialized] leaves this field out when the [Serializable] object is copied by
		/// runtime serialization, so extension data is lost that way.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

	    /// <summary>
	    /// IsRequired makes deserialization fail when the element is absent. Elements are written
	    /// alphabetically after any base-class members, here Code, DefaultLanguage, Description,
	    /// HtmlCode, IsActive, Name, Scope.
	    /// </summary>
	    [DataMember(IsRequired = true)]
        public MultiLanguageDataContractValueCollection<string> Name
        {
            get;
            set;
        }
	    [DataMember(IsRequired = true)]
        public MultiLanguageDataContractValueCollection<string> Scope
        {
            get;
            set;
        }
	    [DataMember(IsRequired = false)]
        public MultiLanguageDataContractValueCollection<string> Description
        {
            get;
            set;
        }
	    [DataMember(IsRequired = true)]
        public string Code
        {
            get;
            set;
        }
	    /// <summary>
	    /// Non-nullable, so a missing element cannot quietly default to false; the required flag
	    /// turns it into an error instead.
	    /// </summary>
	    [DataMember(IsRequired = true)]
        public bool IsActive
        {
            get;
            set;
        }
	    [DataMember(IsRequired = false)]
        public MultiLanguageDataContractValueCollection<string> HtmlCode
        {
            get;
            set;
        }
	    [DataMember(IsRequired = true)]
        public string DefaultLanguage
        {
            get;
            set;
        }
        public ExtensionDataObject ExtensionData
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
	}
}

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	[Serializable]
	[DataContract(Name = "CategoryTypeRefDataUpdate", Namespace = "http://www.referencedata.example/referencedata/Core")]
	public class CategoryTypeRefDataUpdateDataContract : CategoryTypeRefDataUpdateDataContractGenerated
	{
	}
}
