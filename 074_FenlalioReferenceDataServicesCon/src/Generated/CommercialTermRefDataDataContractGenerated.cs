/*
 * Defines the full commercial term reference record, with the same members and required flags as
 * the create contract. It also implements IReferenceDataDataContract, which the create contract
 * does not. DataContractSerializer writes the members in alphabetical order after any base-class
 * members, not in declaration order. The empty derived class gives the contract the wire name
 * CommercialTermRefData and is the record type carried by the get-by-id and get-all responses.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	[Serializable]
	[DataContract(Namespace = "http://www.referencedata.example/referencedata/Core")]
	public class CommercialTermRefDataDataContractGenerated : EntityDataContract, IExtensibleDataObject, IReferenceDataDataContract
	{
		/// <summary>
		/// [NonSerialized] keeps unknown elements out of [Serializable] runtime copies. The data
		/// contract serializer fills this field when it reads a record and writes it back out when
		/// it writes one.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

	    [DataMember(IsRequired = false)]
        public string Class
        {
            get;
            set;
        }
	    [DataMember(IsRequired = false)]
        public string Detail
        {
            get;
            set;
        }
	    /// <summary>
	    /// bool? lets a record leave each cost item unstated; an absent element reads back as null
	    /// rather than false.
	    /// </summary>
	    [DataMember(IsRequired = false)]
        public bool? LoadToTruck
        {
            get;
            set;
        }
	    [DataMember(IsRequired = false)]
        public bool? ExportDutyPayment
        {
            get;
            set;
        }
	    [DataMember(IsRequired = false)]
        public bool? TransportToExporterPort
        {
            get;
            set;
        }
	    [DataMember(IsRequired = false)]
        public bool? UnloadTruckAtPortOfOrigin
        {
            get;
            set;
        }
	    [DataMember(IsRequired = false)]
        public bool? LandingChargesAtPortOfOrigin
        {
            get;
            set;
        }
	    [DataMember(IsRequired = false)]
        public bool? TransportToImporterPort
        {
            get;
            set;
        }
	    [DataMember(IsRequired = false)]
        public bool? LandingChargesAtImporterPort
        {
            get;
            set;
        }
	    [DataMember(IsRequired = false)]
        public bool? UnloadToTruckFromImporterPort
        {
            get;
            set;
        }
	    [DataMember(IsRequired = false)]
        public bool? TransportToDestination
        {
            get;
            set;
        }
	    [DataMember(IsRequired = false)]
        public bool? Insurance
        {
            get;
            set;
        }
	    [DataMember(IsRequired = false)]
        public bool? EntryCustomsClearance
        {
            get;
            set;
        }
	    [DataMember(IsRequired = false)]
        public bool? EntryDutiesAndTaxes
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
	    /// <summary>
	    /// Code, Version and Norm are all required, and the get-by-id request carries the same
	    /// three fields.
	    /// </summary>
	    [DataMember(IsRequired = true)]
        public string Code
        {
            get;
            set;
        }
	    [DataMember(IsRequired = true)]
        public string Version
        {
            get;
            set;
        }
	    [DataMember(IsRequired = true)]
        public string Norm
        {
            get;
            set;
        }
	    /// <summary>
	    /// IsActive is a plain bool, so with IsRequired a record that lacks it is rejected instead
	    /// of being read as inactive.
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
	    /// <summary>
	    /// Required, even though HtmlCode and Description in the same record are optional.
	    /// </summary>
	    [DataMember(IsRequired = true)]
        public MultiLanguageDataContractValueCollection<string> Resources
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
	[DataContract(Name = "CommercialTermRefData", Namespace = "http://www.referencedata.example/referencedata/Core")]
	public class CommercialTermRefDataDataContract : CommercialTermRefDataDataContractGenerated
	{
	}
}
