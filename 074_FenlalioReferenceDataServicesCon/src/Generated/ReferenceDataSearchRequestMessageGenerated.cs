/*
 * Request message for a reference data search. It is a WCF message contract whose single body
 * member carries the query parameters, and it sits on the shared request base. That base is set up
 * either from a request caller or from request info. The Core subclass only forwards its
 * constructors here, so the query parameters and the extension data live in this class.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization.Json;

	/// <summary>
	/// Reference Data Search Request Message
	/// </summary>
	/// <remarks>
	/// Search for reference data items
	/// </remarks>
	[MessageContract]
	public class ReferenceDataSearchRequestMessageGenerated
	    : RequestMessageDataContract, IExtensibleDataObject
	{	            
	    /// <summary>
	    /// Stays null until QueryParameters is set, because no constructor assigns it.
	    /// </summary>
	    private ReferenceDataSearchQueryParametersDataContract _queryParameters;
        
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

	
		/// <summary>
		/// Protected, so only subclasses can build the message without a caller or request info.
		/// </summary>
		protected ReferenceDataSearchRequestMessageGenerated() : base() {}
		
	    public ReferenceDataSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
	        : base(reqCaller)
	    {
	    }		
		
	    public ReferenceDataSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
	        : base(reqInfo)
	    {
	    }
		
	    [MessageBodyMember()]	
        public  ReferenceDataSearchQueryParametersDataContract QueryParameters
	    {
	        get
	        {
	            return _queryParameters;
	        }
	        set
	        {
	            _queryParameters = value;
	        }
	    }


	    public ExtensionDataObject ExtensionData
	    {
	        get
	        {
	            return _extensionDataField;
	        }
	        set
	        {
	            _extensionDataField = value;
	        }
	    }
				
	}

}
