/*
 * Defines the WCF message contract for one batched request that creates, updates and deletes alert
 * groups. The generated class holds three lists, each sent as its own SOAP body member: new alert
 * groups, changed alert groups, and the long ids of groups to remove. The derived class in the
 * parent namespace adds only constructors that mirror the generated ones. A caller builds the
 * message with an IRequestCaller or a RequestMessageInfo, which both classes pass unchanged to the
 * base request contract. The caller then assigns any of the lists through the setters.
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
	public partial class CUDAlertGroupRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
	    
	    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlertGroupCreateDataContract> _entitiesToCreate;
	    
	    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlertGroupUpdateDataContract> _entitiesToUpdate;
	    
	    /// <summary>
	    /// Deletion sends only ids, while the create and update lists carry whole contracts.
	    /// Nothing initialises these three fields, so each stays null until a setter assigns it.
	    /// </summary>
	    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _entitiesToDelete;
	    
	    /// <summary>
	    /// NonSerialized keeps the extension slot out of runtime serialization of this object. The
	    /// slot is read and written only through the ExtensionData property.
	    /// </summary>
	    [NonSerialized()]
	    private ExtensionDataObject _extensionDataField;
	    
	    /// <summary>
	    /// Because this constructor is protected, outside code cannot create the request without
	    /// caller or request information. The derived message's protected constructor chains here
	    /// implicitly.
	    /// </summary>
	    protected CUDAlertGroupRequestMessageGenerated() {
	        
	    }
	    
	    /// <summary>
	    /// Passes the caller straight to the base request contract and sets none of the lists, so
	    /// all three start null.
	    /// </summary>
	    public CUDAlertGroupRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
	            : 
	                base(reqCaller)
	    {
	    }
	    
	    public CUDAlertGroupRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
	            : 
	                base(reqInfo)
	    {
	    }
	    
	    /// <summary>
	    /// Each list is a separate body member, so one request may carry creates, updates and
	    /// deletes together or only one kind. The setters store whatever they are given without
	    /// checking, so null and empty lists are both accepted.
	    /// </summary>
	    [MessageBodyMember()]
	    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlertGroupCreateDataContract> EntitiesToCreate {
	        get {
	            return _entitiesToCreate;
	        }
	        set {
	            _entitiesToCreate = value;
	        }
	    }
	    
	    [MessageBodyMember()]
	    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlertGroupUpdateDataContract> EntitiesToUpdate {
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
    public partial class CUDAlertGroupRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.CUDAlertGroupRequestMessageGenerated {
        
        /// <summary>
        /// Mirrors the generated constructors one for one. Keeping this one protected closes the
        /// parameterless path to outside code.
        /// </summary>
        protected CUDAlertGroupRequestMessage() {
            
        }
        
        public CUDAlertGroupRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
                : 
                    base(reqCaller)
        {
        }
        
        public CUDAlertGroupRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
                : 
                    base(reqInfo)
        {
        }
    }
}
