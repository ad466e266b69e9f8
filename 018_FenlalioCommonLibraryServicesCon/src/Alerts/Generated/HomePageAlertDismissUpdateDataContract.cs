/*
 * Defines the data contract for updating a home page alert dismissal, named
 * HomePageAlertDismissUpdate on the wire by the derived class. It repeats the four members of the
 * create form and adds a required int VersionNumber, so every update element must include one.
 * Members serialize alphabetically after base-type members: CompanyCode, HomePageAlertId, Id,
 * UserCode, VersionNumber.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated
{
	[Serializable()]
	[DataContract(Namespace="http://www.company.example/commonlibrary/Alerts")]
	public partial class HomePageAlertDismissUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject {

	    private long _homePageAlertId;

	    private string _userCode;

	    private string _companyCode;

	    /// <summary>
	    /// Id is required on this form as on the create and read forms, and defaults to 0.
	    /// </summary>
	    private long _id;

	    /// <summary>
	    /// Of the dismissal contracts, only this update form has VersionNumber. As an int it is
	    /// sent as 0 when never set and still counts as present for IsRequired.
	    /// </summary>
	    private int _versionNumber;

	    /// <summary>
	    /// Filled through ExtensionData with undeclared elements. NonSerialized keeps it out of
	    /// runtime serialization.
	    /// </summary>
	    [NonSerialized()]
	    private ExtensionDataObject _extensionDataField;

	    [DataMember(IsRequired=true)]
	    public long HomePageAlertId
	    {
	        get
	        {
	            return _homePageAlertId;
	        }
	        set
	        {
	            _homePageAlertId = value;
	        }
	    }

	    [DataMember(IsRequired=true)]
	    public string UserCode
	    {
	        get
	        {
	            return _userCode;
	        }
	        set
	        {
	            _userCode = value;
	        }
	    }

	    [DataMember(IsRequired=true)]
	    public string CompanyCode
	    {
	        get
	        {
	            return _companyCode;
	        }
	        set
	        {
	            _companyCode = value;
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
    [DataContract(Name="HomePageAlertDismissUpdate", Namespace="http://www.company.example/commonlibrary/Alerts")]
    public partial class HomePageAlertDismissUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.HomePageAlertDismissUpdateDataContractGenerated
    {
    }
}
