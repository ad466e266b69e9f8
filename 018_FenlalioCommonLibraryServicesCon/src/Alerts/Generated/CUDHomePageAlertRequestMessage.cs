/*
 * Defines the WCF message contract for one batched request that creates, updates and deletes home
 * page alerts. The generated class holds three separate SOAP body members: alert create contracts,
 * alert update contracts, and the long ids of alerts to delete. The derived class in the parent
 * namespace only repeats the constructors. Callers build the message from an IRequestCaller or a
 * RequestMessageInfo, which are handed unchanged to the base request contract. They then fill
 * whichever lists they need.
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
	public partial class CUDHomePageAlertRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
	    
	    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<HomePageAlertCreateDataContract> _entitiesToCreate;
	    
	    /// <summary>
	    /// Update entries carry a required VersionNumber in addition to the create fields, as
	    /// HomePageAlertUpdateDataContract declares.
	    /// </summary>
	    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<HomePageAlertUpdateDataContract> _entitiesToUpdate;
	    
	    /// <summary>
	    /// Deletion is by id alone, with no version number, unlike updates.
	    /// </summary>
	    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _entitiesToDelete;
	    
	    [NonSerialized()]
	    private ExtensionDataObject _extensionDataField;
	    
	    /// <summary>
	    /// Only derived classes can reach this constructor, so outside code must supply caller or
	    /// request information. The derived protected constructor chains here implicitly.
	    /// </summary>
	    protected CUDHomePageAlertRequestMessageGenerated() {
	        
	    }
	    
	    public CUDHomePageAlertRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
	            : 
	                base(reqCaller)
	    {
	    }
	    
	    public CUDHomePageAlertRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
	            : 
	                base(reqInfo)
	    {
	    }
	    
	    /// <summary>
	    /// The setter stores the given value directly without any check, so a null or empty list is
	    /// accepted and all three lists start null.
	    /// </summary>
	    [MessageBodyMember()]
	    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<HomePageAlertCreateDataContract> EntitiesToCreate {
	        get {
	            return _entitiesToCreate;
	        }
	        set {
	            _entitiesToCreate = value;
	        }
	    }
	    
	    [MessageBodyMember()]
	    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<HomePageAlertUpdateDataContract> EntitiesToUpdate {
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
    public partial class CUDHomePageAlertRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.CUDHomePageAlertRequestMessageGenerated {
        
        protected CUDHomePageAlertRequestMessage() {
            
        }
        
        public CUDHomePageAlertRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
                : 
                    base(reqCaller)
        {
        }
        
        public CUDHomePageAlertRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
                : 
                    base(reqInfo)
        {
        }
    }
}
