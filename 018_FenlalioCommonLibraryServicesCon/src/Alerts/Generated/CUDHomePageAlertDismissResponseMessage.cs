/*
 * Defines the WCF message contract returned from a batched dismissal create, update and delete
 * call. Created and updated dismissals come back as full HomePageAlertDismissDataContract entries
 * in two body members, and deletions have no result list. Neither class declares a constructor, so
 * each has the public parameterless one. The lists start null until the responder assigns them.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Xml.Serialization;
using AlneDex.Archive;
using System.Web.UI;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated
{
	[MessageContract()]
	public partial class CUDHomePageAlertDismissResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject {
	    
	    /// <summary>
	    /// Carries the read form of a dismissal, which has the same four members as the create form
	    /// and no VersionNumber.
	    /// </summary>
	    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<HomePageAlertDismissDataContract> _createdEntities;
	    
	    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<HomePageAlertDismissDataContract> _updatedEntities;
	    
	    /// <summary>
	    /// NonSerialized excludes this slot from runtime serialization; it is reached only through
	    /// ExtensionData.
	    /// </summary>
	    [NonSerialized()]
	    private ExtensionDataObject _extensionDataField;
	    
	    [MessageBodyMember()]
	    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<HomePageAlertDismissDataContract> CreatedEntities {
	        get {
	            return _createdEntities;
	        }
	        set {
	            _createdEntities = value;
	        }
	    }
	    
	    [MessageBodyMember()]
	    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<HomePageAlertDismissDataContract> UpdatedEntities {
	        get {
	            return _updatedEntities;
	        }
	        set {
	            _updatedEntities = value;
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
    [MessageContract()]    
    public partial class CUDHomePageAlertDismissResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.CUDHomePageAlertDismissResponseMessageGenerated {
    }
}
