/*
 * Defines a WCF request message contract with no body members of its own, so the message carries
 * only what its base request contract supplies. It is built through a constructor that takes an
 * IRequestCaller or a RequestMessageInfo, and both are passed unchanged to the base. The protected
 * parameterless constructor can be called only from derived classes.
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
	public partial class InitChangePasswordModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
	    
	    /// <summary>
	    /// NonSerialized keeps this slot out of runtime serialization. It is reached only through
	    /// ExtensionData.
	    /// </summary>
	    [NonSerialized()]
	    private ExtensionDataObject _extensionDataField;
	    
	    protected InitChangePasswordModelRequestMessageGenerated() {
	        
	    }
	    
	    public InitChangePasswordModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
	            : 
	                base(reqCaller)
	    {
	    }
	    
	    public InitChangePasswordModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
	            : 
	                base(reqInfo)
	    {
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
