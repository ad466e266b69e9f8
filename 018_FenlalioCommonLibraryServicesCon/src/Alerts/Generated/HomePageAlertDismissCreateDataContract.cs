/*
 * Defines the data contract for creating a home page alert dismissal, plus the CUD list type that
 * pairs it with the update form. A dismissal ties a HomePageAlertId to a UserCode and a
 * CompanyCode, and all four members, Id included, are required. The derived class sets the wire
 * name HomePageAlertDismissCreate. Members are written alphabetically after base-type members:
 * CompanyCode, HomePageAlertId, Id, UserCode.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated
{
	[Serializable()]
	[DataContract(Namespace="http://www.company.example/commonlibrary/Alerts")]
	public partial class HomePageAlertDismissCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject {

	    /// <summary>
	    /// A plain long with no reference to HomePageAlertDataContract in this class. An unset
	    /// value is sent as 0 and still satisfies IsRequired.
	    /// </summary>
	    private long _homePageAlertId;

	    /// <summary>
	    /// Required strings must appear as elements when deserializing, though a nil value still
	    /// passes.
	    /// </summary>
	    private string _userCode;

	    private string _companyCode;

	    private long _id;

	    /// <summary>
	    /// Holds undeclared elements collected through ExtensionData. NonSerialized keeps it out of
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
    [DataContract(Name="HomePageAlertDismissCreate", Namespace="http://www.company.example/commonlibrary/Alerts")]
    public partial class HomePageAlertDismissCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.HomePageAlertDismissCreateDataContractGenerated
    {
    }

	[Serializable()]
	[DataContract(Namespace="http://www.company.example/commonlibrary/Alerts")]
	public partial class HomePageAlertDismissCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<HomePageAlertDismissCreateDataContract,HomePageAlertDismissUpdateDataContract> {
	}
}
