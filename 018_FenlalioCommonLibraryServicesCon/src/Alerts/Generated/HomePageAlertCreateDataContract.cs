/*
 * Defines the data contract sent to create a home page alert, plus the CUD list type that pairs it
 * with the update form. The generated class declares the members and their DataMember rules. The
 * derived class in the parent namespace gives the contract the wire name HomePageAlertCreate.
 * Because no member sets Order, DataContractSerializer writes them after any base-type members in
 * alphabetical order, not field order: Body, HasTranslatorPlaceHolders, Id, Owner, Owners, Title,
 * When.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated
{
	[Serializable()]
	[DataContract(Namespace="http://www.company.example/commonlibrary/Alerts")]
	public partial class HomePageAlertCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject {

	    private string _owner;

	    private string _body;

	    private string _title;

	    private bool _hasTranslatorPlaceHolders;

	    private System.DateTime _when;

	    private Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerCUDListDataContract _owners;

	    private long _id;

	    [NonSerialized()]
	    private ExtensionDataObject _extensionDataField;

	    /// <summary>
	    /// IsRequired makes deserialization throw when the Owner element is missing. A null value
	    /// written as a nil element still passes.
	    /// </summary>
	    [DataMember(IsRequired=true)]
	    public string Owner
	    {
	        get
	        {
	            return _owner;
	        }
	        set
	        {
	            _owner = value;
	        }
	    }

	    [DataMember(IsRequired=true)]
	    public string Body
	    {
	        get
	        {
	            return _body;
	        }
	        set
	        {
	            _body = value;
	        }
	    }

	    /// <summary>
	    /// Optional, so an absent Title element leaves the property null after deserialization.
	    /// </summary>
	    [DataMember(IsRequired=false)]
	    public string Title
	    {
	        get
	        {
	            return _title;
	        }
	        set
	        {
	            _title = value;
	        }
	    }

	    [DataMember(IsRequired=true)]
	    public bool HasTranslatorPlaceHolders
	    {
	        get
	        {
	            return _hasTranslatorPlaceHolders;
	        }
	        set
	        {
	            _hasTranslatorPlaceHolders = value;
	        }
	    }

	    /// <summary>
	    /// When is a value type, so an unset value is sent as DateTime.MinValue rather than being
	    /// left out, and it still counts as present.
	    /// </summary>
	    [DataMember(IsRequired=true)]
	    public System.DateTime When
	    {
	        get
	        {
	            return _when;
	        }
	        set
	        {
	            _when = value;
	        }
	    }

	    /// <summary>
	    /// Optional, so Owners may be null, while the single-value Owner above stays required.
	    /// </summary>
	    [DataMember(IsRequired=false)]
	    public Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerCUDListDataContract Owners
	    {
	        get
	        {
	            return _owners;
	        }
	        set
	        {
	            _owners = value;
	        }
	    }

	    /// <summary>
	    /// Id is required even on the create form, so the element must be present. An unset Id goes
	    /// out as 0.
	    /// </summary>
	    [DataMember(IsRequired=true)]
	    public long Id
	    {
	        get
	        {
	            return _id;
	        }
	        set
	        {
	            _id = value;
	        }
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

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts
{
    [Serializable()]
    [DataContract(Name="HomePageAlertCreate", Namespace="http://www.company.example/commonlibrary/Alerts")]
    public partial class HomePageAlertCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.HomePageAlertCreateDataContractGenerated
    {
    }

	[Serializable()]
	[DataContract(Namespace="http://www.company.example/commonlibrary/Alerts")]
	public partial class HomePageAlertCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<HomePageAlertCreateDataContract,HomePageAlertUpdateDataContract> {
	}
}
