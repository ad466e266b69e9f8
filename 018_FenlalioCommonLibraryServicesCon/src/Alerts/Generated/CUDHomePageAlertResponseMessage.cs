/*
 * Defines the WCF message contract returned after a batched home page alert create, update and
 * delete call. Created and updated alerts come back as full HomePageAlertDataContract entries in
 * two body members, with no list for deletions. Neither class declares a constructor, so each gets
 * the public parameterless one. The responder then assigns the lists, which are null until set.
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
	public partial class CUDHomePageAlertResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject {
	    
	    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<HomePageAlertDataContract> _createdEntities;
	    
	    /// <summary>
	    /// Holds the same contract type as CreatedEntities, so only the body member tells created
	    /// and updated alerts apart.
	    /// </summary>
	    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<HomePageAlertDataContract> _updatedEntities;
	    
	    [NonSerialized()]
	    private ExtensionDataObject _extensionDataField;
	    
	    [MessageBodyMember()]
	    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<HomePageAlertDataContract> CreatedEntities {
	        get {
	            return _createdEntities;
	        }
	        set {
	            _createdEntities = value;
	        }
	    }
	    
	    [MessageBodyMember()]
	    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<HomePageAlertDataContract> UpdatedEntities {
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
    public partial class CUDHomePageAlertResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.CUDHomePageAlertResponseMessageGenerated {
    }
}
