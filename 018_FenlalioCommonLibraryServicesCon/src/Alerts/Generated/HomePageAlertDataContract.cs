/*
 * Defines the data contract that carries a stored home page alert, as used in the created and
 * updated lists of the home page alert response message. It has the same seven members with the
 * same IsRequired settings as the create form, and no VersionNumber. The derived class names it
 * HomePageAlert on the wire. Because none sets Order, members serialize alphabetically after
 * base-type members.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated
{
	[Serializable()]
	[DataContract(Namespace="http://www.company.example/commonlibrary/Alerts")]
	public partial class HomePageAlertDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject {

	    /// <summary>
	    /// Owner, Body, HasTranslatorPlaceHolders, When and Id must all be present when
	    /// deserializing, or the serializer throws.
	    /// </summary>
	    private string _owner;

	    private string _body;

	    private string _title;

	    private bool _hasTranslatorPlaceHolders;

	    private System.DateTime _when;

	    private Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerCUDListDataContract _owners;

	    private long _id;

	    /// <summary>
	    /// NonSerialized keeps this slot out of runtime serialization of this Serializable class.
	    /// DataContractSerializer fills it through ExtensionData with elements this contract does
	    /// not declare.
	    /// </summary>
	    [NonSerialized()]
	    private ExtensionDataObject _extensionDataField;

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
	    /// When is a required value type, so an alert built without setting it carries
	    /// DateTime.MinValue.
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
	    /// Optional, so a missing Owners element leaves the property null.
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
    [DataContract(Name="HomePageAlert", Namespace="http://www.company.example/commonlibrary/Alerts")]
    public partial class HomePageAlertDataContract : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.HomePageAlertDataContractGenerated
    {
    }
}
