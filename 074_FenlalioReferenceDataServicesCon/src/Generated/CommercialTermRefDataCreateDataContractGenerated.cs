/*
 * Defines the payload for creating a commercial term reference record, serialized by
 * DataContractSerializer. Most members are optional, and the bool? flags let a sender leave a cost
 * item unstated, which reads back as null rather than false. Code, Version, Norm, IsActive,
 * Resources and DefaultLanguage must be present on the wire. The empty derived classes give the
 * contract its wire name and wrap the create and update contracts into one CUD list type.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	[Serializable]
	[DataContract(Namespace = "http://www.referencedata.example/referencedata/Core")]
	public class CommercialTermRefDataCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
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
	    /// An absent element leaves each of these properties null, so null, false and true are
	    /// three distinct answers. None of these flags is checked or combined here.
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
	    /// The required members below make deserialization fail when their element is missing. A
	    /// present but nil or empty value still passes, because IsRequired only tests that the
	    /// element exists.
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
	    /// Resources is required here, while the similar Description and HtmlCode collections are
	    /// optional.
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
        /// <summary>
        /// Holds elements the contract does not declare, so a record read from a newer sender can
        /// be sent on with those elements intact.
        /// </summary>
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
	[DataContract(Name = "CommercialTermRefDataCreate", Namespace = "http://www.referencedata.example/referencedata/Core")]
	public class CommercialTermRefDataCreateDataContract : CommercialTermRefDataCreateDataContractGenerated
	{
	}
	/// <summary>
	/// Pairs this create contract with the update contract as the two type arguments of one CUD
	/// list. The derived class only fixes those types and adds no members.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.referencedata.example/referencedata/Core")]
	public class CommercialTermRefDataCUDListDataContract : CUDListDataContract<CommercialTermRefDataCreateDataContract, CommercialTermRefDataUpdateDataContract>
	{
	}
}
