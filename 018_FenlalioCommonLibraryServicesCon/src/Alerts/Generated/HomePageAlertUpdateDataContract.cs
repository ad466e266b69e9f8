/*
 * Defines the data contract for updating a home page alert, named HomePageAlertUpdate on the wire
 * by the derived class. It carries the seven members of the create form with the same IsRequired
 * settings, plus a required int VersionNumber. With no Order given, members serialize after
 * base-type members in alphabetical order: Body, HasTranslatorPlaceHolders, Id, Owner, Owners,
 * Title, VersionNumber, When. Renaming a class leaves the wire name alone, but changing the Name
 * in the derived class's attribute changes it.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated
{
	[Serializable()]
	[DataContract(Namespace="http://www.company.example/commonlibrary/Alerts")]
	public partial class HomePageAlertUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject {

	    private string _owner;

	    private string _body;

	    private string _title;

	    /// <summary>
	    /// HasTranslatorPlaceHolders is a required bool, so an unset value goes out as false rather
	    /// than being left out.
	    /// </summary>
	    private bool _hasTranslatorPlaceHolders;

	    /// <summary>
	    /// When is a required DateTime, so leaving it unset sends DateTime.MinValue.
	    /// </summary>
	    private System.DateTime _when;

	    private Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerCUDListDataContract _owners;

	    private long _id;

	    /// <summary>
	    /// Only the update forms have VersionNumber. An unset value is sent as 0, which still meets
	    /// IsRequired because the element is written.
	    /// </summary>
	    private int _versionNumber;

	    /// <summary>
	    /// Filled through ExtensionData with undeclared elements. NonSerialized keeps it out of
	    /// runtime serialization.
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

	    /// <summary>
	    /// Title and Owners are the only optional members here, and missing elements leave them
	    /// null.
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

	    [DataMember(IsRequired=true)]
	    public int VersionNumber
	    {
	        get
	        {
	            return _versionNumber;
	        }
	        set
	        {
	            _versionNumber = value;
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
    [DataContract(Name="HomePageAlertUpdate", Namespace="http://www.company.example/commonlibrary/Alerts")]
    public partial class HomePageAlertUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.HomePageAlertUpdateDataContractGenerated
    {
    }
}
