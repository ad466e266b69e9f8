/*
 * Defines the WCF message contract for one batched request that creates, updates and deletes home
 * page alert dismissals. The generated class carries three independent SOAP body members:
 * dismissal create contracts, dismissal update contracts, and the long ids of dismissals to
 * delete. The derived class in the parent namespace repeats its constructors. The request is built
 * with an IRequestCaller or a RequestMessageInfo, which both classes pass straight to the base
 * request contract. The lists are then assigned through setters that store the value as given.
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
	public partial class CUDHomePageAlertDismissRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
	    
	    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<HomePageAlertDismissCreateDataContract> _entitiesToCreate;
	    
	    /// <summary>
	    /// Update entries are HomePageAlertDismissUpdateDataContract, which adds a required
	    /// VersionNumber to the fields of the create form.
	    /// </summary>
	    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<HomePageAlertDismissUpdateDataContract> _entitiesToUpdate;
	    
	    /// <summary>
	    /// Deletes need only the dismissal ids, with no version number. All three list fields stay
	    /// null until a setter assigns them.
	    /// </summary>
	    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _entitiesToDelete;
	    
	    [NonSerialized()]
	    private ExtensionDataObject _extensionDataField;
	    
	    /// <summary>
	    /// Only derived classes can reach this constructor, so outside code must supply caller or
	    /// request information. The derived protected constructor chains here implicitly.
	    /// </summary>
	    protected CUDHomePageAlertDismissRequestMessageGenerated() {
	        
	    }
	    
	    public CUDHomePageAlertDismissRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
	            : 
	                base(reqCaller)
	    {
	    }
	    
	    public CUDHomePageAlertDismissRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
	            : 
	                base(reqInfo)
	    {
	    }
	    
	    /// <summary>
	    /// The setters do no validation, so a request may leave any of the three lists null or
	    /// empty.
	    /// </summary>
	    [MessageBodyMember()]
	    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<HomePageAlertDismissCreateDataContract> EntitiesToCreate {
	        get {
	            return _entitiesToCreate;
	        }
	        set {
	            _entitiesToCreate = value;
	        }
	    }
	    
	    [MessageBodyMember()]
	    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<HomePageAlertDismissUpdateDataContract> EntitiesToUpdate {
	        get {
	            return _entitiesToUpdate;
	        }
	        set {
	            _entitiesToUpdate = value;
	        }
	    }
	    
	    [MessageBodyMember()]
	    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> EntitiesToDelete {
	        get {
	            return _entitiesToDelete;
	        }
	        set {
	            _entitiesToDelete = value;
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
    public partial class CUDHomePageAlertDismissRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.CUDHomePageAlertDismissRequestMessageGenerated {
        
        protected CUDHomePageAlertDismissRequestMessage() {
            
        }
        
        public CUDHomePageAlertDismissRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
                : 
                    base(reqCaller)
        {
        }
        
        public CUDHomePageAlertDismissRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
                : 
                    base(reqInfo)
        {
        }
    }
}
