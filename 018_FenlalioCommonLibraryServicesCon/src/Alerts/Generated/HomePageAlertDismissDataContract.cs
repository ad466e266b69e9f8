/*
 * Defines the data contract that carries a stored home page alert dismissal, named
 * HomePageAlertDismiss on the wire by the derived class. It has the same four required members as
 * the create form and no VersionNumber. Members are written alphabetically after base-type
 * members: CompanyCode, HomePageAlertId, Id, UserCode.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated
{
	[Serializable()]
	[DataContract(Namespace="http://www.company.example/commonlibrary/Alerts")]
	public partial class HomePageAlertDismissDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject {

	    /// <summary>
	    /// Stored as a plain long. An unset value is 0 but is still written, so IsRequired is met.
	    /// </summary>
	    private long _homePageAlertId;

	    private string _userCode;

	    private string _companyCode;

	    /// <summary>
	    /// Required like the other three members, so a missing element makes deserialization throw.
	    /// </summary>
	    private long _id;

	    /// <summary>
	    /// Filled through ExtensionData with elements this contract does not declare. NonSerialized
	    /// keeps it out of runtime serialization.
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
    [DataContract(Name="HomePageAlertDismiss", Namespace="http://www.company.example/commonlibrary/Alerts")]
    public partial class HomePageAlertDismissDataContract : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.HomePageAlertDismissDataContractGenerated
    {
    }
}
