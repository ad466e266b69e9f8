/*
 * Defines the WCF message contract returned after a batched alert-group create, update and delete
 * call. Created and updated alert groups come back as full AlertGroupDataContract entries in two
 * separate body members, and there is no list for deletions. Neither class declares a constructor,
 * so each has the public parameterless one. The responder creates the message and assigns the
 * lists through the setters, and both lists stay null until set.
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
	public partial class CUDAlertGroupResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject {
	    
	    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlertGroupDataContract> _createdEntities;
	    
	    /// <summary>
	    /// Uses the same contract type as CreatedEntities, so the two lists differ only in which
	    /// body member carries them.
	    /// </summary>
	    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlertGroupDataContract> _updatedEntities;
	    
	    [NonSerialized()]
	    private ExtensionDataObject _extensionDataField;
	    
	    [MessageBodyMember()]
	    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlertGroupDataContract> CreatedEntities {
	        get {
	            return _createdEntities;
	        }
	        set {
	            _createdEntities = value;
	        }
	    }
	    
	    [MessageBodyMember()]
	    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlertGroupDataContract> UpdatedEntities {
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
    public partial class CUDAlertGroupResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.CUDAlertGroupResponseMessageGenerated {
    }
}
